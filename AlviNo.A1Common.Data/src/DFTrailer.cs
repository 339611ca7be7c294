/*
 * Describes the T_Trailer table as static DBField descriptors built anew on each read. A trailer
 * belongs to a company, a branch and a team, all held as VarChar 32 IDs. Separately,
 * AddEmployeeID, AddCompanyID and AddBranchID record who entered the row and the company and
 * branch that person belonged to. The table also holds weight and cargo-box measurements, plus the
 * same enable and delete flags and Version column used by the other tables here.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 字段定义类
    /// </summary>
    public static class DFTrailer
    {
        /// <summary>
        /// Weight and WeightCapacity use Decimal 9, 18, 6, which leaves six decimal places and 12
        /// integer digits. BoxLong, BoxWide and BoxHigh use 9, 18, 2, so a box length in metres
        /// keeps centimetre steps, such as 9.60. Changing the scale in only one of these places
        /// makes a stored value differ from what the caller sent. IsEnabled and IsDelete are Char
        /// 1.
        /// </summary>
        public static string TableName { get { return "T_Trailer"; } }

        /// <summary>
        /// ID
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 等级
        /// </summary>
        public static DBField Grade { get { return new DBField("Grade", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 单位
        /// </summary>
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 机构
        /// </summary>
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 车队
        /// </summary>
        public static DBField TeamID { get { return new DBField("TeamID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 名称
        /// </summary>
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 助记码
        /// </summary>
        public static DBField HelpCode { get { return new DBField("HelpCode", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 车身颜色
        /// </summary>
        public static DBField BodyColor { get { return new DBField("BodyColor", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 自重
        /// </summary>
        public static DBField Weight { get { return new DBField("Weight", SqlDbType.Decimal, 9, 18, 6); } }

        /// <summary>
        /// 承重
        /// </summary>
        public static DBField WeightCapacity { get { return new DBField("WeightCapacity", SqlDbType.Decimal, 9, 18, 6); } }

        /// <summary>
        /// 货箱长度:米
        /// </summary>
        public static DBField BoxLong { get { return new DBField("BoxLong", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 货箱宽度:米
        /// </summary>
        public static DBField BoxWide { get { return new DBField("BoxWide", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 货箱高度:米
        /// </summary>
        public static DBField BoxHigh { get { return new DBField("BoxHigh", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 备注
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 256); } }

        /// <summary>
        /// 是否启用
        /// </summary>
        public static DBField IsEnabled { get { return new DBField("IsEnabled", SqlDbType.Char, 1); } }

        /// <summary>
        /// 是否删除
        /// </summary>
        public static DBField IsDelete { get { return new DBField("IsDelete", SqlDbType.Char, 1); } }

        /// <summary>
        /// 添加员工ID
        /// </summary>
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 录入人单位
        /// </summary>
        public static DBField AddCompanyID { get { return new DBField("AddCompanyID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 录入人机构
        /// </summary>
        public static DBField AddBranchID { get { return new DBField("AddBranchID", SqlDbType.VarChar, 32); } }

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
