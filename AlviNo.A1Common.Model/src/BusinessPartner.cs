using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 商业伙伴
    /// </summary>
    [DataContract]
    [Serializable]
    public class BusinessPartner : ModelBase<BusinessPartner>, IModel
    {
        #region 非数据库表中项，用于查询

        /// <summary>
        /// 地址全名
        /// </summary>
        [DataMember]
        public string RegionFullName { get; set; }

        /// <summary>
        /// 公司
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }

        #endregion

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 类别 -1 - 部门；0 - 公司；1 - 客户；2 - 供应商；3 - 竞争商；4 - 个人；
        /// </summary>
        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// 等级 -1 - 部门；0 - 公司；1 - A Class Customer；客户专用；2 - B Class Customer；客户专用；3 - C Class Customer；客户专用；
        /// </summary>
        [DataMember]
        public string Grade { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }

        /// <summary>
        /// 公共级别 -1 - 自身商户资料；0 - 不共享商业伙伴；1 - 共享商业伙伴；
        /// </summary>
        [DataMember]
        public string PublicGrade { get; set; }

        /// <summary>
        /// 链接ID
        /// </summary>
        [DataMember]
        public string LinkID { get; set; }

        /// <summary>
        /// 全称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        [DataMember]
        public string HelpCode { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        public string Linkman { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        public string Tel { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [DataMember]
        public string Mobile { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        [DataMember]
        public string Fax { get; set; }

        /// <summary>
        /// 地区ID
        /// </summary>
        [DataMember]
        public string RegionID { get; set; }

        /// <summary>
        /// 部门地址
        /// </summary>
        [DataMember]
        public string Street { get; set; }

        /// <summary>
        /// 开户行
        /// </summary>
        [DataMember]
        public string BankName { get; set; }

        /// <summary>
        /// 银行支行
        /// </summary>
        [DataMember]
        public string BankBranch { get; set; }

        /// <summary>
        /// 银行账户
        /// </summary>
        [DataMember]
        public string BankAccount { get; set; }

        /// <summary>
        /// 银行账户名
        /// </summary>
        [DataMember]
        public string BankUserName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        [DataMember]
        public bool IsDelete { get; set; }

        /// <summary>
        /// 添加员工ID
        /// </summary>
        [DataMember]
        public string AddEmployeeID { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime { get; set; }

        #region 版本号/数据校验

        /// <summary>
        /// 版本号，用于校验
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// 旧版本号，用于告警提示
        /// </summary>
        public int OldVersion { get; set; }

        #endregion

        #region DeepClone

        /// <summary>
        /// 返回对象的副本(Deep Copy)
        /// </summary>
        public BusinessPartner DeepClone()
        {
            // This is a typed wrapper over the inherited DeepClone. RegionFullName, CompanyName
            // and BranchName are query-only fields, but they are DataMembers and are copied like
            // stored fields.
            return DeepClone(this);
        }

        #endregion
    }
}
