/*
 * Holds one cargo line of an order as a data contract. It records its sequence within the order,
 * the description, the piece count, weight, volume and dimensions with per-unit prices, and who
 * last changed it and when. Only members marked DataMember go into the contract. The two version
 * numbers are explicit IModel members, so they stay outside the contract and can only be reached
 * through an IModel reference.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class OrderCargo : ModelBase<OrderCargo>, IModel
    {
        [DataMember]
        public CargoName RememberingCargoName { get; set; }

        [DataMember]
        public bool RememberingCargoNameExists { get; set; }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Package { get; set; }

        [DataMember]
        public string SizeType { get; set; }

        [DataMember]
        public int Piece { get; set; }

        [DataMember]
        public decimal PriceForPiece { get; set; }

        [DataMember]
        public decimal Weight { get; set; }

        [DataMember]
        public decimal PriceForWeight { get; set; }

        [DataMember]
        public decimal Volume { get; set; }

        [DataMember]
        public decimal PriceForVolume { get; set; }

        [DataMember]
        public decimal Long { get; set; }

        [DataMember]
        public decimal Wide { get; set; }

        [DataMember]
        public decimal High { get; set; }

        [DataMember]
        public string OperatorID { get; set; }

        [DataMember]
        public DateTime? OperateDateTime { get; set; }

        [DataMember]
        public DateTime? OperateDate { get; set; }

        /// <summary>
        /// Explicit implementation, so callers must cast to IModel to read or set this, and it is
        /// not serialized as a data member.
        /// </summary>
        int IModel.Version { get; set; }

        int IModel.OldVersion { get; set; }

        /// <summary>
        /// Typed wrapper, so callers get an OrderCargo back without a cast.
        /// </summary>
        public OrderCargo DeepClone()
        {
            return ModelBase<OrderCargo>.DeepClone(this);
        }
    }
}
