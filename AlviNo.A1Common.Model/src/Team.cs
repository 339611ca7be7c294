/*
 * Defines a team record exchanged by data contract, scoped by company and branch and linked to a
 * business partner. Alongside the partner's ID, the record also carries the full BusinessPartner
 * object. Bank details and that object are declared after the IModel region but are still
 * DataMembers. Copying goes through ModelBase, and OldVersion is left out of the contract.
 */
using System;
using System.Runtime.Serialization;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable()]
    public class Team : ModelBase<Team>, IModel
    {
        #region IModel 成员

        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string BusinessPartnerID { get; set; }
        [DataMember]
        public string Grade { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string BranchID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        [DataMember]
        public string Linkman { get; set; }
        [DataMember]
        public string Tel { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public bool IsEnabled { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        /// <summary>
        /// AddEmployeeID, AddCompanyID and AddBranchID are kept separately from CompanyID and
        /// BranchID, so they can differ from them.
        /// </summary>
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public string AddCompanyID { get; set; }
        [DataMember]
        public string AddBranchID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        [DataMember]
        public int Version { get; set; }

        #endregion

        #region IModel 成员

        public int OldVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Returns ModelBase&lt;Team&gt;.DeepClone applied to this instance.
        /// </summary>
        public Team DeepClone()
        {
            return ModelBase<Team>.DeepClone(this);
        }

        #endregion

        [DataMember]
        public string BankName { get; set; }

        [DataMember]
        public string BankBranch { get; set; }

        [DataMember]
        public string BankAccount { get; set; }

        [DataMember]
        public string BankUserName { get; set; }

        #region 父表

        /// <summary>
        /// Serialized together with BusinessPartnerID, but nothing here keeps the two in step. It
        /// may be null while the ID is set.
        /// </summary>
        [DataMember]
        public BusinessPartner BusinessPartner { get; set; }
        #endregion
    }
}
