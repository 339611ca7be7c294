/*
 * Records a request to change a task's fees. Four fees are each held as an original and an
 * expected value. A send side and a receive side each carry a branch, employee, time and lock
 * flag. The two lock status properties turn these flags into display text and are not data
 * members. Display names for the branches and employees, and the related Task, travel alongside
 * the IDs.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable,DataContract]
    public class TaskFeeModify : ModelBase<TaskFeeModify>, IModel
    {
        [DataMember]
        public string SendBranchName { get; set; }

        [DataMember]
        public string SendEmployeeName { get; set; }

        [DataMember]
        public string ReceiveBranchName { get; set; }
        
        [DataMember]
        public string ReceiveEmployeeName { get; set; }
        
        [DataMember]
        public Task CurrentTask { set; get; } 
   
        /// <summary>
        /// Maps IsSendLock to the confirmed or unconfirmed text. The value is computed on each read
        /// and is left out of the data contract.
        /// </summary>
        public string SendLockStatus
        {
            get
            {
                if (IsSendLock)
                    return "确认"; 
                else
                    return "未确认"; 
            } 
        }

        /// <summary>
        /// Same mapping as SendLockStatus, applied to IsReceiveLock.
        /// </summary>
        public string ReceiveLockStatus
        {
            get
            {
                if (IsReceiveLock)
                    return "确认";
                else
                    return "未确认";
            } 
        }

        [DataMember]
        public string ID { set; get; }
        [DataMember]
        public string OrderID { set; get; }
        [DataMember]
        public string TripID { set; get; }
        [DataMember]
        public string TaskID { set; get; }
        /// <summary>
        /// The Original and Expectative fields come in pairs for the landing, transfer, short and
        /// delivery fees.
        /// </summary>
        [DataMember]
        public decimal OriginalLandingFee { set; get; }
        [DataMember]
        public decimal OriginalTransferFee { set; get; }
        [DataMember]
        public decimal OriginalShortFee { set; get; }
        [DataMember]
        public decimal OriginalDeliveryFee { set; get; }
        [DataMember]
        public decimal ExpectativeLandingFee { set; get; }
        [DataMember]
        public decimal ExpectativeTransferFee { set; get; }
        [DataMember]
        public decimal ExpectativeShortFee { set; get; }
        [DataMember]
        public decimal ExpectativeDeliveryFee { set; get; }
        [DataMember]
        public string SendBranchID { set; get; }
        /// <summary>
        /// SendDateTime is non-nullable, while ReceiveDateTime is nullable, so a record can exist
        /// with no receive time.
        /// </summary>
        [DataMember]
        public DateTime SendDateTime { set; get; }
        [DataMember]
        public string SendEmployeeID { set; get; }
        [DataMember]
        public bool IsSendLock { set; get; }
        [DataMember]
        public string ReceiveBranchID { set; get; }
        [DataMember]
        public DateTime? ReceiveDateTime { set; get; }
        [DataMember]
        public string ReceiveEmployeeID { set; get; }
        [DataMember]
        public bool IsReceiveLock { set; get; }
        [DataMember]
        public string Status { set; get; }
        [DataMember]
        public string Remark { set; get; }
        [DataMember]
        public int Version { set; get; }

        /// <summary>
        /// OldVersion has no DataMember attribute, so only Version is serialized by the data
        /// contract.
        /// </summary>
        public int OldVersion { set; get; }

        public TaskFeeModify DeepClone()
        {
            return DeepClone(this);
        }
    }
}
