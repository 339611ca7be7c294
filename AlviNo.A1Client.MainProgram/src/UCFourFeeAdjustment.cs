/*
 * Lists transport tasks for adjusting or confirming their arrival fees, and shows the
 * fee-modification records of the focused task in a second grid. GetTask loads tasks through
 * PickUpAndDeliveryService into list_Task. Call dispatches toolbar and popup-menu captions to
 * adjust, cancel, confirm, view or refresh, using FinanceService for fee and journal data. Both
 * grids are bound to the two list fields, and UpdateDataSource pushes list changes to the screen
 * by rebinding the grids, rewriting the group captions and recomputing button states. Modification
 * dialogs report back through uc_Notify, which patches the lists in place instead of querying
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.Data;
using AlviNo.A1Common.Data;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCFourFeeAdjustment : AlviNo.A1Client.Forms.UserControlBase
    {
        /// <summary>
        /// Backs gc_Task; the focused data-source row index from gv_Task is used directly as an
        /// index into this list, so it must stay the grid's DataSource whenever it is replaced.
        /// </summary>
        private List<Task> list_Task = new List<Task>();

        /// <summary>
        /// Modification records of one task, loaded by GetTaskFeeModify for the focused row;
        /// GetTask and the confirm action reset it to an empty list.
        /// </summary>
        private List<TaskFeeModify> list_TaskFeeModify = new List<TaskFeeModify>();

        public UCFourFeeAdjustment()
        {
            this.InitializeComponent();
        }

        public override void LoadInitialize()
        {
            // Captures the designer caption of lcg_List before UpdateDataSource overwrites that
            // text with the row count.
            this.GroupCaptionFormat = this.lcg_List.Text;
            this.glu_vehicle.LoadInitialize();
        }

        public override void ShownInitialize()
        {
            this.glu_vehicle.ShownInitialize();

            // Default creation-date window of the last 29 days up to now; GetTask applies it only
            // when a vehicle is chosen.
            this.die_AddDateTime.StartDate = DateTime.Now.AddDays(-29);
            this.die_AddDateTime.EndDate = DateTime.Now;
            this.GetTask();
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            this.GetTask();
        }

        protected override void Call(string caption)
        {
            // CaseWhen matches the caption of the pressed button or menu item, so these literals
            // must equal the captions used by the buttons and popup menu.
            if (base.CaseWhen(caption, "调账/同意"))
            {
                int focusedDataSourceRowIndex = this.gv_Task.GetFocusedDataSourceRowIndex();
                if (focusedDataSourceRowIndex < 0)
                {
                    MessageBase.Current.Warn("请先选择要调账的任务！");
                }
                else
                {
                    Task task = this.list_Task[focusedDataSourceRowIndex];
                    // A task with any settled journal entry is refused before any dialog opens.
                    if (this.IsWriteOffs(task))
                    {
                        MessageBase.Current.Warn("费用已经核销，不能进行调账！");
                    }
                    else
                    {
                        // A task already 调整中 reopens its pending modification: the records are
                        // reloaded for the focused row and the first one still 调整中 is handed to
                        // the dialog in open mode. Other tasks start a new modification from the
                        // task alone.
                        if (task.FeeConfirmStatus.Equals("调整中"))
                        {
                            this.GetTaskFeeModify();
                            TaskFeeModify taskFeeModify = Enumerable.FirstOrDefault<TaskFeeModify>(this.list_TaskFeeModify, 
                                (TaskFeeModify x) => x.Status.Equals("调整中"));
                            taskFeeModify.CurrentTask = task;
                            UCAdjustmentForFourFee uc = new UCAdjustmentForFourFee(taskFeeModify);
                            uc.FunctionID = base.FunctionID;

                            uc.IsOpenMode = true;

                            uc.Text = this.Text + "-" + caption;
                            // The dialog reports its result through uc_Notify, which patches
                            // list_Task and list_TaskFeeModify without a new query.
                            uc.Notify += new NotifyEventHandler(this.uc_Notify);
                            FormDialog formDialog = FormDialog.Create(uc);
                            formDialog.ShowDialog(this);
                        }
                        else
                        {
                            UCAdjustmentForFourFee uc = new UCAdjustmentForFourFee(task);
                            uc.FunctionID = base.FunctionID;
                            uc.Text = this.Text + "-" + caption;
                            uc.Notify += new NotifyEventHandler(this.uc_Notify);
                            FormDialog formDialog = FormDialog.Create(uc);
                            formDialog.ShowDialog(this);
                        }
                    }
                }
            }
            else if (base.CaseWhen(caption, "取消调整"))
            {
                // Commits any pending cell edit before the focused row is read.
                this.gv_Task.CloseEditor();
                int focusedDataSourceRowIndex = this.gv_Task.GetFocusedDataSourceRowIndex();
                if (focusedDataSourceRowIndex < 0)
                {
                    MessageBase.Current.Warn("请先选择要调账的任务！");
                }
                else
                {
                    Task task = this.list_Task[focusedDataSourceRowIndex];
                    if (!task.FeeConfirmStatus.Equals("调整中"))
                    {
                        MessageBase.Current.Warn("费用状态为：【调整中】，才能操作【取消调整】！");
                    }
                    else
                    {
                        this.GetTaskFeeModify();
                        TaskFeeModify taskFeeModify = Enumerable.FirstOrDefault<TaskFeeModify>(this.list_TaskFeeModify, (TaskFeeModify x) => x.Status.Equals("调整中"));
                        taskFeeModify.CurrentTask = task;
                        // Only the branch that sent the modification may cancel it; the current
                        // online branch ID must equal SendBranchID.
                        if (!taskFeeModify.SendBranchID.Equals(AppOnline.Current.OnlineBranch.Value.ID))
                        {
                            MessageBase.Current.Warn("该任务只有【" + taskFeeModify.SendBranchName + "】，才能操作【取消调整】！");
                        }
                        else if (MessageBase.Current.QuestionYesNo("确定要取消运单：[" + task.OrderID + "]承运费的调整吗？"))
                        {
                            // The service returns the updated modification together with its
                            // CurrentTask, and both replace their local copies.
                            base.Run("取消中...", delegate
                            {
                                taskFeeModify = AppService.Invoke<FinanceServiceClient, TaskFeeModify>(AppService.FinanceService, (FinanceServiceClient p) => p.CancelTaskFeeModify(taskFeeModify));
                            });
                            // AppProgram.IsFinished is read after each Run as the success flag of
                            // the call inside it.
                            if (AppProgram.IsFinished)
                            {
                                int taskIndex = this.list_Task.FindIndex((Task p) => p.ID == taskFeeModify.CurrentTask.ID);
                                if (taskIndex == -1)
                                {
                                    // If the task is no longer listed, nothing is refreshed and no
                                    // success message appears.
                                    return;
                                }
                                this.list_Task[taskIndex] = taskFeeModify.CurrentTask;
                                int modifyIndex = this.list_TaskFeeModify.FindIndex((TaskFeeModify p) => p.ID == taskFeeModify.ID);
                                if (modifyIndex == -1)
                                {
                                    return;
                                }
                                this.list_TaskFeeModify[modifyIndex] = taskFeeModify;
                                this.UpdateDataSource();
                                MessageBase.Current.Info("成功取消！");
                            }
                            else
                            {
                                AppMessage.Error("取消失败！");
                            }
                        }
                    }
                }
            }
            else if (base.CaseWhen(caption, "到货四费确认"))
            {
                // Commits the check-box edit so IsChecked is current before the checked rows are
                // read.
                this.gv_Task.CloseEditor();
                if (!this.list_Task.Exists((Task x) => x.IsChecked))
                {
                    MessageBase.Current.Info("请勾选要确认的数据！");
                }
                else if (this.list_Task.Exists((Task x) => x.IsChecked && !x.FeeConfirmStatus.Equals("调整中")))
                {
                    MessageBase.Current.Info("【调整中】费用状态的任务才能进行确认，请检查！");
                }
                else if (MessageBase.Current.QuestionYesNo("确定要确认四费吗？"))
                {
                    // The checked tasks are sent as a deep copy, so the objects bound to the grid
                    // are not the ones passed to the service.
                    List<Task> list_select = ModelBase<List<Task>>.DeepClone(this.list_Task.FindAll((Task x) => x.IsChecked));
                    base.Run("确认中...", delegate
                    {
                        list_select = AppService.Invoke<FinanceServiceClient, List<Task>>(AppService.FinanceService, (FinanceServiceClient p) => p.ArrivalPartyTaskFourFeeConfirm(list_select));
                    });
                    if (AppProgram.IsFinished)
                    {
                        // On success the confirmed rows are dropped locally instead of reloading,
                        // and the modification grid is cleared.
                        this.list_Task.RemoveAll((Task x) => x.IsChecked);
                        this.list_TaskFeeModify = new List<TaskFeeModify>();
                        this.UpdateDataSource();
                        MessageBase.Current.Info("到货四费确认成功！");
                        return;
                    }
                    AppMessage.Error("确认失败！");
                }
            }
            else if (base.CaseWhen(caption, "查看调账数据"))
            {
                this.GetTaskFeeModify();
            }
            else if (base.CaseWhen(caption, "刷新"))
            {
                this.GetTask();
            }
            else if (caption == "复制单元格值")
            {
                // Copies the focused cell of the task grid as text.
                Clipboard.SetData(DataFormats.Text, this.gv_Task.FocusedValue);
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Decides whether a task's fees are already settled by reading its journal entries from
        /// FinanceService.
        /// </summary>
        private bool IsWriteOffs(Task task)
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFJournalAccount.OrderTaskID, task.ID);
            List<JournalAccount> list_journalAccout = new List<JournalAccount>();
            // If the query does not complete, the list stays empty and the method returns false.
            base.Run("确认中...", delegate
            {
                List<JournalAccount> journalAccounts = AppService.Invoke<FinanceServiceClient, List<JournalAccount>>(AppService.FinanceService, (FinanceServiceClient p) => p.JournalAccountFindBy(wb.Value));
                list_journalAccout = Enumerable.ToList<JournalAccount>(Enumerable.OrderByDescending<JournalAccount, string>(journalAccounts, (JournalAccount x) => x.SeriaNumber));
            });
            // A task counts as settled when any entry has one of the four listed JourType codes
            // and a status of 已核销, 部分核销, 已合并, 已轧差 or 已代收付.
            return list_journalAccout.FindAll((JournalAccount x) => (x.JourType.Equals("AOZZF") || x.JourType.Equals("AOSHF") || x.JourType.Equals("AODBF") || x.JourType.Equals("AOLDF")) && 
                (x.Status.Equals("已核销") || x.Status.Equals("部分核销") || x.Status.Equals("已合并") || x.Status.Equals("已轧差") || x.Status.Equals("已代收付"))).Count > 0;
        }

        /// <summary>
        /// Replaces list_TaskFeeModify with the modification records of the focused task and
        /// refreshes both grids; Call also uses it before reading a pending modification.
        /// </summary>
        private void GetTaskFeeModify()
        {
            int focusedDataSourceRowIndex = this.gv_Task.GetFocusedDataSourceRowIndex();
            if (focusedDataSourceRowIndex < 0)
            {
                MessageBase.Current.Warn("请先选择要查看的任务！");
            }
            else
            {
                Task task = this.list_Task[focusedDataSourceRowIndex];
                WhereBuilder wb = new WhereBuilder();
                wb.Append(DFTaskFeeModify.TaskID, task.ID);
                base.Run("加载中...", delegate
                {
                    this.list_TaskFeeModify = AppService.Invoke<FinanceServiceClient, List<TaskFeeModify>>(AppService.FinanceService, (FinanceServiceClient p) => p.QueryTaskFeeModify(wb.Value));
                });
                if (AppProgram.IsFinished)
                {
                    this.UpdateDataSource();
                    return;
                }
                AppMessage.Error("查询失败！");
            }
        }

        private void uc_Notify(object sender, NotifyEventArgs e)
        {
            // Notifications carrying this control's own Code are ignored, so only those raised by
            // other controls such as the adjustment dialog are handled.
            if (e.Code != base.Code)
            {
                // Add: the returned CurrentTask replaces the matching row and the new record is
                // appended; if the task is not listed, nothing changes.
                if (e.NotifyType == NotifyType.Add)
                {
                    TaskFeeModify taskFeeModify = e.Value as TaskFeeModify;
                    int taskIndex = this.list_Task.FindIndex((Task p) => p.ID == taskFeeModify.CurrentTask.ID);
                    if (taskIndex == -1)
                    {
                        return;
                    }
                    this.list_Task[taskIndex] = taskFeeModify.CurrentTask;
                    this.list_TaskFeeModify.Add(taskFeeModify);
                    this.UpdateDataSource();
                }
                // Delete: every task row with the same ID as the record's task is removed, while
                // list_TaskFeeModify is left as it is.
                if (e.NotifyType == NotifyType.Delete)
                {
                    TaskFeeModify taskFeeModify = e.Value as TaskFeeModify;
                    this.list_Task.RemoveAll((Task p) => p.ID == taskFeeModify.CurrentTask.ID);
                    this.UpdateDataSource();
                }
                // Update: both the task row and the matching modification record are replaced; if
                // either is missing the method returns before refreshing.
                if (e.NotifyType == NotifyType.Update)
                {
                    TaskFeeModify taskFeeModify = e.Value as TaskFeeModify;
                    int taskIndex = this.list_Task.FindIndex((Task p) => p.ID == taskFeeModify.CurrentTask.ID);
                    if (taskIndex == -1)
                    {
                        return;
                    }
                    this.list_Task[taskIndex] = taskFeeModify.CurrentTask;
                    int modifyIndex = this.list_TaskFeeModify.FindIndex((TaskFeeModify p) => p.ID == taskFeeModify.ID);
                    if (modifyIndex == -1)
                    {
                        return;
                    }
                    this.list_TaskFeeModify[modifyIndex] = taskFeeModify;
                    this.UpdateDataSource();
                }
            }
        }

        /// <summary>
        /// Rebinds both grids to the current lists, so it must run after any list is replaced, not
        /// only after items change.
        /// </summary>
        private void UpdateDataSource()
        {
            this.gc_Task.DataSource = this.list_Task;
            // Indicator width grows with the digits of the row count: 250 rows gives 3 digits,
            // 3*10+15 = 45 pixels; an empty list gives 25.
            this.gv_Task.IndicatorWidth = this.list_Task.Count.ToString().Length * 10 + 15;
            this.gv_Task.RefreshData();
            this.lcg_List.Text = string.Format("数据列表共：{0}条", this.list_Task.Count);
            this.gc_TaskFeeModify.DataSource = this.list_TaskFeeModify;
            this.gv_TaskFeeModify.RefreshData();
            // The caption shows the order ID of the first modification record, or a single space
            // when there are none.
            TaskFeeModify taskFeeModify = Enumerable.FirstOrDefault<TaskFeeModify>(this.list_TaskFeeModify);
            string orderID = " ";
            if (taskFeeModify != null)
            {
                orderID = taskFeeModify.OrderID;
            }
            this.lcg_taskFeeModify.Text = string.Format("运单:{0}--调账数据共：{1}条", orderID, this.list_TaskFeeModify.Count);
            this.UpdateButtonEnabled();
        }

        /// <summary>
        /// Builds the task query from the fixed rules and the search fields, replaces list_Task
        /// with the result and returns it.
        /// </summary>
        private List<Task> GetTask()
        {
            // With the status filter at 正常 at least one of trip, order or vehicle is required;
            // with 调整中 the query may run with no other field.
            if (string.IsNullOrEmpty(this.txt_TripID.Text.Trim()) && string.IsNullOrEmpty(this.txt_orderID.Text.Trim()) && string.IsNullOrEmpty(this.glu_vehicle.Text.Trim()) && this.rg_FeeConfirmStatus.EditValue.Equals("正常"))
            {
                MessageBase.Current.Warn("请输入【运单号】或者【趟次号】或者【车辆】的至少一种条件，进行查询！");
                return this.list_Task;
            }
            WhereBuilder whereBuilder = new WhereBuilder();
            // Tasks whose BranchID or NextBranchID is the employee's branch, i.e. departing from
            // or arriving at it.
            DBWhereGroup dbwhereGroup = new DBWhereGroup();
            dbwhereGroup.Append(DBWhereSingle.Create(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID));
            dbwhereGroup.Append(DBWhereSingle.CreateOr(DFTask.NextBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID));
            whereBuilder.Append(dbwhereGroup);
            // Only tasks in 在途 or 结束 status and of the 长途, 集货 or 转货 trip categories are listed.
            DBWhereList statusList = DBWhereList.Create(DFTask.Status, true);
            statusList.Items.Add("在途");
            statusList.Items.Add("结束");
            whereBuilder.Append(statusList);
            DBWhereList categoryList = DBWhereList.Create(DFTask.TripCategory, true);
            categoryList.Items.Add("长途");
            categoryList.Items.Add("集货");
            categoryList.Items.Add("转货");
            whereBuilder.Append(categoryList);
            whereBuilder.Append(DFTask.FeeConfirmStatus, this.rg_FeeConfirmStatus);
            if (!string.IsNullOrEmpty(this.txt_TripID.Text.Trim()))
            {
                whereBuilder.Append(DFTask.TripID, this.txt_TripID);
            }
            if (!string.IsNullOrEmpty(this.txt_orderID.Text.Trim()))
            {
                whereBuilder.Append(DFTask.OrderID, this.txt_orderID);
            }
            if (!string.IsNullOrEmpty(this.glu_vehicle.Text.Trim()))
            {
                // The date range is added only together with the vehicle filter, limiting a
                // vehicle search to the chosen window.
                whereBuilder.Append(DFTask.TripVehicleID, this.glu_vehicle);
                whereBuilder.Append(DFTask.AddDateTime, this.die_AddDateTime);
            }
            base.Run("查询中...", delegate
            {
                this.list_Task = AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService, (PickUpAndDeliveryServiceClient p) => p.PickUpAndDeliveryOrderTaskFindBy(whereBuilder.Value));
            });
            if (AppProgram.IsFinished)
            {
                // A new task list makes any shown modification records stale, so they are cleared.
                this.list_TaskFeeModify = new List<TaskFeeModify>();
                this.UpdateDataSource();
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
            return this.list_Task;
        }

        private void gv_Task_RowClick(object sender, RowClickEventArgs e)
        {
            // A left double-click on a data row (negative handles are group or special rows) loads
            // that task's modification records through the 查看调账数据 button.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                this.Trigger(base.Buttons.FindButton("查看调账数据"));
            }
        }

        private void gv_Task_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.popupMenu1.ShowPopup(this.barManager1, Cursor.Position);
            }
        }

        /// <summary>
        /// Popup-menu items reuse Call, so their captions must match the CaseWhen literals.
        /// </summary>
        private void btn_call_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Call(e.Item.Caption);
        }

        /// <summary>
        /// The confirm button follows the status filter, so it is recomputed as soon as the
        /// selection changes, before any query.
        /// </summary>
        private void rg_FeeConfirmStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateButtonEnabled();
        }

        private void UpdateButtonEnabled()
        {
            // 调账/同意 stays enabled in both statuses; only the confirm button and its menu item
            // depend on the filter.
            FunctionButton functionButton = base.Buttons.FindButton("调账/同意");
            FunctionButton functionButton2 = base.Buttons.FindButton("到货四费确认");
            string text;
            // Status values other than 调整中 and 正常 leave every enabled state as it was.
            if ((text = this.rg_FeeConfirmStatus.EditValue.ToString()) != null)
            {
                switch (text)
                {
                    case "调整中":
                        // 到货四费确认 takes only 调整中 tasks, so it is enabled here.
                        functionButton.Enabled = true;
                        this.btn_menuModify.Enabled = true;
                        this.btn_menuConfirm.Enabled = true;
                        functionButton2.Enabled = true;
                        break;
                    case "正常":
                        functionButton.Enabled = true;
                        this.btn_menuModify.Enabled = true;
                        this.btn_menuConfirm.Enabled = false;
                        functionButton2.Enabled = false;
                        break;
                }
            }
            // RefreshButtonEnabled runs after the flags are set so the toolbar shows the new
            // states.
            base.RefreshButtonEnabled();
        }

        private void checkControl1_CheckClickAfter(object sender, EventArgs e)
        {
            // Rebinds and refreshes the grids after the check control changes row check marks.
            this.UpdateDataSource();
        }

        private void txt_orderID_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the order ID box searches only when the box holds text other than
            // spaces.
            if (!string.IsNullOrEmpty(this.txt_orderID.Text.Trim()))
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.GetTask();
                }
            }
        }
    }
}
