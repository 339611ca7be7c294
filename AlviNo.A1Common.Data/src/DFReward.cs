using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_Reward (T_Reward)	
	/// 说明:T_Reward
	/// </summary>
	public static class DFReward
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_Reward
		/// </summary>
		public static string TableName
		{
			get
			{
				// This string is the table name used in queries.
				return "T_Reward";
			}
		}
		#endregion

		#region Table Fields

		#region ID
		/// <summary>
		/// Field Name:ID
		/// </summary>
		public static DBField ID
		{
			get
			{
				return new DBField("ID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region IsEnabled
		/// <summary>
		/// Field Name:IsEnabled
		/// </summary>
		public static DBField IsEnabled
		{
			get
			{
				// IsEnabled is a one-character flag.
				return new DBField("IsEnabled" , SqlDbType.Char, 1);
			}
		}
		#endregion
		
		#region DesignID
		/// <summary>
		/// Field Name:DesignID
		/// </summary>
		public static DBField DesignID
		{
			get
			{
				// DesignID uses the same 32-character size as the IDs in the other tables.
				return new DBField("DesignID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Version
		/// <summary>
		/// Field Name:Version
		/// </summary>
		public static DBField Version
		{
			get
			{
				return new DBField("Version" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#endregion
	}
}
