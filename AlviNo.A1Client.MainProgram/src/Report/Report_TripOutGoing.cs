/*
 * Lists a trip's outsourced tasks, one row each, under the outsourcing company line and the trip
 * header lines. A footer sums OutGoingFee over all rows.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 外发清单（PrintManager.PrintTripOutGoing）：趟次外发的任务各一行，合计外发费。
    /// </summary>
    public class Report_TripOutGoing : SimpleReport
    {
        public Report_TripOutGoing() : base("外发清单")
        {
            Column("序号", "Num");
            Column("运单号", "OrderID");
            Column("外发单号", "OutGoingNumber");
            Column("收货人", "Order.GridReceiver_Name_Phone");
            Column("货物", "Order.GridCargoName");
            Column("件数", "Order.GridCargoPiece");
            Column("代收货款", "Order.NullableCODAmount", "{0:#,##0.00}");
            // The cell binds NullableOutGoingFee while the footer below sums OutGoingFee, so the
            // column and the total read different fields.
            Column("外发费", "NullableOutGoingFee", "{0:#,##0.00}");
            Total("外发费合计", "OutGoingFee");
        }

        public void Fill(Trip trip, List<Task> taskList)
        {
            Line("外发公司", trip.OutGoingExternalBranchName);
            TripLines(trip);
            Rows(taskList);
        }
    }
}
