/*
 * A user control for adding or editing one collection type record, with code, name, remark and a
 * group picked from a lookup. Open switches it into edit mode and stores the record; otherwise it
 * starts in add mode. LoadInitialize and UpdateButtons set the caption, the permission behind each
 * save button and which buttons are enabled from IsOpenMode. ShownInitialize fills the editors
 * from the stored record. Call routes the toolbar captions to Reset, Save, Fill or a reload from
 * the service. A successful save replaces fEditItem with what the service returned and broadcasts
 * an insert or update.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 基础资料模块  用户可编辑收款类型界面
    /// </summary>
    public partial class UCPlatformOfCollectionType : UserControlBase
    {
        #region Construction

        public UCPlatformOfCollectionType()
        {
            InitializeComponent();
        }

        #endregion

        #region Initialize
        /// <summary>
        /// The record being edited, or null in add mode. It is replaced by the service result after
        /// each successful save or refresh, so later saves and refreshes work on the server's copy.
        /// </summary>
        private CollectionType fEditItem;

        /// <summary>  
        /// 打开方式  
        /// </summary>  
        /// <param name="item">收款类型</param>
        public void Open(CollectionType item)
        {
            this.IsOpenMode = true;
            this.fEditItem = item;
        }

        public override void LoadInitialize()
        {
            // The group lookup is initialized before the mode-dependent setup, and again in
            // ShownInitialize before Fill assigns its value.
            this.lk_JournalAccountType.LoadInitialize();

            if (!this.IsOpenMode)
            {
                this.Text = string.Format("{0} - {1}", FunctionName, "新增");
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                this.Text = string.Format("{0} - {1}", FunctionName, "修改");
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }

            // Applies the permissions just set, so the three save buttons follow either the add or
            // the modify right.
            this.Buttons.UpdateAuthorization();

            UpdateButtons();
        }

        public override void ShownInitialize()
        {
            this.lk_JournalAccountType.ShownInitialize();

            if (this.IsOpenMode)
            {
                // Only edit mode has a record to show; add mode keeps the empty editors.
                Fill();
            }

            // Hooked after Fill, so the initial values are in place before change tracking begins.
            this.AddChangedEvent();
        }
        #endregion

        #region Call
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    // After a first add succeeds, the form switches to edit mode, so the next save
                    // calls CollectionTypeModify on the returned record instead of adding a
                    // duplicate.
                    this.IsOpenMode = true;

                    this.Text = string.Format("{0} - {1}", FunctionName, "修改");
                    this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);

                    this.Buttons.UpdateAuthorization();

                    UpdateButtons();
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Clearing both the mode and the record makes the next save an add of a new
                    // record.
                    this.IsOpenMode = false;
                    this.fEditItem = null;

                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    this.Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                string[] strInfo =
                    {
                        "刷新中.",
                        "刷新中..",
                        "刷新中...",
                    };

                Run(strInfo, () => ReloadEditItem(), "刷新成功！", "刷新失败！");
                // Fill runs only when the reload finished, so a failed refresh leaves the editors
                // unchanged.
                if (AppProgram.IsFinished)
                {
                    Fill();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void Reset()
        {
            this.lk_JournalAccountType.EditValue = null;

            this.txt_Code.EditValue = null;
            this.txt_Name.EditValue = null;
            this.me_Remark.EditValue = null;

            this.txt_Code.Focus();

            // Clearing IsChanged marks the blank form as unchanged.
            base.IsChanged = false;
        }

        private void Fill()
        {
            this.lk_JournalAccountType.EditValue = this.fEditItem.GroupName;

            this.txt_Code.EditValue = fEditItem.Code;
            this.txt_Name.EditValue = fEditItem.Name;
            this.me_Remark.EditValue = fEditItem.Remark;

            // The loaded values count as the saved state, so IsChanged is cleared after they are
            // assigned.
            base.IsChanged = false;
        }

        private bool Save()
        {
            ValidationBuilder validation = new ValidationBuilder();
            validation.Validate(this.lci_txt_Code);
            validation.Validate(this.lci_txt_Name);

            // Only code and name are checked here; TryShow returns true when a rule failed, and
            // then nothing is sent.
            if (validation.TryShow())
            {
                return false;
            }

            // In edit mode the form changes a deep copy, so fEditItem is replaced only by the
            // service result.
            CollectionType itemCollectionType = this.fEditItem == null ? new CollectionType() : this.fEditItem.DeepClone();

            // Company and branch always come from the signed-in employee, not from the record
            // being edited.
            itemCollectionType.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            itemCollectionType.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;

            itemCollectionType.GroupName = this.lk_JournalAccountType.EditValueToString();
            itemCollectionType.Code = this.txt_Code.EditValueToString();
            itemCollectionType.Name = this.txt_Name.EditValueToString();

            itemCollectionType.Remark = this.me_Remark.EditValueToString();

            string[] strInfo =
                {
                    "保存中.",
                    "保存中..",
                    "保存中...",
                };

            // IsOpenMode still holds the mode from before this save, since Call changes it only
            // after Save returns. Example: on the first save in add mode, CollectionTypeAdd runs
            // and the insert broadcast follows.
            Run(strInfo,
            () => this.fEditItem = this.IsOpenMode ? AppService.Invoke(AppService.BaseService, by => by.CollectionTypeModify(itemCollectionType)) : AppService.Invoke(AppService.BaseService, by => by.CollectionTypeAdd(itemCollectionType)),
            "保存成功！",
            "保存失败！");

            if (AppProgram.IsFinished)
            {
                base.IsChanged = false;

                if (!this.IsOpenMode)
                {
                    //发送新增信息 事件
                    AppBroadcast.SendInsertCollectionType(this, new BroadcastEventArgs(Code, this.fEditItem));
                }
                else
                {
                    //发送修改信息 事件
                    AppBroadcast.SendUpdateCollectionType(this, new BroadcastEventArgs(Code, this.fEditItem));
                }
            }

            // Callers use this to decide whether to switch mode, reset the form or close it.
            return AppProgram.IsFinished;
        }

        private void UpdateButtons()
        {
            if (!this.IsOpenMode)
            {
                this.Buttons.SetButtonEnabled("重置", true);
                this.Buttons.SetButtonEnabled("保存", true);
                this.Buttons.SetButtonEnabled("保存并新增", true);
                this.Buttons.SetButtonEnabled("保存并关闭", true);
                // Refresh is disabled in add mode because ReloadEditItem needs fEditItem.ID.
                this.Buttons.SetButtonEnabled("刷新", false);
            }
            else
            {
                this.Buttons.SetButtonEnabled("重置", false);
                this.Buttons.SetButtonEnabled("保存", true);
                // In edit mode, Reset and save-and-new are disabled.
                this.Buttons.SetButtonEnabled("保存并新增", false);
                this.Buttons.SetButtonEnabled("保存并关闭", true);
                this.Buttons.SetButtonEnabled("刷新", true);
            }

            this.RefreshButtonEnabled();
        }

        #endregion

        #region Help
        private void ReloadEditItem()
        {
            // Reads the record again by its ID alone and replaces fEditItem with the result.
            this.fEditItem = AppService.Invoke(AppService.BaseService, p =>
                    p.CollectionTypeGetBy(
                        DBWhereSingle.Create(DFCollectionType.ID, this.fEditItem.ID)));
        }
        #endregion
    }
}
