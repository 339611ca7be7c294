namespace AlviNo.A1Client.ServiceProxy.MainService
{
    using AlviNo.A1Common.Model;
    using AlviNo.Data;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
 
    public class TransportServiceClient : ClientBase<ITransportService>, ITransportService {

        public TransportServiceClient() {
        }

        public TransportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
  
        public TransportServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TransportServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
     
        public TransportServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// 订单变更
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public Order OrderChange(Order order) {
            return base.Channel.OrderChange(order);
        }
        
        /// <summary>
        /// 订单作废
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public Order OrderCancel(Order order) {
            return base.Channel.OrderCancel(order);
        }
        
        /// <summary>
        /// 【发货网点】发行：添加/修改
        /// </summary>
        /// <param name="trip"></param>
        /// <returns></returns>
        public Trip TripSenderChange(Trip trip) {
            return base.Channel.TripSenderChange(trip);
        }
        
        /// <summary>
        /// 网点接收变更：获取变更列表
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        public List<Task> TripReceiverFindChangeTaskList(DBWhereBase dbWhereBase) {
            return base.Channel.TripReceiverFindChangeTaskList(dbWhereBase);
        }
        
        /// <summary>
        /// 确认变更
        /// </summary>
        /// <param name="taskList"></param>
        /// <returns></returns>
        public List<Task> TripReceiverConfirmChangeTaskList(List<Task> taskList) {
            return base.Channel.TripReceiverConfirmChangeTaskList(taskList);
        }
        
        /// <summary>
        /// 【发货网点】出发：添加/修改
        /// </summary>
        /// <param name="trip"></param>
        /// <returns></returns>
        public Trip TripOutGoingChange(Trip trip) {
            return base.Channel.TripOutGoingChange(trip);
        }

        /// <summary>
        /// 获取跟踪查询结果
        /// </summary>
        /// <param name="dbWhereBase"></param>
        /// <returns></returns>
        public List<TripTrack> TripTrackFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.TripTrackFindBy(dbWhereBase);
        }

        /// <summary>
        /// 获取跟踪查询结果发行跟踪直接交付的时候
        /// </summary>
        /// <param name="dbwTrip"></param>
        /// <param name="dbwOrder"></param>
        /// <returns></returns>
        public TrackResult TripTrackFindTrackResultBy(DBWhereBase dbwTrip, DBWhereBase dbwOrder)
        {
            return base.Channel.TripTrackFindTrackResultBy(dbwTrip, dbwOrder);
        }

        public OrderFeeModify OrderFeeModifyAdd(OrderFeeModify orderFeeModify) {
            return base.Channel.OrderFeeModifyAdd(orderFeeModify);
        }

        public OrderFeeModify OrderFeeModifyConfirm(OrderFeeModify orderFeeModify)
        {
            return base.Channel.OrderFeeModifyConfirm(orderFeeModify);
        }

        public OrderFeeModify OrderFeeModifyCancel(OrderFeeModify orderFeeModify)
        {
            return base.Channel.OrderFeeModifyCancel(orderFeeModify);
        }

        public OrderFeeModify OrderFeeModifyGetBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.OrderFeeModifyGetBy(dbWhereBase);
        }

        public List<OrderFeeModify> OrderFeeModifyFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.OrderFeeModifyFindBy(dbWhereBase);
        }

        /// <summary>
        /// 【发货网点】发货确认
        /// </summary>
        /// <param name="trip"></param>
        /// <returns></returns>
        public Trip TripOutGoingConfirm(Trip trip) {
            return base.Channel.TripOutGoingConfirm(trip);
        }
        
        public List<Task> TripOutGoingTrackFindTaskBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingTrackFindTaskBy(dbWhereBase);
        }
        
        public Task TripOutGoingTrackGetTaskBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingTrackGetTaskBy(dbWhereBase);
        }
        
        public List<OrderTrack> TripOutGoingTrackFindOrderTrackBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingTrackFindOrderTrackBy(dbWhereBase);
        }
        
        public OrderTrack TripOutGoingTrackGetOrderTrackBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingTrackGetOrderTrackBy(dbWhereBase);
        }
        
        public OrderTrack TripOutGoingTrackAddOrderTrack(OrderTrack orderTrack) {
            return base.Channel.TripOutGoingTrackAddOrderTrack(orderTrack);
        }
        
        public OrderTrack TripOutGoingTrackModifyOrderTrack(OrderTrack orderTrack) {
            return base.Channel.TripOutGoingTrackModifyOrderTrack(orderTrack);
        }

        public OrderTrack TripOutGoingTrackDeleteOrderTrack(OrderTrack orderTrack)
        {
            return base.Channel.TripOutGoingTrackDeleteOrderTrack(orderTrack);
        }

        public List<Task> TripOutGoingSignFindTaskBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingSignFindTaskBy(dbWhereBase);
        }
        
        public Task TripOutGoingSignGetTaskBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingSignGetTaskBy(dbWhereBase);
        }
        
        public Task TripOutGoingSignConfirmTask(Task task) {
            return base.Channel.TripOutGoingSignConfirmTask(task);
        }
        
        public List<Task> TripOutGoingReceiptFindTaskBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingReceiptFindTaskBy(dbWhereBase);
        }
        
        public Task TripOutGoingReceiptGetTaskBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingReceiptGetTaskBy(dbWhereBase);
        }
        
        public Task TripOutGoingReceiptReceiveTask(Task task) {
            return base.Channel.TripOutGoingReceiptReceiveTask(task);
        }

        public ReceiptBatch ReceiptBatchAdd(ReceiptBatch receiptBatch)
        {
            return base.Channel.ReceiptBatchAdd(receiptBatch);
        }

        public ReceiptBatch ReceiptBatchConfirm(ReceiptBatch receiptBatch)
        {
            return base.Channel.ReceiptBatchConfirm(receiptBatch);
        }
        public ReceiptBatch ReceiptBatchFillDetails(ReceiptBatch receiptBatch)
        {
            return base.Channel.ReceiptBatchFillDetails(receiptBatch);
        }

        public List<ReceiptBatch> ReceiptBatchFindBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.ReceiptBatchFindBy(dbWhereBase);
        }

        public ReceiptTransfer ReceiptTransferAdd(ReceiptTransfer ReceiptTransfer)
        {
            return base.Channel.ReceiptTransferAdd(ReceiptTransfer);
        }

        public ReceiptTransfer ReceiptTransferModify(ReceiptTransfer ReceiptTransfer)
        {
            return base.Channel.ReceiptTransferModify(ReceiptTransfer);
        }

        public bool ReceiptTransferDelete(ReceiptTransfer ReceiptTransfer)
        {
            return base.Channel.ReceiptTransferDelete(ReceiptTransfer);
        }

        public ReceiptTransfer ReceiptTransferGetBy(DBWhereBase dbWhereBase)
        {
            return base.Channel.ReceiptTransferGetBy(dbWhereBase);
        }

        public List<ReceiptTransfer> ReceiptTransferFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.ReceiptTransferFindBy(dbWhereBase);
        }

        public bool ReceiptConfirm(List<Order> listOrder) 
        {
            return base.Channel.ReceiptConfirm(listOrder);
        }

        public bool ReceiptConfirmReturnCustomer(List<Order> listOrder)
        {
            return base.Channel.ReceiptConfirmReturnCustomer(listOrder);
        }
        
        /// <summary>
        /// 两段交接的时候司机的确认交接
        /// </summary>
        /// <param name="listTask"></param>
        /// <returns></returns>
        public bool DriverHandInOrder(List<Task> listTask)
        {
            return base.Channel.DriverHandInOrder(listTask);
        }

        public Task DriverHandInOrderUnConfirm(Task task)
        {
            return base.Channel.DriverHandInOrderUnConfirm(task);
        }

        public bool SelfNotice(List<Order> list_Order) {
            return base.Channel.SelfNotice(list_Order);
        }
        
        public Order OrderAdd(Order order) {
            return base.Channel.OrderAdd(order);
        }

        public Order OrderCash(Order order)
        {
            return base.Channel.OrderCash(order);
        }
        
        public Order OrderGetBy(DBWhereBase dbWhereBase) {
            return base.Channel.OrderGetBy(dbWhereBase);
        }
        
        public List<Order> OrderFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.OrderFindBy(dbWhereBase);
        }
        
        public List<OrderCargo> OrderCargoFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.OrderCargoFindBy(dbWhereBase);
        }
        
        public List<Task> TaskFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.TaskFindBy(dbWhereBase);
        }
        
        public List<Trip> TripSenderFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripSenderFindBy(dbWhereBase);
        }
        
        public Trip TripSenderGet(string TripID) {
            return base.Channel.TripSenderGet(TripID);
        }
        
        public Trip TripSenderAdd(Trip trip) {
            return base.Channel.TripSenderAdd(trip);
        }
        
        public Trip TripSenderModify(Trip trip) {
            return base.Channel.TripSenderModify(trip);
        }
        
        public Trip TripSenderDepart(Trip trip) {
            return base.Channel.TripSenderDepart(trip);
        }
        
        public List<Trip> TripReceiverFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripReceiverFindBy(dbWhereBase);
        }
        
        public Trip TripReceiverGet(string TripID) {
            return base.Channel.TripReceiverGet(TripID);
        }
        
        public Trip TripReceiverArrive(Trip trip) {
            return base.Channel.TripReceiverArrive(trip);
        }

        public List<Task> TripDirectDeliveryFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripDirectDeliveryFindBy(dbWhereBase);
        }
        
        public Task TripDirectDeliveryGet(string TaskID) {
            return base.Channel.TripDirectDeliveryGet(TaskID);
        }
        
        public Task TripDirectDeliverySign(Task task) {
            return base.Channel.TripDirectDeliverySign(task);
        }
        
        public Task TripDirectDeliveryFinish(Task task) {
            return base.Channel.TripDirectDeliveryFinish(task);
        }
        
        public List<Order> InDatabaseOrderFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.InDatabaseOrderFindBy(dbWhereBase);
        }
        
        public Task CustomerSelf(Order order) {
            return base.Channel.CustomerSelf(order);
        }

        public Order CustomerUnConfirm(Order order)
        {
            return base.Channel.CustomerUnConfirm(order);
        }

        public Task GetTaskAndOrderCargoList(out List<OrderCargo> OrderCargoList, string OrderID)
        {
            return base.Channel.GetTaskAndOrderCargoList(out OrderCargoList, OrderID);
        }
     
        public List<OrderTrack> OrderTrackFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.OrderTrackFindBy(dbWhereBase);
        }
        
        public Task TaskGetBy(string OrderID) {
            return base.Channel.TaskGetBy(OrderID);
        }
        
        public List<Trip> TripOutGoingFindBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingFindBy(dbWhereBase);
        }
        
        public Trip TripOutGoingGetBy(DBWhereBase dbWhereBase) {
            return base.Channel.TripOutGoingGetBy(dbWhereBase);
        }
        
        public Trip TripOutGoingAdd(Trip trip) {
            return base.Channel.TripOutGoingAdd(trip);
        }
        
        public Trip TripOutGoingModify(Trip trip) {
            return base.Channel.TripOutGoingModify(trip);
        }
    }
}
