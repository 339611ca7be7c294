/*
 * Describes the T_Customer table as a set of static column descriptors, each built fresh by its
 * getter from a name, a SqlDbType and a size. The columns that point to other records
 * (BusinessPartnerID, CompanyID, BranchID, ContractPartnerID, RegionID, AddEmployeeID) are VarChar
 * 32, the same width as this table's own ID. That width lets any such key fit without truncation.
 * Street at 64 and Remark at 256 are the only text columns wider than 32. Nothing is cached or
 * shared, so every read of a property returns an independent DBField.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 字段定义类
    /// </summary>
    public static class DFCustomer
    {
        /// <summary>
        /// IsEnabled and IsDelete are Char 1, so each flag holds exactly one character. AddDateTime
        /// passes no size because DateTime has a fixed width. Company (a name) and CompanyID (a
        /// key) are separate columns, both limited to 32 characters. A value longer than its
        /// declared size, such as a 40-character company name, does not fit the column as declared
        /// here.
        /// </summary>
        public static string TableName { get { return "T_Customer"; } }

        /// <summary>
        /// ID
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 企业
        /// </summary>
        public static DBField BusinessPartnerID { get { return new DBField("BusinessPartnerID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 级别：非合作
        /// </summary>
        public static DBField Grade { get { return new DBField("Grade", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 单位
        /// </summary>
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 发展机构
        /// </summary>
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 合同
        /// </summary>
        public static DBField ContractPartnerID { get { return new DBField("ContractPartnerID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 客户名称
        /// </summary>
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 助记码
        /// </summary>
        public static DBField HelpCode { get { return new DBField("HelpCode", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 单位名称
        /// </summary>
        public static DBField Company { get { return new DBField("Company", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 联系人
        /// </summary>
        public static DBField Linkman { get { return new DBField("Linkman", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 电话
        /// </summary>
        public static DBField Tel { get { return new DBField("Tel", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 手机
        /// </summary>
        public static DBField Mobile { get { return new DBField("Mobile", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 传真
        /// </summary>
        public static DBField Fax { get { return new DBField("Fax", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 地区
        /// </summary>
        public static DBField RegionID { get { return new DBField("RegionID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 街道
        /// </summary>
        public static DBField Street { get { return new DBField("Street", SqlDbType.VarChar, 64); } }

        /// <summary>
        /// 结算方式：发货结算
        /// </summary>
        public static DBField SettlementType { get { return new DBField("SettlementType", SqlDbType.VarChar, 32); } }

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
        /// 添加员工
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
