using System;
using System.Data;

namespace AlviNo.A1Common.Data {
	/// <summary>
	/// T_Cargo[货物设置] 字段集合
	/// </summary>
	public static class DFCargo {
		/// <summary>
		/// Every property builds a new DBField on each read, so no caller shares or alters
		/// another's field object. The three price columns are declared as Decimal with size 9,
		/// precision 18 and scale 2: nine bytes of storage, eighteen digits in all and two after
		/// the point. So 12.345 is held as 12.35 or 12.34 depending on the server's rounding, and
		/// the largest value is sixteen digits before the point. IsDelete is a single Char, so
		/// deleted rows are marked by a one-character code. Code, SenderCode and ReceiverCode are
		/// each VarChar(32).
		/// </summary>
		public static string TableName {
            get { return "T_Cargo"; }
        }

		/// <summary>
        /// ID[编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ID{ get { return new AlviNo.Data.DBField("ID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// CompanyID[公司编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField CompanyID{ get { return new AlviNo.Data.DBField("CompanyID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// BranchID[网点编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField BranchID{ get { return new AlviNo.Data.DBField("BranchID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Code[代码] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Code{ get { return new AlviNo.Data.DBField("Code", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// SenderCode[发货人代码] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField SenderCode{ get { return new AlviNo.Data.DBField("SenderCode", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// ReceiverCode[收货人代码] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ReceiverCode{ get { return new AlviNo.Data.DBField("ReceiverCode", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Name[名称] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Name{ get { return new AlviNo.Data.DBField("Name", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// HelpCode[助记码] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField HelpCode{ get { return new AlviNo.Data.DBField("HelpCode", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Package[包装类型] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Package{ get { return new AlviNo.Data.DBField("Package", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// SizeType[SizeType] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField SizeType{ get { return new AlviNo.Data.DBField("SizeType", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// PriceForPiece[按件单价] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField PriceForPiece{ get { return new AlviNo.Data.DBField("PriceForPiece", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// PriceForWeight[按重量单价] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField PriceForWeight{ get { return new AlviNo.Data.DBField("PriceForWeight", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// PriceForVolume[按体积单价] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField PriceForVolume{ get { return new AlviNo.Data.DBField("PriceForVolume", SqlDbType.Decimal, 9, 18, 2); } }
		/// <summary>
        /// IsDelete[IsDelete] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsDelete{ get { return new AlviNo.Data.DBField("IsDelete", SqlDbType.Char, 1); } }
		/// <summary>
        /// AddEmployeeID[AddEmployeeID] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField AddEmployeeID{ get { return new AlviNo.Data.DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// AddDateTime[AddDateTime] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField AddDateTime{ get { return new AlviNo.Data.DBField("AddDateTime", SqlDbType.DateTime); } }
		/// <summary>
        /// Version[Version] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Version{ get { return new AlviNo.Data.DBField("Version", SqlDbType.Int, 4); } }		
    }
}
