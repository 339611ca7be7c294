/*
 * Edits one settlement account record: four validated fields (bank name, bank account, opening
 * branch and account type) plus an unchecked remark, with the bank account limited to digits. Open
 * must be called before LoadInitialize and ShownInitialize, since both read IsOpenMode to choose
 * buttons and whether to fill the editors. Toolbar clicks reach Call by caption and are routed to
 * Reset, Save or a refresh through GetSettleAccount. Save and refresh both put the service's
 * record into editItem.Temporary and promote it to Current only when the run finished. Save then
 * broadcasts an insert or update to other screens.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using AlviNo.Schema;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.Data;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram {

    /// <summary>
    /// Editor for one settlement account. New mode adds a record; open mode, entered through Open
    /// or after a first successful save, modifies the record held in editItem.Current.
    /// </summary>
    public class UCBranchOfSettleAccount : UserControlBase {

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private MemoEdit me_Remark;
        private TextEdit te_AccountOpeningBranch;
        private TextEdit te_BankAccount;
        private TextEdit te_BankName;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem lci_BankName;
        private LayoutControlItem lci_BankAccount;
        private LayoutControlItem lci_AccountOpeningBranch;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem2;
        private RadioGroup rg_SettleAccountType;
        private LayoutControlItem lci_SettleAccountType;

        /// <summary>
        /// Current is the last opened or saved record and is null for a new entry. Temporary holds
        /// the working copy before a service call and the service's returned record after it.
        /// </summary>
        private CurrentTemporary<SettleAccount> editItem = new CurrentTemporary<SettleAccount>();

        public UCBranchOfSettleAccount() {
            InitializeComponent();
        }

        public override void LoadInitialize() {
            // New mode checks Add permission; open mode checks Change permission and hides reset
            // and save-and-new.
            if (!IsOpenMode) {
                Buttons.SetButtonPermission("保存", FunctionPermission.Add); Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add); Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add); Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonVisible("刷新", false); Buttons.SetButtonEnabled("刷新", false);
                Buttons.SetButtonEnabled("重置", true);
            } else {
                Buttons.SetButtonPermission("保存", FunctionPermission.Change); Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Change); Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonVisible("保存并新增", false); Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonVisible("重置", false); Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("刷新", true);
            }
            // The permission and visibility settings above are all made first, so the
            // authorization update and both refreshes see the final state for this mode.
            this.Buttons.UpdateAuthorization();
            this.RefreshButtonEnabled();
            this.RefreshButtonVisible();
        }

        public override void ShownInitialize() {
            // In new mode nothing is filled, so the designer defaults stay, including the
            // bank-account type.
            if (IsOpenMode) {
                Fill();
            }
        }

        /// <summary>
        /// Only the editors are cleared. editItem is untouched, so save-and-new nulls Current
        /// itself before calling this.
        /// </summary>
        private void Reset() {
            this.te_BankName.EditValue = null;
            this.te_BankAccount.EditValue = null;
            this.te_AccountOpeningBranch.EditValue = null;
            // Index 1 is the "银行账户" item, so a reset returns to the same bank-account default the
            // designer sets.
            this.rg_SettleAccountType.SelectedIndex = 1;
            this.me_Remark.EditValue = null;
        }

        /// <summary>
        /// With Current null the editors keep whatever they show, so a new-mode screen keeps its
        /// designer defaults.
        /// </summary>
        private void Fill() {
            if (editItem.Current != null) {
                this.te_BankName.EditValue = editItem.Current.BankName;
                this.te_BankAccount.EditValue = editItem.Current.BankAccount;
                this.te_AccountOpeningBranch.EditValue = editItem.Current.BankBranch;
                // The radio items' values are the strings "现金账户" and "银行账户", so AccountType is
                // expected to hold one of them.
                this.rg_SettleAccountType.EditValue = editItem.Current.AccountType;
                this.me_Remark.EditValue = editItem.Current.Remark;
            }
        }

        /// <summary>
        /// Returns true only when validation, the digit check and the service call all succeed. Any
        /// earlier false return leaves editItem unchanged.
        /// </summary>
        public bool Save() {
            ValidationBuilder builder = new ValidationBuilder();
            builder.Validate(this.lci_BankName);
            builder.Validate(this.lci_BankAccount);
            builder.Validate(this.lci_AccountOpeningBranch);
            builder.Validate(this.lci_SettleAccountType);
            // TryShow reports the failed items to the user. When it returns true, the save stops
            // here and nothing is copied or sent.
            if (builder.TryShow()) {
                return false;
            }
            //检查输入的银行账号是否为纯数字
            Regex regex = new Regex(@"^[0-9]+$");
            // The test runs on the untrimmed text, so surrounding spaces fail it. "0123" passes,
            // while " 123" and "12-3" do not. With the 22-character MaxLength, the Trim below
            // leaves an accepted value unchanged.
            Match matchResult = regex.Match(this.te_BankAccount.Text);
            // The pattern needs at least one digit, so an empty text also fails here if it got
            // past validation.
            if (!matchResult.Success) {
                AppMessage.Error("【银行账号】必须填写数字");
                return false;
            }

            // Edits go into a deep copy, so a failed save leaves Current as it was.
            this.editItem.Temporary = (this.editItem.Current == null) ? new SettleAccount() : this.editItem.Current.DeepClone();
            this.editItem.Temporary.BankName = te_BankName.Text.Trim();
            this.editItem.Temporary.BankAccount = te_BankAccount.Text.Trim();
            this.editItem.Temporary.BankBranch = te_AccountOpeningBranch.Text.Trim();
            // The selected item's value string is stored, not its caption.
            this.editItem.Temporary.AccountType = rg_SettleAccountType.EditValue.ToString();
            this.editItem.Temporary.Remark = me_Remark.Text.Trim();

            // Category comes from the logged-in company, not from the cloned record, so a modify
            // overwrites the stored value.
            this.editItem.Temporary.Category = AppOnline.Current.OnlineCompany.Value.Category;
            // BranchID is set only for employees graded "网点". Otherwise it keeps the cloned value,
            // or the default for a new record.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                this.editItem.Temporary.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }
            // Both fields are overwritten on every save, including a modify, so AddEmployeeID
            // becomes the employee who saved last.
            this.editItem.Temporary.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            this.editItem.Temporary.AddEmployeeID = AppOnline.Current.OnlineEmployee.Value.ID;

            // Run shows the busy text while the lambda runs. Success is judged afterwards by
            // AppProgram.IsFinished, not by a return value.
            Run("保存中...", () => {
                if (!IsOpenMode) {
                    // The service returns the stored record, which replaces Temporary. After an
                    // add, this is the record later modifies and refreshes use.
                    this.editItem.Temporary = AppService.Invoke<BaseServiceClient, SettleAccount>(AppService.BaseService, p =>
                        p.SettleAccountAdd(this.editItem.Temporary));
                }
                else {
                    this.editItem.Temporary = AppService.Invoke<BaseServiceClient, SettleAccount>(AppService.BaseService, p =>
                        p.SettleAccountModify(this.editItem.Temporary));
                }
            });
            // Current takes the service's returned record only when Run finished. Callers rely on
            // the return value to decide whether to reset or close.
            if (AppProgram.IsFinished) {
                this.editItem.Current = this.editItem.Temporary;
                // The edits are now saved, so the screen is marked unchanged.
                IsChanged = false;
                // For the first add IsOpenMode is still false here, because Call switches to open
                // mode only after Save returns true. That makes this branch send an insert notice.
                if (!IsOpenMode) {
                    // Other screens get an insert or an update notice, matching the service call
                    // made above.
                    AppBroadcast.SendInsertSettleAccount(this, new BroadcastEventArgs(base.Code, this.editItem.Current));
                }
                else {
                    AppBroadcast.SendUpdateSettleAccount(this, new BroadcastEventArgs(base.Code, this.editItem.Current));
                }
            }
            else {
                AppMessage.Error("保存失败!");
            }
            return AppProgram.IsFinished;
        }

        public void Open(SettleAccount item) {
            // This must be called before ShownInitialize, which fills the editors only in open
            // mode.
            base.IsOpenMode = true;
            // Save edits a deep clone, so the editors never write into item. After a successful
            // save, Current points at the service's record instead of item.
            this.editItem.Current = item;
        }

        /// <summary>
        /// Each caption branch returns after handling its button. A caption that matches none of
        /// them falls through to NotFoundOperate.
        /// </summary>
        protected override void Call(string caption) {
            if (CaseWhen(caption, "重置")) {
                this.Reset();
                return;
            }
            // After the first successful add, the screen switches to open mode. The next save then
            // calls SettleAccountModify on the returned record instead of adding a duplicate.
            if (CaseWhen(caption, "保存")) {
                if (Save()) {
                    // Later saves go through SettleAccountModify, so both save buttons now need
                    // Change permission instead of Add.
                    Buttons.SetButtonPermission("保存", FunctionPermission.Change);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Change);
                    Buttons.SetButtonVisible("重置", false);
                    Buttons.SetButtonVisible("保存并新增", false);
                    Buttons.SetButtonVisible("刷新", true); Buttons.SetButtonEnabled("刷新", true);
                    this.RefreshButtonVisible();
                    this.RefreshButtonEnabled();
                    // The mode flag is set last, after Save has already chosen the add path and
                    // sent the insert broadcast.
                    base.IsOpenMode = true; 
                }
                return;
            }
            if (CaseWhen(caption, "保存并新增")) {
                // Clearing Current makes the next save build a fresh SettleAccount and add it.
                if (Save()) { this.editItem.Current = null; this.Reset(); }
                return;
            }
            if (CaseWhen(caption, "保存并关闭")) {
                // On failure the screen stays open and keeps the entered values for another try.
                if (Save()) { this.Close(); }
                return;
            }
            if (CaseWhen(caption, "刷新")) {
                // GetSettleAccount reads editItem.Current.ID, so Current must be set. Refresh is enabled
                // only in open mode or after a successful save.
                Run("刷新中...", () => { GetSettleAccount(); });
                // On failure Current and the editors are left as they were.
                if (AppProgram.IsFinished) {
                    // On success the reloaded record replaces Current and is written back to the
                    // editors.
                    this.editItem.Current = this.editItem.Temporary;
                    this.Fill();
                }
                else {
                    AppMessage.Error("刷新失败！");
                }
                return;
            }
            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// Looks up the record whose ID equals Current's and leaves the result in Temporary. The
        /// caller decides whether to promote it.
        /// </summary>
        private void GetSettleAccount() {
            DBWhereBase where = DBWhereSingle.Create(DFSettleAccount.ID, this.editItem.Current.ID);
            this.editItem.Temporary = AppService.Invoke<BaseServiceClient, SettleAccount>(AppService.BaseService, p =>
                p.SettleAccountGetBy(where));
        }

        /// <summary>
        /// components is disposed only when disposing is true and it was created, then the base
        /// control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, the five editors and five toolbar buttons. The button captions here
        /// are the exact strings that LoadInitialize and Call match, so renaming one requires
        /// changing both.
        /// </summary>
        private void InitializeComponent() {
            FunctionButton resetButton = new FunctionButton();
            FunctionButton saveButton = new FunctionButton();
            FunctionButton saveAndNewButton = new FunctionButton();
            FunctionButton saveAndCloseButton = new FunctionButton();
            FunctionButton refreshButton = new FunctionButton();
            this.layoutControl1 = new LayoutControl();
            this.rg_SettleAccountType = new RadioGroup();
            this.me_Remark = new MemoEdit();
            this.te_AccountOpeningBranch = new TextEdit();
            this.te_BankAccount = new TextEdit();
            this.te_BankName = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.lci_BankName = new LayoutControlItem();
            this.lci_BankAccount = new LayoutControlItem();
            this.lci_AccountOpeningBranch = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.lci_SettleAccountType = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.rg_SettleAccountType.Properties)).BeginInit();
            ((ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((ISupportInitialize)(this.te_AccountOpeningBranch.Properties)).BeginInit();
            ((ISupportInitialize)(this.te_BankAccount.Properties)).BeginInit();
            ((ISupportInitialize)(this.te_BankName.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((ISupportInitialize)(this.lci_BankName)).BeginInit();
            ((ISupportInitialize)(this.lci_BankAccount)).BeginInit();
            ((ISupportInitialize)(this.lci_AccountOpeningBranch)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.lci_SettleAccountType)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rg_SettleAccountType);
            this.layoutControl1.Controls.Add(this.me_Remark);
            this.layoutControl1.Controls.Add(this.te_AccountOpeningBranch);
            this.layoutControl1.Controls.Add(this.te_BankAccount);
            this.layoutControl1.Controls.Add(this.te_BankName);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(319, 225, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(527, 435);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rg_SettleAccountType
            // 
            this.rg_SettleAccountType.EditValue = "银行账户";
            this.rg_SettleAccountType.Location = new Point(78, 88);
            this.rg_SettleAccountType.Name = "rg_SettleAccountType";
            this.rg_SettleAccountType.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem("现金账户", "现金账户", false),
                new RadioGroupItem("银行账户", "银行账户")});
            this.rg_SettleAccountType.Size = new Size(347, 25);
            this.rg_SettleAccountType.StyleController = this.layoutControl1;
            this.rg_SettleAccountType.TabIndex = 9;
            // 
            // me_Remark
            // 
            this.me_Remark.Location = new Point(78, 121);
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Size = new Size(347, 310);
            this.me_Remark.StyleController = this.layoutControl1;
            this.me_Remark.TabIndex = 8;
            // 
            // te_AccountOpeningBranch
            // 
            this.te_AccountOpeningBranch.Location = new Point(78, 60);
            this.te_AccountOpeningBranch.Name = "te_AccountOpeningBranch";
            this.te_AccountOpeningBranch.Size = new Size(347, 20);
            this.te_AccountOpeningBranch.StyleController = this.layoutControl1;
            this.te_AccountOpeningBranch.TabIndex = 6;
            // 
            // te_BankAccount
            // 
            this.te_BankAccount.Location = new Point(78, 32);
            this.te_BankAccount.Name = "te_BankAccount";
            this.te_BankAccount.Properties.MaxLength = 22;
            this.te_BankAccount.Size = new Size(347, 20);
            this.te_BankAccount.StyleController = this.layoutControl1;
            this.te_BankAccount.TabIndex = 5;
            // 
            // te_BankName
            // 
            this.te_BankName.Location = new Point(78, 4);
            this.te_BankName.Name = "te_BankName";
            this.te_BankName.Size = new Size(347, 20);
            this.te_BankName.StyleController = this.layoutControl1;
            this.te_BankName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.emptySpaceItem1,
                this.emptySpaceItem2,
                this.emptySpaceItem3,
                this.emptySpaceItem4,
                this.emptySpaceItem5,
                this.lci_BankName,
                this.lci_BankAccount,
                this.lci_AccountOpeningBranch,
                this.layoutControlItem6,
                this.lci_SettleAccountType});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(527, 435);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(432, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem1.Size = new Size(95, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(432, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(95, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(432, 56);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(95, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new Point(432, 84);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(95, 33);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new Point(432, 117);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(95, 318);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // lci_BankName
            // 
            this.lci_BankName.AllowHtmlStringInCaption = true;
            this.lci_BankName.Control = this.te_BankName;
            this.lci_BankName.CustomizationFormText = "银行名称";
            this.lci_BankName.Location = new Point(0, 0);
            this.lci_BankName.Name = "lci_BankName";
            this.lci_BankName.Size = new Size(432, 28);
            this.lci_BankName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_BankName.Text = "<color=red>*</color>银行名称：";
            this.lci_BankName.TextSize = new Size(67, 14);
            // 
            // lci_BankAccount
            // 
            this.lci_BankAccount.AllowHtmlStringInCaption = true;
            this.lci_BankAccount.Control = this.te_BankAccount;
            this.lci_BankAccount.CustomizationFormText = "银行账号";
            this.lci_BankAccount.Location = new Point(0, 28);
            this.lci_BankAccount.Name = "lci_BankAccount";
            this.lci_BankAccount.Size = new Size(432, 28);
            this.lci_BankAccount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_BankAccount.Text = "<color=red>*</color>银行账号：";
            this.lci_BankAccount.TextSize = new Size(67, 14);
            // 
            // lci_AccountOpeningBranch
            // 
            this.lci_AccountOpeningBranch.AllowHtmlStringInCaption = true;
            this.lci_AccountOpeningBranch.Control = this.te_AccountOpeningBranch;
            this.lci_AccountOpeningBranch.CustomizationFormText = "开户网点";
            this.lci_AccountOpeningBranch.Location = new Point(0, 56);
            this.lci_AccountOpeningBranch.Name = "lci_AccountOpeningBranch";
            this.lci_AccountOpeningBranch.Size = new Size(432, 28);
            this.lci_AccountOpeningBranch.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_AccountOpeningBranch.Text = "<color=red>*</color>开户网点：";
            this.lci_AccountOpeningBranch.TextSize = new Size(67, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.me_Remark;
            this.layoutControlItem6.CustomizationFormText = "备    注：";
            this.layoutControlItem6.Location = new Point(0, 117);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(432, 318);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "备注：";
            this.layoutControlItem6.TextSize = new Size(67, 14);
            // 
            // lci_SettleAccountType
            // 
            this.lci_SettleAccountType.AllowHtmlStringInCaption = true;
            this.lci_SettleAccountType.Control = this.rg_SettleAccountType;
            this.lci_SettleAccountType.CustomizationFormText = "账户类型";
            this.lci_SettleAccountType.Location = new Point(0, 84);
            this.lci_SettleAccountType.Name = "lci_SettleAccountType";
            this.lci_SettleAccountType.Size = new Size(432, 33);
            this.lci_SettleAccountType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_SettleAccountType.Text = "<color=red>*</color>账户类型：";
            this.lci_SettleAccountType.TextSize = new Size(67, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.te_BankName;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new Size(373, 24);
            this.layoutControlItem2.Text = "layoutControlItem1";
            this.layoutControlItem2.TextSize = new Size(103, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // UCBranchOfSettleAccount
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            resetButton.Authorization = false;
            resetButton.Caption = "重置";
            resetButton.Enabled = true;
            resetButton.Image = Resources.重置;
            saveButton.Authorization = false;
            saveButton.Caption = "保存";
            saveButton.Enabled = true;
            saveButton.Image = Resources.保存;
            saveButton.ShortcutKey = Keys.Control | Keys.S;
            saveAndNewButton.Authorization = false;
            saveAndNewButton.Caption = "保存并新增";
            saveAndNewButton.Enabled = true;
            saveAndNewButton.Image = Resources.保存并新增;
            saveAndCloseButton.Authorization = false;
            saveAndCloseButton.Caption = "保存并关闭";
            saveAndCloseButton.Enabled = true;
            saveAndCloseButton.Image = Resources.保存并关闭;
            refreshButton.Authorization = false;
            refreshButton.Caption = "刷新";
            refreshButton.Enabled = true;
            refreshButton.Image = Resources.刷新;
            refreshButton.ShortcutKey = Keys.Control | Keys.R;
            this.Buttons.Add(resetButton);
            this.Buttons.Add(saveButton);
            this.Buttons.Add(saveAndNewButton);
            this.Buttons.Add(saveAndCloseButton);
            this.Buttons.Add(refreshButton);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCBranchOfSettleAccount";
            this.Size = new Size(527, 435);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.rg_SettleAccountType.Properties)).EndInit();
            ((ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((ISupportInitialize)(this.te_AccountOpeningBranch.Properties)).EndInit();
            ((ISupportInitialize)(this.te_BankAccount.Properties)).EndInit();
            ((ISupportInitialize)(this.te_BankName.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((ISupportInitialize)(this.lci_BankName)).EndInit();
            ((ISupportInitialize)(this.lci_BankAccount)).EndInit();
            ((ISupportInitialize)(this.lci_AccountOpeningBranch)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.lci_SettleAccountType)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
