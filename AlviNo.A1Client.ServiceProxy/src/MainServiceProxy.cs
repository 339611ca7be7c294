namespace AlviNo.A1Client.ServiceProxy.MainService
{
    using AlviNo.A1Common.Model;
    using AlviNo.Data;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class MaintainServiceClient : ClientBase<IMaintainService>, IMaintainService
    {
  
        public MaintainServiceClient()
        {
        }
        
        public MaintainServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public MaintainServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public MaintainServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public MaintainServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public List<EmployeeOnline> EmployeeOnlineFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.EmployeeOnlineFindBy(dbWhereBase);
        }
        
        public void EmployeeOnlineMandatoryLogout(List<EmployeeOnline> list)
        {
            base.Channel.EmployeeOnlineMandatoryLogout(list);
        }
        
        public List<EmployeeOnlineLog> EmployeeOnlineLogFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.EmployeeOnlineLogFindBy(dbWhereBase);
        }
        
        public EmployeeOnlineLog EmployeeOnlineLogMandatoryLogout(EmployeeOnlineLog item)
        {
            return base.Channel.EmployeeOnlineLogMandatoryLogout(item);
        }
        
        public bool EmployeeOnlineLogStayAlive(EmployeeOnlineLog item)
        {
            return base.Channel.EmployeeOnlineLogStayAlive(item);
        }
        
        public List<SystemNotice> SystemNoticeFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.SystemNoticeFindBy(dbWhereBase);
        }
  
        public SystemNotice SystemNoticeGetBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.SystemNoticeGetBy(dbWhereBase);
        }

        public SystemNotice SystemNoticeAdd(SystemNotice systemNotice)
        {
            return base.Channel.SystemNoticeAdd(systemNotice);
        }

        public SystemNotice SystemNoticeModify(SystemNotice systemNotice)
        {
            return base.Channel.SystemNoticeModify(systemNotice);
        }

        public List<ClientPublish> ClientPublishFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.ClientPublishFindBy(dbWhereBase);
        }

        public ClientPublish ClientPublishGetBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.ClientPublishGetBy(dbWhereBase);
        }

        public ClientPublish ClientPublishAdd(ClientPublish clientPublish)
        {
            return base.Channel.ClientPublishAdd(clientPublish);
        }

        public ClientPublish ClientPublishModify(ClientPublish clientPublish)
        {
            return base.Channel.ClientPublishModify(clientPublish);
        }

        public void ClientPublishShiftDelete(ClientPublish clientPublish)
        {
            base.Channel.ClientPublishShiftDelete(clientPublish);
        }

        public SystemSetting SystemSettingGet()
        {
            return base.Channel.SystemSettingGet();
        }

        public SystemSetting SystemSettingModify(SystemSetting systemSetting)
        {
            return base.Channel.SystemSettingModify(systemSetting);
        }

        public SystemSetting SystemSettingPlanUpdate(SystemSetting systemSetting)
        {
            return base.Channel.SystemSettingPlanUpdate(systemSetting);
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class ReportServiceClient : ClientBase<IReportService>, IReportService
    {
 
        public ReportServiceClient()
        {
        }
 
        public ReportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
  
        public ReportServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
 
        public ReportServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ReportServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public System.Data.DataTable DoBusinessByDateTimeReport(List<AlviNo.A1Common.Model.Branch> listBranch, DateTime startTime, DateTime endTime)
        {
            return base.Channel.DoBusinessByDateTimeReport(listBranch, startTime, endTime);
        }

        public System.Data.DataTable ArrivedBusinessByDateTimeReport(List<AlviNo.A1Common.Model.Branch> listBranch, DateTime startTime, DateTime endTime)
        {
            return base.Channel.ArrivedBusinessByDateTimeReport(listBranch, startTime, endTime);
        }

        public System.Data.DataTable BusinessProfitReport(List<AlviNo.A1Common.Model.Branch> listBranch, DateTime startTime, DateTime endTime)
        {
            return base.Channel.BusinessProfitReport(listBranch, startTime, endTime);
        }

        public List<AlviNo.A1Common.Model.Order> ClientSendOutGoodsQuantityFindBy(AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.ClientSendOutGoodsQuantityFindBy(dbWhereBase);
        }

        public System.Data.DataTable ClientSendOutGoodsQuantityComparisonFindBy(AlviNo.Data.DBWhereBase dbWhereBaseThisPeriod, AlviNo.Data.DBWhereBase dbWhereBaseTheSameTerm, AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.ClientSendOutGoodsQuantityComparisonFindBy(dbWhereBaseThisPeriod, dbWhereBaseTheSameTerm, dbWhereBase);
        }

        /// <summary>
        /// 应收账款查询
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="strDebtorBusinessPartnerID"></param>
        /// <param name="strCreditorBusinessPartnerID"></param>
        /// <param name="strJourType"></param>
        /// <returns></returns>
        public System.Data.DataTable ReceivableAmountQuery(DateTime StartTime, DateTime EndTime, string strDebtorBusinessPartnerID, string strCreditorBusinessPartnerID, string strJourType)
        {
            return base.Channel.ReceivableAmountQuery(StartTime, EndTime, strDebtorBusinessPartnerID, strCreditorBusinessPartnerID, strJourType);
        }

        /// <summary>
        /// 应付账款查询
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="strDebtorBusinessPartnerID"></param>
        /// <param name="strCreditorBusinessPartnerID"></param>
        /// <param name="strJourType"></param>
        /// <returns></returns>
        public System.Data.DataTable PayableAmountQuery(DateTime StartTime, DateTime EndTime, string strDebtorBusinessPartnerID, string strCreditorBusinessPartnerID, string strJourType)
        {
            return base.Channel.PayableAmountQuery(StartTime, EndTime, strDebtorBusinessPartnerID, strCreditorBusinessPartnerID, strJourType);
        }

        public System.Data.DataTable GetCODReport(Order order, DateTime startTime, DateTime endTime)
        {
            return base.Channel.GetCODReport(order, startTime, endTime);
        }
    }
}
