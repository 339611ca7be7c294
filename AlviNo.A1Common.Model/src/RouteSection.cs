/*
 * Sums up one section of a delivery route for a sending or receiving branch. A section is either
 * the group of direct-delivery tasks or the tasks bound for one branch. Each Calc method filters a
 * task list by IsDirectDelivery and branch IDs, sets its totals to zero and adds order quantities
 * and per-task fees into the properties. The Nullable wrappers show the same totals with zero
 * turned into null. Name, FullName and IsBehalf read through Route and BaseRoute, so
 * IsDirectDelivery, BranchID and the routes must be set before the Calc methods or names are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 路由部分
    /// </summary>
    [Serializable]
    public class RouteSection : CheckBase
    {
        /// <summary>
        /// Selects which filter the Calc methods use and which form Name and FullName take.
        /// </summary>
        public bool IsDirectDelivery { get; set; }

        /// <summary>
        /// 收货方简称
        /// </summary>
        public string CompanyID { get; set; }
        /// <summary>
        /// The key the Calc methods match against each task's NextBranchID (sender side) or
        /// BranchID (receiver side).
        /// </summary>
        public string BranchID { get; set; }
        /// <summary>
        /// 基础路由
        /// </summary>
        public Route BaseRoute { get; set; }
        /// <summary>
        /// 路由
        /// </summary>
        public Route Route { get; set; }

        /// <summary>
        /// For a non-direct section this reads Route.BranchName, so Route must be set. A direct
        /// section never touches Route.
        /// </summary>
        public string Name
        {
            get
            {
                return this.IsDirectDelivery ? "直送" : this.Route.BranchName;
            }
        }

        /// <summary>
        /// BaseRoute must be set in both cases, and Route too when the section is not direct. For
        /// example, base "A" and route "B" give "[A]-&gt;[B]".
        /// </summary>
        public string FullName
        {
            get
            {
                return this.IsDirectDelivery ? string.Format("[{0}]直送", this.BaseRoute.BranchName) : string.Format("[{0}]->[{1}]", this.BaseRoute.BranchName, this.Route.BranchName);
            }
        }
        /// <summary>
        /// 总单数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 总件数
        /// </summary>
        public int CargoPiece { get; set; }
        /// <summary>
        /// 重量(KG)
        /// </summary>
        public decimal CargoWeight { get; set; }
        /// <summary>
        /// 重量（吨）
        /// </summary>
        public Decimal CargoWeightForTon
        {
            // Weight is stored only in kilograms, and this converts both ways: 2500 kg reads as
            // 2.5, and setting 2.5 stores 2500.
            get { return CargoWeight / 1000M; }
            set { CargoWeight = value * 1000M; }
        }
        /// <summary>
        /// 体积合计
        /// </summary>
        public decimal CargoVolume { get; set; }

        /// <summary>
        /// 到付款合计
        /// </summary>
        public decimal ArriveFee {get;set;}

        /// <summary>
        /// 代收货款合计
        /// </summary>
        public decimal CODAmount {get;set;}
        /// <summary>
        /// 运费合计
        /// </summary>
        public decimal CarriageFee {get;set;}
        /// <summary>
        /// 卸货费合计
        /// </summary>
        public decimal LandingFee { get; set; }
        /// <summary>
        /// 中转费合计
        /// </summary>
        public decimal TransferFee { get; set; }
        /// <summary>
        /// 短驳费合计
        /// </summary>
        public decimal ShortFee { get; set; }

        /// <summary>
        /// 送货费合计
        /// </summary>
        public decimal DeliveryFee { get; set; }

        /// <summary>
        /// 是否代提
        /// </summary>
        public bool IsBehalf
        {
            // Without a Route the flag reads false. The setter does nothing unless both Route and
            // BaseRoute exist, and then it writes through to Route.
            get { return this.Route == null ? false : this.Route.IsBehalf; }
            set { if (this.Route == null || this.BaseRoute == null) return; this.Route.IsBehalf = value; }
        }

        /// <summary>
        /// Totals built by the Calc methods from each task's IsBehalf_T, IsBehalf_F and
        /// IsBehalf_TAmount.
        /// </summary>
        public int IsBehalf_TCount { get; set; }
        public int IsBehalf_FCount { get; set; }
        public decimal IsBehalf_TAmount { get; set; }


        #region NullableHelper
        /// <summary>
        /// In every wrapper, zero reads as null and null writes as zero. Setting 0 and reading it
        /// back gives null, and the backing total is never left unset.
        /// </summary>
        public int? NullableCount
        {
            get { return Count == 0 ? (int?)null : Count; }
            set { this.Count = value ?? 0; }
        }
        public int? NullableCargoPiece
        {
            get { return CargoPiece == 0 ? (int?)null : CargoPiece; }
            set { this.CargoPiece = value ?? 0; }
        }
        public decimal? NullableCargoWeight
        {
            get { return CargoWeight == 0M ? (decimal?)null : CargoWeight; }
            set { this.CargoWeight = value ?? 0M; }
        }
        public decimal? NullableCargoWeightForTon
        {
            // Goes through the ton property, so a null or zero here sets CargoWeight to 0 kg.
            get { return CargoWeightForTon == 0M ? (decimal?)null : CargoWeightForTon; }
            set { this.CargoWeightForTon = value ?? 0M; }
        }
        public decimal? NullableCargoVolume
        {
            get { return CargoVolume == 0M ? (decimal?)null : CargoVolume; }
            set { this.CargoVolume = value ?? 0M; }
        }
        public decimal? NullableArriveFee
        {
            get { return ArriveFee == 0M ? (decimal?)null : ArriveFee; }
            set { this.ArriveFee = value ?? 0M; }
        }
        public decimal? NullableCODAmount
        {
            get { return CODAmount == 0M ? (decimal?)null : CODAmount; }
            set { this.CODAmount = value ?? 0M; }
        }
        public decimal? NullableCarriageFee
        {
            get { return CarriageFee == 0M ? (decimal?)null : CarriageFee; }
            set { this.CarriageFee = value ?? 0M; }
        }
        public decimal? NullableLandingFee
        {
            get { return LandingFee == 0M ? (decimal?)null : LandingFee; }
            set { this.LandingFee = value ?? 0M; }
        }
        public decimal? NullableTransferFee
        {
            get { return TransferFee == 0M ? (decimal?)null : TransferFee; }
            set { this.TransferFee = value ?? 0M; }
        }
        public decimal? NullableShortFee
        {
            get { return ShortFee == 0M ? (decimal?)null : ShortFee; }
            set { this.ShortFee = value ?? 0M; }
        }
        public decimal? NullableDeliveryFee
        {
            get { return DeliveryFee == 0M ? (decimal?)null : DeliveryFee; }
            set { this.DeliveryFee = value ?? 0M; }
        }
        public int? NullableIsBehalf_TCount
        {
            get { return IsBehalf_TCount == 0 ? (int?)null : IsBehalf_TCount; }
            set { this.IsBehalf_TCount = value ?? 0; }
        }
        public int? NullableIsBehalf_FCount
        {
            get { return IsBehalf_FCount == 0 ? (int?)null : IsBehalf_FCount; }
            set { this.IsBehalf_FCount = value ?? 0; }
        }
        public decimal? NullableIsBehalf_TAmount
        {
            get { return IsBehalf_TAmount == 0M ? (decimal?)null : IsBehalf_TAmount; }
            set { this.IsBehalf_TAmount = value ?? 0M; }
        }
        #endregion

        #region CalcHelper
        /// <summary>
        /// Rebuilds every total for the sending side from the tasks that belong to this section.
        /// </summary>
        public void CalcForSender(IList<Task> listTask)
        {
            IEnumerable<Task> sectionTasks = null;
            // A direct section takes every direct-delivery task in the list whatever its branch.
            // Any other section takes only the non-direct tasks whose NextBranchID equals this
            // BranchID.
            if (this.IsDirectDelivery)
            {
                sectionTasks = listTask.Where(p => p.IsDirectDelivery);
            }
            else
            {
                sectionTasks = listTask.Where(p => p.NextBranchID == this.BranchID && !p.IsDirectDelivery);
            }

            // Totals start from zero, so calling this again with the same list gives the same
            // result instead of doubling. The filter is lazy, but it reads only IsDirectDelivery
            // and BranchID, so resetting the totals does not change which tasks it picks.
            this.Count = 0;
            this.CargoPiece = 0;
            this.CargoWeight = 0M;
            this.CargoVolume = 0M;
            this.ArriveFee = 0M;
            this.CODAmount = 0M;
            this.CarriageFee = 0M;
            this.LandingFee = 0M;
            this.TransferFee = 0M;
            this.ShortFee = 0M;
            this.DeliveryFee = 0M;
            this.IsBehalf_TCount = 0;
            this.IsBehalf_FCount = 0;
            this.IsBehalf_TAmount = 0M;

            // Count grows by one per matching task. For example, two tasks whose orders hold 3 and
            // 5 pieces give Count 2 and CargoPiece 8.
            foreach (Task task in sectionTasks)
            {
                this.Count++;
                // Quantities, ArriveFee and CODAmount come from each task's Order, so every
                // matching task needs a non-null Order. The other fees come from the task itself.
                this.CargoPiece += task.Order.CargoPiece;
                this.CargoWeight += task.Order.CargoWeight;
                this.CargoVolume += task.Order.CargoVolume;
                this.ArriveFee += task.Order.ArriveFee;
                this.CODAmount += task.Order.CODAmount;
                this.CarriageFee += task.CarriageFee;
                this.LandingFee += task.LandingFee;
                this.TransferFee += task.TransferFee;
                this.ShortFee += task.ShortFee;
                this.DeliveryFee += task.DeliveryFee;
                this.IsBehalf_TCount += task.IsBehalf_T;
                this.IsBehalf_FCount += task.IsBehalf_F;
                this.IsBehalf_TAmount += task.IsBehalf_TAmount;
            }
        }
        /// <summary>
        /// Uses the same task selection as CalcForSender, but refreshes only the handling fees and
        /// IsBehalf totals.
        /// </summary>
        public void CalcFeeForSender(IList<Task> listTask)
        {
            IEnumerable<Task> sectionTasks = null;
            if (this.IsDirectDelivery)
            {
                sectionTasks = listTask.Where(p => p.IsDirectDelivery);
            }
            else
            {
                sectionTasks = listTask.Where(p => p.NextBranchID == this.BranchID && !p.IsDirectDelivery);
            }

            // Count, cargo quantities, ArriveFee, CODAmount and CarriageFee are not reset here, so
            // they keep whatever an earlier calculation set.
            this.LandingFee = 0M;
            this.TransferFee = 0M;
            this.ShortFee = 0M;
            this.DeliveryFee = 0M;
            this.IsBehalf_TCount = 0;
            this.IsBehalf_FCount = 0;
            this.IsBehalf_TAmount = 0M;

            foreach (Task task in sectionTasks)
            {
                this.LandingFee += task.LandingFee;
                this.TransferFee += task.TransferFee;
                this.ShortFee += task.ShortFee;
                this.DeliveryFee += task.DeliveryFee;
                this.IsBehalf_TCount += task.IsBehalf_T;
                this.IsBehalf_FCount += task.IsBehalf_F;
                this.IsBehalf_TAmount += task.IsBehalf_TAmount;
            }
        }
        /// <summary>
        /// Rebuilds every total for the receiving side. It adds the same order and task values as
        /// CalcForSender but selects tasks by a different rule.
        /// </summary>
        public void CalcForReceiver(IList<Task> listTask)
        {
            IEnumerable<Task> sectionTasks = null;
            // Matches on the task's own BranchID and ignores IsDirectDelivery, so a direct section
            // is filtered by branch like any other.
            sectionTasks = listTask.Where(p => p.BranchID == this.BranchID);

            // Zeroing first makes repeated calls give the same totals, as in CalcForSender.
            this.Count = 0;
            this.CargoPiece = 0;
            this.CargoWeight = 0;
            this.CargoVolume = 0;
            this.ArriveFee = 0;
            this.CODAmount = 0;
            this.CarriageFee = 0;
            this.LandingFee = 0;
            this.TransferFee = 0;
            this.ShortFee = 0;
            this.DeliveryFee = 0;
            this.IsBehalf_TCount = 0;
            this.IsBehalf_FCount = 0;
            this.IsBehalf_TAmount = 0M;

            foreach (Task task in sectionTasks)
            {
                this.Count++;
                this.CargoPiece += task.Order.CargoPiece;
                this.CargoWeight += task.Order.CargoWeight;
                this.CargoVolume += task.Order.CargoVolume;
                this.ArriveFee += task.Order.ArriveFee;
                this.CODAmount += task.Order.CODAmount;
                this.CarriageFee += task.CarriageFee;
                this.LandingFee += task.LandingFee;
                this.TransferFee += task.TransferFee;
                this.ShortFee += task.ShortFee;
                this.DeliveryFee += task.DeliveryFee;
                this.IsBehalf_TCount += task.IsBehalf_T;
                this.IsBehalf_FCount += task.IsBehalf_F;
                this.IsBehalf_TAmount += task.IsBehalf_TAmount;
            }
        }
        #endregion
    }
}
