namespace AlviNo.A1Client.ServiceProxy.MainService
{
	using System.ServiceModel;
	using AlviNo.A1Common.Model;
	using AlviNo.Data;
    using System.Data;
    using System.Collections.Generic;

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class FinanceServiceClient : System.ServiceModel.ClientBase<AlviNo.A1Client.ServiceProxy.MainService.IFinanceService>, AlviNo.A1Client.ServiceProxy.MainService.IFinanceService
    {

		public FinanceServiceClient()
		{
		}

		public FinanceServiceClient(string endpointConfigurationName) :
				base(endpointConfigurationName)
		{
		}

		public FinanceServiceClient(string endpointConfigurationName, string remoteAddress) :
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public FinanceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public FinanceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
				base(binding, remoteAddress)
		{
		}

        /// <summary>
        /// 往来结算
        /// </summary>
        /// <param name="listJournalAccount">提交的明细集合</param>
        /// <param name="strBusinessPartnerID">往来对象</param>
        /// <param name="decDiscount">抹零折扣</param>
        /// <param name="decDiscountAmount">折扣费用</param>
        /// <returns>是否成功</returns>
        public bool BusinessPartnerSettlement(global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.JournalAccount> listJournalAccount, string strBusinessPartnerID, decimal decDiscount, decimal decDiscountAmount)
        {
            return base.Channel.BusinessPartnerSettlement(listJournalAccount, strBusinessPartnerID, decDiscount, decDiscountAmount);
        }

        /// <summary>
        /// 自用件记录（使用收付款明细）
        /// </summary>
        /// <param name="order">订单</param>
        /// <returns>订单</returns>
        public global::AlviNo.A1Common.Model.Order SelfCharges(global::AlviNo.A1Common.Model.Order order)
        {
            return base.Channel.SelfCharges(order);
        }

        /// <summary>
        /// 损益表查询
        /// </summary>
        /// <param name="sqlText">SQL语句</param>
        /// <returns>表格结果集</returns>
        public global::System.Data.DataTable ProfitAndLossQuery(string sqlText)
        {
            return base.Channel.ProfitAndLossQuery(sqlText);
        }

        /// <summary>
        /// 科目余额表查询
        /// </summary>
        /// <param name="sqlText">SQL语句</param>
        /// <returns>集合</returns>
        public global::System.Data.DataTable AccountViewQuery(string sqlText)
        {
            return base.Channel.AccountViewQuery(sqlText);
        }

        /// <summary>
        /// 查询现金流水明细
        /// </summary>
        /// <param name="dbWhereBase">条件</param>
        /// <returns>现金流水明细集合</returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.CashJournalAccount> CashJournalAccountFindBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.CashJournalAccountFindBy(dbWhereBase);
        }

        /// <summary>
        /// 查询现金流水明细(带排序)
        /// </summary>
        /// <param name="dbWhereBase">条件</param>
        /// <returns>现金流水明细集合</returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.CashJournalAccount> FindCashJournalAccountWithOrderBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.FindCashJournalAccountWithOrderBy(dbWhereBase);
        }

        /// <summary>
        /// 科目统计
        /// </summary>
        /// <param name="P_SubjectList">科目集合</param>
        /// <param name="P_BranchList">网点集合</param>
        /// <param name="P_StartDate">开始日期</param>
        /// <param name="P_EndDate">结束日期</param>
        /// <returns>科目集合</returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Subject> SubjectCalculate(global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Subject> P_SubjectList, global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Branch> P_BranchList, global::System.DateTime P_StartDate, global::System.DateTime P_EndDate)
        {
            return base.Channel.SubjectCalculate(P_SubjectList, P_BranchList, P_StartDate, P_EndDate);
        }

        /// <summary>
        /// 查询一条收付款明细
        /// </summary>
        /// <param name="dbWhereBase">条件</param>
        /// <returns>收付款流水明细</returns>
        public global::AlviNo.A1Common.Model.JournalAccount JournalAccountGetBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.JournalAccountGetBy(dbWhereBase);
        }

        /// <summary>
        /// 查询收付款流水明细
        /// </summary>
        /// <param name="dbWhereBase">条件</param>
        /// <returns>收付款明细集合</returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.JournalAccount> JournalAccountFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.JournalAccountFindBy(dbWhereBase);
        }

        /// <summary>
        /// 查询收付款流水明细(带排序)
        /// </summary>
        /// <param name="dbWhereBase">条件</param>
        /// <returns>收付款明细集合</returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.JournalAccount> FindJournalAccountWithOrderBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.FindJournalAccountWithOrderBy(dbWhereBase);
        }

        /// <summary>
        /// 返回现金流水集合
        /// </summary>
        /// <param name="jouinfo">收付款明细</param>
        /// <returns>现金流水集合</returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.CashJournalAccount> ReturnCashList(global::AlviNo.A1Common.Model.JournalAccount jouinfo)
        {
            return base.Channel.ReturnCashList(jouinfo);
        }

        /// <summary>
        /// 返回收付款集合
        /// </summary>
        /// <param name="jouinfo">收付款明细</param>
        /// <returns>收付款集合</returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.JournalAccount> ReturnJourList(global::AlviNo.A1Common.Model.JournalAccount jouinfo)
        {
            return base.Channel.ReturnJourList(jouinfo);
        }

        /// <summary>
        /// 添加费用修改
        /// </summary>
        /// <param name="model">费用修改及异常处理记录</param>
        /// <returns>费用修改及异常处理记录</returns>
        public global::AlviNo.A1Common.Model.TaskFeeModify InsertTaskFeeModify(global::AlviNo.A1Common.Model.TaskFeeModify model)
        {
            return base.Channel.InsertTaskFeeModify(model);
        }

        /// <summary>
        /// 修改费用修改
        /// </summary>
        /// <param name="model">费用修改及异常处理记录</param>
        /// <returns>费用修改及异常处理记录</returns>
        public global::AlviNo.A1Common.Model.TaskFeeModify UpdateTaskFeeModify(global::AlviNo.A1Common.Model.TaskFeeModify model)
        {
            return base.Channel.UpdateTaskFeeModify(model);
        }

        /// <summary>
        /// 发货方锁定费用和(修改、清空)异常
        /// </summary>
        /// <param name="model">费用修改及异常处理记录</param>
        /// <returns>费用修改及异常处理记录</returns>
        public global::AlviNo.A1Common.Model.TaskFeeModify SenderLockTaskFeeModify(global::AlviNo.A1Common.Model.TaskFeeModify model)
        {
            return base.Channel.SenderLockTaskFeeModify(model);
        }

        /// <summary>
        /// 装订四联单（修改及确认分成）
        /// </summary>
        /// <param name="list_task">[任务列表]任务</param>
        /// <returns>[任务列表]任务</returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> ArrivalPartyTaskFourFeeConfirm(global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> list_task)
        {
            return base.Channel.ArrivalPartyTaskFourFeeConfirm(list_task);
        }

        /// <summary>
        /// 收方锁定费用和(修改、清空)异常
        /// </summary>
        /// <param name="model">费用修改及异常处理记录</param>
        /// <returns>费用修改及异常处理记录</returns>
        public global::AlviNo.A1Common.Model.TaskFeeModify ReceiverLockTaskFeeModify(global::AlviNo.A1Common.Model.TaskFeeModify model)
        {
            return base.Channel.ReceiverLockTaskFeeModify(model);
        }

        /// <summary>
        /// 客服取消修改申请及异常处理
        /// </summary>
        /// <param name="model">费用修改及异常处理记录</param>
        /// <returns>费用修改及异常处理记录</returns>
        public global::AlviNo.A1Common.Model.TaskFeeModify CancelTaskFeeModify(global::AlviNo.A1Common.Model.TaskFeeModify model)
        {
            return base.Channel.CancelTaskFeeModify(model);
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="dbWherebase">条件</param>
        /// <returns>费用修改集合</returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.TaskFeeModify> QueryTaskFeeModify(global::AlviNo.Data.DBWhereBase dbWherebase)
        {
            return base.Channel.QueryTaskFeeModify(dbWherebase);
        }

        /// <summary>
        /// 代收货款结算
        /// </summary>
        /// <param name="order">订单</param>
        /// <param name="strPayType">付款方式</param>
        /// <param name="BankName">银行名称</param>
        /// <param name="VoucherNumber">凭证号</param>
        /// <returns>订单</returns>
        public global::AlviNo.A1Common.Model.Order CollectDSHK(global::AlviNo.A1Common.Model.Order order, string strPayType, string BankName, string VoucherNumber)
        {
            return base.Channel.CollectDSHK(order, strPayType, BankName, VoucherNumber);
        }

        /// <summary>
        /// 代收货款非确认收款结算
        /// </summary>
        /// <param name="order">订单</param>
        /// <returns>订单</returns>
        public global::AlviNo.A1Common.Model.Order CollectDSHKUnConfirm(global::AlviNo.A1Common.Model.Order order)
        {
            return base.Channel.CollectDSHKUnConfirm(order);
        }

        /// <summary>
        /// 代收货款返款结算
        /// </summary>
        /// <param name="order">订单</param>
        /// <param name="strPayType">付款方式</param>
        /// <param name="BankName">银行名称</param>
        /// <param name="VoucherNumber">凭证号</param>
        /// <returns>订单</returns>
        public global::AlviNo.A1Common.Model.Order ReturnDSHK(global::AlviNo.A1Common.Model.Order order, string strPayType, string BankName, string VoucherNumber)
        {
            return base.Channel.ReturnDSHK(order, strPayType, BankName, VoucherNumber);
        }

        /// <summary>
        /// 代收货款非确认返款结算
        /// </summary>
        /// <param name="order">订单</param>
        /// <returns>订单</returns>
        public global::AlviNo.A1Common.Model.Order ReturnDSHKUnConfirm(global::AlviNo.A1Common.Model.Order order)
        {
            return base.Channel.ReturnDSHKUnConfirm(order);
        }

        /// <summary>
        /// 付款单结算
        /// </summary>
        /// <param name="order">订单</param>
        /// <returns>订单</returns>
        public global::AlviNo.A1Common.Model.Order PayCashSettlement(global::AlviNo.A1Common.Model.Order order)
        {
            return base.Channel.PayCashSettlement(order);
        }

        /// <summary>
        /// 付款单批量结算
        /// </summary>
        /// <param name="listOrder">订单集合</param>
        /// <returns>成功与否</returns>
        public bool PayCashBatchSettlement(List<Order> listOrder)
        {
            return base.Channel.PayCashBatchSettlement(listOrder);
        }

        /// <summary>
        /// 付款单批量取消结算
        /// </summary>
        /// <param name="listOrder">订单集合</param>
        /// <returns>成功与否</returns>
        public bool CancelPayCashBatchSettlement(List<Order> listOrder)
        {
            return base.Channel.CancelPayCashBatchSettlement(listOrder);
        }

        /// <summary>
        /// 到付款单结算
        /// </summary>
        /// <param name="order">订单</param>
        /// <returns>订单</returns>
        public global::AlviNo.A1Common.Model.Order CollectFeeSettlement(global::AlviNo.A1Common.Model.Order order)
        {
            return base.Channel.CollectFeeSettlement(order);
        }

        /// <summary>
        /// 到付款单批量结算
        /// </summary>
        /// <param name="listOrder">订单集合</param>
        /// <returns>成功与否</returns>
        public bool CollectFeeBatchSettlement(List<Order> listOrder)
        {
            return base.Channel.CollectFeeBatchSettlement(listOrder);
        }
        
        /// <summary>
        /// 到付款单取消结算
        /// </summary>
        /// <param name="listOrder">订单集合</param>
        /// <returns>成功与否</returns>
        public bool CancelCollectFeeSettlement(List<Order> listOrder)
        {
            return base.Channel.CancelCollectFeeSettlement(listOrder);
        }

        /// <summary>
        /// 合约客户结算
        /// </summary>
        /// <param name="listOrder">订单集合</param>
        /// <returns>成功与否</returns>
        public bool ContractCustomerSettlement(List<Order> listOrder)
        {
            return base.Channel.ContractCustomerSettlement(listOrder);
        }
        public bool CancelContractCustomerSettlement(List<Order> listOrder)
        {
            return base.Channel.CancelContractCustomerSettlement(listOrder);
        }

        /// <summary>
        /// 抵扣结算
        /// </summary>
        /// <param name="listOrder">订单集合</param>
        /// <returns>成功与否</returns>
        public bool DeductionFeeSettlement(List<Order> listOrder)
        {
            return base.Channel.DeductionFeeSettlement(listOrder);
        }
        public bool CancelDeductionFeeSettlement(List<Order> listOrder)
        {
            return base.Channel.CancelDeductionFeeSettlement(listOrder);
        }

        /// <summary>
        /// 出纳结算
        /// </summary>
        /// <param name="listCashJournalAccount">现金流水明细集合</param>
        /// <returns>成功与否</returns>
        public bool CashierSettlement(List<CashJournalAccount> listCashJournalAccount)
        {
            return base.Channel.CashierSettlement(listCashJournalAccount);
        }

        public bool CashierCancelSettlement(List<CashJournalAccount> listCashJournalAccount)
        {
            return base.Channel.CashierCancelSettlement(listCashJournalAccount);
        }

        /// <summary>
        /// 添加对账单
        /// </summary>
        /// <param name="bill">传入的对账单</param>
        /// <returns>添加后的对账单</returns>
        public Bill BillAdd(Bill bill)
        {
            return base.Channel.BillAdd(bill);
        }

        /// <summary>
        /// 修改对账单
        /// </summary>
        /// <param name="bill">传入的对账单</param>
        /// <returns>修改后的对账单</returns>
        public Bill BillModify(Bill bill)
        {
            return base.Channel.BillModify(bill);
        }

        /// <summary>
        /// 删除对账单
        /// </summary>
        /// <param name="bill">对账单</param>
        /// <returns>是否删除成功</returns>
        public bool BillDelete(Bill bill)
        {
            return base.Channel.BillDelete(bill);
        }

        /// <summary>
        /// 依查询条件获取对账单，只返回第一条符合条件的记录
        /// </summary>
        /// <param name="dbWhereBase">传入的条件</param>
        /// <returns>对账单</returns>
        public Bill BillGetBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.BillGetBy(dbWhereBase);
        }

        /// <summary>
        /// 依查询条件获取对账单列表，如没有符合条件的记录则返回一个空集合
        /// </summary>
        /// <param name="dbWhereBase">传入的条件</param>
        /// <returns>对账单列表</returns>
        public List<Bill> BillFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.BillFindBy(dbWhereBase);
        }

        /// <summary>
        /// 对账单—发送
        /// </summary>
        /// <param name="bill">要发送的对账单</param>
        /// <returns>发送后的对账单</returns>
        public Bill BillSendConfirm(Bill bill)
        {
            return base.Channel.BillSendConfirm(bill);
        }

        /// <summary>
        /// 对账单—确认
        /// </summary>
        /// <param name="bill">要确认的对账单</param>
        /// <returns>确认后的对账单</returns>
        public Bill BillConfirm(Bill bill)
        {
            return base.Channel.BillConfirm(bill);
        }

        /// <summary>
        /// 对账单—返回
        /// </summary>
        /// <param name="bill">要返回的对账单</param>
        /// <returns>返回后的对账单</returns>
        public Bill BillReturn(Bill bill)
        {
            return base.Channel.BillReturn(bill);
        }

        /// <summary>
        /// 对账单—审核
        /// </summary>
        /// <param name="bill">要审核的对账单</param>
        /// <returns>审核后的对账单</returns>
        public Bill BillAudit(Bill bill)
        {
            return base.Channel.BillAudit(bill);
        }

        /// <summary>
        /// 对账单—反审核
        /// </summary>
        /// <param name="bill">要反审核的对账单</param>
        /// <returns>反审核后的对账单</returns>
        public Bill BillUnAudit(Bill bill)
        {
            return base.Channel.BillUnAudit(bill);
        }

        /// <summary>
        /// 对账单—作废
        /// </summary>
        /// <param name="bill">要作废的对账单</param>
        /// <returns>作废后的对账单</returns>
        public Bill BillCancel(Bill bill)
        {
            return base.Channel.BillCancel(bill);
        }

        /// <summary>
        /// 对账单—取消作废
        /// </summary>
        /// <param name="bill">要取消作废的对账单</param>
        /// <returns>取消作废后的对账单</returns>
        public Bill BillUnCancel(Bill bill)
        {
            return base.Channel.BillUnCancel(bill);
        }

        /// <summary>
        /// 依对账单ID查询对账单明细
        /// </summary>
        /// <param name="strBillID">对账单ID</param>
        /// <returns>对账单明细集合</returns>
        public List<BillDetails> BillDetailsGetByBillID(string strBillID)
        {
            return base.Channel.BillDetailsGetByBillID(strBillID);
        }

        /// <summary>
        /// 根据流水号和业务类型联合查询对账单明细
        /// </summary>
        /// <param name="strJournalAccountSeriaNumber">流水号</param>
        /// <param name="strBillType">业务类型</param>
        /// <returns>对账单明细集合</returns>
        public List<BillDetails> BillDetailsGetByJournalAccountSeriaNumberAndBillType(string strJournalAccountSeriaNumber, string strBillType)
        {
            return base.Channel.BillDetailsGetByJournalAccountSeriaNumberAndBillType(strJournalAccountSeriaNumber, strBillType);
        }

        /// <summary>
        /// 核销单新增
        /// </summary>
        /// <param name="verificationorder">要核销的核销单</param>
        /// <param name="listBranchBusinessPartnerID">当前往来登录的分网点（例如客户）的ID集合</param>
        /// <returns>新增的核销单</returns>
        public VerificationOrder VerificationOrderAdd(VerificationOrder verificationorder, List<string> listBranchBusinessPartnerID)
        {
            return base.Channel.VerificationOrderAdd(verificationorder, listBranchBusinessPartnerID);
        }

        /// <summary>
        /// 依查询条件获取核销单，只返回第一条符合条件的记录
        /// </summary>
        /// <param name="dbWhereBase">传入的条件</param>
        /// <returns>核销单</returns>
        public VerificationOrder VerificationOrderGetBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.VerificationOrderGetBy(dbWhereBase);
        }

        /// <summary>
        /// 依查询条件获取核销单列表，如没有符合条件的记录则返回一个空集合
        /// </summary>
        /// <param name="dbWhereBase">传入的条件</param>
        /// <returns>核销单列表</returns>
        public List<VerificationOrder> VerificationOrderFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.VerificationOrderFindBy(dbWhereBase);
        }

        /// <summary>
        /// 依核销单ID查询核销单明细
        /// </summary>
        /// <param name="strVerificationOrderID">核销单ID</param>
        /// <returns>核销单明细集合</returns>
        public List<VerificationOrderDetails> VerificationOrderDetailsGetByVerificationOrderID(string strVerificationOrderID)
        {
            return base.Channel.VerificationOrderDetailsGetByVerificationOrderID(strVerificationOrderID);
        }

        /// <summary>
        /// 对账单-新增
        /// </summary>
        /// <param name="reconciliationorder">要新增的对账单</param>
        /// <returns>新增后的对账单</returns>
        public ReconciliationOrder ReconciliationOrderAdd(ReconciliationOrder reconciliationorder)
        {
            return base.Channel.ReconciliationOrderAdd(reconciliationorder);
        }

        /// <summary>
        /// 对账单-修改
        /// </summary>
        /// <param name="reconciliationorder">要修改的对账单</param>
        /// <returns>修改后的对账单</returns>
        public ReconciliationOrder ReconciliationOrderModify(ReconciliationOrder reconciliationorder)
        {
            return base.Channel.ReconciliationOrderModify(reconciliationorder);
        }

        /// <summary>
        /// 对账单-删除
        /// </summary>
        /// <param name="reconciliationorder">要删除的对账单</param>
        /// <returns>是否删除成功</returns>
        public bool ReconciliationOrderDelete(ReconciliationOrder reconciliationorder)
        {
            return base.Channel.ReconciliationOrderDelete(reconciliationorder);
        }

        /// <summary>
        /// 对账单—确认
        /// </summary>
        /// <param name="reconciliationorder">要确认的对账单</param>
        /// <returns>确认后的对账单</returns>
        public ReconciliationOrder ReconciliationOrderConfirm(ReconciliationOrder reconciliationorder)
        {
            return base.Channel.ReconciliationOrderConfirm(reconciliationorder);
        }

        /// <summary>
        /// 对账单—反确认
        /// </summary>
        /// <param name="reconciliationorder">要反确认的对账单</param>
        /// <returns>反确认后的对账单</returns>
        public ReconciliationOrder ReconciliationOrderUnConfirm(ReconciliationOrder reconciliationorder)
        {
            return base.Channel.ReconciliationOrderUnConfirm(reconciliationorder);
        }

        /// <summary>
        /// 对账单—作废
        /// </summary>
        /// <param name="reconciliationorder">要作废的对账单</param>
        /// <returns>作废后的对账单</returns>
        public ReconciliationOrder ReconciliationOrderCancel(ReconciliationOrder reconciliationorder)
        {
            return base.Channel.ReconciliationOrderCancel(reconciliationorder);
        }

        /// <summary>
        /// 对账单—取消作废
        /// </summary>
        /// <param name="reconciliationorder">要取消作废的对账单</param>
        /// <returns>取消作废后的对账单</returns>
        public ReconciliationOrder ReconciliationOrderUnCancel(ReconciliationOrder reconciliationorder)
        {
            return base.Channel.ReconciliationOrderUnCancel(reconciliationorder);
        }

        /// <summary>
        /// 依查询条件获取对账单，只返回第一条符合条件的记录
        /// </summary>
        /// <param name="dbWhereBase">传入的条件</param>
        /// <returns>对账单</returns>
        public ReconciliationOrder ReconciliationOrderGetBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.ReconciliationOrderGetBy(dbWhereBase);
        }

        /// <summary>
        /// 依查询条件获取对账单列表，如没有符合条件的记录则返回一个空集合
        /// </summary>
        /// <param name="dbWhereBase">传入的条件</param>
        /// <returns>对账单列表</returns>
        public List<ReconciliationOrder> ReconciliationOrderFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.ReconciliationOrderFindBy(dbWhereBase);
        }

        /// <summary>
        /// 依对账单ID查询对账单明细
        /// </summary>
        /// <param name="strReconciliationOrderID">对账单ID</param>
        /// <returns>对账单明细集合</returns>
        public List<ReconciliationOrderDetails> ReconciliationOrderDetailsGetByReconciliationOrderID(string strReconciliationOrderID)
        {
            return base.Channel.ReconciliationOrderDetailsGetByReconciliationOrderID(strReconciliationOrderID);
        }
	}
}
