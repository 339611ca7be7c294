/*
 * Defines one reconciliation detail row, which links an order to a journal account entry by serial
 * number. It exposes the related JournalAccount and Order objects for display. Several computed
 * properties read through those objects and yield null or 0 when the object is absent. Version and
 * OldVersion are implemented explicitly, so they are reachable only through IModel and are not
 * serialized.
 */
using System;
using System.Runtime.Serialization;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Common.Model
{
	[DataContract]
    [Serializable()]
	public class ReconciliationOrderDetails : ModelBase<ReconciliationOrderDetails>,IModel
	{
	    #region IModel 成员

	    [DataMember] 
	    public string ID { get; set; }
	    [DataMember] 
	    public string ReconciliationOrderID { get; set; }
	    [DataMember] 
	    public string JournalAccountSeriaNumber { get; set; }

	    #endregion

        #region IModel 成员

        /// <summary>
        /// Explicit, non-DataMember implementations, so code holding this type directly cannot see
        /// them. Their values are not carried by the data contract.
        /// </summary>
        int IModel.Version
        {
            get;
            set;
        }
        int IModel.OldVersion
        {
            get;
            set;
        }

        public ReconciliationOrderDetails DeepClone()
        {
            return ModelBase<ReconciliationOrderDetails>.DeepClone(this);
        }

	    #endregion

        #region 关联表

        [DataMember]
        public JournalAccount JournalAccount { get; set; }

        [DataMember]
        public string RouteDescription { get; set; }

        /// <summary>
        /// Treats an amount of 0 as "no value", so the getter returns null for 0 or when
        /// JournalAccount is missing. The setter stores null as 0 and does nothing if
        /// JournalAccount is null. Setting 0 and reading back therefore gives null.
        /// </summary>
        public decimal? NullableVerificationAmount
        {
            get
            {
                if (JournalAccount != null)
                {
                    if (JournalAccount.VerificationAmount == 0)
                    {
                        return null;
                    }
                    return JournalAccount.VerificationAmount;
                }
                return null;
            }
            set
            {
                if (JournalAccount != null)
                {
                    JournalAccount.VerificationAmount = value ?? 0;
                }
            }
        }

        [DataMember]
        public decimal ZFAmount { get; set; }

        [DataMember]
        public Order Order { get; set; }

        /// <summary>
        /// This getter and the two cargo getters below return 0 when Order is null. A zero here can
        /// mean either no order or a real zero.
        /// </summary>
        public int OrderCargoPiece
        {
            get
            {
                if (Order != null)
                {
                    return Order.CargoPiece;
                }
                return 0;
            }
        }
        public decimal OrderCargoWeight
        {
            get
            {
                if (Order != null)
                {
                    return Order.CargoWeight;
                }
                return 0;
            }
        }

        public decimal OrderCargoVolume
        {
            get
            {
                if (Order != null)
                {
                    return Order.CargoVolume;
                }
                return 0;
            }
        }
        #endregion
    }
}
