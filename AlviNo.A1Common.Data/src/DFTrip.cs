/*
 * Describes the T_Trip table for DBField-based data access. TableName gives the table, and each
 * other property returns a newly constructed DBField that names one column with its SqlDbType and
 * size. No state is kept between reads, so the properties can be read in any order. The columns
 * cover the trip's start and end points, its route position, the vehicle and two drivers, driver
 * fees and a set of one-character flags.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using AlviNo.Data;

namespace AlviNo.A1Common.Data {
	public static class DFTrip {

		public static string TableName {
			get { return @"T_Trip"; }
		}

		public static DBField ID {
			get { return new DBField("ID", SqlDbType.VarChar, 32); }
		}
		public static DBField Category {
			get { return new DBField("Category", SqlDbType.VarChar, 32); }
		}
		public static DBField BusinessDate {
			get { return new DBField("BusinessDate", SqlDbType.Date, 3); }
		}
		public static DBField BeginCompanyID {
			get { return new DBField("BeginCompanyID", SqlDbType.VarChar, 32); }
		}
		public static DBField BeginBranchID {
			get { return new DBField("BeginBranchID", SqlDbType.VarChar, 32); }
		}
		/// <summary>
		/// Each end of the trip is described by a company, a branch and a DateTime. The begin and
		/// end groups use the same widths, so values can move between them without truncation.
		/// </summary>
		public static DBField BeginDateTime {
			get { return new DBField("BeginDateTime", SqlDbType.DateTime); }
		}
		public static DBField EndCompanyID {
			get { return new DBField("EndCompanyID", SqlDbType.VarChar, 32); }
		}
		public static DBField EndBranchID {
			get { return new DBField("EndBranchID", SqlDbType.VarChar, 32); }
		}
		public static DBField EndDateTime {
			get { return new DBField("EndDateTime", SqlDbType.DateTime); }
		}
		public static DBField IsSendOutGoing {
			// IsSendOutGoing is a one-character flag; OutGoingExternalBranchID next to it is a
			// separate 32-character ID column.
			get { return new DBField("IsSendOutGoing", SqlDbType.Char, 1); }
		}
		public static DBField OutGoingExternalBranchID {
			get { return new DBField("OutGoingExternalBranchID", SqlDbType.VarChar, 32); }
		}
		public static DBField PrevBranchID {
			get { return new DBField("PrevBranchID", SqlDbType.VarChar, 32); }
		}
		public static DBField NextBranchID {
			get { return new DBField("NextBranchID", SqlDbType.VarChar, 32); }
		}
		public static DBField LastBranchID {
			get { return new DBField("LastBranchID", SqlDbType.VarChar, 32); }
		}
		public static DBField RoutePosition {
			// RoutePosition and RouteLength are 4-byte Int columns, kept separate from the
			// 256-character RouteDescription text.
			get { return new DBField("RoutePosition", SqlDbType.Int, 4); }
		}
		public static DBField RouteLength {
			get { return new DBField("RouteLength", SqlDbType.Int, 4); }
		}
		public static DBField RouteDescription {
			get { return new DBField("RouteDescription", SqlDbType.VarChar, 256); }
		}
		public static DBField TeamID {
			get { return new DBField("TeamID", SqlDbType.VarChar, 32); }
		}
		public static DBField VehicleID {
			get { return new DBField("VehicleID", SqlDbType.VarChar, 32); }
		}
		public static DBField TrailerID {
			get { return new DBField("TrailerID", SqlDbType.VarChar, 32); }
		}
		public static DBField VehicleType {
			get { return new DBField("VehicleType", SqlDbType.VarChar, 32); }
		}
		public static DBField Driver1Name {
			// Driver1 and Driver2 each have a 32-character name column and a 32-character mobile
			// column; there is no column for a third driver.
			get { return new DBField("Driver1Name", SqlDbType.VarChar, 32); }
		}
		public static DBField Driver1Mobile {
			get { return new DBField("Driver1Mobile", SqlDbType.VarChar, 32); }
		}
		public static DBField Driver2Name {
			get { return new DBField("Driver2Name", SqlDbType.VarChar, 32); }
		}
		public static DBField Driver2Mobile {
			get { return new DBField("Driver2Mobile", SqlDbType.VarChar, 32); }
		}
		public static DBField TotalDriverFee {
			// TotalDriverFee and PrepayDriverFee use the same 9, 18, 2 decimal figures as the
			// amounts in T_JournalAccount, so both hold up to 16 integer digits and 2 decimal
			// places.
			get { return new DBField("TotalDriverFee", SqlDbType.Decimal, 9, 18, 2); }
		}
		public static DBField PrepayDriverFee {
			get { return new DBField("PrepayDriverFee", SqlDbType.Decimal, 9, 18, 2); }
		}
		public static DBField IsBehalf {
			// IsBehalf is followed by seven IsBehalfItem... flags, one per fee kind. All of them
			// are single Char columns, and the codes stored in them are not defined here.
			get { return new DBField("IsBehalf", SqlDbType.Char, 1); }
		}
		public static DBField IsBehalfItemCODAmount {
			get { return new DBField("IsBehalfItemCODAmount", SqlDbType.Char, 1); }
		}
		public static DBField IsBehalfItemArriveFee {
			get { return new DBField("IsBehalfItemArriveFee", SqlDbType.Char, 1); }
		}
		public static DBField IsBehalfItemLandingFee {
			get { return new DBField("IsBehalfItemLandingFee", SqlDbType.Char, 1); }
		}
		public static DBField IsBehalfItemTransferFee {
			get { return new DBField("IsBehalfItemTransferFee", SqlDbType.Char, 1); }
		}
		public static DBField IsBehalfItemShortFee {
			get { return new DBField("IsBehalfItemShortFee", SqlDbType.Char, 1); }
		}
		public static DBField IsBehalfItemDeliveryFee {
			get { return new DBField("IsBehalfItemDeliveryFee", SqlDbType.Char, 1); }
		}
		public static DBField IsBehalfItemOutGoingFee {
			get { return new DBField("IsBehalfItemOutGoingFee", SqlDbType.Char, 1); }
		}
		public static DBField Status {
			get { return new DBField("Status", SqlDbType.VarChar, 32); }
		}
		public static DBField Remark {
			// Remark here allows 1024 characters, wider than the 512 of T_JournalAccount's Remark
			// and the 256 of T_Union's.
			get { return new DBField("Remark", SqlDbType.VarChar, 1024); }
		}
		public static DBField AddEmployeeID {
			get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); }
		}
		public static DBField AddDateTime {
			// AddDateTime and AddDate are separate columns, one DateTime and one Date; AddDate
			// passes 3, as the other Date columns do.
			get { return new DBField("AddDateTime", SqlDbType.DateTime); }
		}
		public static DBField AddDate {
			get { return new DBField("AddDate", SqlDbType.Date, 3); }
		}
		public static DBField Version {
			get { return new DBField("Version", SqlDbType.Int, 4); }
		}

	}

}
