/*
 * Describes the columns of the T_Company table as static DBField descriptors, together with its
 * table name. Each getter constructs a new DBField on every read, so callers share no state and
 * the properties can be read in any order. Widths vary by column, from one character for the flags
 * to 256 for free text. A string longer than its declared width does not fit the column.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFCompany
    {
        #region DataField

        public static string TableName
        {
            get { return "T_Company"; }
        }

        public static DBField ID
        {
            get { return new DBField("ID", SqlDbType.VarChar, 32); }
        }

        public static DBField BusinessPartnerID
        {
            get { return new DBField("BusinessPartnerID", SqlDbType.VarChar, 32); }
        }

        public static DBField Category
        {
            get { return new DBField("Category", SqlDbType.VarChar, 32); }
        }

        public static DBField Code
        {
            get { return new DBField("Code", SqlDbType.VarChar, 32); }
        }

        public static DBField Name
        {
            get { return new DBField("Name", SqlDbType.VarChar, 32); }
        }

        public static DBField HelpCode
        {
            get { return new DBField("HelpCode", SqlDbType.VarChar, 32); }
        }

        public static DBField Linkman
        {
            get { return new DBField("Linkman", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Tel is declared at 64 characters, twice the width of Fax, so a phone value that fits Tel
        /// may still be too long for Fax.
        /// </summary>
        public static DBField Tel
        {
            get { return new DBField("Tel", SqlDbType.VarChar, 64); }
        }

        public static DBField Fax
        {
            get { return new DBField("Fax", SqlDbType.VarChar, 32); }
        }

        public static DBField RegionID
        {
            get { return new DBField("RegionID", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Street allows 64 characters, while RegionID is a 32-character column beside it.
        /// </summary>
        public static DBField Street
        {
            get { return new DBField("Street", SqlDbType.VarChar, 64); }
        }

        /// <summary>
        /// GPS is a 128-character VarChar, so coordinates are stored as text rather than as numeric
        /// columns.
        /// </summary>
        public static DBField GPS
        {
            get { return new DBField("GPS", SqlDbType.VarChar, 128); }
        }

        public static DBField BankName
        {
            get { return new DBField("BankName", SqlDbType.VarChar, 32); }
        }

        public static DBField BankBranch
        {
            get { return new DBField("BankBranch", SqlDbType.VarChar, 32); }
        }

        public static DBField BankAccount
        {
            get { return new DBField("BankAccount", SqlDbType.VarChar, 32); }
        }

        public static DBField BankUserName
        {
            get { return new DBField("BankUserName", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Remark is the widest column in this table at 256 characters.
        /// </summary>
        public static DBField Remark
        {
            get { return new DBField("Remark", SqlDbType.VarChar, 256); }
        }

        /// <summary>
        /// IsEnabled and IsDelete are both single-character Char columns, so each holds exactly one
        /// character.
        /// </summary>
        public static DBField IsEnabled
        {
            get { return new DBField("IsEnabled", SqlDbType.Char, 1); }
        }

        public static DBField IsDelete
        {
            get { return new DBField("IsDelete", SqlDbType.Char, 1); }
        }

        public static DBField AddEmployeeID
        {
            get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); }
        }

        public static DBField AddDateTime
        {
            get { return new DBField("AddDateTime", SqlDbType.DateTime); }
        }

        /// <summary>
        /// Version is the only Int column here; the 4 matches the 4-byte size of SQL Server int.
        /// </summary>
        public static DBField Version
        {
            get { return new DBField("Version", SqlDbType.Int, 4); }
        }
        #endregion
    }
}
