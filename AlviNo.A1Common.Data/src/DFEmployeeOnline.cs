/*
 * Describes the T_EmployeeOnline table for code that builds SQL through the DBField type.
 * TableName returns the table name, and each other property returns a DBField that pairs a column
 * name with its SqlDbType and, for most columns, a length. Every getter builds a new DBField on
 * each read, so callers share no state and can read the properties in any order without setup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using AlviNo.Data;

namespace AlviNo.A1Common.Data {
	public static class DFEmployeeOnline {

		/// <summary>
		/// The verbatim literal is returned as written; code that composes SQL text can take the
		/// table name from here instead of repeating the string.
		/// </summary>
		public static string TableName {
			get { return @"T_EmployeeOnline"; }
		}

		/// <summary>
		/// A new instance is built on every read, so a caller that changes the returned object does
		/// not affect later reads. Code that reads a field inside a loop can keep one local copy
		/// instead of allocating each time.
		/// </summary>
		public static DBField ID {
			get { return new DBField("ID", SqlDbType.VarChar, 32); }
		}
		public static DBField EmployeeID {
			get { return new DBField("EmployeeID", SqlDbType.VarChar, 32); }
		}
		public static DBField EmployeeName {
			get { return new DBField("EmployeeName", SqlDbType.VarChar, 32); }
		}
		public static DBField EmployeeRealName {
			get { return new DBField("EmployeeRealName", SqlDbType.VarChar, 32); }
		}
		public static DBField EmployeeGrade {
			get { return new DBField("EmployeeGrade", SqlDbType.VarChar, 32); }
		}
		public static DBField CompanyID {
			get { return new DBField("CompanyID", SqlDbType.VarChar, 32); }
		}
		public static DBField CompanyName {
			get { return new DBField("CompanyName", SqlDbType.VarChar, 32); }
		}
		public static DBField CompanyBusinessPartnerID {
			get { return new DBField("CompanyBusinessPartnerID", SqlDbType.VarChar, 32); }
		}
		public static DBField BranchID {
			get { return new DBField("BranchID", SqlDbType.VarChar, 32); }
		}
		public static DBField BranchName {
			get { return new DBField("BranchName", SqlDbType.VarChar, 32); }
		}
		public static DBField BranchBusinessPartnerID {
			get { return new DBField("BranchBusinessPartnerID", SqlDbType.VarChar, 32); }
		}
		/// <summary>
		/// IsClient is a one-character Char column, like the other Is... flags in this table; the
		/// codes stored in it are not defined here.
		/// </summary>
		public static DBField IsClient {
			get { return new DBField("IsClient", SqlDbType.Char, 1); }
		}
		public static DBField ClientID {
			get { return new DBField("ClientID", SqlDbType.VarChar, 32); }
		}
		public static DBField ClientVersion {
			// Int is passed with 4, which is the byte size of a SQL Server int; Version at the end
			// follows the same pattern.
			get { return new DBField("ClientVersion", SqlDbType.Int, 4); }
		}
		public static DBField LoginDateTime {
			// DateTime columns such as this one are built with only a name and a type and no
			// length argument, unlike the character and numeric columns.
			get { return new DBField("LoginDateTime", SqlDbType.DateTime); }
		}
		public static DBField LoginIPAddress {
			// The three address columns allow 64 characters, twice the 32 used for most text
			// columns in this table.
			get { return new DBField("LoginIPAddress", SqlDbType.VarChar, 64); }
		}
		public static DBField LoginHostIPAddress {
			get { return new DBField("LoginHostIPAddress", SqlDbType.VarChar, 64); }
		}
		public static DBField LoginHostMACAddress {
			get { return new DBField("LoginHostMACAddress", SqlDbType.VarChar, 64); }
		}
		public static DBField LoginHostName {
			get { return new DBField("LoginHostName", SqlDbType.VarChar, 32); }
		}
		public static DBField LoginHostUserName {
			get { return new DBField("LoginHostUserName", SqlDbType.VarChar, 32); }
		}
		public static DBField LoginClientAuthorizationID {
			get { return new DBField("LoginClientAuthorizationID", SqlDbType.VarChar, 32); }
		}
		public static DBField LoginMessage {
			// LoginMessage is the widest column in this table, at 256 characters.
			get { return new DBField("LoginMessage", SqlDbType.VarChar, 256); }
		}
		public static DBField LoginName {
			get { return new DBField("LoginName", SqlDbType.VarChar, 32); }
		}
		public static DBField IsMustChangeLoginPassword {
			get { return new DBField("IsMustChangeLoginPassword", SqlDbType.Char, 1); }
		}
		public static DBField IsSystemNotice {
			get { return new DBField("IsSystemNotice", SqlDbType.Char, 1); }
		}
		public static DBField IsEmployeeMessage {
			get { return new DBField("IsEmployeeMessage", SqlDbType.Char, 1); }
		}
		public static DBField LastOperateDateTime {
			get { return new DBField("LastOperateDateTime", SqlDbType.DateTime); }
		}
		public static DBField LastActiveDateTime {
			get { return new DBField("LastActiveDateTime", SqlDbType.DateTime); }
		}
		public static DBField Version {
			get { return new DBField("Version", SqlDbType.Int, 4); }
		}

	}

}
