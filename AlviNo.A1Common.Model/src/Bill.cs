using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlviNo.A1Common.Model {
	/// <summary>
	/// Bill
	/// </summary>
	[Serializable]
	[DataContract]
	public class Bill : ModelBase<Bill>, IModel {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 业务单号
        /// </summary>
        [DataMember]
        public string BillNum { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public string BillType { get; set; }
        /// <summary>
        /// 业务日期
        /// </summary>
        [DataMember]
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 发款商户
        /// </summary>
        [DataMember]
        public string SenderBusinessPartnerID { get; set; }
        /// <summary>
        /// 收款商户
        /// </summary>
        [DataMember]
        public string ReceiverBusinessPartnerID { get; set; }
        /// <summary>
        /// categorty
        /// </summary>
        [DataMember]
        public string ReceiverCategory { get; set; }
        /// <summary>
        /// 发款客商
        /// </summary>
        [DataMember]
        public string SenderJABusinessPartnerID { get; set; }
        /// <summary>
        /// 收款客商
        /// </summary>
        [DataMember]
        public string ReceiverJABusinessPartnerID { get; set; }
        /// <summary>
        /// 科目1
        /// </summary>
        [DataMember]
        public string Subject1 { get; set; }
        /// <summary>
        /// 科目2
        /// </summary>
        [DataMember]
        public string Subject2 { get; set; }
        /// <summary>
        /// 科目3
        /// </summary>
        [DataMember]
        public string Subject3 { get; set; }
        /// <summary>
        /// 账户类型
        /// </summary>
        [DataMember]
        public string JournalAccountType { get; set; }
        /// <summary>
        /// 结算方式(交款人签字,经营部签字等)
        /// </summary>
        [DataMember]
        public string SettlementType { get; set; }
        /// <summary>
        /// 结算账户，用于商品价位表，表示关联的商品价位表ID
        /// </summary>
        [DataMember]
        public string SettlementAccount { get; set; }
        /// <summary>
        /// 结算号码
        /// </summary>
        [DataMember]
        public string SettlementNum { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string Operator { get; set; }
        /// <summary>
        /// 核销金额
        /// </summary>
        [DataMember]
        public decimal ThisTimeVerificationAmount { get; set; }
        /// <summary>
        /// 此次金额
        /// </summary>
        [DataMember]
        public decimal ThisTimeAmount { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 累计核销金额
        /// </summary>
        [DataMember]
        public decimal VerificationAmount { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        [DataMember]
        public decimal Discount { get; set; }
        /// <summary>
        /// 录入员ID
        /// </summary>
        [DataMember]
        public string InputOperatorID { get; set; }
        /// <summary>
        /// 录入时间
        /// </summary>
        [DataMember]
        public DateTime InputTime { get; set; }
        /// <summary>
        /// 录入营业点ID
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 录入公司ID
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 确认人ID
        /// </summary>
        [DataMember]
        public string ConfirmOperator { get; set; }
        /// <summary>
        /// 确认时间
        /// </summary>
        [DataMember]
        public DateTime? ConfirmTime { get; set; }
        /// <summary>
        /// 审核人ID
        /// </summary>
        [DataMember]
        public string Auditor { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        [DataMember]
        public DateTime? AuditTime { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        [DataMember]
        public string Summary { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// 原版本号
        /// </summary>
        public int OldVersion { get; set; }

		/// <summary>
		/// 深度拷贝
		/// </summary>
		/// <returns></returns>
		public Bill DeepClone() {
			// Delegates to the generic copy in ModelBase<Bill>. Every bill also carries its
			// BillDetails list, so a correct deep copy must copy that list too, not just share it.
			// Without that, editing the clone's details would change the original.
			return DeepClone(this);
		}

        /// <summary>
        /// 发款商户
        /// </summary>
        [DataMember]
        public string SenderBusinessPartnerName { get; set; }
        /// <summary>
        /// 收款商户
        /// </summary>
        [DataMember]
        public string ReceiverBusinessPartnerName { get; set; }
        /// <summary>
        /// 发款客商
        /// </summary>
        [DataMember]
        public string SenderJABusinessPartnerName { get; set; }
        /// <summary>
        /// 收款客商
        /// </summary>
        [DataMember]
        public string ReceiverJABusinessPartnerName { get; set; }
        /// <summary>
        /// 科目1
        /// </summary>
        [DataMember]
        public string Subject1Name { get; set; }
        /// <summary>
        /// 科目2
        /// </summary>
        [DataMember]
        public string Subject2Name { get; set; }
        /// <summary>
        /// 科目3
        /// </summary>
        [DataMember]
        public string Subject3Name { get; set; }
        /// <summary>
        /// 账户类型名称
        /// </summary>
        [DataMember]
        public string JournalAccountTypeName { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string OperatorName { get; set; }
        /// <summary>
        /// 录入员名称
        /// </summary>
        [DataMember]
        public string InputOperatorName { get; set; }
        /// <summary>
        /// 确认人名称
        /// </summary>
        [DataMember]
        public string ConfirmOperatorName { get; set; }
        /// <summary>
        /// 审核人名称
        /// </summary>
        [DataMember]
        public string AuditorName { get; set; }
        /// <summary>
        /// 营业点名称
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusCN { get { 
            // Maps the stored Status code to the label shown to users. A null or unrecognised code
            // falls through to the final return and shows "新单据", the same as "Edit".
            switch(Status){
                case "Edit" :{
                    return "新单据";
                }
                case "UnConfirm": { 
                    return "未确认"; }
                case "Confirm": { 
                    return "已确认";}
                // An audited bill's label depends on BillType. Receipts show "已收款", payments show
                // "已付款", and "代收代付单" shows "已确认". Any other type shows "已审核". BillType must match
                // these literals exactly, or the generic label is used.
                case "Audit": {
                    if (BillType == "收款单" || BillType == "其他收款单") {
                        return "已收款";
                    } else if (BillType == "付款单" || BillType == "其他付款单") {
                        return "已付款";
                    }else if (BillType == "代收代付单") {
                        return "已确认";
                    } else {
                        return "已审核"; 
                    }
                }
                case "Cancel": { 
                    return "已作废";}
            }
            // This is the fallback for null, "Edit" and any code not listed above. Adding a new
            // status means adding a case here, or it will quietly display as a new bill.
            return "新单据"; }
        }

        /// <summary>
        /// 收款方状态名称
        /// </summary>
        public string StatusCNReceive{
            get
            {
                // This is the label seen by the receiving side, and it maps fewer codes than
                // StatusCN. "Edit", "Confirm", "Cancel" and unknown codes all fall to "新单据".
                switch(Status){
                    case "UnConfirm": { 
                        return "未确认"; }
                    case "Audit": { 
                        // Only payment-type bills show "已确认收款" on the receiving side once audited.
                        // Every other audited type shows "已确认".
                        if(BillType == "付款单" || BillType == "其他付款单"){
                            return "已确认收款";
                        }else{
                            return "已确认";
                        }                        
                    }
                }
                return "新单据";                 
            }
        }   
        /// <summary>
        /// 结算账户名称
        /// </summary>
        [DataMember]
        public string SettlementAccountName { get; set; }
        /// <summary>
        /// This is the amount still to be verified, and it is not a data member, so it is
        /// recomputed on each read. For example, TotalAmount 500 and VerificationAmount 120 give
        /// 380. With nothing verified yet, it returns the full 500.
        /// </summary>
        public decimal UnVerificationAmount
        {
            get{
                if(VerificationAmount == 0){
                    return TotalAmount;
                }else{
                    return TotalAmount -  VerificationAmount;
                }
            }
        }
        /// <summary>
        /// 交款点类型
        /// </summary>
        [DataMember]
        public string CollectionType { get; set; }
        /// <summary>
        /// 业务单明细列表
        /// </summary>
        [DataMember]
        public List<BillDetails> BillDetails { get; set; }
	}
}
