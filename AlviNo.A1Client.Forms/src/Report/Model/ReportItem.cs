using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Report.Model
{
    /// <summary>
    /// 报表数据项。
    /// </summary>
    /// <typeparam name="T">报表绑定的数据类型。</typeparam>
    public class ReportItem<T>
    {
        /// <summary>
        /// 获取或设置数据项的序号。
        /// </summary>
        public int No { get; set; }

        /// <summary>
        /// 获取或设置数据项所属的页眉页脚数据。
        /// </summary>
        public ReportItemPage P { get; set; }

        /// <summary>
        /// 获取或设置数据项的数据源。
        /// </summary>
        public T D { get; set; }
    }

    /// <summary>
    /// 装车计划单报表项。
    /// </summary>
    public class TripSenderReportItem : ReportItem<Task>
    {
        /// <summary>
        /// 获取或设置配载线路的配载记录。
        /// </summary>
        public Trip PT { get; set; }
        /// <summary>
        /// 获取或设置配载线路的配载任务。
        /// </summary>
        public Route PR { get; set; }
        /// <summary>
        /// 获取或设置配载线路的配载任务当前线路环节。
        /// </summary>
        public RouteSection PRS { get; set; }
    }
}
