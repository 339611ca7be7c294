/*
 * Data contract for one queued short message: sender and receiver numbers, text, business type,
 * scheduling flags, send count and delivery status. It is keyed publicly by FID and copied through
 * the shared ModelBase deep clone.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable]
    public class SMSTask : ModelBase<SMSTask>, IModel
    {
        [DataMember]
        public string FID { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string BranchID { get; set; }
        [DataMember]
        public string Operator { get; set; }
        [DataMember]
        public string Channel { get; set; }
        [DataMember]
        public string AppendID { get; set; }
        [DataMember]
        public string SrcMobile { get; set; }
        [DataMember]
        public string DestMobile { get; set; }
        [DataMember]
        public string Content { get; set; }
        [DataMember]
        public string MsgID { get; set; }
        [DataMember]
        public string SMSBusinessType { get; set; }
        /// <summary>
        /// AddTaskTime is always present; SendTime and ReceiveTime are nullable, so a task not yet
        /// sent or received leaves them null.
        /// </summary>
        [DataMember]
        public DateTime AddTaskTime { get; set; }
        [DataMember]
        public DateTime? SendTime { get; set; }
        [DataMember]
        public DateTime? ReceiveTime { get; set; }
        [DataMember]
        public int SendCount { get; set; }
        [DataMember]
        public bool IsScheduled { get; set; }
        [DataMember]
        public DateTime? PlanSendTime { get; set; }
        [DataMember]
        public bool IsGroupSend { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string StatusDescription { get; set; }

        /// <summary>
        /// IModel.ID is a separate auto-property, not tied to FID: setting one leaves the other
        /// unchanged, and it and both version members are serialized neither way and are visible
        /// only through an IModel cast.
        /// </summary>
        string IModel.ID { get; set; }
        int IModel.Version { get; set; }
        int IModel.OldVersion { get; set; }

        public SMSTask DeepClone()
        {
            return DeepClone(this);
        }
    }
}
