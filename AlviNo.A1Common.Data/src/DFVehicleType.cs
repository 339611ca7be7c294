/*
 * Describes the T_VehicleType table with its name and seven column descriptors, each a new DBField
 * per read; Remark here is VarChar 32, far narrower than the 256 used for Remark in DFDepartment,
 * DFRewardDesign and DFVehicle.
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

    public static class DFVehicleType
    {

        #region DbFields

        public static string TableName { get { return "T_VehicleType"; } }

        /// <summary>
        /// ID matches the VarChar 32 shape of DFVehicle.TypeID.
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }
        public static DBField HelpCode { get { return new DBField("HelpCode", SqlDbType.VarChar, 32); } }
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 32); } }
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }

        #endregion

    }

    #endregion

}
