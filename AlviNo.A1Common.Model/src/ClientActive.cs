/*
 * Serializable data contract holding a client's last activity time and whether it confirmed the
 * system notice.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable]
    public class ClientActive
    {
        [DataMember]
        public DateTime LastActiveDateTime { get; set; }
        [DataMember]
        public bool IsConfirmSystemNotice { get; set; }
    }
}
