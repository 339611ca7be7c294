/*
 * Edits one Branch record, either as a new entry or as a change to an existing one. Open switches
 * the control into modify mode before initialization, and LoadInitialize and ShownInitialize set
 * permissions and the editors from that mode. Toolbar captions reach Call, which resets, refreshes
 * or saves. Save copies the editors into a Branch, sends it to the service inside Run, broadcasts
 * the result to other windows, then leaves the control in modify mode on the returned branch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPlatformOfBranch : UserControlBase
    {

        /// <summary>
        /// Branch being edited; null while adding until the first successful save, after which it
        /// holds the branch the service returned.
        /// </summary>
        private Branch fEditItem;

        public UCPlatformOfBranch()
        {
            InitializeComponent();
        }

        #region 方法

        /// <summary>
        /// Call before initialization for modify mode to take effect, since LoadInitialize and
        /// ShownInitialize branch on IsOpenMode and Fill dereferences this item.
        /// </summary>
        public void Open(Branch item)
        {
            IsOpenMode = true;
            fEditItem = item;
        }

        #endregion

        #region   基类方法 =============================================================

        public override void LoadInitialize()
        {
            lk_CompanyID.LoadInitialize();
            lk_RegionID.LoadInitialize();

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
                // An existing branch's company cannot be changed from this form.
                lk_CompanyID.Properties.ReadOnly = true;
            }


        }

        public override void ShownInitialize()
        {
            lk_CompanyID.ShownInitialize();
            lk_RegionID.ShownInitialize();

            // Add mode starts from empty editors; modify mode shows fEditItem's stored values.
            if (!IsOpenMode)
                Reset();
            else
                Fill();

            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode == false ? "新增" : "修改");

            AddChangedEvent();
        }

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // A first save of a new branch leaves IsOpenMode true, so the title and button
                // permissions switch to their modify form and the company is locked, exactly as
                // when opened for modification.
                if (Save())
                {
                    Text = string.Format("{0} - {1}", FunctionName, IsOpenMode == false ? "新增" : "修改");
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.UpdateAuthorization();
                    lk_CompanyID.Properties.ReadOnly = true;
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Save has just put the control in modify mode on the saved branch; clearing
                    // both returns to add mode so the next save creates another branch instead of
                    // changing this one.
                    IsOpenMode = false;
                    fEditItem = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                    Close();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                string[] sAction = { "刷新中.", "刷新中..", "刷新中..." };

                Action action = () =>
                {
                    // Re-reads the branch by the current item's ID; Fill only runs when
                    // AppProgram.IsFinished reports success after Run.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.BranchGetBy(DFBranch.ID.And_Single(fEditItem.ID)));
                };

                Run(sAction, action, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                    Fill();
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }

        }

        #endregion

        #region 事件处理

        private bool Save()
        {

            ValidationBuilder validation = new ValidationBuilder();
            validation.Validate(lci_lk_CompanyID);
            validation.Validate(lci_txt_Name);
            validation.Validate(lci_lk_RegionID);
            if (validation.TryShow())
                return false;
            // Form values are written to a copy, so fEditItem changes only when the service
            // returns a branch.
            Branch itemBranch = fEditItem == null ? new Branch() : fEditItem.DeepClone();

            // Only new branches are forced enabled; a modified branch keeps the IsEnabled value
            // cloned from fEditItem.
            if (IsOpenMode == false)
                itemBranch.IsEnabled = true;
            itemBranch.CompanyID = lk_CompanyID.EditValueToString();
            // The company name and region full name come from the lookups' displayed text, not
            // from their IDs.
            itemBranch.CompanyName = lk_CompanyID.TextTrim();
            itemBranch.Name = txt_Name.EditValueToString();
            itemBranch.HelpCode = txt_HelpCode.EditValueToString();
            itemBranch.Tel = txt_Tel.EditValueToString();
            itemBranch.Fax = txt_Fax.EditValueToString();
            itemBranch.RegionID = lk_RegionID.EditValueToString();
            itemBranch.RegionFullName = lk_RegionID.TextTrim();
            itemBranch.Street = txt_Street.EditValueToString();
            itemBranch.GPS = txt_GPS.EditValueToString();
            itemBranch.Remark = txt_Remark.EditValueToString();
            string[] sAction = { "保存中.", "保存中..", "保存中..." };

            Run(sAction, () =>
            {
                if (IsOpenMode == false)
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.BranchAdd(itemBranch));
                else
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.BranchModify(itemBranch));
            }, "保存成功！", "保存失败！");

            // On success the returned branch and its BusinessPartner are broadcast as inserted or
            // updated, matching the mode used for the service call.
            if (AppProgram.IsFinished)
            {
                if (IsOpenMode == false)
                {
                    //通知其他窗口添加
                    AppBroadcast.SendInsertBranch(this, new BroadcastEventArgs(this.Code, fEditItem));
                    AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(this.Code, fEditItem.BusinessPartner));
                }
                else//修改
                {
                    AppBroadcast.SendUpdateBranch(this, new BroadcastEventArgs(this.Code, fEditItem));
                    AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(this.Code, fEditItem.BusinessPartner));
                }
                // Cleared after the broadcasts, so the branch kept for later edits no longer
                // carries the partner that was sent.
                fEditItem.BusinessPartner = null;
                IsOpenMode = true;
                Fill();
            }

            // Call uses this result to decide whether to switch modes, reset or close.
            return AppProgram.IsFinished;
        }

        private void Reset()
        {
            lk_CompanyID.EditValue = null;
            txt_Name.EditValue = null;
            txt_HelpCode.EditValue = null;
            txt_Tel.EditValue = null;
            txt_Fax.EditValue = null;
            lk_RegionID.EditValue = null;
            txt_Street.EditValue = null;
            txt_GPS.EditValue = null;
            txt_Remark.EditValue = null;

            // Clearing IsChanged after the editors are set keeps these programmatic values from
            // counting as unsaved user edits.
            UpdateButtons();
            IsChanged = false;
        }

        #endregion

        #region 私有方法

        private void Fill()
        {
            lk_CompanyID.EditValue = fEditItem.CompanyID;
            txt_Name.EditValue = fEditItem.Name;
            // Setting txt_Name above fires txt_Name_EditValueChanged, which overwrites the help
            // code; assigning the stored HelpCode afterwards restores the saved value, so these
            // two lines must stay in this order.
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_Tel.EditValue = fEditItem.Tel;
            txt_Fax.EditValue = fEditItem.Fax;
            lk_RegionID.EditValue = fEditItem.RegionID;
            txt_Street.EditValue = fEditItem.Street;
            txt_GPS.EditValue = fEditItem.GPS;
            txt_Remark.EditValue = fEditItem.Remark;
            UpdateButtons();
            IsChanged = false;
        }

        private void UpdateButtons()
        {
            // Reset and save-and-add only apply while adding; refresh only while modifying,
            // because it needs fEditItem's ID.
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", true);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            RefreshButtonEnabled();
        }

        #endregion

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            // Each name change replaces the read-only help code with Chinese.Spelling.GetPYString
            // of the new name, so the help code follows the name unless a later assignment, such
            // as the one in Fill, sets it.
            txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(txt_Name.EditValueToString());
        }


    }
}
