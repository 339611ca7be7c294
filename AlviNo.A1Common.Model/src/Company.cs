/*
 * Holds one company record as a data contract: the properties marked DataMember travel through
 * data-contract serialization, and OldVersion and the computed Address do not. Next to the
 * company's own columns it carries region names, employee names and linked BusinessPartner and
 * Employee objects for display. It implements IModel, so callers can use it through ID, Version
 * and OldVersion alone.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable, DataContract]
    public class Company : ModelBase<Company>, IModel
    {
        #region Basic Attribute

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string BusinessPartnerID { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string HelpCode { get; set; }

        [DataMember]
        public string Linkman { get; set; }

        [DataMember]
        public string Tel { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string RegionID { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string GPS { get; set; }

        [DataMember]
        public string BankName { get; set; }

        [DataMember]
        public string BankBranch { get; set; }

        [DataMember]
        public string BankAccount { get; set; }

        [DataMember]
        public string BankUserName { get; set; }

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
        /// Has no DataMember, so a copy made through data-contract serialization gets 0 here,
        /// whatever the sender held.
        /// </summary>
        public int OldVersion { get; set; }

        public Company DeepClone()
        {
            // Passes this instance to the one-argument DeepClone overload and returns what that
            // gives back.
            return DeepClone(this);
        }

        #endregion

        [DataMember]
        public string RegionName { get; set; }

        [DataMember]
        public string RegionFullName { get; set; }

        public string Address
        {
            // Joins the two parts with one space and drops the space when either part is missing.
            // For example, "A区" and "1号" give "A区 1号", and an empty RegionFullName returns Street
            // as it is, which may be null.
            get
            {
                if (string.IsNullOrEmpty(RegionFullName))
                    return Street;
                else if (string.IsNullOrEmpty(Street))
                    return RegionFullName;
                else
                    return string.Format("{0} {1}", RegionFullName, Street);
            }
        }

        [DataMember]
        public BusinessPartner BusinessPartner { get; set; }

        [DataMember]
        public string EmployeeName { get; set; }

        [DataMember]
        public string EmployeeRealName { get; set; }

        [DataMember]
        public string EmployeeLoginName { get; set; }

        [DataMember]
        public Employee Employee { get; set; }
    }
}
