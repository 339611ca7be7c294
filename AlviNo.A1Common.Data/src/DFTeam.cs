using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 车队，简称TEA
    /// 编码规则：TEA-{9位数字}，前缀-2016年11月6日编号09604
    /// </summary>
    public static class DFTeam
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName { get { return "T_Team"; } }

        /// <summary>
        /// 编码
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 业务伙伴ID,PRT
        /// </summary>
        public static DBField BusinessPartnerID { get { return new DBField("BusinessPartnerID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 等级,ASAPZ
        /// </summary>
        public static DBField Grade { get { return new DBField("Grade", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 公司ID
        /// </summary>
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 办事处ID
        /// </summary>
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 名称
        /// </summary>
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 助记码
        /// </summary>
        public static DBField HelpCode { get { return new DBField("HelpCode", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 联系人
        /// </summary>
        public static DBField Linkman { get { return new DBField("Linkman", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 电话
        /// </summary>
        public static DBField Tel { get { return new DBField("Tel", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 备注
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 256); } }
        /// <summary>
        /// 是否合作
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
        /// 添加公司ID
        /// </summary>
        public static DBField AddCompanyID { get { return new DBField("AddCompanyID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 添加办事处ID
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
