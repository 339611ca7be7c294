using System;
using System.Collections.Generic;
using System.ServiceModel;
using AlviNo.Generic;
namespace AlviNo.A1Client.ServiceProxy.MainService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MainService.IPreOrderService")]
    public interface IPreOrderService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPreOrderService/PreOrderInsert", ReplyAction="http://tempuri.org/IPreOrderService/PreOrderInsertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPreOrderService/PreOrderInsertExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.PreOrder PreOrderInsert(AlviNo.A1Common.Model.PreOrder preorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPreOrderService/PreOrderUpdate", ReplyAction="http://tempuri.org/IPreOrderService/PreOrderUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPreOrderService/PreOrderUpdateExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.PreOrder PreOrderUpdate(AlviNo.A1Common.Model.PreOrder preorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPreOrderService/PreOrderDelete", ReplyAction="http://tempuri.org/IPreOrderService/PreOrderDeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPreOrderService/PreOrderDeleteExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        void PreOrderDelete(AlviNo.A1Common.Model.PreOrder preorder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPreOrderService/PreOrderDeleteBy", ReplyAction="http://tempuri.org/IPreOrderService/PreOrderDeleteByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPreOrderService/PreOrderDeleteByExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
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
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        int PreOrderDeleteBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPreOrderService/PreOrderExistsBy", ReplyAction="http://tempuri.org/IPreOrderService/PreOrderExistsByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPreOrderService/PreOrderExistsByExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        bool PreOrderExistsBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPreOrderService/PreOrderGetBy", ReplyAction="http://tempuri.org/IPreOrderService/PreOrderGetByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPreOrderService/PreOrderGetByExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        AlviNo.A1Common.Model.PreOrder PreOrderGetBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPreOrderService/PreOrderFindBy", ReplyAction="http://tempuri.org/IPreOrderService/PreOrderFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPreOrderService/PreOrderFindByExceptionMessageFault", Name="ExceptionMessage", 
            Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.PreOrder> PreOrderFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
    }
}
