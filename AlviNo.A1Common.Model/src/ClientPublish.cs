/*
 * Holds one published client version for transfer through DataContract serialization: the version
 * appears both as the single number ClientVersion and as four separate parts, and nothing in the
 * class keeps the two in step. DeepClone hands the object to ModelBase to get a copy of the same
 * type.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// A published client version and its release notes (T_ClientPublish).
    /// </summary>
    [Serializable, DataContract]
    public class ClientPublish : ModelBase<ClientPublish>, IModel
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string ClientID { get; set; }

        [DataMember]
        public int ClientVersion { get; set; }

        [DataMember]
        public int MajorVersion { get; set; }

        [DataMember]
        public int MinorVersion { get; set; }

        [DataMember]
        public int InnerVersion { get; set; }

        [DataMember]
        public int ReviseVersion { get; set; }

        [DataMember]
        public DateTime? PublishDate { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IsVisible { get; set; }

        [DataMember]
        public string AddEmployeeID { get; set; }

        [DataMember]
        public DateTime? AddDateTime { get; set; }

        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// Has no [DataMember], so DataContractSerializer neither writes nor reads it, and on a
        /// deserialized object it stays 0 whatever Version holds.
        /// </summary>
        public int OldVersion { get; set; }

        public ClientPublish DeepClone()
        {
            // Passes itself to the DeepClone of ModelBase<ClientPublish>, whose result is already
            // typed ClientPublish, so callers need no cast.
            return DeepClone(this);
        }
    }
}
