/*
 * Provides a data-entry panel for adding a new customer or modifying an existing one, where the
 * record is sent to a base service and the result is broadcast. Open switches the panel into
 * modify mode and hands it a record. LoadInitialize and ShownInitialize then set the title and
 * button permissions, and either fill the editors or focus the name field. Toolbar presses arrive
 * in Call, which dispatches by caption to Reset, Save or a re-fetch. The shared state is fEditItem
 * together with the inherited IsOpenMode flag. Every successful save swaps fEditItem for the
 * record the service returns, and that record is what later saves and refreshes work on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.Chinese;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using AlviNo.Data;
using AlviNo.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public class UCCompanyOfCustomer : UserControlBase
    {
        /// <summary>
        /// Holds the record currently shown. It is null in add mode until the first successful
        /// save, after which it holds the service's returned record.
        /// </summary>
        private Customer fEditItem = null;

        public UCCompanyOfCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before LoadInitialize and ShownInitialize, because both branch on IsOpenMode.
        /// The item must not be null, since ShownInitialize passes it straight to Fill.
        /// </summary>
        public void Open(Customer item)
        {
            IsOpenMode = true;
            fEditItem = item;
        }

        /// <summary>
        /// The three save buttons require Add permission in add mode and Modify permission in
        /// modify mode. The window title gets the matching suffix.
        /// </summary>
        public override void LoadInitialize()
        {
            if (!IsOpenMode)
            {
                this.Text = string.Format("{0} - {1}", FunctionName, "新增");
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                this.Text = string.Format("{0} - {1}", FunctionName, "修改");
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
            Buttons.UpdateAuthorization();
            UpdateButtons();

            lk_RegionID.LoadInitialize();
        }

        public override void ShownInitialize()
        {
            lk_RegionID.ShownInitialize();

            // In modify mode the editors are filled from fEditItem. In add mode they stay empty
            // and only the name field gets focus.
            if (IsOpenMode)
            {
                Fill();
            }
            else
            {
                txt_Name.Focus();
            }

            // This runs after Fill. Fill has already cleared IsChanged, so the loaded values do
            // not count as user edits.
            this.AddChangedEvent();
        }

        /// <summary>
        /// Each branch matches a caption of a button registered in InitializeComponent, so renaming
        /// a button requires changing the string here too. Any unmatched caption is reported
        /// through AppMessage.NotFoundOperate.
        /// </summary>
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
                    // After a successful add, the panel switches to modify mode. The next Save
                    // then calls CustomerModify on the returned fEditItem instead of adding a
                    // second customer.
                    IsOpenMode = true;
                    this.Text = string.Format("{0} - {1}", FunctionName, "修改");
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.UpdateAuthorization();
                    UpdateButtons();
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Dropping fEditItem makes the next Save build a fresh Customer and set Grade,
                    // CompanyID and IsEnabled again.
                    IsOpenMode = false;
                    fEditItem = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Refresh is enabled only in modify mode, so fEditItem is non-null here and its ID
                // is used to fetch the stored record again. The editors are refilled only when the
                // run finished.
                string[] loop = { "刷新中.", "刷新中..", "刷新中..." };
                Run(loop,
                     () =>
                     {
                         fEditItem = AppService.Invoke(AppService.BaseService,
                                                         p => p.CustomerGetBy(DBWhereSingle.Create(DFCustomer.ID, fEditItem.ID)));
                     },
                     "刷新成功！",
                     "刷新失败！");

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

        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            txt_BranchName.EditValue = null;
            // DisabledLinkage stops txt_Name_EditValueChanged from regenerating the help code
            // while the name is cleared. The help code is then cleared explicitly.
            DisabledLinkage = true;
            txt_Name.EditValue = null;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            txt_Linkman.EditValue = null;
            txt_Tel.EditValue = null;
            txt_Mobile.EditValue = null;
            txt_Fax.EditValue = null;
            lk_RegionID.EditValue = null;
            txt_Street.EditValue = null;
            txt_BankName.EditValue = null;
            txt_BankBranch.EditValue = null;
            txt_BankAccount.EditValue = null;
            txt_BankUserName.EditValue = null;
            txt_Remark.EditValue = null;

            txt_Name.Focus();

            // The panel counts as unchanged after a reset, even though the fields were modified in
            // code.
            IsChanged = false;
        }

        /// <summary>
        /// 填充
        /// </summary>
        private void Fill()
        {
            txt_BranchName.EditValue = fEditItem.BranchName;
            // Suppressing the linkage keeps the stored HelpCode instead of overwriting it with one
            // generated from the name.
            DisabledLinkage = true;
            txt_Name.EditValue = fEditItem.Name;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_Linkman.EditValue = fEditItem.Linkman;
            txt_Tel.EditValue = fEditItem.Tel;
            txt_Mobile.EditValue = fEditItem.Mobile;
            txt_Fax.EditValue = fEditItem.Fax;
            lk_RegionID.EditValue = fEditItem.RegionID;
            txt_Street.EditValue = fEditItem.Street;
            txt_BankName.EditValue = fEditItem.BankName;
            txt_BankBranch.EditValue = fEditItem.BankBranch;
            txt_BankAccount.EditValue = fEditItem.BankAccount;
            txt_BankUserName.EditValue = fEditItem.BankUserName;
            txt_Remark.EditValue = fEditItem.Remark;

            txt_Name.Focus();
            // Places the caret at the end of the name without selecting text, so typing appends
            // rather than replaces.
            txt_Name.SelectionLength = 0;
            txt_Name.SelectionStart = txt_Name.Text.Length;

            IsChanged = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool Save()
        {
            ValidationBuilder validation = new ValidationBuilder();

            // The name is always validated. Telephone and mobile are checked together: if both are
            // empty, one error is attached to txt_Tel. If either has text, both are validated with
            // the Eastasian length option.
            validation.Validate(lci_txt_Name);
            if (string.IsNullOrEmpty(txt_Tel.EditValueToString()) &&
               string.IsNullOrEmpty(txt_Mobile.EditValueToString()))
            {
                validation.Append(new ValidationItem(txt_Tel, "【电话】或【手机】必填一个！"));
            }
            else
            {
                validation.Validate(lci_txt_Tel, ValidationLengthOption.Eastasian);
                validation.Validate(lci_txt_Mobile, ValidationLengthOption.Eastasian);
            }

            // A true result from TryShow means problems were found and shown, so nothing is sent.
            if (validation.TryShow()) return false;

            // The panel works on a deep clone, so a failed service call leaves fEditItem
            // untouched. In add mode a new Customer is built.
            Customer itemCustomer = fEditItem == null ? new Customer() : fEditItem.DeepClone();

            // Grade, CompanyID and the enabled flag are set only when adding. On modify they keep
            // the values cloned from fEditItem. CompanyID comes from the signed-in employee.
            if (!IsOpenMode)
            {
                itemCustomer.Grade = "公司";
                itemCustomer.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;

                itemCustomer.IsEnabled = true;// 新客户默认启用
            }

            itemCustomer.Name = txt_Name.EditValueToString();
            itemCustomer.HelpCode = txt_HelpCode.EditValueToString();
            itemCustomer.Linkman = txt_Linkman.EditValueToString();
            itemCustomer.Tel = txt_Tel.EditValueToString();
            itemCustomer.Mobile = txt_Mobile.EditValueToString();
            itemCustomer.Fax = txt_Fax.EditValueToString();
            itemCustomer.RegionID = lk_RegionID.EditValueToString();
            itemCustomer.Street = txt_Street.EditValueToString();
            itemCustomer.BankName = txt_BankName.EditValueToString();
            itemCustomer.BankBranch = txt_BankBranch.EditValueToString();
            itemCustomer.BankAccount = txt_BankAccount.EditValueToString();
            itemCustomer.BankUserName = txt_BankUserName.EditValueToString();
            itemCustomer.Remark = txt_Remark.EditValueToString();

            string[] loop = { "保存中.", "保存中..", "保存中..." };
            // The lambda stores the service's returned record in fEditItem. Success or failure is
            // read afterwards from AppProgram.IsFinished.
            Run(loop,
                 () =>
                 {
                     if (!IsOpenMode)
                         fEditItem = AppService.Invoke(AppService.BaseService, p => p.CustomerAdd(itemCustomer));
                     else
                         fEditItem = AppService.Invoke(AppService.BaseService, p => p.CustomerModify(itemCustomer));
                 },
                 "保存成功！",
                 "保存失败！");

            if (AppProgram.IsFinished)
            {
                // Clearing IsChanged only after a finished run keeps the panel marked as modified
                // when the save fails.
                IsChanged = false;

                // 广播
                if (!IsOpenMode)
                {
                    // 新增客户
                    AppBroadcast.SendInsertCustomer(this, new BroadcastEventArgs(Code, fEditItem));
                    // 新增来往单位
                    AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }
                else
                {
                    AppBroadcast.SendUpdateCustomer(this, new BroadcastEventArgs(Code, fEditItem));
                    // 修改来往单位
                    AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }

                // After broadcasting, the held record's BusinessPartner is cleared. A later
                // DeepClone in Save therefore sends the customer without it.
                fEditItem.BusinessPartner = null;
            }

            // Call uses this result to decide whether to switch mode, reset the panel or close it.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 按钮收缩
        /// </summary>
        private void UpdateButtons()
        {
            // Add mode allows Reset and save-and-new but not Refresh, because there is no ID to
            // refetch. Modify mode disables Reset and save-and-new and enables Refresh.
            if (!IsOpenMode)
            {
                Buttons.SetButtonEnabled("重置", true);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", false);
            }
            else
            {
                Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", true);
            }

            RefreshButtonEnabled();
        }

        /// <summary>
        /// 输入【名称】
        /// </summary>
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            // Set by Reset and Fill so that loading or clearing the name programmatically leaves
            // the help code as assigned. Otherwise every name edit rebuilds the read-only help
            // code through Spelling.GetPYString.
            if (DisabledLinkage) return;

            // 助记码
            txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bank editors and their layout items are placed in HiddenItems, so they are not
        /// shown, though Fill and Save still read and write them. The branch name and help code
        /// editors are read-only. The bank account editor accepts digits only through a regex mask.
        /// The five function buttons use the captions that Call matches, with Ctrl+S for save and
        /// Ctrl+R for refresh.
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_BranchName = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankUserName = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankBranch = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankName = new DevExpress.XtraEditors.TextEdit();
            this.lk_RegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Street = new DevExpress.XtraEditors.TextEdit();
            this.txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Linkman = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_BankName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankBranch = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Linkman = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Tel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_RegionID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Street = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Fax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BranchName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Linkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Linkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BranchName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_BranchName);
            this.layoutControl1.Controls.Add(this.txt_BankUserName);
            this.layoutControl1.Controls.Add(this.txt_BankAccount);
            this.layoutControl1.Controls.Add(this.txt_BankBranch);
            this.layoutControl1.Controls.Add(this.txt_BankName);
            this.layoutControl1.Controls.Add(this.lk_RegionID);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Street);
            this.layoutControl1.Controls.Add(this.txt_Fax);
            this.layoutControl1.Controls.Add(this.txt_Tel);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Mobile);
            this.layoutControl1.Controls.Add(this.txt_Linkman);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_BankName,
            this.lci_txt_BankBranch,
            this.lci_txt_BankAccount,
            this.lci_txt_BankUserName});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(500, 209);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_BranchName
            // 
            this.txt_BranchName.Location = new System.Drawing.Point(71, 4);
            this.txt_BranchName.Name = "txt_BranchName";
            this.txt_BranchName.Properties.ReadOnly = true;
            this.txt_BranchName.Size = new System.Drawing.Size(172, 20);
            this.txt_BranchName.StyleController = this.layoutControl1;
            this.txt_BranchName.TabIndex = 22;
            // 
            // txt_BankUserName
            // 
            this.txt_BankUserName.EnterMoveNextControl = true;
            this.txt_BankUserName.Location = new System.Drawing.Point(75, 116);
            this.txt_BankUserName.Name = "txt_BankUserName";
            this.txt_BankUserName.Properties.MaxLength = 16;
            this.txt_BankUserName.Size = new System.Drawing.Size(418, 20);
            this.txt_BankUserName.StyleController = this.layoutControl1;
            this.txt_BankUserName.TabIndex = 21;
            // 
            // txt_BankAccount
            // 
            this.txt_BankAccount.EnterMoveNextControl = true;
            this.txt_BankAccount.Location = new System.Drawing.Point(75, 116);
            this.txt_BankAccount.Name = "txt_BankAccount";
            this.txt_BankAccount.Properties.Mask.EditMask = "[0-9]*";
            this.txt_BankAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BankAccount.Properties.MaxLength = 32;
            this.txt_BankAccount.Size = new System.Drawing.Size(168, 20);
            this.txt_BankAccount.StyleController = this.layoutControl1;
            this.txt_BankAccount.TabIndex = 20;
            // 
            // txt_BankBranch
            // 
            this.txt_BankBranch.EnterMoveNextControl = true;
            this.txt_BankBranch.Location = new System.Drawing.Point(75, 116);
            this.txt_BankBranch.Name = "txt_BankBranch";
            this.txt_BankBranch.Properties.MaxLength = 16;
            this.txt_BankBranch.Size = new System.Drawing.Size(418, 20);
            this.txt_BankBranch.StyleController = this.layoutControl1;
            this.txt_BankBranch.TabIndex = 19;
            // 
            // txt_BankName
            // 
            this.txt_BankName.EnterMoveNextControl = true;
            this.txt_BankName.Location = new System.Drawing.Point(75, 116);
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.Properties.MaxLength = 16;
            this.txt_BankName.Size = new System.Drawing.Size(168, 20);
            this.txt_BankName.StyleController = this.layoutControl1;
            this.txt_BankName.TabIndex = 18;
            // 
            // lk_RegionID
            // 
            this.lk_RegionID.Location = new System.Drawing.Point(71, 116);
            this.lk_RegionID.Name = "lk_RegionID";
            this.lk_RegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_RegionID.Properties.NullText = "";
            this.lk_RegionID.Properties.View = this.regionGridLookUpEdit1View;
            this.lk_RegionID.Size = new System.Drawing.Size(172, 20);
            this.lk_RegionID.StyleController = this.layoutControl1;
            this.lk_RegionID.TabIndex = 16;
            // 
            // regionGridLookUpEdit1View
            // 
            this.regionGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.regionGridLookUpEdit1View.Name = "regionGridLookUpEdit1View";
            this.regionGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regionGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(71, 144);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.MaxLength = 128;
            this.txt_Remark.Size = new System.Drawing.Size(422, 61);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 14;
            // 
            // txt_Street
            // 
            this.txt_Street.EnterMoveNextControl = true;
            this.txt_Street.Location = new System.Drawing.Point(321, 116);
            this.txt_Street.Name = "txt_Street";
            this.txt_Street.Properties.MaxLength = 32;
            this.txt_Street.Size = new System.Drawing.Size(172, 20);
            this.txt_Street.StyleController = this.layoutControl1;
            this.txt_Street.TabIndex = 13;
            // 
            // txt_Fax
            // 
            this.txt_Fax.EnterMoveNextControl = true;
            this.txt_Fax.Location = new System.Drawing.Point(321, 88);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Properties.MaxLength = 16;
            this.txt_Fax.Size = new System.Drawing.Size(172, 20);
            this.txt_Fax.StyleController = this.layoutControl1;
            this.txt_Fax.TabIndex = 12;
            // 
            // txt_Tel
            // 
            this.txt_Tel.EnterMoveNextControl = true;
            this.txt_Tel.Location = new System.Drawing.Point(321, 60);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Properties.MaxLength = 16;
            this.txt_Tel.Size = new System.Drawing.Size(172, 20);
            this.txt_Tel.StyleController = this.layoutControl1;
            this.txt_Tel.TabIndex = 11;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.EnterMoveNextControl = true;
            this.txt_HelpCode.Location = new System.Drawing.Point(321, 32);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(172, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 10;
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.EnterMoveNextControl = true;
            this.txt_Mobile.Location = new System.Drawing.Point(71, 88);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.MaxLength = 16;
            this.txt_Mobile.Size = new System.Drawing.Size(172, 20);
            this.txt_Mobile.StyleController = this.layoutControl1;
            this.txt_Mobile.TabIndex = 8;
            // 
            // txt_Linkman
            // 
            this.txt_Linkman.EnterMoveNextControl = true;
            this.txt_Linkman.Location = new System.Drawing.Point(71, 60);
            this.txt_Linkman.Name = "txt_Linkman";
            this.txt_Linkman.Properties.MaxLength = 16;
            this.txt_Linkman.Size = new System.Drawing.Size(172, 20);
            this.txt_Linkman.StyleController = this.layoutControl1;
            this.txt_Linkman.TabIndex = 7;
            // 
            // txt_Name
            // 
            this.txt_Name.EnterMoveNextControl = true;
            this.txt_Name.Location = new System.Drawing.Point(71, 32);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 32;
            this.txt_Name.Size = new System.Drawing.Size(172, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 6;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
            // 
            // lci_txt_BankName
            // 
            this.lci_txt_BankName.Control = this.txt_BankName;
            this.lci_txt_BankName.CustomizationFormText = "开户行名称:";
            this.lci_txt_BankName.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_BankName.Name = "lci_txt_BankName";
            this.lci_txt_BankName.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_BankName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankName.Text = "开户行名称:";
            this.lci_txt_BankName.TextSize = new System.Drawing.Size(67, 14);
            this.lci_txt_BankName.TextToControlDistance = 5;
            // 
            // lci_txt_BankBranch
            // 
            this.lci_txt_BankBranch.Control = this.txt_BankBranch;
            this.lci_txt_BankBranch.CustomizationFormText = "开户行网点:";
            this.lci_txt_BankBranch.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_BankBranch.Name = "lci_txt_BankBranch";
            this.lci_txt_BankBranch.Size = new System.Drawing.Size(500, 28);
            this.lci_txt_BankBranch.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankBranch.Text = "开户行网点:";
            this.lci_txt_BankBranch.TextSize = new System.Drawing.Size(67, 14);
            this.lci_txt_BankBranch.TextToControlDistance = 5;
            // 
            // lci_txt_BankAccount
            // 
            this.lci_txt_BankAccount.Control = this.txt_BankAccount;
            this.lci_txt_BankAccount.CustomizationFormText = "开户行账号:";
            this.lci_txt_BankAccount.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_BankAccount.Name = "lci_txt_BankAccount";
            this.lci_txt_BankAccount.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_BankAccount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankAccount.Text = "开户行账号:";
            this.lci_txt_BankAccount.TextSize = new System.Drawing.Size(67, 14);
            this.lci_txt_BankAccount.TextToControlDistance = 5;
            // 
            // lci_txt_BankUserName
            // 
            this.lci_txt_BankUserName.Control = this.txt_BankUserName;
            this.lci_txt_BankUserName.CustomizationFormText = "开户行户名:";
            this.lci_txt_BankUserName.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_BankUserName.Name = "lci_txt_BankUserName";
            this.lci_txt_BankUserName.Size = new System.Drawing.Size(500, 28);
            this.lci_txt_BankUserName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankUserName.Text = "开户行户名:";
            this.lci_txt_BankUserName.TextSize = new System.Drawing.Size(67, 14);
            this.lci_txt_BankUserName.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Name,
            this.lci_txt_Linkman,
            this.lci_txt_Mobile,
            this.lci_txt_HelpCode,
            this.lci_txt_Tel,
            this.lci_txt_Remark,
            this.lci_lk_RegionID,
            this.lci_txt_Street,
            this.lci_txt_Fax,
            this.lci_txt_BranchName,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 209);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "名称";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Linkman
            // 
            this.lci_txt_Linkman.Control = this.txt_Linkman;
            this.lci_txt_Linkman.CustomizationFormText = "联系人：";
            this.lci_txt_Linkman.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_Linkman.Name = "lci_txt_Linkman";
            this.lci_txt_Linkman.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_Linkman.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Linkman.Text = "联系人：";
            this.lci_txt_Linkman.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Mobile
            // 
            this.lci_txt_Mobile.AllowHtmlStringInCaption = true;
            this.lci_txt_Mobile.Control = this.txt_Mobile;
            this.lci_txt_Mobile.CustomizationFormText = "手机：";
            this.lci_txt_Mobile.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_Mobile.Name = "lci_txt_Mobile";
            this.lci_txt_Mobile.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Mobile.Text = "<color=red>*</color>手机：";
            this.lci_txt_Mobile.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(250, 28);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Tel
            // 
            this.lci_txt_Tel.AllowHtmlStringInCaption = true;
            this.lci_txt_Tel.Control = this.txt_Tel;
            this.lci_txt_Tel.CustomizationFormText = "电话：";
            this.lci_txt_Tel.Location = new System.Drawing.Point(250, 56);
            this.lci_txt_Tel.Name = "lci_txt_Tel";
            this.lci_txt_Tel.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_Tel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Tel.Text = "<color=red>*</color>电话：";
            this.lci_txt_Tel.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 140);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(500, 69);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_lk_RegionID
            // 
            this.lci_lk_RegionID.Control = this.lk_RegionID;
            this.lci_lk_RegionID.CustomizationFormText = "地区：";
            this.lci_lk_RegionID.Location = new System.Drawing.Point(0, 112);
            this.lci_lk_RegionID.Name = "lci_lk_RegionID";
            this.lci_lk_RegionID.Size = new System.Drawing.Size(250, 28);
            this.lci_lk_RegionID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_RegionID.Text = "地区：";
            this.lci_lk_RegionID.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Street
            // 
            this.lci_txt_Street.Control = this.txt_Street;
            this.lci_txt_Street.CustomizationFormText = "街道地址：";
            this.lci_txt_Street.Location = new System.Drawing.Point(250, 112);
            this.lci_txt_Street.Name = "lci_txt_Street";
            this.lci_txt_Street.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_Street.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Street.Text = "街道地址：";
            this.lci_txt_Street.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Fax
            // 
            this.lci_txt_Fax.Control = this.txt_Fax;
            this.lci_txt_Fax.CustomizationFormText = "传真：";
            this.lci_txt_Fax.Location = new System.Drawing.Point(250, 84);
            this.lci_txt_Fax.Name = "lci_txt_Fax";
            this.lci_txt_Fax.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_Fax.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Fax.Text = "传真：";
            this.lci_txt_Fax.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_BranchName
            // 
            this.lci_txt_BranchName.Control = this.txt_BranchName;
            this.lci_txt_BranchName.CustomizationFormText = "所属网点：";
            this.lci_txt_BranchName.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_BranchName.Name = "lci_txt_BranchName";
            this.lci_txt_BranchName.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_BranchName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BranchName.Text = "所属网点：";
            this.lci_txt_BranchName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(250, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(250, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCCompanyOfCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton2.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Image = AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Enabled = true;
            functionButton5.Image = AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton5.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCCompanyOfCustomer";
            this.Size = new System.Drawing.Size(500, 209);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_BranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Linkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Linkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BranchName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit lk_RegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit1View;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_Street;
        private DevExpress.XtraEditors.TextEdit txt_Fax;
        private DevExpress.XtraEditors.TextEdit txt_Tel;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Linkman;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Linkman;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Mobile;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Tel;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Fax;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_RegionID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Street;
        /// <summary>
        /// These bank editors belong to hidden layout items. Their values still round-trip through
        /// Fill and Save, so removing them would change the saved customer.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_BankUserName;
        private DevExpress.XtraEditors.TextEdit txt_BankAccount;
        private DevExpress.XtraEditors.TextEdit txt_BankBranch;
        private DevExpress.XtraEditors.TextEdit txt_BankName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankBranch;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankAccount;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankUserName;
        private DevExpress.XtraEditors.TextEdit txt_BranchName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BranchName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
