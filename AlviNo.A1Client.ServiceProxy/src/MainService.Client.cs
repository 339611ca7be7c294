namespace AlviNo.A1Client.ServiceProxy.MainService {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MainService.IMaintainService")]
    public interface IMaintainService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/EmployeeOnlineFindBy", ReplyAction="http://tempuri.org/IMaintainService/EmployeeOnlineFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/EmployeeOnlineFindByExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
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
        System.Collections.Generic.List<AlviNo.A1Common.Model.EmployeeOnline> EmployeeOnlineFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/EmployeeOnlineMandatoryLogout", ReplyAction="http://tempuri.org/IMaintainService/EmployeeOnlineMandatoryLogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/EmployeeOnlineMandatoryLogoutExceptionMessageF" +
            "ault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        void EmployeeOnlineMandatoryLogout(System.Collections.Generic.List<AlviNo.A1Common.Model.EmployeeOnline> list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/EmployeeOnlineLogFindBy", ReplyAction="http://tempuri.org/IMaintainService/EmployeeOnlineLogFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/EmployeeOnlineLogFindByExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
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
        System.Collections.Generic.List<AlviNo.A1Common.Model.EmployeeOnlineLog> EmployeeOnlineLogFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/EmployeeOnlineLogMandatoryLogout", ReplyAction="http://tempuri.org/IMaintainService/EmployeeOnlineLogMandatoryLogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/EmployeeOnlineLogMandatoryLogoutExceptionMessag" +
            "eFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.EmployeeOnlineLog EmployeeOnlineLogMandatoryLogout(AlviNo.A1Common.Model.EmployeeOnlineLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/EmployeeOnlineLogStayAlive", ReplyAction="http://tempuri.org/IMaintainService/EmployeeOnlineLogStayAliveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/EmployeeOnlineLogStayAliveExceptionMessageFa" +
            "ult", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        bool EmployeeOnlineLogStayAlive(AlviNo.A1Common.Model.EmployeeOnlineLog item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/SystemNoticeFindBy", ReplyAction="http://tempuri.org/IMaintainService/SystemNoticeFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/SystemNoticeFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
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
        System.Collections.Generic.List<AlviNo.A1Common.Model.SystemNotice> SystemNoticeFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/SystemNoticeGetBy", ReplyAction="http://tempuri.org/IMaintainService/SystemNoticeGetByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/SystemNoticeGetByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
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
        AlviNo.A1Common.Model.SystemNotice SystemNoticeGetBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/SystemNoticeAdd", ReplyAction="http://tempuri.org/IMaintainService/SystemNoticeAddResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/SystemNoticeAddExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.SystemNotice SystemNoticeAdd(AlviNo.A1Common.Model.SystemNotice systemNotice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/SystemNoticeModify", ReplyAction="http://tempuri.org/IMaintainService/SystemNoticeModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/SystemNoticeModifyExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.SystemNotice SystemNoticeModify(AlviNo.A1Common.Model.SystemNotice systemNotice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/ClientPublishFindBy", ReplyAction="http://tempuri.org/IMaintainService/ClientPublishFindByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/ClientPublishFindByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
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
        System.Collections.Generic.List<AlviNo.A1Common.Model.ClientPublish> ClientPublishFindBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/ClientPublishGetBy", ReplyAction="http://tempuri.org/IMaintainService/ClientPublishGetByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/ClientPublishGetByExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhere))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereBetweenAnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereCustom))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AlviNo.Data.DBWhereDouble))]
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
        AlviNo.A1Common.Model.ClientPublish ClientPublishGetBy(AlviNo.Data.DBWhereBase dbWhereBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/ClientPublishAdd", ReplyAction="http://tempuri.org/IMaintainService/ClientPublishAddResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/ClientPublishAddExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ClientPublish ClientPublishAdd(AlviNo.A1Common.Model.ClientPublish clientPublish);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/ClientPublishModify", ReplyAction="http://tempuri.org/IMaintainService/ClientPublishModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/ClientPublishModifyExceptionMessageFault" +
            "", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ClientPublish ClientPublishModify(AlviNo.A1Common.Model.ClientPublish clientPublish);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/ClientPublishShiftDelete", ReplyAction="http://tempuri.org/IMaintainService/ClientPublishShiftDeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/ClientPublishShiftDeleteExceptionMessageF" +
            "ault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        void ClientPublishShiftDelete(AlviNo.A1Common.Model.ClientPublish clientPublish);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/SystemSettingGet", ReplyAction="http://tempuri.org/IMaintainService/SystemSettingGetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/SystemSettingGetExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.SystemSetting SystemSettingGet();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/SystemSettingModify", ReplyAction="http://tempuri.org/IMaintainService/SystemSettingModifyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/SystemSettingModifyExceptionMessageFau" +
            "lt", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.SystemSetting SystemSettingModify(AlviNo.A1Common.Model.SystemSetting systemSetting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaintainService/SystemSettingPlanUpdate", ReplyAction="http://tempuri.org/IMaintainService/SystemSettingPlanUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IMaintainService/SystemSettingPlanUpdateExceptionMessageFa" +
            "ult", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.SystemSetting SystemSettingPlanUpdate(AlviNo.A1Common.Model.SystemSetting systemSetting);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MainService.IOnlineService")]
    public interface IOnlineService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineService/LoginByClient", ReplyAction="http://tempuri.org/IOnlineService/LoginByClientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IOnlineService/LoginByClientExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ClientLoginResult LoginByClient(AlviNo.A1Common.Model.ClientLogin clientlogin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineService/ReLoginByClient", ReplyAction="http://tempuri.org/IOnlineService/ReLoginByClientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IOnlineService/ReLoginByClientExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ClientLoginResult ReLoginByClient(AlviNo.A1Common.Model.ClientLogin clientlogin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineService/CacheByClient", ReplyAction="http://tempuri.org/IOnlineService/CacheByClientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IOnlineService/CacheByClientExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ClientCacheResult CacheByClient(AlviNo.A1Common.Model.ClientCache clientcache);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineService/ActiveByClient", ReplyAction="http://tempuri.org/IOnlineService/ActiveByClientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IOnlineService/ActiveByClientExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.ClientActiveResult ActiveByClient(AlviNo.A1Common.Model.ClientActive clientactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineService/ChangePassword", ReplyAction="http://tempuri.org/IOnlineService/ChangePasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IOnlineService/ChangePasswordExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        AlviNo.A1Common.Model.Employee ChangePassword(AlviNo.A1Common.Model.Password password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineService/Logout", ReplyAction="http://tempuri.org/IOnlineService/LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlviNo.Generic.ExceptionMessage), Action="http://tempuri.org/IOnlineService/LogoutExceptionMessageFault", Name="ExceptionMessage", Namespace="http://schemas.datacontract.org/2004/07/AlviNo.Generic")]
        void Logout();
    }
}
