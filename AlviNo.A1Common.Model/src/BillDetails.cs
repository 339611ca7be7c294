/*
 * Carries one bill line between client and server: the line's own columns, plus a nested
 * JournalAccount and a ZFAmount sum, travel in the data contract. UnVerificationAmount is worked
 * out from the nested JournalAccount and VerificationAmount. The Nullable* properties wrap the
 * decimal and date values so that zero or DateTime.MinValue reads as null, and a null written back
 * stores zero. DeepClone hands the copy to ModelBase<BillDetails>.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class BillDetails : ModelBase<BillDetails>, IModel
    {
        #region 数据表中的列
        [DataMember]
        public string ID { get; set; }
        #endregion
        [DataMember]
        public string BillID { get; set; }
        [DataMember]
        public string JournalAccountSeriaNumber { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public decimal Amount { get; set; }
        [DataMember]
        public decimal VerificationAmount { get; set; }
        [DataMember]
        public decimal ThisTimeVerificationAmount { get; set; }
        [DataMember]
        public string Remark { get; set; }

        #region Sum集计
        [DataMember]
        public JournalAccount JournalAccount { get; set; }
        [DataMember]
        public decimal ZFAmount { get; set; }
        #endregion
        /// <summary>
        /// Not a DataMember, so it is recomputed wherever the object is read. Both branches yield
        /// JournalAccount.Amount minus VerificationAmount: 500 and 120 give 380, and 500 and 0 give
        /// 500. It is 0 when there is no JournalAccount. It uses the journal account's Amount, not
        /// this line's Amount.
        /// </summary>
        public decimal UnVerificationAmount
        {
            get
            {
                if (JournalAccount != null)
                {
                    if (this.VerificationAmount == 0)
                        return this.JournalAccount.Amount;
                    else
                        return this.JournalAccount.Amount - this.VerificationAmount;
                }
                else
                    return 0;
            }
        }
        #region 为了能让表单上的GridEX取此对象的属性而提供的属性
        /// <summary>
        /// Zero and null collapse here: a stored 0 reads back as null, and assigning null stores 0,
        /// so a real zero amount cannot be told apart from a blank cell.
        /// </summary>
        public decimal? NullableAmount
        {
            get
            {
                if (this.Amount == 0)
                    return null;
                else
                    return this.Amount;
            }
            set
            {
                this.Amount = value == null ? 0 : value.Value;
            }
        }
        public decimal? NullableJournalAccountAmount
        {
            get
            {
                if (this.JournalAccount != null)
                {
                    if (this.JournalAccount.Amount == 0)
                        return null;
                    else
                        return this.JournalAccount.Amount;
                }
                else
                    return null;
            }
            // When JournalAccount is null, the assigned value is dropped without any error.
            set
            {
                if (this.JournalAccount != null)
                {
                    this.JournalAccount.Amount = value == null ? 0 : value.Value;
                }
            }
        }
        public decimal? NullableVerificationAmount
        {
            get
            {
                if (this.VerificationAmount == 0)
                    return null;
                else
                    return this.VerificationAmount;
            }
            set
            {
                this.VerificationAmount = value == null ? 0 : value.Value;
            }
        }
        /// <summary>
        /// Read-only because UnVerificationAmount is derived. A result of 0, either when
        /// VerificationAmount equals the journal amount or when there is no journal account, shows
        /// as null.
        /// </summary>
        public decimal? NullableUnVerificationAmount
        {
            get
            {
                if (this.UnVerificationAmount == 0)
                    return null;
                else
                    return this.UnVerificationAmount;
            }
        }

        public decimal? NullableThisTimeVerificationAmount
        {
            get
            {
                if (this.ThisTimeVerificationAmount == 0)
                    return null;
                else
                    return this.ThisTimeVerificationAmount;
            }
            set
            {
                this.ThisTimeVerificationAmount = value == null ? 0 : value.Value;
            }
        }
        public DateTime? NullableJournalAccountBusinessDate
        {
            get
            {
                if (this.JournalAccount != null) 
                {
                    DateTime? businessDate = this.JournalAccount.BusinessDate;
                    // DateTime.MinValue is treated as an unset date. The result is null when there
                    // is no journal account, when its BusinessDate is null, or when it holds
                    // MinValue.
                    if (businessDate != null && businessDate == DateTime.MinValue)
                        return null;
                    else
                        return this.JournalAccount.BusinessDate;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion
        /// <summary>
        /// These are explicit IModel implementations without DataMember. They are reachable only
        /// through an IModel reference, and a data-contract serializer leaves them out.
        /// </summary>
        int IModel.Version { get; set; }
        int IModel.OldVersion { get; set; }
        public BillDetails DeepClone()
        {
            return ModelBase<BillDetails>.DeepClone(this);
        }
    }
}
