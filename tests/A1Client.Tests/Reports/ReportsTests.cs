/*
 * Each report the printing code uses is filled from two made-up records the way its screen fills
 * it, its document is rendered, and the rendered text is checked for values from both records.
 * Reports() yields one theory case per report, and Case<T> packs each one as the report's name, a
 * factory that builds and fills a new report, and the strings expected. The constructor makes sure
 * the online session holds an employee, company and branch, because several reports print them. A
 * last test passes two filled settlement reports to the preview window and checks that each shows
 * its own content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlviNo.A1Client.Forms.Report;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Model;
using DevExpress.XtraReports.UI;
using Xunit;

namespace A1Client.Tests.Reports
{
    /// <summary>
    /// The reports PrintManager prints: each filled as its screen fills it, from two records, its document
    /// (through the DevExpress stand-in) shows both records' bound values.
    /// </summary>
    [Collection("Screens")]
    public class ReportsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; the session is
        /// created only if no earlier test in the "Screens" collection has created it.
        /// </summary>
        public ReportsTests()
        {
            // Several reports print the online employee (company, branch) as the printing person.
            if (AppOnline.Current == null) AppOnline.Initialize();
            Online("fOnlineEmployee", new Employee { ID = "E1", Name = "打印员" });
            Online("fOnlineCompany", new Company { ID = "C1", Name = "公司" });
            Online("fOnlineBranch", new Branch { ID = "B1", Name = "网点" });
        }

        /// <summary>
        /// Reads the named private instance field of AppOnline.Current through reflection and calls
        /// its Replace method only while its Value is null, so a value already set (for example by
        /// a login in another test of the collection) is kept. A field name that does not exist
        /// makes GetField return null, and the next call then throws.
        /// </summary>
        static void Online(string field, object value)
        {
            object online = typeof(AppOnline).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppOnline.Current);
            if (online.GetType().GetProperty("Value").GetValue(online) == null) online.GetType().GetMethod("Replace").Invoke(online, new[] { value });
        }

        /// <summary>
        /// Order i (1 or 2) gets fees of 10*i and a COD amount of 100*i, so the two orders add up
        /// to 30 for each fee, and order 2 alone gives 20 and 200; the "30.00", "20.00" and
        /// "200.00" expectations come from these numbers.
        /// </summary>
        static List<Order> Orders()
        {
            return Enumerable.Range(1, 2).Select(i => new Order
            {
                ID = "YD000" + i, SenderName = "发货人" + i, ReceiverName = "收货人" + i, GridCargoName = "货物" + i,
                GridCargoPiece = i.ToString(), PayCashFee = 10 * i, ArriveFee = 10 * i, ContractFee = 10 * i,
                DeductionFee = 10 * i, CODAmount = 100 * i, ContractCustomerName = "客户" + i, ReceiverStreet = "地址" + i,
            }).ToList();
        }

        /// <summary>
        /// One task per order, with a zero-based index: the IDs are T0/T1 and the out-going numbers
        /// WF0/WF1, but the fees are 10*(i+1), i.e. 10 and 20, for a total of 30. Each task holds
        /// its order, so reports that read task.Order see YD0001 and YD0002. Each call builds new
        /// orders through Orders().
        /// </summary>
        static List<Task> Tasks()
        {
            return Orders().Select((o, i) => new Task
            {
                ID = "T" + i, OrderID = o.ID, Order = o, Status = "成功", DriverFee = 10 * (i + 1), CarriageFee = 10 * (i + 1),
                OutGoingFee = 10 * (i + 1), OutGoingNumber = "WF" + i, NextBranchID = "B2",
            }).ToList();
        }

        /// <summary>A trip whose given task list holds the two tasks.</summary>
        static Trip Trip(Func<Trip, List<Task>> list = null)
        {
            var trip = new Trip { ID = "TC01", BeginBranchName = "起点网点", VehicleName = "浙A12345", Driver1Name = "司机甲" };
            // The selector chooses which of the trip's own lists receives the tasks, and AddRange
            // is called on it directly, so that list must already exist on a new Trip; with no
            // selector the trip carries no tasks.
            list?.Invoke(trip).AddRange(Tasks());
            return trip;
        }

        static Bill Bill()
        {
            // The two details are 10 and 20 with serial numbers LS0001/LS0002, and TotalAmount 30
            // equals their sum, which is where TwoLines gets its "30.00".
            return new Bill
            {
                BillNum = "BN01", CompanyName = "公司", TotalAmount = 30, ReceiverBusinessPartnerName = "收款方甲",
                BillDetails = Enumerable.Range(1, 2).Select(i => new BillDetails { JournalAccountSeriaNumber = "LS000" + i, Amount = 10 * i, ThisTimeVerificationAmount = 10 * i }).ToList(),
            };
        }

        static ReconciliationOrder Reconciliation()
        {
            // Serial numbers LS0001/LS0002 with ZF amounts 10 and 20, so the reconciliation
            // reports share the TwoLines expectation with the bills.
            return new ReconciliationOrder
            {
                ReconciliationOrderNum = "DZ01", BusinessPartnerName = "对账方",
                ReconciliationOrderDetails = Enumerable.Range(1, 2).Select(i => new ReconciliationOrderDetails
                { JournalAccount = new JournalAccount { SeriaNumber = "LS000" + i }, ZFAmount = 10 * i }).ToList(),
            };
        }

        static ReceiptBatch Batch()
        {
            return new ReceiptBatch
            {
                BillNum = "HD01",
                ReceiptBatchDetails = Enumerable.Range(1, 2).Select(i => new ReceiptBatchDetails { OrderID = "YD000" + i, ReceiverName = "收货人" + i }).ToList(),
            };
        }

        /// <summary>
        /// The report is built inside the lambda, so each theory run creates and fills a new one
        /// only when the test calls it. The array order matches the theory's parameters (report,
        /// create, expected), and the type name shows up in failure messages.
        /// </summary>
        static object[] Case<T>(Action<T> fill, params string[] expected) where T : XtraReport, new()
        {
            return new object[] { typeof(T).Name, (Func<XtraReport>)(() => { var r = new T(); fill(r); return r; }), expected };
        }

        static readonly string[] TwoOrders = { "YD0001", "YD0002" };
        static readonly string[] TwoLines = { "LS0001", "LS0002", "30.00" };

        public static IEnumerable<object[]> Reports()
        {
            // Single-record reports are filled from Orders()[1], which is order 2, so they expect
            // YD0002 and its doubled amounts, such as a COD of 100*2 = 200.00.
            yield return Case<Report_OrderTD>(r => r.Fill(Orders()[1]), "YD0002", "收货人2", "地址2");
            yield return Case<Report_PayCashSettlement>(r => r.Fill(Orders()), "YD0001", "YD0002", "30.00");
            yield return Case<Report_CollectFeeSettlement>(r => r.Fill(Orders()), "YD0001", "YD0002", "30.00");
            yield return Case<Report_ContractSettlement>(r => r.Fill(Orders()), "客户1", "客户2", "30.00");
            yield return Case<Report_DeductionFeeSettlement>(r => r.Fill(Orders()), "YD0001", "YD0002", "20.00");
            yield return Case<Report_CODCollect>(r => r.Fill(Orders()[1]), "YD0002", "200.00");
            yield return Case<Report_CODReturn>(r => r.Fill(Orders()[1]), "YD0002", "200.00");
            yield return Case<Report_EXWarehouseSign>(r => r.Fill(Orders()[1], Tasks()[1]), "YD0002", "货物2");
            yield return Case<Report_TripSenderPlan>(r => r.Fill(Trip(), Tasks()), "YD0001", "YD0002", "浙A12345");
            // Both task lists get the same two tasks; the route's BranchName must appear in the
            // text next to the total of 10+20.
            yield return Case<Report_TripSenderProtocol>(r => r.Fill(Trip(), new Route { Sequence = 1, BaseName = "起点", BranchName = "路由乙" }, Tasks(), Tasks()), "YD0001", "YD0002", "30.00", "路由乙");
            // The route is empty, so the expected "直送" has to come from the report itself, not
            // from the data.
            yield return Case<Report_TripSenderProtocolForDirectDelivery>(r => r.Fill(Trip(), new Route(), Tasks(), Tasks()), "YD0001", "YD0002", "直送");
            yield return Case<Report_TripReceiverUnload>(r => r.Fill(Trip(), new Route { BranchName = "卸货站" }, Tasks()), "YD0001", "YD0002", "卸货站");
            yield return Case<Report_TripOutGoing>(r => r.Fill(Trip(), Tasks()), "WF0", "WF1", "30.00");
            // The selector puts the tasks on the trip's pick-up list; "30.00" is the sum of their
            // fees, 10 and 20.
            yield return Case<Report_PickUpTask>(r => r.FillData(Trip(t => t.ListPickUpTask)), "YD0001", "YD0002", "30.00");
            yield return Case<Report_DeliverTask>(r => r.FillData(Trip(t => t.ListDeliverTask)), "YD0001", "YD0002", "30.00");
            yield return Case<Report_CollectTask>(r => r.FillData(Trip(t => t.ListCollectTask)), "YD0001", "YD0002", "30.00");
            yield return Case<Report_BranchToBracnhTask>(r => r.FillData(Trip(t => t.ListBranchToBranchTask)), "YD0001", "YD0002");
            yield return Case<Report_LoadingAndUnloadingTask>(r => r.FillData(Tasks(), "短途-卸货清单"), "YD0001", "YD0002", "短途-卸货清单");
            // The two apportion amounts, 10 and 20, add up to the expected "30.00".
            yield return Case<Report_CargoDamageRegister>(r => r.FillData(new CargoDamage { OrderID = "YD0001", List_CargoDamageApportion = new List<CargoDamageApportion> {
                new CargoDamageApportion { ResponsibilityName = "责任甲", Amount = 10 }, new CargoDamageApportion { ResponsibilityName = "责任乙", Amount = 20 } } }), "责任甲", "责任乙", "30.00");
            yield return Case<Report_FundTransferOrder>(r => r.Fill(Bill()), "BN01", "收款方甲");
            // These reports share one expectation, so they are gathered in an array and yielded
            // one by one; each still builds its own Bill, ReconciliationOrder or ReceiptBatch when
            // it runs.
            foreach (var bill in new object[][] {
                Case<Report_ReceivableOrder>(r => r.FillData(Bill()), TwoLines), Case<Report_PayableOrder>(r => r.FillData(Bill()), TwoLines),
                Case<Report_CollectionOrder>(r => r.FillData(Bill()), TwoLines), Case<Report_PaymentOrder>(r => r.FillData(Bill()), TwoLines),
                Case<Report_OtherCollectionOrder>(r => r.FillData(Bill()), TwoLines), Case<Report_OtherPaymentOrder>(r => r.FillData(Bill()), TwoLines),
                Case<Report_DSDFOrder>(r => r.FillData(Bill()), TwoLines), Case<Report_ArriveFeeToContractOrder>(r => r.FillData(Bill()), TwoLines),
                Case<Report_DriverBorrowOrder>(r => r.Fill(Bill()), TwoLines),
                Case<Report_BranchReconciliationOrder>(r => r.FillData(Reconciliation()), TwoLines),
                Case<Report_CompanyReconciliationOrder>(r => r.FillData(Reconciliation()), TwoLines),
                Case<Report_ContractCustomerReconciliationOrder>(r => r.FillData(Reconciliation()), TwoLines),
                Case<Report_DriverReconciliationOrder>(r => r.FillData(Reconciliation()), TwoLines),
                Case<Report_ExternalBranchReconciliationOrder>(r => r.FillData(Reconciliation()), TwoLines),
                Case<Report_ReceiptBatchError>(r => r.FillData(Batch()), TwoOrders), Case<Report_ReceiptBatchSend>(r => r.FillData(Batch()), TwoOrders),
                Case<Report_ReceiptBatchReturnCustomer>(r => r.FillData(Batch()), TwoOrders),
            }) yield return bill;
        }

        [Theory]
        [MemberData(nameof(Reports))]
        public void Report_shows_both_records(string report, Func<XtraReport> create, string[] expected)
        {
            // The filled report is rendered before its text is read; each expected value is a
            // plain substring check, and the failure message contains the whole rendered text.
            XtraReport filled = create();
            filled.CreateDocument();
            string text = filled.PrintingSystem.Text;
            foreach (string value in expected)
            {
                Assert.True(text.Contains(value), report + " lacks " + value + ":\n" + text);
            }
        }

        [Fact]
        public void Preview_shows_each_report_on_its_tab()
        {
            // Neither report gets CreateDocument here, so the texts read after InitReport must
            // have been rendered by the preview window while it set up its tabs.
            var first = new Report_PayCashSettlement();
            first.Fill(Orders());
            var second = new Report_CollectFeeSettlement();
            second.Fill(Orders());
            using (var win = new WinReport())
            {
                win.InitReport(new Dictionary<string, XtraReport> { { "现付收银凭证", first }, { "到付收银凭证", second } });
                Assert.Contains("YD0002", first.PrintingSystem.Text);
                // The dictionary key given for the second report is expected to show in that
                // report's rendered text.
                Assert.Contains("到付收银凭证", second.PrintingSystem.Text);
            }
        }
    }
}
