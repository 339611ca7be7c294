/*
 * Checks rules of the control library on their own, with no server. It covers button triggering
 * against function authorization and the SQL that WhereBuilder writes for date ranges and empty
 * strings. It also covers the ranges a DateIntervalEdit loads, the messages ValidationBuilder
 * collects, the sort order of orders and tasks, the XML user-settings round trip and an empty
 * report print. Two small subclasses reach protected members: Screen records each caption Call
 * receives, and Interval loads a range when constructed. The message sink, authorization list and
 * settings path are static, so tests that use them set them first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Report;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Schema;
using DevExpress.XtraReports.UI;
using Xunit;

namespace A1Client.Tests.Forms
{
    /// <summary>The rules of the control library (AlviNo.A1Client.Forms) that the screens rest on.</summary>
    [Collection("Screens")]
    public class FormsRulesTests
    {
        /// <summary>
        /// Records every message in one list (exceptions by their Message) and answers every
        /// question yes or OK, so confirmation paths take their positive branch.
        /// </summary>
        sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public override void Prompt(string content) { Shown.Add(content); }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            public override void Error(Exception content) { Shown.Add(content.Message); }
            public override bool QuestionOKCancel(string content) { return true; }
            public override bool QuestionYesNo(string content) { return true; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        sealed class Screen : UserControlBase
        {
            public readonly List<string> Called = new List<string>();
            /// <summary>
            /// Records each caption that Trigger lets through, so the test sees which buttons
            /// passed the enabled and permission checks.
            /// </summary>
            protected override void Call(string caption) { Called.Add(caption); }
        }

        sealed class Interval : DateIntervalEdit
        {
            /// <summary>
            /// Sets the range and runs OnLoaded directly, so StartDate and EndDate are computed
            /// without a form.
            /// </summary>
            public Interval(IntervalRange range) { LoadRange = range; OnLoaded(); }
        }

        /// <summary>
        /// Column definitions the where-clause tests build on; the SQL parameter names are derived
        /// from these column names.
        /// </summary>
        static readonly DBField BusinessDate = new DBField("BusinessDate", System.Data.SqlDbType.DateTime);
        static readonly DBField Remark = new DBField("Remark", System.Data.SqlDbType.NVarChar, 50);

        /// <summary>
        /// Only F01 with Audit is granted. Refresh, which needs no permission, and Audit run.
        /// Cancel is refused with the no-permission message and cannot show, and Print, not
        /// enabled, is reported unavailable. Looking up a missing button returns null and adds the
        /// not-found message as the third entry.
        /// </summary>
        [Fact]
        public void Trigger_CallsOnlyEnabledAndAuthorizedButtons()
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            FunctionAuthorization.Clear();
            // An authorization entry is the function ID joined with the permission's text.
            FunctionAuthorization.Add("F01" + FunctionPermission.Audit);
            var screen = new Screen { FunctionID = "F01" };
            screen.Buttons.Add(new FunctionButton { Caption = "刷新", Enabled = true });
            screen.Buttons.Add(new FunctionButton { Caption = "审核", Enabled = true, Permission = FunctionPermission.Audit });
            screen.Buttons.Add(new FunctionButton { Caption = "作废", Enabled = true, Permission = FunctionPermission.Cancel });
            screen.Buttons.Add(new FunctionButton { Caption = "打印", Permission = FunctionPermission.None });
            screen.Buttons.UpdateAuthorization();

            foreach (var b in screen.Buttons) screen.Trigger(b);

            Assert.Equal(new[] { "刷新", "审核" }, screen.Called);
            Assert.Equal(new[] { "无权进行 作废 操作！", "打印 操作不可用！" }, messages.Shown);
            Assert.False(screen.Buttons.FindButton("作废").CanShow);
            Assert.Null(screen.Buttons.FindButton("删除"));
            Assert.Equal("未找到名称为 删除 的按钮！", messages.Shown[2]);
        }

        /// <summary>
        /// Today becomes a half-open range from today inclusive to tomorrow exclusive, so times
        /// late on the last day still match. With both ends unlimited, Create returns null, meaning
        /// no condition.
        /// </summary>
        [Fact]
        public void WhereBuilder_DateIntervalCoversTheWholeLastDay()
        {
            var edit = new Interval(DateIntervalEdit.IntervalRange.Today);
            var wb = new WhereBuilder();
            wb.Append(BusinessDate, edit);
            Assert.Equal("(BusinessDate >= @BusinessDateBegin and BusinessDate < @BusinessDateEnd)", DBConvert.GetSql(wb.Value));
            var p = new List<object>(DBConvert.GetParameters(wb.Value).Values);
            Assert.Equal(new object[] { DateTime.Today, DateTime.Today.AddDays(1) }, p);

            edit.IsUnlimitedStartDate = true;
            edit.IsUnlimitedEndDate = true;
            Assert.Null(WhereBuilder.Create(BusinessDate, edit));
        }

        [Fact]
        public void WhereBuilder_EmptyStringMeansNullOrEmpty()
        {
            var wb = new WhereBuilder();
            Assert.Null(wb.Append(null));
            wb.Append(Remark, "");
            wb.Append(Remark, "", DBOperator.NotEqual);
            wb.Append(Remark, "x", DBOperator.NotEqual);
            Assert.Equal("(Remark is null or Remark='') and (Remark<>'') and (Remark <> @Remark)", DBConvert.GetSql(wb.Value));
        }

        /// <summary>
        /// LastMonth runs from the first of the previous month to the day before this month's
        /// first. Default covers seven days ending today, today − 6 through today.
        /// </summary>
        [Fact]
        public void DateInterval_LoadRanges()
        {
            var today = DateTime.Today;
            var lastMonth = new Interval(DateIntervalEdit.IntervalRange.LastMonth);
            Assert.Equal(new DateTime(today.AddMonths(-1).Year, today.AddMonths(-1).Month, 1), lastMonth.StartDate);
            Assert.Equal(new DateTime(today.Year, today.Month, 1).AddDays(-1), lastMonth.EndDate);

            var byDefault = new Interval(DateIntervalEdit.IntervalRange.Default);
            Assert.Equal(today.AddDays(-6), byDefault.StartDate);
            Assert.Equal(today, byDefault.EndDate);
        }

        /// <summary>
        /// Validate returns true when it records the field as missing. Here only the whitespace
        /// value under the default option is recorded, so Value ends up holding just that one field
        /// name.
        /// </summary>
        [Fact]
        public void Validate_LengthOptionsDecideWhatIsMissing()
        {
            var vb = new ValidationBuilder();
            Assert.False(vb.Validate(null, null, "名称", ValidationLengthOption.IsNullOrEmpty));
            Assert.True(vb.Validate("  ", null, "备注"));
            Assert.False(vb.Validate("  ", null, "编号", ValidationLengthOption.IsNullOrEmpty));
            Assert.False(vb.Validate("", null, "电话", ValidationLengthOption.IsNullOrWhiteSpace, true));
            Assert.Equal(new[] { "备注" }, vb.Value.ConvertAll(i => i.Description));
        }

        /// <summary>
        /// The lookup holds text matching no row. With the ignore flag true, nothing is recorded
        /// and the result is false. With it false, the field is recorded under the not-found
        /// message built from the item's Text in brackets.
        /// </summary>
        [Fact]
        public void Validate_LookUpWithUnknownTextHonoursIgnore()
        {
            // No row carries the key, so the lookup shows the text with no selected row.
            var item = new DevExpress.XtraLayout.LayoutControlItem { Text = "站点", Control = new DevExpress.XtraEditors.LookUpEdit { EditValue = "东站" } };
            var vb = new ValidationBuilder();
            Assert.False(vb.Validate(item, ValidationLengthOption.IsNullOrWhiteSpace, true));
            Assert.Empty(vb.Value);
            Assert.True(vb.Validate(item, ValidationLengthOption.IsNullOrWhiteSpace, false));
            Assert.Equal(new[] { "【站点】所输入的内容不存在！" }, vb.Value.ConvertAll(i => i.Description));
        }

        /// <summary>
        /// Messages name the field with a trailing colon or leading asterisk removed. "abc" is not
        /// an Int32, 120 lies outside [0, 100] and a blank weight is reported empty. An empty count
        /// allowed by IsNullOrEmpty and 50 inside the range add nothing.
        /// </summary>
        [Fact]
        public void ValidateFormatAndRange_NameTheField()
        {
            var vb = new ValidationBuilder();
            Assert.True(vb.ValidateFormat("abc", null, "件数：", ValidationDataType.Int32));
            Assert.False(vb.ValidateFormat("", null, "件数", ValidationDataType.Int32, ValidationLengthOption.IsNullOrEmpty));
            Assert.True(vb.ValidateRange("120", null, "*折扣", ValidationDataType.Decimal, "0", "100", RangeBoundary.All));
            Assert.False(vb.ValidateRange("50", null, "折扣", ValidationDataType.Decimal, "0", "100"));
            Assert.True(vb.ValidateRange(" ", null, "重量", ValidationDataType.Decimal, "0", "100"));
            Assert.Equal(new[] { "件数必须是整数！", "折扣必须在[0, 100]之间！", "重量不能为空！" }, vb.Value.ConvertAll(i => i.Description));
        }

        /// <summary>
        /// Orders are expected as A (the later date) first, then C, then B right after C because B
        /// was changed from C. D, whose source X is not in the list, comes last. Tasks without an
        /// InDateTime come before the dated one, in the order 1 then 3.
        /// </summary>
        [Fact]
        public void AppSort_ChangedOrdersFollowTheirSource()
        {
            var d = new DateTime(2024, 3, 1);
            var list = new List<Order>
            {
                new Order { ID = "B", ReceiverRegionID = "1", BusinessDate = d, IsChangeFromSelf = true, ChangeFromSelfOrderID = "C" },
                new Order { ID = "C", ReceiverRegionID = "2", BusinessDate = d },
                new Order { ID = "A", ReceiverRegionID = "1", BusinessDate = d.AddDays(1) },
                new Order { ID = "D", ReceiverRegionID = "1", BusinessDate = d, IsChangeFromSelf = true, ChangeFromSelfOrderID = "X" },
            };
            Assert.Equal(new[] { "A", "C", "B", "D" }, AppSort.Sort(list).ConvertAll(o => o.ID));

            var tasks = new List<Task>
            {
                new Task { OrderID = "2", InDateTime = d },
                new Task { OrderID = "3" },
                new Task { OrderID = "1" },
            };
            AppSort.ByInDateTimeAsc(tasks);
            Assert.Equal(new[] { "1", "3", "2" }, tasks.ConvertAll(t => t.OrderID));
        }

        /// <summary>
        /// Settings go to a fresh temporary file, removed in finally whether or not the assertions
        /// pass. Values come back as text: 120 as "120", null as "", and &amp; and &lt; survive the
        /// XML round trip. An unset key gives null, and once Delete removes the located node,
        /// SetValue returns false.
        /// </summary>
        [Fact]
        public void UserSetting_SavedValuesComeBack()
        {
            UserSetting.Path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                var us = UserSetting.Open();
                Assert.True(us.Find("grid"));
                us.SetValue("width", 120);
                us.SetValue("name", null);
                us.SetValue("title", "East & West <B1>");
                us.Save();

                var again = UserSetting.Open();
                Assert.True(again.Locate("/setting/grid"));
                Assert.Equal("120", again.GetValue("width"));
                Assert.Equal("", again.GetValue("name"));
                Assert.Equal("East & West <B1>", again.GetValue("title"));
                Assert.Null(again.GetValue("height"));
                Assert.True(again.Delete());
                Assert.False(again.SetValue("width", 1));
            }
            finally { File.Delete(UserSetting.Path); }
        }

        /// <summary>
        /// With an empty report dictionary, print shows only the no-data message and nothing else.
        /// </summary>
        [Fact]
        public void WinReport_PrintWithoutAReportWarns()
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            using (var win = new WinReport())
            {
                // A trip whose routes carry no tasks hands the preview no report.
                win.InitReport(new Dictionary<string, XtraReport>());
                ScreenTest.Invoke(win, "btn_print_Click", null, EventArgs.Empty);
            }
            Assert.Equal(new[] { "没有数据！" }, messages.Shown);
        }
    }
}
