namespace AlviNo.A1Client.ServiceProxy.MainService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MainService.IFinanceService")]
    public interface IFinanceService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BusinessPartnerSettlement", ReplyAction="http://tempuri.org/IFinanceService/BusinessPartnerSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BusinessPartnerSettlementExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool BusinessPartnerSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.JournalAccount> listJournalAccount, string strBusinessPartnerID, decimal decDiscount, decimal decDiscountAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/SelfCharges", ReplyAction="http://tempuri.org/IFinanceService/SelfChargesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/SelfChargesExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Order SelfCharges(AlviNo.A1Common.Model.Order order);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ProfitAndLossQuery", ReplyAction="http://tempuri.org/IFinanceService/ProfitAndLossQueryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ProfitAndLossQueryExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Data.DataTable ProfitAndLossQuery(string sqlText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/AccountViewQuery", ReplyAction="http://tempuri.org/IFinanceService/AccountViewQueryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/AccountViewQueryExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Data.DataTable AccountViewQuery(string sqlText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CashJournalAccountFindBy", ReplyAction="http://tempuri.org/IFinanceService/CashJournalAccountFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CashJournalAccountFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.CashJournalAccount> CashJournalAccountFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/FindCashJournalAccountWithOrderBy", ReplyAction="http://tempuri.org/IFinanceService/FindCashJournalAccountWithOrderByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/FindCashJournalAccountWithOrderByExceptionMessageFau" +
            "lt", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.CashJournalAccount> FindCashJournalAccountWithOrderBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/SubjectCalculate", ReplyAction="http://tempuri.org/IFinanceService/SubjectCalculateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/SubjectCalculateExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Subject> SubjectCalculate(System.Collections.Generic.List<AlviNo.A1Common.Model.Subject> P_SubjectList, System.Collections.Generic.List<AlviNo.A1Common.Model.Branch> P_BranchList, System.DateTime P_StartDate, System.DateTime P_EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/JournalAccountGetBy", ReplyAction="http://tempuri.org/IFinanceService/JournalAccountGetByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/JournalAccountGetByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        AlviNo.A1Common.Model.JournalAccount JournalAccountGetBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/JournalAccountFindBy", ReplyAction="http://tempuri.org/IFinanceService/JournalAccountFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/JournalAccountFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.JournalAccount> JournalAccountFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/FindJournalAccountWithOrderBy", ReplyAction="http://tempuri.org/IFinanceService/FindJournalAccountWithOrderByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/FindJournalAccountWithOrderByExceptionMessageFaul" +
            "t", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.JournalAccount> FindJournalAccountWithOrderBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReturnCashList", ReplyAction="http://tempuri.org/IFinanceService/ReturnCashListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReturnCashListExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.CashJournalAccount> ReturnCashList(AlviNo.A1Common.Model.JournalAccount jouinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReturnJourList", ReplyAction="http://tempuri.org/IFinanceService/ReturnJourListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReturnJourListExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.JournalAccount> ReturnJourList(AlviNo.A1Common.Model.JournalAccount jouinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/InsertTaskFeeModify", ReplyAction="http://tempuri.org/IFinanceService/InsertTaskFeeModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/InsertTaskFeeModifyExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.TaskFeeModify InsertTaskFeeModify(AlviNo.A1Common.Model.TaskFeeModify model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/UpdateTaskFeeModify", ReplyAction="http://tempuri.org/IFinanceService/UpdateTaskFeeModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/UpdateTaskFeeModifyExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.TaskFeeModify UpdateTaskFeeModify(AlviNo.A1Common.Model.TaskFeeModify model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/SenderLockTaskFeeModify", ReplyAction="http://tempuri.org/IFinanceService/SenderLockTaskFeeModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/SenderLockTaskFeeModifyExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.TaskFeeModify SenderLockTaskFeeModify(AlviNo.A1Common.Model.TaskFeeModify model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ArrivalPartyTaskFourFeeConfirm", ReplyAction="http://tempuri.org/IFinanceService/ArrivalPartyTaskFourFeeConfirmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ArrivalPartyTaskFourFeeConfirmExceptionMessageFau" +
            "lt", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> ArrivalPartyTaskFourFeeConfirm(System.Collections.Generic.List<AlviNo.A1Common.Model.Task> list_task);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReceiverLockTaskFeeModify", ReplyAction="http://tempuri.org/IFinanceService/ReceiverLockTaskFeeModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReceiverLockTaskFeeModifyExceptionMessageFaul" +
            "t", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.TaskFeeModify ReceiverLockTaskFeeModify(AlviNo.A1Common.Model.TaskFeeModify model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CancelTaskFeeModify", ReplyAction="http://tempuri.org/IFinanceService/CancelTaskFeeModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CancelTaskFeeModifyExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.TaskFeeModify CancelTaskFeeModify(AlviNo.A1Common.Model.TaskFeeModify model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/QueryTaskFeeModify", ReplyAction="http://tempuri.org/IFinanceService/QueryTaskFeeModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/QueryTaskFeeModifyExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.TaskFeeModify> QueryTaskFeeModify(AlviNo.Data.DBWhereBase dbWherebase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CollectDSHK", ReplyAction="http://tempuri.org/IFinanceService/CollectDSHKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CollectDSHKExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Order CollectDSHK(AlviNo.A1Common.Model.Order order, string strPayType, string BankName, string VoucherNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CollectDSHKUnConfirm", ReplyAction="http://tempuri.org/IFinanceService/CollectDSHKUnConfirmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CollectDSHKUnConfirmExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Order CollectDSHKUnConfirm(AlviNo.A1Common.Model.Order order);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReturnDSHK", ReplyAction="http://tempuri.org/IFinanceService/ReturnDSHKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReturnDSHKExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Order ReturnDSHK(AlviNo.A1Common.Model.Order order, string strPayType, string BankName, string VoucherNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReturnDSHKUnConfirm", ReplyAction="http://tempuri.org/IFinanceService/ReturnDSHKUnConfirmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReturnDSHKUnConfirmExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Order ReturnDSHKUnConfirm(AlviNo.A1Common.Model.Order order);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/PayCashSettlement", ReplyAction="http://tempuri.org/IFinanceService/PayCashSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/PayCashSettlementExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Order PayCashSettlement(AlviNo.A1Common.Model.Order order);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/PayCashBatchSettlement", ReplyAction="http://tempuri.org/IFinanceService/PayCashBatchSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/PayCashBatchSettlementExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool PayCashBatchSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CancelPayCashBatchSettlement", ReplyAction="http://tempuri.org/IFinanceService/CancelPayCashBatchSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CancelPayCashBatchSettlementExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool CancelPayCashBatchSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CollectFeeSettlement", ReplyAction="http://tempuri.org/IFinanceService/CollectFeeSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CollectFeeSettlementExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Order CollectFeeSettlement(AlviNo.A1Common.Model.Order order);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CollectFeeBatchSettlement", ReplyAction="http://tempuri.org/IFinanceService/CollectFeeBatchSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CollectFeeBatchSettlementExceptionMessageFaul" +
            "t", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool CollectFeeBatchSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CancelCollectFeeSettlement", ReplyAction="http://tempuri.org/IFinanceService/CancelCollectFeeSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CancelCollectFeeSettlementExceptionMessageFaul" +
            "t", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool CancelCollectFeeSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ContractCustomerSettlement", ReplyAction="http://tempuri.org/IFinanceService/ContractCustomerSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ContractCustomerSettlementExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool ContractCustomerSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CancelContractCustomerSettlement", ReplyAction="http://tempuri.org/IFinanceService/CancelContractCustomerSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CancelContractCustomerSettlementExceptionMess" +
            "ageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool CancelContractCustomerSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/DeductionFeeSettlement", ReplyAction="http://tempuri.org/IFinanceService/DeductionFeeSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/DeductionFeeSettlementExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool DeductionFeeSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CancelDeductionFeeSettlement", ReplyAction="http://tempuri.org/IFinanceService/CancelDeductionFeeSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CancelDeductionFeeSettlementExceptionMessag" +
            "eFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool CancelDeductionFeeSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CashierSettlement", ReplyAction="http://tempuri.org/IFinanceService/CashierSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CashierSettlementExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool CashierSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.CashJournalAccount> listCashJournalAccount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/CashierCancelSettlement", ReplyAction="http://tempuri.org/IFinanceService/CashierCancelSettlementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/CashierCancelSettlementExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool CashierCancelSettlement(System.Collections.Generic.List<AlviNo.A1Common.Model.CashJournalAccount> listCashJournalAccount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillAdd", ReplyAction="http://tempuri.org/IFinanceService/BillAddResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillAddExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Bill BillAdd(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillModify", ReplyAction="http://tempuri.org/IFinanceService/BillModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillModifyExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Bill BillModify(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillDelete", ReplyAction="http://tempuri.org/IFinanceService/BillDeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillDeleteExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool BillDelete(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillGetBy", ReplyAction="http://tempuri.org/IFinanceService/BillGetByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillGetByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        AlviNo.A1Common.Model.Bill BillGetBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillFindBy", ReplyAction="http://tempuri.org/IFinanceService/BillFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Bill> BillFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillSendConfirm", ReplyAction="http://tempuri.org/IFinanceService/BillSendConfirmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillSendConfirmExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Bill BillSendConfirm(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillConfirm", ReplyAction="http://tempuri.org/IFinanceService/BillConfirmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillConfirmExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Bill BillConfirm(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillReturn", ReplyAction="http://tempuri.org/IFinanceService/BillReturnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillReturnExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Bill BillReturn(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillAudit", ReplyAction="http://tempuri.org/IFinanceService/BillAuditResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillAuditExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Bill BillAudit(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillUnAudit", ReplyAction="http://tempuri.org/IFinanceService/BillUnAuditResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillUnAuditExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Bill BillUnAudit(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillCancel", ReplyAction="http://tempuri.org/IFinanceService/BillCancelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillCancelExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Bill BillCancel(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillUnCancel", ReplyAction="http://tempuri.org/IFinanceService/BillUnCancelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillUnCancelExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Bill BillUnCancel(AlviNo.A1Common.Model.Bill bill);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillDetailsGetByBillID", ReplyAction="http://tempuri.org/IFinanceService/BillDetailsGetByBillIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillDetailsGetByBillIDExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.BillDetails> BillDetailsGetByBillID(string strBillID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/BillDetailsGetByJournalAccountSeriaNumberAndBillType" +
            "", ReplyAction="http://tempuri.org/IFinanceService/BillDetailsGetByJournalAccountSeriaNumberAndBillType" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/BillDetailsGetByJournalAccountSeriaNumberAndBillType" +
            "ExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.BillDetails> BillDetailsGetByJournalAccountSeriaNumberAndBillType(string strJournalAccountSeriaNumber, string strBillType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/VerificationOrderAdd", ReplyAction="http://tempuri.org/IFinanceService/VerificationOrderAddResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/VerificationOrderAddExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.VerificationOrder VerificationOrderAdd(AlviNo.A1Common.Model.VerificationOrder verificationorder, System.Collections.Generic.List<string> listBranchBusinessPartnerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/VerificationOrderGetBy", ReplyAction="http://tempuri.org/IFinanceService/VerificationOrderGetByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/VerificationOrderGetByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        AlviNo.A1Common.Model.VerificationOrder VerificationOrderGetBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/VerificationOrderFindBy", ReplyAction="http://tempuri.org/IFinanceService/VerificationOrderFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/VerificationOrderFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.VerificationOrder> VerificationOrderFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/VerificationOrderDetailsGetByVerificationOrderID", ReplyAction="http://tempuri.org/IFinanceService/VerificationOrderDetailsGetByVerificationOr" +
            "derIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/VerificationOrderDetailsGetByVerificationOr" +
            "derIDExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.VerificationOrderDetails> VerificationOrderDetailsGetByVerificationOrderID(string strVerificationOrderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderAdd", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderAddResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderAddExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ReconciliationOrder ReconciliationOrderAdd(AlviNo.A1Common.Model.ReconciliationOrder reconciliationorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderModify", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderModifyExceptionMessageFau" +
            "lt", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ReconciliationOrder ReconciliationOrderModify(AlviNo.A1Common.Model.ReconciliationOrder reconciliationorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderDelete", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderDeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderDeleteExceptionMessageFaul" +
            "t", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool ReconciliationOrderDelete(AlviNo.A1Common.Model.ReconciliationOrder reconciliationorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderConfirm", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderConfirmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderConfirmExceptionMessageFau" +
            "lt", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ReconciliationOrder ReconciliationOrderConfirm(AlviNo.A1Common.Model.ReconciliationOrder reconciliationorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderUnConfirm", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderUnConfirmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderUnConfirmExceptionMessageF" +
            "ault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ReconciliationOrder ReconciliationOrderUnConfirm(AlviNo.A1Common.Model.ReconciliationOrder reconciliationorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderCancel", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderCancelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderCancelExceptionMessageFa" +
            "ult", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ReconciliationOrder ReconciliationOrderCancel(AlviNo.A1Common.Model.ReconciliationOrder reconciliationorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderUnCancel", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderUnCancelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderUnCancelExceptionMessageF" +
            "ault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ReconciliationOrder ReconciliationOrderUnCancel(AlviNo.A1Common.Model.ReconciliationOrder reconciliationorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderGetBy", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderGetByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderGetByExceptionMessageFaul" +
            "t", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        AlviNo.A1Common.Model.ReconciliationOrder ReconciliationOrderGetBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderFindBy", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderFindByExceptionMessageFau" +
            "lt", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.ReconciliationOrder> ReconciliationOrderFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFinanceService/ReconciliationOrderDetailsGetByReconciliationOrderID" +
            "", ReplyAction="http://tempuri.org/IFinanceService/ReconciliationOrderDetailsGetByReconciliationOrderID" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IFinanceService/ReconciliationOrderDetailsGetByReconciliationOrderID" +
            "ExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.ReconciliationOrderDetails> ReconciliationOrderDetailsGetByReconciliationOrderID(string strReconciliationOrderID);
    }
}
