/*
 * Models one leg of an order's journey through branches: where it sits, where it goes next, which
 * trip or outsourcing carries it, what it costs and which amounts are handled on another's behalf.
 * CreateFrom(Order) builds the first leg at the order's begin branch, and CreateFrom(Task) builds
 * each later leg from the one before it, linking the two through PrevTaskID and NextTaskID and
 * moving the next-branch fields into the new leg's own fields. Stored fees feed computed totals:
 * PayableAmount from the leg's fees, ReceivableAmount from the loaded Order, and filtered
 * IsBehalf_T totals chosen by per-item flags. The HasChanged properties compare the current values
 * with OriginalTask. CalcInTimeLength refreshes the stored in-stock duration only when it is
 * called, and Reset returns a leg to its in-stock state.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// Serializable and DataContract are both applied, but only members marked DataMember take part
    /// in DataContract serialization; the computed grid and total properties have no DataMember and
    /// are recomputed from stored fields when read.
    /// </summary>
    [Serializable, DataContract]
    public class Task : ModelBase<Task>, IModel
    {
        /// <summary>
        /// Both CreateFrom factories fill ID with a new GUID in "N" format, which is 32 hexadecimal
        /// digits without hyphens.
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string PreOrderCategory { get; set; }

        /// <summary>
        /// CreateFrom(Order) does not set Sequence, so the first leg keeps 0, and CreateFrom(Task)
        /// gives each following leg the source's Sequence plus 1, so the third leg in a chain has
        /// 2.
        /// </summary>
        [DataMember]
        public int Sequence { get; set; }

        /// <summary>
        /// CreateFrom(Task) leaves the trip fields empty on the new leg, Reset clears them, and
        /// TripCategory and TripID are also read by TripDescription and IsBehalf_TAmount.
        /// </summary>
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
        public bool IsSendOutGoing { get; set; }

        [DataMember]
        public string OutGoingExternalBranchID { get; set; }

        /// <summary>
        /// HasChangedOutGoingNumber compares this value with the one on OriginalTask.
        /// </summary>
        [DataMember]
        public string OutGoingNumber { get; set; }

        /// <summary>
        /// OutGoingFee always counts in PayableAmount, counts in IsBehalf_TPayableAmount only when
        /// IsBehalfItemOutGoingFee is set, and is not carried into the next leg's CarriageFee.
        /// </summary>
        [DataMember]
        public decimal OutGoingFee { get; set; }

        [DataMember]
        public DateTime? OutGoingDateTime { get; set; }

        [DataMember]
        public string OutGoingReceiptStatus { get; set; }

        [DataMember]
        public DateTime? OutGoingReceiptDateTime { get; set; }

        [DataMember]
        public string OutGoingReceiptOperatorID { get; set; }

        /// <summary>
        /// CreateFrom(Task) copies OrderID and the three Order... fields unchanged, so each leg
        /// made that way carries the same values as the leg it came from.
        /// </summary>
        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public string OrderBeginCompanyID { get; set; }

        [DataMember]
        public string OrderBeginBranchID { get; set; }

        [DataMember]
        public string OrderReceiverRegionID { get; set; }

        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public string BranchID { get; set; }

        /// <summary>
        /// PrevTaskID and NextTaskID link legs in both directions; CreateFrom(Task) sets both
        /// sides, while Reset clears NextTaskID and leaves PrevTaskID and PrevBranchID as they are.
        /// </summary>
        [DataMember]
        public string PrevTaskID { get; set; }

        [DataMember]
        public string PrevBranchID { get; set; }

        [DataMember]
        public string NextTaskID { get; set; }

        /// <summary>
        /// CreateFrom(Task) turns NextBranchID, NextCompanyID and NextWarehouseID into the new
        /// leg's BranchID, CompanyID and WarehouseID, so whatever they hold at that moment, null
        /// included, becomes the new leg's location.
        /// </summary>
        [DataMember]
        public string NextBranchID { get; set; }

        [DataMember]
        public string NextCompanyID { get; set; }

        [DataMember]
        public string NextWarehouseID { get; set; }

        [DataMember]
        public bool IsCollect { get; set; }

        [DataMember]
        public string CollectBranchID { get; set; }

        /// <summary>
        /// WarehouseID comes from the order on the first leg and from the previous leg's
        /// NextWarehouseID on later legs; WarehouseName is copied only in the second case.
        /// </summary>
        [DataMember]
        public string WarehouseID { get; set; }

        /// <summary>
        /// When IsDirectDelivery is set it overrides NextBranchDescription, and in change detection
        /// a change to it suppresses HasChangedNextBranchID and HasChangedIsBehalf.
        /// </summary>
        [DataMember]
        public bool IsDirectDelivery { get; set; }

        /// <summary>
        /// These two flags are set from the order's status text in CreateFrom(Order) and copied
        /// unchanged onto each leg built by CreateFrom(Task).
        /// </summary>
        [DataMember]
        public bool IsNeedGetCODAmount { get; set; }

        [DataMember]
        public bool IsNeedGetArriveFee { get; set; }

        /// <summary>
        /// Each factory computes CarriageFee differently: from the order's totals on the first leg
        /// and from the previous leg's four handling fees on later legs.
        /// </summary>
        [DataMember]
        public decimal CarriageFee { get; set; }

        /// <summary>
        /// LandingFee, TransferFee, ShortFee and DeliveryFee are summed into PayableAmount on this
        /// leg and into CarriageFee of the leg that CreateFrom(Task) builds from it.
        /// </summary>
        [DataMember]
        public decimal LandingFee { get; set; }

        [DataMember]
        public decimal TransferFee { get; set; }

        [DataMember]
        public decimal ShortFee { get; set; }

        [DataMember]
        public decimal DeliveryFee { get; set; }

        /// <summary>
        /// No total in this class reads DriverFee; only NullableDriverFee exposes it, and Reset
        /// zeroes it.
        /// </summary>
        [DataMember]
        public decimal DriverFee { get; set; }

        /// <summary>
        /// The Temporary fees are not DataMembers, so they do not survive DataContract
        /// serialization.
        /// </summary>
        public decimal TemporaryLandingFee { get; set; }

        /// <summary>
        /// Nothing in this class reads or writes the Temporary fees.
        /// </summary>
        public decimal TemporaryTransferFee { get; set; }

        public decimal TemporaryShortFee { get; set; }

        public decimal TemporaryDeliveryFee { get; set; }

        /// <summary>
        /// InEmployeeID and InDateTime are filled from the order on the first leg only;
        /// CreateFrom(Task) leaves them null, so CalcInTimeLength clears the duration on such a leg
        /// until InDateTime is assigned.
        /// </summary>
        [DataMember]
        public string InEmployeeID { get; set; }

        [DataMember]
        public DateTime? InDateTime { get; set; }

        [DataMember]
        public string OutEmployeeID { get; set; }

        [DataMember]
        public DateTime? OutDateTime { get; set; }

        [DataMember]
        public string FeeConfirmStatus { get; set; }

        [DataMember]
        public bool IsFeeModify { get; set; }

        [DataMember]
        public string DriverTurnInOrderStatus { get; set; }

        [DataMember]
        public string DriverTurnInOrderOperatorID { get; set; }

        [DataMember]
        public DateTime? DriverTurnInOrderDateTime { get; set; }

        /// <summary>
        /// IsBehalf is the overall flag, but the IsBehalf_T amounts read only the IsBehalfItem
        /// flags below and never check IsBehalf itself.
        /// </summary>
        [DataMember]
        public bool IsBehalf { get; set; }

        [DataMember]
        public bool IsBehalfItemCODAmount { get; set; }

        [DataMember]
        public bool IsBehalfItemArriveFee { get; set; }

        [DataMember]
        public bool IsBehalfItemLandingFee { get; set; }

        [DataMember]
        public bool IsBehalfItemTransferFee { get; set; }

        [DataMember]
        public bool IsBehalfItemShortFee { get; set; }

        [DataMember]
        public bool IsBehalfItemDeliveryFee { get; set; }

        [DataMember]
        public bool IsBehalfItemOutGoingFee { get; set; }

        /// <summary>
        /// Both factories and Reset set Status to "在库", and CalcInTimeLength keeps a duration only
        /// for "在库" or "配载".
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string AddEmployeeID { get; set; }

        [DataMember]
        public DateTime? AddDateTime { get; set; }

        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// OldVersion is not a DataMember and is lost on DataContract serialization.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// This delegates to the static ModelBase&lt;Task&gt;.DeepClone with this instance as the
        /// source.
        /// </summary>
        public Task DeepClone()
        {
            return ModelBase<Task>.DeepClone(this);
        }

        /// <summary>
        /// A new leg starts with IsSuccess true and the default turn-in and fee-confirm statuses.
        /// The CreateFrom factories depend on these values.
        /// </summary>
        public Task()
        {
            this.IsSuccess = true;
            // Neither factory sets DriverTurnInOrderStatus, so each factory-made leg carries this
            // default.
            this.DriverTurnInOrderStatus = "未缴交";
            // Both factories assign the same FeeConfirmStatus text again, so changing this default
            // alone does not change factory-made legs.
            this.FeeConfirmStatus = "正常";
        }

        /// <summary>
        /// Nothing else in this class reads or changes IsSuccess after the constructor sets it.
        /// </summary>
        [DataMember]
        public bool IsSuccess { get; set; }

        [DataMember]
        public PreOrder PreOrder { get; set; }

        /// <summary>
        /// Order is optional: each member here that reads it checks for null first and falls back
        /// to null, 0 or the leg's own OrderID.
        /// </summary>
        [DataMember]
        public Order Order { get; set; }

        /// <summary>
        /// Only TripDescription reads VehicleName.
        /// </summary>
        [DataMember]
        public string VehicleName { get; set; }

        /// <summary>
        /// The setter discards the value. The text is always rebuilt from TripCategory, VehicleName
        /// and TripID, so the member can still be serialized.
        /// </summary>
        [DataMember]
        public string TripDescription
        {
            get
            {
                // The category part is always present; a null TripCategory yields "运输类型：【】,". With
                // TripCategory "X", no VehicleName and TripID "T1" the result is "运输类型：【X】,关联趟次号：
                // T1".
                string description = "运输类型：【" + this.TripCategory + "】,";
                if (!string.IsNullOrEmpty(this.VehicleName))
                {
                    description += "车牌号：" + this.VehicleName + "，";
                }
                if (!string.IsNullOrEmpty(this.TripID))
                {
                    description += "关联趟次号： " + this.TripID;
                }
                return description;
            }
            set
            { }
        }

        /// <summary>
        /// CreateFrom(Task) copies NextBranchName into the new leg's BranchName, and
        /// NextBranchDescription shows it.
        /// </summary>
        [DataMember]
        public string NextBranchName { get; set; }

        /// <summary>
        /// Neither factory sets PrevBranchName or PrevBranchTel, so until they are assigned,
        /// SenderName and SenderPhone return null at any branch other than the order's begin
        /// branch.
        /// </summary>
        [DataMember]
        public string PrevBranchName { get; set; }

        [DataMember]
        public string PrevBranchTel { get; set; }

        public string SenderName
        {
            get
            {
                if (this.Order != null)
                {
                    // At any branch other than the order's starting branch, the previous branch is
                    // shown as the sender instead of the order's sender.
                    return (this.BranchID != this.Order.BeginBranchID) ? this.PrevBranchName : this.Order.SenderName;
                }
                // Without a loaded Order the sender is reported as null even when PrevBranchName
                // is set.
                return null;
            }
        }
        public string SenderPhone
        {
            get
            {
                if (this.Order != null)
                {
                    // This uses the same branch test as SenderName, so the name and the phone
                    // always come from the same source.
                    return (this.BranchID != this.Order.BeginBranchID) ? this.PrevBranchTel : this.Order.SenderPhone;
                }
                return null;
            }
        }
        /// <summary>
        /// If both parts are empty, this returns whatever SenderPhone holds, which may be null.
        /// </summary>
        public string GridSender_Name_Phone
        {
            get
            {
                // Both checks go through SenderName and SenderPhone, so the Order-based choice is
                // evaluated again on each read. Name "A" with an empty phone gives "A", and name
                // "A" with phone "B" gives "A\r\nB".
                if (string.IsNullOrEmpty(this.SenderName))
                {
                    return this.SenderPhone;
                }
                if (string.IsNullOrEmpty(this.SenderPhone))
                {
                    return this.SenderName;
                }
                return string.Format("{0}\r\n{1}", this.SenderName, this.SenderPhone);
            }
        }

        public string GridBranch_Name_Phone
        {
            get
            {
                // This follows the GridSender_Name_Phone pattern for the leg's own branch; when
                // both parts are empty it returns BranchTel as it is, null or empty.
                if (string.IsNullOrEmpty(this.BranchName))
                {
                    return this.BranchTel;
                }
                if (string.IsNullOrEmpty(this.BranchTel))
                {
                    return this.BranchName;
                }
                return string.Format("{0}\r\n{1}", this.BranchName, this.BranchTel);
            }
        }

        /// <summary>
        /// CreateFrom(Task) fills BranchName from the previous leg's NextBranchName, while
        /// CreateFrom(Order) leaves it null.
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }

        [DataMember]
        public string BranchTel { get; set; }

        [DataMember]
        public string CollectBranchName { get; set; }

        [DataMember]
        public string WarehouseName { get; set; }

        [DataMember]
        public string NextWarehouseName { get; set; }

        /// <summary>
        /// InTimeLength and InTimeLengthString are DataMembers, but only CalcInTimeLength refreshes
        /// them, so a deserialized copy holds the values from the last call made before
        /// serialization.
        /// </summary>
        [DataMember]
        public TimeSpan InTimeLength { get; set; }

        [DataMember]
        public string InTimeLengthString { get; set; }

        [DataMember]
        public string OutGoingExternalBranchName { get; set; }

        /// <summary>
        /// OriginalTask is the baseline for every HasChanged property, and while it is null all of
        /// them return false.
        /// </summary>
        [DataMember]
        public Task OriginalTask { get; set; }

        [DataMember]
        public string TripTeamName { get; set; }

        /// <summary>
        /// NextRoute is not a DataMember, and this class reads only its Sequence.
        /// </summary>
        public Route NextRoute { get; set; }

        public int NextRouteSequence
        {
            get { return this.NextRoute == null ? 0 : this.NextRoute.Sequence; }
        }

        public RouteSection NextRouteSection { get; set; }

        /// <summary>
        /// With NextRoute.Sequence 3 and NextBranchName "B" this gives "3 - B".
        /// </summary>
        public string NextBranchDescription 
        {
            get 
            {
                // Direct delivery is shown with sequence 0 and overrides any NextBranchID.
                if (this.IsDirectDelivery)
                {
                    return "0 - 直送";
                }
                if (string.IsNullOrEmpty(this.NextBranchID))
                {
                    return null;
                }
                // The sequence is 0 when NextRoute is not set.
                return string.Format("{0} - {1}", this.NextRouteSequence, this.NextBranchName); 
            }
        }

        /// <summary>
        /// A leg with sequence 3 yields -3 and sorts ahead of a leg without NextRoute, which yields
        /// 0.
        /// </summary>
        public int DescendingForPlan
        {
            // This is negated so that an ascending sort orders legs by descending route sequence.
            get { return -this.NextRouteSequence; }
        }

        public string GridInDateTime
        {
            get
            {
                // A null InDateTime formats both halves as empty, leaving only the line break.
                return string.Format("{0:yyyy-MM-dd}\r\n{0:HH:mm:ss}", this.InDateTime);
            }
        }

        public string GridOutDateTime
        {
            get
            {
                // This uses the same two-line format as GridInDateTime, so a null OutDateTime also
                // leaves only the line break.
                return string.Format("{0:yyyy-MM-dd}\r\n{0:HH:mm:ss}", this.OutDateTime);
            }
        }

        public string IsDirectDeliveryString
        {
            get
            {
                return this.IsDirectDelivery ? "是" : "否";
            }
        }

        public string IsBehalfString
        {
            get
            {
                return this.IsBehalf ? "是" : "否";
            }
        }

        public string Grid_OrderID_WarehouseName
        {
            get
            {
                // When Order is not loaded, the leg's own OrderID is shown instead.
                return string.Format("{0}\r\n{1}", this.Order != null ? this.Order.ID : this.OrderID, this.WarehouseName);
            }
        }

        public decimal ReceivableAmount
        {
            get
            {
                // With no Order loaded, the receivable amount is 0, so Amount becomes the negated
                // payable amount.
                if (this.Order != null)
                {
                    // The flags IsNeedGetCODAmount, IsNeedGetArriveFee and IsBehalf are not
                    // checked here. For example, COD 100 plus arrive fee 20 gives 120.
                    return this.Order.CODAmount + this.Order.ArriveFee;
                }
                return 0;
            }
        }

        public decimal PayableAmount
        {
            get
            {
                // PayableAmount includes OutGoingFee but not CarriageFee or DriverFee. For
                // example, 20 + 15 + 10 + 5 + 8 gives 58.
                return this.LandingFee + this.TransferFee + this.ShortFee + this.DeliveryFee + this.OutGoingFee;
            }
        }

        public decimal Amount
        {
            get
            {
                // This can be negative. For example, receivable 50 less payable 58 gives -8.
                return this.ReceivableAmount - this.PayableAmount;
            }
        }

        public string IsBehalf_ItemsString
        {
            get
            {
                // Items are added in a fixed order (COD, arrive fee, landing, transfer, short,
                // delivery), and each Append result is passed into the next call as has.
                bool has = false;
                string separator = "、";
                StringBuilder builder = new StringBuilder();
                // IsBehalfItemOutGoingFee is never listed, even though it counts in
                // IsBehalf_TPayableAmount. This returns an empty string when no item is set.
                if (this.IsBehalfItemCODAmount)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "代收货款");
                }
                if (this.IsBehalfItemArriveFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "到付运费");
                }
                if (this.IsBehalfItemLandingFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "落地费");
                }
                if (this.IsBehalfItemTransferFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "中转费");
                }
                if (this.IsBehalfItemShortFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "短驳费");
                }
                if (this.IsBehalfItemDeliveryFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "送货费");
                }
                return builder.ToString();
            }
        }

        public string IsBehalf_ItemsDescription
        {
            get
            {
                // This repeats the item sequence of IsBehalf_ItemsString, so an item added to or
                // removed from one list is not reflected in the other.
                bool has = false;
                string separator = "、";
                StringBuilder builder = new StringBuilder();
                if (this.IsBehalfItemCODAmount)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "代收货款");
                }
                if (this.IsBehalfItemArriveFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "到付运费");
                }
                if (this.IsBehalfItemLandingFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "落地费");
                }
                if (this.IsBehalfItemTransferFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "中转费");
                }
                if (this.IsBehalfItemShortFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "短驳费");
                }
                if (this.IsBehalfItemDeliveryFee)
                {
                    has = ModelBase<Task>.Append(has, separator, builder, "送货费");
                }
                // Unlike IsBehalf_ItemsString, this gives "无" when no item is set.
                return has ? builder.ToString() : "无";
            }
        }

        /// <summary>
        /// On any leg exactly one of IsBehalf_T and IsBehalf_F is 1, so summing either over a set
        /// of legs counts the legs with or without IsBehalf.
        /// </summary>
        public int IsBehalf_T
        {
            get
            {
                return this.IsBehalf ? 1 : 0;
            }
        }

        public int IsBehalf_F
        {
            get
            {
                return this.IsBehalf ? 0 : 1;
            }
        }

        public decimal IsBehalfCODAmount_TAmount
        {
            get
            {
                // The COD and arrive-fee items need both their flag and a loaded Order; if either
                // is missing the amount is 0.
                if (!this.IsBehalfItemCODAmount)
                {
                    return 0;
                }
                if (this.Order != null)
                {
                    return this.Order.CODAmount;
                }
                return 0;
            }
        }

        public decimal IsBehalfArriveFee_TAmount
        {
            get
            {
                if (!this.IsBehalfItemArriveFee)
                {
                    return 0;
                }
                if (this.Order != null)
                {
                    return this.Order.ArriveFee;
                }
                return 0;
            }
        }

        public decimal IsBehalfLandingFee_TAmount
        {
            get
            {
                // The fee items read the leg's own fields, so unlike the COD and arrive-fee items
                // they do not depend on Order.
                if (!this.IsBehalfItemLandingFee)
                {
                    return 0;
                }
                return this.LandingFee;
            }
        }

        public decimal IsBehalfTransferFee_TAmount
        {
            get
            {
                if (!this.IsBehalfItemTransferFee)
                {
                    return 0;
                }
                return this.TransferFee;
            }
        }

        public decimal IsBehalfShortFee_TAmount
        {
            get
            {
                if (!this.IsBehalfItemShortFee)
                {
                    return 0;
                }
                return this.ShortFee;
            }
        }

        public decimal IsBehalfOutGoingFee_TAmount
        {
            get
            {
                if (!this.IsBehalfItemOutGoingFee)
                {
                    return 0;
                }
                return this.OutGoingFee;
            }
        }

        public decimal IsBehalfDeliveryFee_TAmount
        {
            get
            {
                if (!this.IsBehalfItemDeliveryFee)
                {
                    return 0;
                }
                return this.DeliveryFee;
            }
        }

        public decimal IsBehalf_TReceivableAmount
        {
            get
            {
                // COD 100 and arrive fee 20 with both item flags set give 120, and clearing the
                // arrive-fee flag gives 100.
                return this.IsBehalfCODAmount_TAmount + this.IsBehalfArriveFee_TAmount;
            }
        }

        public decimal IsBehalf_TPayableAmount
        {
            get
            {
                // OutGoingFee is included here through its own IsBehalfItemOutGoingFee flag.
                return this.IsBehalfLandingFee_TAmount + this.IsBehalfTransferFee_TAmount + this.IsBehalfShortFee_TAmount + this.IsBehalfDeliveryFee_TAmount + this.IsBehalfOutGoingFee_TAmount;
            }
        }

        public decimal IsBehalf_TAmount
        {
            get
            {
                // Legs whose TripCategory is exactly "集货" have the sign flipped. For example,
                // receivable 100 and payable 30 give 70 normally and -70 for "集货". Any other
                // value, including null, counts as +1.
                int taskCategoryFlag = this.TripCategory == "集货" ? -1 : 1;
                return taskCategoryFlag * (this.IsBehalf_TReceivableAmount - this.IsBehalf_TPayableAmount);
            }
        }

        /// <summary>
        /// A fee of 0 is shown as an empty cell. Setting null stores 0, so 0 and "no value" cannot
        /// be told apart.
        /// </summary>
        public decimal? NullableCarriageFee
        {
            get
            {
                if (this.CarriageFee == 0)
                {
                    return null;
                }
                return this.CarriageFee;
            }
            set
            {
                this.CarriageFee = value == null ? 0 : value.Value;
            }
        }

        public decimal? NullableLandingFee
        {
            // This uses the same zero-as-null mapping as NullableCarriageFee, and the other fee
            // wrappers below repeat it for their own fields.
            get
            {
                if (this.LandingFee == 0)
                {
                    return null;
                }
                return this.LandingFee;
            }
            set
            {
                this.LandingFee = value == null ? 0 : value.Value;
            }
        }

        public decimal? NullableTransferFee
        {
            get
            {
                if (this.TransferFee == 0)
                {
                    return null;
                }
                return this.TransferFee;
            }
            set
            {
                this.TransferFee = value == null ? 0 : value.Value;
            }
        }

        public decimal? NullableShortFee
        {
            get
            {
                if (this.ShortFee == 0)
                {
                    return null;
                }
                return this.ShortFee;
            }
            set
            {
                this.ShortFee = value == null ? 0 : value.Value;
            }
        }

        public decimal? NullableDeliveryFee
        {
            get
            {
                if (this.DeliveryFee == 0)
                {
                    return null;
                }
                return this.DeliveryFee;
            }
            set
            {
                this.DeliveryFee = value == null ? 0 : value.Value;
            }
        }

        public decimal? NullableDriverFee
        {
            get
            {
                if (this.DriverFee == 0)
                {
                    return null;
                }
                return this.DriverFee;
            }
            set
            {
                this.DriverFee = value == null ? 0 : value.Value;
            }
        }

        public decimal? NullableOutGoingFee
        {
            get
            {
                if (this.OutGoingFee == 0)
                {
                    return null;
                }
                return this.OutGoingFee;
            }
            set
            {
                this.OutGoingFee = value == null ? 0 : value.Value;
            }
        }

        /// <summary>
        /// The read-only Nullable totals below follow the same rule: zero is reported as null.
        /// </summary>
        public decimal? NullableReceivableAmount
        {
            get
            {
                if (this.ReceivableAmount == 0)
                {
                    return null;
                }
                return this.ReceivableAmount;
            }
        }

        public decimal? NullablePayableAmount
        {
            get
            {
                if (this.PayableAmount == 0)
                {
                    return null;
                }
                return this.PayableAmount;
            }
        }

        public decimal? NullableAmount
        {
            get
            {
                // Only an exact 0 becomes null; a negative Amount such as -8 is returned
                // unchanged.
                if (this.Amount == 0)
                {
                    return null;
                }
                return this.Amount;
            }
        }

        public decimal? NullableIsBehalfCODAmount_TAmount
        {
            get
            {
                if (this.IsBehalfCODAmount_TAmount == 0)
                {
                    return null;
                }
                return this.IsBehalfCODAmount_TAmount;
            }
        }

        public decimal? NullableIsBehalfArriveFee_TAmount
        {
            get
            {
                if (this.IsBehalfArriveFee_TAmount == 0)
                {
                    return null;
                }
                return this.IsBehalfArriveFee_TAmount;
            }
        }

        public decimal? NullableIsBehalfLandingFee_TAmount
        {
            get
            {
                if (this.IsBehalfLandingFee_TAmount == 0)
                {
                    return null;
                }
                return this.IsBehalfLandingFee_TAmount;
            }
        }

        public decimal? NullableIsBehalfTransferFee_TAmount
        {
            get
            {
                if (this.IsBehalfTransferFee_TAmount == 0)
                {
                    return null;
                }
                return this.IsBehalfTransferFee_TAmount;
            }
        }

        public decimal? NullableIsBehalfShortFee_TAmount
        {
            get
            {
                if (this.IsBehalfShortFee_TAmount == 0)
                {
                    return null;
                }
                return this.IsBehalfShortFee_TAmount;
            }
        }

        public decimal? NullableIsBehalfDeliveryFee_TAmount
        {
            get
            {
                if (this.IsBehalfDeliveryFee_TAmount == 0)
                {
                    return null;
                }
                return this.IsBehalfDeliveryFee_TAmount;
            }
        }

        public decimal? NullableIsBehalf_TReceivableAmount
        {
            get
            {
                if (this.IsBehalf_TReceivableAmount == 0)
                {
                    return null;
                }
                return this.IsBehalf_TReceivableAmount;
            }
        }

        public decimal? NullableIsBehalf_TPayableAmount
        {
            get
            {
                if (this.IsBehalf_TPayableAmount == 0)
                {
                    return null;
                }
                return this.IsBehalf_TPayableAmount;
            }
        }

        public decimal? NullableIsBehalf_TAmount
        {
            get
            {
                // The "集货" sign flip is kept, so a non-zero negative result is returned as it is.
                if (this.IsBehalf_TAmount == 0)
                {
                    return null;
                }
                return this.IsBehalf_TAmount;
            }
        }

        public int OrderCargoPiece
        {
            get
            {
                // The cargo getters fall back to 0 without an Order, while the Nullable variants
                // below fall back to null.
                if (this.Order != null)
                {
                    return this.Order.CargoPiece;
                }
                return 0;
            }
        }

        public decimal OrderCargoWeight
        {
            get
            {
                if (this.Order != null)
                {
                    return this.Order.CargoWeight;
                }
                return 0;
            }
        }

        public decimal OrderCargoVolume
        {
            get
            {
                if (this.Order != null)
                {
                    return this.Order.CargoVolume;
                }
                return 0;
            }
        }

        /// <summary>
        /// This returns the same raw CargoWeight as OrderCargoWeight. No unit conversion is
        /// applied.
        /// </summary>
        public decimal OrderCargoWeightForTon
        {
            get
            {
                if (this.Order != null)
                {
                    return this.Order.CargoWeight;
                }
                return 0;
            }
        }

        public int? OrderNullableCargoPiece
        {
            get
            {
                // These pass through whatever Order's own nullable cargo values return.
                if (this.Order != null)
                {
                    return this.Order.NullableCargoPiece;
                }
                return null;
            }
        }

        public decimal? OrderNullableCargoWeight
        {
            get
            {
                if (this.Order != null)
                {
                    return this.Order.NullableCargoWeight;
                }
                return null;
            }
        }

        public decimal? OrderNullableCargoVolume
        {
            get
            {
                if (this.Order != null)
                {
                    return this.Order.NullableCargoVolume;
                }
                return null;
            }
        }

        public decimal? OrderNullableCargoWeightForTon
        {
            get
            {
                // Like OrderCargoWeightForTon, this returns the same weight as its counterpart,
                // here OrderNullableCargoWeight.
                if (this.Order != null)
                {
                    return this.Order.NullableCargoWeight;
                }
                return null;
            }
        }

        public bool HasChangedIsBehalf
        {
            get
            {
                // A change of IsBehalf counts only when neither direct delivery nor the next
                // branch changed. Those larger changes take precedence, so at most one of the
                // three reports true for a given edit.
                return this.OriginalTask != null && !this.HasChangedIsDirectDelivery && !this.HasChangedNextBranchID && this.OriginalTask.IsBehalf != this.IsBehalf;
            }
        }

        public bool HasChangedIsDirectDelivery
        {
            get
            {
                // This is true for a change in either direction; the Yes and No variants split it,
                // so exactly one of them is true whenever this is.
                return this.OriginalTask != null && this.OriginalTask.IsDirectDelivery != this.IsDirectDelivery;
            }
        }

        public bool HasChangedIsDirectDeliveryYes
        {
            get
            {
                // This is true only when the leg moved from not direct delivery to direct
                // delivery.
                return this.OriginalTask != null && this.OriginalTask.IsDirectDelivery != this.IsDirectDelivery && this.IsDirectDelivery;
            }
        }

        /// <summary>
        /// This is true only when the leg moved from direct delivery to not direct delivery.
        /// </summary>
        public bool HasChangedIsDirectDeliveryNo
        {
            get
            {
                return this.OriginalTask != null && this.OriginalTask.IsDirectDelivery != this.IsDirectDelivery && this.OriginalTask.IsDirectDelivery;
            }
        }

        public bool HasChangedNextBranchID
        {
            get
            {
                // This is suppressed when IsDirectDelivery changed, even if NextBranchID also
                // differs.
                return this.OriginalTask != null && !this.HasChangedIsDirectDelivery && this.OriginalTask.NextBranchID != this.NextBranchID;
            }
        }

        public bool HasChangedOutGoingFee
        {
            get
            {
                // HasChangedOutGoingFee and HasChangedOutGoingNumber do not depend on the
                // direct-delivery or next-branch checks and can be true together with them.
                // Decimal comparison is by value, so 5 and 5.00 count as unchanged.
                return this.OriginalTask != null && this.OriginalTask.OutGoingFee != this.OutGoingFee;
            }
        }

        public bool HasChangedOutGoingNumber
        {
            get
            {
                // A change between null and an empty string counts as a change here too.
                return this.OriginalTask != null && this.OriginalTask.OutGoingNumber != this.OutGoingNumber;
            }
        }

        /// <summary>
        /// baseDateTime should come from the same clock as InDateTime.
        /// </summary>
        public void CalcInTimeLength(DateTime baseDateTime)
        {
            // A duration is computed only while the leg is "在库" or "配载" and has an InDateTime.
            // Every other case falls through and clears both fields.
            if (this.Status == "在库" || this.Status == "配载")
            {
                if (this.InDateTime.HasValue)
                {
                    // If baseDateTime is earlier than InDateTime, the span is negative and falls
                    // into the "少于1分钟" branch.
                    this.InTimeLength = baseDateTime - this.InDateTime.Value; 
                    // The thresholds use the Total values, so a span of 59.9 minutes goes to the
                    // minutes branch and shows "59分钟".
                    if (this.InTimeLength.TotalMinutes < 1)
                    {
                        this.InTimeLengthString = "少于1分钟";
                    }
                    else if (this.InTimeLength.TotalHours < 1)
                    {
                        // Only the minutes argument {2} is used, so values run from 1 to 59.
                        this.InTimeLengthString = string.Format("{2}分钟", this.InTimeLength.Days, this.InTimeLength.Hours, this.InTimeLength.Minutes);
                    }
                    else if (this.InTimeLength.TotalDays < 1)
                    {
                        // Minutes are padded to two digits. For example, 1h 5m gives "1小时05分钟".
                        this.InTimeLengthString = string.Format("{1}小时{2:00}分钟", this.InTimeLength.Days, this.InTimeLength.Hours, this.InTimeLength.Minutes);
                    }
                    else
                    {
                        // Days are not limited, so 3d 4h 7m gives "3天04小时07分钟".
                        this.InTimeLengthString = string.Format("{0}天{1:00}小时{2:00}分钟", this.InTimeLength.Days, this.InTimeLength.Hours, this.InTimeLength.Minutes);
                    }
                    // Returning here keeps the values just computed; falling through would clear
                    // them.
                    return;
                }
            }
            this.InTimeLength = default(TimeSpan);
            this.InTimeLengthString = null;
        }

        /// <summary>
        /// A null order throws NullReferenceException on the first property read. The first leg
        /// gets no next branch, trip or Sequence, so Sequence stays 0.
        /// </summary>
        public static Task CreateFrom(Order order)
        {
            // CarriageFee on the first leg is the order's total less reimbursement, branch
            // business fee and rebate. For example, 500 - 50 - 30 - 20 gives 400. The result is
            // not clamped, so it can go negative. The two Need flags are true only on an exact
            // match of the status text.
            return new Task
            {
                BranchID = order.BeginBranchID,
                CarriageFee = order.TotalFee - order.ReimburseFee - order.BranchBusinessFee - order.RebateAmount,
                Category = "正式运单",
                FeeConfirmStatus = "正常",
                CompanyID = order.BeginCompanyID,
                ID = Guid.NewGuid().ToString("N"),
                InDateTime = order.OperateDateTime,
                InEmployeeID = order.InEmployeeID,
                IsNeedGetCODAmount = order.CODStatus == "未收取",
                IsNeedGetArriveFee = order.PayCashStatus == "未收银",
                OrderBeginBranchID = order.BeginBranchID,
                OrderBeginCompanyID = order.BeginCompanyID,
                OrderID = order.ID,
                OrderReceiverRegionID = order.ReceiverRegionID,
                Status = "在库",
                WarehouseID = order.WarehouseID
            };
        }

        public static Task CreateFrom(Task task)
        {
            // This mutates the source leg: its NextTaskID is overwritten with a fresh ID before
            // the new leg is built, so the two legs link both ways. Calling this twice on the same
            // leg replaces the earlier link, and the first new leg is left pointing back at a leg
            // that no longer points to it.
            task.NextTaskID = Guid.NewGuid().ToString("N");
            // The new leg's CarriageFee is the sum of the source leg's landing, transfer, short
            // and delivery fees. For example, 20 + 15 + 10 + 5 gives 50. OutGoingFee and DriverFee
            // are not carried into it. Trip, outsourcing and collected-on-behalf settings start
            // empty, and the constructor's defaults apply to the rest.
            Task newTask = new Task
            {
                BranchID = task.NextBranchID,
                BranchName = task.NextBranchName,
                CarriageFee = task.LandingFee + task.TransferFee + task.ShortFee + task.DeliveryFee,
                Category = task.Category,
                CompanyID = task.NextCompanyID,
                FeeConfirmStatus = "正常",
                ID = task.NextTaskID,
                IsNeedGetCODAmount = task.IsNeedGetCODAmount,
                IsNeedGetArriveFee = task.IsNeedGetArriveFee,
                OrderBeginBranchID = task.OrderBeginBranchID,
                OrderBeginCompanyID = task.OrderBeginCompanyID,
                OrderID = task.OrderID,
                OrderReceiverRegionID = task.OrderReceiverRegionID,
                PrevBranchID = task.BranchID,
                PrevTaskID = task.ID,
                Sequence = task.Sequence + 1,
                Status = "在库",
                WarehouseID = task.NextWarehouseID,
                WarehouseName = task.NextWarehouseName
            };
            // The source leg has already been changed at this point, whether or not the caller
            // keeps the new leg.
            return newTask;
        }

        /// <summary>
        /// This returns the leg to the "在库" state. It clears trip, outsourcing, next-branch, fee
        /// and collected-on-behalf settings. CarriageFee, NextWarehouseID, OutGoingReceiptDateTime
        /// and OutGoingReceiptOperatorID are left unchanged.
        /// </summary>
        public void Reset()
        {
            // Clearing TripCategory, TripID and VehicleName's companion trip fields reduces
            // TripDescription to the prefix "运输类型：【】," unless VehicleName is still set.
            this.TripBusinessDate = null;
            this.TripCategory = null;
            this.TripID = null;
            this.TripTrailerID = null;
            this.TripVehicleID = null;
            this.TripTeamID = null;
            this.OutGoingDateTime = null;
            this.OutGoingExternalBranchID = null;
            this.OutGoingExternalBranchName = null;
            // Clearing this fee and the four fees below zeroes PayableAmount apart from nothing
            // else, because those are its only terms.
            this.OutGoingFee = 0;
            this.OutGoingNumber = null;
            this.OutGoingReceiptStatus = null;
            this.IsSendOutGoing = false;
            // Clearing NextTaskID unlinks only this side; a successor built earlier still names
            // this leg in its PrevTaskID.
            this.NextBranchID = null;
            this.NextBranchName = null;
            this.NextCompanyID = null;
            this.NextTaskID = null;
            // With IsDirectDelivery and NextBranchID both cleared, NextBranchDescription returns
            // null.
            this.IsDirectDelivery = false;
            this.LandingFee = 0;
            this.TransferFee = 0;
            this.ShortFee = 0;
            this.DeliveryFee = 0;
            this.DriverFee = 0;
            // Clearing IsBehalf and all seven item flags makes every IsBehalf_T amount 0 and makes
            // IsBehalf_ItemsDescription return "无".
            this.IsBehalf = false;
            this.IsBehalfItemCODAmount = false;
            this.IsBehalfItemArriveFee = false;
            this.IsBehalfItemLandingFee = false;
            this.IsBehalfItemTransferFee = false;
            this.IsBehalfItemShortFee = false;
            this.IsBehalfItemDeliveryFee = false;
            this.IsBehalfItemOutGoingFee = false;
            // InDateTime is kept, so after this CalcInTimeLength still computes a duration from
            // the original in-stock time.
            this.Status = "在库";
        }
    }
}
