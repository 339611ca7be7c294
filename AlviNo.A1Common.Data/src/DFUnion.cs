/*
 * Describes the small T_Union table. TableName returns its name, and six properties each return a
 * new DBField: ID, a 64-character Name, Remark, the adding employee, the time it was added, and
 * Version.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using AlviNo.Data;

namespace AlviNo.A1Common.Data {
	public static class DFUnion {

		public static string TableName {
			get { return @"T_Union"; }
		}

		public static DBField ID {
			get { return new DBField("ID", SqlDbType.VarChar, 32); }
		}
		public static DBField Name {
			get { return new DBField("Name", SqlDbType.VarChar, 64); }
		}
		public static DBField Remark {
			get { return new DBField("Remark", SqlDbType.VarChar, 256); }
		}
		public static DBField AddEmployeeID {
			get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); }
		}
		public static DBField AddDateTime {
			get { return new DBField("AddDateTime", SqlDbType.DateTime); }
		}
		public static DBField Version {
			get { return new DBField("Version", SqlDbType.Int, 4); }
		}

	}

}
