/*
 * Shows the signed-in employee's own company and lets the user edit its contact and address
 * fields. LoadInitialize builds the lookup condition from the online employee's CompanyID, and
 * ShownInitialize then reuses that condition to fetch the Company through the base service and
 * fill the editors. The Refresh command fetches the same record again. Function-button captions
 * reach Call, which dispatches to Save, Save-and-close or Refresh. Save validates, writes edits
 * onto a deep clone, sends it with CompanyModify, and on success stores the returned entity in
 * fEditItem and broadcasts it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Edits the signed-in employee's own company. Name and HelpCode are only displayed and are
    /// never copied back in Save, so they keep whatever values were loaded.
    /// </summary>
    public class UCCompanyOfInfo : UserControlBase
    {
        // 当前编辑的实体
        private Company fEditItem;

        // 当前编辑的实体的数据库搜索条件
        private DBWhereBase fEditWhere;

        /// <summary>
        /// 构造方法
        /// </summary>
        public UCCompanyOfInfo()
            : base()
        {
            // Creates the editors and registers the three function buttons. LoadInitialize and
            // ShownInitialize call into lk_RegionID, so it must exist before either runs.
            InitializeComponent();
        }

        /// <summary>
        /// 控件初始化时调用，仅调用一次
        /// </summary>
        public override void LoadInitialize()
        {
            // 1.加载地区控件初始化
            lk_RegionID.LoadInitialize();

            // 2.建立数据库搜索条件
            fEditWhere = DFCompany.ID.And_Single(AppOnline.Current.OnlineEmployee.Value.CompanyID);
        }

        /// <summary>
        /// 加载窗体的控件界面元素，仅UserControlBase类可调用
        /// </summary>
        public override void ShownInitialize()
        {
            // 1.加载地区
            lk_RegionID.ShownInitialize();

            // 2.加载数据
            Run(
                new string[] { "加载中.", "加载中..", "加载中..." },
                () => fEditItem = AppService.Invoke<BaseServiceClient, Company>(AppService.BaseService, p => p.CompanyGetBy(fEditWhere)),
                "加载失败！");

            // 3.刷新界面显示
            if (AppProgram.IsFinished)
            {
                // This block runs only when the load succeeded. Fill reads fEditItem, which is not
                // set when the call fails. Setting IsOpenFinished is what lets UpdateButtons
                // enable saving.
                IsOpenFinished = true;
                Fill();
                UpdateButtons();
            }

            // 4.当改变时，设置IsChanged为真
            AddChangedEvent();
        }

        /// <summary>
        /// 调用命令行工具，可调用的命令有(区分大小写)：
        /// "保存"，"保存并关闭"，"刷新"
        /// </summary>
        /// <param name="caption"></param>
        protected override void Call(string caption)
        {
            // Captions must match the button captions in InitializeComponent exactly, because
            // matching is case-sensitive. Renaming a button without updating these checks sends it
            // to NotFoundOperate.
            if (CaseWhen(caption, "保存"))
            {
                Save();
                // Return so a handled caption never falls through to NotFoundOperate. The Boolean
                // from Save is not needed here, because Run shows its own success or failure
                // message.
                return;
            }
            if (CaseWhen(caption, "保存并关闭"))
            {
                // The screen closes only when Save returns true. A validation failure or a service
                // failure leaves it open with the user's edits intact.
                if (Save())
                {
                    // Close runs only after IsChanged was cleared by a successful Save.
                    this.Close();
                }
                return;
            }
            if (CaseWhen(caption, "刷新"))
            {
                // Uses the fEditWhere built in LoadInitialize, so the same company is reloaded.
                // This Run call passes a success message, which the initial load does not.
                Run(
                    new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () => fEditItem = AppService.Invoke<BaseServiceClient, Company>(AppService.BaseService, p => p.CompanyGetBy(fEditWhere)),
                    "刷新成功！",
                    "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    // Fill overwrites every field and clears IsChanged, so a successful refresh
                    // discards unsaved edits without asking.
                    IsOpenFinished = true;
                    // Setting the flag here also lets a refresh enable saving after an initial
                    // load that failed.
                    Fill();
                    UpdateButtons();
                }
                return;
            }
            // Any caption not handled above is reported instead of being silently ignored.
            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// 填充显示
        /// </summary>
        private void Fill()
        {
            // 1.基本信息
            txt_Name.EditValue = fEditItem.Name;
            // Name and HelpCode editors are read-only in the designer, so Fill is the only place
            // their text is set.
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_Linkman.EditValue = fEditItem.Linkman;
            txt_Tel.EditValue = fEditItem.Tel;
            txt_Fax.EditValue = fEditItem.Fax;
            // The region lookup was initialized in ShownInitialize before this value is assigned,
            // so the lookup already has its data when it receives the ID.
            lk_RegionID.EditValue = fEditItem.RegionID;
            txt_Street.EditValue = fEditItem.Street;
            txt_Remark.EditValue = fEditItem.Remark;

            // 2.重置IsChanged为假
            IsChanged = false;
        }

        /// <summary>
        /// 保存并返回保存状态
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            // 1.如果验证失败，返回假
            var vb = new ValidationBuilder();
            // Only region and street are checked, matching the red asterisks on their captions.
            // The other editable fields may be saved empty.
            vb.Validate(lci_lk_RegionID);
            vb.Validate(lci_txt_Street);
            // When TryShow reports a problem, the method returns before anything is cloned or
            // sent, and fEditItem is left untouched.
            if (vb.TryShow())
            {
                return false;
            }

            // 2.备份
            var itemCompany = fEditItem.DeepClone();

            // 3.生成实体
            itemCompany.Linkman = txt_Linkman.EditValueToString();
            // Edits are written to the clone, not to fEditItem. fEditItem is replaced only when
            // the service call completes, so a failed save leaves the loaded copy unchanged.
            // Fields without an editor on this screen are sent back as they were loaded.
            itemCompany.Tel = txt_Tel.EditValueToString();
            itemCompany.Fax = txt_Fax.EditValueToString();
            // The region is sent as the lookup's edit value converted to a string. An empty lookup
            // is already rejected by the validation above.
            itemCompany.RegionID = lk_RegionID.EditValueToString();
            itemCompany.Street = txt_Street.EditValueToString();
            itemCompany.Remark = txt_Remark.EditValueToString();

            // 4.保存实体
            Run(
                new string[] { "保存中.", "保存中..", "保存中..." },
                () => fEditItem = AppService.Invoke<BaseServiceClient, Company>(AppService.BaseService, p => p.CompanyModify(itemCompany)),
                "保存成功！",
                "保存失败！");

            // 5.成功后广播
            if (AppProgram.IsFinished)
            {
                // Both broadcasts use the entity returned by the service rather than the local
                // clone. Listeners of the company and of its business partner therefore see what
                // was actually stored.
                AppBroadcast.SendUpdateCompany(this, new BroadcastEventArgs(Code, fEditItem));
                // BusinessPartner is read from the entity returned by CompanyModify. Partner
                // listeners are therefore told about the same save as company listeners.
                AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                // IsChanged is cleared only on success, so a failed save still counts as unsaved
                // changes.
                IsChanged = false;
            }

            // 6.返回保存状态
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 重置功能按钮的启用状态
        /// </summary>
        private void UpdateButtons()
        {
            // Both save commands stay disabled until a load or refresh has succeeded at least
            // once. Before that there is no entity to edit.
            Buttons.SetButtonEnabled("保存", IsOpenFinished);
            // Both save captions must match the captions registered in InitializeComponent.
            // Otherwise SetButtonEnabled targets no button.
            Buttons.SetButtonEnabled("保存并关闭", IsOpenFinished);
            // Called after both flags are set, so the refreshed state includes them.
            RefreshButtonEnabled();
        }

        /// <summary>
        /// 释放窗口过程中使用的任何资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Contained components are disposed only on an explicit Dispose and not during
            // finalization. The null check matters because InitializeComponent never assigns
            // components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class always gets its Dispose call, whether or not there were components to
            // release.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lk_RegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_Street = new DevExpress.XtraEditors.TextEdit();
            this.txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.txt_Linkman = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Linkman = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Fax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Tel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_RegionID = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_Street = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Linkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Linkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lk_RegionID);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Tel);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Street);
            this.layoutControl1.Controls.Add(this.txt_Fax);
            this.layoutControl1.Controls.Add(this.txt_Linkman);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(566, 44, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lk_RegionID
            // 
            this.lk_RegionID.Location = new System.Drawing.Point(78, 144);
            this.lk_RegionID.Name = "lk_RegionID";
            this.lk_RegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_RegionID.Properties.NullText = "";
            this.lk_RegionID.Properties.View = this.regionGridLookUpEdit1View;
            this.lk_RegionID.Size = new System.Drawing.Size(341, 20);
            this.lk_RegionID.StyleController = this.layoutControl1;
            this.lk_RegionID.TabIndex = 19;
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
            this.txt_Remark.Location = new System.Drawing.Point(78, 200);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.MaxLength = 128;
            this.txt_Remark.Size = new System.Drawing.Size(341, 121);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 18;
            // 
            // txt_Tel
            // 
            this.txt_Tel.Location = new System.Drawing.Point(78, 116);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Size = new System.Drawing.Size(341, 20);
            this.txt_Tel.StyleController = this.layoutControl1;
            this.txt_Tel.TabIndex = 14;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.Location = new System.Drawing.Point(78, 32);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.MaxLength = 16;
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(341, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 13;
            // 
            // txt_Street
            // 
            this.txt_Street.Location = new System.Drawing.Point(78, 172);
            this.txt_Street.Name = "txt_Street";
            this.txt_Street.Properties.MaxLength = 32;
            this.txt_Street.Size = new System.Drawing.Size(341, 20);
            this.txt_Street.StyleController = this.layoutControl1;
            this.txt_Street.TabIndex = 7;
            // 
            // txt_Fax
            // 
            this.txt_Fax.Location = new System.Drawing.Point(78, 88);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Size = new System.Drawing.Size(341, 20);
            this.txt_Fax.StyleController = this.layoutControl1;
            this.txt_Fax.TabIndex = 6;
            // 
            // txt_Linkman
            // 
            this.txt_Linkman.Location = new System.Drawing.Point(78, 60);
            this.txt_Linkman.Name = "txt_Linkman";
            this.txt_Linkman.Properties.MaxLength = 16;
            this.txt_Linkman.Size = new System.Drawing.Size(341, 20);
            this.txt_Linkman.StyleController = this.layoutControl1;
            this.txt_Linkman.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(78, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 16;
            this.txt_Name.Properties.ReadOnly = true;
            this.txt_Name.Size = new System.Drawing.Size(341, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Name,
            this.lci_txt_Linkman,
            this.lci_txt_Fax,
            this.lci_txt_HelpCode,
            this.lci_txt_Tel,
            this.lci_lk_RegionID,
            this.emptySpaceItem1,
            this.lci_txt_Remark,
            this.emptySpaceItem2,
            this.lci_txt_Street});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 600);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.MaxSize = new System.Drawing.Size(426, 28);
            this.lci_txt_Name.MinSize = new System.Drawing.Size(426, 28);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(426, 28);
            this.lci_txt_Name.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Linkman
            // 
            this.lci_txt_Linkman.Control = this.txt_Linkman;
            this.lci_txt_Linkman.CustomizationFormText = "联系人：";
            this.lci_txt_Linkman.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_Linkman.Name = "lci_txt_Linkman";
            this.lci_txt_Linkman.Size = new System.Drawing.Size(426, 28);
            this.lci_txt_Linkman.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Linkman.Text = "联系人：";
            this.lci_txt_Linkman.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Fax
            // 
            this.lci_txt_Fax.Control = this.txt_Fax;
            this.lci_txt_Fax.CustomizationFormText = "传真：";
            this.lci_txt_Fax.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_Fax.Name = "lci_txt_Fax";
            this.lci_txt_Fax.Size = new System.Drawing.Size(426, 28);
            this.lci_txt_Fax.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Fax.Text = "传真：";
            this.lci_txt_Fax.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(426, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Tel
            // 
            this.lci_txt_Tel.Control = this.txt_Tel;
            this.lci_txt_Tel.CustomizationFormText = "电话：";
            this.lci_txt_Tel.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_Tel.Name = "lci_txt_Tel";
            this.lci_txt_Tel.Size = new System.Drawing.Size(426, 28);
            this.lci_txt_Tel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Tel.Text = "电话：";
            this.lci_txt_Tel.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_RegionID
            // 
            this.lci_lk_RegionID.AllowHtmlStringInCaption = true;
            this.lci_lk_RegionID.Control = this.lk_RegionID;
            this.lci_lk_RegionID.CustomizationFormText = "所在地区：";
            this.lci_lk_RegionID.Location = new System.Drawing.Point(0, 140);
            this.lci_lk_RegionID.Name = "lci_lk_RegionID";
            this.lci_lk_RegionID.Size = new System.Drawing.Size(426, 28);
            this.lci_lk_RegionID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_RegionID.Text = "<color=red>*</color>所在地区：";
            this.lci_lk_RegionID.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(426, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(374, 600);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 196);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(426, 129);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 325);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(426, 275);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_Street
            // 
            this.lci_txt_Street.AllowHtmlStringInCaption = true;
            this.lci_txt_Street.Control = this.txt_Street;
            this.lci_txt_Street.CustomizationFormText = "街道地址";
            this.lci_txt_Street.Location = new System.Drawing.Point(0, 168);
            this.lci_txt_Street.Name = "lci_txt_Street";
            this.lci_txt_Street.Size = new System.Drawing.Size(426, 28);
            this.lci_txt_Street.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Street.Text = "<color=red>*</color>街道地址：";
            this.lci_txt_Street.TextSize = new System.Drawing.Size(67, 14);
            // 
            // UCCompanyOfInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton {
				Authorization = false,
				Caption = "保存",
				Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存,
				Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify,
				ShortcutKey = Keys.S | Keys.Control });
			this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton {
				Authorization = false,
				Caption = "保存并关闭",
				Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭,
				Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify });
			this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton {
				Authorization = false,
				Caption = "刷新",
				Enabled = true,
				Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新,
				ShortcutKey = Keys.R | Keys.Control });
            this.Controls.Add(this.layoutControl1);
			this.IsNeedBranch = false;
			this.IsOpenMode = true;
			this.Name = "UCCompanyOfInfo";
			this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Linkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Linkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Never assigned in this class, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// The remark memo is limited to 128 characters in the designer.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_Tel;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        /// <summary>
        /// The street editor is limited to 32 characters. Its layout item is one of the two fields
        /// Save validates.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Street;
        private DevExpress.XtraEditors.TextEdit txt_Fax;
        private DevExpress.XtraEditors.TextEdit txt_Linkman;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Layout items wrap the editors with captions. Only lci_lk_RegionID and lci_txt_Street are
        /// passed to ValidationBuilder.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Linkman;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Fax;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Street;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Tel;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        /// <summary>
        /// Region lookup control. It needs both its LoadInitialize and ShownInitialize calls before
        /// Fill assigns RegionID to it.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit lk_RegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit1View;
        /// <summary>
        /// Its caption carries an HTML red asterisk, which shows because AllowHtmlStringInCaption
        /// is true.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_RegionID;
        /// <summary>
        /// Fills the right-hand column, 374 wide from x=426. Together with the 426-wide field
        /// column this makes up the 800-pixel root.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Fills the space below the remark, from y=325 to 600, so the field items keep their fixed
        /// heights.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
