/*
 * Data contract for one unread message held for an employee, with the other party, the text and a
 * system message flag, copied through the shared ModelBase deep clone.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable]
    public class EmployeeMessageUnread : ModelBase<EmployeeMessageUnread>, IModel
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string MessageID { get; set; }
        /// <summary>
        /// 发送给
        /// </summary>
        [DataMember]
        public string EmployeeID { get; set; }
        /// <summary>
        /// 发送给对方
        /// </summary>
        [DataMember]
        public string OppositeEmployeeID { get; set; }
        [DataMember]
        public string Content { get; set; }
        [DataMember]
        public bool IsSystemMessage { get; set; }
        [DataMember]
        public string SystemMessageID { get; set; }
        /// <summary>
        /// 收到消息时间
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime { get; set; }

        /// <summary>
        /// Version and OldVersion are implemented explicitly and carry no DataMember, so they are
        /// reachable only through an IModel reference and are never serialized.
        /// </summary>
        int IModel.Version { get; set; }
        int IModel.OldVersion { get; set; }

        public EmployeeMessageUnread DeepClone()
        {
            return DeepClone(this);
        }
    }
}
