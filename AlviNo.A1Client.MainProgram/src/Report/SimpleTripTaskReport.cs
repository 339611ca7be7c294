/*
 * Lays out short-haul trip task lists. The column set is fixed, except that subclasses choose the
 * sender, cargo and piece fields, and the footer totals the driver fee. Fill titles the report
 * with the starting branch, writes the trip lines and binds the task list after marking
 * unsuccessful tasks.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 短途任务清单（接货、送货、集货运输协议，装卸清单）：趟次表头，任务各一行，合计司机费。
    /// 未成功的任务在运单号前加星，同 Report_BranchToBracnhTask。
    /// </summary>
    public class SimpleTripTaskReport : SimpleReport
    {
        /// <param name="sender">发货人、货物、件数的字段：默认取任务的运单，接货任务取其预订单的。</param>
        protected SimpleTripTaskReport(string title, string sender = "Order.GridSender_Name_Phone", string cargo = "Order.GridCargoName", string piece = "Order.GridCargoPiece") : base(title)
        {
            Column("序号", "Num");
            Column("运单号", "OrderID");
            Column("发货人", sender);
            Column("收货人", "Order.GridReceiver_Name_Phone");
            Column("货物", cargo);
            Column("件数", piece);
            Column("代收货款", "Order.NullableCODAmount", "{0:#,##0.00}");
            Column("到付", "Order.NullableArriveFee", "{0:#,##0.00}");
            Column("司机费", "NullableDriverFee", "{0:#,##0.00}");
            Column("状态", "Status");
            Total("司机费合计", "DriverFee");
        }

        protected void Fill(Trip trip, List<Task> taskList)
        {
            // Appends the trip's starting branch, in parentheses, to the title.
            Title += "(" + trip.BeginBranchName + ")";
            TripLines(trip);
            taskList.ForEach(task =>
            {
                // A task is starred when its Status is 失败 or IsSuccess is false. The star is
                // written into the task's own OrderID, so the caller's objects keep it after
                // printing.
                if (task.Status == "失败" || !task.IsSuccess)
                {
                    task.OrderID = "★" + task.OrderID;
                }
            });
            Rows(taskList);
        }
    }
}
