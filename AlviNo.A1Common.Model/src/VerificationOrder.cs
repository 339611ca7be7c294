/*
 * Carries one verification bill header as a data contract. Each DataMember property is serialized,
 * OldVersion stays local, and DeepClone goes through the generic ModelBase base.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// Verification (write-off) bill header; its lines are VerificationOrderDetails.
    /// </summary>
    [Serializable, DataContract]
    public class VerificationOrder : ModelBase<VerificationOrder>, IModel
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string VerificationOrderNum { get; set; }

        /// <summary>
        /// BillDate, AccountDeadline and InputTime are nullable, so a header can be serialized with
        /// none of these dates set.
        /// </summary>
        [DataMember]
        public DateTime? BillDate { get; set; }

        /// <summary>
        /// VerificationType and Status are plain strings; nothing in this class limits their
        /// values.
        /// </summary>
        [DataMember]
        public string VerificationType { get; set; }

        [DataMember]
        public string VerificationUnitID1 { get; set; }

        [DataMember]
        public string VerificationUnitID2 { get; set; }

        [DataMember]
        public DateTime? AccountDeadline { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string InputOperator { get; set; }

        [DataMember]
        public DateTime? InputTime { get; set; }

        [DataMember]
        public string BranchID { get; set; }

        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public string Summary { get; set; }

        /// <summary>
        /// Unlike OldVersion, this value crosses the contract, so a header read back from it has
        /// OldVersion at 0.
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// Not a DataMember, so it is not sent across the contract.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Independent copy made through ModelBase.
        /// </summary>
        public VerificationOrder DeepClone()
        {
            // The result is typed VerificationOrder because the base class is
            // ModelBase<VerificationOrder>.
            return DeepClone(this);
        }
    }
}
