/*
 * Base for dialogs that add tasks to one of a trip's task lists. A subclass chooses the list, how
 * candidates are found and which service call does the replenishing. ShownInitialize must run
 * first to fill fSource; before that, Call sees no checked tasks and only warns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Utility;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 短途趟次补货对话框的公共部分：列出可补的任务，勾选后“补货”把它们交给服务（趟次副本清空各任务列表，
    /// 只带补的任务），成功后以 Notify（值为补货后的趟次：原趟次加上补的任务）交回并关闭。
    /// </summary>
    public abstract class LoadGoodsDialog : UserControlBase
    {
        protected readonly Trip fTrip;
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;
        private List<Task> fSource = new List<Task>();

        protected LoadGoodsDialog(Trip trip, params string[] columns)
        {
            fTrip = trip;
            Size = new System.Drawing.Size(900, 480);
            // The IsChecked column comes first, then the subclass's columns; the returned view is
            // the one whose edits are committed before reading the checks.
            gv_List = SelectDialog.AddGrid(this, gc_List, new[] { "IsChecked:选择" }.Concat(columns).ToArray());
            Buttons.Add(new FunctionButton { Caption = "补货", Authorization = false, Enabled = true });
        }

        /// <summary>可补的任务（已在本趟次的任务除外）。</summary>
        protected abstract List<Task> FindSource(PickUpAndDeliveryServiceClient service);

        /// <summary>本趟次中这一类任务的列表。</summary>
        protected abstract List<Task> TripList(Trip trip);

        /// <summary>把补的任务交给服务，返回服务的结果。</summary>
        protected abstract Trip Replenish(PickUpAndDeliveryServiceClient service, Trip trip);

        public override void ShownInitialize()
        {
            List<Task> list = null;
            Run("查询中...", () => { list = AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService, FindSource); });
            if (!AppProgram.IsFinished) return;
            // A null reply counts as no candidates, and tasks already in the trip's list are
            // dropped by ID; for example, candidates 1, 2, 3 against a trip holding 2 leave 1 and
            // 3.
            fSource = (list ?? new List<Task>()).Where(p => !TripList(fTrip).Exists(x => x.ID == p.ID)).ToList();
            // Checks start cleared whatever the service sent.
            fSource.ForEach(p => p.IsChecked = false);
            gc_List.DataSource = fSource;
        }

        protected override void Call(string caption)
        {
            if (!CaseWhen(caption, "补货")) return;
            // Commits a pending checkbox edit so the row just clicked counts in the filter below.
            gv_List.CloseEditor();
            gv_List.UpdateCurrentRow();
            List<Task> list = fSource.Where(p => p.IsChecked).ToList();
            if (list.Count == 0)
            {
                MessageBase.Current.Warn("请勾选要补货的任务！");
                return;
            }
            if (!MessageBase.Current.QuestionYesNo("确定要补货吗？")) return;
            Trip temp = fTrip.DeepClone();
            temp.ClearShotTripTask();
            TripList(temp).AddRange(list.DeepClone());
            Run("补货中...", () => { temp = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => Replenish(p, temp)); });
            if (!AppProgram.IsFinished) return;
            Trip result = fTrip.DeepClone();
            // Uses the service reply's list of this kind when it is non-empty; otherwise the
            // locally checked tasks are added as they are.
            List<Task> added = temp == null || TripList(temp) == null || TripList(temp).Count == 0 ? list : TripList(temp);
            added.ForEach(p => p.IsChecked = false);
            TripList(result).AddRange(added);
            OnNotify(new NotifyEventArgs(Code, result, NotifyType.Update));
            Close();
        }
    }
}
