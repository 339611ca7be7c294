/*
 * Describes the T_Vehicle table, the largest here, as a table name and one DBField per column,
 * each created fresh on every property read. The columns fall into identifier and grouping IDs,
 * link flags with their target IDs, body and engine measures stored as scaled Decimals, owner and
 * two driver contact sets, and the common remark, delete, audit and Version fields. Only
 * AddDateTime is created without a size.
 */
using System;
using System.Data;

using AlviNo;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    #region DA

    #endregion

    #region DF

    public static class DFVehicle
    {

        #region DbFields

        public static string TableName { get { return "T_Vehicle"; } }

        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField BusinessPartnerID { get { return new DBField("BusinessPartnerID", SqlDbType.VarChar, 32); } }
        public static DBField Grade { get { return new DBField("Grade", SqlDbType.VarChar, 32); } }
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        public static DBField TeamID { get { return new DBField("TeamID", SqlDbType.VarChar, 32); } }
        public static DBField Category { get { return new DBField("Category", SqlDbType.VarChar, 32); } }
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }
        public static DBField HelpCode { get { return new DBField("HelpCode", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// Each IsLink flag is a Char of size 1 followed by its paired ID column; nothing in this
        /// class ties the flag to whether that ID is filled.
        /// </summary>
        public static DBField IsLinkTeam { get { return new DBField("IsLinkTeam", SqlDbType.Char, 1); } }
        public static DBField LinkTeamID { get { return new DBField("LinkTeamID", SqlDbType.VarChar, 32); } }
        public static DBField IsLinkTrailer { get { return new DBField("IsLinkTrailer", SqlDbType.Char, 1); } }
        public static DBField LinkTrailerID { get { return new DBField("LinkTrailerID", SqlDbType.VarChar, 32); } }
        public static DBField TypeID { get { return new DBField("TypeID", SqlDbType.VarChar, 32); } }
        public static DBField BodyColor { get { return new DBField("BodyColor", SqlDbType.VarChar, 32); } }
        public static DBField VIN { get { return new DBField("VIN", SqlDbType.VarChar, 32); } }
        public static DBField EngineNumber { get { return new DBField("EngineNumber", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// EnginePower and FuelConsumption use precision 18 with scale 3, so they hold up to 15
        /// integer digits, and a value such as 123.456 keeps all three decimals.
        /// </summary>
        public static DBField EnginePower { get { return new DBField("EnginePower", SqlDbType.Decimal, 9, 18, 3); } }
        public static DBField FuelConsumption { get { return new DBField("FuelConsumption", SqlDbType.Decimal, 9, 18, 3); } }
        /// <summary>
        /// Weight and WeightCapacity use scale 6, the same as DFOrderCargo.Weight, leaving 12
        /// integer digits.
        /// </summary>
        public static DBField Weight { get { return new DBField("Weight", SqlDbType.Decimal, 9, 18, 6); } }
        public static DBField WeightCapacity { get { return new DBField("WeightCapacity", SqlDbType.Decimal, 9, 18, 6); } }
        /// <summary>
        /// The box dimensions use scale 2, matching Long, Wide and High in DFOrderCargo.
        /// </summary>
        public static DBField BoxLong { get { return new DBField("BoxLong", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField BoxWide { get { return new DBField("BoxWide", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField BoxHigh { get { return new DBField("BoxHigh", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField OwnerName { get { return new DBField("OwnerName", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// OwnerIDNumber is VarChar 18, the only VarChar column in this class narrower than 32.
        /// </summary>
        public static DBField OwnerIDNumber { get { return new DBField("OwnerIDNumber", SqlDbType.VarChar, 18); } }
        public static DBField OwnerTel { get { return new DBField("OwnerTel", SqlDbType.VarChar, 32); } }
        public static DBField OwnerMobile { get { return new DBField("OwnerMobile", SqlDbType.VarChar, 32); } }
        public static DBField OwnerRegionID { get { return new DBField("OwnerRegionID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// OwnerStreet is 32 wide, while Street in DFReceiver is 64, so a street taken from there
        /// may not fit here.
        /// </summary>
        public static DBField OwnerStreet { get { return new DBField("OwnerStreet", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// The two driver groups repeat the same three VarChar 32 columns, told apart only by the 1
        /// or 2 in their names.
        /// </summary>
        public static DBField Driver1Name { get { return new DBField("Driver1Name", SqlDbType.VarChar, 32); } }
        public static DBField Driver1Mobile { get { return new DBField("Driver1Mobile", SqlDbType.VarChar, 32); } }
        public static DBField Driver1LicenceNumber { get { return new DBField("Driver1LicenceNumber", SqlDbType.VarChar, 32); } }
        public static DBField Driver2Name { get { return new DBField("Driver2Name", SqlDbType.VarChar, 32); } }
        public static DBField Driver2Mobile { get { return new DBField("Driver2Mobile", SqlDbType.VarChar, 32); } }
        public static DBField Driver2LicenceNumber { get { return new DBField("Driver2LicenceNumber", SqlDbType.VarChar, 32); } }
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 256); } }
        public static DBField IsEnabled { get { return new DBField("IsEnabled", SqlDbType.Char, 1); } }
        /// <summary>
        /// IsEnabled and IsDelete are separate single-character flags.
        /// </summary>
        public static DBField IsDelete { get { return new DBField("IsDelete", SqlDbType.Char, 1); } }
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// AddCompanyID and AddBranchID are distinct columns from CompanyID and BranchID above, so
        /// the two pairs can hold different values.
        /// </summary>
        public static DBField AddCompanyID { get { return new DBField("AddCompanyID", SqlDbType.VarChar, 32); } }
        public static DBField AddBranchID { get { return new DBField("AddBranchID", SqlDbType.VarChar, 32); } }
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }

        #endregion

    }

    #endregion

}
