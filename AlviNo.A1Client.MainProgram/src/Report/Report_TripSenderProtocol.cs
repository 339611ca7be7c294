/*
 * Prints the transport protocol for one route of a trip. It shows route and trip header lines, a
 * summary of that route, the whole trip's waybill count, one row per task of the route, a
 * carriage-fee total and a driver signature line.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 运输协议（PrintManager.PrintTripSenderProtocol）：一条路由卸下的任务各一行，及该路由的合计。
    /// </summary>
    public class Report_TripSenderProtocol : SimpleReport
    {
        public Report_TripSenderProtocol() : base("运输协议")
        {
            Column("序号", "Num");
            Column("运单号", "OrderID");
            Column("收货人", "Order.GridReceiver_Name_Phone");
            Column("货物", "Order.GridCargoName");
            Column("件数", "Order.GridCargoPiece");
            Column("到付", "Order.NullableArriveFee", "{0:#,##0.00}");
            Column("代收货款", "Order.NullableCODAmount", "{0:#,##0.00}");
            Column("运费", "NullableCarriageFee", "{0:#,##0.00}");
            Total("运费合计", "CarriageFee");
        }

        /// <param name="taskList">本路由的任务。</param>
        /// <param name="allTaskList">趟次全部任务（表头给出整车票数）。</param>
        public void Fill(Trip trip, Route route, List<Task> taskList, List<Task> allTaskList)
        {
            Line("路由", route.FullName);
            TripLines(trip);
            // These figures come from the Route object's own properties, not from taskList. For
            // example, 3 waybills, 10 pieces and an arrive fee of 1234.5 print as 3票 10件
            // 到付1,234.50 代收0.00.
            Line("本路由", string.Format("{0}票 {1}件 到付{2:#,##0.00} 代收{3:#,##0.00}", route.Count, route.CargoPiece, route.ArriveFee, route.CODAmount));
            // Only the count of allTaskList is used, and it must not be null.
            Line("整车", string.Format("{0}票", allTaskList.Count));
            Rows(taskList);
            Note("司机签字：");
        }
    }
}
