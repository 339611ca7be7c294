namespace AlviNo.A1Client.ServiceProxy.MainService
{
	using System.ServiceModel;
	using AlviNo.A1Common.Model;
	using AlviNo.Data;

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class PickUpAndDeliveryServiceClient : System.ServiceModel.ClientBase<AlviNo.A1Client.ServiceProxy.MainService.IPickUpAndDeliveryService>, AlviNo.A1Client.ServiceProxy.MainService.IPickUpAndDeliveryService
	{

		public PickUpAndDeliveryServiceClient()
		{
		}

		public PickUpAndDeliveryServiceClient(string endpointConfigurationName) :
				base(endpointConfigurationName)
		{
		}

		public PickUpAndDeliveryServiceClient(string endpointConfigurationName, string remoteAddress) :
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public PickUpAndDeliveryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public PickUpAndDeliveryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
				base(binding, remoteAddress)
		{
		}

		#region 自提任务节点Start
        /// <summary>
        /// 框线外提任务提货
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip InTransitPickUpTask(global::AlviNo.A1Common.Model.Trip model)
		{
			return base.Channel.InTransitPickUpTask(model);
		}

        /// <summary>
        /// 最后一公里配送
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip InTransitDeliverTask(global::AlviNo.A1Common.Model.Trip model)
		{
			return base.Channel.InTransitDeliverTask(model);
		}

        /// <summary>
        /// 行走外提任务提货
        /// </summary>
        public global::AlviNo.A1Common.Model.Trip InTransitCollectTask(global::AlviNo.A1Common.Model.Trip model)
		{
			return base.Channel.InTransitCollectTask(model);
		}

        /// <summary>
        /// 及时派任务派货
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip InTransitBranchToBranchTask(global::AlviNo.A1Common.Model.Trip model)
		{
			return base.Channel.InTransitBranchToBranchTask(model);
		}

        /// <summary>
        /// 已开单自有任务改派
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip UninstallPickUpTask(global::AlviNo.A1Common.Model.Trip model)
        {
            return base.Channel.UninstallPickUpTask(model);
        }

        /// <summary>
        /// 异常登记（提货异常已修改为登记原因、备注，送货异常保存出车辆还是登记）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip FailDeliverTask(global::AlviNo.A1Common.Model.Trip model)
		{
			return base.Channel.FailDeliverTask(model);
		}

        /// <summary>
        /// 异常登记
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip FailBranchToBranchTask(global::AlviNo.A1Common.Model.Trip model)
		{
			return base.Channel.FailBranchToBranchTask(model);
		}

        /// <summary>
        /// 异常登记
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip FailCollectTask(global::AlviNo.A1Common.Model.Trip model)
		{
			return base.Channel.FailCollectTask(model);
		}

        /// <summary>
        /// 修改目的网点的配送自提任务（更改目的网点）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip UpdateTheTaskOfDistinabtionBranch(global::AlviNo.A1Common.Model.Trip model)
        {
            return base.Channel.UpdateTheTaskOfDistinabtionBranch(model);
        }

        #endregion 自提任务节点End

        #region 框线外提相关 start

        /// <summary>
		/// 框线外提开单生成自提配送任务
		/// </summary>
		/// <param name="model"></param>
		public global::AlviNo.A1Common.Model.Trip PickUpAndDeliveryInsert(global::AlviNo.A1Common.Model.Trip model)
		{
			return base.Channel.PickUpAndDeliveryInsert(model);
		}

		/// <summary>
		/// 框线外提派车单-批量改派
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public global::AlviNo.A1Common.Model.Trip PickUpAndDeliveryUpdate(global::AlviNo.A1Common.Model.Trip model)
		{
			return base.Channel.PickUpAndDeliveryUpdate(model);
		}

        /// <summary>
        /// 框线外提派车
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip PickUpAndDeliverySendCar(global::AlviNo.A1Common.Model.Trip model)
        {
            return base.Channel.PickUpAndDeliverySendCar(model);
        }

        /// <summary>
        /// 保存框线外提任务(派货、提货、干线)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip PickUpAndDeliveryInTransitSave(global::AlviNo.A1Common.Model.Trip model)
        {
            return base.Channel.PickUpAndDeliveryInTransitSave(model);
        }

        /// <summary>
        /// 框线外提已签收（司机用）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public global::AlviNo.A1Common.Model.Trip PickUpAndDeliveryEnd(global::AlviNo.A1Common.Model.Trip model)
        {
            return base.Channel.PickUpAndDeliveryEnd(model);
        }

		/// <summary>
		/// 及时派任务确认
		/// </summary>
		/// <param name="list_brancheToBranchTask"></param>
		/// <returns></returns>
		public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> PickUpAndDeliveryComfirmBrancheToBranchTask(global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> list_brancheToBranchTask)
		{
			return base.Channel.PickUpAndDeliveryComfirmBrancheToBranchTask(list_brancheToBranchTask);
		}

		/// <summary>
		/// 行走外提任务确认
		/// </summary>
		/// <param name="list_collectTask"></param>
		/// <returns></returns>
		public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> PickUpAndDeliveryComfirmCollectTask(global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> list_collectTask)
		{
			return base.Channel.PickUpAndDeliveryComfirmCollectTask(list_collectTask);
		}

         /// <summary>
        /// 设置行走外提任务状态(当改派目的网点和网点不一致时更改，产生行走外提任务状态变更异常信息)
        /// </summary>
        /// <param name="list_task"></param>
        /// <returns></returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> PickUpAndDeliverySetCollectTaskStatus(global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> list_task, bool Collect,string collectBranchID)
        {
            return base.Channel.PickUpAndDeliverySetCollectTaskStatus(list_task,Collect,collectBranchID);
        }

        /// <summary>
        /// 修改行走外提任务的提成信息(当关票或任务号修改时运行)
        /// </summary>
        /// <param name="list_task"></param>
        /// <returns></returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> PickUpAndDeliveryModifyCollectTaskFourFee(global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> list_task)
        {
            return base.Channel.PickUpAndDeliveryModifyCollectTaskFourFee(list_task);
        }

        /// <summary>
        /// 删除收派任务。
        /// </summary>
        /// <param name="model"></param>
        public void PickUpAndDeliveryDelete(global::AlviNo.A1Common.Model.Trip model)
		{
			base.Channel.PickUpAndDeliveryDelete(model);
		}

		/// <summary>
		/// 依查询条件删除收派任务，返回被删除的记录数。请注意：请审核调用此方法的合理性并做好备份。
		/// </summary>
		/// <param name="dbWhereBase"></param>
		/// <returns></returns>
		public int PickUpAndDeliveryDeleteBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
		{
			return base.Channel.PickUpAndDeliveryDeleteBy(dbWhereBase);
		}

		/// <summary>
		/// 依查询条件判断收派任务是否存在，有返回true，没有返回false。
		/// </summary>
		/// <param name="dbWhereBase"></param>
		/// <returns></returns>
		public bool PickUpAndDeliveryExistsBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
		{
            return base.Channel.PickUpAndDeliveryExistsBy(dbWhereBase);
		}

        /// <summary>
        /// 依查询条件获取收派任务，是否包含任务集合。查个符合条件的记录时，默认返回第一条记录。
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <param name="isContainTask"></param>
        public global::AlviNo.A1Common.Model.Trip PickUpAndDeliveryGetBy(global::AlviNo.Data.DBWhereBase dbWhereBase, bool isContainTask)
		{
			return base.Channel.PickUpAndDeliveryGetBy(dbWhereBase,isContainTask);
		}

		/// <summary>
		/// 依查询条件获取收派集合。如没有符合条件的记录，则返回一个空集合。
		/// </summary>
		/// <param name="dbWhereBase"></param>
		/// <returns></returns>
		public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Trip> PickUpAndDeliveryFindBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
		{
			return base.Channel.PickUpAndDeliveryFindBy(dbWhereBase);
		}

        /// <summary>
        /// 依查询条件获取收派任务，*只包含预约单产生的自提任务*，用于“自提任务”页面
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
		public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> PickUpAndDeliveryPreOrderTaskFindBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
		{
			return base.Channel.PickUpAndDeliveryPreOrderTaskFindBy(dbWhereBase);
		}

        /// <summary>
        /// 按条件查询自提任务，用于自提任务PDA派发查询
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> PickUpAndDeliveryOrderTaskFindBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.PickUpAndDeliveryOrderTaskFindBy(dbWhereBase);
        }

        /// <summary>
        /// 根据网点ID查询自提待派送任务
        /// </summary>
        /// <param name="branchID"></param>
        /// <returns></returns>
        public global::System.Collections.Generic.List<global::AlviNo.A1Common.Model.Task> PickUpAndDeliveryOrderDeliveryTask(string branchID)
        {
            return base.Channel.PickUpAndDeliveryOrderDeliveryTask(branchID);
        }

        /// <summary>
        /// 依查询条件判断自提任务是否存在。
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        public bool OrderTaskExistsBy(global::AlviNo.Data.DBWhereBase dbWhereBase)
        {
            return base.Channel.OrderTaskExistsBy(dbWhereBase);
        }
        #endregion 框线外提相关 end

        #region 异常提货配送自提任务模块

        /// <summary>
        /// 任务基本信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip TripShortAbnormalBaseInfo(Trip model)
        {
            return base.Channel.TripShortAbnormalBaseInfo(model);
        }

        /// <summary>
        /// 返提任务提货
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip ReplenishmentPickUpTask(Trip model)
        {
            return base.Channel.ReplenishmentPickUpTask(model);
        }

        /// <summary>
        /// 转栈任务提货
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip DischargePickUpTask(Trip model)
        {
            return base.Channel.DischargePickUpTask(model);
        }

        /// <summary>
        /// 返提任务派货
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip ReplenishmentDeliverTask(Trip model)
        {
            return base.Channel.ReplenishmentDeliverTask(model);
        }

        /// <summary>
        /// 转栈任务派货
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip DischargeDeliverTask(Trip model)
        {
            return base.Channel.DischargeDeliverTask(model);
        }

        /// <summary>
        /// 返提转栈任务异常登记
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip DeliveryFailRegist(Trip model)
        {
            return base.Channel.DeliveryFailRegist(model);
        }

        /// <summary>
        /// 修改分成
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip DeliveryModifyDriverFee(Trip model)
        {
            return base.Channel.DeliveryModifyDriverFee(model);
        }

        /// <summary>
        /// 送货及时派
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip ReplenishmentBranchToBranchTask(Trip model)
        {
            return base.Channel.ReplenishmentBranchToBranchTask(model);
        }

        /// <summary>
        /// 转栈及时派开任务
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip DischargeBranchToBranchTask(Trip model)
        {
            return base.Channel.DischargeBranchToBranchTask(model);
        }

        /// <summary>
        /// 转栈行走外提开任务
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Trip DischargeCollectTask(Trip model)
        {
            return base.Channel.DischargeCollectTask(model);
        }

        #endregion
    }
}
