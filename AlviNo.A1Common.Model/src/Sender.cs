/*
 * Data contract for a sender. It holds company and branch IDs, a code, company and contact names,
 * phone numbers, region and street, and audit and version fields. Phone and Address are read-only
 * properties outside the contract. Each joins two stored parts into one display string, falling
 * back to whichever part is present.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable,DataContract]
    public class Sender : ModelBase<Sender>, IModel
    {
        [DataMember]
        public string ID { set; get; }

        [DataMember]
        public string CompanyID { set; get; }

        [DataMember]
        public string BranchID { set; get; }

        [DataMember]
        public string Code { set; get; }

        [DataMember]
        public string Company { set; get; }

        [DataMember]
        public string Linkman { set; get; }

        [DataMember]
        public string Name { set; get; }

        [DataMember]
        public string HelpCode { set; get; }

        [DataMember]
        public string Tel { set; get; }

        [DataMember]
        public string Mobile { set; get; }

        [DataMember]
        public string RegionID { set; get; }

        [DataMember]
        public string Street { set; get; }

        [DataMember]
        public bool IsDelete { set; get; }

        [DataMember]
        public string AddEmployeeID { set; get; }

        [DataMember]
        public DateTime? AddDateTime { set; get; }

        [DataMember]
        public int Version { set; get; }

        /// <summary>
        /// OldVersion has no DataMember attribute, so only Version is part of the contract.
        /// </summary>
        public int OldVersion { set; get; }

        public Sender DeepClone()
        {
            return DeepClone(this);
        }

        [DataMember]
        public string RegionName { set; get; }

        [DataMember]
        public string RegionFullName { set; get; }

        public string Phone
        {
            get
            {
                // Tel is checked first, so when both are empty the result is Mobile as stored,
                // which may be null or empty.
                if (string.IsNullOrEmpty(Tel))
                {
                    return Mobile;
                }
                else if (string.IsNullOrEmpty(Mobile))
                {
                    return Tel;
                }
                else
                {
                    // When both are present they are joined with a semicolon; for example, Tel 123
                    // and Mobile 456 give 123;456.
                    return String.Format("{0};{1}", Tel, Mobile);
                }
            }
        }

        public string Address
        {
            get
            {
                // Same fallback order as Phone, using RegionFullName and Street. When both are
                // present the result is the region, one space, then the street.
                if (string.IsNullOrEmpty(RegionFullName))
                {
                    return Street;
                }
                else if (string.IsNullOrEmpty(Street))
                {
                    return RegionFullName;
                }
                else
                {
                    return String.Format("{0} {1}", RegionFullName, Street);
                }
            }
        }
    }
}
