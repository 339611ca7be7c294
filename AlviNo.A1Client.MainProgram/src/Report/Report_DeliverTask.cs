/*
 * Short-haul delivery agreement: FillData passes the trip and its ListDeliverTask to the shared
 * trip-task layout, mirroring Report_CollectTask.
 */
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 短途送货运输协议（PrintManager.PrintPickUpAndDlelivery）：趟次的送货任务。版式见 SimpleTripTaskReport。
    /// </summary>
    public class Report_DeliverTask : SimpleTripTaskReport
    {
        public Report_DeliverTask() : base("短途-送货运输协议")
        {
        }

        public void FillData(Trip model)
        {
            Fill(model, model.ListDeliverTask);
        }
    }
}
