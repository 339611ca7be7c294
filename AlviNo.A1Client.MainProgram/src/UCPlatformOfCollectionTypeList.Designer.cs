namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfCollectionTypeList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_GroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gc_List
            // 
            this.gc_List.Location = new System.Drawing.Point(5, 25);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.Size = new System.Drawing.Size(790, 420);
            this.gc_List.TabIndex = 4;
            this.gc_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Category,
            this.col_GroupName,
            this.col_Code,
            this.col_Name,
            this.col_Remark});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.IndicatorWidth = 30;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.Editable = false;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.ShowAutoFilterRow = true;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_List_FocusedRowChanged);
            this.gv_List.RowCountChanged += new System.EventHandler(this.gv_List_RowCountChanged);
            // 
            // col_Category
            // 
            this.col_Category.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Category.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Category.Caption = "分类";
            this.col_Category.FieldName = "Category";
            this.col_Category.Name = "col_Category";
            this.col_Category.OptionsColumn.AllowEdit = false;
            this.col_Category.OptionsColumn.ReadOnly = true;
            this.col_Category.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Category.Visible = true;
            this.col_Category.VisibleIndex = 0;
            this.col_Category.Width = 81;
            // 
            // col_GroupName
            // 
            this.col_GroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_GroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_GroupName.Caption = "所属分组";
            this.col_GroupName.FieldName = "GroupNameCN";
            this.col_GroupName.Name = "col_GroupName";
            this.col_GroupName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_GroupName.Visible = true;
            this.col_GroupName.VisibleIndex = 1;
            this.col_GroupName.Width = 92;
            // 
            // col_Code
            // 
            this.col_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Code.Caption = "代码";
            this.col_Code.FieldName = "Code";
            this.col_Code.Name = "col_Code";
            this.col_Code.OptionsColumn.AllowEdit = false;
            this.col_Code.OptionsColumn.ReadOnly = true;
            this.col_Code.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Code.Visible = true;
            this.col_Code.VisibleIndex = 2;
            this.col_Code.Width = 124;
            // 
            // col_Name
            // 
            this.col_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Name.Caption = "名称";
            this.col_Name.FieldName = "Name";
            this.col_Name.Name = "col_Name";
            this.col_Name.OptionsColumn.AllowEdit = false;
            this.col_Name.OptionsColumn.ReadOnly = true;
            this.col_Name.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Name.Visible = true;
            this.col_Name.VisibleIndex = 3;
            this.col_Name.Width = 151;
            // 
            // col_Remark
            // 
            this.col_Remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.OptionsColumn.AllowEdit = false;
            this.col_Remark.OptionsColumn.ReadOnly = true;
            this.col_Remark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 4;
            this.col_Remark.Width = 300;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_List});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_List
            // 
            this.lcg_List.CustomizationFormText = "收支项目列表：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lcg_List.Location = new System.Drawing.Point(0, 0);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new System.Drawing.Size(800, 450);
            this.lcg_List.Text = "收支项目列表：共 {0} 条记录";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_List;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(794, 424);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCPlatformOfCollectionTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "新增";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton1.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Add;
            functionButton2.Authorization = false;
            functionButton2.Caption = "查看";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查看;
            functionButton3.Authorization = false;
            functionButton3.Caption = "修改";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            functionButton3.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify;
            functionButton4.Authorization = false;
            functionButton4.Caption = "刷新";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton4.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCPlatformOfCollectionTypeList";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gc_List;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_Code;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn col_Category;
        private DevExpress.XtraGrid.Columns.GridColumn col_GroupName;
    }
}
