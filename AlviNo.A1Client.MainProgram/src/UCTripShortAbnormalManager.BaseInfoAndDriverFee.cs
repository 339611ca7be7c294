/*
 * Lets the user correct an already-dispatched trip: unload picked-up tasks, move transfer tasks to
 * another branch, edit the driver and fee details, and set the per-task "behalf" flags. Each
 * server action copies `trip`, narrows the copy to the checked tasks, and sends it through
 * `AppService.Invoke` inside `Run`; `AppProgram.IsFinished` is then read to decide whether to
 * update the local `trip` and call `UpdateDataSource` or `RefreshTripTasks`. Edit mode is tracked
 * in `IsEidtStatu` and in the text of `btn_ChangeTripBaseInfo`: `SetEdit` and `SetUnEdit` switch
 * both, and `SetBtnStatus` keeps its hands off while editing. Button and tab availability follow
 * `trip.Category`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Common.Model;
using AlviNo.Utility;
using DevExpress.XtraGrid.Views.Base;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using AlviNo.A1Common;
using AlviNo.A1Client.Forms.Configuration;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCTripShortAbnormalManager : UserControlBase
    {
        #region 卸货
        private void UnLoadPickUpTask()
        {
            // Commits any pending grid checkbox edit, so the `IsChecked` tests below see the
            // user's latest click.
            this.gv_pickUpTask.CloseEditor();
            if (!trip.ListPickUpTask.Exists(x => x.IsChecked == true))
            {
                AppMessage.Current.Warn("请勾选要卸货的接货任务！");
                return;
            }
            // A single checked task with status "已转运单" blocks the whole batch, so no task is
            // unloaded.
            if (trip.ListPickUpTask.Exists(x => x.IsChecked == true && x.Status.Equals("已转运单")))
            {
                AppMessage.Current.Warn("选择的数据中有【已转运单】的任务，不能进行卸货操作！");
                return;
            }
            if (!AppMessage.Current.QuestionYesNo("确定要卸货吗!"))
            {
                return;
            }
            Trip triptemp = trip.DeepClone();

            triptemp.ClearShotTripTask();
            // Only the checked tasks go to the server, in `ListUnPickUpTask`. Their driver fee is
            // zeroed on this copy before sending, not on the tasks in `trip`.
            triptemp.ListUnPickUpTask = trip.ListPickUpTask.FindAll(x => x.IsChecked).DeepClone();
            ClearDriverFee(triptemp.ListUnPickUpTask);

            Run("操作中...", () =>
            {
                triptemp = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.UninstallPickUpTask(triptemp));
            });
            if (AppProgram.IsFinished)
            {
                // On success the local list is trimmed by the same `IsChecked` test instead of
                // being reloaded. The `Trip` returned from the service is not read here.
                trip.ListPickUpTask.RemoveAll(x => x.IsChecked);
                UpdateDataSource();
                AppMessage.Current.Info("卸货成功！");
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
        }

        /// <summary>
        /// Sets `DriverFee` to 0 on every task in the list. A null list is ignored.
        /// </summary>
        private void ClearDriverFee(List<Task> list)
        {
            if (list != null)
            {
                list.ForEach(task => task.DriverFee = 0);
            }
        }

        #endregion

        #region 修改转货网点
        private void btn_changeBranch_Click(object sender, EventArgs e)
        {
            SelectLoadBranch();
        }

        private void SelectLoadBranch()
        {
            // Commits the grid editor first, as the unload path does, so the checkbox state is
            // current.
            gv_branchToBranch.CloseEditor();
            if (trip.ListBranchToBranchTask.Exists(x => x.IsChecked == true))
            {
                // A checked task with status "失败" cancels the change for every selected task.
                if (trip.ListBranchToBranchTask.Exists(x => x.IsChecked == true && x.Status.Equals("失败")))
                {
                    AppMessage.Current.Warn("选中的数据中有【失败】状态的任务，不能进行【修改转货网点】操作，请检查！");
                    return;
                }
                var ucSelec = new UCSelectBranch();
                var fSelec = FormDialog.Create(ucSelec);

                if (fSelec.ShowDialog(this) == DialogResult.OK)
                {
                    // Only reached after the branch dialog returns OK; cancelling the dialog
                    // leaves `trip` untouched.
                    Branch branch = ucSelec.currentBranch;
                    Trip triptemp = trip.DeepClone();

                    triptemp.ClearShotTripTask();
                    triptemp.ListBranchToBranchTask = trip.ListBranchToBranchTask.FindAll(x => x.IsChecked);
                    //修改下一网点
                    triptemp.ListBranchToBranchTask.ForEach(task =>
                    {
                        // `OriginalTask` is taken before `NextBranchID` and `NextBranchName` are
                        // overwritten, so it is read from the task as it stood before the change.
                        task.OriginalTask = task.DeepClone();
                        task.NextBranchID = branch.ID; task.NextBranchName = branch.Name;
                    });
                    Run("操作中...", () =>
                    {
                        triptemp = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.UpdateTheTaskOfDistinabtionBranch(triptemp));
                    });
                    if (AppProgram.IsFinished)
                    {
                        AppMessage.Current.Prompt("修改转货网点成功！");
                        triptemp.ListBranchToBranchTask.ForEach(task =>
                        {
                            // Each returned task replaces the local task with the same `ID`.
                            // Returned tasks with no match in `trip` (index -1) are skipped rather
                            // than added.
                            int i = trip.ListBranchToBranchTask.FindIndex(x => x.ID.Equals(task.ID));
                            if (i < 0)
                            {
                                return;
                            }
                            trip.ListBranchToBranchTask[i] = task;
                        });
                        UpdateDataSource();
                    }
                    else
                    {
                        AppMessage.Error("操作失败！");
                    }
                }
            }
            else
            {
                AppMessage.Current.Warn("请勾选要修改转货网点的转货任务!");
            }
        }
        #endregion

        #region 面板Tab的显示，保存的逻辑设置
        /// <summary>
        /// Enables buttons by trip category. Example: "集货" enables unload and the two behalf
        /// buttons but not load or change-branch. Any other value, including null (a null string
        /// switch goes to `default`), disables all six buttons.
        /// </summary>
        private void SetBtnStatus()
        {
            // While editing, `SetEdit` has already disabled load and unload, and returning here
            // keeps them off.
            if (IsEidtStatu)
            {
                return;
            }
            switch (trip.Category)
            {
                case "接货":
                    btn_changeBranch.Enabled = false;
                    this.btn_CancelIsbehalf.Enabled = false;
                    this.btn_setIsbehalf.Enabled = false;
                    btn_load.Enabled = false;
                    btn_unLoad.Enabled = false;
                    this.btn_ChangeTripBaseInfo.Enabled = true;
                    break;
                case "送货":
                    btn_changeBranch.Enabled = false;
                    this.btn_CancelIsbehalf.Enabled = false;
                    this.btn_setIsbehalf.Enabled = false;
                    btn_load.Enabled = true;
                    btn_unLoad.Enabled = true;
                    this.btn_ChangeTripBaseInfo.Enabled = true;
                    break;
                case "转货":
                    btn_changeBranch.Enabled = true;
                    this.btn_CancelIsbehalf.Enabled = true;
                    this.btn_setIsbehalf.Enabled = true;
                    btn_load.Enabled = true;
                    btn_unLoad.Enabled = true;
                    this.btn_ChangeTripBaseInfo.Enabled = true;
                    break;
                case "集货":
                    btn_changeBranch.Enabled = false;
                    this.btn_CancelIsbehalf.Enabled = true;
                    this.btn_setIsbehalf.Enabled = true;
                    btn_load.Enabled = false;
                    btn_unLoad.Enabled = true;
                    this.btn_ChangeTripBaseInfo.Enabled = true;
                    break;
                default:
                    btn_changeBranch.Enabled = false;
                    this.btn_CancelIsbehalf.Enabled = false;
                    this.btn_setIsbehalf.Enabled = false;
                    btn_load.Enabled = false;
                    btn_unLoad.Enabled = false;
                    this.btn_ChangeTripBaseInfo.Enabled = false;
                    break;
            }
        }

        private void tabPage_SelectTask_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e)
        {
            if (trip != null)
            {
                // Blocks switching to any tab whose `Tag` differs from the trip category, so only
                // the category's own task page can be shown. With no trip loaded, any tab is
                // allowed.
                if (!e.Page.Tag.Equals(trip.Category))
                {
                    e.Cancel = true;
                }
            }
        }


        private void btn_ChangeTripBaseInfo_Click(object sender, EventArgs e)
        {
            // The button text is the mode flag: "修改趟次基本信息" means view mode, so a click enters
            // editing. `SetEdit` changes the text to "保存", and the next click runs the save path.
            if (btn_ChangeTripBaseInfo.Text.Equals("修改趟次基本信息"))
            {
                SetEdit();
            }
            else
            {
                if (string.IsNullOrEmpty(txt_Driver1Name.Text.Trim()))
                {
                    AppMessage.Current.Warn("请填写司机!");
                    txt_Driver1Name.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txt_Driver1Mobile.Text.Trim()))
                {
                    AppMessage.Current.Warn("请填写司机手机!");
                    txt_Driver1Mobile.Focus();
                    return;
                }

                // Checks run in order: driver name, driver mobile, then fee consistency. A fee
                // total of 0 only asks for confirmation, and `Save` asks once more.
                if (!CheckTripDriverFee(trip))
                {
                    return;
                }

                if (trip.TotalDriverFee == 0)
                {
                    if (!AppMessage.Current.QuestionYesNo("司机车费：0 ，是否要保存？"))
                        return;
                }
                if (Save())
                {
                    IsOpenMode = true;
                    AppMessage.Current.Info("修改成功！");
                }
            }
        }

        /// <summary>
        /// Replaces `trip` with the object the service returns. On success it leaves edit mode and
        /// redraws the task grids. On failure `trip` keeps its current value and the form stays in
        /// edit mode.
        /// </summary>
        private bool Save()
        {
            bool isSuccess = false;
            if (!AppMessage.Current.QuestionYesNo("确定要保存吗？"))
            {
                return false;
            }
            Run("保存中...", () =>
            {
                trip = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.TripShortAbnormalBaseInfo(trip));
            });
            if (AppProgram.IsFinished)
            {
                SetUnEdit();
                isSuccess = true;
                RefreshTripTasks();
                return isSuccess;
            }
            else
            {
                AppMessage.Error("保存失败！");
            }
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Compares `TotalDriverFee` with the sum of the task fees for the trip's category.
        /// Example: "接货" tasks with fees 100 and 50 against a total of 160 gives 150 ≠ 160, so a
        /// warning is shown and false returned. Categories with no case here, such as "集货", pass
        /// unchecked.
        /// </summary>
        private bool CheckTripDriverFee(Trip model)
        {
            decimal driverFee = 0;

            bool isCanSave = true;

            switch (model.Category)
            {
                case "接货":
                    driverFee = model.ListPickUpTask.Sum(x => x.DriverFee);
                    if (driverFee != model.TotalDriverFee)
                    {
                        AppMessage.Current.Warn("趟次主表【司机车费】：" + model.TotalDriverFee + ",趟次明细【司机车费】合计：" + driverFee + ",两值不相等，不能进行操作！");
                        isCanSave = false;
                    }
                    break;
                case "送货":
                    driverFee = model.ListDeliverTask.Sum(x => x.DriverFee);
                    if (driverFee != model.TotalDriverFee)
                    {
                        AppMessage.Current.Warn("趟次主表【司机车费】：" + model.TotalDriverFee + ",趟次明细【司机车费】合计：" + driverFee + ",两值不相等，不能进行操作！");
                        isCanSave = false;
                    }
                    break;
                case "转货":
                    driverFee = model.ListBranchToBranchTask.Sum(x => x.DriverFee);
                    if (driverFee != model.TotalDriverFee)
                    {
                        AppMessage.Current.Warn("趟次主表【司机车费】：" + model.TotalDriverFee + ",趟次明细【司机车费】合计：" + driverFee + ",两值不相等，不能进行操作！");
                        isCanSave = false;
                    }
                    break;
            }
            return isCanSave;
        }

        private void SetUnEdit()
        {
            // Undoes `SetEdit`. For "接货" the load and unload buttons stay disabled from `SetEdit`,
            // which matches what `SetBtnStatus` gives that category.
            IsEidtStatu = false;
            btn_ChangeTripBaseInfo.Text = "修改趟次基本信息";
            btn_cacel.Enabled = false;
            // Load and unload follow the trip category, matching SetBtnStatus.
            if (trip.Category.Equals("送货") || trip.Category.Equals("转货"))
            {
                btn_load.Enabled = true;
                btn_unLoad.Enabled = true;
            }
            else if (trip.Category.Equals("集货"))
            {
                btn_unLoad.Enabled = true;
            }
            // Re-enables the task list and makes every trip header field read-only again.
            lcg_List.Enabled = true;
            txt_Driver1Mobile.Properties.ReadOnly = true;
            txt_Driver1Name.Properties.ReadOnly = true;
            txt_Remark.Properties.ReadOnly = true;
            txt_TotalDriverFee.Properties.ReadOnly = true;
            ce_IsBehalf.Properties.ReadOnly = true;
            txt_bussinesDate.Properties.ReadOnly = true;
        }

        private void SetEdit()
        {
            IsEidtStatu = true;
            btn_ChangeTripBaseInfo.Text = "保存";
            btn_cacel.Enabled = true;
            btn_load.Enabled = false;
            btn_unLoad.Enabled = false;
            // Locks the task list while the header is edited, so tasks can't be unloaded or
            // reassigned mid-edit.
            lcg_List.Enabled = false;
            txt_Driver1Mobile.Properties.ReadOnly = false;
            txt_Driver1Name.Properties.ReadOnly = false;
            txt_Remark.Properties.ReadOnly = false;
            txt_bussinesDate.Properties.ReadOnly = false;
            // Total fee and the behalf checkbox become editable only for "转货" and "集货". These are
            // the two categories whose change handlers below redistribute the fee and apply behalf
            // flags to tasks.
            if (trip.Category.Equals("转货") || trip.Category.Equals("集货"))
            {
                txt_TotalDriverFee.Properties.ReadOnly = false;
                ce_IsBehalf.Properties.ReadOnly = false;
            }
        }

        private void btn_cacel_Click(object sender, EventArgs e)
        {
            //恢复原来的数据
            this.GetTripTasks();
            // Runs after the reload so `SetUnEdit` reads the category of the restored trip.
            this.SetUnEdit();
        }
        #endregion

        #region 司机费分摊
        private void txt_TotalDriverFee_EditValueChanged(object sender, EventArgs e)
        {
            decimal decTotalDriverFee = trip.TotalDriverFee;

            // If the text does not parse, `TryParse` writes 0 to the out variable, so the initial
            // value from `trip` is discarded and the total becomes 0.
            decimal.TryParse(txt_TotalDriverFee.Text.Trim(), out decTotalDriverFee);

            // The new total is stored for every category, but it is passed to
            // `CalcTaskShareTotalDriverFeeForWeightTon` only for "转货" and "集货". For "接货" and "送货"
            // the task fees stay as they are, so `CheckTripDriverFee` will flag a mismatch on
            // save.
            trip.TotalDriverFee = decTotalDriverFee;
            //重新计算分摊
            switch (trip.Category)
            {
                case "接货": break;
                case "送货":
                    break;
                case "转货":
                    CalcTaskShareTotalDriverFeeForWeightTon(trip.ListBranchToBranchTask);
                    RefreshTripTasks();
                    break;
                case "集货":
                    CalcTaskShareTotalDriverFeeForWeightTon(trip.ListCollectTask);
                    RefreshTripTasks();
                    break;
                default: break;
            }
        }
        #endregion

        #region 是否代收
        private void ce_IsBehalf_CheckedChanged(object sender, EventArgs e)
        {
            // In other categories the checkbox change is ignored and `trip` is not modified.
            if (trip.Category.Equals("转货") || trip.Category.Equals("集货"))
            {
                this.trip.IsBehalf = ce_IsBehalf.Checked;
                if (trip.IsBehalf)
                {
                    // When checked, the six trip flags are copied from `isBehalfItems`. When
                    // unchecked, all six are cleared, whatever `isBehalfItems` holds.
                    trip.IsBehalfItemCODAmount = isBehalfItems.CODAmount;
                    trip.IsBehalfItemArriveFee = isBehalfItems.ArriveFee;
                    trip.IsBehalfItemLandingFee = isBehalfItems.LandingFee;
                    trip.IsBehalfItemTransferFee = isBehalfItems.TransferFee;
                    trip.IsBehalfItemShortFee = isBehalfItems.ShortFee;
                    trip.IsBehalfItemDeliveryFee = isBehalfItems.DeliveryFee;
                }
                else
                {
                    trip.IsBehalfItemCODAmount = false;
                    trip.IsBehalfItemArriveFee = false;
                    trip.IsBehalfItemLandingFee = false;
                    trip.IsBehalfItemTransferFee = false;
                    trip.IsBehalfItemShortFee = false;
                    trip.IsBehalfItemDeliveryFee = false;
                }

                // Both task lists are updated whatever the category. `IsBehalf` must be set before
                // `GetIsBehalfAmount`, because that method branches on it.
                trip.ListBranchToBranchTask.ForEach(model => { model.IsBehalf = ce_IsBehalf.Checked; GetIsBehalfAmount(model); });
                trip.ListCollectTask.ForEach(model => { model.IsBehalf = ce_IsBehalf.Checked; GetIsBehalfAmount(model); });
                RefreshTripTasks();
            }
        }

        /// <summary>
        /// Applies to one task the same rule the checkbox handler applies to the trip: when
        /// `IsBehalf` is set, the flags are copied from `isBehalfItems`; otherwise all six are
        /// cleared.
        /// </summary>
        private void GetIsBehalfAmount(Task model)
        {
            if (model.IsBehalf)
            {
                model.IsBehalfItemCODAmount = isBehalfItems.CODAmount;
                model.IsBehalfItemArriveFee = isBehalfItems.ArriveFee;
                model.IsBehalfItemLandingFee = isBehalfItems.LandingFee;
                model.IsBehalfItemTransferFee = isBehalfItems.TransferFee;
                model.IsBehalfItemShortFee = isBehalfItems.ShortFee;
                model.IsBehalfItemDeliveryFee = isBehalfItems.DeliveryFee;
            }
            else
            {
                model.IsBehalfItemCODAmount = false;
                model.IsBehalfItemArriveFee = false;
                model.IsBehalfItemLandingFee = false;
                model.IsBehalfItemTransferFee = false;
                model.IsBehalfItemShortFee = false;
                model.IsBehalfItemDeliveryFee = false;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Trip_ID
        /// </summary>
        private void txt_tripID_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the trip ID box runs the same handler as the search button.
            if (e.KeyCode == Keys.Return)
            {
                btn_Search_Click(sender, e);
            }
        }
        #endregion

        #region 修改运单的司机费
        private void btn_modifyDriverFee_Click(object sender, EventArgs e)
        {
            // The focused data-source row index is used directly as the position in
            // `trip.ListDeliverTask`. A negative index means no row is focused.
            int deliveryFocusedRowIndex = gv_delliverTask.GetFocusedDataSourceRowIndex();
            if (deliveryFocusedRowIndex < 0)
            {
                AppMessage.Current.Warn("请先选择要修改的运单！");
                return;
            }
            var model = trip.ListDeliverTask[deliveryFocusedRowIndex];
            var ucModifyDeliveryDriverFee = new UCModifyDeliveryDriverFee(model, trip);
            ucModifyDeliveryDriverFee.FunctionID = FunctionID;
            ucModifyDeliveryDriverFee.Text = "异常修改司机车费";
            // The dialog's result is ignored. Changes come back through the `Notify` event,
            // handled by `uc_Notify`.
            ucModifyDeliveryDriverFee.Notify += uc_Notify;

            var f = FormDialog.Create(ucModifyDeliveryDriverFee);
            f.ShowDialog(this);
        }
        #endregion

        #region 异常修改接货的司机车费
        private void btn_modifypickupdriverfee_Click(object sender, EventArgs e)
        {
            int pickupFocusedRowIndex = gv_pickUpTask.GetFocusedDataSourceRowIndex();
            if (pickupFocusedRowIndex < 0)   
            {
                AppMessage.Current.Warn("请先选择要修改的任务！");
                return;
            }
            var model = trip.ListPickUpTask[pickupFocusedRowIndex];
            // The pick-up task goes through the same dialog class as delivery tasks, and the
            // result comes back through `uc_Notify` in the same way.
            var ucModifyDeliveryDriverFee = new UCModifyDeliveryDriverFee(model, trip);
            ucModifyDeliveryDriverFee.FunctionID = FunctionID;
            ucModifyDeliveryDriverFee.Text = "异常修改司机车费";
            ucModifyDeliveryDriverFee.Notify += uc_Notify;

            var f = FormDialog.Create(ucModifyDeliveryDriverFee);
            f.ShowDialog(this);
        }
        #endregion

        /// <summary>
        /// Makes the same service call as `Save`, but with no confirmation, no `Run` wrapper, no
        /// `IsFinished` check and no return to view mode. It replaces `trip` directly.
        /// </summary>
        private void SaveTripShortAbnormalBaseInfo()
        {
            trip = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(
                        AppService.PickUpAndDeliveryService,
                        p => p.TripShortAbnormalBaseInfo(trip));
        }
    }
}
