/*
 * Defines a sign record exchanged by data contract, holding a signing person's name, identity
 * number and phone contacts under a company and branch. It has no computed members. It copies
 * itself through ModelBase and keeps an OldVersion that is not serialized.
 */
using System;
using System.Runtime.Serialization;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable()]
    public class Sign : ModelBase<Sign>, IModel
    {
        #region IModel 成员

        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string BranchID { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string SignPerson { get; set; }
        [DataMember]
        public string HelpCode { get; set; }
        [DataMember]
        public string SignPersonIDNumber { get; set; }
        [DataMember]
        public string SignPersonTel { get; set; }
        [DataMember]
        public string SignPersonMobile { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        [DataMember]
        public int Version { get; set; }

        #endregion

        #region IModel 成员

        /// <summary>
        /// OldVersion has no DataMember attribute, so only Version is carried by the contract.
        /// </summary>
        public int OldVersion
        {
            get;
            set;
        }

        public Sign DeepClone()
        {
            return ModelBase<Sign>.DeepClone(this);
        }

        #endregion
    }
}
