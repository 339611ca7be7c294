/*
 * Short-haul pickup agreement: FillData passes the trip and its ListCollectTask to the shared
 * trip-task layout. It differs from the delivery agreement only in title and list.
 */
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 短途集货运输协议（PrintManager.PrintPickUpAndDlelivery）：趟次的集货任务。版式见 SimpleTripTaskReport。
    /// </summary>
    public class Report_CollectTask : SimpleTripTaskReport
    {
        public Report_CollectTask() : base("短途-集货运输协议")
        {
        }

        public void FillData(Trip model)
        {
            Fill(model, model.ListCollectTask);
        }
    }
}
