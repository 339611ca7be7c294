using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 资金流水账表
    /// </summary>
    [Serializable]
    [DataContract]
    public class JournalAccount : ModelBase<JournalAccount>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 业务日期
        /// </summary>
        [DataMember]
        public DateTime? BusinessDate { get; set; }
        /// <summary>
        /// 营运中心编码
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        [DataMember]
        public string TeamID { get; set; }
        /// <summary>
        /// 流水号(转款流水号为空，结算为残联CenterBank)
        /// </summary>
        [DataMember]
        public string SeriaNumber { get; set; }
        /// <summary>
        /// 处理类型(转款TransferFunds、结算Settlement)
        /// </summary>
        [DataMember]
        public string DoType { get; set; }
        /// <summary>
        /// 处理时间
        /// </summary>
        [DataMember]
        public DateTime? DoToDateTime { get; set; }
        /// <summary>
        /// 所属订单编码
        /// </summary>
        [DataMember]
        public string OrderID { get; set; }
        /// <summary>
        /// 所属行程编码
        /// </summary>
        [DataMember]
        public string TripID { get; set; }
        /// <summary>
        /// 所属订单进度编码
        /// </summary>
        [DataMember]
        public string OrderTaskID { get; set; }
        /// <summary>
        /// 所属应收应付关账单编码
        /// </summary>
        [DataMember]
        public string ReconciliationOrderID { get; set; }
        /// <summary>
        /// 所属代收货款结单编码
        /// </summary>
        [DataMember]
        public string CollectionOrderID { get; set; }
        /// <summary>
        /// 所属代付货款结单编码
        /// </summary>
        [DataMember]
        public string PaymentOrderID { get; set; }
        /// <summary>
        /// 所属应收费用结算单编码
        /// </summary>
        [DataMember]
        public string ReceivableOrderID { get; set; }
        /// <summary>
        /// 所属应付费用结算单编码
        /// </summary>
        [DataMember]
        public string PayableOrderID { get; set; }
        /// <summary>
        /// 所属其它收入结算单编码
        /// </summary>
        [DataMember]
        public string OtherCollectionOrderID { get; set; }
        /// <summary>
        /// 所属其它支出结算单编码
        /// </summary>
        [DataMember]
        public string OtherPaymentOrderID { get; set; }
        /// <summary>
        /// 司机借款流水帐
        /// </summary>
        [DataMember]
        public string DriverBorrowOrderID { get; set; }
        /// <summary>
        /// 所属转账单编码
        /// </summary>
        [DataMember]
        public string FundTransferOrderID { get; set; }
        /// <summary>
        /// 到付转合同收款单编码
        /// </summary>
        [DataMember]
        public string ArriveFeeToContractOrderID { get; set; }
        /// <summary>
        /// 核销单编码
        /// </summary>
        [DataMember]
        public string VerificationOrderID { get; set; }
        /// <summary>
        /// 发达返结算单编码
        /// </summary>
        [DataMember]
        public string DSDFOrderID { get; set; }
        /// <summary>
        /// 数据合并流水号
        /// </summary>
        [DataMember]
        public string MergeSeriaNumber { get; set; }
        /// <summary>
        /// 发达返流水号
        /// </summary>
        [DataMember]
        public string DSDFSeriaNumber { get; set; }
        /// <summary>
        /// 干线流水号
        /// </summary>
        [DataMember]
        public string GCSeriaNumber { get; set; }
        /// <summary>
        /// 货损流水号
        /// </summary>
        [DataMember]
        public string CargoDamageSeriaNumber { get; set; }
        /// <summary>
        /// 对冲流水号
        /// </summary>
        [DataMember]
        public string HedgeSeriaNumber { get; set; }
        /// <summary>
        /// 付款方
        /// </summary>
        [DataMember]
        public string Debtor { get; set; }
        /// <summary>
        /// 付款方类型
        /// </summary>
        [DataMember]
        public string DebtorType { get; set; }
        /// <summary>
        /// 个人则是司机Driver
        /// </summary>
        [DataMember]
        public string DebtorSettleAccountID { get; set; }
        /// <summary>
        /// 收款方
        /// </summary>
        [DataMember]
        public string Creditor { get; set; }
        /// <summary>
        /// 收款方类型
        /// </summary>
        [DataMember]
        public string CreditorType { get; set; }
        /// <summary>
        /// 个人则是司机Driver
        /// </summary>
        [DataMember]
        public string CreditorSettleAccountID { get; set; }
        /// <summary>
        /// 思路一级
        /// </summary>
        [DataMember]
        public string Subject1 { get; set; }
        /// <summary>
        /// 思路二级
        /// </summary>
        [DataMember]
        public string Subject2 { get; set; }
        /// <summary>
        /// 思路三级
        /// </summary>
        [DataMember]
        public string Subject3 { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        public string JourType { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
        /// <summary>
        /// 已核销金额(只存在结算的核销)
        /// </summary>
        [DataMember]
        public decimal VerificationAmount { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember]
        public string Operator { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime OperatTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// OldVersion has no DataMember attribute, so only Version is sent with the ledger entry.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// The copy includes the linked Order because that property is a DataMember, so a large
        /// order graph is copied as well.
        /// </summary>
        public JournalAccount DeepClone()
        {
            // Typed wrapper over the ModelBase deep copy; the copy returned is a JournalAccount.
            return DeepClone<JournalAccount>(this);
        }

        /// <summary>
        /// 付款方名（方便查阅）
        /// </summary>
        [DataMember]
        public string DebtorName { get; set; }
        /// <summary>
        /// 收款方名（方便查阅）
        /// </summary>
        [DataMember]
        public string CreditorName { get; set; }
        /// <summary>
        /// 思路一级名
        /// </summary>
        [DataMember]
        public string Subject1Name { get; set; }
        /// <summary>
        /// 思路二级名
        /// </summary>
        [DataMember]
        public string Subject2Name { get; set; }
        /// <summary>
        /// 思路三级名
        /// </summary>
        [DataMember]
        public string Subject3Name { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember]
        public string OperatorName { get; set; }
        /// <summary>
        /// 对齐名
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }
        /// <summary>
        /// 对齐名
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        [DataMember]
        public string JourTypeName { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        [DataMember]
        public string TeamName { get; set; }

        /// <summary>
        /// 未核销的金额(额外加入)
        /// </summary>
        public decimal UnVerificationAmount
        {
            // UnVerificationAmount has no DataMember attribute and is recomputed on each read from
            // Amount and VerificationAmount.
            get
            {
                // Both branches give Amount minus VerificationAmount, so the zero test changes no
                // result. Example: Amount 500 and VerificationAmount 200 give 300. The value goes
                // negative if more than Amount has been written off.
                if (VerificationAmount == 0)
                    return Amount;
                else
                    return Amount - VerificationAmount;
            }
        }



        #region Relationship
        /// <summary>
        /// 关联订单
        /// </summary>
        [DataMember]
        public Order Order { get; set; }
        #endregion
    }
}
