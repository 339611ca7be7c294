/*
 * Loading or unloading list on the trip-task layout. FillData replaces the constructor's title
 * with the caller's and adds one row per task. No Trip is passed, unlike the pickup and delivery
 * agreements.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 短途装货/卸货清单（PrintManager.PrintCollectTaskLoading 等）：标题由调用方给出。版式见 SimpleTripTaskReport。
    /// </summary>
    public class Report_LoadingAndUnloadingTask : SimpleTripTaskReport
    {
        public Report_LoadingAndUnloadingTask() : base("短途-装卸清单")
        {
        }

        public void FillData(List<Task> list, string title)
        {
            Title = title;
            Rows(list);
        }
    }
}
