namespace AlviNo.A1Client.ServiceProxy.MainService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MainService.IPersonalService")]
    public interface IPersonalService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalService/FindNote", ReplyAction="http://tempuri.org/IPersonalService/FindNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPersonalService/FindNoteExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        System.Collections.Generic.List<AlviNo.A1Common.Model.EmployeeNote> FindNote(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalService/GetNote", ReplyAction="http://tempuri.org/IPersonalService/GetNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPersonalService/GetNoteExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereGroup))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSingle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNot))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereSubExists))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereLinkSub))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNull))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereNullOrEmpty))]
        AlviNo.A1Common.Model.EmployeeNote GetNote(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalService/AddNote", ReplyAction="http://tempuri.org/IPersonalService/AddNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPersonalService/AddNoteExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.EmployeeNote AddNote(AlviNo.A1Common.Model.EmployeeNote note);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalService/ModifyNote", ReplyAction="http://tempuri.org/IPersonalService/ModifyNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPersonalService/ModifyNoteExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.EmployeeNote ModifyNote(AlviNo.A1Common.Model.EmployeeNote note);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalService/DeleteNote", ReplyAction="http://tempuri.org/IPersonalService/DeleteNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPersonalService/DeleteNoteExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.EmployeeNote DeleteNote(AlviNo.A1Common.Model.EmployeeNote note);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPersonalService/FlagNote", ReplyAction="http://tempuri.org/IPersonalService/FlagNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IPersonalService/FlagNoteExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.EmployeeNote FlagNote(AlviNo.A1Common.Model.EmployeeNote note);
    }
}
