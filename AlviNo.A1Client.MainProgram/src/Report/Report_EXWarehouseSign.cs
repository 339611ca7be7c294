/*
 * Release-from-warehouse signing voucher: the task supplies branch and warehouse lines, the order
 * a single row of cargo details. A signature note for the person collecting follows.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 货物出库签收凭证（PrintManager.PrintEXWarehouseSign）：一张运单出库的货物。
    /// </summary>
    public class Report_EXWarehouseSign : SimpleReport
    {
        public Report_EXWarehouseSign() : base("货物出库签收凭证")
        {
            Column("运单号", "ID");
            Column("收货人", "GridReceiver_Name_Phone");
            Column("货物", "GridCargoName");
            Column("包装", "GridCargoPackage");
            Column("件数", "GridCargoPiece");
            Column("重量", "GridCargoWeight");
            Column("体积", "GridCargoVolume");
        }

        /// <summary>
        /// Both arguments are read without null checks, so callers must pass a real order and task.
        /// </summary>
        public void Fill(Order order, Task task)
        {
            Line("出库网点", task.BranchName);
            Line("仓库", task.WarehouseName);
            DataSource = new List<Order> { order };
            Note("提货人签字：");
        }
    }
}
