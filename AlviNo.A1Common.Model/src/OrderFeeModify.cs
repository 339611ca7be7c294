/*
 * Records one request to change an order's fees, holding each amount as a pair: the Old value
 * currently on the order and the New value requested. Confirmation fields record who confirmed it
 * and when, and Order, OriginalOrderFeeModify and Opposite carry related objects inside the same
 * data contract. The read-only properties after the clone method compare those pairs: HasChanged*
 * flags a difference, and the *Description properties render a change as "[old]->[new]" or return
 * null. Several of these report only when BranchID equals OrderBeginBranchID. None of the computed
 * properties has DataMember, so each side recomputes them from the serialized fields.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [DataContract]
    [Serializable]
    public class OrderFeeModify : ModelBase<OrderFeeModify>, IModel
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string DealNumber { get; set; }
        [DataMember]
        public string Orientation { get; set; }
        [DataMember]
        public string BranchID { get; set; }
        [DataMember]
        public string OppositeBranchID { get; set; }
        /// <summary>
        /// The order whose fees this request changes; the Order property further down can carry the
        /// full object.
        /// </summary>
        [DataMember]
        public string OrderID { get; set; }
        /// <summary>
        /// Compared with BranchID by the total, pay-cash, contract and deduction descriptions to
        /// decide whether this branch sees those changes.
        /// </summary>
        [DataMember]
        public string OrderBeginBranchID { get; set; }
        [DataMember]
        public string ConfirmStatus { get; set; }
        /// <summary>
        /// Nullable, so a request that has not been confirmed can leave the time empty.
        /// </summary>
        [DataMember]
        public DateTime? ConfirmDateTime { get; set; }
        [DataMember]
        public string ConfirmEmployeeID { get; set; }
        /// <summary>
        /// 当前运费
        /// </summary>
        [DataMember]
        public decimal OldFreightFee { get; set; }
        /// <summary>
        /// 当前提货费
        /// </summary>
        [DataMember]
        public decimal OldGetCargoFee { get; set; }
        /// <summary>
        /// 当前送货费
        /// </summary>
        [DataMember]
        public decimal OldDeliveryFee { get; set; }
        /// <summary>
        /// 当前装卸费
        /// </summary>
        [DataMember]
        public decimal OldStevedoreFee { get; set; }
        /// <summary>
        /// 当前保价费
        /// </summary>
        [DataMember]
        public decimal OldEmergencyFee { get; set; }
        /// <summary>
        /// 当前保险费
        /// </summary>
        [DataMember]
        public decimal OldInsuredFee { get; set; }
        /// <summary>
        /// 当前COD处理费
        /// </summary>
        [DataMember]
        public decimal OldCODFee { get; set; }
        /// <summary>
        /// 当前短信费
        /// </summary>
        [DataMember]
        public decimal OldSMSFee { get; set; }
        /// <summary>
        /// 当前其它费用
        /// </summary>
        [DataMember]
        public decimal OldOtherFee { get; set; }
        /// <summary>
        /// 当前总运费
        /// </summary>
        [DataMember]
        public decimal OldTotalFee { get; set; }
        /// <summary>
        /// 当前现付金额
        /// </summary>
        [DataMember]
        public decimal OldPayCashFee { get; set; }
        /// <summary>
        /// 当前到付金额
        /// </summary>
        [DataMember]
        public decimal OldArriveFee { get; set; }
        /// <summary>
        /// 当前记账金额
        /// </summary>
        [DataMember]
        public decimal OldContractFee { get; set; }
        /// <summary>
        /// 当前代收货款金额
        /// </summary>
        [DataMember]
        public decimal OldDeductionFee { get; set; }
        /// <summary>
        /// 当前月结卡号
        /// </summary>
        [DataMember]
        public string OldContractCustomerID { get; set; }
        /// <summary>
        /// 当前合作商卡号
        /// </summary>
        [DataMember]
        public string OldContractPartnerID { get; set; }
        /// <summary>
        /// 当前保险申报价格
        /// </summary>
        [DataMember]
        public decimal OldInsuredDeclaredValue { get; set; }
        /// <summary>
        /// 当前代收货款金额
        /// </summary>
        [DataMember]
        public decimal OldCODAmount { get; set; }
        /// <summary>
        /// 当前货款回退方式
        /// 转账-BankTransfer
        /// 现金-Cash
        /// 微信-Wechat
        /// </summary>
        [DataMember]
        public string OldCODReturnMode { get; set; }
        /// <summary>
        /// 当前开户银行
        /// </summary>
        [DataMember]
        public string OldCODBankName { get; set; }
        /// <summary>
        /// 当前开户支行
        /// </summary>
        [DataMember]
        public string OldCODBankBranch { get; set; }
        /// <summary>
        /// 当前银行账号
        /// </summary>
        [DataMember]
        public string OldCODBankAccount { get; set; }
        /// <summary>
        /// 当前开户名
        /// </summary>
        [DataMember]
        public string OldCODBankUserName { get; set; }
        /// <summary>
        /// 修改后运费
        /// </summary>
        [DataMember]
        public decimal NewFreightFee { get; set; }
        /// <summary>
        /// 修改后提货费
        /// </summary>
        [DataMember]
        public decimal NewGetCargoFee { get; set; }
        /// <summary>
        /// 修改后送货费
        /// </summary>
        [DataMember]
        public decimal NewDeliveryFee { get; set; }
        /// <summary>
        /// 修改后装卸费
        /// </summary>
        [DataMember]
        public decimal NewStevedoreFee { get; set; }
        /// <summary>
        /// 修改后保价费
        /// </summary>
        [DataMember]
        public decimal NewEmergencyFee { get; set; }
        /// <summary>
        /// 修改后保险费
        /// </summary>
        [DataMember]
        public decimal NewInsuredFee { get; set; }
        /// <summary>
        /// 修改后COD处理费
        /// </summary>
        [DataMember]
        public decimal NewCODFee { get; set; }
        /// <summary>
        /// 修改后短信费
        /// </summary>
        [DataMember]
        public decimal NewSMSFee { get; set; }
        /// <summary>
        /// 修改后其它费用
        /// </summary>
        [DataMember]
        public decimal NewOtherFee { get; set; }
        /// <summary>
        /// 修改后总运费
        /// </summary>
        [DataMember]
        public decimal NewTotalFee { get; set; }
        /// <summary>
        /// 修改后现付金额
        /// </summary>
        [DataMember]
        public decimal NewPayCashFee { get; set; }
        /// <summary>
        /// 修改后到付金额
        /// </summary>
        [DataMember]
        public decimal NewArriveFee { get; set; }
        /// <summary>
        /// 修改后记账金额
        /// </summary>
        [DataMember]
        public decimal NewContractFee { get; set; }
        /// <summary>
        /// 修改后代收货款金额
        /// </summary>
        [DataMember]
        public decimal NewDeductionFee { get; set; }
        /// <summary>
        /// 修改后月结卡号
        /// </summary>
        [DataMember]
        public string NewContractCustomerID { get; set; }
        /// <summary>
        /// 修改后合作商卡号
        /// </summary>
        [DataMember]
        public string NewContractPartnerID { get; set; }
        /// <summary>
        /// 修改后保险申报价格
        /// </summary>
        [DataMember]
        public decimal NewInsuredDeclaredValue { get; set; }
        /// <summary>
        /// 修改后代收货款金额
        /// </summary>
        [DataMember]
        public decimal NewCODAmount { get; set; }
        /// <summary>
        /// 修改后货款回退方式
        /// 转账-BankTransfer
        /// 现金-Cash
        /// 微信-Wechat
        /// </summary>
        [DataMember]
        public string NewCODReturnMode { get; set; }
        /// <summary>
        /// 修改后开户银行
        /// </summary>
        [DataMember]
        public string NewCODBankName { get; set; }
        /// <summary>
        /// 修改后开户支行
        /// </summary>
        [DataMember]
        public string NewCODBankBranch { get; set; }
        /// <summary>
        /// 修改后银行账号
        /// </summary>
        [DataMember]
        public string NewCODBankAccount { get; set; }
        /// <summary>
        /// 修改后开户名
        /// </summary>
        [DataMember]
        public string NewCODBankUserName { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        /// <summary>
        /// 制单时间
        /// RecordDateTime
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        /// <summary>
        /// 制单日期
        /// ArhivDate
        /// </summary>
        [DataMember]
        public DateTime? AddDate { get; set; }
        /// <summary>
        /// Serialized, unlike OldVersion below.
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// No DataMember, so it is zero after deserialization until set locally.
        /// </summary>
        public int OldVersion { get; set; }
        /// <summary>
        /// Returns the base class deep copy typed as OrderFeeModify; the nested objects below are
        /// part of what that base method has to copy.
        /// </summary>
        public OrderFeeModify DeepClone()
        {
            return DeepClone(this);
        }
        /// <summary>
        /// 相关联的运单
        /// </summary>
        [DataMember]
        public Order Order { get; set; }

        /// <summary>
        /// A second snapshot of this request; HasChangedNewCODAmount, HasChangedNewArriveFee and
        /// HasChangedRemark compare against it, and all three report false while it is null.
        /// </summary>
        [DataMember]
        public OrderFeeModify OriginalOrderFeeModify { get; set; }
        /// <summary>
        /// A full nested instance of the same type, serialized along with this one.
        /// </summary>
        [DataMember]
        public OrderFeeModify Opposite { get; set; }
        [DataMember]
        public string OppositeBranchName { get; set; }
        /// <summary>
        /// Names for the old and new card IDs, carried as plain strings so the request can be shown
        /// without further lookups.
        /// </summary>
        [DataMember]
        public string OldContractCustomerName { get; set; }
        [DataMember]
        public string NewContractCustomerName { get; set; }
        [DataMember]
        public string OldContractPartnerName { get; set; }
        [DataMember]
        public string NewContractPartnerName { get; set; }
        [DataMember]
        public string ConfirmEmployeeName { get; set; }
        [DataMember]
        public string ConfirmEmployeeRealName { get; set; }
        /// <summary>
        /// Joins ConfirmEmployeeName and ConfirmEmployeeRealName for display. Example: "ops" and
        /// "Wang" give "ops(Wang)", two equal values give a single copy, and an empty name yields
        /// the real name as it stands.
        /// </summary>
        public string ConfirmEmployeeDescription
        {
            get
            {
                // Checked first, so when both values are null or empty the result is
                // ConfirmEmployeeRealName, itself null or empty.
                if (string.IsNullOrEmpty(ConfirmEmployeeName))
                {
                    return ConfirmEmployeeRealName;
                }
                else if (string.IsNullOrEmpty(ConfirmEmployeeRealName))
                {
                    return ConfirmEmployeeName;
                }
                else
                {
                    // Ordinal, case-sensitive comparison, so names differing only in case are both
                    // shown.
                    if (ConfirmEmployeeName == ConfirmEmployeeRealName)
                    {
                        return ConfirmEmployeeName;
                    }
                    else
                    {
                        // No space before the parenthesis, so the result reads like "ops(Wang)".
                        return string.Format("{0}({1})", ConfirmEmployeeName, ConfirmEmployeeRealName);
                    }
                }
            }
        }
        /// <summary>
        /// Plain decimal equality between current and requested amounts; trailing zeros don't
        /// matter, so 10.0 and 10.00 count as unchanged.
        /// </summary>
        public bool HasChangedCODAmount
        {
            get
            {
                return OldCODAmount != NewCODAmount;
            }
        }
        /// <summary>
        /// Same current-versus-requested check for the PayCash pair; the next three apply it to
        /// Arrive, Contract and Deduction.
        /// </summary>
        public bool HasChangedPayCashFee
        {
            get
            {
                return OldPayCashFee != NewPayCashFee;
            }
        }
        public bool HasChangedArriveFee
        {
            get
            {
                return OldArriveFee != NewArriveFee;
            }
        }
        public bool HasChangedContractFee
        {
            get
            {
                return OldContractFee != NewContractFee;
            }
        }
        public bool HasChangedDeductionFee
        {
            get
            {
                return OldDeductionFee != NewDeductionFee;
            }
        }
        /// <summary>
        /// Unlike the checks above, compares this instance's New value with the New value on
        /// OriginalOrderFeeModify, catching a later edit of the request rather than a change to the
        /// order.
        /// </summary>
        public bool HasChangedNewCODAmount
        {
            get
            {
                // The null check short-circuits, so with no original the answer is false instead
                // of a NullReferenceException.
                return OriginalOrderFeeModify != null && OriginalOrderFeeModify.NewCODAmount != NewCODAmount;
            }
        }
        /// <summary>
        /// Same comparison against the original for the requested arrive fee.
        /// </summary>
        public bool HasChangedNewArriveFee
        {
            get
            {
                return OriginalOrderFeeModify != null && OriginalOrderFeeModify.NewArriveFee != NewArriveFee;
            }
        }
        /// <summary>
        /// String inequality, so an original null Remark against an empty one counts as a change.
        /// </summary>
        public bool HasChangedRemark
        {
            get
            {
                return OriginalOrderFeeModify != null && OriginalOrderFeeModify.Remark != Remark;
            }
        }
        /// <summary>
        /// Sums the four current payment amounts rather than reading OldTotalFee; e.g. 100 cash +
        /// 50 arrive + 0 contract + 20 deduction gives 170, which need not equal OldTotalFee.
        /// </summary>
        public decimal OrderTotalFee
        {
            get
            {
                return OldPayCashFee + OldArriveFee + OldContractFee + OldDeductionFee;
            }
        }
        /// <summary>
        /// Null when unchanged, otherwise both amounts with thousand separators and two decimals in
        /// the current culture; e.g. 1234.5 to 1300 gives "[1,234.50]-&gt;[1,300.00]" where comma
        /// groups and a point separates decimals.
        /// </summary>
        public string CODAmountDescription
        {
            get
            {
                return OldCODAmount == NewCODAmount ? null : string.Format("[{0:#,##0.00}]->[{1:#,##0.00}]", OldCODAmount, NewCODAmount);
            }
        }
        /// <summary>
        /// Shown only to the branch that began the order; for any other BranchID the result is null
        /// even if the totals differ.
        /// </summary>
        public string TotalFeeDescription
        {
            get
            {
                // The branch test is ordinal string equality and treats two nulls as equal, so a
                // record with neither branch set still reports.
                return BranchID == OrderBeginBranchID ? (OldTotalFee == NewTotalFee ? null : string.Format("[{0:#,##0.00}]->[{1:#,##0.00}]", OldTotalFee, NewTotalFee)) : null;
            }
        }
        /// <summary>
        /// Restricted to the beginning branch in the same way as the total.
        /// </summary>
        public string PayCashFeeDescription
        {
            get
            {
                return BranchID == OrderBeginBranchID ? (OldPayCashFee == NewPayCashFee ? null : string.Format("[{0:#,##0.00}]->[{1:#,##0.00}]", OldPayCashFee, NewPayCashFee)) : null;
            }
        }
        /// <summary>
        /// Reported for every branch, unlike the total, pay-cash, contract and deduction
        /// descriptions.
        /// </summary>
        public string ArriveFeeDescription
        {
            get
            {
                return OldArriveFee == NewArriveFee ? null : string.Format("[{0:#,##0.00}]->[{1:#,##0.00}]", OldArriveFee, NewArriveFee);
            }
        }
        /// <summary>
        /// Beginning-branch only, like the pay-cash description.
        /// </summary>
        public string ContractFeeDescription
        {
            get
            {
                return BranchID == OrderBeginBranchID ? (OldContractFee == NewContractFee ? null : string.Format("[{0:#,##0.00}]->[{1:#,##0.00}]", OldContractFee, NewContractFee)) : null;
            }
        }
        /// <summary>
        /// Beginning-branch only; uses the same format as the other descriptions.
        /// </summary>
        public string DeductionFeeDescription
        {
            get
            {
                return BranchID == OrderBeginBranchID ? (OldDeductionFee == NewDeductionFee ? null : string.Format("[{0:#,##0.00}]->[{1:#,##0.00}]", OldDeductionFee, NewDeductionFee)) : null;
            }
        }
    }
}
