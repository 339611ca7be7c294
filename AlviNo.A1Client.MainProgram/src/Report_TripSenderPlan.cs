/*
 * Builds a load plan from a trip and its tasks. Fill first tweaks the report layout once: detail
 * cells become multiline, and footer cells whose text is a bracketed field name get bound to that
 * field. It then sorts and numbers the tasks, copies trip fields into the header labels, adds a
 * grouping field and sets the task list as the data source.
 */
#region using

using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms;
using DevExpress.XtraPrinting;

#endregion

namespace AlviNo.A1Client.MainProgram
{
	/// <summary>
	/// 趟次派送计划报表
	/// </summary>
	public partial class Report_TripSenderPlan : XtraReport
	{
		/// <summary>
		/// These flags make the multiline and footer-binding steps run only on the first Fill call
		/// for this report instance.
		/// </summary>
		private bool fHasSetDetailMultiline;
		private bool fHasBindReportFooterText;

		/// <summary>
		/// 初始化 <see cref="AlviNo.A1Client.MainProgram.Report_TripSenderPlan"/> 类的新实例。
		/// </summary>
		public Report_TripSenderPlan()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 把Detail里Table的行内单元格设置成多行显示。
		/// </summary>
		private void SetDetailMultiline()
		{
			// Only the first control in Detail is examined; if it is not an XRTable, nothing
			// changes.
			var table = Detail.Controls[0] as XRTable;
			if (table != null)
			{
				foreach (XRTableRow row in table.Rows)
				{
					foreach (XRTableCell cell in row.Cells)
						cell.Multiline = true;
				}
			}
		}

		/// <summary>
		/// 给底部报表的XRTable行内的单元格绑定数据列。
		/// </summary>
		private void BindReportFooterText()
		{
			foreach (XRControl ctrl in ReportFooter.Controls)
			{
				if (ctrl is XRTable)
				{
					XRTable table = ctrl as XRTable;
					// For example, a cell whose text is "[Order.NullableCargoWeight]" is bound to
					// the member "Order.NullableCargoWeight". Cells without both brackets are left
					// unchanged.
					foreach (XRTableRow row in table.Rows)
						foreach (XRTableCell cell in row.Cells)
							if (!string.IsNullOrEmpty(cell.Text) && cell.Text.StartsWith("[") && cell.Text.EndsWith("]"))
								cell.DataBindings.Add("Text", DataSource, cell.Text.Substring(1, cell.Text.Length - 2));
				}
			}
		}

		/// <summary>
		/// 填充趟次派送计划报表。
		/// </summary>
		/// <param name="trip">趟次。</param>
		/// <param name="taskList">趟次内的任务列表。</param>
		public void Fill(Trip trip, List<Task> taskList)
		{
			if (!fHasSetDetailMultiline)
			{
				SetDetailMultiline();
				fHasSetDetailMultiline = true;
			}
			if (!fHasBindReportFooterText)
			{
				BindReportFooterText();
				fHasBindReportFooterText = true;
			}

			taskList.Sort(
				(p, q) =>
				{
					// Later route stops print first, so sequences 1, 2, 3 come out as 3, 2, 1.
					// Ties are ordered by receiver address, with null treated as empty.
					if (p.NextRouteSequence != q.NextRouteSequence)
						return -p.NextRouteSequence.CompareTo(q.NextRouteSequence);
					else
						return (p.Order.ReceiverAddress ?? "").CompareTo(q.Order.ReceiverAddress ?? "");
				});
			for (int g = 0; g < taskList.Count; g++)
			{
				// Num is 1-based and follows the sorted order; it feeds the [Num] detail cell.
				taskList[g].Num = g + 1;
			}

			lbl_CompanyName.Text = trip.BeginCompanyName;
			lbl_ID.Text = trip.ID;
			lbl_BusinessDate.Text = string.Format("{0:yyyy-MM-dd}", trip.BusinessDate);
			lbl_VehicleName.Text = trip.VehicleName;
			lbl_RouteRemark.Text = trip.Remark;

			lbl_PrintEmployeeName.Text = A1Client.Forms.Schema.AppOnline.Current.OnlineEmployee.Value.Name;
			GroupHeader1.GroupFields.Add(new GroupField("DescendingForPlan"));

			DataSource = taskList;
		}
	}
}
