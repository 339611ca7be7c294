namespace AlviNo.A1Client.MainProgram
{
    partial class UCCompanyOfSettleAccountList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_list = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_AccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BankBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_GridList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_GridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gc_list);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(500, 261, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(708, 471);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gc_list
            // 
            this.gc_list.Location = new System.Drawing.Point(5, 25);
            this.gc_list.MainView = this.gv_List;
            this.gc_list.Name = "gc_list";
            this.gc_list.Size = new System.Drawing.Size(698, 441);
            this.gc_list.TabIndex = 4;
            this.gc_list.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_AccountType,
            this.col_BankName,
            this.col_BankBranch,
            this.col_BankAccount});
            this.gv_List.GridControl = this.gc_list;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.Editable = false;
            this.gv_List.OptionsBehavior.ReadOnly = true;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            // 
            // col_AccountType
            // 
            this.col_AccountType.Caption = "账户类型";
            this.col_AccountType.FieldName = "AccountType";
            this.col_AccountType.Name = "col_AccountType";
            this.col_AccountType.OptionsColumn.AllowEdit = false;
            this.col_AccountType.OptionsColumn.ReadOnly = true;
            this.col_AccountType.Visible = true;
            this.col_AccountType.VisibleIndex = 0;
            // 
            // col_BankName
            // 
            this.col_BankName.Caption = "银行名称";
            this.col_BankName.FieldName = "BankName";
            this.col_BankName.Name = "col_BankName";
            this.col_BankName.OptionsColumn.AllowEdit = false;
            this.col_BankName.OptionsColumn.ReadOnly = true;
            this.col_BankName.Visible = true;
            this.col_BankName.VisibleIndex = 1;
            this.col_BankName.Width = 150;
            // 
            // col_BankBranch
            // 
            this.col_BankBranch.Caption = "开户网点";
            this.col_BankBranch.FieldName = "BankBranch";
            this.col_BankBranch.Name = "col_BankBranch";
            this.col_BankBranch.OptionsColumn.AllowEdit = false;
            this.col_BankBranch.OptionsColumn.ReadOnly = true;
            this.col_BankBranch.Visible = true;
            this.col_BankBranch.VisibleIndex = 2;
            this.col_BankBranch.Width = 200;
            // 
            // col_BankAccount
            // 
            this.col_BankAccount.Caption = "银行账号";
            this.col_BankAccount.FieldName = "BankAccount";
            this.col_BankAccount.Name = "col_BankAccount";
            this.col_BankAccount.OptionsColumn.AllowEdit = false;
            this.col_BankAccount.OptionsColumn.ReadOnly = true;
            this.col_BankAccount.Visible = true;
            this.col_BankAccount.VisibleIndex = 3;
            this.col_BankAccount.Width = 250;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_GridList});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(708, 471);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_GridList
            // 
            this.lcg_GridList.CustomizationFormText = "结算账户列表：共{0}条记录";
            this.lcg_GridList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lcg_GridList.Location = new System.Drawing.Point(0, 0);
            this.lcg_GridList.Name = "lcg_GridList";
            this.lcg_GridList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_GridList.Size = new System.Drawing.Size(708, 471);
            this.lcg_GridList.Text = "结算账户列表：共{0}条记录";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_list;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(702, 445);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCCompanyOfSettleAccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "添加";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton2.Authorization = false;
            functionButton2.Caption = "修改";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            functionButton3.Authorization = false;
            functionButton3.Caption = "删除";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.删除;
            functionButton4.Authorization = false;
            functionButton4.Caption = "刷新";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton4.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCCompanyOfSettleAccountList";
            this.Size = new System.Drawing.Size(708, 471);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_GridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_GridList;
        private DevExpress.XtraGrid.GridControl gc_list;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn col_BankName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn col_BankBranch;
        private DevExpress.XtraGrid.Columns.GridColumn col_AccountType;
    }
}
