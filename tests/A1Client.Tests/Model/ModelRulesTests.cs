/*
 * Checks computed members of the shared model classes with plain objects and no server or screens.
 * It covers cloning, list clearing, description strings, fee and cargo totals, route sums and task
 * chaining. Each test builds its objects, calls one member and asserts the numbers or text it
 * yields.
 */
using System;
using System.Collections.Generic;
using AlviNo.A1Common.Model;
using Xunit;

namespace A1Client.Tests.Model
{
    public class ModelRulesTests
    {
        /// <summary>
        /// Changing the copy's task fee leaves the original at 5, so the clone holds its own Task
        /// objects.
        /// </summary>
        [Fact]
        public void DeepClone_CopiesTheWholeTripGraph()
        {
            var trip = new Trip { ID = "T1" };
            trip.ListPickUpTask.Add(new Task { ID = "K1", DriverFee = 5 });
            var copy = trip.DeepClone();
            copy.ListPickUpTask[0].DriverFee = 0;
            Assert.Equal("T1", copy.ID);
            Assert.Equal(5, trip.ListPickUpTask[0].DriverFee);
        }

        /// <summary>
        /// ListUnPickUpTask was never filled but is expected empty as well.
        /// </summary>
        [Fact]
        public void ClearShotTripTask_EmptiesEveryShortTripList()
        {
            var trip = new Trip();
            trip.ListDeliverTask.Add(new Task());
            trip.ListFailCollectTask.Add(new Task());
            trip.ClearShotTripTask();
            Assert.Empty(trip.ListDeliverTask);
            Assert.Empty(trip.ListFailCollectTask);
            Assert.Empty(trip.ListUnPickUpTask);
        }

        /// <summary>
        /// No behalf items give the none text, and two set flags are joined with a Chinese
        /// enumeration comma. The in-transit status appends position/length, here (2/5); other
        /// statuses show alone.
        /// </summary>
        [Fact]
        public void Trip_BehalfItemsAndStatusDescriptions()
        {
            var trip = new Trip { Status = "在途", RoutePosition = 2, RouteLength = 5 };
            Assert.Equal("无", trip.IsBehalf_ItemsDescription);
            trip.IsBehalfItemOutGoingFee = trip.IsBehalfItemCODAmount = true;
            Assert.Equal("代收货款、外发费", trip.IsBehalf_ItemsDescription);
            Assert.Equal("在途（2/5）", trip.StatusDescription);
            trip.Status = "结束";
            Assert.Equal("结束", trip.StatusDescription);
        }

        /// <summary>
        /// The third argument caps the lines, one of which is kept for the "..." marker. After the
        /// blank line is dropped, "a", "b" and the marker remain. Two lines fit with no marker, and
        /// \n is rewritten as \r\n. A fourth argument caps line length, so "abcdef" is cut to
        /// "abc..." and only that line comes back.
        /// </summary>
        [Fact]
        public void GetFirstLines_KeepsOneLineForTheMarker()
        {
            Assert.Equal("a\r\nb\r\n...", ModelBase<Trip>.GetFirstLines("a\r\n\r\nb\nc\nd", 3));
            Assert.Equal("a\r\nb", ModelBase<Trip>.GetFirstLines("a\nb", 3));
            Assert.Equal("abc...", ModelBase<Trip>.GetFirstLines("abcdef\nx\ny", 3, 3));
        }

        /// <summary>
        /// 100 + 20 + 5 = 125; the 50 emergency fee is not added.
        /// </summary>
        [Fact]
        public void RefreshTotalFee_SumsEightFeesButNotEmergency()
        {
            var order = new Order { FreightFee = 100, DeliveryFee = 20, InsuredFee = 5, EmergencyFee = 50 };
            order.RefreshTotalFee();
            Assert.Equal(125, order.TotalFee);
        }

        /// <summary>
        /// Names join with "/" for CargoName and with line breaks for the grid; pieces sum to 2 + 3
        /// = 5.
        /// </summary>
        [Fact]
        public void RefreshCargo_JoinsNamesAndSumsTotals()
        {
            var order = new Order { OrderCargoList = new List<OrderCargo> {
                new OrderCargo { Name = "A", Piece = 2, Weight = 1.5m },
                new OrderCargo { Name = "B", Piece = 3 } } };
            order.RefreshCargo();
            Assert.Equal("A/B", order.CargoName);
            Assert.Equal(5, order.CargoPiece);
            Assert.Equal("A\r\nB", order.GridCargoName);
        }

        /// <summary>
        /// The first cargo line's piece and weight prices each get their own row, with two decimals
        /// or with trailing zeros stripped.
        /// </summary>
        [Fact]
        public void GridCargoPrice_PutsEachPriceOfTheFirstLineOnItsOwnRow()
        {
            var order = new Order { OrderCargoList = new List<OrderCargo> {
                new OrderCargo { PriceForPiece = 2, PriceForWeight = 3.5m } } };
            Assert.Equal("2.00\r\n3.50", order.GridCargoPrice);
            Assert.Equal("2\r\n3.5", order.EliminateZeroGridCargoPrice);
        }

        [Fact]
        public void ReceiptString_CombinesOrderAndFactoryReceipts()
        {
            Assert.Equal("托运单;厂单第2联", new Order { IsReceiptOrder = true, IsReceiptFactory = true, ReceiptFactoryIndex = 2 }.ReceiptString);
            Assert.Equal("托运单", new Order { IsReceiptOrder = true }.ReceiptString);
        }

        /// <summary>
        /// The route with Sequence 0 takes the direct-delivery task, delivery fee 7. The route to
        /// branch B counts the one task whose NextBranchID is B, with 4 pieces.
        /// </summary>
        [Fact]
        public void RouteCalc_SplitsDirectAndBranchTasks()
        {
            var tasks = new List<Task> {
                new Task { IsDirectDelivery = true, DeliveryFee = 7, Order = new Order { CargoPiece = 1 } },
                new Task { NextBranchID = "B", DeliveryFee = 3, Order = new Order { CargoPiece = 4 } } };
            var direct = new Route { Sequence = 0 };
            var branch = new Route { Sequence = 1, BranchID = "B" };
            direct.Calc(tasks);
            branch.Calc(tasks);
            Assert.Equal(7, direct.DeliveryFee);
            Assert.Equal(4, branch.CargoPiece);
            Assert.Equal(1, branch.Count);
        }

        /// <summary>
        /// Direct delivery replaces the branch name in the description. The payable amount is
        /// landing plus outgoing fee, 20 + 8 = 28.
        /// </summary>
        [Fact]
        public void Task_NextBranchDescriptionAndPayableAmount()
        {
            var task = new Task { NextBranchID = "B", NextBranchName = "北站", LandingFee = 20, OutGoingFee = 8 };
            Assert.Equal("0 - 北站", task.NextBranchDescription);
            task.IsDirectDelivery = true;
            Assert.Equal("0 - 直送", task.NextBranchDescription);
            Assert.Equal(28, task.PayableAmount);
        }

        /// <summary>
        /// The first task's NextTaskID names the new task, and the new task points back through
        /// PrevTaskID. Its carriage fee is landing plus short fee, 20 + 10 = 30, and its sequence
        /// goes up by one.
        /// </summary>
        [Fact]
        public void CreateFrom_LinksTheNextLegBack()
        {
            var first = new Task { ID = "L1", NextBranchID = "B", Sequence = 1, LandingFee = 20, ShortFee = 10 };
            var next = Task.CreateFrom(first);
            Assert.Equal(first.NextTaskID, next.ID);
            Assert.Equal("L1", next.PrevTaskID);
            Assert.Equal(30, next.CarriageFee);
            Assert.Equal(2, next.Sequence);
        }

        /// <summary>
        /// While in stock, a time 3 days 4 hours 7 minutes after InDateTime is formatted with
        /// two-digit hours and minutes. Once delivered, the string is null.
        /// </summary>
        [Fact]
        public void CalcInTimeLength_OnlyWhileInStock()
        {
            var task = new Task { Status = "在库", InDateTime = new DateTime(2020, 1, 1) };
            task.CalcInTimeLength(new DateTime(2020, 1, 4, 4, 7, 0));
            Assert.Equal("3天04小时07分钟", task.InTimeLengthString);
            task.Status = "已送达";
            task.CalcInTimeLength(DateTime.Now);
            Assert.Null(task.InTimeLengthString);
        }
    }
}
