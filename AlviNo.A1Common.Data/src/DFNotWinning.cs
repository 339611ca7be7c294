/*
 * Describes the columns of the T_NotWinning table as DBField values. Each getter builds a new
 * DBField from a column name, SqlDbType and size on every call. TableName returns a fixed string,
 * and the class holds no state, so members can be read in any order.
 */
using System;
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFNotWinning
    {
		public static string TableName
		{
			get
			{
				return "T_NotWinning";
			}
		}

        /// <summary>主键Id</summary>
		public static DBField ID
		{
			get
			{
				return new DBField("ID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>发布人</summary>
		public static DBField ReleasePeople
		{
			get
			{
				return new DBField("ReleasePeople", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>发布时间</summary>
		public static DBField ReleaseTime
		{
			get
			{
				return new DBField("ReleaseTime", SqlDbType.DateTime);
			}
		}
        /// <summary>奖品</summary>
		public static DBField Prize
		{
			get
			{
				// Prize and Remark both allow 256, well above the 32 allowed for the identifier
				// and person columns.
				return new DBField("Prize", SqlDbType.VarChar, 256);
			}
		}
        /// <summary>起始时间</summary>
		public static DBField BeginTime
		{
			get
			{
				// BeginTime and EndTime are separate DateTime columns. Nothing in this class
				// relates one to the other.
				return new DBField("BeginTime", SqlDbType.DateTime);
			}
		}
        /// <summary>结束时间</summary>
		public static DBField EndTime
		{
			get
			{
				return new DBField("EndTime", SqlDbType.DateTime);
			}
		}
        /// <summary>兑奖方式</summary>
		public static DBField PrizeAction
		{
			get
			{
				// PrizeAction and Grade are VarChar of length 32, with no fixed values set here.
				return new DBField("PrizeAction", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>等级</summary>
		public static DBField Grade
		{
			get
			{
				return new DBField("Grade", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>所属公司Id</summary>
		public static DBField CompanyID
		{
			get
			{
				return new DBField("CompanyID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>备注</summary>
		public static DBField Remark
		{
			get
			{
				return new DBField("Remark", SqlDbType.VarChar, 256);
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
        /// <summary>价值</summary>
		public static DBField Worth
		{
			get
			{
				// Worth uses the same 9, 18, 2 decimal arguments as the amount columns of the
				// other table classes.
				return new DBField("Worth", SqlDbType.Decimal, 9, 18, 2);
			}
		}

    }
}
