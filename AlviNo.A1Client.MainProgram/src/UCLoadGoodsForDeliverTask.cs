/*
 * Fills the load goods dialog for delivery tasks. FindSource asks the service for the delivery
 * tasks of the logged-in employee's branch, and TripList points at ListDeliverTask. Replenish
 * passes the trip to ReplenishmentDeliverTask and returns the service's trip.
 */
using System.Collections.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 送货补货：把本网点的派货任务补到短途趟次上（ReplenishmentDeliverTask）。
    /// </summary>
    public class UCLoadGoodsForDeliverTask : LoadGoodsDialog
    {
        public UCLoadGoodsForDeliverTask(Trip trip)
            : base(trip, "OrderID:单号", "Order.ReceiverName:收货人", "Order.ReceiverStreet:送货地址", "Order.CargoName:货物", "Order.CargoPiece:件数", "Status:状态")
        {
        }

        /// <summary>
        /// No where-chain is built here; filtering is left to the service call, which receives only
        /// the branch ID.
        /// </summary>
        protected override List<Task> FindSource(PickUpAndDeliveryServiceClient service)
        {
            return service.PickUpAndDeliveryOrderDeliveryTask(AppOnline.Current.OnlineEmployee.Value.BranchID);
        }

        protected override List<Task> TripList(Trip trip)
        {
            return trip.ListDeliverTask;
        }

        protected override Trip Replenish(PickUpAndDeliveryServiceClient service, Trip trip)
        {
            return service.ReplenishmentDeliverTask(trip);
        }
    }
}
