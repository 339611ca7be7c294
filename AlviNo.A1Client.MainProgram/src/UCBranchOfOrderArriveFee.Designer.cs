
namespace AlviNo.A1Client.MainProgram
{
    partial class UCBranchOfOrderArriveFee : AlviNo.A1Client.Forms.UserControlBase
    {
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_NewInsuredFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewInsuredDeclaredValue = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldInsuredDeclaredValue = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldInsuredFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewTotalFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewOtherFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewSMSFee = new DevExpress.XtraEditors.TextEdit();
            this.pc_NewCOD = new AlviNo.A1Client.Forms.Controls.CODPopupContainerEdit();
            this.txt_NewCODFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewCODAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewStevedoreFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewDeliveryFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewGetCargoFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewFreightFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldOtherFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldSMSFee = new DevExpress.XtraEditors.TextEdit();
            this.pc_OldCOD = new AlviNo.A1Client.Forms.Controls.CODPopupContainerEdit();
            this.txt_OldCODFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldCODAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldStevedoreFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldDeliveryFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldGetCargoFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldFreightFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldContractCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.lk_NewContractCustomerID = new AlviNo.A1Client.Forms.Controls.CustomerGridLookUpEdit();
            this.customerGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_NewDeductionFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewContractFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewArriveFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldTotalFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_NewPayCashFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldDeductionFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldContractFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldArriveFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OldPayCashFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrderID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Old = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Old_PayCashFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Old_ContractFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Old_ContractCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldFreightFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldDeliveryFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldCODAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldCODFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldGetCargoFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldStevedoreFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_pc_OldCOD = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Old_ArriveFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Old_DeductionFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_OldInsuredDeclaredValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldInsuredFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldTotalFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldOtherFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OldSMSFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcg_New = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_New_PayCashFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_New_ContractFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_New_ContractCustomerID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewFreightFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewDeliveryFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewCODAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewCODFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewGetCargoFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewStevedoreFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_pc_NewCOD = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_New_ArriveFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_New_DeductionFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_NewInsuredDeclaredValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewInsuredFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewOtherFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewSMSFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NewTotalFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_OrderID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_Search = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewInsuredFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewInsuredDeclaredValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldInsuredDeclaredValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldInsuredFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewTotalFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewOtherFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewSMSFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NewCOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewCODFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewCODAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewStevedoreFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewDeliveryFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewGetCargoFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewFreightFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldOtherFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldSMSFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_OldCOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldCODFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldCODAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldStevedoreFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldDeliveryFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldGetCargoFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldFreightFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldContractCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_NewContractCustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewDeductionFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewContractFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewArriveFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldTotalFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewPayCashFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldDeductionFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldContractFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldArriveFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldPayCashFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Old)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_PayCashFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_ContractFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_ContractCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldFreightFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldDeliveryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldCODAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldCODFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldGetCargoFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldStevedoreFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_pc_OldCOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_ArriveFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_DeductionFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldInsuredDeclaredValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldInsuredFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldTotalFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldOtherFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldSMSFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_New)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_PayCashFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_ContractFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_New_ContractCustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewFreightFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewDeliveryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewCODAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewCODFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewGetCargoFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewStevedoreFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_pc_NewCOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_ArriveFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_DeductionFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewInsuredDeclaredValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewInsuredFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewOtherFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewSMSFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewTotalFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OrderID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_NewInsuredFee);
            this.layoutControl1.Controls.Add(this.txt_NewInsuredDeclaredValue);
            this.layoutControl1.Controls.Add(this.txt_OldInsuredDeclaredValue);
            this.layoutControl1.Controls.Add(this.txt_OldInsuredFee);
            this.layoutControl1.Controls.Add(this.txt_NewTotalFee);
            this.layoutControl1.Controls.Add(this.txt_NewOtherFee);
            this.layoutControl1.Controls.Add(this.txt_NewSMSFee);
            this.layoutControl1.Controls.Add(this.pc_NewCOD);
            this.layoutControl1.Controls.Add(this.txt_NewCODFee);
            this.layoutControl1.Controls.Add(this.txt_NewCODAmount);
            this.layoutControl1.Controls.Add(this.txt_NewStevedoreFee);
            this.layoutControl1.Controls.Add(this.txt_NewDeliveryFee);
            this.layoutControl1.Controls.Add(this.txt_NewGetCargoFee);
            this.layoutControl1.Controls.Add(this.txt_NewFreightFee);
            this.layoutControl1.Controls.Add(this.txt_OldOtherFee);
            this.layoutControl1.Controls.Add(this.txt_OldSMSFee);
            this.layoutControl1.Controls.Add(this.pc_OldCOD);
            this.layoutControl1.Controls.Add(this.txt_OldCODFee);
            this.layoutControl1.Controls.Add(this.txt_OldCODAmount);
            this.layoutControl1.Controls.Add(this.txt_OldStevedoreFee);
            this.layoutControl1.Controls.Add(this.txt_OldDeliveryFee);
            this.layoutControl1.Controls.Add(this.txt_OldGetCargoFee);
            this.layoutControl1.Controls.Add(this.txt_OldFreightFee);
            this.layoutControl1.Controls.Add(this.txt_OldContractCustomerName);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.lk_NewContractCustomerID);
            this.layoutControl1.Controls.Add(this.txt_NewDeductionFee);
            this.layoutControl1.Controls.Add(this.txt_NewContractFee);
            this.layoutControl1.Controls.Add(this.txt_NewArriveFee);
            this.layoutControl1.Controls.Add(this.txt_OldTotalFee);
            this.layoutControl1.Controls.Add(this.txt_NewPayCashFee);
            this.layoutControl1.Controls.Add(this.txt_OldDeductionFee);
            this.layoutControl1.Controls.Add(this.txt_OldContractFee);
            this.layoutControl1.Controls.Add(this.txt_OldArriveFee);
            this.layoutControl1.Controls.Add(this.txt_OldPayCashFee);
            this.layoutControl1.Controls.Add(this.txt_OrderID);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 429);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_NewInsuredFee
            // 
            this.txt_NewInsuredFee.Location = new System.Drawing.Point(682, 195);
            this.txt_NewInsuredFee.Name = "txt_NewInsuredFee";
            this.txt_NewInsuredFee.Size = new System.Drawing.Size(108, 20);
            this.txt_NewInsuredFee.StyleController = this.layoutControl1;
            this.txt_NewInsuredFee.TabIndex = 42;
            this.txt_NewInsuredFee.EditValueChanged += new System.EventHandler(this.txt_NewInsuredFee_EditValueChanged);
            // 
            // txt_NewInsuredDeclaredValue
            // 
            this.txt_NewInsuredDeclaredValue.Location = new System.Drawing.Point(485, 195);
            this.txt_NewInsuredDeclaredValue.Name = "txt_NewInsuredDeclaredValue";
            this.txt_NewInsuredDeclaredValue.Size = new System.Drawing.Size(107, 20);
            this.txt_NewInsuredDeclaredValue.StyleController = this.layoutControl1;
            this.txt_NewInsuredDeclaredValue.TabIndex = 41;
            this.txt_NewInsuredDeclaredValue.EditValueChanged += new System.EventHandler(this.txt_NewInsuredDeclaredValue_EditValueChanged);
            // 
            // txt_OldInsuredDeclaredValue
            // 
            this.txt_OldInsuredDeclaredValue.Location = new System.Drawing.Point(86, 195);
            this.txt_OldInsuredDeclaredValue.Name = "txt_OldInsuredDeclaredValue";
            this.txt_OldInsuredDeclaredValue.Properties.ReadOnly = true;
            this.txt_OldInsuredDeclaredValue.Size = new System.Drawing.Size(106, 20);
            this.txt_OldInsuredDeclaredValue.StyleController = this.layoutControl1;
            this.txt_OldInsuredDeclaredValue.TabIndex = 40;
            // 
            // txt_OldInsuredFee
            // 
            this.txt_OldInsuredFee.Location = new System.Drawing.Point(282, 195);
            this.txt_OldInsuredFee.Name = "txt_OldInsuredFee";
            this.txt_OldInsuredFee.Properties.ReadOnly = true;
            this.txt_OldInsuredFee.Size = new System.Drawing.Size(107, 20);
            this.txt_OldInsuredFee.StyleController = this.layoutControl1;
            this.txt_OldInsuredFee.TabIndex = 39;
            // 
            // txt_NewTotalFee
            // 
            this.txt_NewTotalFee.Location = new System.Drawing.Point(485, 251);
            this.txt_NewTotalFee.Name = "txt_NewTotalFee";
            this.txt_NewTotalFee.Properties.ReadOnly = true;
            this.txt_NewTotalFee.Size = new System.Drawing.Size(107, 20);
            this.txt_NewTotalFee.StyleController = this.layoutControl1;
            this.txt_NewTotalFee.TabIndex = 38;
            // 
            // txt_NewOtherFee
            // 
            this.txt_NewOtherFee.Location = new System.Drawing.Point(682, 223);
            this.txt_NewOtherFee.Name = "txt_NewOtherFee";
            this.txt_NewOtherFee.Size = new System.Drawing.Size(108, 20);
            this.txt_NewOtherFee.StyleController = this.layoutControl1;
            this.txt_NewOtherFee.TabIndex = 37;
            this.txt_NewOtherFee.EditValueChanged += new System.EventHandler(this.txt_NewOtherFee_EditValueChanged);
            // 
            // txt_NewSMSFee
            // 
            this.txt_NewSMSFee.Location = new System.Drawing.Point(485, 223);
            this.txt_NewSMSFee.Name = "txt_NewSMSFee";
            this.txt_NewSMSFee.Size = new System.Drawing.Size(107, 20);
            this.txt_NewSMSFee.StyleController = this.layoutControl1;
            this.txt_NewSMSFee.TabIndex = 36;
            this.txt_NewSMSFee.EditValueChanged += new System.EventHandler(this.txt_NewSMSFee_EditValueChanged);
            // 
            // pc_NewCOD
            // 
            this.pc_NewCOD.BankAccount = null;
            this.pc_NewCOD.BankName = null;
            this.pc_NewCOD.BankUserName = null;
            this.pc_NewCOD.Location = new System.Drawing.Point(682, 139);
            this.pc_NewCOD.Name = "pc_NewCOD";
            this.pc_NewCOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pc_NewCOD.Properties.PopupFormSize = new System.Drawing.Size(300, 120);
            this.pc_NewCOD.ReturnMode = null;
            this.pc_NewCOD.Size = new System.Drawing.Size(108, 20);
            this.pc_NewCOD.StyleController = this.layoutControl1;
            this.pc_NewCOD.TabIndex = 35;
            // 
            // txt_NewCODFee
            // 
            this.txt_NewCODFee.Location = new System.Drawing.Point(485, 167);
            this.txt_NewCODFee.Name = "txt_NewCODFee";
            this.txt_NewCODFee.Size = new System.Drawing.Size(107, 20);
            this.txt_NewCODFee.StyleController = this.layoutControl1;
            this.txt_NewCODFee.TabIndex = 34;
            this.txt_NewCODFee.EditValueChanged += new System.EventHandler(this.txt_NewCODFee_EditValueChanged);
            // 
            // txt_NewCODAmount
            // 
            this.txt_NewCODAmount.Location = new System.Drawing.Point(485, 139);
            this.txt_NewCODAmount.Name = "txt_NewCODAmount";
            this.txt_NewCODAmount.Size = new System.Drawing.Size(107, 20);
            this.txt_NewCODAmount.StyleController = this.layoutControl1;
            this.txt_NewCODAmount.TabIndex = 33;
            this.txt_NewCODAmount.EditValueChanged += new System.EventHandler(this.txt_NewCODAmount_EditValueChanged);
            // 
            // txt_NewStevedoreFee
            // 
            this.txt_NewStevedoreFee.Location = new System.Drawing.Point(682, 111);
            this.txt_NewStevedoreFee.Name = "txt_NewStevedoreFee";
            this.txt_NewStevedoreFee.Size = new System.Drawing.Size(108, 20);
            this.txt_NewStevedoreFee.StyleController = this.layoutControl1;
            this.txt_NewStevedoreFee.TabIndex = 32;
            this.txt_NewStevedoreFee.EditValueChanged += new System.EventHandler(this.txt_NewStevedoreFee_EditValueChanged);
            // 
            // txt_NewDeliveryFee
            // 
            this.txt_NewDeliveryFee.Location = new System.Drawing.Point(485, 111);
            this.txt_NewDeliveryFee.Name = "txt_NewDeliveryFee";
            this.txt_NewDeliveryFee.Size = new System.Drawing.Size(107, 20);
            this.txt_NewDeliveryFee.StyleController = this.layoutControl1;
            this.txt_NewDeliveryFee.TabIndex = 31;
            this.txt_NewDeliveryFee.EditValueChanged += new System.EventHandler(this.txt_NewDeliveryFee_EditValueChanged);
            // 
            // txt_NewGetCargoFee
            // 
            this.txt_NewGetCargoFee.Location = new System.Drawing.Point(682, 83);
            this.txt_NewGetCargoFee.Name = "txt_NewGetCargoFee";
            this.txt_NewGetCargoFee.Size = new System.Drawing.Size(108, 20);
            this.txt_NewGetCargoFee.StyleController = this.layoutControl1;
            this.txt_NewGetCargoFee.TabIndex = 30;
            this.txt_NewGetCargoFee.EditValueChanged += new System.EventHandler(this.txt_NewGetCargoFee_EditValueChanged);
            // 
            // txt_NewFreightFee
            // 
            this.txt_NewFreightFee.Location = new System.Drawing.Point(485, 83);
            this.txt_NewFreightFee.Name = "txt_NewFreightFee";
            this.txt_NewFreightFee.Size = new System.Drawing.Size(107, 20);
            this.txt_NewFreightFee.StyleController = this.layoutControl1;
            this.txt_NewFreightFee.TabIndex = 29;
            this.txt_NewFreightFee.EditValueChanged += new System.EventHandler(this.txt_NewFreightFee_EditValueChanged);
            // 
            // txt_OldOtherFee
            // 
            this.txt_OldOtherFee.Location = new System.Drawing.Point(282, 223);
            this.txt_OldOtherFee.Name = "txt_OldOtherFee";
            this.txt_OldOtherFee.Properties.ReadOnly = true;
            this.txt_OldOtherFee.Size = new System.Drawing.Size(107, 20);
            this.txt_OldOtherFee.StyleController = this.layoutControl1;
            this.txt_OldOtherFee.TabIndex = 28;
            // 
            // txt_OldSMSFee
            // 
            this.txt_OldSMSFee.Location = new System.Drawing.Point(86, 223);
            this.txt_OldSMSFee.Name = "txt_OldSMSFee";
            this.txt_OldSMSFee.Properties.ReadOnly = true;
            this.txt_OldSMSFee.Size = new System.Drawing.Size(106, 20);
            this.txt_OldSMSFee.StyleController = this.layoutControl1;
            this.txt_OldSMSFee.TabIndex = 27;
            // 
            // pc_OldCOD
            // 
            this.pc_OldCOD.BankAccount = null;
            this.pc_OldCOD.BankName = null;
            this.pc_OldCOD.BankUserName = null;
            this.pc_OldCOD.Location = new System.Drawing.Point(282, 139);
            this.pc_OldCOD.Name = "pc_OldCOD";
            this.pc_OldCOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pc_OldCOD.Properties.PopupFormSize = new System.Drawing.Size(300, 120);
            this.pc_OldCOD.Properties.ReadOnly = true;
            this.pc_OldCOD.ReturnMode = null;
            this.pc_OldCOD.Size = new System.Drawing.Size(107, 20);
            this.pc_OldCOD.StyleController = this.layoutControl1;
            this.pc_OldCOD.TabIndex = 26;
            // 
            // txt_OldCODFee
            // 
            this.txt_OldCODFee.Location = new System.Drawing.Point(86, 167);
            this.txt_OldCODFee.Name = "txt_OldCODFee";
            this.txt_OldCODFee.Properties.ReadOnly = true;
            this.txt_OldCODFee.Size = new System.Drawing.Size(106, 20);
            this.txt_OldCODFee.StyleController = this.layoutControl1;
            this.txt_OldCODFee.TabIndex = 25;
            // 
            // txt_OldCODAmount
            // 
            this.txt_OldCODAmount.Location = new System.Drawing.Point(86, 139);
            this.txt_OldCODAmount.Name = "txt_OldCODAmount";
            this.txt_OldCODAmount.Properties.ReadOnly = true;
            this.txt_OldCODAmount.Size = new System.Drawing.Size(106, 20);
            this.txt_OldCODAmount.StyleController = this.layoutControl1;
            this.txt_OldCODAmount.TabIndex = 24;
            // 
            // txt_OldStevedoreFee
            // 
            this.txt_OldStevedoreFee.Location = new System.Drawing.Point(282, 111);
            this.txt_OldStevedoreFee.Name = "txt_OldStevedoreFee";
            this.txt_OldStevedoreFee.Properties.ReadOnly = true;
            this.txt_OldStevedoreFee.Size = new System.Drawing.Size(107, 20);
            this.txt_OldStevedoreFee.StyleController = this.layoutControl1;
            this.txt_OldStevedoreFee.TabIndex = 23;
            // 
            // txt_OldDeliveryFee
            // 
            this.txt_OldDeliveryFee.Location = new System.Drawing.Point(86, 111);
            this.txt_OldDeliveryFee.Name = "txt_OldDeliveryFee";
            this.txt_OldDeliveryFee.Properties.ReadOnly = true;
            this.txt_OldDeliveryFee.Size = new System.Drawing.Size(106, 20);
            this.txt_OldDeliveryFee.StyleController = this.layoutControl1;
            this.txt_OldDeliveryFee.TabIndex = 22;
            // 
            // txt_OldGetCargoFee
            // 
            this.txt_OldGetCargoFee.Location = new System.Drawing.Point(282, 83);
            this.txt_OldGetCargoFee.Name = "txt_OldGetCargoFee";
            this.txt_OldGetCargoFee.Properties.ReadOnly = true;
            this.txt_OldGetCargoFee.Size = new System.Drawing.Size(107, 20);
            this.txt_OldGetCargoFee.StyleController = this.layoutControl1;
            this.txt_OldGetCargoFee.TabIndex = 21;
            // 
            // txt_OldFreightFee
            // 
            this.txt_OldFreightFee.Location = new System.Drawing.Point(86, 83);
            this.txt_OldFreightFee.Name = "txt_OldFreightFee";
            this.txt_OldFreightFee.Properties.ReadOnly = true;
            this.txt_OldFreightFee.Size = new System.Drawing.Size(106, 20);
            this.txt_OldFreightFee.StyleController = this.layoutControl1;
            this.txt_OldFreightFee.TabIndex = 20;
            // 
            // txt_OldContractCustomerName
            // 
            this.txt_OldContractCustomerName.Location = new System.Drawing.Point(86, 335);
            this.txt_OldContractCustomerName.Name = "txt_OldContractCustomerName";
            this.txt_OldContractCustomerName.Properties.ReadOnly = true;
            this.txt_OldContractCustomerName.Size = new System.Drawing.Size(106, 20);
            this.txt_OldContractCustomerName.StyleController = this.layoutControl1;
            this.txt_OldContractCustomerName.TabIndex = 19;
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(83, 366);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(710, 59);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 18;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(206, 3);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(45, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 16;
            this.btn_Search.Text = "查询";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // lk_NewContractCustomerID
            // 
            this.lk_NewContractCustomerID.Location = new System.Drawing.Point(485, 335);
            this.lk_NewContractCustomerID.Name = "lk_NewContractCustomerID";
            this.lk_NewContractCustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_NewContractCustomerID.Properties.NullText = "";
            this.lk_NewContractCustomerID.Properties.View = this.customerGridLookUpEdit2View;
            this.lk_NewContractCustomerID.Size = new System.Drawing.Size(107, 20);
            this.lk_NewContractCustomerID.StyleController = this.layoutControl1;
            this.lk_NewContractCustomerID.TabIndex = 14;
            // 
            // customerGridLookUpEdit2View
            // 
            this.customerGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customerGridLookUpEdit2View.Name = "customerGridLookUpEdit2View";
            this.customerGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customerGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_NewDeductionFee
            // 
            this.txt_NewDeductionFee.EnterMoveNextControl = true;
            this.txt_NewDeductionFee.Location = new System.Drawing.Point(682, 307);
            this.txt_NewDeductionFee.Name = "txt_NewDeductionFee";
            this.txt_NewDeductionFee.Size = new System.Drawing.Size(108, 20);
            this.txt_NewDeductionFee.StyleController = this.layoutControl1;
            this.txt_NewDeductionFee.TabIndex = 13;
            // 
            // txt_NewContractFee
            // 
            this.txt_NewContractFee.EnterMoveNextControl = true;
            this.txt_NewContractFee.Location = new System.Drawing.Point(485, 307);
            this.txt_NewContractFee.Name = "txt_NewContractFee";
            this.txt_NewContractFee.Size = new System.Drawing.Size(107, 20);
            this.txt_NewContractFee.StyleController = this.layoutControl1;
            this.txt_NewContractFee.TabIndex = 12;
            this.txt_NewContractFee.EditValueChanged += new System.EventHandler(this.txt_NewContractFee_EditValueChanged);
            // 
            // txt_NewArriveFee
            // 
            this.txt_NewArriveFee.EnterMoveNextControl = true;
            this.txt_NewArriveFee.Location = new System.Drawing.Point(682, 279);
            this.txt_NewArriveFee.Name = "txt_NewArriveFee";
            this.txt_NewArriveFee.Size = new System.Drawing.Size(108, 20);
            this.txt_NewArriveFee.StyleController = this.layoutControl1;
            this.txt_NewArriveFee.TabIndex = 11;
            // 
            // txt_OldTotalFee
            // 
            this.txt_OldTotalFee.EnterMoveNextControl = true;
            this.txt_OldTotalFee.Location = new System.Drawing.Point(86, 251);
            this.txt_OldTotalFee.Name = "txt_OldTotalFee";
            this.txt_OldTotalFee.Properties.ReadOnly = true;
            this.txt_OldTotalFee.Size = new System.Drawing.Size(106, 20);
            this.txt_OldTotalFee.StyleController = this.layoutControl1;
            this.txt_OldTotalFee.TabIndex = 15;
            // 
            // txt_NewPayCashFee
            // 
            this.txt_NewPayCashFee.EnterMoveNextControl = true;
            this.txt_NewPayCashFee.Location = new System.Drawing.Point(485, 279);
            this.txt_NewPayCashFee.Name = "txt_NewPayCashFee";
            this.txt_NewPayCashFee.Size = new System.Drawing.Size(107, 20);
            this.txt_NewPayCashFee.StyleController = this.layoutControl1;
            this.txt_NewPayCashFee.TabIndex = 10;
            // 
            // txt_OldDeductionFee
            // 
            this.txt_OldDeductionFee.EnterMoveNextControl = true;
            this.txt_OldDeductionFee.Location = new System.Drawing.Point(282, 307);
            this.txt_OldDeductionFee.Name = "txt_OldDeductionFee";
            this.txt_OldDeductionFee.Properties.ReadOnly = true;
            this.txt_OldDeductionFee.Size = new System.Drawing.Size(107, 20);
            this.txt_OldDeductionFee.StyleController = this.layoutControl1;
            this.txt_OldDeductionFee.TabIndex = 8;
            // 
            // txt_OldContractFee
            // 
            this.txt_OldContractFee.EnterMoveNextControl = true;
            this.txt_OldContractFee.Location = new System.Drawing.Point(86, 307);
            this.txt_OldContractFee.Name = "txt_OldContractFee";
            this.txt_OldContractFee.Properties.ReadOnly = true;
            this.txt_OldContractFee.Size = new System.Drawing.Size(106, 20);
            this.txt_OldContractFee.StyleController = this.layoutControl1;
            this.txt_OldContractFee.TabIndex = 7;
            // 
            // txt_OldArriveFee
            // 
            this.txt_OldArriveFee.EnterMoveNextControl = true;
            this.txt_OldArriveFee.Location = new System.Drawing.Point(282, 279);
            this.txt_OldArriveFee.Name = "txt_OldArriveFee";
            this.txt_OldArriveFee.Properties.ReadOnly = true;
            this.txt_OldArriveFee.Size = new System.Drawing.Size(107, 20);
            this.txt_OldArriveFee.StyleController = this.layoutControl1;
            this.txt_OldArriveFee.TabIndex = 6;
            // 
            // txt_OldPayCashFee
            // 
            this.txt_OldPayCashFee.EnterMoveNextControl = true;
            this.txt_OldPayCashFee.Location = new System.Drawing.Point(86, 279);
            this.txt_OldPayCashFee.Name = "txt_OldPayCashFee";
            this.txt_OldPayCashFee.Properties.ReadOnly = true;
            this.txt_OldPayCashFee.Size = new System.Drawing.Size(106, 20);
            this.txt_OldPayCashFee.StyleController = this.layoutControl1;
            this.txt_OldPayCashFee.TabIndex = 5;
            // 
            // txt_OrderID
            // 
            this.txt_OrderID.Location = new System.Drawing.Point(83, 4);
            this.txt_OrderID.Name = "txt_OrderID";
            this.txt_OrderID.Size = new System.Drawing.Size(109, 20);
            this.txt_OrderID.StyleController = this.layoutControl1;
            this.txt_OrderID.TabIndex = 4;
            this.txt_OrderID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_OrderID_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Old,
            this.lcg_New,
            this.lci_txt_OrderID,
            this.lci_btn_Search,
            this.emptySpaceItem2,
            this.lci_txt_Remark,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 429);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_Old
            // 
            this.lcg_Old.CustomizationFormText = "旧运费";
            this.lcg_Old.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Old_PayCashFee,
            this.lci_txt_Old_ContractFee,
            this.lci_txt_Old_ContractCustomerName,
            this.lci_txt_OldFreightFee,
            this.lci_txt_OldDeliveryFee,
            this.lci_txt_OldCODAmount,
            this.lci_txt_OldCODFee,
            this.lci_txt_OldGetCargoFee,
            this.lci_txt_OldStevedoreFee,
            this.lci_pc_OldCOD,
            this.lci_txt_Old_ArriveFee,
            this.lci_txt_Old_DeductionFee,
            this.emptySpaceItem1,
            this.lci_txt_OldInsuredDeclaredValue,
            this.lci_txt_OldInsuredFee,
            this.lci_txt_OldTotalFee,
            this.lci_txt_OldOtherFee,
            this.lci_txt_OldSMSFee,
            this.emptySpaceItem5,
            this.emptySpaceItem6});
            this.lcg_Old.Location = new System.Drawing.Point(0, 56);
            this.lcg_Old.Name = "lcg_Old";
            this.lcg_Old.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Old.Size = new System.Drawing.Size(399, 306);
            this.lcg_Old.Text = "旧费用";
            // 
            // lci_txt_Old_PayCashFee
            // 
            this.lci_txt_Old_PayCashFee.Control = this.txt_OldPayCashFee;
            this.lci_txt_Old_PayCashFee.CustomizationFormText = "现付运费：";
            this.lci_txt_Old_PayCashFee.Location = new System.Drawing.Point(0, 196);
            this.lci_txt_Old_PayCashFee.Name = "lci_txt_Old_PayCashFee";
            this.lci_txt_Old_PayCashFee.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_Old_PayCashFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Old_PayCashFee.Text = "现付：";
            this.lci_txt_Old_PayCashFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_Old_ContractFee
            // 
            this.lci_txt_Old_ContractFee.Control = this.txt_OldContractFee;
            this.lci_txt_Old_ContractFee.CustomizationFormText = "签单运费：";
            this.lci_txt_Old_ContractFee.Location = new System.Drawing.Point(0, 224);
            this.lci_txt_Old_ContractFee.Name = "lci_txt_Old_ContractFee";
            this.lci_txt_Old_ContractFee.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_Old_ContractFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Old_ContractFee.Text = "签单：";
            this.lci_txt_Old_ContractFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_Old_ContractCustomerName
            // 
            this.lci_txt_Old_ContractCustomerName.Control = this.txt_OldContractCustomerName;
            this.lci_txt_Old_ContractCustomerName.CustomizationFormText = "签单客户：";
            this.lci_txt_Old_ContractCustomerName.Location = new System.Drawing.Point(0, 252);
            this.lci_txt_Old_ContractCustomerName.Name = "lci_txt_Old_ContractCustomerName";
            this.lci_txt_Old_ContractCustomerName.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_Old_ContractCustomerName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Old_ContractCustomerName.Text = "签单客户：";
            this.lci_txt_Old_ContractCustomerName.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldFreightFee
            // 
            this.lci_txt_OldFreightFee.Control = this.txt_OldFreightFee;
            this.lci_txt_OldFreightFee.CustomizationFormText = "运费：";
            this.lci_txt_OldFreightFee.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_OldFreightFee.Name = "lci_txt_OldFreightFee";
            this.lci_txt_OldFreightFee.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_OldFreightFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldFreightFee.Text = "运费：";
            this.lci_txt_OldFreightFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldDeliveryFee
            // 
            this.lci_txt_OldDeliveryFee.Control = this.txt_OldDeliveryFee;
            this.lci_txt_OldDeliveryFee.CustomizationFormText = "送货费：";
            this.lci_txt_OldDeliveryFee.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_OldDeliveryFee.Name = "lci_txt_OldDeliveryFee";
            this.lci_txt_OldDeliveryFee.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_OldDeliveryFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldDeliveryFee.Text = "送货费：";
            this.lci_txt_OldDeliveryFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldCODAmount
            // 
            this.lci_txt_OldCODAmount.Control = this.txt_OldCODAmount;
            this.lci_txt_OldCODAmount.CustomizationFormText = "代收货款：";
            this.lci_txt_OldCODAmount.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_OldCODAmount.Name = "lci_txt_OldCODAmount";
            this.lci_txt_OldCODAmount.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_OldCODAmount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldCODAmount.Text = "代收货款：";
            this.lci_txt_OldCODAmount.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldCODFee
            // 
            this.lci_txt_OldCODFee.Control = this.txt_OldCODFee;
            this.lci_txt_OldCODFee.CustomizationFormText = "货款手续费：";
            this.lci_txt_OldCODFee.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_OldCODFee.Name = "lci_txt_OldCODFee";
            this.lci_txt_OldCODFee.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_OldCODFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldCODFee.Text = "货款手续费：";
            this.lci_txt_OldCODFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldGetCargoFee
            // 
            this.lci_txt_OldGetCargoFee.Control = this.txt_OldGetCargoFee;
            this.lci_txt_OldGetCargoFee.CustomizationFormText = "接货费：";
            this.lci_txt_OldGetCargoFee.Location = new System.Drawing.Point(196, 0);
            this.lci_txt_OldGetCargoFee.Name = "lci_txt_OldGetCargoFee";
            this.lci_txt_OldGetCargoFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_OldGetCargoFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldGetCargoFee.Text = "接货费：";
            this.lci_txt_OldGetCargoFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldStevedoreFee
            // 
            this.lci_txt_OldStevedoreFee.Control = this.txt_OldStevedoreFee;
            this.lci_txt_OldStevedoreFee.CustomizationFormText = "装卸费：";
            this.lci_txt_OldStevedoreFee.Location = new System.Drawing.Point(196, 28);
            this.lci_txt_OldStevedoreFee.Name = "lci_txt_OldStevedoreFee";
            this.lci_txt_OldStevedoreFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_OldStevedoreFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldStevedoreFee.Text = "装卸费：";
            this.lci_txt_OldStevedoreFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_pc_OldCOD
            // 
            this.lci_pc_OldCOD.Control = this.pc_OldCOD;
            this.lci_pc_OldCOD.CustomizationFormText = "货款返还：";
            this.lci_pc_OldCOD.Location = new System.Drawing.Point(196, 56);
            this.lci_pc_OldCOD.Name = "lci_pc_OldCOD";
            this.lci_pc_OldCOD.Size = new System.Drawing.Size(197, 28);
            this.lci_pc_OldCOD.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_pc_OldCOD.Text = "货款返还：";
            this.lci_pc_OldCOD.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_Old_ArriveFee
            // 
            this.lci_txt_Old_ArriveFee.Control = this.txt_OldArriveFee;
            this.lci_txt_Old_ArriveFee.CustomizationFormText = "到付运费：";
            this.lci_txt_Old_ArriveFee.Location = new System.Drawing.Point(196, 196);
            this.lci_txt_Old_ArriveFee.Name = "lci_txt_Old_ArriveFee";
            this.lci_txt_Old_ArriveFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_Old_ArriveFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Old_ArriveFee.Text = "到付：";
            this.lci_txt_Old_ArriveFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_Old_DeductionFee
            // 
            this.lci_txt_Old_DeductionFee.Control = this.txt_OldDeductionFee;
            this.lci_txt_Old_DeductionFee.CustomizationFormText = "代扣运费：";
            this.lci_txt_Old_DeductionFee.Location = new System.Drawing.Point(196, 224);
            this.lci_txt_Old_DeductionFee.Name = "lci_txt_Old_DeductionFee";
            this.lci_txt_Old_DeductionFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_Old_DeductionFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Old_DeductionFee.Text = "代扣：";
            this.lci_txt_Old_DeductionFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(196, 252);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(197, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_OldInsuredDeclaredValue
            // 
            this.lci_txt_OldInsuredDeclaredValue.Control = this.txt_OldInsuredDeclaredValue;
            this.lci_txt_OldInsuredDeclaredValue.CustomizationFormText = "声明价值：";
            this.lci_txt_OldInsuredDeclaredValue.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_OldInsuredDeclaredValue.Name = "lci_txt_OldInsuredDeclaredValue";
            this.lci_txt_OldInsuredDeclaredValue.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_OldInsuredDeclaredValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldInsuredDeclaredValue.Text = "声明价值：";
            this.lci_txt_OldInsuredDeclaredValue.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldInsuredFee
            // 
            this.lci_txt_OldInsuredFee.Control = this.txt_OldInsuredFee;
            this.lci_txt_OldInsuredFee.CustomizationFormText = "保险费：";
            this.lci_txt_OldInsuredFee.Location = new System.Drawing.Point(196, 112);
            this.lci_txt_OldInsuredFee.Name = "lci_txt_OldInsuredFee";
            this.lci_txt_OldInsuredFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_OldInsuredFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldInsuredFee.Text = "保险费：";
            this.lci_txt_OldInsuredFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldTotalFee
            // 
            this.lci_txt_OldTotalFee.Control = this.txt_OldTotalFee;
            this.lci_txt_OldTotalFee.CustomizationFormText = "总运费：";
            this.lci_txt_OldTotalFee.Location = new System.Drawing.Point(0, 168);
            this.lci_txt_OldTotalFee.Name = "lci_txt_OldTotalFee";
            this.lci_txt_OldTotalFee.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_OldTotalFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldTotalFee.Text = "费用合计：";
            this.lci_txt_OldTotalFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldOtherFee
            // 
            this.lci_txt_OldOtherFee.Control = this.txt_OldOtherFee;
            this.lci_txt_OldOtherFee.CustomizationFormText = "其他费：";
            this.lci_txt_OldOtherFee.Location = new System.Drawing.Point(196, 140);
            this.lci_txt_OldOtherFee.Name = "lci_txt_OldOtherFee";
            this.lci_txt_OldOtherFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_OldOtherFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldOtherFee.Text = "其他费：";
            this.lci_txt_OldOtherFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_OldSMSFee
            // 
            this.lci_txt_OldSMSFee.Control = this.txt_OldSMSFee;
            this.lci_txt_OldSMSFee.CustomizationFormText = "短信费：";
            this.lci_txt_OldSMSFee.Location = new System.Drawing.Point(0, 140);
            this.lci_txt_OldSMSFee.Name = "lci_txt_OldSMSFee";
            this.lci_txt_OldSMSFee.Size = new System.Drawing.Size(196, 28);
            this.lci_txt_OldSMSFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldSMSFee.Text = "短信费：";
            this.lci_txt_OldSMSFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(196, 84);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(197, 28);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(196, 168);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(197, 28);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcg_New
            // 
            this.lcg_New.CustomizationFormText = "新费用";
            this.lcg_New.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_New_PayCashFee,
            this.lci_txt_New_ContractFee,
            this.lci_lk_New_ContractCustomerID,
            this.lci_txt_NewFreightFee,
            this.lci_txt_NewDeliveryFee,
            this.lci_txt_NewCODAmount,
            this.lci_txt_NewCODFee,
            this.lci_txt_NewGetCargoFee,
            this.lci_txt_NewStevedoreFee,
            this.lci_pc_NewCOD,
            this.lci_txt_New_ArriveFee,
            this.lci_txt_New_DeductionFee,
            this.emptySpaceItem4,
            this.lci_txt_NewInsuredDeclaredValue,
            this.lci_txt_NewInsuredFee,
            this.lci_txt_NewOtherFee,
            this.lci_txt_NewSMSFee,
            this.lci_txt_NewTotalFee,
            this.emptySpaceItem7,
            this.emptySpaceItem8});
            this.lcg_New.Location = new System.Drawing.Point(399, 56);
            this.lcg_New.Name = "lcg_New";
            this.lcg_New.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_New.Size = new System.Drawing.Size(401, 306);
            this.lcg_New.Text = "新费用";
            // 
            // lci_txt_New_PayCashFee
            // 
            this.lci_txt_New_PayCashFee.Control = this.txt_NewPayCashFee;
            this.lci_txt_New_PayCashFee.CustomizationFormText = "现付运费：";
            this.lci_txt_New_PayCashFee.Location = new System.Drawing.Point(0, 196);
            this.lci_txt_New_PayCashFee.Name = "lci_txt_New_PayCashFee";
            this.lci_txt_New_PayCashFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_New_PayCashFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_New_PayCashFee.Text = "现付：";
            this.lci_txt_New_PayCashFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_New_ContractFee
            // 
            this.lci_txt_New_ContractFee.Control = this.txt_NewContractFee;
            this.lci_txt_New_ContractFee.CustomizationFormText = "签单运费：";
            this.lci_txt_New_ContractFee.Location = new System.Drawing.Point(0, 224);
            this.lci_txt_New_ContractFee.Name = "lci_txt_New_ContractFee";
            this.lci_txt_New_ContractFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_New_ContractFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_New_ContractFee.Text = "签单：";
            this.lci_txt_New_ContractFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_lk_New_ContractCustomerID
            // 
            this.lci_lk_New_ContractCustomerID.Control = this.lk_NewContractCustomerID;
            this.lci_lk_New_ContractCustomerID.CustomizationFormText = "签单客户：";
            this.lci_lk_New_ContractCustomerID.Location = new System.Drawing.Point(0, 252);
            this.lci_lk_New_ContractCustomerID.Name = "lci_lk_New_ContractCustomerID";
            this.lci_lk_New_ContractCustomerID.Size = new System.Drawing.Size(197, 28);
            this.lci_lk_New_ContractCustomerID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_New_ContractCustomerID.Text = "签单客户：";
            this.lci_lk_New_ContractCustomerID.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewFreightFee
            // 
            this.lci_txt_NewFreightFee.Control = this.txt_NewFreightFee;
            this.lci_txt_NewFreightFee.CustomizationFormText = "运费：";
            this.lci_txt_NewFreightFee.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_NewFreightFee.Name = "lci_txt_NewFreightFee";
            this.lci_txt_NewFreightFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_NewFreightFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewFreightFee.Text = "运费：";
            this.lci_txt_NewFreightFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewDeliveryFee
            // 
            this.lci_txt_NewDeliveryFee.Control = this.txt_NewDeliveryFee;
            this.lci_txt_NewDeliveryFee.CustomizationFormText = "送货费：";
            this.lci_txt_NewDeliveryFee.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_NewDeliveryFee.Name = "lci_txt_NewDeliveryFee";
            this.lci_txt_NewDeliveryFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_NewDeliveryFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewDeliveryFee.Text = "送货费：";
            this.lci_txt_NewDeliveryFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewCODAmount
            // 
            this.lci_txt_NewCODAmount.Control = this.txt_NewCODAmount;
            this.lci_txt_NewCODAmount.CustomizationFormText = "代收货款：";
            this.lci_txt_NewCODAmount.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_NewCODAmount.Name = "lci_txt_NewCODAmount";
            this.lci_txt_NewCODAmount.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_NewCODAmount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewCODAmount.Text = "代收货款：";
            this.lci_txt_NewCODAmount.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewCODFee
            // 
            this.lci_txt_NewCODFee.Control = this.txt_NewCODFee;
            this.lci_txt_NewCODFee.CustomizationFormText = "货款手续费：";
            this.lci_txt_NewCODFee.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_NewCODFee.Name = "lci_txt_NewCODFee";
            this.lci_txt_NewCODFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_NewCODFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewCODFee.Text = "货款手续费：";
            this.lci_txt_NewCODFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewGetCargoFee
            // 
            this.lci_txt_NewGetCargoFee.Control = this.txt_NewGetCargoFee;
            this.lci_txt_NewGetCargoFee.CustomizationFormText = "接货费：";
            this.lci_txt_NewGetCargoFee.Location = new System.Drawing.Point(197, 0);
            this.lci_txt_NewGetCargoFee.Name = "lci_txt_NewGetCargoFee";
            this.lci_txt_NewGetCargoFee.Size = new System.Drawing.Size(198, 28);
            this.lci_txt_NewGetCargoFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewGetCargoFee.Text = "接货费：";
            this.lci_txt_NewGetCargoFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewStevedoreFee
            // 
            this.lci_txt_NewStevedoreFee.Control = this.txt_NewStevedoreFee;
            this.lci_txt_NewStevedoreFee.CustomizationFormText = "装卸费：";
            this.lci_txt_NewStevedoreFee.Location = new System.Drawing.Point(197, 28);
            this.lci_txt_NewStevedoreFee.Name = "lci_txt_NewStevedoreFee";
            this.lci_txt_NewStevedoreFee.Size = new System.Drawing.Size(198, 28);
            this.lci_txt_NewStevedoreFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewStevedoreFee.Text = "装卸费：";
            this.lci_txt_NewStevedoreFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_pc_NewCOD
            // 
            this.lci_pc_NewCOD.Control = this.pc_NewCOD;
            this.lci_pc_NewCOD.CustomizationFormText = "货款返还：";
            this.lci_pc_NewCOD.Location = new System.Drawing.Point(197, 56);
            this.lci_pc_NewCOD.Name = "lci_pc_NewCOD";
            this.lci_pc_NewCOD.Size = new System.Drawing.Size(198, 28);
            this.lci_pc_NewCOD.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_pc_NewCOD.Text = "货款返还：";
            this.lci_pc_NewCOD.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_New_ArriveFee
            // 
            this.lci_txt_New_ArriveFee.Control = this.txt_NewArriveFee;
            this.lci_txt_New_ArriveFee.CustomizationFormText = "到付运费：";
            this.lci_txt_New_ArriveFee.Location = new System.Drawing.Point(197, 196);
            this.lci_txt_New_ArriveFee.Name = "lci_txt_New_ArriveFee";
            this.lci_txt_New_ArriveFee.Size = new System.Drawing.Size(198, 28);
            this.lci_txt_New_ArriveFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_New_ArriveFee.Text = "到付：";
            this.lci_txt_New_ArriveFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_New_DeductionFee
            // 
            this.lci_txt_New_DeductionFee.Control = this.txt_NewDeductionFee;
            this.lci_txt_New_DeductionFee.CustomizationFormText = "代扣运费：";
            this.lci_txt_New_DeductionFee.Location = new System.Drawing.Point(197, 224);
            this.lci_txt_New_DeductionFee.Name = "lci_txt_New_DeductionFee";
            this.lci_txt_New_DeductionFee.Size = new System.Drawing.Size(198, 28);
            this.lci_txt_New_DeductionFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_New_DeductionFee.Text = "代扣：";
            this.lci_txt_New_DeductionFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(197, 252);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(198, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_NewInsuredDeclaredValue
            // 
            this.lci_txt_NewInsuredDeclaredValue.Control = this.txt_NewInsuredDeclaredValue;
            this.lci_txt_NewInsuredDeclaredValue.CustomizationFormText = "声明价值：";
            this.lci_txt_NewInsuredDeclaredValue.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_NewInsuredDeclaredValue.Name = "lci_txt_NewInsuredDeclaredValue";
            this.lci_txt_NewInsuredDeclaredValue.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_NewInsuredDeclaredValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewInsuredDeclaredValue.Text = "声明价值：";
            this.lci_txt_NewInsuredDeclaredValue.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewInsuredFee
            // 
            this.lci_txt_NewInsuredFee.Control = this.txt_NewInsuredFee;
            this.lci_txt_NewInsuredFee.CustomizationFormText = "保险费：";
            this.lci_txt_NewInsuredFee.Location = new System.Drawing.Point(197, 112);
            this.lci_txt_NewInsuredFee.Name = "lci_txt_NewInsuredFee";
            this.lci_txt_NewInsuredFee.Size = new System.Drawing.Size(198, 28);
            this.lci_txt_NewInsuredFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewInsuredFee.Text = "保险费：";
            this.lci_txt_NewInsuredFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewOtherFee
            // 
            this.lci_txt_NewOtherFee.Control = this.txt_NewOtherFee;
            this.lci_txt_NewOtherFee.CustomizationFormText = "其他费：";
            this.lci_txt_NewOtherFee.Location = new System.Drawing.Point(197, 140);
            this.lci_txt_NewOtherFee.Name = "lci_txt_NewOtherFee";
            this.lci_txt_NewOtherFee.Size = new System.Drawing.Size(198, 28);
            this.lci_txt_NewOtherFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewOtherFee.Text = "其他费：";
            this.lci_txt_NewOtherFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewSMSFee
            // 
            this.lci_txt_NewSMSFee.Control = this.txt_NewSMSFee;
            this.lci_txt_NewSMSFee.CustomizationFormText = "短信费：";
            this.lci_txt_NewSMSFee.Location = new System.Drawing.Point(0, 140);
            this.lci_txt_NewSMSFee.Name = "lci_txt_NewSMSFee";
            this.lci_txt_NewSMSFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_NewSMSFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewSMSFee.Text = "短信费：";
            this.lci_txt_NewSMSFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_NewTotalFee
            // 
            this.lci_txt_NewTotalFee.Control = this.txt_NewTotalFee;
            this.lci_txt_NewTotalFee.CustomizationFormText = "总运费：";
            this.lci_txt_NewTotalFee.Location = new System.Drawing.Point(0, 168);
            this.lci_txt_NewTotalFee.Name = "lci_txt_NewTotalFee";
            this.lci_txt_NewTotalFee.Size = new System.Drawing.Size(197, 28);
            this.lci_txt_NewTotalFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewTotalFee.Text = "费用合计：";
            this.lci_txt_NewTotalFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(197, 168);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(198, 28);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(197, 84);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(198, 28);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_OrderID
            // 
            this.lci_txt_OrderID.Control = this.txt_OrderID;
            this.lci_txt_OrderID.CustomizationFormText = "运单号：";
            this.lci_txt_OrderID.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_OrderID.Name = "lci_txt_OrderID";
            this.lci_txt_OrderID.Size = new System.Drawing.Size(199, 28);
            this.lci_txt_OrderID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OrderID.Text = "运单号：";
            this.lci_txt_OrderID.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_btn_Search
            // 
            this.lci_btn_Search.Control = this.btn_Search;
            this.lci_btn_Search.CustomizationFormText = "lci_btn_Search";
            this.lci_btn_Search.Location = new System.Drawing.Point(199, 0);
            this.lci_btn_Search.Name = "lci_btn_Search";
            this.lci_btn_Search.Size = new System.Drawing.Size(59, 28);
            this.lci_btn_Search.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.lci_btn_Search.Text = "lci_btn_Search";
            this.lci_btn_Search.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_Search.TextToControlDistance = 0;
            this.lci_btn_Search.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(258, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(542, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 362);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(800, 67);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem3.CustomizationFormText = "注意：如果运单不是本网点开单，相关费用信息将被屏蔽！";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(800, 28);
            this.emptySpaceItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.emptySpaceItem3.Text = "注意：如果运单不是本网点开单，相关费用信息将被屏蔽！";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(72, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // UCBranchOfOrderArriveFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((System.Collections.Generic.List<AlviNo.A1Client.Forms.Schema.FunctionButton>)this.Buttons).Add(new AlviNo.A1Client.Forms.Schema.FunctionButton
            {
                Authorization = false,
                Caption = "重置",
                Image = AlviNo.A1Client.MainProgram.Properties.Resources.重置
            });
            ((System.Collections.Generic.List<AlviNo.A1Client.Forms.Schema.FunctionButton>)this.Buttons).Add(new AlviNo.A1Client.Forms.Schema.FunctionButton
            {
                Authorization = false,
                Caption = "确认",
                Image = AlviNo.A1Client.MainProgram.Properties.Resources.确认,
                Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Approve
            });
            ((System.Collections.Generic.List<AlviNo.A1Client.Forms.Schema.FunctionButton>)this.Buttons).Add(new AlviNo.A1Client.Forms.Schema.FunctionButton
            {
                Authorization = false,
                Caption = "取消",
                Image = AlviNo.A1Client.MainProgram.Properties.Resources.反确认,
                Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Oppose
            });
            ((System.Collections.Generic.List<AlviNo.A1Client.Forms.Schema.FunctionButton>)this.Buttons).Add(new AlviNo.A1Client.Forms.Schema.FunctionButton
            {
                Authorization = false,
                Caption = "刷新",
                Image = AlviNo.A1Client.MainProgram.Properties.Resources.刷新,
                ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R
            });
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCBranchOfOrderArriveFee";
            this.Size = new System.Drawing.Size(800, 429);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewInsuredFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewInsuredDeclaredValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldInsuredDeclaredValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldInsuredFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewTotalFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewOtherFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewSMSFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NewCOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewCODFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewCODAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewStevedoreFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewDeliveryFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewGetCargoFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewFreightFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldOtherFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldSMSFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_OldCOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldCODFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldCODAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldStevedoreFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldDeliveryFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldGetCargoFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldFreightFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldContractCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_NewContractCustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewDeductionFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewContractFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewArriveFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldTotalFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NewPayCashFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldDeductionFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldContractFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldArriveFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OldPayCashFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Old)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_PayCashFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_ContractFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_ContractCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldFreightFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldDeliveryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldCODAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldCODFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldGetCargoFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldStevedoreFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_pc_OldCOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_ArriveFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old_DeductionFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldInsuredDeclaredValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldInsuredFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldTotalFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldOtherFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OldSMSFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_New)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_PayCashFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_ContractFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_New_ContractCustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewFreightFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewDeliveryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewCODAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewCODFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewGetCargoFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewStevedoreFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_pc_NewCOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_ArriveFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New_DeductionFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewInsuredDeclaredValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewInsuredFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewOtherFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewSMSFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NewTotalFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OrderID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
