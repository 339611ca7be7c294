/*
 * Customer record made of its own columns, then display fields filled from joined tables (company,
 * branch, region, bank details, contract partner and a nested BusinessPartner), then Phone and
 * Address, which are derived on read. Only DataMember members travel in the contract, so Phone,
 * Address and OldVersion are not sent. Phone and Address are rebuilt on the receiving side from
 * Tel, Mobile, RegionFullName and Street. DeepClone delegates to ModelBase<Customer>.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class Customer : ModelBase<Customer>, IModel
    {
        #region 数据表中的列
        [DataMember]
        public string ID { get; set; }
        #endregion
        [DataMember]
        public string BusinessPartnerID { get; set; }
        [DataMember]
        public string Grade { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string BranchID { get; set; }
        [DataMember]
        public string ContractPartnerID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        [DataMember]
        public string Company { get; set; }
        [DataMember]
        public string Linkman { get; set; }
        [DataMember]
        public string Tel { get; set; }
        [DataMember]
        public string Mobile { get; set; }
        [DataMember]
        public string Fax { get; set; }
        [DataMember]
        public string RegionID { get; set; }
        [DataMember]
        public string Street { get; set; }
        [DataMember]
        public string SettlementType { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public bool IsEnabled { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// Unlike Version, OldVersion carries no DataMember, so it is not part of the serialized
        /// contract.
        /// </summary>
        public int OldVersion { get; set; }
        public Customer DeepClone()
        {
            return ModelBase<Customer>.DeepClone(this);
        }

        #region 外联表的字段
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string BranchName { get; set; }
        [DataMember]
        public string RegionName { get; set; }
        [DataMember]
        public string RegionFullName { get; set; }
        [DataMember]
        public string BankName { get; set; }
        [DataMember]
        public string BankBranch { get; set; }
        [DataMember]
        public string BankAccount { get; set; }
        [DataMember]
        public string BankUserName { get; set; }
        [DataMember]
        public BusinessPartner BusinessPartner { get; set; }
        [DataMember]
        public string ContractPartnerName { get; set; }
        #endregion

        #region 额外的字段
        /// <summary>
        /// Falls back to whichever of Tel and Mobile is set, and joins both with a semicolon when
        /// both are set: Tel "A" and Mobile "B" give "A;B". If Tel is empty it returns Mobile as
        /// is, which may itself be null or empty.
        /// </summary>
        public string Phone
        {
            get
            {
                if (string.IsNullOrEmpty(this.Tel))
                    return this.Mobile;
                else if (string.IsNullOrEmpty(this.Mobile))
                    return this.Tel;
                else
                    return string.Format("{0};{1}", Tel, Mobile);
            }
        }
        /// <summary>
        /// Follows the same pattern as Phone but with a space separator. RegionFullName (from a
        /// joined table) "R" and Street "S" give "R S", and an empty RegionFullName returns Street
        /// unchanged.
        /// </summary>
        public string Address
        {
            get
            {
                if (string.IsNullOrEmpty(this.RegionFullName))
                    return this.Street;
                else if (string.IsNullOrEmpty(this.Street))
                    return this.RegionFullName;
                else
                    return string.Format("{0} {1}", this.RegionFullName, this.Street);
            }
        }
        #endregion
    }
}
