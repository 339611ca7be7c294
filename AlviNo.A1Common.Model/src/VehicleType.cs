/*
 * Data contract for a vehicle type with name, help code, remark, creator and version fields.
 * DeepClone hands the instance to ModelBase<VehicleType>.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable,DataContract]
    public class VehicleType : ModelBase<VehicleType>, IModel
    {
        [DataMember]
        public string ID { set; get; }

        [DataMember]
        public string Name { set; get; }

        [DataMember]
        public string HelpCode { set; get; }

        [DataMember]
        public string Remark { set; get; }

        [DataMember]
        public string AddEmployeeID { set; get; }

        [DataMember]
        public DateTime? AddDateTime { set; get; }

        [DataMember]
        public int Version { set; get; }

        /// <summary>
        /// OldVersion has no DataMember attribute, so only Version is part of the contract.
        /// </summary>
        public int OldVersion { set; get; }

        public VehicleType DeepClone()
        {
            return DeepClone(this);
        }
    }
}
