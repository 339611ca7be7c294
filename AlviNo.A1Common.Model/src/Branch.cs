using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 部门
    /// </summary>
    [DataContract]
    [Serializable]
    public class Branch : ModelBase<Branch>, IModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 商业伙伴ID
        /// </summary>
        [DataMember]
        public string BusinessPartnerID { get; set; }

        /// <summary>
        /// 类别 -1 - 部门；0 - 公司；
        /// </summary>
        [DataMember]
        public string Category { get; set; }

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
        /// 名称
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
        /// GPS
        /// </summary>
        [DataMember]
        public string GPS { get; set; }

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
        /// 旧版本号用于告警提示
        /// </summary>
        public int OldVersion
        {
            // OldVersion has no DataMember attribute, so it is not sent between client and server.
            // It is 0 on a freshly received record until local code sets it.
            get;
            set;
        }

        #endregion

        #region DeepClone

        /// <summary>
        /// 返回对象的副本(Deep Copy)
        /// </summary>
        public Branch DeepClone()
        {
            // This is a typed wrapper over the inherited DeepClone. BusinessPartner and
            // BranchLinkList are DataMembers, so the nested partner and the link list are part of
            // the copied graph.
            return DeepClone(this);
        }

        #endregion

        #region 合并列，用于查询

        /// <summary>
        /// 地区名称
        /// </summary>
        [DataMember]
        public string RegionName { get; set; }

        /// <summary>
        /// 地区全名
        /// </summary>
        [DataMember]
        public string RegionFullName { get; set; }

        /// <summary>
        /// 地区地址
        /// </summary>
        public string Address
        {
            // Address is computed from RegionFullName and Street and has no DataMember. It is
            // rebuilt on each side from the transferred fields rather than sent itself.
            get
            {
                // When the region name is null or empty, Street is returned as is, so the result
                // is null when both parts are missing.
                if (string.IsNullOrEmpty(RegionFullName)) { return Street; }
                // When only the street is missing, the region name is returned without a trailing
                // space.
                if (string.IsNullOrEmpty(Street)) { return RegionFullName; }
                // With both parts present they are joined by one space. For example, region "X Y"
                // and street "Z 1" give "X Y Z 1".
                return string.Format("{0} {1}", RegionFullName, Street);
            }
        }

        /// <summary>
        /// 地区地址
        /// </summary>
        public string GridAddress
        {
            // GridAddress follows the same rules as Address but puts the street on its own line,
            // so a grid cell shows the region and the street on two rows.
            get
            {
                if (string.IsNullOrEmpty(RegionFullName)) { return Street; }
                if (string.IsNullOrEmpty(Street)) { return RegionFullName; }
                // The CRLF separator means region "X Y" and street "Z 1" become "X Y\r\nZ 1",
                // which displays as two lines.
                return string.Format("{0}\r\n{1}", RegionFullName, Street);
            }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }

        #endregion

        #region 合并列，用于录入和修改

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
        /// 商业伙伴
        /// </summary>
        [DataMember]
        public BusinessPartner BusinessPartner { get; set; }

        /// <summary>
        /// 部门链接信息
        /// </summary>
        [DataMember]
        public List<BranchLink> BranchLinkList { get; set; }

        #endregion
    }
}
