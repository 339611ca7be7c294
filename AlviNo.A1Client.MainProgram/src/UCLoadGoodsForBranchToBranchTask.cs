/*
 * Fills the load goods dialog for branch-to-branch transfers. FindSource lists the tasks to offer,
 * and TripList names the trip's list they belong to. Replenish passes the changed trip to
 * ReplenishmentBranchToBranchTask and returns the trip the service gives back.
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
    /// 转货补货：把本网点【在库】的任务补到短途趟次上转往其它网点（ReplenishmentBranchToBranchTask）。
    /// </summary>
    public class UCLoadGoodsForBranchToBranchTask : LoadGoodsDialog
    {
        public UCLoadGoodsForBranchToBranchTask(Trip trip)
            : base(trip, "OrderID:单号", "NextBranchName:转货到达网点", "Order.CargoName:货物", "Order.CargoPiece:件数", "Status:状态")
        {
        }

        /// <summary>
        /// Only tasks of the logged-in employee's branch with status 在库 are offered. Both
        /// conditions are appended to one WhereBuilder, whose Value is sent to the order task
        /// lookup.
        /// </summary>
        protected override List<Task> FindSource(PickUpAndDeliveryServiceClient service)
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DBWhereSingle.Create(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID));
            wb.Append(DBWhereSingle.Create(DFTask.Status, "在库"));
            return service.PickUpAndDeliveryOrderTaskFindBy(wb.Value);
        }

        protected override List<Task> TripList(Trip trip)
        {
            return trip.ListBranchToBranchTask;
        }

        protected override Trip Replenish(PickUpAndDeliveryServiceClient service, Trip trip)
        {
            return service.ReplenishmentBranchToBranchTask(trip);
        }
    }
}
