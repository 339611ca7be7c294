/*
 * Fills the load goods dialog for pick-up tasks. FindSource offers the branch's pre-order tasks
 * with status 未配载, and TripList points at ListPickUpTask. Replenish hands the trip to
 * ReplenishmentPickUpTask and returns what the service sends back.
 */
using System.Collections.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 接货补货：把本网点未配载的预订运单接货任务补到短途趟次上（ReplenishmentPickUpTask）。
    /// </summary>
    public class UCLoadGoodsForPickUpTask : LoadGoodsDialog
    {
        // 接货任务带的是预订单，没有运单：列取预订单自己的联系人与接货地址（ReceiverStreet，同接货列表）。
        public UCLoadGoodsForPickUpTask(Trip trip)
            : base(trip, "PreOrder.Linkman:发货人", "PreOrder.ReceiverStreet:接货地址", "PreOrder.CargoName:货物", "Status:状态")
        {
        }

        /// <summary>
        /// Three conditions go on one WhereBuilder: the employee's branch, status 未配载 and category
        /// 预订运单. The query goes to the pre-order task lookup, not the order task lookup that the
        /// branch-to-branch dialog uses.
        /// </summary>
        protected override List<Task> FindSource(PickUpAndDeliveryServiceClient service)
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DBWhereSingle.Create(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID));
            wb.Append(DBWhereSingle.Create(DFTask.Status, "未配载"));
            wb.Append(DBWhereSingle.Create(DFTask.Category, "预订运单"));
            return service.PickUpAndDeliveryPreOrderTaskFindBy(wb.Value);
        }

        protected override List<Task> TripList(Trip trip)
        {
            return trip.ListPickUpTask;
        }

        protected override Trip Replenish(PickUpAndDeliveryServiceClient service, Trip trip)
        {
            return service.ReplenishmentPickUpTask(trip);
        }
    }
}
