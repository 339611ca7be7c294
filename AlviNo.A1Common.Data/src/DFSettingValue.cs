/*
 * Describes the T_SettingValue table as DBField values, each getter returning a new DBField for
 * one column. A row ties a Code to a Value, with CompanyID, BranchID and TeamID columns for scope
 * and one Char flag per level. Code and Value have the same lengths, 64 and 256, as in
 * DFSettingOption.
 */
using System;
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFSettingValue
    {
		public static string TableName
		{
			get
			{
				return "T_SettingValue";
			}
		}

		public static DBField ID
		{
			get
			{
				return new DBField("ID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>设置等级</summary>
		public static DBField Grade
		{
			get
			{
				return new DBField("Grade", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>参数代字</summary>
		public static DBField Code
		{
			get
			{
				return new DBField("Code", SqlDbType.VarChar, 64);
			}
		}
        /// <summary>公司Id</summary>
		public static DBField CompanyID
		{
			get
			{
				return new DBField("CompanyID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>网点Id</summary>
		public static DBField BranchID
		{
			get
			{
				return new DBField("BranchID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>班组Id</summary>
		public static DBField TeamID
		{
			get
			{
				return new DBField("TeamID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>是否使用系统默认值</summary>
		public static DBField IsUseDefaultValue
		{
			get
			{
				// IsUseDefaultValue and IsCustomValue are separate one-character flags. This class
				// does not state how they combine with Value.
				return new DBField("IsUseDefaultValue", SqlDbType.Char, 1);
			}
		}
        /// <summary>是否启用自定值</summary>
		public static DBField IsCustomValue
		{
			get
			{
				return new DBField("IsCustomValue", SqlDbType.Char, 1);
			}
		}
        /// <summary>参数值</summary>
		public static DBField Value
		{
			get
			{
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
        /// <summary>是否为平台参数设置</summary>
		public static DBField IsForPlatform
		{
			get
			{
				// IsForPlatform, IsForCompany, IsForBranch and IsForTeam are four independent Char
				// columns. Nothing in this class limits a row to one of them.
				return new DBField("IsForPlatform", SqlDbType.Char, 1);
			}
		}
        /// <summary>是否为公司参数设置</summary>
		public static DBField IsForCompany
		{
			get
			{
				return new DBField("IsForCompany", SqlDbType.Char, 1);
			}
		}
        /// <summary>是否为网点参数设置</summary>
		public static DBField IsForBranch
		{
			get
			{
				return new DBField("IsForBranch", SqlDbType.Char, 1);
			}
		}
        /// <summary>是否为班组参数设置</summary>
		public static DBField IsForTeam
		{
			get
			{
				return new DBField("IsForTeam", SqlDbType.Char, 1);
			}
		}
        /// <summary>修改人</summary>
		public static DBField ModifyEmployeeID
		{
			get
			{
				// The table has a modifier column and a modify time column, but no add columns
				// such as those in DFSender.
				return new DBField("ModifyEmployeeID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>修改日期</summary>
		public static DBField ModifyDateTime
		{
			get
			{
				return new DBField("ModifyDateTime", SqlDbType.DateTime);
			}
		}
        /// <summary>版本号</summary>
		public static DBField Version
		{
			get
			{
				return new DBField("Version", SqlDbType.Int, 4);
			}
		}

    }
}
