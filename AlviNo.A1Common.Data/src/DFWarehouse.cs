using System;
using System.Data;

namespace AlviNo.A1Common.Data {
	/// <summary>
	/// T_Warehouse[仓库] 字段集合
	/// </summary>
	public static class DFWarehouse {
		/// <summary>
		/// Each property returns a new DBField, so callers get independent objects. ParentID shares
		/// the 32-character size of ID, so a warehouse can point at another warehouse row by its ID
		/// and rows can nest under one another. IsSystem, IsDefault and IsEnabled are single Char
		/// flags, each holding one character. Unlike the cargo table, this table has no IsDelete
		/// column, only IsEnabled.
		/// </summary>
		public static string TableName {
            get { return "T_Warehouse"; }
        }

		/// <summary>
        /// ID[编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ID{ get { return new AlviNo.Data.DBField("ID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Category[类别] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Category{ get { return new AlviNo.Data.DBField("Category", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// ParentID[父编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ParentID{ get { return new AlviNo.Data.DBField("ParentID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// CompanyID[公司编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField CompanyID{ get { return new AlviNo.Data.DBField("CompanyID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// BranchID[网点编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField BranchID{ get { return new AlviNo.Data.DBField("BranchID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Name[名称] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Name{ get { return new AlviNo.Data.DBField("Name", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// HelpCode[助记码] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField HelpCode{ get { return new AlviNo.Data.DBField("HelpCode", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// IsSystem[IsSystem] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsSystem{ get { return new AlviNo.Data.DBField("IsSystem", SqlDbType.Char, 1); } }
		/// <summary>
        /// IsDefault[IsDefault] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsDefault{ get { return new AlviNo.Data.DBField("IsDefault", SqlDbType.Char, 1); } }
		/// <summary>
        /// IsEnabled[IsEnabled] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsEnabled{ get { return new AlviNo.Data.DBField("IsEnabled", SqlDbType.Char, 1); } }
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
