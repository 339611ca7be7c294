/*
 * Lists the tasks unloaded at one route's branch, one row each, under that branch and the trip
 * lines. Unlike the other trip lists, it declares no footer total.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 卸货清单（PrintManager.PrintTripReceiverUnload）：本站卸下的任务各一行。
    /// </summary>
    public class Report_TripReceiverUnload : SimpleReport
    {
        public Report_TripReceiverUnload() : base("卸货清单")
        {
            Column("序号", "Num");
            Column("运单号", "OrderID");
            Column("收货人", "Order.GridReceiver_Name_Phone");
            Column("货物", "Order.GridCargoName");
            Column("件数", "Order.GridCargoPiece");
            Column("重量", "Order.GridCargoWeight");
            Column("体积", "Order.GridCargoVolume");
            Column("备注", "Remark");
        }

        public void Fill(Trip trip, Route route, List<Task> taskList)
        {
            // The unloading branch line is added first, so it sits above the trip's own header
            // lines.
            Line("卸货网点", route.BranchName);
            TripLines(trip);
            Rows(taskList);
        }
    }
}
