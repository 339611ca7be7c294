/*
 * Manages the task grid and route grid of a trip-sender editing control. Buttons move tasks
 * between the active list fEditList and the removed list fEditListCancel, add tasks through
 * source-picking dialogs, and assign an unloading route to the checked tasks. Each task is tied to
 * a route through NextRoute and the copied NextBranchID, or through its direct-delivery flag.
 * After any change to that link or to a fee, the affected route entries are recalculated with Calc
 * against fEditList, the grids are refreshed and gross profit is updated. A task's behalf flags
 * are copied from fEditTripBehalfItems when its route is marked behalf and cleared otherwise.
 */
namespace AlviNo.A1Client.MainProgram {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Controls;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Client.Forms.Utility;
    using AlviNo.A1Client.ServiceProxy.MainService;
    using AlviNo.A1Client.Forms.Configuration;
    using AlviNo.A1Common.Model;
    using AlviNo.Schema;

    public partial class UCCompanyOfChangeTripSender : UserControlBase {
        /// <summary>
        /// Moves the checked tasks out of fEditList. Removal matches by ID, so any task sharing an
        /// ID with a checked one is removed too. Every route is then recalculated, because route
        /// totals are built from fEditList.
        /// </summary>
        void btn_Remove_Click(object sender, EventArgs e) {
            var list = this.fEditList.Where(p => p.IsChecked).ToList();
            if (list.Count == 0) {
                MessageBase.Current.Info("请选择要移除的任务！");
                return;
            }

            // The focused index is saved before rows disappear so that it can be restored
            // afterwards.
            var rowHandle = this.gv_List.FocusedRowHandle;

            foreach (var item in list) {
                // The flags are cleared before the tasks go to fEditListCancel, which both source
                // dialogs receive in btn_Select_Click and btn_Select2_Click.
                item.IsChecked = false;
            }
            this.fEditListCancel.AddRange(list);

            this.fEditList.RemoveAll(p => { return list.Exists(q => { return q.ID == p.ID; }); });
            foreach (var item in this.fEditListRoute) {
                item.Calc(this.fEditList);
            }
            this.UpdateDataSource();
            this.UpdateDataSourceRoute();

            this.UpdateGrossProfit();

            // Focus is restored only if that index still exists. For example, with focus on row 5
            // of 6 tasks, removing 3 leaves 3 tasks; 5 < 3 fails, so the grid keeps its own focus.
            if (rowHandle < this.fEditList.Count) {
                this.gv_List.FocusedRowHandle = rowHandle;
            }

            this.OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        /// <summary>
        /// Gives every checked task the single unloading route chosen in a dialog.
        /// </summary>
        void btn_Setting_Click(object sender, EventArgs e) {
            // With fewer than two route entries there is nothing for the dialog to offer, because
            // it lists only entries whose Sequence is above zero.
            if (this.fEditListRoute.Count < 2) {
                MessageBase.Current.Info("没有添加到达网点！");
                return;
            }

            var list = this.fEditList.Where(p => p.IsChecked).ToList();
            if (list.Count == 0) {
                MessageBase.Current.Info("请选择要设置卸货网点的任务！");
                return;
            }

            var itemShow = new UCTripSenderSelectRoute();
            itemShow.Items = this.fEditListRoute.Where(p => p.Sequence > 0).ToList();
            UIManagerBase.Current.ShowDialog(itemShow);

            // If the dialog closes without a choice, the tasks stay unchanged and still checked.
            if (itemShow.SelectedItem == null) {
                return;
            }

            var itemRoute = itemShow.SelectedItem;
            // Each task loses direct delivery and takes the route plus copies of its branch ID,
            // name and company ID. gv_ListRoute_CellValueChanged later matches tasks to a route
            // through these copied branch IDs.
            foreach (var item in list) {
                item.IsChecked = false;
                item.IsDirectDelivery = false;
                item.NextRoute = itemRoute;
                item.NextBranchID = item.NextRoute.BranchID;
                item.NextBranchName = item.NextRoute.BranchName;
                item.NextCompanyID = item.NextRoute.CompanyID;
            }
            // The tasks' behalf flags follow the chosen route's IsBehalf.
            this.UpdateTaskIsBehalf(list, itemRoute.IsBehalf);

            foreach (var item in this.fEditListRoute) {
                item.Calc(this.fEditList);
            }
            this.UpdateDataSource();
            this.UpdateDataSourceRoute();

            this.OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        /// <summary>
        /// Adds the tasks picked in UCTripSelectSource, which is given the branch ID and both
        /// current lists.
        /// </summary>
        void btn_Select_Click(object sender, EventArgs e) {
            var itemShow = new UCTripSelectSource();
            itemShow.Init(this.fEditBranchID, this.fEditList, this.fEditListCancel);
            itemShow.Text = "选择货源";
            UIManagerBase.Current.ShowDialog(itemShow);

            // A null or empty selection ends the handler with nothing changed.
            if (itemShow.CheckedList == null || itemShow.CheckedList.Count == 0) {
                return;
            }

            foreach (var item in itemShow.CheckedList) {
                // Exactly two route entries means a single destination, so a task that is neither
                // direct nor routed defaults to fEditListRoute[1]. With three or more entries such
                // tasks stay unrouted until btn_Setting_Click assigns one.
                if (!item.IsDirectDelivery && item.NextRoute == null && this.fEditListRoute.Count == 2) {
                    item.NextRoute = this.fEditListRoute[1];
                    item.NextBranchID = item.NextRoute.BranchID;
                    item.NextBranchName = item.NextRoute.BranchName;
                    item.NextCompanyID = item.NextRoute.CompanyID;
                }
                
                // Only routed, non-direct tasks whose route is behalf get the trip's per-fee
                // behalf settings. Every other task has all behalf flags cleared.
                if (!item.IsDirectDelivery && item.NextRoute != null && item.NextRoute.IsBehalf) {
                    item.IsBehalf = true;
                    item.IsBehalfItemCODAmount = this.fEditTripBehalfItems.Value.CODAmount;
                    item.IsBehalfItemArriveFee = this.fEditTripBehalfItems.Value.ArriveFee;
                    item.IsBehalfItemLandingFee = this.fEditTripBehalfItems.Value.LandingFee;
                    item.IsBehalfItemTransferFee = this.fEditTripBehalfItems.Value.TransferFee;
                    item.IsBehalfItemShortFee = this.fEditTripBehalfItems.Value.ShortFee;
                    item.IsBehalfItemDeliveryFee = this.fEditTripBehalfItems.Value.DeliveryFee;
                } else {
                    item.IsBehalf = false;
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemLandingFee = false;
                    item.IsBehalfItemTransferFee = false;
                    item.IsBehalfItemShortFee = false;
                    item.IsBehalfItemDeliveryFee = false;
                }
            }

            this.fEditList.AddRange(itemShow.CheckedList);

            // The combined list is sorted by pickup type ascending before routes are recalculated
            // and the grid is rebound.
            AppSort.ByPickUpTypeAsc(this.fEditList);

            foreach (var item in this.fEditListRoute) {
                item.Calc(this.fEditList);
            }

            this.UpdateDataSource();
            this.UpdateDataSourceRoute();

            this.UpdateGrossProfit();
        }
        
        /// <summary>
        /// UCTripSelectSource2 receives the live lists, routes and behalf settings and runs in
        /// abnormal mode. OnChanged is raised only when the dialog reports HasChanged. Routes are
        /// recalculated and every task unchecked whatever the dialog's outcome, but only the route
        /// data source is rebound here.
        /// </summary>
        void btn_Select2_Click(object sender, EventArgs e) {
            var itemShow = new UCTripSelectSource2();
            itemShow.Init(this.fEditBranchID, this.fEditTripBehalfItems, this.fEditListRoute, this.fEditList, this.fEditListCancel);
            itemShow.IsAbnormalMode = true;
            itemShow.Text = "选择货源";
            UIManagerBase.Current.ShowDialog(itemShow);

            if (itemShow.HasChanged) {
                this.OnChanged(new ChangedCancelEventArgs(sender, e));
            }

            foreach (var item in this.fEditListRoute) {
                item.Calc(this.fEditList);
            }
            foreach(var item in this.fEditList){
                item.IsChecked=false;
            }
            this.UpdateDataSourceRoute();

            this.UpdateGrossProfit();
        }

        /// <summary>
        /// The trailer lookup is enabled only for a vehicle whose Category equals "挂车用牵引车". Having
        /// no vehicle disables it.
        /// </summary>
        void lk_VehicleID_EditValueChanged(object sender, EventArgs e) {
            var itemVehicle = this.lk_VehicleID.SelectedItem;
            if (itemVehicle == null) {
                this.lk_TrailerID.Enabled = false;
                return;
            }

            this.lk_TrailerID.Enabled = itemVehicle.Category == "挂车用牵引车";
            // When DisabledLinkage is set, the trailer state is still updated but the driver
            // fields are not overwritten from the vehicle.
            if (this.DisabledLinkage) {
                return;
            }

            this.txt_Driver1Name.EditValue = itemVehicle.Driver1Name;
            this.txt_Driver1Mobile.EditValue = itemVehicle.Driver1Mobile;
            this.txt_Driver2Name.EditValue = itemVehicle.Driver2Name;
            this.txt_Driver2Mobile.EditValue = itemVehicle.Driver2Mobile;
        }

        /// <summary>
        /// Either flag suppresses the gross-profit recalculation.
        /// </summary>
        void txt_TotalDriverFee_EditValueChanged(object sender, EventArgs e) {
            if (this.DisabledChanged) {
                return;
            }

            if (this.DisabledLinkage) {
                return;
            }

            this.UpdateGrossProfit();
        }

        void gv_ListRoute_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            DevExpressUtility.AddRowNumber(e);
        }
        
        void gv_ListRoute_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // e.RowHandle is a view handle. Converting it to a data source index keeps
            // fEditListRoute indexing correct under sorting, and a negative result means no data
            // row.
            var rowHandle = this.gv_ListRoute.GetDataSourceRowIndex(e.RowHandle);
            if (rowHandle < 0) {
                return;
            }
            
            var itemRoute = this.fEditListRoute[rowHandle];
            if (e.Column == this.col_ListRoute_IsBehalf) {
                // Non-direct tasks going to this route's branch are collected from both the active
                // and the removed lists, so removed tasks carry the same behalf state as active
                // ones.
                var list = this.fEditList.Where(p => { return !p.IsDirectDelivery && p.NextBranchID == itemRoute.BranchID; }).ToList();
                list.AddRange(this.fEditListCancel.Where(p => { return !p.IsDirectDelivery && p.NextBranchID == itemRoute.BranchID; }));
                this.UpdateTaskIsBehalf(list, itemRoute.IsBehalf);

                // The route is recalculated from the current task list, which excludes cancelled tasks.
                itemRoute.Calc(this.fEditList);
                this.gv_ListRoute.RefreshData();
                this.gv_List.RefreshData();
            }
        }

        /// <summary>
        /// Guards the route grid's behalf checkbox before it can be edited.
        /// </summary>
        void gv_ListRoute_ShowingEditor(object sender, CancelEventArgs e) {
            var rowHandle = this.gv_ListRoute.GetFocusedDataSourceRowIndex();
            if (rowHandle < 0) {
                return;
            }

            var itemRoute = this.fEditListRoute[rowHandle];
            if (this.gv_ListRoute.FocusedColumn == this.col_ListRoute_IsBehalf) {
                // The Sequence 0 entry is the direct-delivery entry and refuses the checkbox.
                if (itemRoute.Sequence == 0) {
                    MessageBase.Current.Info("直送无需勾选此选项！");
                    e.Cancel = true;
                    return;
                }

                // Any task anywhere in fEditList in the "调整中" fee status blocks the toggle. The
                // warning lists the OrderID of each such task.
                var list = this.fEditList.Where(p => p.FeeConfirmStatus == "调整中").ToList();
                if (list.Count > 0) {
                    var text = new TextBuilder();
                    foreach (var item in list) {
                        text.Append(item.OrderID);
                    }
                    MessageBase.Current.Warn(string.Format("有任务正在调整费用，运单号如下：\r\n{0}", text.ToString()));
                    e.Cancel = true;
                }
            }
        }

        void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            DevExpressUtility.AddRowNumber(e);
        }
        
        /// <summary>
        /// Runs while the value is still changing and flips IsDirectDelivery from its current value
        /// itself rather than reading the edited value.
        /// </summary>
        void gv_List_CellValueChanging(object sender, CellValueChangedEventArgs e) {
            var rowHandle = this.gv_List.GetDataSourceRowIndex(e.RowHandle);
            if (rowHandle < 0) {
                return;
            }

            var item = this.fEditList[rowHandle];
            if (e.Column == this.col_List_IsDirectDelivery) {
                item.IsDirectDelivery = !item.IsDirectDelivery;
                // Switching to direct clears every behalf flag and parks the four fees in the
                // Temporary fields before zeroing them. For example, LandingFee 30 becomes 0 with
                // TemporaryLandingFee 30, and switching back restores 30.
                if (item.IsDirectDelivery) {
                    item.IsBehalf = false;
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemLandingFee = false;
                    item.IsBehalfItemTransferFee = false;
                    item.IsBehalfItemShortFee = false;
                    item.IsBehalfItemDeliveryFee = false;

                    item.TemporaryLandingFee = item.LandingFee;
                    item.TemporaryTransferFee = item.TransferFee;
                    item.TemporaryShortFee = item.ShortFee;
                    item.TemporaryDeliveryFee = item.DeliveryFee;
                    item.LandingFee = 0;
                    item.TransferFee = 0;
                    item.ShortFee = 0;
                    item.DeliveryFee = 0;
                    // The first entry and the task's NextRoute, which is kept, are both
                    // recalculated from the updated list.
                    this.fEditListRoute[0].Calc(this.fEditList);
                    if (item.NextRoute != null) {
                        item.NextRoute.Calc(this.fEditList);
                    }
                } else {
                    item.LandingFee = item.TemporaryLandingFee;
                    item.TransferFee = item.TemporaryTransferFee;
                    item.ShortFee = item.TemporaryShortFee;
                    item.DeliveryFee = item.TemporaryDeliveryFee;

                    if (item.NextRoute != null) {
                        // This assigns the route's IsBehalf to the task and tests the assigned
                        // value. When it is false, the per-fee flags stay as they were, which is
                        // all false if direct delivery was set through the branch above.
                        if (item.IsBehalf = item.NextRoute.IsBehalf) {
                            item.IsBehalfItemCODAmount = this.fEditTripBehalfItems.Value.CODAmount;
                            item.IsBehalfItemArriveFee = this.fEditTripBehalfItems.Value.ArriveFee;
                            item.IsBehalfItemLandingFee = this.fEditTripBehalfItems.Value.LandingFee;
                            item.IsBehalfItemTransferFee = this.fEditTripBehalfItems.Value.TransferFee;
                            item.IsBehalfItemShortFee = this.fEditTripBehalfItems.Value.ShortFee;
                            item.IsBehalfItemDeliveryFee = this.fEditTripBehalfItems.Value.DeliveryFee;
                        }
                        item.NextRoute.Calc(this.fEditList);
                    }
                    this.fEditListRoute[0].Calc(this.fEditList);
                }
                this.gv_ListRoute.RefreshData();
            }
        }
        
        /// <summary>
        /// For each of the four fee columns, a direct task recalculates the first route entry and a
        /// routed task recalculates its NextRoute. Gross profit is updated in every case, so an
        /// unrouted task only affects gross profit.
        /// </summary>
        void gv_List_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            var rowHandle = this.gv_List.GetDataSourceRowIndex(e.RowHandle);
            if (rowHandle < 0) {
                return;
            }

            var item = this.fEditList[rowHandle];
            if (e.Column == this.col_List_NullableLandingFee) {
                if (item.IsDirectDelivery) {
                    this.fEditListRoute[0].Calc(this.fEditList);
                    this.gv_ListRoute.RefreshData();
                }
                else if (item.NextRoute != null) {
                    item.NextRoute.Calc(this.fEditList);
                    this.gv_ListRoute.RefreshData();
                }

                this.UpdateGrossProfit();
            }

            if (e.Column == this.col_List_NullableTransferFee) {
                if (item.IsDirectDelivery) {
                    this.fEditListRoute[0].Calc(this.fEditList);
                    this.gv_ListRoute.RefreshData();
                }
                else if (item.NextRoute != null) {
                    item.NextRoute.Calc(this.fEditList);
                    this.gv_ListRoute.RefreshData();
                }

                this.UpdateGrossProfit();
            }

            if (e.Column == this.col_List_NullableShortFee) {
                if (item.IsDirectDelivery) {
                    this.fEditListRoute[0].Calc(this.fEditList);
                    this.gv_ListRoute.RefreshData();
                }
                else if (item.NextRoute != null) {
                    item.NextRoute.Calc(this.fEditList);
                    this.gv_ListRoute.RefreshData();
                }

                this.UpdateGrossProfit();
            }

            if (e.Column == this.col_List_NullableDeliveryFee) {
                if (item.IsDirectDelivery) {
                    this.fEditListRoute[0].Calc(this.fEditList);
                    this.gv_ListRoute.RefreshData();
                }
                else if (item.NextRoute != null) {
                    item.NextRoute.Calc(this.fEditList);
                    this.gv_ListRoute.RefreshData();
                }

                this.UpdateGrossProfit();
            }
        }

        /// <summary>
        /// A left double-click on the order ID column opens that order. A click on any other column
        /// toggles the row's check state through ChangeIsChecked.
        /// </summary>
        void gv_List_RowClick(object sender, RowClickEventArgs e) {
            if (this.gv_List.FocusedColumn == this.col_List_OrderID) {
                if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2) {
                    var itemTask = DevExpressUtility.GetFocusedItem<Task>(this.gv_List, this.fEditList);
                    if (itemTask != null) {
                        UIManagerBase.Current.ShowOrder(itemTask.OrderID);
                    }
                }
            }
            else {
                DevExpressUtility.ChangeIsChecked(e, this.gv_List);
            }
        }

        /// <summary>
        /// A task in the "调整中" fee status cannot be edited in any column. The four fee columns are
        /// also locked when the task already has a TripID or is direct delivery, while other
        /// columns stay editable.
        /// </summary>
        void gv_List_ShowingEditor(object sender, CancelEventArgs e) {
            int rowHandle = this.gv_List.GetFocusedDataSourceRowIndex();
            if (rowHandle < 0) {
                return;
            }

            var item = this.fEditList[rowHandle];
            if (item.FeeConfirmStatus == "调整中") {
                e.Cancel = true;
                return;
            }

            var isCreated = !string.IsNullOrEmpty(item.TripID);
            if (this.gv_List.FocusedColumn == this.col_List_NullableLandingFee) {
                if (isCreated || item.IsDirectDelivery) {
                    e.Cancel = true;
                    return;
                }
            }
            else if (this.gv_List.FocusedColumn == this.col_List_NullableTransferFee) {
                if (isCreated || item.IsDirectDelivery) {
                    e.Cancel = true;
                    return;
                }
            }
            else if (this.gv_List.FocusedColumn == this.col_List_NullableShortFee) {
                if (isCreated || item.IsDirectDelivery) {
                    e.Cancel = true;
                    return;
                }
            }
            else if (this.gv_List.FocusedColumn == this.col_List_NullableDeliveryFee) {
                if (isCreated || item.IsDirectDelivery) {
                    e.Cancel = true;
                    return;
                }
            }
        }
        
        /// <summary>
        /// Both loaders replace fEditItem with the trip returned by TripSenderGet for its current
        /// ID, so fEditItem must already be set when either is called.
        /// </summary>
        void LoadTripSender() { fEditItem = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p => p.TripSenderGet(fEditItem.ID)); }
        void ReloadTripSender() { fEditItem = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p => p.TripSenderGet(fEditItem.ID)); }

        /// <summary>
        /// True when the task has a non-empty TripID, the same test that gv_List_ShowingEditor uses
        /// for created tasks.
        /// </summary>
        static bool HasTrip(Task p) {
            return !string.IsNullOrEmpty(p.TripID);
        }
    }
}
