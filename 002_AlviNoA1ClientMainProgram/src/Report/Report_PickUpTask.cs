using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 短途接货运输协议（PrintManager.PrintPickUpAndDlelivery）：趟次的接货任务。版式见 SimpleTripTaskReport。
    /// </summary>
    public class Report_PickUpTask : SimpleTripTaskReport
    {
        public Report_PickUpTask() : base("短途-接货运输协议")
        {
        }

        public void FillData(Trip model)
        {
            Fill(model, model.ListPickUpTask);
        }
    }
}
