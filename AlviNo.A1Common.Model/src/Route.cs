/*
 * Models one stop of a trip: either a branch, or, when Sequence is 0, the direct-delivery case
 * with no branch. FillFrom copies the trip's identity fields in. Calc totals the cargo and fees of
 * the tasks belonging to this stop, and the Nullable properties present those totals with zero
 * shown as null. OriginalRoute holds an earlier copy so HasChangedSequence and HasChangedIsBehalf
 * can report edits. The totals, BaseName and the computed views have no DataMember and are not
 * carried in the data contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class Route : ModelBase<Route>, IModel
    {
        [DataMember]
        public string BranchName { get; set; }
        [DataMember]
        public string BranchAddress { get; set; }
        [DataMember]
        public string NextBranchName { get; set; }

        /// <summary>
        /// A stop with Sequence 0 has no branch address, so this returns null there and
        /// BranchAddress otherwise.
        /// </summary>
        public string Address { get { return Sequence == 0 ? null : BranchAddress; } }

        /// <summary>
        /// Copies only the trip's ID, category, business date, team, vehicle and trailer, and
        /// leaves every other field of this route as it was.
        /// </summary>
        public void FillFrom(Trip trip)
        {
            this.TripID = trip.ID;
            this.TripCategory = trip.Category;
            this.TripBusinessDate = trip.BusinessDate;
            this.TripTeamID = trip.TeamID;
            this.TripVehicleID = trip.VehicleID;
            this.TripTrailerID = trip.TrailerID;
        }

        public string BaseName { get; set; }

        /// <summary>
        /// For Sequence 0 this is a fixed label instead of BranchName, matching the direct-delivery
        /// case in Calc.
        /// </summary>
        public string Name { get { return (Sequence == 0 ? "直送" : BranchName); } }
        
        public string FullName
        {
            get
            {
                // Example: with BaseName "A", BranchName "B" and Sequence 2 this gives "[A]->[B]".
                // With Sequence 0 it gives BaseName in brackets followed by the same fixed label
                // as Name.
                return Sequence == 0 ? string.Format("[{0}]直送", BaseName) : string.Format("[{0}]->[{1}]", BaseName, BranchName);
            }
        }

        /// <summary>
        /// Totals filled by Calc; they have no DataMember, so they are not part of the data
        /// contract.
        /// </summary>
        public int Count { get; set; }
        public int CargoPiece { get; set; }
        public decimal CargoWeight { get; set; }
        public decimal CargoVolume { get; set; }
        /// <summary>
        /// 到付款
        /// </summary>
        public decimal ArriveFee { get; set; }
        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal CODAmount { get; set; }
        /// <summary>
        /// 直送费
        /// </summary>
        public decimal CarriageFee { get; set; }
        /// <summary>
        /// 落地费
        /// </summary>
        public decimal LandingFee { get; set; }
        /// <summary>
        /// 中转费
        /// </summary>
        public decimal TransferFee { get; set; }
        /// <summary>
        /// 短途运费
        /// </summary>
        public decimal ShortFee { get; set; }
        /// <summary>
        /// 送货费
        /// </summary>
        public decimal DeliveryFee { get; set; }
        /// <summary>
        /// 代付金额
        /// </summary>
        public decimal IsBehalf_TAmount { get; set; }

        /// <summary>
        /// Earlier snapshot that the HasChanged properties compare against; while it is null,
        /// neither of them reports a change.
        /// </summary>
        [DataMember]
        public Route OriginalRoute { get; set; }
        
        /// <summary>
        /// Reading maps 0 to null and writing maps null to 0, so a stored zero and a null look the
        /// same. Example: set 5 and read 5; set 0 and read null. Every Nullable property below
        /// follows this pattern.
        /// </summary>
        public int? NullableCount
        {
            get { return 0.Equals(Count) ? (int?)null : Count; }
            set { Count = value ?? 0; }
        }

        public int? NullableCargoPiece
        {
            get { return 0.Equals(CargoPiece) ? (int?)null : CargoPiece; }
            set { CargoPiece = value ?? 0; }
        }

        public decimal? NullableCargoWeight
        {
            get { return CargoWeight == 0 ? (decimal?)null : CargoWeight; }
            set { CargoWeight = value ?? 0; }
        }

        public decimal? NullableCargoVolume
        {
            get { return CargoVolume == 0 ? (decimal?)null : CargoVolume; }
            set { CargoVolume = value ?? 0; }
        }

        public decimal? NullableArriveFee
        {
            get { return ArriveFee == 0 ? (decimal?)null : ArriveFee; }
            set { ArriveFee = value ?? 0; }
        }

        public decimal? NullableCODAmount
        {
            get { return CODAmount == 0 ? (decimal?)null : CODAmount; }
            set { CODAmount = value ?? 0; }
        }

        public decimal? NullableCarriageFee
        {
            get { return CarriageFee == 0 ? (decimal?)null : CarriageFee; }
            set { CarriageFee = value ?? 0; }
        }

        public decimal? NullableLandingFee
        {
            get { return LandingFee == 0 ? (decimal?)null : LandingFee; }
            set { LandingFee = value ?? 0; }
        }

        public decimal? NullableTransferFee
        {
            get { return TransferFee == 0 ? (decimal?)null : TransferFee; }
            set { TransferFee = value ?? 0; }
        }

        public decimal? NullableShortFee
        {
            get { return ShortFee == 0 ? (decimal?)null : ShortFee; }
            set { ShortFee = value ?? 0; }
        }

        public decimal? NullableDeliveryFee
        {
            get { return DeliveryFee == 0 ? (decimal?)null : DeliveryFee; }
            set { DeliveryFee = value ?? 0; }
        }

        public decimal? NullableIsBehalf_TAmount
        {
            get { return IsBehalf_TAmount == 0 ? (decimal?)null : IsBehalf_TAmount; }
            set { IsBehalf_TAmount = value ?? 0; }
        }

        public bool HasChangedSequence { get { return OriginalRoute != null && OriginalRoute.Sequence != Sequence; } }

        public bool HasChangedIsBehalf { get { return OriginalRoute != null && OriginalRoute.IsBehalf != IsBehalf; } }

        /// <summary>
        /// Totals the tasks that belong to this stop. For Sequence 0 that is every direct-delivery
        /// task; otherwise it is every non-direct task whose NextBranchID equals this BranchID.
        /// Piece, weight, volume, ArriveFee and CODAmount come from each task's Order, and the
        /// other fees come from the task itself. Example: two matching tasks whose orders have
        /// CargoPiece 3 and 5 give Count 2 and CargoPiece 8.
        /// </summary>
        public void Calc(IList<Task> listTask)
        {
            IEnumerable<Task> query = null;
            if (this.Sequence == 0)
            {
                query = listTask.Where(p => p.IsDirectDelivery);
            }
            else
            {
                query = listTask.Where(p => !p.IsDirectDelivery && p.NextBranchID == this.BranchID);
            }        
            
            // Reset first so that calling Calc again does not add onto earlier totals. With no
            // matching task, every total stays 0 and the Nullable views read null.
            Count = 0;
            CargoPiece = 0;
            CargoWeight = 0;
            CargoVolume = 0;
            ArriveFee = 0;
            CODAmount = 0;
            CarriageFee = 0;
            LandingFee = 0;
            TransferFee = 0;
            ShortFee = 0;
            DeliveryFee = 0;
            IsBehalf_TAmount = 0;

            // The Where filter is lazy and runs only here, once per call.
            foreach (var p in query)
            {
                Count += 1;
                CargoPiece += p.Order.CargoPiece;
                CargoWeight += p.Order.CargoWeight;
                CargoVolume += p.Order.CargoVolume;
                ArriveFee += p.Order.ArriveFee;
                CODAmount += p.Order.CODAmount;
                CarriageFee += p.CarriageFee;
                LandingFee += p.LandingFee;
                TransferFee += p.TransferFee;
                ShortFee += p.ShortFee;
                DeliveryFee += p.DeliveryFee;
                IsBehalf_TAmount += p.IsBehalf_TAmount;
            }
        }

        public override string ToString()
        {
            return Name;
        }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        public string TripID { get; set; }

        [DataMember]
        public string TripCategory { get; set; }

        [DataMember]
        public DateTime? TripBusinessDate { get; set; }

        [DataMember]
        public string TripTeamID { get; set; }

        [DataMember]
        public string TripVehicleID { get; set; }

        [DataMember]
        public string TripTrailerID { get; set; }

        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public string BranchID { get; set; }

        [DataMember]
        public string PrevBranchID { get; set; }

        [DataMember]
        public string NextBranchID { get; set; }

        [DataMember]
        public string ArrivalEmployeeID { get; set; }

        [DataMember]
        public DateTime? ArrivalDateTime { get; set; }

        [DataMember]
        public bool IsBehalf { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string AddEmployeeID { get; set; }

        [DataMember]
        public DateTime? AddDateTime { get; set; }

        /// <summary>
        /// Unlike OrderCargo and ReceiptTransfer, Version is public and part of the data contract,
        /// while OldVersion is public but left out of it.
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        public int OldVersion { get; set; }

        public Route DeepClone()
        {
            return ModelBase<Route>.DeepClone(this);
        }
    }
}
