using System;
using System.Data;

namespace AlviNo.A1Common.Data {
	/// <summary>
	/// T_Employee[员工] 字段集合
	/// </summary>
	public static class DFEmployee {
		/// <summary>
		/// Every property in this class builds a new DBField on each read, so callers never share
		/// one instance and changing one field object does not alter the next read. The table name
		/// is a bare literal, so a renamed table must be changed here by hand, or every query built
		/// from this class points at the old name. Login flags such as IsLogin,
		/// IsLoginPasswordMustChange and IsAllowLogin are Char(1) columns, so each holds exactly
		/// one character and any value written to them must be a single-character code.
		/// LoginPassword and LoginPasswordVersion are both VarChar(32), so whatever form the
		/// password is stored in must fit in 32 characters or the parameter will not fit the
		/// column. IDNumber is sized at 18 and Sex at 2, tighter than the 32 used for most text
		/// columns, so longer input will not fit. EntryDate is declared as Date with size 3, the
		/// storage size of a SQL Server date, unlike the DateTime columns which are given no size.
		/// Version is an Int of size 4, the four bytes of a 32-bit integer.
		/// </summary>
		public static string TableName {
            get { return "T_Employee"; }
        }

		/// <summary>
        /// ID[编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ID{ get { return new AlviNo.Data.DBField("ID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Grade[级别] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Grade{ get { return new AlviNo.Data.DBField("Grade", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// CompanyID[公司编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField CompanyID{ get { return new AlviNo.Data.DBField("CompanyID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// BranchID[网点编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField BranchID{ get { return new AlviNo.Data.DBField("BranchID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// DepartmentID[部门编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField DepartmentID{ get { return new AlviNo.Data.DBField("DepartmentID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// TeamID[团队编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField TeamID{ get { return new AlviNo.Data.DBField("TeamID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// IsLogin[是否启用登录] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsLogin{ get { return new AlviNo.Data.DBField("IsLogin", SqlDbType.Char, 1); } }
		/// <summary>
        /// LoginName[登录名] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField LoginName{ get { return new AlviNo.Data.DBField("LoginName", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// LoginPassword[登录密码] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField LoginPassword{ get { return new AlviNo.Data.DBField("LoginPassword", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// LoginPasswordVersion[登录密码版本] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField LoginPasswordVersion{ get { return new AlviNo.Data.DBField("LoginPasswordVersion", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// IsLoginPasswordMustChange[是否登录密码必须更改] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsLoginPasswordMustChange{ get { return new AlviNo.Data.DBField("IsLoginPasswordMustChange", SqlDbType.Char, 1); } }
		/// <summary>
        /// IsAllowLogin[是否允许登录] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsAllowLogin{ get { return new AlviNo.Data.DBField("IsAllowLogin", SqlDbType.Char, 1); } }
		/// <summary>
        /// Name[姓名] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Name{ get { return new AlviNo.Data.DBField("Name", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// HelpCode[助记码] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField HelpCode{ get { return new AlviNo.Data.DBField("HelpCode", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// RealName[真实姓名] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField RealName{ get { return new AlviNo.Data.DBField("RealName", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Sex[性别] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Sex{ get { return new AlviNo.Data.DBField("Sex", SqlDbType.VarChar, 2); } }
		/// <summary>
        /// IDNumber[身份证号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IDNumber{ get { return new AlviNo.Data.DBField("IDNumber", SqlDbType.VarChar, 18); } }
		/// <summary>
        /// RegionID[区域编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField RegionID{ get { return new AlviNo.Data.DBField("RegionID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Street[街道] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Street{ get { return new AlviNo.Data.DBField("Street", SqlDbType.VarChar, 64); } }
		/// <summary>
        /// Tel[Tel] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Tel{ get { return new AlviNo.Data.DBField("Tel", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Mobile[Mobile] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Mobile{ get { return new AlviNo.Data.DBField("Mobile", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Email[Email] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Email{ get { return new AlviNo.Data.DBField("Email", SqlDbType.VarChar, 64); } }
		/// <summary>
        /// QQNumber[QQ号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField QQNumber{ get { return new AlviNo.Data.DBField("QQNumber", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// EntryDate[EntryDate] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField EntryDate{ get { return new AlviNo.Data.DBField("EntryDate", SqlDbType.Date, 3); } }
		/// <summary>
        /// Position[Position] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Position{ get { return new AlviNo.Data.DBField("Position", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Remark[备注] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Remark{ get { return new AlviNo.Data.DBField("Remark", SqlDbType.VarChar, 256); } }
		/// <summary>
        /// ConfirmSystemNoticeDateTime[ConfirmSystemNoticeDateTime] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ConfirmSystemNoticeDateTime{ get { return new AlviNo.Data.DBField("ConfirmSystemNoticeDateTime", SqlDbType.DateTime); } }
		/// <summary>
        /// IsContract[是否签了劳动合同] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsContract{ get { return new AlviNo.Data.DBField("IsContract", SqlDbType.Char, 1); } }
		/// <summary>
        /// IsEnabled[IsEnabled] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsEnabled{ get { return new AlviNo.Data.DBField("IsEnabled", SqlDbType.Char, 1); } }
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
