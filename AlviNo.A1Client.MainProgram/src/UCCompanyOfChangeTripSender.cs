/*
 * Lets a user change an existing trip's date, driver fee, routes and tasks, then preview or
 * confirm the changes. LoadInitialize runs first: it picks a trip if none was opened, sets the
 * editors and binds the grids to the working lists. ShownInitialize then loads the full trip from
 * the transport service. It saves snapshots of the routes and tasks, copies them into the working
 * lists and fills the editors. Fetch builds a changed Trip from the editors and lists, and
 * FetchChanged compares it with the snapshots to produce the change summary used by IsChanged and
 * by the preview action.
 */
#region Using Directives

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.Extensions;
using AlviNo.Schema;
using AlviNo.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfChangeTripSender : UserControlBase
    {
        /// <summary>
        /// Snapshots of the tasks and routes as they were loaded. Fetch and FetchChanged look up
        /// originals in them, tasks by ID and routes by BranchID.
        /// </summary>
        private List<Task> fEditListOriginal = new List<Task>();
        private List<Route> fEditListRouteOriginal = new List<Route>();

        /// <summary>
        /// Working task list bound to gc_List and cc_List. Fetch keeps only entries of
        /// fEditListCancel that have a non-empty TripID.
        /// </summary>
        private List<Task> fEditList = new List<Task>();
        private List<Task> fEditListCancel = new List<Task>();

        /// <summary>
        /// Working route list bound to gc_ListRoute. After each load, every route is recalculated
        /// against the task list.
        /// </summary>
        private List<Route> fEditListRoute = new List<Route>();
        private List<Route> fEditListRouteCancel = new List<Route>();

        /// <summary>
        /// Default is set in LoadInitialize. After each load, Current is rebuilt from the trip and
        /// UseCurrent is switched on. Fetch copies six on-behalf flags from Value.
        /// </summary>
        private CurrentDefault<TripBehalfItems> fEditTripBehalfItems = new CurrentDefault<TripBehalfItems>();

        public UCCompanyOfChangeTripSender()
        {
            InitializeComponent();
        }

        public override bool IsChanged
        {
            get
            {
                // Short-circuits to false while the base flag is clear. Otherwise it runs a full
                // Fetch and reports a change only if FetchChanged finds one, so a field edited
                // back to its loaded value counts as unchanged.
                return !fIsChanged ? false : FetchChanged(Fetch()).HasValue;
            }
            set
            {
                base.IsChanged = value;
            }
        }

        /// <summary>
        /// Only the trip passed in and the branch are stored here; the full trip is fetched in
        /// ShownInitialize. The caption becomes the function name and trip ID, e.g. "FunctionName -
        /// T001".
        /// </summary>
        public void Open(Trip trip, string branchID)
        {
            IsOpenMode = true;
            fEditItem = trip;
            fEditBranchID = branchID;
            this.Text = string.Format("{0} - {1}", FunctionName, trip.ID);
        }

        #region Override Members

        public override void LoadInitialize()
        {
            // Opened from the menu without a trip: one of the company's long-haul trips is picked first, with its begin branch.
            if (fEditItem == null)
            {
                DBWhereBase where = DBWhereSingle.Create(DFTrip.BeginCompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID, DFTrip.Category, "长途");
                Trip item = SelectDialog.Pick<Trip>(this, () => AppService.Invoke(AppService.TransportService, p => p.TripSenderFindBy(where)),
                    "ID:车次号", "BusinessDate:日期", "BeginBranchName:出发网点", "RouteDescription:线路", "VehicleName:车辆", "Status:状态");
                // A cancelled pick returns before any editor or grid setup, leaving fEditItem
                // null.
                if (item == null) return;
                Open(item, item.BeginBranchID);
            }
            // These display boxes are added to both of the base control's exclusion lists. The
            // vehicle, trailer, team, prepaid fee, driver and remark editors below are treated the
            // same way and are also set read-only.
            WithoutChangeReadOnlyProperty.Add(txt_ID);
            WithoutChangeReadOnlyProperty.Add(txt_StatusDescription);
            WithoutChangeReadOnlyProperty.Add(txt_IsBehalf_ItemsDescription);

            WithoutRegisterChangedEvent.Add(txt_ID);
            WithoutRegisterChangedEvent.Add(txt_StatusDescription);
            WithoutRegisterChangedEvent.Add(txt_IsBehalf_ItemsDescription);

            WithoutChangeReadOnlyProperty.Add(lk_VehicleID);
            WithoutChangeReadOnlyProperty.Add(lk_TrailerID);
            WithoutChangeReadOnlyProperty.Add(lk_TeamID);
            WithoutChangeReadOnlyProperty.Add(txt_PrepayDriverFee);
            WithoutChangeReadOnlyProperty.Add(txt_Driver1Name);
            WithoutChangeReadOnlyProperty.Add(txt_Driver1Mobile);
            WithoutChangeReadOnlyProperty.Add(txt_Driver2Name);
            WithoutChangeReadOnlyProperty.Add(txt_Driver2Mobile);
            WithoutChangeReadOnlyProperty.Add(txt_Remark);

            WithoutRegisterChangedEvent.Add(lk_VehicleID);
            WithoutRegisterChangedEvent.Add(lk_TrailerID);
            WithoutRegisterChangedEvent.Add(lk_TeamID);
            WithoutRegisterChangedEvent.Add(txt_PrepayDriverFee);
            WithoutRegisterChangedEvent.Add(txt_Driver1Name);
            WithoutRegisterChangedEvent.Add(txt_Driver1Mobile);
            WithoutRegisterChangedEvent.Add(txt_Driver2Name);
            WithoutRegisterChangedEvent.Add(txt_Driver2Mobile);
            WithoutRegisterChangedEvent.Add(txt_Remark);

            lk_VehicleID.Properties.ReadOnly = true;
            lk_TrailerID.Properties.ReadOnly = true;
            lk_TeamID.Properties.ReadOnly = true;
            txt_PrepayDriverFee.Properties.ReadOnly = true;
            txt_Driver1Name.Properties.ReadOnly = true;
            txt_Driver1Mobile.Properties.ReadOnly = true;
            txt_Driver2Name.Properties.ReadOnly = true;
            txt_Driver2Mobile.Properties.ReadOnly = true;
            txt_Remark.Properties.ReadOnly = true;

            // The three lookups are initialized here and again in ShownInitialize, one call in
            // each phase.
            lk_VehicleID.LoadInitialize();
            lk_TrailerID.LoadInitialize();
            lk_TeamID.LoadInitialize();

            // The designer captions of the two list groups are handed to the base control as
            // caption formats.
            GroupCaptionFormat = lcg_List.Text;
            UpGroupCaptionFormat = lcg_ListRoute.Text;

            fEditTripBehalfItems.Default = TripBehalfItems.Current;

            // The grids are bound once to these list instances. Later reloads use Clear and
            // AddRange on the same lists, so the bindings stay valid.
            gc_ListRoute.DataSource = fEditListRoute;
            gc_List.DataSource = fEditList;
            cc_List.Relevance(fEditList, gv_List);

            // At this point the lists are still empty, so the description and data sources reflect
            // no routes or tasks until ShownInitialize fills them.
            CreateRouteDescription();
            UpdateDataSource();
            UpdateDataSourceRoute();

            // Hides route rows that have Sequence 0 or less and a null NullableCount. For example,
            // a row with Sequence 0 and NullableCount null is not shown.
            gv_ListRoute.ActiveFilterString = "[Sequence]>0 Or [NullableCount] Is Not Null";

            txt_TotalDriverFee.ApplyCurrencyStyle();
            txt_PrepayDriverFee.ApplyCurrencyStyle();
            UpdateButtons();
        }

        public override void ShownInitialize()
        {
            lk_VehicleID.ShownInitialize();
            lk_TrailerID.ShownInitialize();
            lk_TeamID.ShownInitialize();

            // Handlers are attached here, before Fill runs below, so Fill's assignments to these
            // editors raise them.
            lk_VehicleID.EditValueChanged += lk_VehicleID_EditValueChanged;

            #region 绑定金额文本框的变更事件

            txt_TotalDriverFee.EditValueChanged += txt_TotalDriverFee_EditValueChanged;

            txt_TotalDriverFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_PrepayDriverFee.Leave += DevExpressUtility.ConvertToDecimal;

            #endregion

            cc_List.CheckClick += cc_List_CheckClick;

            // The trip is re-read by its ID. Everything after this is applied only when
            // AppProgram.IsFinished is true once Run returns.
            Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                fEditItem = AppService.Invoke(AppService.TransportService, p => p.TripSenderGet(fEditItem.ID));
            }, "加载失败！");

            if (AppProgram.IsFinished)
            {
                IsOpenFinished = true;

                // Snapshots are taken from the freshly fetched trip before the working lists are
                // filled, so later diffs compare against the loaded data.
                UpdateOriginalRouteList(fEditItem.RouteList);
                UpdateOriginalTaskList(fEditItem.TaskList);

                fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(fEditItem);
                fEditTripBehalfItems.UseCurrent = true;

                fEditListRoute.Clear();
                fEditListRoute.AddRange(fEditItem.RouteList);

                fEditList.Clear();
                fEditList.AddRange(fEditItem.TaskList);
                // Tasks are sorted by pick-up type before any route is calculated. Each route's
                // Calc then receives the whole task list.
                AppSort.ByPickUpTypeAsc(fEditList);

                foreach (Route item in fEditListRoute)
                {
                    item.Calc(fEditList);
                }

                CreateRouteDescription();

                UpdateTask();
                ReleaseEditItem();
                Fill();
            }

            // Change events are registered only after the initial fill, which has already reset
            // IsChanged.
            AddChangedEvent();
        }

        /// <summary>
        /// Dispatches toolbar captions. Preview shows the FetchChanged summary, or a no-change
        /// message when it is empty. Confirm delegates to Confirm, refresh reloads the trip, and
        /// any other caption goes to NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "预览"))
            {
                TextBuilder changedText = FetchChanged(Fetch());

                if (changedText.HasValue)
                {
                    AppMessage.Current.Info(changedText.ToString());
                }
                else
                {
                    AppMessage.Current.Info("没有更改任何内容！");
                }
            }
            else if (CaseWhen(caption, "确认"))
            {
                Confirm();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    fEditItem = AppService.Invoke(AppService.TransportService, p => p.TripSenderGet(fEditItem.ID));
                }, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    IsOpenFinished = true;

                    // These steps repeat the load in ShownInitialize. The two snapshot calls are
                    // independent, so their order here differs without effect.
                    UpdateOriginalTaskList(fEditItem.TaskList);
                    UpdateOriginalRouteList(fEditItem.RouteList);

                    fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(fEditItem);
                    fEditTripBehalfItems.UseCurrent = true;

                    fEditListRoute.Clear();
                    fEditListRoute.AddRange(fEditItem.RouteList);

                    fEditList.Clear();
                    fEditList.AddRange(fEditItem.TaskList);
                    AppSort.ByPickUpTypeAsc(fEditList);

                    // A refresh also empties the cancel lists; otherwise tasks or routes removed before
                    // the refresh would be sent as cancellations against freshly loaded data.
                    fEditListCancel.Clear();
                    fEditListRouteCancel.Clear();

                    foreach (Route item in fEditListRoute)
                    {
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
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void Fill()
        {
            // DisabledChanged stays true for all editor assignments and is cleared before
            // UpdateButtons. IsChanged = false then goes through the overridden setter to the base
            // flag.
            DisabledChanged = true;

            txt_ID.EditValue = fEditItem.ID;
            date_BusinessDate.EditValue = fEditItem.BusinessDate;
            txt_StatusDescription.EditValue = fEditItem.StatusDescription;

            // DisabledLinkage is true only while the vehicle is set. The trailer and the following
            // fields are assigned with it false.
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
            // Refreshed after the grids are rebound and the fee editors hold the loaded values.
            UpdateGrossProfit();

            DisabledChanged = false;
            UpdateButtons();
            IsChanged = false;
        }

        /// <summary>
        /// 获取修改后的对象
        /// </summary>
        private Trip Fetch()
        {
            // Deep-cloning keeps the edits away from fEditItem. OriginalTrip points back to the
            // loaded trip so FetchChanged can compare field by field.
            Trip itemTrip = fEditItem.DeepClone();
            itemTrip.OriginalTrip = fEditItem;

            // Only the date part of the editor's value is kept.
            itemTrip.BusinessDate = date_BusinessDate.DateTime.Date;

            // Empty fee editors become 0 here.
            itemTrip.TotalDriverFee = txt_TotalDriverFee.EditValueToDecimal(0);
            itemTrip.PrepayDriverFee = txt_PrepayDriverFee.EditValueToDecimal(0);
            itemTrip.Driver1Mobile = txt_Driver1Mobile.EditValueToString();
            itemTrip.Driver1Name = txt_Driver1Name.EditValueToString();
            itemTrip.Driver2Mobile = txt_Driver2Mobile.EditValueToString();
            itemTrip.Driver2Name = txt_Driver2Name.EditValueToString();

            itemTrip.IsBehalfItemCODAmount = fEditTripBehalfItems.Value.CODAmount;
            itemTrip.IsBehalfItemArriveFee = fEditTripBehalfItems.Value.ArriveFee;
            itemTrip.IsBehalfItemLandingFee = fEditTripBehalfItems.Value.LandingFee;
            itemTrip.IsBehalfItemTransferFee = fEditTripBehalfItems.Value.TransferFee;
            itemTrip.IsBehalfItemShortFee = fEditTripBehalfItems.Value.ShortFee;
            itemTrip.IsBehalfItemDeliveryFee = fEditTripBehalfItems.Value.DeliveryFee;

            itemTrip.Remark = txt_Remark.EditValueToString();
            itemTrip.RouteDescription = fEditRouteDescription;
            // The working routes are cloned too. Each clone gets its original by BranchID, and a
            // route with no match in the snapshot gets null.
            itemTrip.RouteList = fEditListRoute.DeepClone();
            foreach (Route item in itemTrip.RouteList)
            {
                item.OriginalRoute = fEditListRouteOriginal.Find(p => p.BranchID == item.BranchID);
            }
            // Cancelled routes without a TripID are dropped, so only routes already stored on the
            // trip are sent for removal.
            itemTrip.CancelRouteList = fEditListRouteCancel.Where(p => !string.IsNullOrEmpty(p.TripID)).ToList();

            // Tasks are split by TripID. For example, with three tasks where two carry "T1" and
            // one has an empty or null TripID, AddTaskList gets 1 task and ModifyTaskList gets 2.
            // No task lands in both lists.
            itemTrip.AddTaskList = fEditList.Where(p => string.IsNullOrEmpty(p.TripID)).ToList();
            itemTrip.ModifyTaskList = fEditList.Where(p => !string.IsNullOrEmpty(p.TripID)).ToList();
            itemTrip.CancelTaskList = fEditListCancel.Where(p => !string.IsNullOrEmpty(p.TripID)).ToList();

            // Modified and cancelled tasks are linked to their snapshot by ID, and a task with no
            // match gets null. These are the entries of fEditList and fEditListCancel themselves,
            // not clones, so the assignment also shows on the working lists.
            foreach (Task item in itemTrip.ModifyTaskList)
            {
                item.OriginalTask = fEditListOriginal.Find(p => p.ID == item.ID);
            }

            foreach (Task item in itemTrip.CancelTaskList)
            {
                item.OriginalTask = fEditListOriginal.Find(p => p.ID == item.ID);
            }

            return itemTrip;
        }

        /// <summary>
        /// Builds a readable summary. AppendDiff covers the date, the total driver fee and the
        /// remark, each with its own format. Count lines follow for routes and tasks, and only
        /// non-zero counts are appended.
        /// </summary>
        private TextBuilder FetchChanged(Trip itemTrip)
        {
            TextBuilder textChanged = new TextBuilder();

            textChanged.AppendDiff("",
                CommonChangeDescriptionFormat.Current.DateFormat,
                "趟次日期",
                itemTrip.OriginalTrip.BusinessDate,
                itemTrip.BusinessDate);
            textChanged.AppendDiff("",
                CommonChangeDescriptionFormat.Current.CurrencyFormat,
                "车费",
                itemTrip.OriginalTrip.TotalDriverFee,
                itemTrip.TotalDriverFee);
            textChanged.AppendDiff("",
                CommonChangeDescriptionFormat.Current.NormalFormat,
                "备注",
                itemTrip.OriginalTrip.Remark,
                itemTrip.Remark);

            // Routes are compared by BranchID in both directions. For example, with original
            // branches A and B and current branches B and C, addCount is 1 (C) and cancelCount is
            // 1 (A).
            int addCount = itemTrip.RouteList.Count(p => !fEditListRouteOriginal.Exists(q => q.BranchID == p.BranchID));
            int cancelCount = fEditListRouteOriginal.Count(p => !itemTrip.RouteList.Exists(q => q.BranchID == p.BranchID));
            int modifySequencCount = itemTrip.RouteList.Count(p => p.HasChangedSequence);
            // Counts only routes present in both lists whose IsBehalf flag differs. Added routes
            // never count here.
            int modifyIsBehalfCount = itemTrip.RouteList.Count(p => fEditListRouteOriginal.Exists(q => q.BranchID == p.BranchID && q.IsBehalf != p.IsBehalf));

            if (addCount > 0)
            {
                textChanged.AppendFormat("【新增到达网点】{0}个", addCount);
            }
            if (cancelCount > 0)
            {
                textChanged.AppendFormat("【移除到达网点】{0}个", cancelCount);
            }
            if (modifySequencCount > 0)
            {
                textChanged.AppendFormat("【更改路线顺序】{0}个", modifySequencCount);
            }
            if (modifyIsBehalfCount > 0)
            {
                textChanged.AppendFormat("【更改代收付】{0}个", modifyIsBehalfCount);
            }

            // These counts come straight from the lists Fetch built, so new tasks and cancelled
            // tasks with a TripID are the ones reported.
            if (itemTrip.AddTaskList.Count > 0)
            {
                textChanged.AppendFormat("【新增任务】{0}个", itemTrip.AddTaskList.Count);
            }
            if (itemTrip.CancelTaskList.Count > 0)
            {
                textChanged.AppendFormat("【移除任务】{0}个", itemTrip.CancelTaskList.Count);
            }

            // A task is counted once even if both its direct-delivery flag and its next branch
            // changed.
            int modifyDirectDeliveryCount = itemTrip.ModifyTaskList.Count(p => p.HasChangedIsDirectDelivery || p.HasChangedNextBranchID);

            if (modifyDirectDeliveryCount > 0)
            {
                textChanged.AppendFormat("【更改任务】{0}个", modifyDirectDeliveryCount);
            }

            return textChanged;
        }

        #endregion
    }
}
