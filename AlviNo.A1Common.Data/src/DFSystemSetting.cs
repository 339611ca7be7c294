using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_SystemSetting (T_SystemSetting)	
	/// 说明:T_SystemSetting
	/// </summary>
	public static class DFSystemSetting
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_SystemSetting
		/// </summary>
		public static string TableName
		{
			get
			{
				// This string is the table name used in queries.
				return "T_SystemSetting";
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
		
		#region Name
		/// <summary>
		/// Field Name:Name
		/// </summary>
		public static DBField Name
		{
			get
			{
				return new DBField("Name" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Remark
		/// <summary>
		/// Field Name:Remark
		/// </summary>
		public static DBField Remark
		{
			get
			{
				// The remark, disabled and notice text fields each allow 1000 characters, which is
				// longer than in the other tables.
				return new DBField("Remark" , SqlDbType.VarChar, 1000);
			}
		}
		#endregion
		
		#region OnlineTimeout
		/// <summary>
		/// Field Name:OnlineTimeout
		/// </summary>
		public static DBField OnlineTimeout
		{
			get
			{
				// OnlineTimeout is a 4-byte Int. Its unit is set by the code that reads it.
				return new DBField("OnlineTimeout" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region IsDisabled
		/// <summary>
		/// Field Name:IsDisabled
		/// </summary>
		public static DBField IsDisabled
		{
			get
			{
				// This is a one-character flag. DisabledDateTime and DisabledRemark sit next to
				// it.
				return new DBField("IsDisabled" , SqlDbType.Char, 1);
			}
		}
		#endregion
		
		#region DisabledDateTime
		/// <summary>
		/// Field Name:DisabledDateTime
		/// </summary>
		public static DBField DisabledDateTime
		{
			get
			{
				return new DBField("DisabledDateTime" , SqlDbType.DateTime);
			}
		}
		#endregion
		
		#region DisabledRemark
		/// <summary>
		/// Field Name:DisabledRemark
		/// </summary>
		public static DBField DisabledRemark
		{
			get
			{
				return new DBField("DisabledRemark" , SqlDbType.VarChar, 1000);
			}
		}
		#endregion
		
		#region DisabledFormat
		/// <summary>
		/// Field Name:DisabledFormat
		/// </summary>
		public static DBField DisabledFormat
		{
			get
			{
				return new DBField("DisabledFormat" , SqlDbType.VarChar, 1000);
			}
		}
		#endregion
		
		#region NoticeName
		/// <summary>
		/// Field Name:NoticeName
		/// </summary>
		public static DBField NoticeName
		{
			get
			{
				return new DBField("NoticeName" , SqlDbType.VarChar, 1000);
			}
		}
		#endregion
		
		#region NoticeFormat
		/// <summary>
		/// Field Name:NoticeFormat
		/// </summary>
		public static DBField NoticeFormat
		{
			get
			{
				return new DBField("NoticeFormat" , SqlDbType.VarChar, 1000);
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
