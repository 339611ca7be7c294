using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 获奖，简称PZW
    /// 编码规则：2017年4月1日创建，编码09604
    /// </summary>
    public static class DFRewardWin
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName { get { return "T_RewardWin"; } }
        /// <summary>
        /// 编码，PZW
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 员工编码，EMP
        /// </summary>
        public static DBField EmployeeID { get { return new DBField("EmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 设计编码，GNZ
        /// </summary>
        public static DBField DesignID { get { return new DBField("DesignID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 奖励编码，JLZ
        /// </summary>
        public static DBField PrizeID { get { return new DBField("PrizeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 是否兑现
        /// </summary>
        public static DBField IsProvide { get { return new DBField("IsProvide", SqlDbType.Char, 1); } }
        /// <summary>
        /// 兑现员工ID
        /// </summary>
        public static DBField ProvideEmployeeID { get { return new DBField("ProvideEmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 兑现时间
        /// </summary>
        public static DBField ProvideDateTime { get { return new DBField("ProvideDateTime", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 添加员工ID
        /// </summary>
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 添加时间
        /// </summary>
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
