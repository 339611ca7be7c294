namespace AlviNo.A1Client.ServiceProxy.MainService {
    using System;

    using AlviNo.Generic;

    using System.CodeDom.Compiler;

    using AlviNo.Data;


    using System.Collections.Generic;

    using AlviNo.A1Common.Model;

    using System.Xml.Serialization;

    using System.ServiceModel;






    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MainService.ITransportService")]

    public interface ITransportService {

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderChange", ReplyAction="http://tempuri.org/ITransportService/OrderChangeResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderChangeExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Order OrderChange(AlviNo.A1Common.Model.Order order);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderCancel", ReplyAction="http://tempuri.org/ITransportService/OrderCancelResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderCancelExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Order OrderCancel(AlviNo.A1Common.Model.Order order);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripSenderChange", ReplyAction="http://tempuri.org/ITransportService/TripSenderChangeResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripSenderChangeExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripSenderChange(AlviNo.A1Common.Model.Trip trip);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripReceiverFindChangeTaskList", ReplyAction="http://tempuri.org/ITransportService/TripReceiverFindChangeTaskListResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripReceiverFindChangeTaskListExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> TripReceiverFindChangeTaskList(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripReceiverConfirmChangeTaskList", ReplyAction="http://tempuri.org/ITransportService/TripReceiverConfirmChangeTaskListResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripReceiverConfirmChangeTaskListExceptionMess" +

            "ageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> TripReceiverConfirmChangeTaskList(System.Collections.Generic.List<AlviNo.A1Common.Model.Task> taskList);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingChange", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingChangeResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingChangeExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripOutGoingChange(AlviNo.A1Common.Model.Trip trip);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripTrackFindBy", ReplyAction="http://tempuri.org/ITransportService/TripTrackFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripTrackFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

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

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.TripTrack> TripTrackFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripTrackFindTrackResultBy", ReplyAction="http://tempuri.org/ITransportService/TripTrackFindTrackResultByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripTrackFindTrackResultByExceptionMessageF" +

            "ault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        AlviNo.A1Common.Model.TrackResult TripTrackFindTrackResultBy(AlviNo.Data.DBWhereBase dbwTrip, AlviNo.Data.DBWhereBase dbwOrder);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderFeeModifyAdd", ReplyAction="http://tempuri.org/ITransportService/OrderFeeModifyAddResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderFeeModifyAddExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.OrderFeeModify OrderFeeModifyAdd(AlviNo.A1Common.Model.OrderFeeModify orderFeeModify);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderFeeModifyConfirm", ReplyAction="http://tempuri.org/ITransportService/OrderFeeModifyConfirmResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderFeeModifyConfirmExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.OrderFeeModify OrderFeeModifyConfirm(AlviNo.A1Common.Model.OrderFeeModify orderFeeModify);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderFeeModifyCancel", ReplyAction="http://tempuri.org/ITransportService/OrderFeeModifyCancelResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderFeeModifyCancelExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.OrderFeeModify OrderFeeModifyCancel(AlviNo.A1Common.Model.OrderFeeModify orderFeeModify);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderFeeModifyGetBy", ReplyAction="http://tempuri.org/ITransportService/OrderFeeModifyGetByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderFeeModifyGetByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        AlviNo.A1Common.Model.OrderFeeModify OrderFeeModifyGetBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderFeeModifyFindBy", ReplyAction="http://tempuri.org/ITransportService/OrderFeeModifyFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderFeeModifyFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.OrderFeeModify> OrderFeeModifyFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingConfirm", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingConfirmResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingConfirmExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripOutGoingConfirm(AlviNo.A1Common.Model.Trip trip);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingTrackFindTaskBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingTrackFindTaskByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingTrackFindTaskByExceptionMessageFa" +

            "ult", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> TripOutGoingTrackFindTaskBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingTrackGetTaskBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingTrackGetTaskByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingTrackGetTaskByExceptionMessageFa" +

            "ult", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        AlviNo.A1Common.Model.Task TripOutGoingTrackGetTaskBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingTrackFindOrderTrackBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingTrackFindOrderTrackByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingTrackFindOrderTrackByException" +

            "MessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.OrderTrack> TripOutGoingTrackFindOrderTrackBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingTrackGetOrderTrackBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingTrackGetOrderTrackByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingTrackGetOrderTrackByExceptionM" +

            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        AlviNo.A1Common.Model.OrderTrack TripOutGoingTrackGetOrderTrackBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingTrackAddOrderTrack", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingTrackAddOrderTrackResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingTrackAddOrderTrackExceptionMes" +

            "sageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.OrderTrack TripOutGoingTrackAddOrderTrack(AlviNo.A1Common.Model.OrderTrack orderTrack);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingTrackModifyOrderTrack", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingTrackModifyOrderTrackResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingTrackModifyOrderTrackExceptio" +

            "nMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.OrderTrack TripOutGoingTrackModifyOrderTrack(AlviNo.A1Common.Model.OrderTrack orderTrack);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingTrackDeleteOrderTrack", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingTrackDeleteOrderTrackResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingTrackDeleteOrderTrackExceptio" +

            "nMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.OrderTrack TripOutGoingTrackDeleteOrderTrack(AlviNo.A1Common.Model.OrderTrack orderTrack);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingSignFindTaskBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingSignFindTaskByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingSignFindTaskByExceptionMessageFa" +

            "ult", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> TripOutGoingSignFindTaskBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingSignGetTaskBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingSignGetTaskByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingSignGetTaskByExceptionMessageFau" +

            "lt", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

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

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        AlviNo.A1Common.Model.Task TripOutGoingSignGetTaskBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingSignConfirmTask", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingSignConfirmTaskResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingSignConfirmTaskExceptionMess" +

            "ageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Task TripOutGoingSignConfirmTask(AlviNo.A1Common.Model.Task task);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingReceiptFindTaskBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingReceiptFindTaskByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingReceiptFindTaskByExceptionMes" +

            "sageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> TripOutGoingReceiptFindTaskBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingReceiptGetTaskBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingReceiptGetTaskByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingReceiptGetTaskByException" +

            "MessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        AlviNo.A1Common.Model.Task TripOutGoingReceiptGetTaskBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingReceiptReceiveTask", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingReceiptReceiveTaskResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingReceiptReceiveTaskExceptionM" +

            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Task TripOutGoingReceiptReceiveTask(AlviNo.A1Common.Model.Task task);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptBatchAdd", ReplyAction="http://tempuri.org/ITransportService/ReceiptBatchAddResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptBatchAddExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.ReceiptBatch ReceiptBatchAdd(AlviNo.A1Common.Model.ReceiptBatch receiptBatch);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptBatchConfirm", ReplyAction="http://tempuri.org/ITransportService/ReceiptBatchConfirmResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptBatchConfirmExceptionMessageFau" +

            "lt", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.ReceiptBatch ReceiptBatchConfirm(AlviNo.A1Common.Model.ReceiptBatch receiptBatch);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptBatchFillDetails", ReplyAction="http://tempuri.org/ITransportService/ReceiptBatchFillDetailsResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptBatchFillDetailsExceptionMessa" +

            "geFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.ReceiptBatch ReceiptBatchFillDetails(AlviNo.A1Common.Model.ReceiptBatch receiptBatch);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptBatchFindBy", ReplyAction="http://tempuri.org/ITransportService/ReceiptBatchFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptBatchFindByExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.ReceiptBatch> ReceiptBatchFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptTransferAdd", ReplyAction="http://tempuri.org/ITransportService/ReceiptTransferAddResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptTransferAddExceptionMessageFa" +

            "ult", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.ReceiptTransfer ReceiptTransferAdd(AlviNo.A1Common.Model.ReceiptTransfer ReceiptTransfer);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptTransferModify", ReplyAction="http://tempuri.org/ITransportService/ReceiptTransferModifyResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptTransferModifyExceptionMe" +

            "ssageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.ReceiptTransfer ReceiptTransferModify(AlviNo.A1Common.Model.ReceiptTransfer ReceiptTransfer);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptTransferDelete", ReplyAction="http://tempuri.org/ITransportService/ReceiptTransferDeleteResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptTransferDeleteExceptionMe" +

            "ssageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        bool ReceiptTransferDelete(AlviNo.A1Common.Model.ReceiptTransfer ReceiptTransfer);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptTransferGetBy", ReplyAction="http://tempuri.org/ITransportService/ReceiptTransferGetByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptTransferGetByExceptionMe" +

            "ssageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        AlviNo.A1Common.Model.ReceiptTransfer ReceiptTransferGetBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptTransferFindBy", ReplyAction="http://tempuri.org/ITransportService/ReceiptTransferFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptTransferFindByExceptionMe" +

            "ssageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.ReceiptTransfer> ReceiptTransferFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptConfirm", ReplyAction="http://tempuri.org/ITransportService/ReceiptConfirmResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptConfirmExceptionMessageFaul" +

            "t", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        bool ReceiptConfirm(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/ReceiptConfirmReturnCustomer", ReplyAction="http://tempuri.org/ITransportService/ReceiptConfirmReturnCustomerResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/ReceiptConfirmReturnCustomerExceptionM" +

            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        bool ReceiptConfirmReturnCustomer(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> listOrder);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/DriverHandInOrder", ReplyAction="http://tempuri.org/ITransportService/DriverHandInOrderResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/DriverHandInOrderExceptionMessage" +

            "Fault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        bool DriverHandInOrder(System.Collections.Generic.List<AlviNo.A1Common.Model.Task> listTask);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/DriverHandInOrderUnConfirm", ReplyAction="http://tempuri.org/ITransportService/DriverHandInOrderUnConfirmResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/DriverHandInOrderUnConfirmException" +

            "MessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Task DriverHandInOrderUnConfirm(AlviNo.A1Common.Model.Task task);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/SelfNotice", ReplyAction="http://tempuri.org/ITransportService/SelfNoticeResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/SelfNoticeExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        bool SelfNotice(System.Collections.Generic.List<AlviNo.A1Common.Model.Order> list_Order);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderAdd", ReplyAction="http://tempuri.org/ITransportService/OrderAddResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderAddExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Order OrderAdd(AlviNo.A1Common.Model.Order order);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderCash", ReplyAction="http://tempuri.org/ITransportService/OrderCashResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderCashExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Order OrderCash(AlviNo.A1Common.Model.Order order);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderGetBy", ReplyAction="http://tempuri.org/ITransportService/OrderGetByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderGetByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        AlviNo.A1Common.Model.Order OrderGetBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderFindBy", ReplyAction="http://tempuri.org/ITransportService/OrderFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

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

        System.Collections.Generic.List<AlviNo.A1Common.Model.Order> OrderFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderCargoFindBy", ReplyAction="http://tempuri.org/ITransportService/OrderCargoFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderCargoFindByExceptionMessageFaul" +

            "t", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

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

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.OrderCargo> OrderCargoFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TaskFindBy", ReplyAction="http://tempuri.org/ITransportService/TaskFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TaskFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> TaskFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripSenderFindBy", ReplyAction="http://tempuri.org/ITransportService/TripSenderFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripSenderFindByExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Trip> TripSenderFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripSenderGet", ReplyAction="http://tempuri.org/ITransportService/TripSenderGetResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripSenderGetExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripSenderGet(string TripID);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripSenderAdd", ReplyAction="http://tempuri.org/ITransportService/TripSenderAddResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripSenderAddExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripSenderAdd(AlviNo.A1Common.Model.Trip trip);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripSenderModify", ReplyAction="http://tempuri.org/ITransportService/TripSenderModifyResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripSenderModifyExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripSenderModify(AlviNo.A1Common.Model.Trip trip);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripSenderDepart", ReplyAction="http://tempuri.org/ITransportService/TripSenderDepartResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripSenderDepartExceptionMessage" +

            "Fault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripSenderDepart(AlviNo.A1Common.Model.Trip trip);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripReceiverFindBy", ReplyAction="http://tempuri.org/ITransportService/TripReceiverFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripReceiverFindByExceptionMessageF" +

            "ault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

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

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Trip> TripReceiverFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripReceiverGet", ReplyAction="http://tempuri.org/ITransportService/TripReceiverGetResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripReceiverGetExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripReceiverGet(string TripID);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripReceiverArrive", ReplyAction="http://tempuri.org/ITransportService/TripReceiverArriveResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripReceiverArriveExceptionMessag" +

            "eFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripReceiverArrive(AlviNo.A1Common.Model.Trip trip);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripDirectDeliveryFindBy", ReplyAction="http://tempuri.org/ITransportService/TripDirectDeliveryFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripDirectDeliveryFindByException" +

            "MessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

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

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Task> TripDirectDeliveryFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripDirectDeliveryGet", ReplyAction="http://tempuri.org/ITransportService/TripDirectDeliveryGetResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripDirectDeliveryGetExceptionMess" +

            "ageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Task TripDirectDeliveryGet(string TaskID);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripDirectDeliverySign", ReplyAction="http://tempuri.org/ITransportService/TripDirectDeliverySignResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripDirectDeliverySignExceptionMe" +

            "ssageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Task TripDirectDeliverySign(AlviNo.A1Common.Model.Task task);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripDirectDeliveryFinish", ReplyAction="http://tempuri.org/ITransportService/TripDirectDeliveryFinishResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripDirectDeliveryFinishExceptio" +

            "nMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Task TripDirectDeliveryFinish(AlviNo.A1Common.Model.Task task);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/InDatabaseOrderFindBy", ReplyAction="http://tempuri.org/ITransportService/InDatabaseOrderFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/InDatabaseOrderFindByExceptionMessage" +

            "Fault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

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

        System.Collections.Generic.List<AlviNo.A1Common.Model.Order> InDatabaseOrderFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/CustomerSelf", ReplyAction="http://tempuri.org/ITransportService/CustomerSelfResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/CustomerSelfExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Task CustomerSelf(AlviNo.A1Common.Model.Order order);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/CustomerUnConfirm", ReplyAction="http://tempuri.org/ITransportService/CustomerUnConfirmResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/CustomerUnConfirmExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Order CustomerUnConfirm(AlviNo.A1Common.Model.Order order);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/GetTaskAndOrderCargoList", ReplyAction="http://tempuri.org/ITransportService/GetTaskAndOrderCargoListResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/GetTaskAndOrderCargoListExceptionMes" +

            "sageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Task GetTaskAndOrderCargoList(out System.Collections.Generic.List<AlviNo.A1Common.Model.OrderCargo> OrderCargoList, string OrderID);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/OrderTrackFindBy", ReplyAction="http://tempuri.org/ITransportService/OrderTrackFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/OrderTrackFindByExceptionMessageFa" +

            "ult", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.OrderTrack> OrderTrackFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TaskGetBy", ReplyAction="http://tempuri.org/ITransportService/TaskGetByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TaskGetByExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Task TaskGetBy(string OrderID);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingFindBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingFindByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingFindByExceptionMessa" +

            "geFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        System.Collections.Generic.List<AlviNo.A1Common.Model.Trip> TripOutGoingFindBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingGetBy", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingGetByResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingGetByExceptionMessageFault" +

            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]

        AlviNo.A1Common.Model.Trip TripOutGoingGetBy(AlviNo.Data.DBWhereBase dbWhereBase);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingAdd", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingAddResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingAddExceptionMessageF" +

            "ault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripOutGoingAdd(AlviNo.A1Common.Model.Trip trip);

        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransportService/TripOutGoingModify", ReplyAction="http://tempuri.org/ITransportService/TripOutGoingModifyResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/ITransportService/TripOutGoingModifyExceptionM" +

            "essageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]

        AlviNo.A1Common.Model.Trip TripOutGoingModify(AlviNo.A1Common.Model.Trip trip);

    }

}
