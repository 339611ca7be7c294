/*
 * Describes the T_WinAPrize table through static DBField descriptors, each created fresh on every
 * read. A row follows a prize through three stages, each with a VarChar 32 person column and a
 * DateTime column: release (ReleasePeople, ReleaseTime, with a BeginTime to EndTime publicity
 * window), winning (WinAPrizePeople, WinAPrizeTime) and collection (AwardPeople, AwardTime,
 * AwardRemark). Status, PrizeAction and LinkID are VarChar 32, and Worth holds the prize value as
 * a decimal.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 字段定义类
    /// </summary>
    public static class DFWinAPrize
    {
        /// <summary>
        /// Prize, PrizeRemark and AwardRemark are each limited to 256 characters. Worth uses
        /// Decimal 9, 18, 2, the same precision as the fee columns, so a value of 99.9 is stored as
        /// 99.90. Grade and Worth are declared after Version, but each property is an independent
        /// getter, so their order in this class does not affect the DBField each one returns.
        /// </summary>
        public static string TableName { get { return "T_WinAPrize"; } }

        /// <summary>
        /// 中奖ID
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 发奖人
        /// </summary>
        public static DBField ReleasePeople { get { return new DBField("ReleasePeople", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 公示时间
        /// </summary>
        public static DBField ReleaseTime { get { return new DBField("ReleaseTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 公示开始时间
        /// </summary>
        public static DBField BeginTime { get { return new DBField("BeginTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 公示结束时间
        /// </summary>
        public static DBField EndTime { get { return new DBField("EndTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 获奖人
        /// </summary>
        public static DBField WinAPrizePeople { get { return new DBField("WinAPrizePeople", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 获奖时间 
        /// </summary>
        public static DBField WinAPrizeTime { get { return new DBField("WinAPrizeTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 奖品
        /// </summary>
        public static DBField Prize { get { return new DBField("Prize", SqlDbType.VarChar, 256); } }

        /// <summary>
        /// 奖品备注
        /// </summary>
        public static DBField PrizeRemark { get { return new DBField("PrizeRemark", SqlDbType.VarChar, 256); } }

        /// <summary>
        /// 领奖人
        /// </summary>
        public static DBField AwardPeople { get { return new DBField("AwardPeople", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 领奖时间
        /// </summary>
        public static DBField AwardTime { get { return new DBField("AwardTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 领奖备注
        /// </summary>
        public static DBField AwardRemark { get { return new DBField("AwardRemark", SqlDbType.VarChar, 256); } }

        /// <summary>
        /// 奖品领取状态
        /// </summary>
        public static DBField Status { get { return new DBField("Status", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 奖品动作
        /// </summary>
        public static DBField PrizeAction { get { return new DBField("PrizeAction", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 联动ID
        /// </summary>
        public static DBField LinkID { get { return new DBField("LinkID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }

        /// <summary>
        /// 获奖人等级
        /// </summary>
        public static DBField Grade { get { return new DBField("Grade", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 获奖价值
        /// </summary>
        public static DBField Worth { get { return new DBField("Worth", SqlDbType.Decimal, 9, 18, 2); } }
    }
}
