/*
 * Records a receipt transfer of an order from a sending branch to a receiving branch as a data
 * contract. It keeps the receiving operator, the time and a summary, and carries display names for
 * the branches and the operator beside their IDs.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class ReceiptTransfer : ModelBase<ReceiptTransfer>, IModel
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string OrderID { get; set; }
    
        [DataMember]
        public string SendBranchID { get; set; }

        [DataMember]
        public string ReceiveBranchID { get; set; }

        [DataMember]
        public string ReceiveOperator { get; set; }

        /// <summary>
        /// Non-nullable, so a value that was never set serializes as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime ReceiveTime { get; set; }

        [DataMember]
        public string Summary { get; set; }

        int IModel.Version { get; set; }

        int IModel.OldVersion { get; set; }

        public ReceiptTransfer DeepClone()
        {
            return ModelBase<ReceiptTransfer>.DeepClone(this);
        }

        [DataMember]
        public string SendBranchName { get; set; }

        [DataMember]
        public string ReceiveBranchName { get; set; }

        [DataMember]
        public string ReceiveOperatorName { get; set; }
    }
}
