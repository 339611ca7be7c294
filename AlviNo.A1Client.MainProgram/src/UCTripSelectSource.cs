/*
 * Queries the transport service for the loading branch's tasks with status 在库 and removes those
 * already on the trip. The user ticks rows in the grid and confirms. Init must run before the
 * dialog is shown, because ShownInitialize, LoadSource and Call read fBranchID and the two edit
 * lists it stores. When the caller passes non-null lists, these are the caller's own list objects,
 * so removals made on confirm are seen by the caller.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 选择货源：列出网点内【在库】且尚未配载到本单的任务（本单先前移除的任务以原对象列出），
    /// 勾选后确定，CheckedList 为勾选的任务；直接关闭时为 null。
    /// </summary>
    public class UCTripSelectSource : UserControlBase
    {
        protected readonly GridControl gc_List = new GridControl();
        protected readonly GridView gv_List;
        protected string fBranchID;
        /// <summary>
        /// Tasks already on the trip. Any task whose ID matches one here is left out of the grid.
        /// </summary>
        protected List<Task> fEditList;
        /// <summary>
        /// Tasks previously removed from the trip. A matching ID makes the grid show this stored
        /// object instead of the one the service returned.
        /// </summary>
        protected List<Task> fEditListCancel;
        /// <summary>
        /// The rows bound to the grid. Call reads the IsChecked flags from these same objects.
        /// </summary>
        protected List<Task> fSource = new List<Task>();

        public UCTripSelectSource()
        {
            Size = new System.Drawing.Size(900, 480);
            gv_List = SelectDialog.AddGrid(this, gc_List, "IsChecked:选择", "OrderID:运单号", "Order.SenderName:发货方",
                "Order.ReceiverName:收货方", "Order.ReceiverAddress:收货方地址", "Order.CargoName:品名",
                "Order.NullableCargoPiece:件数", "Order.NullableCargoWeight:重量(T)", "Order.NullableCargoVolume:体积(m3)");
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
        }

        /// <summary>branchID 为装货网点；editList 为本单已配载的任务，editListCancel 为本单已移除的任务。</summary>
        public void Init(string branchID, List<Task> editList, List<Task> editListCancel)
        {
            fBranchID = branchID;
            // A null argument becomes an empty list, so Exists and Find in LoadSource never run on
            // null.
            fEditList = editList ?? new List<Task>();
            fEditListCancel = editListCancel ?? new List<Task>();
        }

        /// <summary>勾选的任务。</summary>
        public List<Task> CheckedList { get; protected set; }

        public override void ShownInitialize()
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DBWhereSingle.Create(DFTask.BranchID, fBranchID));
            wb.Append(DBWhereSingle.Create(DFTask.Status, "在库"));
            List<Task> list = null;
            Run("查询中...", () =>
            {
                list = AppService.Invoke<TransportServiceClient, List<Task>>(AppService.TransportService, p => p.TaskFindBy(wb.Value));
            });
            // If the query does not finish, the grid and fSource keep their previous contents.
            if (!AppProgram.IsFinished) return;
            // A null result from the service is treated as an empty list.
            fSource = LoadSource(list ?? new List<Task>());
            gc_List.DataSource = fSource;
        }

        /// <summary>去掉已配载的任务；本单先前移除的任务换回原对象。</summary>
        protected List<Task> LoadSource(List<Task> list)
        {
            List<Task> source = new List<Task>();
            foreach (Task item in list)
            {
                // Tasks are matched by ID rather than by reference, because the service returns
                // new objects.
                if (fEditList.Exists(p => p.ID == item.ID)) continue;
                Task cancel = fEditListCancel.Find(p => p.ID == item.ID);
                // For example, if the service returns a task with ID X and fEditListCancel holds
                // an object with ID X, that stored object is listed. Any changes already made to
                // it are kept, and Call can later take that same instance off the cancelled list.
                Task task = cancel ?? item;
                // Resets the tick so a reused cancelled task does not appear already ticked.
                task.IsChecked = false;
                source.Add(task);
            }
            return source;
        }

        protected override void Call(string caption)
        {
            if (caption != "确定") return;
            gv_List.CloseEditor();
            // Commits a pending checkbox edit to the row object before IsChecked is read. Without
            // this, the last click could be missed.
            gv_List.UpdateCurrentRow();
            List<Task> list = fSource.Where(p => p.IsChecked).ToList();
            // Nothing ticked: the dialog warns, stays open and leaves CheckedList null.
            if (list.Count == 0)
            {
                MessageBase.Current.Warn("请勾选货源！");
                return;
            }
            foreach (Task item in list)
            {
                item.IsChecked = false;
                // A task brought back onto the trip no longer counts as removed.
                fEditListCancel.Remove(item);
            }
            CheckedList = list;
            Close();
        }
    }
}
