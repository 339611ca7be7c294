using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_SettingParameter (T_SettingParameter)	
	/// 说明:T_SettingParameter
	/// </summary>
	public static class DFSettingParameter
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_SettingParameter
		/// </summary>
		public static string TableName
		{
			get
			{
				// This string is the table name used in queries.
				return "T_SettingParameter";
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
		
		#region Grade
		/// <summary>
		/// Field Name:Grade
		/// </summary>
		public static DBField Grade
		{
			get
			{
				return new DBField("Grade" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region GroupName
		/// <summary>
		/// Field Name:GroupName
		/// </summary>
		public static DBField GroupName
		{
			get
			{
				return new DBField("GroupName" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region GroupSequence
		/// <summary>
		/// Field Name:GroupSequence
		/// </summary>
		public static DBField GroupSequence
		{
			get
			{
				// GroupSequence and Sequence are Ints. By their names they give an order for
				// groups and for the items within a group.
				return new DBField("GroupSequence" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region Sequence
		/// <summary>
		/// Field Name:Sequence
		/// </summary>
		public static DBField Sequence
		{
			get
			{
				return new DBField("Sequence" , SqlDbType.Int , 4);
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
		
		#region Code
		/// <summary>
		/// Field Name:Code
		/// </summary>
		public static DBField Code
		{
			get
			{
				// Code allows 64 characters, while Name allows 32.
				return new DBField("Code" , SqlDbType.VarChar, 64);
			}
		}
		#endregion
		
		#region InitialValue
		/// <summary>
		/// Field Name:InitialValue
		/// </summary>
		public static DBField InitialValue
		{
			get
			{
				// InitialValue and DefaultValue are stored as text of up to 256 characters,
				// whatever type the setting has.
				return new DBField("InitialValue" , SqlDbType.VarChar, 256);
			}
		}
		#endregion
		
		#region DefaultValue
		/// <summary>
		/// Field Name:DefaultValue
		/// </summary>
		public static DBField DefaultValue
		{
			get
			{
				return new DBField("DefaultValue" , SqlDbType.VarChar, 256);
			}
		}
		#endregion
		
		#region IsHasDefaultValue
		/// <summary>
		/// Field Name:IsHasDefaultValue
		/// </summary>
		public static DBField IsHasDefaultValue
		{
			get
			{
				// This is a one-character flag. It sits next to DefaultValue.
				return new DBField("IsHasDefaultValue" , SqlDbType.Char, 1);
			}
		}
		#endregion
		
		#region IsAllowEmptyValue
		/// <summary>
		/// Field Name:IsAllowEmptyValue
		/// </summary>
		public static DBField IsAllowEmptyValue
		{
			get
			{
				// This is a one-character flag that describes whether an empty value is allowed.
				return new DBField("IsAllowEmptyValue" , SqlDbType.Char, 1);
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
				return new DBField("Remark" , SqlDbType.VarChar, 256);
			}
		}
		#endregion
		
		#region SettingGrade
		/// <summary>
		/// Field Name:SettingGrade
		/// </summary>
		public static DBField SettingGrade
		{
			get
			{
				return new DBField("SettingGrade" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region SettingType
		/// <summary>
		/// Field Name:SettingType
		/// </summary>
		public static DBField SettingType
		{
			get
			{
				return new DBField("SettingType" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region InputType
		/// <summary>
		/// Field Name:InputType
		/// </summary>
		public static DBField InputType
		{
			get
			{
				return new DBField("InputType" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region InputIME
		/// <summary>
		/// Field Name:InputIME
		/// </summary>
		public static DBField InputIME
		{
			get
			{
				return new DBField("InputIME" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region InputRegex
		/// <summary>
		/// Field Name:InputRegex
		/// </summary>
		public static DBField InputRegex
		{
			get
			{
				// InputRegex allows 128 characters. A longer pattern would not fit.
				return new DBField("InputRegex" , SqlDbType.VarChar, 128);
			}
		}
		#endregion
		
		#region InputMaxLength
		/// <summary>
		/// Field Name:InputMaxLength
		/// </summary>
		public static DBField InputMaxLength
		{
			get
			{
				// InputMaxLength is an Int and is stored apart from the value text. The stored
				// value itself is still limited to 256 characters.
				return new DBField("InputMaxLength" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region IsForPlatform
		/// <summary>
		/// Field Name:IsForPlatform
		/// </summary>
		public static DBField IsForPlatform
		{
			get
			{
				// IsForPlatform, IsForCompany, IsForBranch and IsForTeam are separate
				// one-character flags. A row can set more than one of them.
				return new DBField("IsForPlatform" , SqlDbType.Char, 1);
			}
		}
		#endregion
		
		#region IsForCompany
		/// <summary>
		/// Field Name:IsForCompany
		/// </summary>
		public static DBField IsForCompany
		{
			get
			{
				return new DBField("IsForCompany" , SqlDbType.Char, 1);
			}
		}
		#endregion
		
		#region IsForBranch
		/// <summary>
		/// Field Name:IsForBranch
		/// </summary>
		public static DBField IsForBranch
		{
			get
			{
				return new DBField("IsForBranch" , SqlDbType.Char, 1);
			}
		}
		#endregion
		
		#region IsForTeam
		/// <summary>
		/// Field Name:IsForTeam
		/// </summary>
		public static DBField IsForTeam
		{
			get
			{
				return new DBField("IsForTeam" , SqlDbType.Char, 1);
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
