namespace AlviNo.A1Client.MainProgram
{
    partial class UCCompanyOfRole
    {
        /// <summary> 
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_Function = new DevExpress.XtraTreeList.TreeList();
            this.tlc_Check = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rce_RF = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tlc_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_tl_Function = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_Function)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce_RF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_tl_Function)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tl_Function);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(778, 239, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(500, 500);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tl_Function
            // 
            this.tl_Function.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlc_Check,
            this.tlc_Name});
            this.tl_Function.Location = new System.Drawing.Point(54, 92);
            this.tl_Function.Name = "tl_Function";
            this.tl_Function.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_Function.OptionsView.ShowCheckBoxes = true;
            this.tl_Function.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rce_RF});
            this.tl_Function.Size = new System.Drawing.Size(439, 404);
            this.tl_Function.TabIndex = 7;
            this.tl_Function.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tl_Function_AfterCheckNode);
            // 
            // tlc_Check
            // 
            this.tlc_Check.Caption = "选择";
            this.tlc_Check.ColumnEdit = this.rce_RF;
            this.tlc_Check.FieldName = "IsChecked";
            this.tlc_Check.Name = "tlc_Check";
            this.tlc_Check.OptionsColumn.AllowSort = false;
            this.tlc_Check.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.tlc_Check.Width = 103;
            // 
            // rce_RF
            // 
            this.rce_RF.AutoHeight = false;
            this.rce_RF.Caption = "Check";
            this.rce_RF.Name = "rce_RF";
            // 
            // tlc_Name
            // 
            this.tlc_Name.Caption = "操作功能名称";
            this.tlc_Name.FieldName = "Name";
            this.tlc_Name.MinWidth = 32;
            this.tlc_Name.Name = "tlc_Name";
            this.tlc_Name.OptionsColumn.AllowEdit = false;
            this.tlc_Name.OptionsColumn.AllowSort = false;
            this.tlc_Name.OptionsColumn.ReadOnly = true;
            this.tlc_Name.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.tlc_Name.Visible = true;
            this.tlc_Name.VisibleIndex = 0;
            this.tlc_Name.Width = 329;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(54, 32);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(439, 52);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 6;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(54, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(189, 20);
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
            this.lci_txt_Remark,
            this.lci_tl_Function,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 500);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "角色名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(43, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(500, 60);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(43, 14);
            // 
            // lci_tl_Function
            // 
            this.lci_tl_Function.Control = this.tl_Function;
            this.lci_tl_Function.CustomizationFormText = "权限：";
            this.lci_tl_Function.Location = new System.Drawing.Point(0, 88);
            this.lci_tl_Function.Name = "lci_tl_Function";
            this.lci_tl_Function.Size = new System.Drawing.Size(500, 412);
            this.lci_tl_Function.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_tl_Function.Text = "权限：";
            this.lci_tl_Function.TextSize = new System.Drawing.Size(43, 14);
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // UCCompanyOfRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton2.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton5.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCCompanyOfRole";
            this.Size = new System.Drawing.Size(500, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_Function)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce_RF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_tl_Function)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraTreeList.TreeList tl_Function;
        private DevExpress.XtraLayout.LayoutControlItem lci_tl_Function;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_Name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_Check;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rce_RF;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
