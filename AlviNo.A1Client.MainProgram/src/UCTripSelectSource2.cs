/*
 * Extends the source picker so that confirming writes the ticked tasks straight into the caller's
 * trip task list. Before that, it sets the next route and the behalf flags on each task. The
 * six-argument Init must be used, because it stores the behalf settings and the route list that
 * Call reads. Call runs the base confirmation first. If that leaves CheckedList null (another
 * caption, or nothing ticked), nothing is changed and HasChanged stays false.
 */
using System.Collections.Generic;
using System.Linq;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 选择货源（直接写回）：勾选的任务直接加入本单任务列表。只有一个到达网点时设为其卸货网点；
    /// 卸货网点挂靠（外发模式下为外发代收付）时按本单代收付项目设置任务的挂靠项目，否则清空。
    /// 有任务加入时 HasChanged 为 true。
    /// </summary>
    public class UCTripSelectSource2 : UCTripSelectSource
    {
        /// <summary>
        /// May be null. Every behalf item flag then becomes false.
        /// </summary>
        private CurrentDefault<TripBehalfItems> fBehalfItems;
        private List<Route> fEditListRoute;

        /// <summary>异常修改模式（已发车的单据上修改配载）。</summary>
        public bool IsAbnormalMode { get; set; }

        /// <summary>外发模式：任务没有卸货网点。</summary>
        public bool IsOutGoingMode { get; set; }

        /// <summary>外发代收付：外发模式下任务按本单代收付项目挂靠。</summary>
        public bool IsOutGoingBehalf { get; set; }

        /// <summary>是否有任务加入。</summary>
        public bool HasChanged { get; private set; }

        public void Init(string branchID, CurrentDefault<TripBehalfItems> behalfItems, List<Route> editListRoute, List<Task> editList, List<Task> editListCancel)
        {
            Init(branchID, editList, editListCancel);
            fBehalfItems = behalfItems;
            fEditListRoute = editListRoute ?? new List<Route>();
        }

        public override void ShownInitialize()
        {
            if (IsAbnormalMode) Text += "（异常修改）";
            base.ShownInitialize();
        }

        protected override void Call(string caption)
        {
            base.Call(caption);
            if (CheckedList == null) return;
            foreach (Task item in CheckedList)
            {
                // Only when the trip has exactly two routes is the next route filled in
                // automatically. For example, with routes [A, B], a task that is not direct
                // delivery and has no next route gets B along with B's branch ID, name and
                // company. With three routes, NextRoute stays null.
                if (!IsOutGoingMode && item.IsDirectDelivery == false && item.NextRoute == null && fEditListRoute.Count == 2)
                {
                    item.NextRoute = fEditListRoute[1];
                    item.NextBranchID = item.NextRoute.BranchID;
                    item.NextBranchName = item.NextRoute.BranchName;
                    item.NextCompanyID = item.NextRoute.CompanyID;
                }
                // In outgoing mode, the dialog's IsOutGoingBehalf decides. Otherwise, the task's
                // next route must exist and be marked IsBehalf, and the task must not be direct
                // delivery.
                bool behalf = IsOutGoingMode ? IsOutGoingBehalf : (item.IsDirectDelivery == false && item.NextRoute != null && item.NextRoute.IsBehalf);
                TripBehalfItems items = fBehalfItems == null ? null : fBehalfItems.Value;
                item.IsBehalf = behalf;
                // Each item flag is true only when behalf is true and the trip setting for that
                // item is on. When behalf is false, all six flags are cleared, overwriting earlier
                // values.
                item.IsBehalfItemCODAmount = behalf && items != null && items.CODAmount;
                item.IsBehalfItemArriveFee = behalf && items != null && items.ArriveFee;
                item.IsBehalfItemLandingFee = behalf && items != null && items.LandingFee;
                item.IsBehalfItemTransferFee = behalf && items != null && items.TransferFee;
                item.IsBehalfItemShortFee = behalf && items != null && items.ShortFee;
                item.IsBehalfItemDeliveryFee = behalf && items != null && items.DeliveryFee;
            }
            // The tasks are appended only after their flags are set. fEditList is the caller's
            // list when one was passed.
            fEditList.AddRange(CheckedList);
            // The base Call sets CheckedList only when at least one task is ticked, so reaching
            // this line always makes HasChanged true.
            HasChanged = CheckedList.Count > 0;
        }
    }
}
