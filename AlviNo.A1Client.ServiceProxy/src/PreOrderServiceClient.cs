namespace AlviNo.A1Client.ServiceProxy.MainService
{
    using System.ServiceModel;
    using AlviNo.A1Common.Model;
    using AlviNo.Data;
    using System.Collections.Generic;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PreOrderServiceClient : System.ServiceModel.ClientBase<AlviNo.A1Client.ServiceProxy.MainService.IPreOrderService>, AlviNo.A1Client.ServiceProxy.MainService.IPreOrderService
    {

        public PreOrderServiceClient()
        {
        }

        public PreOrderServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public PreOrderServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public PreOrderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public PreOrderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public global::AlviNo.A1Common.Model.PreOrder PreOrderInsert(global::AlviNo.A1Common.Model.PreOrder preorder)
        {
            return base.Channel.PreOrderInsert(preorder);
        }

        public global::AlviNo.A1Common.Model.PreOrder PreOrderUpdate(global::AlviNo.A1Common.Model.PreOrder preorder)
        {
            return base.Channel.PreOrderUpdate(preorder);
        }

        public void PreOrderDelete(global::AlviNo.A1Common.Model.PreOrder preorder)
        {
            base.Channel.PreOrderDelete(preorder);
        }

        /// <summary>
        /// 依查询条件删除预约单，返回被删除的记录数。请注意：请审核调用此方法的合理性并做好备份。
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        public int PreOrderDeleteBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.PreOrderDeleteBy(dbWhereBase);
        }

        /// <summary>
        /// 依查询条件判断预约单是否存在，有返回true，没有返回false。
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        public bool PreOrderExistsBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.PreOrderExistsBy(dbWhereBase);
        }

        /// <summary>
        /// 依查询条件获取预约单。查个符合条件的记录时，默认返回第一条记录。
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.PreOrder PreOrderGetBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.PreOrderGetBy(dbWhereBase);
        }

        /// <summary>
        /// 依查询条件获取预约单。如没有符合条件的记录，则返回一个空集合。
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.PreOrder> PreOrderFindBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.PreOrderFindBy(dbWhereBase);
        }
    }
}
