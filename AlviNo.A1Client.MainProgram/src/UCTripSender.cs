/*
 * Hosts the editor for a trip and its stops and tasks, either as a new trip or one opened from the
 * server. Open only records what to load; LoadInitialize binds the route and task lists to their
 * grids, and ShownInitialize fetches the trip and copies it into those lists and the fields
 * through Fill. Call dispatches toolbar captions to reset, save, depart, print and refresh, where
 * refresh repeats the load steps. Reset and Fill both write every field inside the DisabledChanged
 * window and end with IsChanged false, so a freshly shown form never starts out marked as changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Model;
using AlviNo.Extensions;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.Schema;
using AlviNo.A1Client.MainProgram.Schema;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCTripSender : UserControlBase
    {
        /// <summary>
        /// Set only by Open(string). When it is non-empty, the trip is read-only even if its status
        /// would allow editing.
        /// </summary>
        private string fEditID;
        /// <summary>
        /// Either the Trip passed to Open or the copy fetched from the server. Its ID is the key
        /// the refresh action reloads by.
        /// </summary>
        private Trip fEditItem;
        /// <summary>
        /// Tasks of the trip, bound to gc_List. It is always cleared and refilled in place, never
        /// replaced, so the grid keeps its data source.
        /// </summary>
        private List<Task> fEditList = new List<Task>();
        /// <summary>
        /// Holds tasks taken off the trip. A refresh empties it, but the first load does not.
        /// </summary>
        private List<Task> fEditListCancel = new List<Task>();
        /// <summary>
        /// Routes of the trip, bound to gc_ListRoute. Each route is recalculated against fEditList
        /// after loading.
        /// </summary>
        private List<Route> fEditListRoute = new List<Route>();
        private List<Route> fEditListRouteCancel = new List<Route>();
        private string fEditRouteDescription;
        private decimal fEditGrossProfit;
        /// <summary>
        /// Default is set in LoadInitialize. Loading a trip sets Current from that trip and
        /// UseCurrent to true, and reset clears both again.
        /// </summary>
        private CurrentDefault<TripBehalfItems> fEditTripBehalfItems = new CurrentDefault<TripBehalfItems>();

        private IContainer components;

        /// <summary>
        /// 发车单界面。
        /// </summary>
        public UCTripSender()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开发车单界面并传入发车单ID以加载数据。
        /// </summary>
        /// <param name="tripID">发车单ID。</param>
        public void Open(string tripID)
        {
            // Only records state here; nothing is loaded yet. Call it before LoadInitialize, which
            // reads IsOpenMode to decide whether to create a first route.
            IsOpenMode = true;
            fEditID = tripID;
        }

        /// <summary>
        /// 打开发车单界面并传入发车单。
        /// </summary>
        /// <param name="trip">发车单。</param>
        public void Open(Trip trip)
        {
            // Same as the ID overload, except that fEditID stays empty. The trip is still reloaded
            // from the server by its own ID and stays editable when its status allows.
            IsOpenMode = true;
            fEditItem = trip;
        }

        /// <summary>
        /// 载入界面。
        /// </summary>
        public override void LoadInitialize()
        {
            // These three fields only display values. They are kept out of read-only toggling and
            // out of change tracking, so filling them does not mark the form as changed.
            WithoutChangeReadOnlyProperty.Add(txt_ID);
            WithoutChangeReadOnlyProperty.Add(txt_StatusDescription);
            WithoutChangeReadOnlyProperty.Add(txt_IsBehalf_ItemsDescription);
            WithoutRegisterChangedEvent.Add(txt_ID);
            WithoutRegisterChangedEvent.Add(txt_StatusDescription);
            WithoutRegisterChangedEvent.Add(txt_IsBehalf_ItemsDescription);

            lk_VehicleID.LoadInitialize();
            lk_TrailerID.LoadInitialize();
            lk_TeamID.LoadInitialize();

            // Saves the group captions as designed before the list updates below run.
            GroupCaptionFormat = lcg_List.Text;
            UpGroupCaptionFormat = lcg_ListRoute.Text;

            fEditTripBehalfItems.Default = TripBehalfItems.Current;

            // A new trip starts with a first route. An opened trip gets its routes from the server
            // in ShownInitialize instead.
            if (!IsOpenMode)
            {
                CreateRouteFirst();
            }

            // The lists are bound here while still empty or seeded. Later loads change their
            // contents only, so these bindings stay valid.
            gc_ListRoute.DataSource = fEditListRoute;
            gc_List.DataSource = fEditList;
            cc_List.Relevance(fEditList, gv_List);

            CreateRouteDescription();
            UpdateDataSourceRoute();
            UpdateDataSource();

            // Hides route rows whose Sequence is 0 or less unless NullableCount has a value. For
            // example, a row with Sequence 0 and NullableCount null is filtered out.
            gv_ListRoute.ActiveFilterString = "[Sequence]>0 Or [NullableCount] Is Not Null";

            // Saving needs Update permission on an opened trip and Insert permission on a new one.
            Buttons.SetButtonPermission("保存", IsOpenMode ? FunctionPermission.Update : FunctionPermission.Insert);
            Buttons.UpdateAuthorization();

            UpdateButtons();
            UpdateText();

            DevExpressUtility.ApplyCurrencyStyle(txt_TotalDriverFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_PrepayDriverFee);
        }

        /// <summary>
        /// 显示界面加载数据。
        /// </summary>
        public override void ShownInitialize()
        {
            lk_VehicleID.ShownInitialize();
            lk_TrailerID.ShownInitialize();
            lk_TeamID.ShownInitialize();

            // Handlers are attached after the lookups are initialised. The vehicle handler is
            // already attached when Fill assigns the vehicle, which is why Fill sets
            // DisabledLinkage around that assignment.
            lk_VehicleID.EditValueChanged += lk_VehicleID_EditValueChanged;
            txt_TotalDriverFee.EditValueChanged += txt_TotalDriverFee_EditValueChanged;
            txt_TotalDriverFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_PrepayDriverFee.Leave += DevExpressUtility.ConvertToDecimal;
            cc_List.CheckClick += cc_List_CheckClick;

            if (!IsOpenMode)
            {
                // Placeholder text that stands in for the ID and status until the trip is saved.
                txt_ID.EditValue = "保存后显示";
                date_BusinessDate.EditValue = DateTime.Now;
                txt_StatusDescription.EditValue = "保存后显示";
                txt_IsBehalf_ItemsDescription.EditValue = fEditTripBehalfItems.Value.GetItemsDescription(false);
            }
            else
            {
                string[] message = new string[] { "加载中.", "加载中..", "加载中..." };
                Run(message, () =>
                {
                    #region 加载发车单

                    // Loads by fEditID when the trip was opened by ID, and otherwise by the ID of
                    // the Trip object that was passed in.
                    fEditItem = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p =>
                    {
                        return p.TripSenderGet(string.IsNullOrEmpty(fEditID) ? fEditItem.ID : fEditID);
                    });

                    #endregion 加载发车单
                }, "加载失败！");

                // Everything below runs only when AppProgram.IsFinished is true after Run.
                // Otherwise the lists and fields keep their current contents.
                if (AppProgram.IsFinished)
                {
                    IsOpenFinished = true;
                    fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(fEditItem);
                    fEditTripBehalfItems.UseCurrent = true;

                    fEditListRoute.Clear();
                    fEditListRoute.AddRange(fEditItem.RouteList);
                    fEditList.Clear();
                    fEditList.AddRange(fEditItem.TaskList);
                    // Tasks are sorted before routes are calculated, so every Route.Calc sees the
                    // same ordered list.
                    AppSort.ByPickUpTypeAsc(fEditList);

                    foreach (Route item in fEditListRoute)
                    {
                        item.BaseName = fEditItem.BeginBranchName;
                        item.Calc(fEditList);
                    }

                    CreateRouteDescription();
                    UpdateTask();
                    ReleaseEditItem();
                    Fill();

                    // A trip opened by ID is always locked, and Fill also keeps it locked whatever
                    // its status. This runs after Fill so it overrides Fill's enable flags. A
                    // trip opened with a Trip object follows only the status rule.
                    if (!string.IsNullOrEmpty(fEditID))
                    {
                        ChangeReadOnlyProperty(true);
                        cc_List.Enabled = false;
                        btn_Remove.Enabled = false;
                        btn_Setting.Enabled = false;
                        btn_Select.Enabled = false;
                        btn_Select2.Enabled = false;
                        btn_AutoCalcLandingFee.Enabled = false;
                    }
                }
            }

            // Change tracking is switched on only after the initial values are in place.
            AddChangedEvent();
            Changed += UCTripSender_Changed;
        }

        /// <summary>
        /// 重载按钮点击事件。
        /// </summary>
        /// <param name="caption">按钮标题。</param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                // Clearing Current and setting UseCurrent to false makes the description written
                // by Reset come from the behalf items' default state.
                fEditTripBehalfItems.Current = null;
                fEditTripBehalfItems.UseCurrent = false;

                fEditListRoute.Clear();
                fEditList.Clear();
                // A reset rebuilds the same starting route that a new trip gets in LoadInitialize.
                CreateRouteFirst();

                CreateRouteDescription();
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // The conditions are checked in order, so the user is asked about printing only
                // after a successful save, with print permission and at least one task.
                if (Save() && Buttons.IsAuthorized("打印装车计划") && fEditList.Count > 0 && MessageBase.Current.QuestionYesNo("是否立即打印装车计划？"))
                {
                    PrintPlan();
                }
            }
            else if (CaseWhen(caption, "发车"))
            {
                // Same pattern as save: the print question comes only after a successful
                // departure, when printing is allowed and there are tasks.
                if (Depart() && Buttons.IsAuthorized("打印运输协议") && fEditList.Count > 0 && MessageBase.Current.QuestionYesNo("是否立即打印运输协议？"))
                {
                    PrintProtocol();
                }
            }
            else if (CaseWhen(caption, "打印装车计划"))
            {
                PrintPlan();
            }
            else if (CaseWhen(caption, "打印运输协议"))
            {
                PrintProtocol();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                string[] message = new string[] { "刷新中.", "刷新中..", "刷新中..." };
                Run(message, () =>
                {
                    #region 刷新发车单

                    fEditItem = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p =>
                    {
                        // Reloads by the current trip's ID, not by fEditID. A trip opened by ID
                        // keeps its locked state through Fill.
                        return p.TripSenderGet(fEditItem.ID);
                    });

                    #endregion 刷新发车单
                }, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    IsOpenFinished = true;
                    fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(fEditItem);
                    fEditTripBehalfItems.UseCurrent = true;

                    fEditListRoute.Clear();
                    fEditListRoute.AddRange(fEditItem.RouteList);
                    fEditList.Clear();
                    fEditList.AddRange(fEditItem.TaskList);
                    AppSort.ByPickUpTypeAsc(fEditList);

                    // Only a refresh clears the cancelled-task and cancelled-route lists. Pending
                    // removals are dropped because the server copy is now the source of truth. The
                    // initial load in ShownInitialize does not clear these lists.
                    fEditListCancel.Clear();
                    fEditListRouteCancel.Clear();

                    foreach (Route item in fEditListRoute)
                    {
                        item.BaseName = fEditItem.BeginBranchName;
                        item.Calc(fEditList);
                    }

                    CreateRouteDescription();
                    UpdateTask();
                    ReleaseEditItem();
                    Fill();
                }
            }
            else
            {
                // Any caption not handled above is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void Reset()
        {
            DisabledChanged = true;
            txt_ID.EditValue = "保存后显示";
            date_BusinessDate.EditValue = DateTime.Now;
            txt_StatusDescription.EditValue = "保存后显示";
            // DisabledLinkage is set only around the vehicle assignment. The trailer and the other
            // fields are assigned with it off.
            DisabledLinkage = true;
            lk_VehicleID.EditValue = null;
            DisabledLinkage = false;
            lk_TrailerID.EditValue = null;
            txt_TotalDriverFee.EditValue = null;
            txt_PrepayDriverFee.EditValue = null;
            txt_Driver1Name.EditValue = null;
            txt_Driver1Mobile.EditValue = null;
            txt_Driver2Name.EditValue = null;
            txt_Driver2Mobile.EditValue = null;
            lk_TeamID.EditValue = null;
            txt_Remark.EditValue = null;
            // Rebuilds the behalf description from the reset state instead of leaving the text
            // from a loaded trip.
            txt_IsBehalf_ItemsDescription.EditValue = fEditTripBehalfItems.Value.GetItemsDescription(false);
            UpdateDataSource();
            UpdateDataSourceRoute();
            UpdateGrossProfit();
            DisabledChanged = false;
            UpdateButtons();
            // Reset last, after UpdateButtons, so that none of the assignments above leave the
            // form marked as changed.
            IsChanged = false;
        }

        private void Fill()
        {
            DisabledChanged = true;
            txt_ID.EditValue = fEditItem.ID;
            date_BusinessDate.EditValue = fEditItem.BusinessDate;
            txt_StatusDescription.EditValue = fEditItem.StatusDescription;
            DisabledLinkage = true;
            lk_VehicleID.EditValue = fEditItem.VehicleID;
            DisabledLinkage = false;
            lk_TrailerID.EditValue = fEditItem.TrailerID;
            txt_TotalDriverFee.EditValue = fEditItem.TotalDriverFee.ToNullable();
            txt_PrepayDriverFee.EditValue = fEditItem.PrepayDriverFee.ToNullable();
            txt_Driver1Name.EditValue = fEditItem.Driver1Name;
            txt_Driver1Mobile.EditValue = fEditItem.Driver1Mobile;
            txt_Driver2Name.EditValue = fEditItem.Driver2Name;
            txt_Driver2Mobile.EditValue = fEditItem.Driver2Mobile;
            lk_TeamID.EditValue = fEditItem.TeamID;
            txt_Remark.EditValue = fEditItem.Remark;
            txt_IsBehalf_ItemsDescription.EditValue = fEditItem.IsBehalf_ItemsDescription;
            UpdateDataSource();
            UpdateDataSourceRoute();
            UpdateGrossProfit();
            // Only a trip with status "新单" that was not opened by ID can be edited. Any other
            // trip makes the fields read-only and disables all route and task buttons.
            bool canEdit = fEditItem.Status == "新单" && string.IsNullOrEmpty(fEditID);
            // For example, a "新单" trip passed in as an object is editable, while the same trip
            // opened by ID is locked. Because ShownInitialize applies its own lock after Fill, its
            // locks win.
            ChangeReadOnlyProperty(!canEdit);
            btn_AddRoute.Enabled = canEdit;
            btn_RemoveRoute.Enabled = canEdit;
            btn_MoveUpRoute.Enabled = canEdit;
            btn_MoveDownRoute.Enabled = canEdit;
            cc_List.Enabled = canEdit;
            btn_Remove.Enabled = canEdit;
            btn_Setting.Enabled = canEdit;
            btn_Select.Enabled = canEdit;
            btn_Select2.Enabled = canEdit;
            btn_AutoCalcLandingFee.Enabled = canEdit;
            DisabledChanged = false;
            UpdateButtons();
            // As in Reset, the form counts as unchanged right after being filled from the server
            // copy.
            IsChanged = false;
        }
    }
}
