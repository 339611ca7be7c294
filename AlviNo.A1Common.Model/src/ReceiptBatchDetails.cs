/*
 * One batch line linking a bill (BillID) to an order (OrderID). Everything after those two columns
 * is display data filled from joined tables: sender and receiver details, cargo summary, receipt
 * state, signer and pick-up type. Version travels in the contract but OldVersion does not.
 * DeepClone delegates to ModelBase<ReceiptBatchDetails>.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class ReceiptBatchDetails : ModelBase<ReceiptBatchDetails>, IModel
    {
        #region 数据表中的列
        [DataMember]
        public string ID { get; set; }
        #endregion
        [DataMember]
        public string BillID { get; set; }
        [DataMember]
        public string OrderID { get; set; }
        [DataMember]
        public int Version { get; set; }
        public int OldVersion { get; set; }
        public ReceiptBatchDetails DeepClone()
        {
            return ModelBase<ReceiptBatchDetails>.DeepClone(this);
        }

        #region 外联表的字段
        [DataMember]
        public string ContractCustomerName { get; set; }
        [DataMember]
        public DateTime? BusinessDate { get; set; }
        [DataMember]
        public string BeginBranchName { get; set; }
        /// <summary>
        /// The receipt type arrives both as this int code and as ReceiptTypeDescription text. The
        /// two are set independently, so nothing in this class keeps them in step.
        /// </summary>
        [DataMember]
        public int ReceiptType { get; set; }
        [DataMember]
        public string ReceiptCustom { get; set; }
        [DataMember]
        public string ReceiptTypeDescription { get; set; }
        [DataMember]
        public string ReceiptStatus { get; set; }
        [DataMember]
        public string SenderTel { get; set; }
        [DataMember]
        public string SenderMobile { get; set; }
        [DataMember]
        public string SenderName { get; set; }
        [DataMember]
        public string ReceiverRegionFullName { get; set; }
        /// <summary>
        /// Grid* members are strings already formatted for grid columns, including the cargo
        /// figures, so the class does no formatting of its own. The separate Tel, Mobile and Name
        /// fields are carried alongside them.
        /// </summary>
        [DataMember]
        public string GridSender_Name_Phone { get; set; }
        [DataMember]
        public string ReceiverTel { get; set; }
        [DataMember]
        public string ReceiverMobile { get; set; }
        [DataMember]
        public string ReceiverName { get; set; }
        [DataMember]
        public string GridReceiver_Name_Phone { get; set; }
        [DataMember]
        public string GridCargoName { get; set; }
        [DataMember]
        public string GridCargoPackage { get; set; }
        [DataMember]
        public string GridCargoSizeType { get; set; }
        [DataMember]
        public string GridCargoPiece { get; set; }
        [DataMember]
        public string GridCargoWeight { get; set; }
        [DataMember]
        public string GridCargoVolume { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public string SignPerson { get; set; }
        [DataMember]
        public string PickUpType { get; set; }
        #endregion
    }
}
