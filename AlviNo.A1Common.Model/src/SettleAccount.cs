/*
 * Holds one settlement bank account of a company or branch as a DataContract record. Bank name,
 * branch, account number and holder are plain strings with no format checks. Name is derived from
 * BankName and is never serialized. OldVersion is also kept out of the contract, and DeepClone
 * copies the record through ModelBase.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// Bank account used for settlement by a company or branch (T_SettleAccount).
    /// </summary>
    [Serializable, DataContract]
    public class SettleAccount : ModelBase<SettleAccount>, IModel
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public string BranchID { get; set; }

        [DataMember]
        public string AccountType { get; set; }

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
        public string AddEmployeeID { get; set; }

        [DataMember]
        public DateTime? AddDateTime { get; set; }

        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// The name look-ups show for the account: its bank (开户行).
        /// </summary>
        public string Name
        {
            // Has no setter and no [DataMember], so it is recomputed on each read and always
            // matches BankName, including null when BankName is null.
            get { return this.BankName; }
        }

        /// <summary>
        /// Has no [DataMember], so it is not carried across serialization and reads 0 on a
        /// deserialized account.
        /// </summary>
        public int OldVersion { get; set; }

        public SettleAccount DeepClone()
        {
            // Passes itself to the DeepClone of ModelBase<SettleAccount>, which returns a
            // SettleAccount.
            return DeepClone(this);
        }
    }
}
