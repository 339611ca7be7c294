/*
 * Prints a trip's pick-up tasks as a short-haul transport protocol. Sender, cargo and piece cells
 * are read from each task's PreOrder rather than its Order, and Fill stars failed tasks.
 */
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 短途接货运输协议（PrintManager.PrintPickUpAndDlelivery）：趟次的接货任务。版式见 SimpleTripTaskReport。
    /// </summary>
    public class Report_PickUpTask : SimpleTripTaskReport
    {
        // 接货任务带的是预订单（PreOrder），没有运单：发货人、货物、件数取预订单自己的字段。
        public Report_PickUpTask() : base("短途-接货运输协议", "PreOrder.LinkmanInfo", "PreOrder.CargoName", "PreOrder.CargoPiece")
        {
        }

        public void FillData(Trip model)
        {
            Fill(model, model.ListPickUpTask);
        }
    }
}
