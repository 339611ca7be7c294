/*
 * Loads trip tasks for the logged-in employee's branch and moves them between unselected and
 * selected lists as waybill numbers are typed. There are four task types, keyed by the strings 接货,
 * 送货, 转货 and 集货. Each Get method fetches through the pick-up and delivery service inside Run. It
 * then drops tasks already present in the matching selected list and binds what is left to the
 * shared gc_UnSelectTasks grid. rg_taskType's value decides which list, grid view and tab are
 * live, and the KeyUp handler reads that same value to pick which pair of lists to move tasks
 * between.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using DevExpress.XtraLayout;
using System.Linq;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.MainProgram.Report;
using DevExpress.XtraPrinting;
using System.IO;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Preview;
using System.ServiceModel;
using Newtonsoft.Json.Schema;
using MainService = AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPickUpAndDeliveryServiceNew : UserControlBase
    {
        /// <summary>
        /// Fetches tasks whose collect branch is the employee's branch and whose status is 在库, and
        /// tags each one with TripCategory 集货. It then drops every task whose ID is already in
        /// list_hasSelectCollectTask, so the unselected grid never shows a task that is already
        /// selected. The field list_collectTask is returned in both branches; on the error branch
        /// it is neither filtered nor bound to the grid.
        /// </summary>
        private List<Task> GetCollectTask()
        {
            //查询集货任务单（条件为：本部门站内在库的所有任务）
            WhereBuilder wb = new WhereBuilder();
            // The branch comes from the logged-in employee, so the query is scoped to that branch
            // without any user input.
            wb.Append(DBWhereSingle.Create(DFTask.CollectBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID));
            wb.Append(DBWhereSingle.Create(DFTask.Status, "在库"));

            this.Run("查询中...", () =>
            {
                list_collectTask = AppService.Invoke(AppService.PickUpAndDeliveryService, (MainService.PickUpAndDeliveryServiceClient p) =>
                {
                    return p.PickUpAndDeliveryOrderTaskFindBy(wb.Value);
                });
            });
            // The fetched list is used only when AppProgram.IsFinished is set after Run returns;
            // otherwise an error is shown and the grid keeps its previous data source.
            if (AppProgram.IsFinished)
            {
                list_collectTask.ForEach(model =>
                {
                    model.TripCategory = "集货";
                    // IsChecked acts as a marker here: a fetched task whose ID is already in the
                    // selected list gets flagged, and the RemoveAll below discards every flagged
                    // task.
                    if (list_hasSelectCollectTask.Exists(x => x.ID.Equals(model.ID)))
                    {
                        model.DriverFee = list_hasSelectCollectTask.FirstOrDefault(x => x.ID.Equals(model.ID)).DriverFee;
                        model.IsChecked = true;
                    }
                });
                list_collectTask.RemoveAll(x => x.IsChecked);

                gc_UnSelectTasks.DataSource = list_collectTask;
                // The row indicator width grows with the digit count of the row total: 150 rows
                // gives 3 * 10 + 25 = 55 pixels, and an empty list gives 1 * 10 + 25 = 35.
                gv_UnSelectOrderTask.IndicatorWidth = list_collectTask.Count.ToString().Length * 10 + 25;
                // List<T> raises no change notifications, so RefreshData is what makes the grid
                // show the new contents.
                gc_UnSelectTasks.MainView.RefreshData();
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
            return list_collectTask;
        }
        /// <summary>
        /// 查询派货列表
        /// </summary>
        /// <returns></returns>
        private List<Task> GetDeliverTask()
        { 
            // Delivery tasks are fetched by branch ID alone; no WhereBuilder conditions are built
            // on the client side.
            this.Run("查询中...", () =>
            {
                list_deliverTask = AppService.Invoke(AppService.PickUpAndDeliveryService, (MainService.PickUpAndDeliveryServiceClient p) =>
                {
                    return p.PickUpAndDeliveryOrderDeliveryTask(AppOnline.Current.OnlineEmployee.Value.BranchID);  //查询派货列表
                });
            });
            if (AppProgram.IsFinished)
            {
                list_deliverTask.ForEach(model =>
                {
                    // A fetched delivery task counts as taken if its ID is in either the delivery
                    // selection or the 转货 selection, so a task already chosen under 转货 also
                    // disappears from this list.
                    if (list_hasSelectDeliverTask.Exists(x => x.ID.Equals(model.ID)) || list_hasSelectBranchToBranchTask.Exists(x => x.ID.Equals(model.ID)))
                    {
                        // The delivery selection's fee wins. The 转货 selection is read only when
                        // the task is absent from the delivery selection, and the Exists check
                        // above guarantees the task is found there.
                        model.DriverFee = list_hasSelectDeliverTask.FirstOrDefault(x => x.ID.Equals(model.ID)) == null ? list_hasSelectBranchToBranchTask.FirstOrDefault(x => x.ID.Equals(model.ID)).DriverFee : list_hasSelectDeliverTask.FirstOrDefault(x => x.ID.Equals(model.ID)).DriverFee;
                        model.IsChecked = true;
                    }
                });
                list_deliverTask.RemoveAll(x => x.IsChecked);
                //刷新未选择的表格
                gc_UnSelectTasks.DataSource = list_deliverTask;
                // Same width formula as the collect list; for example, 9 rows gives 1 * 10 + 25 =
                // 35.
                gv_UnSelectOrderTask.IndicatorWidth = list_deliverTask.Count.ToString().Length * 10 + 25;
                gc_UnSelectTasks.MainView.RefreshData();

            }
            else
            {
                AppMessage.Error("操作失败！");
            }
            return list_deliverTask;
        }
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <returns></returns>
        private List<Task> GetPickUpTask()
        {
            //查询当前登录人网点下预定任务数据
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DBWhereSingle.Create(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID));
            wb.Append(DBWhereSingle.Create(DFTask.Status, "未配载"));
            wb.Append(DBWhereSingle.Create(DFTask.Category, "预订运单"));

            this.Run("查询中...", () =>
            {
                list_pickupTask = AppService.Invoke(AppService.PickUpAndDeliveryService, (MainService.PickUpAndDeliveryServiceClient p) =>
                {
                    return p.PickUpAndDeliveryPreOrderTaskFindBy(wb.Value);
                });
            });
            // Same flow as GetCollectTask, minus the TripCategory tagging.
            if (AppProgram.IsFinished)
            {
                list_pickupTask.ForEach(model =>
                {
                    if (list_hasSelectPickupTask.Exists(x => x.ID.Equals(model.ID)))
                    {
                        model.DriverFee = list_hasSelectPickupTask.FirstOrDefault(x => x.ID.Equals(model.ID)).DriverFee;
                        model.IsChecked = true;
                    }
                });
                //删除选择的预订运单
                list_pickupTask.RemoveAll(x => x.IsChecked);
                gc_UnSelectTasks.DataSource = list_pickupTask;
                // Unlike the other two Get methods, this one sizes the indicator on
                // gv_UnSelectPreOrderTasks, which is the view rg_taskType installs for 接货. The
                // width of gv_UnSelectOrderTask is left untouched.
                gv_UnSelectPreOrderTasks.IndicatorWidth = list_pickupTask.Count.ToString().Length * 10 + 25;
                gc_UnSelectTasks.MainView.RefreshData();
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
            return list_pickupTask;
        }
        /// <summary>
        /// 切换任务类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rg_taskType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reconfigures the shared unselected grid and the side controls for the chosen type.
            // The KeyUp handler later reads the same EditValue, so both methods must use identical
            // type strings. A value that matches no case changes nothing, but the current view is
            // still refreshed.
            string ss = rg_taskType.EditValue.ToString();//获取当前类型
            switch (ss)
            {
                case "接货":
                    // Only this case swaps in the pre-order view and rebinds the bottom pick-up
                    // grid; the other cases switch the tab and leave their bottom grids bound as
                    // they were.
                    gc_UnSelectTasks.MainView = gv_UnSelectPreOrderTasks;
                    gc_UnSelectTasks.DataSource = this.list_pickupTask;//顶部表格
                    gc_selectPickUpTask.DataSource = this.list_hasSelectPickupTask;//底部表格
                    this.tabPage_SelectTask.SelectedTabPage = this.tab_pickUpTask;//选择和未选择界面
                    this.ce_IsBehalf.Enabled = false;
                    this.glu_EndBranchID.Enabled = false;
                    // Clearing the end branch here means a later switch to 转货 starts with no
                    // branch. Adding a 转货 task then stops at the 请选择目的网点 prompt until a branch is
                    // picked.
                    this.glu_EndBranchID.EditValue = null;
                    this.txt_TotalDriverFee.Properties.ReadOnly = true;
                    this.lcg_Select.Enabled = true;
                    this.lcg_UnSelect.Enabled = true;
                    break;
                case "送货":
                    this.glu_EndBranchID.Enabled = false;
                    this.glu_EndBranchID.EditValue = null;
                    this.txt_TotalDriverFee.Properties.ReadOnly = true;
                    gc_UnSelectTasks.MainView = gv_UnSelectOrderTask;
                    gc_UnSelectTasks.DataSource = this.list_deliverTask;
                    this.tabPage_SelectTask.SelectedTabPage = this.tab_deliverTask;
                    this.ce_IsBehalf.Enabled = false;
                    this.lcg_Select.Enabled = true;
                    this.lcg_UnSelect.Enabled = true;
                    break;
                // 转货 and 集货 are the only types that enable the end branch and the behalf checkbox
                // and let the total driver fee be edited by hand.
                case "转货":
                    this.glu_EndBranchID.Enabled = true;//目的网点
                    this.txt_TotalDriverFee.Properties.ReadOnly = false;
                    gc_UnSelectTasks.MainView = gv_UnSelectOrderTask;
                    gc_UnSelectTasks.DataSource = this.list_branchToBranchTask;
                    this.tabPage_SelectTask.SelectedTabPage = this.tab_branchToBranchTask;
                    this.ce_IsBehalf.Enabled = true;
                    this.lcg_Select.Enabled = true;
                    this.lcg_UnSelect.Enabled = true;
                    break;
                case "集货":
                    this.glu_EndBranchID.Enabled = true;//目的网点
                    this.txt_TotalDriverFee.Properties.ReadOnly = false;
                    gc_UnSelectTasks.MainView = gv_UnSelectOrderTask;
                    gc_UnSelectTasks.DataSource = this.list_collectTask;
                    this.tabPage_SelectTask.SelectedTabPage = this.tab_collectTask;
                    this.ce_IsBehalf.Enabled = true;
                    // 集货 alone disables the lcg_Select and lcg_UnSelect groups.
                    this.lcg_Select.Enabled = false;
                    this.lcg_UnSelect.Enabled = false;
                    break;
            }
            // Runs for every case, so whichever view was just made MainView picks up its new data
            // source.
            gc_UnSelectTasks.MainView.RefreshData();
        }
        /// <summary>
        /// 选中运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_BillID_KeyUp(object sender, KeyEventArgs e)
        {
            // Acts only on Enter, and the sender sets the direction. txt_inputBillID moves a
            // matching task from the type's unselected list into its selected list and records it
            // through the matching RecordUninstall method. txt_inputRemoveBillID moves a task back
            // after ClearTaskSetting. RefreshTripTasks runs after any Enter that reaches the end,
            // including lookups that found nothing. The early returns on a blocked status or a
            // missing end branch skip it.
            if ((e.KeyCode).Equals(Keys.Enter))
            {
                switch (this.rg_taskType.EditValue.ToString())
                {
                    case "接货": //添加
                        if ((sender as TextEdit).Equals(txt_inputBillID))
                        {
                            // Matches the whole waybill number against the trimmed, upper-cased
                            // input, and the first task in list order wins. The comparison is
                            // case-sensitive, so lower-case letters in OrderID never match.
                            var item = this.list_pickupTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputBillID.Text.Trim().ToUpper()));
                            if (item != null)
                            {
                                item.IsChecked = false;
                                // The task joins the selected list before it leaves the unselected
                                // one. The Record call gets a fresh one-item list rather than
                                // either field.
                                this.list_hasSelectPickupTask.Add(item);
                                List<Task> itemList = new List<Task>();
                                itemList.Add(item);
                                RecordUninstallPickUpTask(itemList);
                                this.list_pickupTask.Remove(item);
                                // Reassigning the same list and calling RefreshData is what makes
                                // the grid show the removal, since List<T> does not notify bound
                                // controls.
                                gc_UnSelectTasks.DataSource = this.list_pickupTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputBillID.ResetText();
                            }
                            else
                            {
                                MessageBase.Current.Info("没有找到对于的数据！");
                                txt_inputBillID.Focus();
                            }
                        }
                        else if ((sender as TextEdit).Equals(txt_inputRemoveBillID))
                        {
                            // Same match rule as the add lookup, but this search runs over the
                            // selected list.
                            var item = this.list_hasSelectPickupTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputRemoveBillID.Text.Trim().ToUpper()));
                            if (item != null)
                            {
                                // A task already in status 已转运单 stays selected, and the return
                                // also skips RefreshTripTasks.
                                if (item.Status.Equals("已转运单"))
                                {
                                    MessageBase.Current.Warn("选中的数据中有【已转运单】状态的任务，不能进行移除操作，请检查！");
                                    return;
                                }
                                // Pick-up, delivery and 转货 removals pass true to ClearTaskSetting;
                                // only the 集货 removal passes false.
                                ClearTaskSetting(item, true);
                                this.list_pickupTask.Add(item);
                                this.list_hasSelectPickupTask.Remove(item);
                                gc_UnSelectTasks.DataSource = this.list_pickupTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputRemoveBillID.ResetText();
                            }
                            else
                            {
                                MessageBase.Current.Info("没有找到对于的数据！");
                            }
                        }
                        break;
                    case "送货":
                        if ((sender as TextEdit).Equals(txt_inputBillID))
                        {
                            var item = this.list_deliverTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputBillID.Text.Trim().ToUpper()));
                            if (item != null)
                            {
                                // A delivery task in status 结束 is not added: the warning is shown
                                // and the method returns before RefreshTripTasks.
                                if (item.Status.Equals("结束"))
                                {
                                    MessageBase.Current.Warn("选中的数据中为【结束】状态的任务，不能进行移除操作，请检查！");
                                    return;
                                }
                                item.IsChecked = false;
                                this.list_hasSelectDeliverTask.Add(item);
                                List<Task> itemList = new List<Task>();
                                itemList.Add(item);
                                RecordUninstallDeliverTask(itemList);
                                this.list_deliverTask.Remove(item);
                                gc_UnSelectTasks.DataSource = this.list_deliverTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputBillID.ResetText();
                            }
                            else
                            {
                                MessageBase.Current.Info("没有找到对应的数据！");
                                txt_inputBillID.Focus();
                            }
                        }
                        // Each Enter comes from one box, so at most one of these two branches
                        // runs.
                        if ((sender as TextEdit).Equals(txt_inputRemoveBillID))
                        {
                            var item = this.list_hasSelectDeliverTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputRemoveBillID.Text.Trim().ToUpper()));
                            if (item != null)
                            {
                                ClearTaskSetting(item, true);
                                this.list_deliverTask.Add(item);
                                this.list_hasSelectDeliverTask.Remove(item);
                                gc_UnSelectTasks.DataSource = this.list_deliverTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputRemoveBillID.ResetText();
                            }
                            else
                            {
                                MessageBase.Current.Info("没有找到对应的数据！");
                            }
                        }
                        break;
                    case "转货":
                        if ((sender as TextEdit).Equals(txt_inputBillID))
                    {
                        // A 转货 task cannot be added without an end branch, because the branch's
                        // ID, name and company are written onto the task below.
                        if (this.glu_EndBranchID.EditValue == null)
                        {
                            MessageBase.Current.Warn("请选择目的网点！");
                            this.glu_EndBranchID.Focus();
                            return;
                        }
                        Branch nextBranch = this.glu_EndBranchID.GetSelectedDataRow() as Branch;
                        var item = this.list_branchToBranchTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputBillID.Text.Trim().ToUpper()));
                        if (item != null)
                        {
                            item.IsChecked = false;
                            // IsBehalf is copied from the checkbox before GetIsBehalfAmount runs,
                            // so that call sees the current checkbox state for this task.
                            item.IsBehalf = this.ce_IsBehalf.Checked;//是否代到付
                            GetIsBehalfAmount(item);
                            // The next branch is stamped on each task when it is added, so tasks
                            // added under different end branches keep their own destinations.
                            item.NextBranchID = nextBranch.ID;
                            item.NextBranchName = nextBranch.Name;
                            item.NextCompanyID = nextBranch.CompanyID;
                            this.list_hasSelectBranchToBranchTask.Add(item);

                            List<Task> itemList = new List<Task>();
                            itemList.Add(item);
                            RecordUninstallBranchToBranchTask(itemList);

                            this.list_branchToBranchTask.Remove(item);
                            gc_UnSelectTasks.DataSource = this.list_branchToBranchTask;
                            gc_UnSelectTasks.MainView.RefreshData();
                            txt_inputBillID.ResetText();
                        }
                        else
                        {
                            MessageBase.Current.Info("没有找到对应的数据！");
                            txt_inputBillID.Focus();
                        }
                    }
                    else if ((sender as TextEdit).Equals(txt_inputRemoveBillID))
                    {
                        var item = this.list_hasSelectBranchToBranchTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputRemoveBillID.Text.Trim().ToUpper()));
                        if (item != null)
                        {
                            ClearTaskSetting(item, true);
                            this.list_branchToBranchTask.Add(item);
                            this.list_hasSelectBranchToBranchTask.Remove(item);
                            gc_UnSelectTasks.DataSource = this.list_branchToBranchTask;
                            gc_UnSelectTasks.MainView.RefreshData();
                            txt_inputRemoveBillID.ResetText();
                        }
                        else
                        {
                            MessageBase.Current.Info("没有找到对应的数据！");
                        }
                    }
                        break;
                    case "集货":
                        if ((sender as TextEdit).Equals(txt_inputBillID))
                        {
                            var item = this.list_collectTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputBillID.Text.Trim().ToUpper()));
                            if (item != null)
                            {
                                // 集货 applies the same 结束 block as delivery, with the same early
                                // return.
                                if (item.Status.Equals("结束"))
                                {
                                    MessageBase.Current.Warn("选中的数据中为【结束】状态的任务，不能进行移除操作，请检查！");
                                    return;
                                }
                                item.IsChecked = false;
                                // 集货 copies the behalf flag the way 转货 does, but it sets no next
                                // branch.
                                item.IsBehalf = this.ce_IsBehalf.Checked;//是否代到付
                                GetIsBehalfAmount(item);
                                this.list_hasSelectCollectTask.Add(item);
                                List<Task> itemList = new List<Task>();
                                itemList.Add(item);
                                RecordUninstallCollectTask(itemList);
                                this.list_collectTask.Remove(item);
                                gc_UnSelectTasks.DataSource = this.list_collectTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputBillID.ResetText();
                            }
                            else
                            {
                                MessageBase.Current.Info("没有找到对应的数据！");
                                txt_inputBillID.Focus();
                            }
                        }
                        else if ((sender as TextEdit).Equals(txt_inputRemoveBillID))
                        {
                            var item = this.list_hasSelectCollectTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputRemoveBillID.Text.Trim().ToUpper()));
                            if (item != null)
                            {
                                ClearTaskSetting(item, false);
                                this.list_collectTask.Add(item);
                                this.list_hasSelectCollectTask.Remove(item);
                                gc_UnSelectTasks.DataSource = this.list_collectTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputRemoveBillID.ResetText();
                            }
                            else
                            {
                                MessageBase.Current.Info("没有找到对应的数据！");
                            }
                        }
                        break;
                }
                // Runs after every case, whichever box fired and whether or not a task was found.
                RefreshTripTasks();
            }
        }
    }
}
