using System;
using System.Data;

namespace AlviNo.A1Common.Data {
	/// <summary>
	/// T_TripTrack[运送轨迹] 字段集合
	/// </summary>
	public static class DFTripTrack {
		/// <summary>
		/// Each property returns a new DBField on every read. InternalDescription is VarChar(1024),
		/// so longer track notes will not fit in the column. TripID and VehicleID are both kept on
		/// each row, so a track point can be looked up by trip or by vehicle without a join.
		/// Version is an Int of size 4, as in the other tables.
		/// </summary>
		public static string TableName {
            get { return "T_TripTrack"; }
        }

		/// <summary>
        /// ID[编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ID{ get { return new AlviNo.Data.DBField("ID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// TripID[TripID] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField TripID{ get { return new AlviNo.Data.DBField("TripID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Category[类别] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Category{ get { return new AlviNo.Data.DBField("Category", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// InternalDescription[内部描述] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField InternalDescription{ get { return new AlviNo.Data.DBField("InternalDescription", SqlDbType.VarChar, 1024); } }
		/// <summary>
        /// CompanyID[公司编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField CompanyID{ get { return new AlviNo.Data.DBField("CompanyID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// BranchID[网点编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField BranchID{ get { return new AlviNo.Data.DBField("BranchID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// VehicleID[车辆编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField VehicleID{ get { return new AlviNo.Data.DBField("VehicleID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// AddEmployeeID[AddEmployeeID] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField AddEmployeeID{ get { return new AlviNo.Data.DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// AddDateTime[AddDateTime] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField AddDateTime{ get { return new AlviNo.Data.DBField("AddDateTime", SqlDbType.DateTime); } }
		/// <summary>
        /// Version[版本号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Version{ get { return new AlviNo.Data.DBField("Version", SqlDbType.Int, 4); } }		
    }
}
