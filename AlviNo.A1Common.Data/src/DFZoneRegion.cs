/*
 * Describes the two-column T_ZoneRegion table as DBField values, pairing a ZoneID with a RegionID.
 * The table has no ID or Version column.
 */
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFZoneRegion
    {
		public static string TableName
		{
			get
			{
				return "T_ZoneRegion";
			}
		}

		public static DBField ZoneID
		{
			get
			{
				return new DBField("ZoneID", SqlDbType.VarChar, 32);
			}
		}
		public static DBField RegionID
		{
			get
			{
				return new DBField("RegionID", SqlDbType.VarChar, 32);
			}
		}

    }
}
