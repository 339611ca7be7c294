/*
 * Shows the vehicle records not marked deleted in a read-only grid, loads them from the base
 * service once the control is shown, and lets the user open, enable, disable or reload the focused
 * record through the toolbar captions dispatched in Call. fEditList is the one list bound to the
 * grid, so each load, service reply and broadcast changes it in place and then calls
 * UpdateDataSource to keep the grid, the button states and the caption's record count in step.
 * ShownInitialize must run before a refresh, because it builds fEditWB, and it subscribes to the
 * insert and update broadcasts that CloseDispose removes.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.ServiceModel;
using System.Timers;
using System.Windows.Forms;

using AlviNo.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 平台车辆档案列表
    /// </summary>
    public partial class UCPlatformOfVehicleList : UserControlBase
    {
        /// <summary>
        /// The grid stays bound to this one instance and it is never reassigned, so changes must be
        /// made to its contents and are only shown after RefreshData in UpdateDataSource.
        /// </summary>
        private List<Vehicle> fEditList = new List<Vehicle>();
        /// <summary>
        /// Null until ShownInitialize builds it; the refresh branch reuses it, so refresh repeats
        /// the same query as the first load.
        /// </summary>
        private WhereBuilder fEditWB;

        /// <summary>
        /// 初始化新实例
        /// </summary>
        public UCPlatformOfVehicleList()
        {
            InitializeComponent();
        }

        #region 子类重写方法

        /// <summary>
        /// 加载时初始化
        /// </summary>
        public override void LoadInitialize()
        {
            // Bound while still empty, so the first UpdateDataSource sets the buttons and the
            // caption count for zero records.
            gc_List.DataSource = fEditList;

            UpdateDataSource();
        }

        /// <summary>
        /// 显示后初始化
        /// </summary>
        public override void ShownInitialize()
        {
            fEditWB = new WhereBuilder();

            // Limits the query to rows whose IsDelete field is "F".
            fEditWB.Append(DBWhereSingle.Create(DFVehicle.IsDelete, "F"));

            List<Vehicle> list = null;

            // The list is used only when AppProgram.IsFinished is true afterward, so a failed load
            // leaves the grid empty.
            Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                list = AppService.Invoke<BaseServiceClient, List<Vehicle>>(AppService.BaseService, p => p.VehicleFindBy(fEditWB.Value));
            }, "加载失败！");

            if (AppProgram.IsFinished)
            {
                fEditList.AddRange(list);

                UpdateDataSource();
            }

            // Removal in CloseDispose works with new delegate instances, because delegate removal
            // matches by target and method.
            AppBroadcast.InsertVehicle += new BroadcastEventHandler(AppBroadcast_InsertVehicle);
            AppBroadcast.UpdateVehicle += new BroadcastEventHandler(AppBroadcast_UpdateVehicle);
        }

        /// <summary>
        /// 调用指定操作
        /// </summary>
        /// <param name="caption">操作标题</param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "新增"))
            {
                // The list is not changed here; a new record reaches this grid only through an
                // InsertVehicle broadcast or a refresh.
                UCPlatformOfVehicle uc = new UCPlatformOfVehicle();

                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;

                UIManagerBase.Current.ShowDialog(uc);

                return;
            }

            // Viewing and modifying share one path: the same dialog, opened on the focused record.
            if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                Vehicle vehicle = gv_List.GetFocusedItem<Vehicle>(fEditList);

                if (vehicle == null)
                    return;

                UCPlatformOfVehicle uc = new UCPlatformOfVehicle();

                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;

                uc.Open(vehicle);

                UIManagerBase.Current.ShowDialog(uc);

                return;
            }

            if (CaseWhen(caption, "启用"))
            {
                Vehicle item = gv_List.GetFocusedItem<Vehicle>(fEditList);

                if (item == null)
                    return;

                if (!MessageBase.Current.QuestionOKCancel(string.Format("确定要启用车牌号为[{0}]的车辆？", item.Name)))
                    return;

                Run(new string[] { "启用中.", "启用中..", "启用中..." }, () =>
                {
                    // item is replaced by the record the service returns, so the list holds the
                    // server's state; e.g. if the vehicle sits at index 3, fEditList[3] becomes
                    // the returned object and its IsEnabled flip swaps which of 启用/禁用 is enabled.
                    item = AppService.Invoke<BaseServiceClient, Vehicle>(AppService.BaseService, p => p.VehicleEnable(item));
                }, "启用成功！", "启用失败！");

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);

                    // If no row with that ID is found, nothing is replaced and the grid is not
                    // refreshed.
                    if (index >= 0)
                    {
                        fEditList[index] = item;

                        UpdateDataSource();
                    }
                }

                return;
            }

            if (CaseWhen(caption, "禁用"))
            {
                Vehicle item = gv_List.GetFocusedItem<Vehicle>(fEditList);

                if (item == null)
                    return;

                if (!MessageBase.Current.QuestionOKCancel(string.Format("确定要禁用车牌号为[{0}]的车辆？", item.Name)))
                    return;

                Run(new string[] { "禁用中.", "禁用中..", "禁用中..." }, () =>
                {
                    item = AppService.Invoke<BaseServiceClient, Vehicle>(AppService.BaseService, p => p.VehicleDisable(item));
                }, "禁用成功！", "禁用失败！");

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);

                    if (index >= 0)
                    {
                        fEditList[index] = item;

                        UpdateDataSource();
                    }
                }

                return;
            }

            if (CaseWhen(caption, "刷新"))
            {
                List<Vehicle> list = null;

                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    list = AppService.Invoke<BaseServiceClient, List<Vehicle>>(AppService.BaseService, p => p.VehicleFindBy(fEditWB.Value));
                }, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    // Clearing happens only after a successful call, so a failed refresh keeps the
                    // old rows.
                    fEditList.Clear();
                    fEditList.AddRange(list);

                    UpdateDataSource();
                }

                return;
            }

            // Any caption not matched above is reported instead of silently ignored.
            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// 关闭时释放
        /// </summary>
        public override void CloseDispose()
        {
            AppBroadcast.InsertVehicle -= new BroadcastEventHandler(AppBroadcast_InsertVehicle);
            AppBroadcast.UpdateVehicle -= new BroadcastEventHandler(AppBroadcast_UpdateVehicle);
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 更新数据源
        /// </summary>
        private void UpdateDataSource()
        {
            // The grid is refreshed first so the focused row reflects the new data before the
            // button states and caption are computed from it.
            gv_List.RefreshData();

            UpdateButtonEnabled();

            lcg_List.SetGroupCaption(gv_List, fEditList);
        }

        /// <summary>
        /// 更新按钮可用状态
        /// </summary>
        private void UpdateButtonEnabled()
        {
            Vehicle vehicle = gv_List.GetFocusedItem<Vehicle>(fEditList);

            // The enabled && checks short-circuit, so vehicle is never dereferenced when null; 启用
            // and 禁用 are never both enabled, e.g. IsEnabled true leaves only 禁用.
            bool enabled = vehicle != null;

            Buttons.SetButtonEnabled("查看", enabled);
            Buttons.SetButtonEnabled("修改", enabled);
            Buttons.SetButtonEnabled("启用", enabled && !vehicle.IsEnabled);
            Buttons.SetButtonEnabled("禁用", enabled && vehicle.IsEnabled);

            RefreshButtonEnabled();
        }

        /// <summary>
        /// 新增车辆档案
        /// </summary>
        private void AppBroadcast_InsertVehicle(object sender, BroadcastEventArgs e)
        {
            // Broadcasts whose Code equals this control's Code are ignored.
            if (e.Code == Code)
                return;

            Vehicle vehicle = e.Value as Vehicle;

            if (vehicle == null)
                return;

            // Appended without a duplicate check, so the same ID broadcast twice appears twice.
            fEditList.Add(vehicle);

            UpdateDataSource();
        }

        /// <summary>
        /// 修改车辆档案
        /// </summary>
        private void AppBroadcast_UpdateVehicle(object sender, BroadcastEventArgs e)
        {
            if (e.Code == Code)
                return;

            Vehicle vehicle = e.Value as Vehicle;

            if (vehicle == null)
                return;

            int index = fEditList.FindIndex(p => p.ID == vehicle.ID);

            // An update for an ID not in the list is dropped rather than inserted.
            if (index == -1)
                return;

            fEditList[index] = vehicle;

            UpdateDataSource();
        }

        #endregion

        #region 页面事件

        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws the row number in the indicator column, whose width of 35 is set in the
            // designer.
            e.AddRowNumber();
        }

        private void gv_List_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateButtonEnabled();
        }

        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            e.TriggerView(this);
        }

        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the "共 {0} 条记录" count current when the visible rows change, e.g. after typing
            // into the auto-filter row.
            lcg_List.SetGroupCaption(gv_List, fEditList);
        }

        #endregion
    }
}
