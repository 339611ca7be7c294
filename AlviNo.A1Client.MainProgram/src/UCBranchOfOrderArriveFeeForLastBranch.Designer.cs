namespace AlviNo.A1Client.MainProgram
{
    partial class UCBranchOfOrderArriveFeeForLastBranch
    {
        /// <summary> 
        /// 必需的设计器变量。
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
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButtonSubmit = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButtonFalseSubmit = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButtonRefresh = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txt_OrderID = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_OrderID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Old_ArriveFee = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_Old_ArriveFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_New_ArriveFee = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_New_ArriveFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_Old = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_New = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OrderID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Old_ArriveFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_ArriveFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_New_ArriveFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_ArriveFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Old)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_New)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_New_ArriveFee);
            this.layoutControl1.Controls.Add(this.txt_Old_ArriveFee);
            this.layoutControl1.Controls.Add(this.txt_OrderID);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(450, 84);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_OrderID,
            this.emptySpaceItem1,
            this.lcg_Old,
            this.lcg_New});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 84);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txt_OrderID
            // 
            this.txt_OrderID.EnterMoveNextControl = true;
            this.txt_OrderID.Location = new System.Drawing.Point(71, 4);
            this.txt_OrderID.Name = "txt_OrderID";
            this.txt_OrderID.Properties.ReadOnly = true;
            this.txt_OrderID.Size = new System.Drawing.Size(147, 20);
            this.txt_OrderID.StyleController = this.layoutControl1;
            this.txt_OrderID.TabIndex = 4;
            // 
            // lci_txt_OrderID
            // 
            this.lci_txt_OrderID.Control = this.txt_OrderID;
            this.lci_txt_OrderID.CustomizationFormText = "运单号：";
            this.lci_txt_OrderID.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_OrderID.Name = "lci_txt_OrderID";
            this.lci_txt_OrderID.Size = new System.Drawing.Size(225, 28);
            this.lci_txt_OrderID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OrderID.Text = "运单号：";
            this.lci_txt_OrderID.TextSize = new System.Drawing.Size(60, 14);
            // 
            // txt_Old_ArriveFee
            // 
            this.txt_Old_ArriveFee.EnterMoveNextControl = true;
            this.txt_Old_ArriveFee.Location = new System.Drawing.Point(74, 55);
            this.txt_Old_ArriveFee.Name = "txt_Old_ArriveFee";
            this.txt_Old_ArriveFee.Properties.ReadOnly = true;
            this.txt_Old_ArriveFee.Size = new System.Drawing.Size(141, 20);
            this.txt_Old_ArriveFee.StyleController = this.layoutControl1;
            this.txt_Old_ArriveFee.TabIndex = 5;
            // 
            // lci_txt_Old_ArriveFee
            // 
            this.lci_txt_Old_ArriveFee.Control = this.txt_Old_ArriveFee;
            this.lci_txt_Old_ArriveFee.CustomizationFormText = "到付运费：";
            this.lci_txt_Old_ArriveFee.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Old_ArriveFee.Name = "lci_txt_Old_ArriveFee";
            this.lci_txt_Old_ArriveFee.Size = new System.Drawing.Size(219, 30);
            this.lci_txt_Old_ArriveFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Old_ArriveFee.Text = "到付运费：";
            this.lci_txt_Old_ArriveFee.TextSize = new System.Drawing.Size(60, 14);
            // 
            // txt_New_ArriveFee
            // 
            this.txt_New_ArriveFee.EnterMoveNextControl = true;
            this.txt_New_ArriveFee.Location = new System.Drawing.Point(299, 55);
            this.txt_New_ArriveFee.Name = "txt_New_ArriveFee";
            this.txt_New_ArriveFee.Size = new System.Drawing.Size(141, 20);
            this.txt_New_ArriveFee.StyleController = this.layoutControl1;
            this.txt_New_ArriveFee.TabIndex = 6;
            // 
            // lci_txt_New_ArriveFee
            // 
            this.lci_txt_New_ArriveFee.Control = this.txt_New_ArriveFee;
            this.lci_txt_New_ArriveFee.CustomizationFormText = "到付运费：";
            this.lci_txt_New_ArriveFee.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_New_ArriveFee.Name = "lci_txt_New_ArriveFee";
            this.lci_txt_New_ArriveFee.Size = new System.Drawing.Size(219, 30);
            this.lci_txt_New_ArriveFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_New_ArriveFee.Text = "到付运费：";
            this.lci_txt_New_ArriveFee.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lcg_Old
            // 
            this.lcg_Old.CustomizationFormText = "旧运费";
            this.lcg_Old.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Old_ArriveFee});
            this.lcg_Old.Location = new System.Drawing.Point(0, 28);
            this.lcg_Old.Name = "lcg_Old";
            this.lcg_Old.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Old.Size = new System.Drawing.Size(225, 56);
            this.lcg_Old.Text = "旧运费";
            // 
            // lcg_New
            // 
            this.lcg_New.CustomizationFormText = "新运费";
            this.lcg_New.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_New_ArriveFee});
            this.lcg_New.Location = new System.Drawing.Point(225, 28);
            this.lcg_New.Name = "lcg_New";
            this.lcg_New.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_New.Size = new System.Drawing.Size(225, 56);
            this.lcg_New.Text = "新运费";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(225, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(225, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // functionButton1
            // 
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            // 
            // functionButtonSubmit
            // 
            functionButtonSubmit.Authorization = false;
            functionButtonSubmit.Caption = "确认";
            functionButtonSubmit.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButtonSubmit.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.检查;
            // 
            // functionButtonFalseSubmit
            // 
            functionButtonFalseSubmit.Authorization = false;
            functionButtonFalseSubmit.Caption = "取消";
            functionButtonFalseSubmit.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反确认;
            functionButtonFalseSubmit.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.逆检;
            // 
            // functionButtonRefresh
            // 
            functionButtonRefresh.Authorization = false;
            functionButtonRefresh.Caption = "刷新";
            functionButtonRefresh.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButtonRefresh.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            // 
            // UCBranchOfOrderArriveFeeForLastBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButtonSubmit);
            this.Buttons.Add(functionButtonFalseSubmit);
            this.Buttons.Add(functionButtonRefresh);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCBranchOfOrderArriveFeeForLastBranch";
            this.Size = new System.Drawing.Size(450, 84);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OrderID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Old_ArriveFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_ArriveFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_New_ArriveFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_ArriveFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Old)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_New)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_New_ArriveFee;
        private DevExpress.XtraEditors.TextEdit txt_Old_ArriveFee;
        private DevExpress.XtraEditors.TextEdit txt_OrderID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OrderID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Old;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Old_ArriveFee;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_New;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_New_ArriveFee;
    }
}
