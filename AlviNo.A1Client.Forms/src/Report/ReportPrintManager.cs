/*
 * Opens report previews for data: each entry point wraps its data in ReportItem records that share
 * one ReportItemPage and carry a 1-based No, loads the layout named by an identity into a
 * ReportView, fills it, and stores it in a dictionary under that identity. The dictionary is then
 * handed to Print(form, reports), which shows a modal WinReport dialog owned by the form. The two
 * overloads that build items from raw lists show an info message and return on an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Report.Model;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Report
{
    /// <summary>
    /// Report 的打印管理类。
    /// </summary>
    public static class ReportPrintManager
    {
        /// <summary>
        /// 打印装车计划单。
        /// </summary>
        public static void PrintTripSenderPlan(Form form, Trip trip, Route route, List<Task> taskList)
        {
            // With no tasks the method shows a message and opens no preview.
            if (taskList.Count == 0)
            {
                MessageBase.Current.Info("没有配载任务！");
                return;
            }

            #region [Unit] Step One - 构建打印报表对象
            Dictionary<string, XtraReport> reports = new Dictionary<string, XtraReport>();
            ReportView report = null;
            #endregion

            #region [Unit] Step Two - 创建绑定数据
            List<TripSenderReportItem> reportItems = new List<TripSenderReportItem>();
            // One page object is shared by every item, so all rows carry the same header and
            // footer data.
            ReportItemPage itemPage = ReportItemPage.NewInstance("装车计划");
            TripSenderReportItem item = null;
            foreach (Task task in taskList)
            {
                item = new TripSenderReportItem();
                item.D = task;
                item.P = itemPage;

                item.PT = trip;
                item.PR = route;

                reportItems.Add(item);
            }

            // Rows are ordered by NextRouteSequence from high to low, then by OrderID from low to
            // high: sequences 1, 3, 3 print as the two 3s first, ordered by OrderID, then the 1.
            reportItems.Sort((p, q) =>
            {
                if (p.D.NextRouteSequence != q.D.NextRouteSequence)
                    return -p.D.NextRouteSequence.CompareTo(q.D.NextRouteSequence);
                return p.D.OrderID.CompareTo(q.D.OrderID);
            });


            // Numbering runs after the sort so that No follows the printed order, starting at 1.
            for (int i = 0; i < reportItems.Count; i++)
            {
                reportItems[i].No = i + 1;
            }

            report = new ReportView();
            // The same identity string selects the layout and keys the report in the dictionary.
            report.InitializeUI(ReportLayoutManager.GetFileStream("装车计划"));
            report.Fill(reportItems);

            reports.Add("装车计划", report);
            #endregion

            #region [Unit] Step Three - 计算数据 
            /* 本报表不需要额外的计算 */
            #endregion

            #region [Unit] Step Four - 打印预览(预览/打印/导出)
            ReportPrintManager.Print(form, reports);
            #endregion
        }

        public static void Print<T>(Form form, string identity, List<T> list)
        {
            #region [Unit] Step One - 验证数据 
            if (list.Count() == 0)
            {
                MessageBase.Current.Info("没有加载数据！");
                return;
            }
            #endregion

            #region [Unit] Step Two - 构建打印报表对象
            Dictionary<string, XtraReport> reports = new Dictionary<string, XtraReport>();
            #endregion

            #region [Unit] Step Three - 创建绑定数据
            List<ReportItem<T>> reportItems = new List<ReportItem<T>>();
            ReportItemPage itemPage = ReportItemPage.NewInstance(identity);
            ReportItem<T> item = null;
            foreach (var data in list)
            {
                item = new ReportItem<T>();
                item.D = data;
                item.P = itemPage;
                reportItems.Add(item);
            }

            // No follows the order of the caller's list, so the first element is numbered 1.
            for (int i = 0; i < reportItems.Count; i++)
            {
                reportItems[i].No = i + 1;
            }
            #endregion

            #region [Unit] Step Four - 计算数据 
            /* 本报表不需要额外的计算 */
            #endregion

            #region [Unit] Step Five - 打印预览(预览/打印/导出)
            ReportView report = new ReportView();
            report.InitializeUI(ReportLayoutManager.GetFileStream(identity));
            report.Fill(reportItems);

            reports.Add(identity, report);
            ReportPrintManager.Print(form, reports);
            #endregion
        }

        /// <summary>
        /// The caller supplies ready items, so No and P are used as given and no empty check is
        /// made.
        /// </summary>
        public static void Print<T>(Form form, string identity,List<ReportItem<T>> items)
        {
            #region [Unit] Step One - 构建打印报表对象
            Dictionary<string, XtraReport> reports = new Dictionary<string, XtraReport>();
            #endregion

            #region [Unit] Step Two - 打印预览(预览/打印/导出)
            ReportView report = new ReportView();
            report.InitializeUI(ReportLayoutManager.GetFileStream(identity));
            report.Fill(items);

            reports.Add(identity, report);
            ReportPrintManager.Print(form, reports);
            #endregion
        }

        /// <summary>
        /// The data source goes to Fill unchanged, without ReportItem wrapping or numbering.
        /// </summary>
        public static void Print(Form form, string identity, object dataSource)
        {
            #region [Unit] Step One - 构建打印报表对象
            Dictionary<string, XtraReport> reports = new Dictionary<string, XtraReport>();
            #endregion

            #region [Unit] Step Two - 打印预览(预览/打印/导出)
            ReportView report = new ReportView();
            report.InitializeUI(ReportLayoutManager.GetFileStream(identity));
            report.Fill(dataSource);

            reports.Add(identity, report);
            ReportPrintManager.Print(form, reports);
            #endregion
        }

        /// <summary>
        /// 执行报表的预览。
        /// </summary>
        public static void Print(Form form, Dictionary<string, XtraReport> reports)
        {
            // ShowDialog blocks the caller until the preview window is closed.
            WinReport p = new WinReport();
            p.InitReport(reports);
            p.ShowDialog(form);
        }
    }
}
