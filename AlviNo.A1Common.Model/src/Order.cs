/*
 * Holds one shipment order as a serializable data contract: stored IDs, fees, statuses and flags,
 * plus display names and linked orders, and derives from them waybill and grid text, nullable
 * views of amounts, change checks and edit permissions. Phone and address getters join two fields
 * with ';', a space or CRLF, and fall back to whichever field is non-empty. Cargo* and Grid*
 * fields are not kept in step with OrderCargoList automatically: RefreshCargo must be called after
 * the list changes. RefreshTotalFee likewise recomputes TotalFee from the stored fees on demand.
 * HasChanged* compares against OriginalOrder, and AllowChange* gates edits on FeeConfirmStatus and
 * the per-payment status strings.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 一个订单对象。
    /// </summary>
    [Serializable]
    [DataContract]
    public class Order : ModelBase<Order>, IModel
    {
        /// <summary>
        /// 开票部门(测试：已添加属性）
        /// </summary>
        [DataMember]
        public string BeginBranchName { get; set; }

        /// <summary>
        /// 返款(待收)外发部门(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string ReimburseExternalBranchName { get; set; }

        /// <summary>
        /// 送货/提货部门(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string BusinessBranchName { get; set; }

        /// <summary>
        /// 受理公司名称(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string BeginCompanyName { get; set; }

        /// <summary>
        /// 业务员姓名(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string BusinessEmployeeName { get; set; }

        /// <summary>
        /// 签单合同方名称(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string ContractPartnerName { get; set; }

        /// <summary>
        /// 签单月结部门名称（汇总部门）(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string ContractBranchName { get; set; }

        /// <summary>
        /// 签单月结客户名称（计费客户））(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string ContractCustomerName { get; set; }

        /// <summary>
        /// 开票员姓名(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string InEmployeeName { get; set; }

        /// <summary>
        /// 签单合同金额-优惠费用。
        /// </summary>
        [DataMember]
        public decimal ContractDiscountAmount { get; set; }

        /// <summary>
        /// 签单合同运价-优惠系数。
        /// </summary>
        [DataMember]
        public decimal ContractDiscount { get; set; }

        /// <summary>
        /// 目的网点(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string DestBranchName { get; set; }

        /// <summary>
        /// 最后网点(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string LastBranchName { get; set; }

        /// <summary>
        /// 操作员名(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string OperatorName { get; set; }

        /// <summary>
        /// 寄件人省、市、区县(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string SenderRegionFullName { get; set; }

        /// <summary>
        /// 收件人省、市、区县(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string ReceiverRegionFullName { get; set; }

        /// <summary>
        /// 收件人市名(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string ReceiverRegionCityName { get; set; }

        /// <summary>
        /// 签收部门(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string SignBranchName { get; set; }

        /// <summary>
        /// 签收人姓名(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string SignOperatorName { get; set; }

        /// <summary>
        /// 仓名(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public string WarehouseName { get; set; }

        /// <summary>
        /// 货物列表(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public List<OrderCargo> OrderCargoList { get; set; }

        /// <summary>
        /// 任务对象(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public Task Task { get; set; }

        /// <summary>
        /// 来自自提的订单(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public Order FromSelfOrder { get; set; }

        /// <summary>
        /// 变成转送服务的订单(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public Order ChangeDeliveryOrder { get; set; }

        /// <summary>
        /// 已根据当前更改过的单号旧订单(测试：已添加属性）。
        /// </summary>
        [DataMember]
        public Order OriginalOrder { get; set; }

        /// <summary>
        /// 追踪单。
        /// </summary>
        [DataMember]
        public OrderTrack OrderTrack { get; set; }

        /// <summary>
        /// 前一个任务。
        /// </summary>
        [DataMember]
        public Task PreTask { get; set; }

        /// <summary>
        /// 取货车辆名称
        /// </summary>
        [DataMember]
        public string GetCargoVehicleName { get; set; }

        /// <summary>
        /// 受理人网点。
        /// </summary>
        [DataMember]
        public string ReceiptLastBranchName { get; set; }

        /// <summary>
        /// 外发网点
        /// </summary>
        [DataMember]
        public string OutGoingBranchName { get; set; }


        /// <summary>
        /// （废弃属性）请使用 CargoWeight 属性代替。
        /// </summary>
        [Obsolete("请使用 CargoWeight 属性代替。")]
        public decimal CargoWeightForTon { get { return this.CargoWeight; } set { this.CargoWeight = value; } }

        /// <summary>
        /// （废弃属性）请使用 GridCargoWeight 属性代替。
        /// </summary>
        [Obsolete("请使用 GridCargoWeight 属性代替。")]
        public string GridCargoWeightForTon { get { return this.GridCargoWeight; } set { this.GridCargoWeight = value; } }

        /// <summary>
        /// 寄件人电话(手机号码优先)。
        /// 获取的值来自于 SenderTel, SenderMobile 两个属性的组合。
        /// </summary>
        public string SenderPhone
        {
            // When SenderTel is null or empty the result is SenderMobile as it stands, which may
            // itself be null or empty. When SenderMobile is empty the result is SenderTel.
            // Otherwise both are kept, with the landline first.
            get
            {
                if (string.IsNullOrEmpty(this.SenderTel))
                {
                    return this.SenderMobile;
                }
                if (string.IsNullOrEmpty(this.SenderMobile))
                {
                    return this.SenderTel;
                }
                // When both numbers are present they are joined by a semicolon with no space, so
                // tel "A" and mobile "B" give "A;B".
                return string.Format("{0};{1}", this.SenderTel, this.SenderMobile);
            }
        }

        /// <summary>
        /// 寄件人完整地址。
        /// 获取的值来自于 SenderRegionFullName, SenderStreet 两个属性的组合。
        /// </summary>
        public string SenderAddress
        {
            // The region text and the street are each used alone when the other is null or empty.
            // Because the street is returned whenever the region is missing, the result can be
            // null.
            get
            {
                if (string.IsNullOrEmpty(this.SenderRegionFullName))
                {
                    return this.SenderStreet;
                }
                if (string.IsNullOrEmpty(this.SenderStreet))
                {
                    return SenderRegionFullName;
                }
                // When both parts are present they are joined by one space, so region "X省Y市" and
                // street "Z路1号" give "X省Y市 Z路1号".
                return string.Format("{0} {1}", this.SenderRegionFullName, this.SenderStreet);
            }
        }

        /// <summary>
        /// 收件人电话(手机号码优先)。
        /// 获取的值来自于 ReceiverTel, ReceiverMobile 两个属性的组合。
        /// </summary>
        public string ReceiverPhone
        {
            // This applies the same fallback rule as SenderPhone to the receiver's landline and
            // mobile, and joins both with ';' when both are present.
            get
            {
                if (string.IsNullOrEmpty(this.ReceiverTel))
                {
                    return this.ReceiverMobile;
                }
                if (string.IsNullOrEmpty(this.ReceiverMobile))
                {
                    return this.ReceiverTel;
                }
                return string.Format("{0};{1}", this.ReceiverTel, this.ReceiverMobile);
            }
        }

        /// <summary>
        /// 收件人完整地址。
        /// 获取的值来自于 ReceiverRegionFullName, ReceiverStreet 两个属性的组合。
        /// </summary>
        public string ReceiverAddress
        {
            // This applies the same fallback rule as SenderAddress to the receiver's region and
            // street. It can return null when the region is missing and the street is null.
            get
            {
                if (string.IsNullOrEmpty(this.ReceiverRegionFullName))
                {
                    return ReceiverStreet;
                }
                if (string.IsNullOrEmpty(this.ReceiverStreet))
                {
                    return this.ReceiverRegionFullName;
                }
                return string.Format("{0} {1}", this.ReceiverRegionFullName, this.ReceiverStreet);
            }
        }

        /// <summary>
        /// 面单寄件人电话(手机号码优先,并换行)。
        /// 获取的值来自于 SenderTel, SenderMobile 两个属性的组合。
        /// </summary>
        public string GridSenderPhone
        {
            // This is the printed version of SenderPhone. It uses the same fallback, but when both
            // numbers exist it puts them on separate rows instead of joining them with ';'.
            get
            {
                if (string.IsNullOrEmpty(this.SenderTel))
                {
                    return this.SenderMobile;
                }
                if (string.IsNullOrEmpty(this.SenderMobile))
                {
                    return this.SenderTel;
                }
                // CRLF is used so that the printed cell shows the landline above the mobile, e.g.
                // "A\r\nB".
                return string.Format("{0}\r\n{1}", this.SenderTel, this.SenderMobile);
            }
        }

        /// <summary>
        /// 面单寄件人姓名&电话(手机号码优先,并换行)。
        /// 获取的值来自于 SenderName, SenderTel, SenderMobile 三个属性的组合。
        /// </summary>
        public string GridSender_Name_Phone
        {
            // This builds on GridSenderPhone, so the phone part can itself span two rows. With
            // name "N", tel "A" and mobile "B" the result is three rows: N, A, B. A missing name
            // leaves only the phone rows.
            get
            {
                if (string.IsNullOrEmpty(this.SenderName))
                {
                    return this.GridSenderPhone;
                }
                // GridSenderPhone is read here and again below. It only combines stored fields, so
                // both reads give the same text.
                if (string.IsNullOrEmpty(this.GridSenderPhone))
                {
                    return this.SenderName;
                }
                return string.Format("{0}\r\n{1}", this.SenderName, this.GridSenderPhone);
            }
        }

        /// <summary>
        /// （废弃属性）请使用 GridSender_Name_Phone 属性代替。
        /// </summary>
        [Obsolete("请使用 GridSender_Name_Phone 属性代替。")]
        public string GridSenderNameAndPhone { get { return this.GridSender_Name_Phone; } }

        /// <summary>
        /// 面单寄件人完整地址。
        /// 获取的值来自于 SenderRegionFullName, SenderStreet 两个属性的组合。
        /// </summary>
        public string GridSenderAddress
        {
            // This uses the same fallbacks as SenderAddress, but puts the region and the street on
            // separate printed rows instead of separating them with a space.
            get
            {
                if (string.IsNullOrEmpty(this.SenderRegionFullName))
                {
                    return this.SenderStreet;
                }
                if (string.IsNullOrEmpty(this.SenderStreet))
                {
                    return SenderRegionFullName;
                }
                return string.Format("{0}\r\n{1}", this.SenderRegionFullName, this.SenderStreet);
            }
        }

        /// <summary>
        /// 面单收件人电话(手机号码优先,并换行)。
        /// 获取的值来自于 ReceiverTel, ReceiverMobile 两个属性的组合。
        /// </summary>
        public string GridReceiverPhone
        {
            // This is the printed counterpart of ReceiverPhone. When both numbers are present they
            // go on two CRLF-separated rows.
            get
            {
                if (string.IsNullOrEmpty(this.ReceiverTel))
                {
                    return this.ReceiverMobile;
                }
                if (string.IsNullOrEmpty(this.ReceiverMobile))
                {
                    return this.ReceiverTel;
                }
                return string.Format("{0}\r\n{1}", this.ReceiverTel, this.ReceiverMobile);
            }
        }

        /// <summary>
        /// 面单收件人姓名&电话(手机号码优先,并换行)。
        /// 获取的值来自于 ReceiverName, ReceiverTel, ReceiverMobile 三个属性的组合。
        /// </summary>
        public string GridReceiver_Name_Phone
        {
            // The receiver name goes on its own row above the one or two phone rows from
            // GridReceiverPhone. Either part is used alone when the other is missing.
            get
            {
                if (string.IsNullOrEmpty(this.ReceiverName))
                {
                    return this.GridReceiverPhone;
                }
                if (string.IsNullOrEmpty(this.GridReceiverPhone))
                {
                    return this.ReceiverName;
                }
                return string.Format("{0}\r\n{1}", this.ReceiverName, this.GridReceiverPhone);
            }
        }

        /// <summary>
        /// （废弃属性）请使用 GridReceiver_Name_Phone 属性代替。
        /// </summary>
        [Obsolete("请使用 GridReceiver_Name_Phone 属性代替。")]
        public string GridReceiverNameAndPhone { get { return GridReceiver_Name_Phone; } }

        /// <summary>
        /// 面单收件人完整地址。
        /// 获取的值来自于 ReceiverRegionFullName, ReceiverStreet 两个属性的组合。
        /// </summary>
        public string GridReceiverAddress
        {
            // This is the printed counterpart of ReceiverAddress. When both parts are present, the
            // region and the street go on two CRLF-separated rows.
            get
            {
                if (string.IsNullOrEmpty(this.ReceiverRegionFullName))
                {
                    return ReceiverStreet;
                }
                if (string.IsNullOrEmpty(this.ReceiverStreet))
                {
                    return this.ReceiverRegionFullName;
                }
                return string.Format("{0}\r\n{1}", this.ReceiverRegionFullName, this.ReceiverStreet);
            }
        }

        /// <summary>
        /// 以这个对象的 OrderCargoList 重新设置该订单的货物信息。
        /// </summary>
        public void RefreshCargo()
        {
            // OrderCargoList must be set before this call, because a null list throws
            // NullReferenceException on Count here. An empty list clears every summary and printed
            // cargo field so that no stale values from earlier lines remain.
            if (OrderCargoList.Count == 0)
            {
                // With no cargo lines, the summary text fields become empty strings and the piece,
                // weight and volume totals become zero.
                this.CargoName = "";
                this.CargoPackage = "";
                this.CargoSizeType = "";
                this.CargoPiece = 0;
                this.CargoWeight = 0;
                this.CargoVolume = 0;

                // With no cargo lines, the printed columns become empty strings, not the "-"
                // placeholder used for a missing value on an existing line. CargoLong, CargoWide
                // and CargoHigh are not written by this method in either branch.
                this.GridCargoName = "";
                this.GridCargoPackage = "";
                this.GridCargoSizeType = "";
                this.GridCargoPiece = "";
                this.GridCargoWeight = "";
                this.GridCargoVolume = "";
                this.GridCargoLong = "";
                this.GridCargoWide = "";
                this.GridCargoHigh = "";
            }
            else
            {
                // i starts at 0 so that the first cargo line seeds every accumulator, and the loop
                // below resumes at 1. nd is printed for an empty or zero value, and sp separates
                // printed rows.
                int i = 0;
                string nd = "-";
                string sp = "\r\n";


                // The summary text takes the first line's values, with null or empty mapped to ""
                // so that later appends start from a string.
                string cargoName = string.IsNullOrEmpty(OrderCargoList[i].Name) ? "" : OrderCargoList[i].Name;
                string cargoPackage = string.IsNullOrEmpty(OrderCargoList[i].Package) ? "" : OrderCargoList[i].Package;
                string cargoSizeType = string.IsNullOrEmpty(OrderCargoList[i].SizeType) ? "" : OrderCargoList[i].SizeType;
                // The totals start from the first line and the loop adds the rest. For example,
                // pieces 3 and 2 give CargoPiece 5, and weights 1.2 and 0.8 give CargoWeight 2.0.
                int cargoPiece = OrderCargoList[i].Piece;
                decimal cargoWeight = OrderCargoList[i].Weight;
                decimal cargoVolume = OrderCargoList[i].Volume;


                // Each printed column gets one row per cargo line, with "-" standing in for a
                // missing or zero value. This keeps row n of every column on the same cargo line.
                string gridCargoName = string.IsNullOrEmpty(OrderCargoList[i].Name) ? nd : string.Format("{0}", OrderCargoList[i].Name);
                string gridCargoPackage = string.IsNullOrEmpty(OrderCargoList[i].Package) ? nd : string.Format("{0}", OrderCargoList[i].Package);
                string gridCargoSizeType = string.IsNullOrEmpty(OrderCargoList[i].SizeType) ? nd : string.Format("{0}", OrderCargoList[i].SizeType);
                string gridCargoPiece = OrderCargoList[i].Piece == 0 ? nd : string.Format("{0}", OrderCargoList[i].Piece);
                // Weight and volume print with three decimals, so 1.5 becomes "1.500"; length,
                // width and height print with two, so 30 becomes "30.00". A zero value prints "-"
                // instead of "0.000".
                string gridCargoWeight = OrderCargoList[i].Weight == 0 ? nd : string.Format("{0:0.000}", OrderCargoList[i].Weight);
                string gridCargoVolume = OrderCargoList[i].Volume == 0 ? nd : string.Format("{0:0.000}", OrderCargoList[i].Volume);
                string gridCargoLong = OrderCargoList[i].Long == 0 ? nd : string.Format("{0:0.00}", OrderCargoList[i].Long);
                string gridCargoWide = OrderCargoList[i].Wide == 0 ? nd : string.Format("{0:0.00}", OrderCargoList[i].Wide);
                string gridCargoHigh = OrderCargoList[i].High == 0 ? nd : string.Format("{0:0.00}", OrderCargoList[i].High);

                // Each remaining line is folded into both the slash-joined summary text and the
                // CRLF-joined printed columns, and its piece, weight and volume are added to the
                // totals.
                for (i = 1; i < OrderCargoList.Count; i++)
                {
                    // A slash is added only once the accumulated text is non-empty. So names ""
                    // and "B" give "B", while names "A", "" and "B" give "A//B", because the empty
                    // middle name still adds a separator followed by nothing.
                    cargoName += string.Format("{0}{1}", string.IsNullOrEmpty(cargoName) ? "" : "/", OrderCargoList[i].Name);
                    cargoPackage += string.Format("{0}{1}", string.IsNullOrEmpty(cargoPackage) ? "" : "/", OrderCargoList[i].Package);
                    cargoSizeType += string.Format("{0}{1}", string.IsNullOrEmpty(cargoSizeType) ? "" : "/", OrderCargoList[i].SizeType);
                    cargoPiece += OrderCargoList[i].Piece;
                    cargoWeight += OrderCargoList[i].Weight;
                    cargoVolume += OrderCargoList[i].Volume;

                    // Every later line adds a CRLF and then its value or "-", so weights 1.5 and 0
                    // give GridCargoWeight "1.500\r\n-".
                    gridCargoName += sp + (string.IsNullOrEmpty(OrderCargoList[i].Name) ? nd : string.Format("{0}", OrderCargoList[i].Name));
                    gridCargoPackage += sp + (string.IsNullOrEmpty(OrderCargoList[i].Package) ? nd : string.Format("{0}", OrderCargoList[i].Package));
                    gridCargoSizeType += sp + (string.IsNullOrEmpty(OrderCargoList[i].SizeType) ? nd : string.Format("{0}", OrderCargoList[i].SizeType));
                    gridCargoPiece += sp + (OrderCargoList[i].Piece == 0 ? nd : string.Format("{0}", OrderCargoList[i].Piece));
                    gridCargoWeight += sp + (OrderCargoList[i].Weight == 0 ? nd : string.Format("{0:0.000}", OrderCargoList[i].Weight));
                    gridCargoVolume += sp + (OrderCargoList[i].Volume == 0 ? nd : string.Format("{0:0.000}", OrderCargoList[i].Volume));
                    gridCargoLong += sp + (OrderCargoList[i].Long == 0 ? nd : string.Format("{0:0.00}", OrderCargoList[i].Long));
                    gridCargoWide += sp + (OrderCargoList[i].Wide == 0 ? nd : string.Format("{0:0.00}", OrderCargoList[i].Wide));
                    gridCargoHigh += sp + (OrderCargoList[i].High == 0 ? nd : string.Format("{0:0.00}", OrderCargoList[i].High));
                }

                // The order's fields are assigned only after every line has been read. If reading
                // a line throws, the previous summary values stay as they were.
                this.CargoName = cargoName;
                this.CargoPackage = cargoPackage;
                this.CargoSizeType = cargoSizeType;
                this.CargoPiece = cargoPiece;
                this.CargoWeight = cargoWeight;
                this.CargoVolume = cargoVolume;

                // The Grid* columns get the per-line CRLF text. The EliminateZero* properties read
                // these back and trim the fixed decimals for display.
                this.GridCargoName = gridCargoName;
                this.GridCargoPackage = gridCargoPackage;
                this.GridCargoSizeType = gridCargoSizeType;
                this.GridCargoPiece = gridCargoPiece;
                this.GridCargoWeight = gridCargoWeight;
                this.GridCargoVolume = gridCargoVolume;
                this.GridCargoLong = gridCargoLong;
                this.GridCargoWide = gridCargoWide;
                this.GridCargoHigh = gridCargoHigh;
            }

        }

        /// <summary>
        /// 以当前订单的全部费重新计算总金额。
        /// </summary>
        public void RefreshTotalFee()
        {
            // TotalFee is rebuilt from scratch as the sum of eight stored fees, and its previous
            // value is ignored. For example, FreightFee 100, DeliveryFee 20 and InsuredFee 5 with
            // the rest zero give 125.
            decimal totalFee = 0;

            totalFee += this.FreightFee;
            totalFee += this.GetCargoFee;
            totalFee += this.DeliveryFee;
            totalFee += this.StevedoreFee;
            totalFee += this.SMSFee;
            totalFee += this.OtherFee;
            totalFee += this.CODFee;
            totalFee += this.InsuredFee;

            // EmergencyFee, ReimburseFee, BranchBusinessFee and RebateAmount are not in this sum,
            // so changing them leaves TotalFee unchanged. PayCashFee, ArriveFee, ContractFee and
            // DeductionFee are not touched either.
            this.TotalFee = totalFee;
        }

        /// <summary>
        /// 单据收取情况。
        /// </summary>
        public string ReceiptString
        {
            get
            {
                // The consignment note and the factory note are checked separately. A
                // ReceiptFactoryIndex of 0 means the copy number is unknown, so no copy number is
                // shown. For example, both flags set with index 2 give "托运单;厂单第2联".
                if (this.IsReceiptOrder)
                {
                    if (this.IsReceiptFactory)
                    {
                        if (this.ReceiptFactoryIndex == 0)
                        {
                            return "托运单;厂单";
                        }
                        else
                        {
                            return string.Format("托运单;厂单第{0}联", this.ReceiptFactoryIndex);
                        }
                    }
                    else
                    {
                        return "托运单";
                    }
                }
                else
                {
                    if (this.IsReceiptFactory)
                    {
                        if (this.ReceiptFactoryIndex == 0)
                        {
                            return "厂单";
                        }
                        else
                        {
                            return string.Format("厂单第{0}联", this.ReceiptFactoryIndex);
                        }
                    }
                }

                // When neither note is collected the result is null, so callers can tell "nothing"
                // apart from text. ReceiptDescription maps null to "无".
                return null;
            }
        }

        /// <summary>
        /// 单据收取情况。
        /// 如果无，显示 “无”。
        /// </summary>
        public string ReceiptDescription
        {
            get
            {
                // Only null is replaced by "无". An empty string cannot come from ReceiptString.
                return this.ReceiptString ?? "无";
            }
        }

        /// <summary>
        /// 返单要求。
        /// </summary>
        public string ReceiptTypeString
        {
            get
            {
                // Each set bit of ReceiptType passes one label to Append, with "+" as the
                // separator and hasValue recording whether anything has been written yet.
                StringBuilder sb = new StringBuilder();
                bool hasValue = false;
                string separator = "+";

                // Bits are tested in the order 0x10, 0x20, 0x02, 0x40, 0x08, 0x01, and that order,
                // not the bit value, fixes the order of the labels. Bits 0x04 and 0x80 are not
                // tested here, so they contribute no label.
                if ((this.ReceiptType & 0x10) == 0x10)
                {
                    hasValue = Append(hasValue, separator, sb, "签客户原单");
                }
                if ((this.ReceiptType & 0x20) == 0x20)
                {
                    hasValue = Append(hasValue, separator, sb, "盖公章");
                }
                if ((this.ReceiptType & 0x02) == 0x02)
                {
                    hasValue = Append(hasValue, separator, sb, "签此托运单");
                }
                if ((this.ReceiptType & 0x40) == 0x40)
                {
                    hasValue = Append(hasValue, separator, sb, "写收条");
                }
                if ((this.ReceiptType & 0x08) == 0x08)
                {
                    hasValue = Append(hasValue, separator, sb, "签客户原信封");
                }
                // Bit 0x01 contributes the free text in ReceiptCustom instead of a fixed label.
                if ((this.ReceiptType & 0x01) == 0x01)
                {
                    hasValue = Append(hasValue, separator, sb, this.ReceiptCustom);
                }
                // When none of the tested bits is set the builder is empty and "" is returned, not
                // null.
                return sb.ToString();
            }
        }

        /// <summary>
        /// 返单要求。
        /// 如果无，显示 “无”。
        /// </summary>
        public string ReceiptTypeDescription
        {
            get
            {
                // IsNullOrEmpty is used, so the empty string from ReceiptTypeString falls back to
                // "无".
                string receiptType = this.ReceiptTypeString;
                if (!string.IsNullOrEmpty(receiptType))
                {
                    return receiptType;
                }
                return "无";
            }
        }

        /// <summary>
        /// 现付情况。
        /// </summary>
        public string PayCashStatusDescription
        {
            get
            {
                // This is an exact match on "无". For example, "未收银" gives "现付未收银", and a null
                // status is not "无" and formats as just "现付".
                if (this.PayCashStatus == "无")
                { return "无现付"; }
                else
                {
                    // string.Format writes a null argument as empty text, so this line does not
                    // throw on a null status.
                    return string.Format("现付{0}", this.PayCashStatus);
                }
            }
        }

        /// <summary>
        /// 结算方式。
        /// 组合了 “现付”、“到付”、“签单”、“代扣” 四种结算方式。
        /// 任一种结算方式有值时为有值状态，四种都无时视为无值状态。
        /// </summary>
        public string SettlementTypeString
        {
            get
            {
                // Each of the four payment statuses counts as in use when it differs from "无", so
                // null or any other text counts. The labels go to Append in the fixed order 现付,
                // 到付, 签单, 代扣, joined by "+", e.g. "现付+到付".
                var br = new StringBuilder();
                bool hasValue = false; string separator = "+";

                if (this.PayCashStatus != "无")
                { hasValue = Append(hasValue, separator, br, "现付"); }
                if (this.ArriveStatus != "无")
                { hasValue = Append(hasValue, separator, br, "到付"); }
                if (this.ContractStatus != "无")
                { hasValue = Append(hasValue, separator, br, "签单"); }
                if (this.DeductionStatus != "无")
                { hasValue = Append(hasValue, separator, br, "代扣"); }

                // When all four statuses equal "无" the result is "". The stored SettlementType
                // field is not read by this getter.
                return br.ToString();
            }
        }

        /// <summary>
        /// 结算方式。
        /// 如果无，显示 “无”。
        /// 组合了 “现付”、“到付”、“签单”、“代扣” 四种结算方式。
        /// 任一种结算方式有值时为有值状态，四种都无时视为无值状态。
        /// </summary>
        public string SettlementTypeDescription
        {
            get
            {
                // An empty result from SettlementTypeString falls back to "无", so a grid never
                // shows a blank settlement cell.
                string settlementType = this.SettlementTypeString;
                if (!string.IsNullOrEmpty(settlementType))
                {
                    return settlementType;
                }
                return "无";
            }
        }

        /// <summary>
        /// 是否修改过。
        /// </summary>
        public string IsChangeString
        {
            get
            {
                if (this.IsChange)
                {
                    return "是";
                }
                return "否";
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示件数。
        /// </summary>
        public int? NullableCargoPiece
        {
            get
            {
                // Zero is shown as null, giving an empty input cell, and null is stored as zero.
                // Writing 0 and reading it back therefore gives null. The Nullable* properties
                // below use the same zero/null mapping over their plain fields.
                if (this.CargoPiece == 0)
                    return null;
                return this.CargoPiece;
            }
            set
            {
                // A cleared input (null) becomes 0 in CargoPiece.
                this.CargoPiece = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示重量。
        /// </summary>
        public decimal? NullableCargoWeight
        {
            get
            {
                if (this.CargoWeight == 0)
                    return null;
                return this.CargoWeight;
            }
            set
            {
                this.CargoWeight = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示体积。
        /// </summary>
        public decimal? NullableCargoVolume
        {
            get
            {
                if (this.CargoVolume == 0)
                    return null;
                return this.CargoVolume;
            }
            set
            {
                this.CargoVolume = value ?? 0;
            }
        }

        /// <summary>
        /// （废弃属性）请使用 NullableCargoWeight 属性代替。
        /// </summary>
        [Obsolete("请使用 NullableCargoWeight 属性代替。")]
        public decimal? NullableCargoWeightForTon
        {
            // This goes through NullableCargoWeight, so it stores into CargoWeight with the same
            // null/zero mapping.
            get { return this.NullableCargoWeight; }
            set { this.NullableCargoWeight = value; }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示综合费用。
        /// </summary>
        public decimal? NullableFreightFee
        {
            get
            {
                if (this.FreightFee == 0)
                    return null;
                return this.FreightFee;
            }
            set
            {
                this.FreightFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示取货费。
        /// </summary>
        public decimal? NullableGetCargoFee
        {
            get
            {
                if (this.GetCargoFee == 0)
                    return null;
                return this.GetCargoFee;
            }
            set
            {
                this.GetCargoFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示送货费。
        /// </summary>
        public decimal? NullableDeliveryFee
        {
            get
            {
                if (this.DeliveryFee == 0)
                    return null;
                return this.DeliveryFee;
            }
            set
            {
                this.DeliveryFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示搬运费。
        /// </summary>
        [DataMember]
        public decimal? NullableStevedoreFee
        {
            // Unlike most Nullable* wrappers, this property carries [DataMember] and is serialized
            // along with StevedoreFee. Both read and write the same stored value.
            get
            {
                if (this.StevedoreFee == 0)
                    return null;
                return this.StevedoreFee;
            }
            set
            {
                this.StevedoreFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示特安费。
        /// </summary>
        public decimal? NullableEmergencyFee
        {
            get
            {
                if (this.EmergencyFee == 0)
                    return null;
                return this.EmergencyFee;
            }
            set
            {
                this.EmergencyFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示保价费。
        /// </summary>
        public decimal? NullableInsuredFee
        {
            get
            {
                if (this.InsuredFee == 0)
                    return null;
                return this.InsuredFee;
            }
            set
            {
                this.InsuredFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示代收货款手续费。
        /// </summary>
        public decimal? NullableCODFee
        {
            get
            {
                if (this.CODFee == 0)
                    return null;
                return this.CODFee;
            }
            set
            {
                this.CODFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示短信费。
        /// </summary>
        public decimal? NullableSMSFee
        {
            get
            {
                if (this.SMSFee == 0)
                    return null;
                return this.SMSFee;
            }
            set
            {
                this.SMSFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示其它费。
        /// </summary>
        [DataMember]
        public decimal? NullableOtherFee
        {
            // This wrapper is also a [DataMember], so OtherFee travels twice in the contract, once
            // as decimal and once as a nullable whose zero is sent as null.
            get
            {
                if (this.OtherFee == 0)
                    return null;
                return this.OtherFee;
            }
            set
            {
                this.OtherFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示总运费。
        /// </summary>
        public decimal? NullableTotalFee
        {
            get
            {
                if (this.TotalFee == 0)
                    return null;
                return this.TotalFee;
            }
            set
            {
                this.TotalFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取一个值，这个值用于表示现付金额。
        /// </summary>
        public decimal? NullablePayCashFee
        {
            // PayCashFee, ArriveFee, ContractFee and DeductionFee only have zero-to-null getters
            // and cannot be set through these wrappers.
            get
            {
                if (this.PayCashFee == 0)
                    return null;
                return this.PayCashFee;
            }
        }

        /// <summary>
        /// 获取一个值，这个值用于表示到付金额。
        /// </summary>
        public decimal? NullableArriveFee
        {
            get
            {
                if (this.ArriveFee == 0)
                    return null;
                return this.ArriveFee;
            }
        }

        /// <summary>
        /// 获取一个值，这个值用于表示签单金额。
        /// </summary>
        public decimal? NullableContractFee
        {
            get
            {
                if (this.ContractFee == 0)
                    return null;
                return this.ContractFee;
            }
        }

        /// <summary>
        /// 获取一个值，这个值用于表示代扣金额。
        /// </summary>
        public decimal? NullableDeductionFee
        {
            get
            {
                if (this.DeductionFee == 0)
                    return null;
                return this.DeductionFee;
            }
        }

        /// <summary>
        /// 获取一个值，这个值用于表示单对账运费。
        /// </summary>
        public decimal? NullableContractReconciliationFee
        {
            // Unlike the four payment amounts above, this amount can also be set, and a null input
            // stores 0.
            get
            {
                if (this.ContractReconciliationFee == 0)
                    return null;
                return this.ContractReconciliationFee;
            }
            set
            {
                this.ContractReconciliationFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示保价声明金额。
        /// </summary>
        public decimal? NullableInsuredDeclaredValue
        {
            get
            {
                if (this.InsuredDeclaredValue == 0)
                    return null;
                return this.InsuredDeclaredValue;
            }
            set
            {
                this.InsuredDeclaredValue = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示代收货款。
        /// </summary>
        public decimal? NullableCODAmount
        {
            get
            {
                if (this.CODAmount == 0)
                    return null;
                return this.CODAmount;
            }
            set
            {
                this.CODAmount = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个商品邮购（上门保费）金额。
        /// </summary>
        public decimal? NullableBranchBusinessFee
        {
            get
            {
                if (this.BranchBusinessFee == 0)
                    return null;
                return this.BranchBusinessFee;
            }
            set
            {
                this.BranchBusinessFee = value ?? 0;
            }
        }

        /// <summary>
        /// 获取或设置一个值，这个值用于表示返款金额。
        /// </summary>
        public decimal? NullableRebateAmount
        {
            get
            {
                if (this.RebateAmount == 0)
                    return null;
                return this.RebateAmount;
            }
            set
            {
                this.RebateAmount = value ?? 0;
            }
        }

        /// <summary>
        /// 若 IsBranchBusiness 属性为真则返回 “√” 否则返回 null。
        /// </summary>
        public string TickIsBranchBusiness
        {
            // Each Tick* property returns "√" or null rather than an empty string, so an unset
            // flag yields a blank tick cell.
            get
            {
                if (this.IsBranchBusiness)
                    return "√";
                return null;
            }
        }

        /// <summary>
        /// 若 IsCOD 属性为真则返回 “√” 否则返回 null。
        /// </summary>
        public string TickIsCOD
        {
            get
            {
                if (this.IsCOD)
                    return "√";
                return null;
            }
        }

        /// <summary>
        /// 若 IsInsured 属性为真则返回 “√” 否则返回 null。
        /// </summary>
        public string TickIsInsured
        {
            get
            {
                if (this.IsInsured)
                    return "√";
                return null;
            }
        }

        /// <summary>
        /// 若 IsReceipt 属性为真则返回 “√” 否则返回 null。
        /// </summary>
        public string TickIsReceipt
        {
            get
            {
                if (this.IsReceipt)
                    return "√";
                return null;
            }
        }

        /// <summary>
        /// 若 IsReceiptFactory 属性为真则返回 “√” 否则返回 null。
        /// </summary>
        public string TickIsReceiptFactory
        {
            get
            {
                if (this.IsReceiptFactory)
                    return "√";
                return null;
            }
        }

        /// <summary>
        /// 若 IsReceiptOrder 属性为真则返回 “√” 否则返回 null。
        /// </summary>
        public string TickIsReceiptOrder
        {
            get
            {
                if (this.IsReceiptOrder)
                    return "√";
                return null;
            }
        }

        /// <summary>
        /// 若 IsSMSSign 属性为真则返回 “√” 否则返回 null。
        /// </summary>
        public string TickIsSMSSign
        {
            get
            {
                if (this.IsSMSSign)
                    return "√";
                return null;
            }
        }

        /// <summary>
        /// 业务日期是否修改过。
        /// </summary>
        public bool HasChangedBusinessDate
        {
            get
            {
                // Without an OriginalOrder there is nothing to compare against, so each
                // HasChanged* property reports false.
                if (OriginalOrder != null)
                {
                    // DateTime? comparison is lifted: two nulls are equal, and null against a date
                    // counts as changed. The full date and time are compared, not just the day.
                    if (OriginalOrder.BusinessDate != this.BusinessDate)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 代收货款金额是否修改过。
        /// </summary>
        public bool HasChangedCODAmount
        {
            get
            {
                if (OriginalOrder != null)
                {
                    // The decimal comparison ignores scale, so 100 and 100.00 count as unchanged.
                    if (OriginalOrder.CODAmount != this.CODAmount)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 总金额是否修改过。
        /// </summary>
        public bool HasChangedTotalFee
        {
            get
            {
                if (this.OriginalOrder != null)
                {
                    // The comparison is an exact decimal comparison. A change of scale alone, such
                    // as 100 against 100.00, is not reported.
                    return this.OriginalOrder.TotalFee != this.TotalFee;
                }
                return false;
            }
        }

        /// <summary>
        /// 现付金额是否修改过。
        /// </summary>
        public bool HasChangedPayCashFee
        {
            get
            {
                if (OriginalOrder != null)
                {
                    return this.OriginalOrder.PayCashFee != this.PayCashFee;
                }
                return false;
            }
        }

        /// <summary>
        /// 到付金额是否修改过。
        /// </summary>
        public bool HasChangedArriveFee
        {
            get
            {
                if (OriginalOrder != null)
                {
                    return this.OriginalOrder.ArriveFee != this.ArriveFee;
                }
                return false;
            }
        }

        /// <summary>
        /// 签单金额是否修改过。
        /// </summary>
        public bool HasChangedContractFee
        {
            get
            {
                if (OriginalOrder != null)
                {
                    return this.OriginalOrder.ContractFee != this.ContractFee;
                }
                return false;
            }
        }

        /// <summary>
        /// 代扣金额是否修改过。
        /// </summary>
        public bool HasChangedDeductionFee
        {
            get
            {
                if (OriginalOrder != null)
                {
                    return this.OriginalOrder.DeductionFee != this.DeductionFee;
                }
                return false;
            }
        }

        /// <summary>
        /// 返款金额是否修改过。
        /// </summary>
        public bool HasChangedReimburseFee
        {
            get
            {
                if (this.OriginalOrder != null)
                {
                    return this.OriginalOrder.ReimburseFee != this.ReimburseFee;
                }
                return false;
            }
        }

        /// <summary>
        /// （邮购）商品保费金额是否修改过。
        /// </summary>
        public bool HasChangedBranchBusinessFee
        {
            get
            {
                if (this.OriginalOrder != null)
                {
                    return this.OriginalOrder.BranchBusinessFee != this.BranchBusinessFee;
                }
                return false;
            }
        }

        /// <summary>
        /// 返利金额是否修改过。
        /// </summary>
        public bool HasChangedRebateAmount
        {
            get
            {
                if (OriginalOrder != null)
                {
                    return this.OriginalOrder.RebateAmount != this.RebateAmount;
                }
                return false;
            }
        }

        /// <summary>
        /// 结算方式是否修改过。
        /// </summary>
        public bool HasChangedSettlementType
        {
            get
            {
                if (this.OriginalOrder != null)
                {
                    // String != is ordinal and case-sensitive, and null and "" count as different
                    // values.
                    return this.OriginalOrder.SettlementType != this.SettlementType;
                }
                return false;
            }
        }

        /// <summary>
        /// 客户编号是否修改过。
        /// </summary>
        public bool HasChangedContractCustomerID
        {
            get
            {
                if (this.OriginalOrder != null)
                {
                    // The customer IDs are compared as strings, so switching between null and ""
                    // is reported as a change.
                    return this.OriginalOrder.ContractCustomerID != this.ContractCustomerID;
                }
                return false;
            }
        }

        /// <summary>
        /// 客户部门是否修改过。
        /// </summary>
        public bool HasChangedContractBranchID
        {
            get
            {
                if (this.OriginalOrder != null)
                {
                    return this.OriginalOrder.ContractBranchID != this.ContractBranchID;
                }
                return false;
            }
        }

        /// <summary>
        /// （返款）外发部门是否修改过。
        /// </summary>
        public bool HasChangedPrepayOutGoingBranchID
        {
            get
            {
                if (this.OriginalOrder != null)
                {
                    // This compares ReimburseExternalBranchID, the stored ID behind
                    // ReimburseExternalBranchName.
                    return this.OriginalOrder.ReimburseExternalBranchID != this.ReimburseExternalBranchID;
                }
                return false;
            }
        }

        /// <summary>
        /// （电商）送货部门是否修改过。
        /// </summary>
        public bool HasChangedBusinessBranchID
        {
            get
            {
                if (this.OriginalOrder != null)
                {
                    return this.OriginalOrder.BusinessBranchID != this.BusinessBranchID;
                }
                return false;
            }
        }

        /// <summary>
        /// 收件客户是否修改过。
        /// </summary>
        public bool HasChangedReceiverRegionID
        {
            get
            {
                if (this.OriginalOrder != null)
                {
                    // Only ReceiverRegionID is compared. A changed street or receiver name alone
                    // does not set this flag.
                    return this.OriginalOrder.ReceiverRegionID != this.ReceiverRegionID;
                }
                return false;
            }
        }

        /// <summary>
        /// 取件方式是否可修改。
        /// </summary>
        public bool AllowChangePickUpType
        {
            get
            {
                // The pick-up type is locked once the order has been switched to delivery or has
                // come from a self pick-up change. Either flag alone is enough to block it.
                if (this.IsChangeToDelivery)
                    return false;
                if (this.IsChangeFromSelf)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// 代收货款金额是否可修改。
        /// </summary>
        public bool AllowChangeCODAmount
        {
            get
            {
                // 如果这个订单不是正常状态，则不能修改。
                if (this.FeeConfirmStatus != "正常")
                {
                    // FeeConfirmStatus must equal "正常" exactly. Null or any other status blocks
                    // the edit.
                    return false;
                }

                // Only "无" or "未收取" allow an edit. Any other COD status, such as "已收取", falls
                // through to false.
                if (this.CODStatus == "无" || this.CODStatus == "未收取")
                {
                    // 如果订单开票网点与当前订单的最后一个中转网点不一致，则不能修改。
                    if (this.BeginBranchID != this.LastBranchID)
                    {
                        return false;
                    }

                    // 如果订单状态为在途，则不能修改。
                    if (this.Status == "在途")
                    {
                        return false;
                    }

                    // For example, status 正常, CODStatus 无, BeginBranchID equal to LastBranchID and
                    // Status not 在途 give true. The same order with a different LastBranchID gives
                    // false.
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 保价声明金额。
        /// </summary>
        public bool AllowChangeInsuredDeclaredValue
        {
            // The declared insured value depends only on FeeConfirmStatus being exactly "正常"; no
            // payment status is checked.
            get { return this.FeeConfirmStatus == "正常"; }
        }

        /// <summary>
        /// 总金额是否可修改。
        /// </summary>
        public bool AllowChangeTotalFee
        {
            get { return this.FeeConfirmStatus == "正常"; }
        }

        /// <summary>
        /// （返款）返款金额是否可修改。
        /// </summary>
        public bool AllowChangeReimburseFee
        {
            get { return this.FeeConfirmStatus == "正常"; }
        }

        /// <summary>
        /// （邮购）商品保费金额是否可修改。
        /// </summary>
        public bool AllowChangeBranchBusinessFee
        {
            get { return this.FeeConfirmStatus == "正常"; }
        }

        /// <summary>
        /// （返利）返利金额是否可修改。
        /// </summary>
        public bool AllowChangeRebateAmount
        {
            get { return this.FeeConfirmStatus == "正常"; }
        }

        /// <summary>
        /// 结算方式是否可修改。
        /// </summary>
        public bool AllowChangeSettlementType
        {
            // This delegates to AllowChangeTotalFee, so the settlement type, the contract branch
            // and the total fee lock and unlock together.
            get { return this.AllowChangeTotalFee; }
        }

        /// <summary>
        /// 客户编号是否可修改。
        /// </summary>
        public bool AllowChangeContractCustomerID
        {
            get
            {
                // The first gate is that the fee status must be "正常", checked through
                // AllowChangeTotalFee.
                if (AllowChangeTotalFee != true)
                {
                    return false;
                }

                // Unlike AllowChangeCODAmount, "已收取" is also accepted here. Any other COD status,
                // including null, blocks the change.
                if (this.CODStatus == "无" || this.CODStatus == "未收取" || this.CODStatus == "已收取")
                {
                    if (AllowChangeDeductionFee)
                    {

                        // Both the deduction amount and the contract amount must still be
                        // editable, which means each status is "无" or "未收银" under the same fee
                        // status.
                        return AllowChangeContractFee;
                    }
                    else
                    {
                        return false;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// 客户部门是否可修改。
        /// </summary>
        public bool AllowChangeContractBranchID
        {
            get { return this.AllowChangeTotalFee; }
        }

        /// <summary>
        /// （返款）外发部门是否可修改。
        /// </summary>
        public bool AllowChangeReimburseExternalBranchID
        {
            // This is tied to the reimbursement amount, so the external branch can change exactly
            // when that amount can.
            get { return this.AllowChangeReimburseFee; }
        }

        /// <summary>
        /// （电商）送货部门是否可修改。
        /// </summary>
        public bool AllowChangeBusinessBranchID
        {
            // This is tied to the branch business fee rule, so it also reduces to FeeConfirmStatus
            // being "正常".
            get { return this.AllowChangeBranchBusinessFee; }
        }

        /// <summary>
        /// （返利）返利接受人是否可修改。
        /// </summary>
        public bool AllowChangeRebateReceiver
        {
            // The rebate receiver follows the rebate amount rule.
            get { return this.AllowChangeRebateAmount; }
        }

        /// <summary>
        /// 现付金额是否可修改。
        /// </summary>
        public bool AllowChangePayCashFee
        {
            get
            {
                // The cash payment is editable only while its status is "无" or "未收银". A null
                // status fails both tests and blocks the edit.
                return (this.FeeConfirmStatus == "正常") && (this.PayCashStatus == "无" || this.PayCashStatus == "未收银");
            }
        }

        /// <summary>
        /// 到付金额是否可修改。
        /// </summary>
        public bool AllowChangeArriveFee
        {
            get
            {
                // 如果这个订单不是正常状态，则不能修改。
                if (this.FeeConfirmStatus != "正常")
                {
                    return false;
                }

                // This has the same structure as AllowChangeCODAmount, but here the open statuses
                // are "无" and "未收银" instead of "未收取".
                if (this.ArriveStatus == "无" || this.ArriveStatus == "未收银")
                {
                    // 如果订单开票网点与当前订单的最后一个中转网点不一致，则不能修改。
                    if (this.BeginBranchID != this.LastBranchID)
                    {
                        return false;
                    }

                    // 如果订单状态为在途，则不能修改。
                    if (this.Status == "在途")
                    {
                        return false;
                    }

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 签单金额是否可修改。
        /// </summary>
        public bool AllowChangeContractFee
        {
            get
            {
                // No branch or in-transit checks apply here, unlike AllowChangeArriveFee.
                return (this.FeeConfirmStatus == "正常") && (this.ContractStatus == "无" || this.ContractStatus == "未收银");
            }
        }

        /// <summary>
        /// 代扣金额是否可修改。
        /// </summary>
        public bool AllowChangeDeductionFee
        {
            get
            {
                return (this.FeeConfirmStatus == "正常") && (this.DeductionStatus == "无" || this.DeductionStatus == "未收银");
            }
        }

        /// <summary>
        /// 记忆的寄件人。
        /// 不能保存到数据库。
        /// </summary>
        [DataMember]
        public Sender RememberingSender { get; set; }

        /// <summary>
        /// 对应于 RememberingSender 的快速查询代码。
        /// 不能保存到数据库。
        /// </summary>
        [DataMember]
        public string RememberingSenderCode { get; set; }

        /// <summary>
        /// 表示寄件人是否存在。
        /// </summary>
        [DataMember]
        public bool RememberingSenderExists { get; set; }

        /// <summary>
        /// 记忆的收件人。
        /// 不能保存到数据库。
        /// </summary>
        [DataMember]
        public Receiver RememberingReceiver { get; set; }

        /// <summary>
        /// 对应于 RememberingReceiver 的快速查询代码。
        /// 不能保存到数据库。
        /// </summary>
        [DataMember]
        public string RememberingReceiverCode { get; set; }

        /// <summary>
        /// 表示收件人是否存在。
        /// </summary>
        [DataMember]
        public bool RememberingReceiverExists { get; set; }

        /// <summary>
        /// 记忆的签收人。
        /// </summary>
        [DataMember]
        public Sign RememberingSign { get; set; }

        /// <summary>
        /// 对应于 RememberingSign 的快速查询代码。
        /// </summary>
        [DataMember]
        public string RememberingSignCode { get; set; }

        /// <summary>
        /// 表示签收人是否存在。
        /// </summary>
        [DataMember]
        public bool RememberingSignExists { get; set; }

        /// <summary>
        /// 获取计费重量。
        /// 根据《体积重量常量》设不同参数计算体积重量。
        /// </summary>
        public decimal ChargeableWeightForTon
        {
            get
            {
                // Volume weight is CargoVolume divided by 3, and the larger of volume weight and
                // CargoWeight is returned. For example, volume 6 with weight 1.5 gives 2.000, and
                // volume 1 with weight 0.5 gives 0.5.
                decimal VolumeWeight = this.CargoVolume / 3;
                decimal ChargeableWeight = 0;

                // Only the volume weight is rounded, to three decimals with Math.Round's default
                // midpoint-to-even rule, so 0.3333… becomes 0.333. CargoWeight is returned
                // unrounded, and on a tie the actual weight is used.
                if (VolumeWeight > this.CargoWeight)
                    ChargeableWeight = Math.Round(VolumeWeight, 3);
                else
                    ChargeableWeight = this.CargoWeight;

                return ChargeableWeight;
            }
        }

        /// <summary>
        /// 返回货物运价（件价、体积价、重量价，非零者以换行分割）。
        /// </summary>
        public string GridCargoPrice
        {
            get
            {
                // A null or empty cargo list gives "", so EliminateZeroGridCargoPrice returns it
                // unchanged.
                if (this.OrderCargoList == null)
                {
                    return "";
                }
                if (this.OrderCargoList.Count == 0)
                {
                    return "";
                }

                // Only the first cargo line's non-zero prices are appended here, each on its own
                // CRLF row. A line that has both a piece price and a weight price therefore
                // prints them on two rows.
                string cargoPrice = "";
                // A line's prices are listed as piece, then volume, then weight, each with two
                // decimals. Zero prices are skipped entirely rather than printed as "-".
                if (this.OrderCargoList[0].PriceForPiece != 0)
                    cargoPrice += this.OrderCargoList[0].PriceForPiece == 0 ? "-" : string.Format("{0:0.00}", this.OrderCargoList[0].PriceForPiece);
                if (this.OrderCargoList[0].PriceForVolume != 0)
                    cargoPrice += (cargoPrice.Length == 0 ? "" : "\r\n") + (this.OrderCargoList[0].PriceForVolume == 0 ? "-" : string.Format("{0:0.00}", this.OrderCargoList[0].PriceForVolume));
                if (this.OrderCargoList[0].PriceForWeight != 0)
                    cargoPrice += (cargoPrice.Length == 0 ? "" : "\r\n") + (this.OrderCargoList[0].PriceForWeight == 0 ? "-" : string.Format("{0:0.00}", this.OrderCargoList[0].PriceForWeight));

                // Rows from later lines always start with CRLF, so when the first line has no
                // non-zero price the text begins with a line break, which EliminateZero drops.
                // Because zero prices are skipped, price rows need not match cargo lines one to
                // one.
                for (int i = 1; i < this.OrderCargoList.Count; i++)
                {
                    if (this.OrderCargoList[i].PriceForPiece != 0)
                        cargoPrice += "\r\n" +
                            (this.OrderCargoList[i].PriceForPiece == 0 ? "-" : string.Format("{0:0.00}", this.OrderCargoList[i].PriceForPiece));
                    if (this.OrderCargoList[i].PriceForVolume != 0)
                        cargoPrice += "\r\n" +
                            (this.OrderCargoList[i].PriceForVolume == 0 ? "-" : string.Format("{0:0.00}", this.OrderCargoList[i].PriceForVolume));
                    if (this.OrderCargoList[i].PriceForWeight != 0)
                        cargoPrice += "\r\n" +
                            (this.OrderCargoList[i].PriceForWeight == 0 ? "-" : string.Format("{0:0.00}", this.OrderCargoList[i].PriceForWeight));
                }

                // The string is built fresh on each read and is not stored, so it reflects the
                // current OrderCargoList even without RefreshCargo.
                return cargoPrice;
            }
        }

        /// <summary>
        /// 取得通知提货状态。
        /// 根据 IsNoticePickUp 属性取值状态。
        /// </summary>
        public string NoticePickUp
        {
            get
            {
                // false gives "未通知" and true gives "已通知".
                if (IsNoticePickUp == false)
                {
                    return "未通知";
                }
                else
                {
                    return "已通知";
                }
            }
        }

        /// <summary>
        /// 显示一个值，这个值用于表示体积。
        /// 功能：去掉数值末尾多余的 0。
        /// </summary>
        public string EliminateZeroGridCargoVolume
        {
            get
            {
                // RefreshCargo writes GridCargoVolume with three decimals per row. This getter
                // shows "1.500\r\n-" as "1.5\r\n-".
                return EliminateZero(this.GridCargoVolume);
            }
        }

        /// <summary>
        /// 显示一个值，这个值用于表示重量。
        /// 功能：去掉数值末尾多余的 0。
        /// </summary>
        public string EliminateZeroGridCargoWeight
        {
            get
            {
                // Weight rows are trimmed the same way, so "2.000" becomes "2".
                return EliminateZero(this.GridCargoWeight);
            }
        }

        /// <summary>
        /// 显示一个值，这个值用于表示运价。
        /// 功能：去掉数值末尾多余的 0。
        /// </summary>
        public string EliminateZeroGridCargoPrice
        {
            get
            {
                // GridCargoPrice is rebuilt on each read and then trimmed, so "12.50" becomes
                // "12.5".
                return EliminateZero(this.GridCargoPrice);
            }
        }

        /// <summary>
        /// 去掉每行数值末尾多余的 0，各行以换行分割。
        /// </summary>
        /// <param name="value">一个字符串。</param>
        /// <returns></returns>
        public string EliminateZero(string value)
        {
            // Null and empty input are returned unchanged, so a null column stays null.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Splitting on both "\r" and "\n" with RemoveEmptyEntries treats CRLF as one break and
            // drops empty rows, so a leading or doubled break leaves no blank row in the output.
            string[] valueList = value.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder valueResult = new StringBuilder();
            bool hasValue = false;

            // Rows are rejoined with CRLF through the private Append, which adds the separator
            // only from the second row on.
            foreach (string item in valueList)
            {
                // The "-" placeholder passes through as it is. Every other row goes through
                // ToDecimal with "0" as the fallback, so a row that is not a number prints "0".
                if (item == "-")
                    hasValue = this.Append(valueResult, item, hasValue, "\r\n");
                else
                    hasValue = this.Append(valueResult, this.ToDecimal(item, "0"), hasValue, "\r\n");
            }

            // For example, "1.500\r\n-\r\n2.000" becomes "1.5\r\n-\r\n2".
            return valueResult.ToString();
        }

        /// <summary>
        /// 格式化的货物价格信息。
        /// </summary>
        /// <param name="Value">数字(含点.)</param>
        /// <param name="outValue">数字格式化失败时返回的值</param>
        /// <returns></returns>
        public string ToDecimal(object Value, string outValue)
        {
            // Convert.ToDecimal parses strings with the current culture. The "0.###" format keeps
            // at most three decimals and rounds beyond that: "1.500" gives "1.5", "2.000" gives
            // "2" and "1.23456" gives "1.235". A null Value converts to 0 and gives "0".
            try
            {
                return Convert.ToDecimal(Value).ToString("0.###");
            }
            catch (Exception)
            {
                // Any conversion failure, such as text that is not a number or a value too large
                // for decimal, returns outValue instead of throwing.
                return outValue;
            }
        }

        /// <summary>
        /// 方便追加字符串。
        /// </summary>
        /// <param name="br">追加的对象。</param>
        /// <param name="value">追加的值。</param>
        /// <param name="hasValue">是否已经有值。</param>
        /// <param name="separator">分割符。</param>
        private bool Append(StringBuilder br, string value, bool hasValue, string separator)
        {
            // The separator is written only when something was appended before, so the first value
            // has no leading separator.
            if (hasValue)
            {
                br.Append(separator);
            }

            // value is appended as given, so a null value adds nothing but still counts as written
            // for the next separator.
            br.Append(value);

            // This always returns true, so the caller can store the result in its hasValue flag
            // and get separators from the second value on.
            return true;
        }

        /// <summary>
        /// 单号。
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 原单号。
        /// </summary>
        [DataMember]
        public string PreOrderID { get; set; }

        /// <summary>
        /// 受理公司编号。
        /// </summary>
        [DataMember]
        public string BeginCompanyID { get; set; }

        /// <summary>
        /// 开票网点。
        /// </summary>
        [DataMember]
        public string BeginBranchID { get; set; }

        /// <summary>
        /// 目的公司。
        /// </summary>
        [DataMember]
        public string DestCompanyID { get; set; }

        /// <summary>
        /// 目的网点。
        /// </summary>
        [DataMember]
        public string DestBranchID { get; set; }

        /// <summary>
        /// 最后网点。
        /// </summary>
        [DataMember]
        public string LastBranchID { get; set; }

        /// <summary>
        /// 寄件人合同方编号。
        /// </summary>
        [DataMember]
        public string SenderPartnerID { get; set; }

        /// <summary>
        /// 寄件人单位名称。
        /// </summary>
        [DataMember]
        public string SenderCompany { get; set; }

        /// <summary>
        /// 寄件人联系人。
        /// </summary>
        [DataMember]
        public string SenderLinkman { get; set; }

        /// <summary>
        /// 寄件人姓名。
        /// </summary>
        [DataMember]
        public string SenderName { get; set; }

        /// <summary>
        /// 寄件人电话。
        /// </summary>
        [DataMember]
        public string SenderTel { get; set; }

        /// <summary>
        /// 寄件人移动电话。
        /// </summary>
        [DataMember]
        public string SenderMobile { get; set; }

        /// <summary>
        /// 寄件人地域编号。
        /// </summary>
        [DataMember]
        public string SenderRegionID { get; set; }

        /// <summary>
        /// 寄件人街道地址。
        /// </summary>
        [DataMember]
        public string SenderStreet { get; set; }

        /// <summary>
        /// 收件人合同方编号。
        /// </summary>
        [DataMember]
        public string ReceiverPartnerID { get; set; }

        /// <summary>
        /// 收件人单位名称。
        /// </summary>
        [DataMember]
        public string ReceiverCompany { get; set; }

        /// <summary>
        /// 收件人联系人。
        /// </summary>
        [DataMember]
        public string ReceiverLinkman { get; set; }

        /// <summary>
        /// 收件人姓名。
        /// </summary>
        [DataMember]
        public string ReceiverName { get; set; }

        /// <summary>
        /// 收件人电话。
        /// </summary>
        [DataMember]
        public string ReceiverTel { get; set; }

        /// <summary>
        /// 收件人移动电话。
        /// </summary>
        [DataMember]
        public string ReceiverMobile { get; set; }

        /// <summary>
        /// 收件人地域编号。
        /// </summary>
        [DataMember]
        public string ReceiverRegionID { get; set; }

        /// <summary>
        /// 收件人街道地址。
        /// </summary>
        [DataMember]
        public string ReceiverStreet { get; set; }

        /// <summary>
        /// 仓编号。
        /// </summary>
        [DataMember]
        public string WarehouseID { get; set; }

        /// <summary>
        /// 开票员编号。
        /// </summary>
        [DataMember]
        public string InEmployeeID { get; set; }

        /// <summary>
        /// （面单打印属性）货物名称（若多种则以换行分割）。
        /// </summary>
        [DataMember]
        public string GridCargoName { get; set; }

        /// <summary>
        /// 包装（以一种方式呈示的包装形态）。
        /// </summary>
        [DataMember]
        public string GridCargoPackage { get; set; }

        /// <summary>
        /// （面单打印属性）形状类型（若多种则以换行分割）。
        /// </summary>
        [DataMember]
        public string GridCargoSizeType { get; set; }

        /// <summary>
        /// （面单打印属性）件数（若多种则以换行分割）。
        /// </summary>
        [DataMember]
        public string GridCargoPiece { get; set; }

        /// <summary>
        /// （面单打印属性）重量（若多种则以换行分割）。
        /// </summary>
        [DataMember]
        public string GridCargoWeight { get; set; }

        /// <summary>
        /// （面单打印属性）体积（若多种则以换行分割）。
        /// </summary>
        [DataMember]
        public string GridCargoVolume { get; set; }

        /// <summary>
        /// （面单打印属性）长度（若多种则以换行分割）。
        /// </summary>
        [DataMember]
        public string GridCargoLong { get; set; }

        /// <summary>
        /// （面单打印属性）宽度（若多种则以换行分割）。
        /// </summary>
        [DataMember]
        public string GridCargoWide { get; set; }

        /// <summary>
        /// （面单打印属性）高度（若多种则以换行分割）。
        /// </summary>
        [DataMember]
        public string GridCargoHigh { get; set; }

        /// <summary>
        /// 货物名称（若多种则以斜线分割）。
        /// </summary>
        [DataMember]
        public string CargoName { get; set; }

        /// <summary>
        /// 包装（若多种则以斜线分割）。
        /// </summary>
        [DataMember]
        public string CargoPackage { get; set; }

        /// <summary>
        /// 形状类型（若多种则以斜线分割）。
        /// </summary>
        [DataMember]
        public string CargoSizeType { get; set; }

        /// <summary>
        /// 件数（若多种则自动合计）。
        /// </summary>
        [DataMember]
        public int CargoPiece { get; set; }

        /// <summary>
        /// 重量（若多种则自动合计）。
        /// </summary>
        [DataMember]
        public decimal CargoWeight { get; set; }

        /// <summary>
        /// 体积（若多种则自动合计）。
        /// </summary>
        [DataMember]
        public decimal CargoVolume { get; set; }

        /// <summary>
        /// 长度。
        /// </summary>
        [DataMember]
        public decimal CargoLong { get; set; }

        /// <summary>
        /// 宽度。
        /// </summary>
        [DataMember]
        public decimal CargoWide { get; set; }

        /// <summary>
        /// 高度。
        /// </summary>
        [DataMember]
        public decimal CargoHigh { get; set; }

        /// <summary>
        /// 变量状态，仅为验证。
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// 签收状态。（生产表）
        /// </summary>
        [DataMember]
        public string SignStatus { get; set; }

        /// <summary>
        /// 签收人。
        /// </summary>
        [DataMember]
        public string SignPerson { get; set; }

        /// <summary>
        /// 签收人证件。
        /// </summary>
        [DataMember]
        public string SignPersonIDNumber { get; set; }

        /// <summary>
        /// 签收人电话。
        /// </summary>
        [DataMember]
        public string SignPersonTel { get; set; }

        /// <summary>
        /// 签收人手机。
        /// </summary>
        [DataMember]
        public string SignPersonMobile { get; set; }

        /// <summary>
        /// 签收人与收件人关系。
        /// </summary>
        [DataMember]
        public string SignPersonRelation { get; set; }

        /// <summary>
        /// 签收备注。
        /// </summary>
        [DataMember]
        public string SignRemark { get; set; }

        /// <summary>
        /// 签收公司编号。
        /// </summary>
        [DataMember]
        public string SignCompanyID { get; set; }

        /// <summary>
        /// 签收网点编号。
        /// </summary>
        [DataMember]
        public string SignBranchID { get; set; }

        /// <summary>
        /// 签收人。
        /// </summary>
        [DataMember]
        public string SignOperatorID { get; set; }

        /// <summary>
        /// 签发时间。
        /// </summary>
        [DataMember]
        public DateTime? SignOperateDateTime { get; set; }

        /// <summary>
        /// 是否外发。
        /// </summary>
        [DataMember]
        public bool IsOutGoing { get; set; }

        /// <summary>
        /// 外发时运输编号。
        /// </summary>
        [DataMember]
        public string OutGoingTripID { get; set; }

        /// <summary>
        /// 外发时任务编号。
        /// </summary>
        [DataMember]
        public string OutGoingTaskID { get; set; }

        /// <summary>
        /// 外发到的客户订单号。
        /// </summary>
        [DataMember]
        public string OutGoingNumber { get; set; }

        /// <summary>
        /// （费用）运费。
        /// </summary>
        [DataMember]
        public decimal FreightFee { get; set; }

        /// <summary>
        /// （费用）取货费。
        /// </summary>
        [DataMember]
        public decimal GetCargoFee { get; set; }

        /// <summary>
        /// （费用）送货费。
        /// </summary>
        [DataMember]
        public decimal DeliveryFee { get; set; }

        /// <summary>
        /// （费用）特安费。
        /// </summary>
        [DataMember]
        public decimal EmergencyFee { get; set; }

        /// <summary>
        /// （费用）保价费。
        /// </summary>
        [DataMember]
        public decimal InsuredFee { get; set; }

        /// <summary>
        /// （费用）代收货款手续费。
        /// </summary>
        [DataMember]
        public decimal CODFee { get; set; }

        /// <summary>
        /// （费用）短信费。
        /// </summary>
        [DataMember]
        public decimal SMSFee { get; set; }
        /// <summary>
        /// （费用）总金额。
        /// </summary>
        [DataMember]
        public decimal TotalFee { get; set; }

        /// <summary>
        /// 结算方式。
        /// </summary>
        [DataMember]
        public string SettlementType { get; set; }

        /// <summary>
        /// 结算状态（只有结算方式为 “现付” 时有效）。
        /// </summary>
        [DataMember]
        public string SettlementStatus { get; set; }

        /// <summary>
        /// 收银员编号。
        /// </summary>
        [DataMember]
        public string SettlementEmployeeID { get; set; }

        /// <summary>
        /// 收银时间。
        /// </summary>
        [DataMember]
        public DateTime? SettlementDateTime { get; set; }

        /// <summary>
        /// （月结）签单网点。
        /// </summary>
        [DataMember]
        public string ContractBranchID { get; set; }

        /// <summary>
        /// （月结）签单客户。
        /// </summary>
        [DataMember]
        public string ContractCustomerID { get; set; }

        /// <summary>
        /// （月结）单对账运费。
        /// </summary>
        [DataMember]
        public decimal ContractReconciliationFee { get; set; }

        /// <summary>
        /// 取件方式。
        /// </summary>
        [DataMember]
        public string PickUpType { get; set; }

        /// <summary>
        /// 是否特安。
        /// </summary>
        [DataMember]
        public bool IsEmergency { get; set; }

        /// <summary>
        /// 是否保价。
        /// </summary>
        [DataMember]
        public bool IsInsured { get; set; }

        /// <summary>
        /// 保价声明金额。
        /// </summary>
        [DataMember]
        public decimal InsuredDeclaredValue { get; set; }

        /// <summary>
        /// 是否代收货款。
        /// </summary>
        [DataMember]
        public bool IsCOD { get; set; }

        /// <summary>
        /// 代收金额。
        /// </summary>
        [DataMember]
        public decimal CODAmount { get; set; }

        /// <summary>
        /// 代收状态。
        /// </summary>
        [DataMember]
        public string CODStatus { get; set; }

        /// <summary>
        /// 返还方式。
        /// </summary>
        [DataMember]
        public string CODReturnMode { get; set; }

        /// <summary>
        /// 代收汇款银行名称（只有返款方式为 “银行汇款” 时有效）。
        /// </summary>
        [DataMember]
        public string CODBankName { get; set; }

        /// <summary>
        /// 代收汇款银行支行（只有返款方式为 “银行汇款” 时有效）。
        /// </summary>
        [DataMember]
        public string CODBankBranch { get; set; }

        /// <summary>
        /// 代收汇款银行帐号（只有返款方式为 “银行汇款” 时有效）。
        /// </summary>
        [DataMember]
        public string CODBankAccount { get; set; }

        /// <summary>
        /// 代收汇款银行帐户名（只有返款方式为 “银行汇款” 时有效）。
        /// </summary>
        [DataMember]
        public string CODBankUserName { get; set; }

        /// <summary>
        /// 代收最新网点。
        /// </summary>
        [DataMember]
        public string CODLastBranchID { get; set; }
        /// <summary>
        /// 短信签收。
        /// </summary>
        [DataMember]
        public bool IsSMSSign { get; set; }

        /// <summary>
        /// 返款。
        /// </summary>
        [DataMember]
        public string IsReimburse { get; set; }

        /// <summary>
        /// 返款金额。
        /// </summary>
        [DataMember]
        public decimal ReimburseFee { get; set; }

        /// <summary>
        /// 返款外发的网点。
        /// </summary>
        [DataMember]
        public string ReimburseExternalBranchID { get; set; }

        /// <summary>
        /// 是否邮购。
        /// </summary>
        [DataMember]
        public bool IsBranchBusiness { get; set; }

        /// <summary>
        /// 商品保费金额。
        /// </summary>
        [DataMember]
        public decimal BranchBusinessFee { get; set; }

        /// <summary>
        /// 商品提货网点。
        /// </summary>
        [DataMember]
        public string BusinessBranchID { get; set; }

        /// <summary>
        /// 是否派车取货。
        /// </summary>
        [DataMember]
        public bool IsVehicleGetCargo { get; set; }

        /// <summary>
        /// 取货车辆编号。
        /// </summary>
        [DataMember]
        public string GetCargoVehicleID { get; set; }

        /// <summary>
        /// 是否返利。
        /// </summary>
        [DataMember]
        public bool IsRebate { get; set; }

        /// <summary>
        /// 返利金额。
        /// </summary>
        [DataMember]
        public decimal RebateAmount { get; set; }

        /// <summary>
        /// 返利接受人。
        /// </summary>
        [DataMember]
        public string RebateReceiver { get; set; }

        /// <summary>
        /// 司机交单。
        /// </summary>
        [DataMember]
        public bool IsDriverTurnIn { get; set; }

        /// <summary>
        /// 是否收取单据。
        /// </summary>
        [DataMember]
        public bool IsReceipt { get; set; }

        /// <summary>
        /// 是否收取托运单。
        /// </summary>
        [DataMember]
        public bool IsReceiptOrder { get; set; }

        /// <summary>
        /// 是否收取厂单。
        /// </summary>
        [DataMember]
        public bool IsReceiptFactory { get; set; }

        /// <summary>
        /// 厂单联数，若为 0 则未知联数。
        /// </summary>
        [DataMember]
        public int ReceiptFactoryIndex { get; set; }

        /// <summary>
        /// 单据收取状态。(生产）
        /// </summary>
        [DataMember]
        public string ReceiptStatus { get; set; }

        /// <summary>
        /// 单据最新受理的网点。
        /// </summary>
        [DataMember]
        public string ReceiptLastBranchID { get; set; }

        /// <summary>
        /// 单据最新受理的人员。
        /// </summary>
        [DataMember]
        public string ReceiptLastOperator { get; set; }

        /// <summary>
        /// 单据最新受理的日期时间。
        /// </summary>
        [DataMember]
        public DateTime? ReceiptLastOperateTime { get; set; }

        /// <summary>
        /// 通知提货人。
        /// </summary>
        [DataMember]
        public bool IsNoticePickUp { get; set; }

        /// <summary>
        /// 通知寄件人。
        /// </summary>
        [DataMember]
        public bool IsNoticeSender { get; set; }

        /// <summary>
        /// 是否修改过。
        /// </summary>
        [DataMember]
        public bool IsChange { get; set; }

        /// <summary>
        /// 是否被更改过取件方式为转送时。
        /// </summary>
        [DataMember]
        public bool IsChangeToDelivery { get; set; }

        /// <summary>
        /// 取件方式为转送时其对应本单账管内的订单号。
        /// </summary>
        [DataMember]
        public string ChangeToDeliveryOrderID { get; set; }

        /// <summary>
        /// 是否被更改过取件方式为自提时。
        /// </summary>
        [DataMember]
        public bool IsChangeFromSelf { get; set; }

        /// <summary>
        /// 取件方式为自提并转为客户后其对应本单账管内的订单号。
        /// </summary>
        [DataMember]
        public string ChangeFromSelfOrderID { get; set; }

        /// <summary>
        /// 是否破损。
        /// </summary>
        [DataMember]
        public bool IsCargoDamage { get; set; }

        /// <summary>
        /// 业务员编号。
        /// </summary>
        [DataMember]
        public string BusinessEmployeeID { get; set; }

        /// <summary>
        /// 备注。
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 操作员编号。
        /// </summary>
        [DataMember]
        public string OperatorID { get; set; }

        /// <summary>
        /// 操作时间。
        /// </summary>
        [DataMember]
        public DateTime? OperateDateTime { get; set; }

        /// <summary>
        /// 操作日期。
        /// </summary>
        [DataMember]
        public DateTime? OperateDate { get; set; }

        /// <summary>
        /// 版本号（乐观锁）。
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// （费用）搬运费。
        /// </summary>
        [DataMember]
        public decimal StevedoreFee { get; set; }

        /// <summary>
        /// （费用）其它费。
        /// </summary>
        [DataMember]
        public decimal OtherFee { get; set; }

        /// <summary>
        /// 返单要求。
        /// <para>0x01=要客户签过的原件（有签收的订单和签过的厂单）</para>
        /// <para>0x02=要签此托运单</para>
        /// <para>0x04=要客户签过的原件或复印件及附带原信封</para>
        /// <para>0x08=要客户签过的原信封</para>
        /// <para>0x10=要客户签过的原件或复印件</para>
        /// <para>0x20=要盖公章的原件托运单</para> 
        /// <para>0x40=要写收条</para> 
        /// <para>0x80=随货回单绑定在一起（两联起至任意联之间）</para> 
        /// </summary>
        [DataMember]
        public int ReceiptType { get; set; }

        /// <summary>
        /// 返单要求（自定义）。
        /// </summary>
        [DataMember]
        public string ReceiptCustom { get; set; }

        /// <summary>
        /// 承运合同方（主要用于电商）。
        /// </summary>
        [DataMember]
        public string ContractPartnerID { get; set; }

        /// <summary>
        /// 受理日期（主要用于电商）。
        /// </summary>
        [DataMember]
        public DateTime? BusinessDate { get; set; }

        /// <summary>
        /// （费用）现付金额。
        /// </summary>
        [DataMember]
        public decimal PayCashFee { get; set; }

        /// <summary>
        /// （费用）到付金额。
        /// </summary>
        [DataMember]
        public decimal ArriveFee { get; set; }

        /// <summary>
        /// （费用）签单金额。
        /// </summary>
        [DataMember]
        public decimal ContractFee { get; set; }

        /// <summary>
        /// （费用）代扣金额。
        /// </summary>
        [DataMember]
        public decimal DeductionFee { get; set; }

        /// <summary>
        /// （状态）现付状态。
        /// </summary>
        [DataMember]
        public string PayCashStatus { get; set; }

        /// <summary>
        /// （状态）到付状态。
        /// </summary>
        [DataMember]
        public string ArriveStatus { get; set; }

        /// <summary>
        /// （状态）签单状态。
        /// </summary>
        [DataMember]
        public string ContractStatus { get; set; }

        /// <summary>
        /// （状态）代扣状态。
        /// </summary>
        [DataMember]
        public string DeductionStatus { get; set; }

        /// <summary>
        /// 费用确认状态。
        /// </summary>
        [DataMember]
        public string FeeConfirmStatus { get; set; }

        /// <summary>
        /// 运营监控室的短信通知提货或者签收次数。
        /// </summary>
        [DataMember]
        public int NoticeNum { get; set; }

        /// <summary>
        /// 用于比较的旧版本号。
        /// 不保存到数据库。
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// 创建一个当前对象的拷贝，更改这个拷贝不会影响到原对象。
        /// </summary>
        /// <returns>返回一个新对象。</returns>
        public Order DeepClone()
        {
            // This passes this order to the DeepClone overload that takes the object to copy, and
            // returns that overload's result.
            return DeepClone(this);
        }
    }
}
