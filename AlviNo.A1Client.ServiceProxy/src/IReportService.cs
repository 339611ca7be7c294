using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using AlviNo.Generic;
namespace AlviNo.A1Client.ServiceProxy.MainService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MainService.IReportService")]
    public interface IReportService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/DoBusinessByDateTimeReport", ReplyAction="http://tempuri.org/IReportService/DoBusinessByDateTimeReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IReportService/DoBusinessByDateTimeReportExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Data.DataTable DoBusinessByDateTimeReport(System.Collections.Generic.List<AlviNo.A1Common.Model.Branch> listBranch, System.DateTime startTime, System.DateTime endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/ArrivedBusinessByDateTimeReport", ReplyAction="http://tempuri.org/IReportService/ArrivedBusinessByDateTimeReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IReportService/ArrivedBusinessByDateTimeReportExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Data.DataTable ArrivedBusinessByDateTimeReport(System.Collections.Generic.List<AlviNo.A1Common.Model.Branch> listBranch, System.DateTime startTime, System.DateTime endTime);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IReportService/BusinessProfitReport", ReplyAction = "http://tempuri.org/IReportService/BusinessProfitReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/IReportService/BusinessProfitReportExceptionMessageFault", Name = "ExceptionMessage",
            Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Data.DataTable BusinessProfitReport(System.Collections.Generic.List<AlviNo.A1Common.Model.Branch> listBranch, System.DateTime startTime, System.DateTime endTime);

                [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/ClientSendOutGoodsQuantityFindBy", ReplyAction="http://tempuri.org/IReportService/ClientSendOutGoodsQuantityFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IReportService/ClientSendOutGoodsQuantityFindByExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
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
        System.Collections.Generic.List<AlviNo.A1Common.Model.Order> ClientSendOutGoodsQuantityFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/ClientSendOutGoodsQuantityComparisonFindBy", ReplyAction="http://tempuri.org/IReportService/ClientSendOutGoodsQuantityComparisonFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IReportService/ClientSendOutGoodsQuantityComparisonFindByExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        System.Data.DataTable ClientSendOutGoodsQuantityComparisonFindBy(AlviNo.Data.DBWhereBase dbWhereBaseThisPeriod, AlviNo.Data.DBWhereBase dbWhereBaseTheSameTerm, AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/ReceivableAmountQuery", ReplyAction="http://tempuri.org/IReportService/ReceivableAmountQueryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IReportService/ReceivableAmountQueryExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Data.DataTable ReceivableAmountQuery(System.DateTime StartTime, System.DateTime EndTime, string strDebtorBusinessPartnerID, string strCreditorBusinessPartnerID, string strJourType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/PayableAmountQuery", ReplyAction="http://tempuri.org/IReportService/PayableAmountQueryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IReportService/PayableAmountQueryExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Data.DataTable PayableAmountQuery(System.DateTime StartTime, System.DateTime EndTime, string strDebtorBusinessPartnerID, string strCreditorBusinessPartnerID, string strJourType);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IReportService/GetCODReport", ReplyAction = "http://tempuri.org/IReportService/GetCODReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action = "http://tempuri.org/IReportService/GetCODReportExceptionMessageFault", Name = "ExceptionMessage",
            Namespace = "http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Data.DataTable GetCODReport(AlviNo.A1Common.Model.Order order, System.DateTime startTime, System.DateTime endTime);
    }
}
