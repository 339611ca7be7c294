using System;
using System.Data;

namespace AlviNo.A1Common.Data {
	/// <summary>
	/// T_OrderFeeModify[整单的价格修改记录] 字段集合
	/// </summary>
	public static class DFOrderFeeModify {
		public static string TableName {
            get { return "T_OrderFeeModify"; }
        }

		/// <summary>
        /// ID[编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ID{ get { return new AlviNo.Data.DBField("ID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// DealNumber[单号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField DealNumber{ get { return new AlviNo.Data.DBField("DealNumber", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Orientation[方向] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Orientation{ get { return new AlviNo.Data.DBField("Orientation", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// BranchID[网点编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField BranchID{ get { return new AlviNo.Data.DBField("BranchID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OppositeBranchID[对方网点编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OppositeBranchID{ get { return new AlviNo.Data.DBField("OppositeBranchID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OrderID[整单编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OrderID{ get { return new AlviNo.Data.DBField("OrderID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OrderBeginBranchID[整单始发网点编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OrderBeginBranchID{ get { return new AlviNo.Data.DBField("OrderBeginBranchID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// ConfirmStatus[确认状态] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ConfirmStatus{ get { return new AlviNo.Data.DBField("ConfirmStatus", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// ConfirmDateTime[确认时间] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ConfirmDateTime{ get { return new AlviNo.Data.DBField("ConfirmDateTime", SqlDbType.DateTime); } }
		/// <summary>
        /// ConfirmEmployeeID[确认员工编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ConfirmEmployeeID{ get { return new AlviNo.Data.DBField("ConfirmEmployeeID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OldFreightFee[OldFreightFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldFreightFee{ get { return new AlviNo.Data.DBField("OldFreightFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldGetCargoFee[OldGetCargoFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldGetCargoFee{ get { return new AlviNo.Data.DBField("OldGetCargoFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldDeliveryFee[OldDeliveryFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldDeliveryFee{ get { return new AlviNo.Data.DBField("OldDeliveryFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldStevedoreFee[OldStevedoreFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldStevedoreFee{ get { return new AlviNo.Data.DBField("OldStevedoreFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldEmergencyFee[OldEmergencyFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldEmergencyFee{ get { return new AlviNo.Data.DBField("OldEmergencyFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldInsuredFee[OldInsuredFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldInsuredFee{ get { return new AlviNo.Data.DBField("OldInsuredFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldCODFee[OldCODFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldCODFee{ get { return new AlviNo.Data.DBField("OldCODFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldSMSFee[OldSMSFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldSMSFee{ get { return new AlviNo.Data.DBField("OldSMSFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldOtherFee[OldOtherFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldOtherFee{ get { return new AlviNo.Data.DBField("OldOtherFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldTotalFee[OldTotalFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldTotalFee{ get { return new AlviNo.Data.DBField("OldTotalFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldPayCashFee[OldPayCashFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldPayCashFee{ get { return new AlviNo.Data.DBField("OldPayCashFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldArriveFee[OldArriveFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldArriveFee{ get { return new AlviNo.Data.DBField("OldArriveFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldContractFee[OldContractFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldContractFee{ get { return new AlviNo.Data.DBField("OldContractFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldDeductionFee[OldDeductionFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldDeductionFee{ get { return new AlviNo.Data.DBField("OldDeductionFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldContractCustomerID[OldContractCustomerID] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldContractCustomerID{ get { return new AlviNo.Data.DBField("OldContractCustomerID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OldContractPartnerID[OldContractPartnerID] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldContractPartnerID{ get { return new AlviNo.Data.DBField("OldContractPartnerID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OldInsuredDeclaredValue[OldInsuredDeclaredValue] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldInsuredDeclaredValue{ get { return new AlviNo.Data.DBField("OldInsuredDeclaredValue", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldCODAmount[OldCODAmount] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldCODAmount{ get { return new AlviNo.Data.DBField("OldCODAmount", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// OldCODReturnMode[OldCODReturnMode] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldCODReturnMode{ get { return new AlviNo.Data.DBField("OldCODReturnMode", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OldCODBankName[OldCODBankName] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldCODBankName{ get { return new AlviNo.Data.DBField("OldCODBankName", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OldCODBankBranch[OldCODBankBranch] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldCODBankBranch{ get { return new AlviNo.Data.DBField("OldCODBankBranch", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OldCODBankAccount[OldCODBankAccount] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldCODBankAccount{ get { return new AlviNo.Data.DBField("OldCODBankAccount", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OldCODBankUserName[OldCODBankUserName] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OldCODBankUserName{ get { return new AlviNo.Data.DBField("OldCODBankUserName", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// NewFreightFee[NewFreightFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewFreightFee{ get { return new AlviNo.Data.DBField("NewFreightFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewGetCargoFee[NewGetCargoFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewGetCargoFee{ get { return new AlviNo.Data.DBField("NewGetCargoFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewDeliveryFee[NewDeliveryFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewDeliveryFee{ get { return new AlviNo.Data.DBField("NewDeliveryFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewStevedoreFee[NewStevedoreFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewStevedoreFee{ get { return new AlviNo.Data.DBField("NewStevedoreFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewEmergencyFee[NewEmergencyFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewEmergencyFee{ get { return new AlviNo.Data.DBField("NewEmergencyFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewInsuredFee[NewInsuredFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewInsuredFee{ get { return new AlviNo.Data.DBField("NewInsuredFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewCODFee[NewCODFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewCODFee{ get { return new AlviNo.Data.DBField("NewCODFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewSMSFee[NewSMSFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewSMSFee{ get { return new AlviNo.Data.DBField("NewSMSFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewOtherFee[NewOtherFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewOtherFee{ get { return new AlviNo.Data.DBField("NewOtherFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewTotalFee[NewTotalFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewTotalFee{ get { return new AlviNo.Data.DBField("NewTotalFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewPayCashFee[NewPayCashFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewPayCashFee{ get { return new AlviNo.Data.DBField("NewPayCashFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewArriveFee[NewArriveFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewArriveFee{ get { return new AlviNo.Data.DBField("NewArriveFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewContractFee[NewContractFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewContractFee{ get { return new AlviNo.Data.DBField("NewContractFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewDeductionFee[NewDeductionFee] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewDeductionFee{ get { return new AlviNo.Data.DBField("NewDeductionFee", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewContractCustomerID[NewContractCustomerID] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewContractCustomerID{ get { return new AlviNo.Data.DBField("NewContractCustomerID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// NewContractPartnerID[NewContractPartnerID] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewContractPartnerID{ get { return new AlviNo.Data.DBField("NewContractPartnerID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// NewInsuredDeclaredValue[NewInsuredDeclaredValue] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewInsuredDeclaredValue{ get { return new AlviNo.Data.DBField("NewInsuredDeclaredValue", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewCODAmount[NewCODAmount] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewCODAmount{ get { return new AlviNo.Data.DBField("NewCODAmount", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// NewCODReturnMode[NewCODReturnMode] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewCODReturnMode{ get { return new AlviNo.Data.DBField("NewCODReturnMode", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// NewCODBankName[NewCODBankName] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewCODBankName{ get { return new AlviNo.Data.DBField("NewCODBankName", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// NewCODBankBranch[NewCODBankBranch] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewCODBankBranch{ get { return new AlviNo.Data.DBField("NewCODBankBranch", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// NewCODBankAccount[NewCODBankAccount] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewCODBankAccount{ get { return new AlviNo.Data.DBField("NewCODBankAccount", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// NewCODBankUserName[NewCODBankUserName] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField NewCODBankUserName{ get { return new AlviNo.Data.DBField("NewCODBankUserName", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Status[状态] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Status{ get { return new AlviNo.Data.DBField("Status", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Remark[备注] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Remark{ get { return new AlviNo.Data.DBField("Remark", SqlDbType.VarChar, 256); } }
		/// <summary>
        /// AddEmployeeID[增加员工编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField AddEmployeeID{ get { return new AlviNo.Data.DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// AddDateTime[增加时间] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField AddDateTime{ get { return new AlviNo.Data.DBField("AddDateTime", SqlDbType.DateTime); } }
		/// <summary>
        /// AddDate[增加日期] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField AddDate{ get { return new AlviNo.Data.DBField("AddDate", SqlDbType.Date, 3); } }
		/// <summary>
        /// Version[Version] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Version{ get { return new AlviNo.Data.DBField("Version", SqlDbType.Int, 4); } }		
    }
}
