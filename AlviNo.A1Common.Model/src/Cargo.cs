/*
 * Data contract for a cargo entry. It holds company and branch IDs, its own code and the sender
 * and receiver codes, name and help code, package and size type, and three decimal prices: per
 * piece, per weight and per volume. It also carries a delete flag, the adding employee and time,
 * and a version pair.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable,DataContract]
    public class Cargo : ModelBase<Cargo>, IModel
    {
        [DataMember]
        public string ID { set; get; }

        [DataMember]
        public string CompanyID { set; get; }

        [DataMember]
        public string BranchID { set; get; }

        [DataMember]
        public string Code { set; get; }
        
        [DataMember]
        public string SenderCode { set; get; }

        [DataMember]
        public string ReceiverCode { set; get; }

        [DataMember]
        public string Name { set; get; }

        [DataMember]
        public string HelpCode { set; get; }

        [DataMember]
        public string Package { set; get; }

        [DataMember]
        public string SizeType { set; get; }

        [DataMember]
        public decimal PriceForPiece { set; get; }

        [DataMember]
        public decimal PriceForWeight { set; get; }

        [DataMember]
        public decimal PriceForVolume { get; set; }
        
        [DataMember]
        public bool IsDelete { set; get; }

        [DataMember]
        public string AddEmployeeID { set; get; }

        [DataMember]
        public DateTime? AddDateTime { set; get; }

        [DataMember]
        public int Version { set; get; }

        /// <summary>
        /// OldVersion has no DataMember attribute, so only Version is part of the data contract and
        /// OldVersion stays with this instance.
        /// </summary>
        public int OldVersion { set; get; }

        /// <summary>
        /// Passes this instance to the DeepClone overload that ModelBase&lt;Cargo&gt; provides and
        /// returns its result typed as Cargo.
        /// </summary>
        public Cargo DeepClone()
        {
            return DeepClone(this);
        }
    }
}
