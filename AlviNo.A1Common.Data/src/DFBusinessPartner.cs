using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 业务伙伴，简称PRT
    /// 编码规则：PRT-{9位数字}，前缀-2016年11月6日编号09601
    /// </summary>
    public static class DFBusinessPartner
    {
        /// <summary>
        /// 数据表名
        /// </summary>
       public static string TableName{get{return "T_BusinessPartner";}}

        /// <summary>
        /// 编码,前缀PRT-
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 类别,客户/供应商/货代公司/承运商/其他. 置空
        /// </summary>
        public static DBField Category { get { return new DBField("Category", SqlDbType.VarChar, 32); } }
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
        /// 公开等级,置空
        /// </summary>
        public static DBField PublicGrade { get { return new DBField("PublicGrade", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 关联ID
        /// </summary>
        public static DBField LinkID { get { return new DBField("LinkID", SqlDbType.VarChar, 32); } }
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
        public static DBField Tel { get { return new DBField("Tel", SqlDbType.VarChar, 64); } }
        /// <summary>
        /// 手机
        /// </summary>
        public static DBField Mobile { get { return new DBField("Mobile", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 传真
        /// </summary>
        public static DBField Fax { get { return new DBField("Fax", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 国/市区域
        /// </summary>
        public static DBField RegionID { get { return new DBField("RegionID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 街道
        /// </summary>
        public static DBField Street { get { return new DBField("Street", SqlDbType.VarChar, 64); } }
        /// <summary>
        /// 银行名称
        /// </summary>
        public static DBField BankName { get { return new DBField("BankName", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 银行支行
        /// </summary>
        public static DBField BankBranch { get { return new DBField("BankBranch", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 银行帐号
        /// </summary>
        public static DBField BankAccount { get { return new DBField("BankAccount", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 银行用户名
        /// </summary>
        public static DBField BankUserName { get { return new DBField("BankUserName", SqlDbType.VarChar, 32); } }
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
        /// 添加时间
        /// </summary>
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
