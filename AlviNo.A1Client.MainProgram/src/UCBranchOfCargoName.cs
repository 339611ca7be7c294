/*
 * Edits a single cargo name record in either add or modify mode. A caller may call Open to pass an
 * existing item and switch to modify mode. LoadInitialize then sets the caption and save-button
 * permissions, and ShownInitialize either clears or fills the fields before calling
 * AddChangedEvent. Button captions are routed through Call to Reset, Save and refresh. Save sends
 * the edited copy to the base service, and a successful add switches the control to modify mode.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
namespace AlviNo.A1Client.MainProgram
{
    public partial class UCBranchOfCargoName : UserControlBase
    {
        /// <summary>
        /// Record being edited. It is null in add mode until a save returns the stored item, and it
        /// is replaced by the service result after each save or refresh.
        /// </summary>
        private CargoName fEditItem;

        public UCBranchOfCargoName() { InitializeComponent(); }

        #region ====方法====
        /// <summary>打开</summary>
        public void Open(CargoName item)
        {
            // Call before LoadInitialize and ShownInitialize, since both branch on IsOpenMode and
            // Fill reads this item.
            IsOpenMode = true;
            fEditItem = item;
        }
        /// <summary>加载初始化</summary>
        public override void LoadInitialize()
        {
            // For example, the caption becomes "FunctionName - 新增" in add mode and "FunctionName -
            // 修改" after Open.
            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
            if (!IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
        }
        /// <summary>显示之后初始化</summary>
        public override void ShownInitialize()
        {
            if (!IsOpenMode)
                Reset();
            else
                Fill();
            AddChangedEvent();
        }
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
                Reset();
            else if (CaseWhen(caption, "保存"))
                Save();
            else if (CaseWhen(caption, "保存并新增"))
            { if (Save())
                {

                    // After a successful save, drop back to add mode with a null item so the next
                    // Save creates a new record instead of modifying the one just stored.
                    IsOpenMode = false;
                    fEditItem = null;
                    Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
                    Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                    Reset();
                } }
            else if (CaseWhen(caption, "保存并关闭"))
            {
            if (Save())
                    Close();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    // Reloads by the current item's ID. UpdateButtons enables refresh only in open
                    // mode, where fEditItem is set; Fill runs only if AppProgram.IsFinished is
                    // true afterwards.
                    fEditItem = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.CargoNameGetBy(DFCargoName.ID.And_Single(fEditItem.ID)));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                    Fill();
            }
            else
                AppMessage.NotFoundOperate(caption);
        }
        private bool Save()
        {
            #region 验证
            var vb = new ValidationBuilder();
            vb.Validate(lci_txt_Name);
            if (vb.TryShow()) return false;
            #endregion
            #region 数据
            // Works on a deep copy so fEditItem keeps its old values if the save fails.
            var itemCargoName = fEditItem == null ? new CargoName() : fEditItem.DeepClone();
            if (!IsOpenMode)
            {
                // Company and branch come from the online employee only on add; a modify keeps
                // those of the loaded item.
                itemCargoName.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                itemCargoName.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }
            itemCargoName.Name = txt_Name.EditValueToString();
            itemCargoName.HelpCode = txt_HelpCode.EditValueToString();
            
           
            #endregion
            #region 保存
            // IsOpenMode chooses CargoNameAdd or CargoNameModify, and the returned record replaces
            // fEditItem.
            Run(new string[] { "保存中.", "保存中..", "保存中..." }, () => { if (!IsOpenMode) fEditItem = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.CargoNameAdd(itemCargoName)); else fEditItem = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.CargoNameModify(itemCargoName)); }, "保存成功！", "保存失败！");

            if (AppProgram.IsFinished)
            {
                // A first successful add flips to modify mode, so later saves modify the new
                // record, and switches permissions and caption to match. It then broadcasts an
                // insert; an existing record broadcasts an update instead.
                if (!IsOpenMode)
                {
                    IsOpenMode = true;
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                    AppBroadcast.SendInsertCargoName(this, new BroadcastEventArgs(Code, fEditItem));
                }
                else
                    AppBroadcast.SendUpdateCargoName(this, new BroadcastEventArgs(Code, fEditItem));
                Fill();
            }
            // Call uses this result to decide whether to reset for a new entry or close.
            return AppProgram.IsFinished;
            #endregion
        }
        private void Reset()
        {


            // DisabledChanged is set while fields are written so txt_Name_EditValueChanged does
            // not regenerate the help code; IsChanged is cleared only after.
            DisabledChanged = true;
            txt_Name.EditValue = null;
            txt_HelpCode.EditValue = null;
            
            DisabledChanged = false;
            UpdateButtons();
            IsChanged = false;
            txt_Name.Focus();
        }
        private void Fill()
        {
            // Requires fEditItem to be non-null.
            DisabledChanged = true;
            txt_Name.EditValue = fEditItem.Name;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
        
            DisabledChanged = false;
            UpdateButtons();
            IsChanged = false;
            txt_Name.Focus();
        }
        private void UpdateButtons()
        {
            // Reset and save-and-new are only offered in add mode; refresh needs an ID, so it is
            // only offered in open mode.
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", true);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            RefreshButtonEnabled();
        }
        #endregion
        #region ====事件====
      
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledChanged) return;
            // The help code is read-only in the designer, so this regeneration from the name is
            // the only way it changes here.
            txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
        }
        #endregion
    }
}
