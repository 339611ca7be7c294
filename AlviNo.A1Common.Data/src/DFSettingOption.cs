/*
 * Describes the T_SettingOption table as DBField values. Each getter returns a new DBField built
 * from a column's name, SqlDbType and size, and the class keeps no state.
 */
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFSettingOption
    {
		public static string TableName
		{
			get
			{
				return "T_SettingOption";
			}
		}

		public static DBField ID
		{
			get
			{
				return new DBField("ID", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Grade
		{
			get
			{
				return new DBField("Grade", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Code
		{
			get
			{
				return new DBField("Code", SqlDbType.VarChar, 64);
			}
		}
		public static DBField Sequence
		{
			get
			{
				// Sequence is an Int of size 4 and is the only numeric column, since this class
				// has no Version column.
				return new DBField("Sequence", SqlDbType.Int, 4);
			}
		}
		public static DBField Text
		{
			get
			{
				return new DBField("Text", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Value
		{
			get
			{
				// Value allows 256, while Text allows 32 and Code allows 64.
				return new DBField("Value", SqlDbType.VarChar, 256);
			}
		}
        /// <summary>参数设置等级</summary>
		public static DBField SettingGrade
		{
			get
			{
				return new DBField("SettingGrade", SqlDbType.VarChar, 32);
			}
		}

    }
}
