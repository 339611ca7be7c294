namespace AlviNo.A1Client.ServiceProxy.MainService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MainService.IPickUpAndDeliveryService")]
    public interface IPickUpAndDeliveryService {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/InTransitPickUpTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/InTransitPickUpTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/InTransitPickUpTaskExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip InTransitPickUpTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/InTransitDeliverTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/InTransitDeliverTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/InTransitDeliverTaskExceptionMessageF" +
            "ault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip InTransitDeliverTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/InTransitCollectTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/InTransitCollectTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/InTransitCollectTaskExceptionMessag" +
            "eFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip InTransitCollectTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/InTransitBranchToBranchTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/InTransitBranchToBranchTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/InTransitBranchToBranchTaskExcep" +
            "tionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip InTransitBranchToBranchTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/UninstallPickUpTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/UninstallPickUpTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/UninstallPickUpTaskExceptionMessageFau" +
            "lt", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip UninstallPickUpTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/FailDeliverTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/FailDeliverTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/FailDeliverTaskExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip FailDeliverTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/FailBranchToBranchTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/FailBranchToBranchTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/FailBranchToBranchTaskExceptio" +
            "nMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip FailBranchToBranchTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/FailCollectTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/FailCollectTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/FailCollectTaskExceptionMessag" +
            "eFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip FailCollectTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/UpdateTheTaskOfDistinabtionBranch", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/UpdateTheTaskOfDistinabtionBranchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/UpdateTheTaskOfDistinabtionBranchE" +
            "xceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip UpdateTheTaskOfDistinabtionBranch(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryInsert", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryInsertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryInsertExceptionM" +
            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip PickUpAndDeliveryInsert(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryUpdate", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryUpdateExceptionM" +
            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip PickUpAndDeliveryUpdate(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliverySendCar", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliverySendCarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliverySendCarExceptionM" +
            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip PickUpAndDeliverySendCar(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryInTransitSave", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryInTransitSaveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryInTransitSaveExce" +
            "ptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip PickUpAndDeliveryInTransitSave(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryEnd", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryEndResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryEndExceptionM" +
            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip PickUpAndDeliveryEnd(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryComfirmBrancheToBranc" +
            "hTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryComfirmBrancheToBranchTa" +
            "skResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryComfirmBrancheToBranchTa" +
            "skExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> PickUpAndDeliveryComfirmBrancheToBranchTask(System.Collections.Generic.List<AlviNo.A1Common.Model.Task> list_brancheToBranchTask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryComfirmCollectTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryComfirmCollectTaskRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryComfirmCollectTaskException" +
            "MessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> PickUpAndDeliveryComfirmCollectTask(System.Collections.Generic.List<AlviNo.A1Common.Model.Task> list_collectTask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliverySetCollectTaskStatus" +
            "", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliverySetCollectTaskStatusRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliverySetCollectTaskStatusExce" +
            "ptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> PickUpAndDeliverySetCollectTaskStatus(System.Collections.Generic.List<AlviNo.A1Common.Model.Task> list_task, bool Collect, string collectBranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryModifyCollectTaskFourFee" +
            "", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryModifyCollectTaskFourFeeRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryModifyCollectTaskFourFeeEx" +
            "ceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> PickUpAndDeliveryModifyCollectTaskFourFee(System.Collections.Generic.List<AlviNo.A1Common.Model.Task> list_task);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryDelete", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryDeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryDeleteExceptionM" +
            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        void PickUpAndDeliveryDelete(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryDeleteBy", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryDeleteByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryDeleteByException" +
            "MessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        int PickUpAndDeliveryDeleteBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryExistsBy", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryExistsByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryExistsByException" +
            "MessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        bool PickUpAndDeliveryExistsBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryGetBy", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryGetByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryGetByExcepti" +
            "onMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        AlviNo.A1Common.Model.Trip PickUpAndDeliveryGetBy(AlviNo.Data.DBWhereBase dbWhereBase, bool isContainTask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryFindBy", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryFindByExceptionM" +
            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Trip> PickUpAndDeliveryFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryPreOrderTaskFindBy" +
            "", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryPreOrderTaskFindByRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryPreOrderTaskFindByExcep" +
            "tionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> PickUpAndDeliveryPreOrderTaskFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryOrderTaskFindBy", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryOrderTaskFindByRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryOrderTaskFindByExcepti" +
            "onMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> PickUpAndDeliveryOrderTaskFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryOrderDeliveryTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryOrderDeliveryTask" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/PickUpAndDeliveryOrderDeliveryTask" +
            "ExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> PickUpAndDeliveryOrderDeliveryTask(string branchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/OrderTaskExistsBy", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/OrderTaskExistsByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/OrderTaskExistsByExceptionMe" +
            "ssageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        bool OrderTaskExistsBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/TripShortAbnormalBaseInfo", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/TripShortAbnormalBaseInfoR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/TripShortAbnormalBaseInfoExcepti" +
            "onMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip TripShortAbnormalBaseInfo(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/ReplenishmentPickUpTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/ReplenishmentPickUpTaskResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/ReplenishmentPickUpTaskException" +
            "MessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip ReplenishmentPickUpTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/DischargePickUpTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/DischargePickUpTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/DischargePickUpTaskExceptionMe" +
            "ssageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip DischargePickUpTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/ReplenishmentDeliverTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/ReplenishmentDeliverTaskResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/ReplenishmentDeliverTaskException" +
            "MessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip ReplenishmentDeliverTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/DischargeDeliverTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/DischargeDeliverTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/DischargeDeliverTaskExceptionMe" +
            "ssageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip DischargeDeliverTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/DeliveryFailRegist", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/DeliveryFailRegistResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/DeliveryFailRegistExceptionMe" +
            "ssageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip DeliveryFailRegist(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/DeliveryModifyDriverFee", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/DeliveryModifyDriverFeeResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/DeliveryModifyDriverFeeExceptionM" +
            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip DeliveryModifyDriverFee(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/ReplenishmentBranchToBranchTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/ReplenishmentBranchToBranchTaskRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/ReplenishmentBranchToBranchTaskExcep" +
            "tionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip ReplenishmentBranchToBranchTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/DischargeBranchToBranchTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/DischargeBranchToBranchTaskRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/DischargeBranchToBranchTaskExceptio" +
            "nMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip DischargeBranchToBranchTask(AlviNo.A1Common.Model.Trip model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPickUpAndDeliveryService/DischargeCollectTask", ReplyAction="http://tempuri.org/IPickUpAndDeliveryService/DischargeCollectTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPickUpAndDeliveryService/DischargeCollectTaskExceptionMes" +
            "sageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Trip DischargeCollectTask(AlviNo.A1Common.Model.Trip model);
    }
}
