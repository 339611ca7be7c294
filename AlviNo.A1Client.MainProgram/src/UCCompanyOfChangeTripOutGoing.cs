/*
 * Edits an existing outgoing trip: it loads the trip and its tasks from the transport service,
 * shows the trip fields in the form and the tasks in the grid, and lets the user add or remove
 * tasks and edit per-task outgoing numbers and fees. Open must be called first, then
 * LoadInitialize, then ShownInitialize. The trip itself is loaded in ShownInitialize. All edits
 * happen on fEditList and fEditListCancel. Fetch turns the form and these two lists into a Trip
 * that carries add, modify and cancel task lists. FetchChanged diffs that Trip against the loaded
 * one, and the result drives preview, the unsaved-change check and the confirmation prompt.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.Data;
using AlviNo.Extensions;
using AlviNo.Schema;
using AlviNo.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 视图：外发趟次
    /// </summary>
    public partial class UCCompanyOfChangeTripOutGoing : AlviNo.A1Client.Forms.UserControlBase
    {
        #region 字段及属性

        /// <summary>
        /// 编辑的项
        /// </summary>
        private Trip fEditItem;
        /// <summary>
        /// 所属网点
        /// </summary>
        private string fEditBranchID;
        /// <summary>
        /// 当前数据源
        /// </summary>
        private List<Task> fEditList = new List<Task>();
        /// <summary>
        /// 当前综合营业利润
        /// </summary>
        private decimal fEditGrossProfit = 0.0M;
        /// <summary>
        /// 当前被移除的数据源
        /// </summary>
        private List<Task> fEditListCancel = new List<Task>();
        /// <summary>
        /// 编辑的代收付项
        /// </summary>
        private CurrentDefault<TripBehalfItems> fEditTripBehalfItems = new CurrentDefault<TripBehalfItems>();
        /// <summary>
        /// 编辑的原始任务数据
        /// </summary>
        private List<Task> fEditListOriginal = new List<Task>();
        #endregion

        #region 构造函数
        /// <summary>
        /// Only builds the designer controls; no trip data exists until Open and ShownInitialize
        /// have run.
        /// </summary>
        public UCCompanyOfChangeTripOutGoing()
        {
            InitializeComponent();
        }
        #endregion

        #region 基类属性
        /// <summary>
        /// 获取或设置一个值，指示内容是否被改变。
        /// </summary>
        public override bool IsChanged
        {
            get
            {
                // When the base flag is clear there is nothing to compare, so the costly Fetch is
                // skipped.
                if (!fIsChanged) return false;
                // A raised flag alone does not count as a change: a Trip is rebuilt from the form
                // and counts only if FetchChanged finds a difference, so edits that were typed and
                // then reverted report false.
                return FetchChanged(Fetch()).HasValue;
            }
            set
            {
                // Writes go straight to the base flag; only the getter adds the diff check.
                base.IsChanged = value;
            }
        }
        #endregion

        #region 打开或关闭方法

        /// <summary>
        /// 指定趟次打开
        /// </summary>
        public void Open(Trip item, string branchID)
        {
            // Open must run before LoadInitialize, which passes fEditBranchID to the
            // external-branch lookup; only ID is read from item here, and the full trip is fetched
            // later in ShownInitialize.
            this.IsOpenMode = true;
            this.fEditItem = item;
            this.fEditBranchID = branchID;
            // The title becomes the function name, a dash and the trip ID, for example "name -
            // T001".
            this.Text = string.Format("{0} - {1}", this.FunctionName, fEditItem.ID);
        }
        /// <summary>
        /// 开窗运行前已经加载的内容。
        /// </summary>
        public override void LoadInitialize()
        {
            // These controls are kept out of the base class's read-only switching and change-event
            // registration, so the read-only state forced on several of them below is not undone.
            WithoutChangeReadOnlyProperty.Add(txt_ID);
            WithoutChangeReadOnlyProperty.Add(txt_Status);
            WithoutChangeReadOnlyProperty.Add(txt_IsBehalf_ItemsDescription);
            //--
            WithoutChangeReadOnlyProperty.Add(lk_OutGoingExternalBranchID);
            WithoutChangeReadOnlyProperty.Add(ck_IsSendOutGoing);
            WithoutChangeReadOnlyProperty.Add(lk_VehicleID);
            WithoutChangeReadOnlyProperty.Add(lk_TeamID);
            WithoutChangeReadOnlyProperty.Add(txt_Driver1Name);
            WithoutChangeReadOnlyProperty.Add(txt_Driver1Mobile);
            //--
            WithoutRegisterChangedEvent.Add(txt_ID);
            WithoutRegisterChangedEvent.Add(txt_Status);
            WithoutRegisterChangedEvent.Add(txt_IsBehalf_ItemsDescription);
            //--
            WithoutRegisterChangedEvent.Add(lk_OutGoingExternalBranchID);
            WithoutRegisterChangedEvent.Add(ck_IsSendOutGoing);
            WithoutRegisterChangedEvent.Add(lk_VehicleID);
            WithoutRegisterChangedEvent.Add(lk_TeamID);
            WithoutRegisterChangedEvent.Add(txt_Driver1Name);
            WithoutRegisterChangedEvent.Add(txt_Driver1Mobile);
            //--
            lk_OutGoingExternalBranchID.Properties.ReadOnly = true;
            ck_IsSendOutGoing.Properties.ReadOnly = true;
            lk_VehicleID.Properties.ReadOnly = true;
            lk_TeamID.Properties.ReadOnly = true;
            txt_Driver1Name.Properties.ReadOnly = true;
            txt_Driver1Mobile.Properties.ReadOnly = true;
            //--
            fEditTripBehalfItems.Default = Forms.Configuration.TripBehalfItems.Current;
            // Runs after the defaults are set and before any load, so with IsOpenFinished still
            // false the preview and confirm buttons start disabled.
            UpdateButtons();
            //--
            lk_OutGoingExternalBranchID.IsOnlineMode = false;//取消联机查询
            lk_OutGoingExternalBranchID.BranchID = fEditBranchID;//指定查询网点数据
            lk_OutGoingExternalBranchID.LoadInitialize();
            //--
            lk_VehicleID.LoadInitialize();
            lk_TeamID.LoadInitialize();
            //--
            cc_List.Relevance(fEditList, gv_List);
            gc_List.DataSource = fEditList;

            // The designer caption "任务：共 {0} 条记录" is saved as the format before UpdateDataSource
            // overwrites lcg_List.Text; swapping these two lines would lose the placeholder.
            GroupCaptionFormat = lcg_List.Text;
            UpdateDataSource();
            //--
            DevExpressUtility.ApplyCurrencyStyle(txt_TotalDriverFee);
        }
        /// <summary>
        /// 开窗运行且第一次显示后执行。
        /// </summary>
        public override void ShownInitialize()
        {
            lk_OutGoingExternalBranchID.ShownInitialize();
            lk_VehicleID.ShownInitialize();
            lk_TeamID.ShownInitialize();
            // The vehicle handler is attached only here, after the lookups are initialized, and
            // Fill still guards the vehicle assignment with DisabledLinkage so loading never
            // overwrites the driver fields.
            lk_VehicleID.EditValueChanged += new EventHandler(lk_VehicleID_EditValueChanged);
            //--
            if (IsOpenMode)
            {
                // The trip is fetched once; later calls to ShownInitialize skip the load and only
                // rebuild the form from fEditItem.
                if (!IsOpenFinished)
                {
                    //--
                    Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
                    {
                        //--
                        fEditItem = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService,
                            p => p.TripOutGoingGetBy(DBWhereSingle.Create(DFTrip.ID, fEditItem.ID)));
                    }, "加载失败！");
                }
                //--
                if (IsOpenFinished || AppProgram.IsFinished)
                {
                    // Set only once a load has succeeded. From then on the original-task snapshot
                    // holds the server tasks, the behalf items come from the trip, and the grid
                    // list is filled and sorted by pick-up type.
                    IsOpenFinished = true;
                    //--
                    UpdateOriginalTaskList(fEditItem.TaskList);
                    //--
                    fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(fEditItem);
                    fEditTripBehalfItems.UseCurrent = true;
                    //--
                    fEditList.AddRange(fEditItem.TaskList);
                    AppSort.ByPickUpTypeAsc(fEditList);
                    // The tasks now live only in fEditList. The trip's own TaskList is cleared, so
                    // the deep clone in Fetch starts without them and takes its task lists from
                    // the grid list.
                    fEditItem.TaskList = null;
                    //--
                    Fill();
                }
            }
            //--
            AddChangedEvent();
        }

        #endregion

        #region 实现方法

        /// <summary>
        /// 触发按钮事件。
        /// </summary>
        /// <param name="caption">按钮的标题。</param>
        protected override void Call(string caption)
        {
            // Preview builds the same diff that Confirm would submit, but sends nothing.
            if (CaseWhen(caption, "预览"))
            {
                TextBuilder changedText = FetchChanged(Fetch());
                if (changedText.HasValue)
                    MessageBase.Current.Info(changedText.ToString());
                else
                    MessageBase.Current.Info("没有更改任何内容！");
            }
            else if (CaseWhen(caption, "确认"))
            {
                //--
                Confirm();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                //--
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    //--
                    fEditItem = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService,
                        p => p.TripOutGoingGetBy(DBWhereSingle.Create(DFTrip.ID, fEditItem.ID)));
                }, "刷新成功！", "刷新失败！");
                //--
                if (AppProgram.IsFinished)
                {
                    // A refresh throws away local edits: the list and the removed-task list are
                    // rebuilt from the server trip, and the snapshot is retaken, so any pending
                    // additions or removals are lost.
                    IsOpenFinished = true;
                    //--
                    UpdateOriginalTaskList(fEditItem.TaskList);
                    //--
                    fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(fEditItem);
                    fEditTripBehalfItems.UseCurrent = true;
                    //--
                    fEditList.Clear();
                    fEditList.AddRange(fEditItem.TaskList);
                    AppSort.ByPickUpTypeAsc(fEditList);
                    fEditItem.TaskList = null;
                    fEditListCancel.Clear();
                    //--
                    Fill();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        #region Confirm

        /// <summary>
        /// 根据已加载的业务记录及操作人的其它参数，构造业务实体数据
        /// </summary>
        private Trip Fetch()
        {
            // The live fEditItem becomes OriginalTrip, so FetchChanged compares the form values
            // with the trip as last loaded or confirmed.
            Trip itemTrip = this.fEditItem.DeepClone();
            itemTrip.OriginalTrip = this.fEditItem;
            //--
            itemTrip.BusinessDate = this.date_BusinessDate.DateTime.Date;
            itemTrip.IsSendOutGoing = this.ck_IsSendOutGoing.EditValueToBoolean(false);
            itemTrip.TotalDriverFee = this.txt_TotalDriverFee.EditValueToDecimal(0.0M);
            itemTrip.Driver1Name = this.txt_Driver1Name.EditValueToString();
            itemTrip.Driver1Mobile = this.txt_Driver1Mobile.EditValueToString();
            itemTrip.Remark = this.txt_Remark.EditValueToString();
            itemTrip.IsBehalf = this.ck_IsBehalf.EditValueToBoolean(false);
            itemTrip.IsBehalfItemCODAmount = this.fEditTripBehalfItems.Value.CODAmount;
            itemTrip.IsBehalfItemArriveFee = this.fEditTripBehalfItems.Value.ArriveFee;
            itemTrip.IsBehalfItemOutGoingFee = this.fEditTripBehalfItems.Value.OutGoingFee;
            // A task whose TripID is null or empty is not yet in a trip, so it is added; a task
            // that has a TripID already belongs to this trip and is sent as a modification.
            itemTrip.AddTaskList = this.fEditList.Where(p => string.IsNullOrEmpty(p.TripID)).ToList();
            itemTrip.ModifyTaskList = this.fEditList.Where(p => !string.IsNullOrEmpty(p.TripID)).ToList();
            // A removed task that was never saved (empty TripID) is dropped here and never sent to
            // the server.
            itemTrip.CancelTaskList = this.fEditListCancel.Where(p => !string.IsNullOrEmpty(p.TripID)).ToList();
            //--
            foreach (Task item in itemTrip.ModifyTaskList)
            {
                // The same Task objects that sit in fEditList get OriginalTask, matched by ID in
                // the snapshot. A task missing from the snapshot gets null, because List.Find
                // returns null for reference types when nothing matches.
                item.OriginalTask = fEditListOriginal.Find(p => p.ID == item.ID);
            }
            foreach (Task item in itemTrip.CancelTaskList)
            {
                item.OriginalTask = fEditListOriginal.Find(p => p.ID == item.ID);
            }
            //--
            return itemTrip;
        }
        /// <summary>
        /// 获取已更改的信息(不区分是否已更改)
        /// </summary>
        private TextBuilder FetchChanged(Trip itemTrip)
        {
            // Only the date, driver fee, behalf flag and remark are compared, plus counts of
            // added, removed and changed tasks; the read-only vehicle, team and driver fields are
            // not diffed.
            TextBuilder resultText = new TextBuilder();
            //--
            EqualUtility.AppendDiff(resultText, "", CommonChangeDescriptionFormat.Current.DateFormat, "趟次日期",
                itemTrip.OriginalTrip.BusinessDate, itemTrip.BusinessDate);
            EqualUtility.AppendDiff(resultText, "", CommonChangeDescriptionFormat.Current.CurrencyFormat, "车费",
                itemTrip.OriginalTrip.TotalDriverFee, itemTrip.TotalDriverFee);
            EqualUtility.AppendDiff(resultText, "", CommonChangeDescriptionFormat.Current.NormalFormat, "代收付", 
                itemTrip.OriginalTrip.IsBehalf, itemTrip.IsBehalf);
            EqualUtility.AppendDiff(resultText, "", CommonChangeDescriptionFormat.Current.NormalFormat, "备注",
                itemTrip.OriginalTrip.Remark, itemTrip.Remark);
            //--
            if (itemTrip.AddTaskList.Count > 0)
            {
                resultText.AppendFormat("【新增任务】{0}个", itemTrip.AddTaskList.Count);
            }
            if (itemTrip.CancelTaskList.Count > 0)
            {
                resultText.AppendFormat("【移除任务】{0}个", itemTrip.CancelTaskList.Count);
            }
            // A modified task counts only when its outgoing number or outgoing fee changed; edits
            // to other task fields are not counted.
            int xCount = itemTrip.ModifyTaskList.Count(p => p.HasChangedOutGoingNumber || p.HasChangedOutGoingFee);
            // Example: one added task, no removed ones and two tasks with new fees give text that
            // includes "【新增任务】1个" and "【更改任务】2个".
            if (xCount > 0)
            {
                resultText.AppendFormat("【更改任务】{0}个", xCount);
            }
            //--
            return resultText;
        }
        /// <summary>
        /// 确认的方法功能
        /// </summary>
        private bool Confirm()
        {
            // Commits any cell still being edited in the grid, so a fee or number typed just
            // before clicking confirm reaches its Task before validation.
            gv_List.CloseEditor();
            //--表单验证
            ValidationBuilder vb = new ValidationBuilder();
            // The date is compared with AppOnline.Current.BusinessDate only when Validate returns
            // false for the date item; an earlier date adds an error.
            if (!vb.Validate(lci_date_BusinessDate))
            {
                DateTime dayTmp = this.date_BusinessDate.DateTime;
                if (dayTmp.Date < AppOnline.Current.BusinessDate)
                {
                    vb.Append(new ValidationItem(date_BusinessDate, "【趟次日期】超出【业务期间】！"));
                }
            }
            vb.Validate(lci_txt_Driver1Name);
            vb.Validate(lci_txt_Driver1Mobile);
            //-- 
            foreach (Task item in fEditList)
            {
                // Orders changed from self pick-up to delivery come in pairs, and both orders must
                // be in this trip: each task checks that its partner order, in either direction,
                // is also in fEditList.
                if (item.Order.IsChangeToDelivery && !fEditList.Exists(p => p.Order.ID == item.Order.ChangeToDeliveryOrderID))
                {
                    vb.Append(gv_List, string.Format("【任务】中的运单号为[{0}]已从[自提]改为[送货]，而送货的运单[{1}]没有配载！", item.OrderID, item.Order.ChangeToDeliveryOrderID));
                }
                //--
                if (item.Order.IsChangeFromSelf && !fEditList.Exists(p => p.Order.ID == item.Order.ChangeFromSelfOrderID))
                {
                    vb.Append(gv_List, string.Format("【任务】中的运单号为[{0}]是由[自提]改为[送货]产生的，而原来的运单[{1}]没有配载！", item.OrderID, item.Order.ChangeFromSelfOrderID));
                }
            }
            // Every validation error is collected first and shown together; any error stops the
            // confirm.
            if (vb.TryShow())
            {
                return false;
            }
            //--
            if (fEditList.Count == 0 && !MessageBase.Current.QuestionYesNo("没有要确认外发的任务！\r\n是否继续？"))
            {
                return false;
            }
            //--
            RowTextBuilder sb = new RowTextBuilder();
            RowTextBuilder sb2 = new RowTextBuilder();
            // Tasks with an empty outgoing number or a zero outgoing fee are only warnings: their
            // order IDs are listed and the user may still continue.
            foreach (Task item in fEditList)
            {
                if (string.IsNullOrEmpty(item.OutGoingNumber)) sb.Append(item.OrderID);
                if (item.OutGoingFee == 0.0M) sb2.Append(item.OrderID);
            }
            if (sb.HasValue && !MessageBase.Current.QuestionYesNo(
                string.Format("有运单任务没有填写外发单号，运单号如下：\r\n{0}\r\n\r\n是否继续？", sb.ToString(5, "\u3000\u3000"))))
            {
                return false;
            }
            if (sb2.HasValue && !MessageBase.Current.QuestionYesNo(
                string.Format("有运单任务没有填写外发费，运单号如下：\r\n{0}\r\n\r\n是否继续？", sb2.ToString(5, "\u3000\u3000"))))
            {
                return false;
            }
            //--
            Trip itemTrip = Fetch();
            //--表单更改验证
            TextBuilder changedText = FetchChanged(itemTrip);
            // An unchanged trip is never submitted, even when every check has passed.
            if (!changedText.HasValue)
            {
                MessageBase.Current.Info("没有修改任何内容！");
                return false;
            }
            if (!MessageBase.Current.QuestionOKCancel(string.Format("具体改动如下：\r\n{0}\r\n\r\n确定要提交更改吗？", changedText.ToString())))
            {
                return false;
            }
            //--
            itemTrip.TripTrack = new TripTrack();
            // The same diff text the user approved is stored as the trip track description.
            itemTrip.TripTrack.InternalDescription = changedText.ToString();

            Run(new string[] { "更改确认中.", "更改确认中..", "更改确认中..." }, () =>
            {
                this.fEditItem = AppService.Invoke<TransportServiceClient, Trip>(
                    AppService.TransportService, p => p.TripOutGoingChange(itemTrip));
            }, "更改成功！", "更改失败！");
            //--
            if (AppProgram.IsFinished)
            {
                // Runs only when AppProgram.IsFinished is true after Run. The server's returned
                // add and modify lists become the new grid list. Cancelled tasks are dropped and
                // the snapshot is retaken, so a second confirm diffs against the saved state.
                fEditList.Clear();
                fEditList.AddRange(fEditItem.AddTaskList);
                fEditList.AddRange(fEditItem.ModifyTaskList);
                AppSort.ByPickUpTypeAsc(fEditList);
                fEditItem.AddTaskList = null;
                fEditItem.ModifyTaskList = null;
                fEditItem.CancelTaskList = null;
                fEditListCancel.Clear();
                UpdateOriginalTaskList(fEditList);
                Fill();
            }
            //--
            return AppProgram.IsFinished;
        }

        #endregion

        /// <summary>
        /// 根据当前对象填充界面
        /// </summary>
        private void Fill()
        {
            // The DisabledChanged flag spans every assignment below, and IsChanged is reset at the
            // end, so the loaded values become the unchanged starting point.
            DisabledChanged = true;
            this.txt_ID.EditValue = this.fEditItem.ID;
            this.date_BusinessDate.EditValue = fEditItem.BusinessDate;
            this.txt_Status.EditValue = fEditItem.Status;
            //--
            this.lk_OutGoingExternalBranchID.EditValue = fEditItem.OutGoingExternalBranchID;
            this.lk_OutGoingExternalBranchID.Properties.NullText = fEditItem.OutGoingExternalBranchName;
            //--
            DisabledLinkage = true;
            this.ck_IsSendOutGoing.EditValue = fEditItem.IsSendOutGoing;
            DisabledLinkage = false;
            //--
            DisabledLinkage = true;
            this.lk_VehicleID.EditValue = fEditItem.VehicleID;
            DisabledLinkage = false;
            //--
            this.lk_TeamID.EditValue = fEditItem.TeamID;
            // ToNullable gives the fee editor a nullable value rather than the plain decimal.
            this.txt_TotalDriverFee.EditValue = fEditItem.TotalDriverFee.ToNullable();
            this.txt_Driver1Name.EditValue = fEditItem.Driver1Name;
            this.txt_Driver1Mobile.EditValue = fEditItem.Driver1Mobile;
            this.txt_Remark.EditValue = fEditItem.Remark;
            DisabledLinkage = true;
            this.ck_IsBehalf.EditValue = fEditItem.IsBehalf;
            DisabledLinkage = false;
            // The description is shown only when the trip is a behalf trip; otherwise the box is
            // cleared.
            this.txt_IsBehalf_ItemsDescription.EditValue = fEditItem.IsBehalf ? fEditItem.IsBehalf_ItemsDescription : null;
            //
            UpdateDataSource();
            DisabledChanged = false;
            UpdateButtons();
            IsChanged = false;
        } 
        /// <summary>
        /// 更新数据源
        /// </summary>
        private void UpdateDataSource()
        {
            // fEditGrossProfit is passed as a second format argument after the task count.
            lcg_List.Text = string.Format(GroupCaptionFormat, fEditList.Count, fEditGrossProfit);
            gv_List.RefreshData();
        }
        /// <summary>
        /// 刷新按钮
        /// </summary>
        private void UpdateButtons()
        {
            // Preview and confirm stay disabled until a trip load has succeeded, so Fetch never
            // runs on a trip that was not loaded.
            Buttons.SetButtonEnabled("预览", IsOpenFinished);
            Buttons.SetButtonEnabled("确认", IsOpenFinished);
            RefreshButtonEnabled();
        }
        /// <summary>
        /// 更新当前综合营业利润
        /// </summary>
        private void UpdateGrossProfit()
        {
            // The margin percentage is (carriage − payable − driver fee) / carriage × 100. For
            // example, 1000 carriage, 300 payable and 200 driver fee give 50. A zero carriage
            // total gives 0 and avoids a division by zero.
            decimal decCarriage = fEditList.Sum(p => p.CarriageFee);
            decimal decIncome = fEditList.Sum(p => p.PayableAmount);
            decimal decExpend = fEditList.Sum(p => p.DriverFee);
            if (decCarriage == 0.0M)
                fEditGrossProfit = 0.0M;
            else
                fEditGrossProfit = (decCarriage - decIncome - decExpend) / decCarriage * 100;
            UpdateDataSource();
        }
        /// <summary>
        /// The task list is deep-cloned into fEditListOriginal, so later grid edits cannot change
        /// the snapshot. Order and OriginalTask are cleared on the clones, leaving only task fields
        /// to attach as OriginalTask in Fetch.
        /// </summary>
        private void UpdateOriginalTaskList(List<Task> list)
        {
            fEditListOriginal.Clear();
            fEditListOriginal.AddRange(SerializeUtility.DeepClone(list));
            foreach (Task item in fEditListOriginal)
            {
                item.Order = null;
                item.OriginalTask = null;
            }
        }

        #endregion

        #region 事件

        private void lk_VehicleID_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored while Fill assigns the stored vehicle, so saved driver details are kept.
            if (DisabledLinkage) return;
            //--
            Vehicle itemVehicle = lk_VehicleID.GetSelectedDataRow() as Vehicle;
            // Clearing the vehicle or picking no row leaves the driver fields as they are.
            if (itemVehicle == null) return;
            //--
            txt_Driver1Name.EditValue = itemVehicle.Driver1Name;
            txt_Driver1Mobile.EditValue = itemVehicle.Driver1Mobile;
        }

        private void ck_IsSendOutGoing_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the dependent controls and the driver-fee column runs even during Fill, so
            // a loaded trip shows the right enabled state.
            bool isChecked = ck_IsSendOutGoing.CheckState == System.Windows.Forms.CheckState.Checked;
            lk_VehicleID.Enabled = isChecked;
            lk_TeamID.Enabled = isChecked;
            txt_TotalDriverFee.Enabled = isChecked;
            txt_Driver1Name.Enabled = isChecked;
            txt_Driver1Mobile.Enabled = isChecked;
            ck_IsBehalf.Enabled = isChecked;
            txt_IsBehalf_ItemsDescription.Enabled = isChecked;
            //--
            col_List_NullableDriverFee.OptionsColumn.AllowEdit = isChecked;
            col_List_NullableDriverFee.OptionsColumn.ReadOnly = !isChecked;
            col_List_NullableDriverFee.AppearanceHeader.ForeColor
                = isChecked ? System.Drawing.Color.Blue : System.Drawing.Color.Black;
            DevExpressUtility.Update(lci_ck_IsSendOutGoing);
            //--
            if (DisabledLinkage) return;
            //--
            ck_IsBehalf_CheckedChanged(sender, e);
            //--
            if (!isChecked)
            {
                col_List_NullableDriverFee.OptionsColumn.AllowEdit = false;
                //--
                foreach (Task item in fEditList)
                {
                    // With no send-out there is no driver, so every task's driver fee is reset to
                    // zero.
                    item.DriverFee = 0.0M;
                }
                gv_List.RefreshData();
            }
        }

        private void ck_IsBehalf_CheckedChanged(object sender, EventArgs e)
        {
            // The description follows the checkbox even during Fill; only the per-task updates
            // below are skipped.
            txt_IsBehalf_ItemsDescription.EditValue
                = ck_IsBehalf.Checked ? fEditTripBehalfItems.Value.GetItemsDescription(true) : null;
            //--
            if (DisabledLinkage) return;
            //--
            if (ck_IsBehalf.Enabled && ck_IsBehalf.Checked)
            {
                //--
                foreach (Task item in fEditList)
                {
                    item.IsBehalf = true;
                    item.IsBehalfItemCODAmount = fEditTripBehalfItems.Value.CODAmount;
                    item.IsBehalfItemArriveFee = fEditTripBehalfItems.Value.ArriveFee;
                    item.IsBehalfItemOutGoingFee = fEditTripBehalfItems.Value.OutGoingFee;
                }
            }
            else
            {
                foreach (Task item in fEditList)
                {
                    item.IsBehalf = false;
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemOutGoingFee = false;
                }
            }
            gv_List.RefreshData();
        }

        #endregion

        #region 移除

        /// <summary>
        /// 移除
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Checked tasks move from the grid list to the removed list, matched by ID, so the
            // same task object stays in fEditListCancel for Fetch.
            if (fEditList.Count == 0)
            {
                MessageBase.Current.Info("没有可移除的任务！");
                return;
            }
            //--
            List<Task> checkedList = fEditList.Where(p => p.IsChecked).ToList();
            if (checkedList.Count == 0)
            {
                MessageBase.Current.Info("没有选中要移除的任务！");
                return;
            }
            foreach (Task task in checkedList)
            {
                task.IsChecked = false;//不要触发计数
            }
            fEditListCancel.AddRange(checkedList);
            // The changed event is raised by hand because removing tasks touches no bound editor.
            fEditList.RemoveAll(p => checkedList.Exists(q => q.ID == p.ID));
            UpdateDataSource();
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }
        #endregion

        #region 选择货源

        /// <summary>
        /// 选择货源
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            UCTripSelectSource view = new UCTripSelectSource();
            // The dialog is given both the current and the removed lists; only its CheckedList is
            // used here, and a null or empty selection changes nothing.
            view.Init(this.fEditBranchID, this.fEditList, fEditListCancel);
            view.Text = "选择货源";
            UIManagerBase.Current.ShowDialog(view);
            //--
            if (view.CheckedList == null || view.CheckedList.Count == 0)
            {
                return;
            }
            //--
            foreach (Task item in view.CheckedList)
            {
                // New tasks are aligned with the trip state: their driver fee is zeroed when not
                // sending out, and their behalf flags follow the same enabled-and-checked rule as
                // ck_IsBehalf_CheckedChanged.
                if (!ck_IsSendOutGoing.Checked)
                {
                    item.DriverFee = 0.0M;
                }
                //--
                if (ck_IsBehalf.Enabled && ck_IsBehalf.Checked)
                {
                    item.IsBehalf = true;
                    item.IsBehalfItemCODAmount = fEditTripBehalfItems.Value.CODAmount;
                    item.IsBehalfItemArriveFee = fEditTripBehalfItems.Value.ArriveFee;
                    item.IsBehalfItemOutGoingFee = fEditTripBehalfItems.Value.OutGoingFee;
                }
                else
                {
                    item.IsBehalf = false;
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemOutGoingFee = false;
                }
            }
            // The list is re-sorted by pick-up type after appending, matching the order used after
            // every load.
            fEditList.AddRange(view.CheckedList);
            AppSort.ByPickUpTypeAsc(fEditList);
            UpdateDataSource();
            UpdateGrossProfit();
        }

        /// <summary>
        /// 选择货源（新模式）
        /// </summary>
        private void btn_Select2_Click(object sender, EventArgs e)
        {
            UCTripSelectSource2 view = new UCTripSelectSource2();
            // This handler appends no tasks itself. The dialog receives the live fEditList,
            // fEditTripBehalfItems and the removed list, and its HasChanged flag decides whether a
            // change is raised here.
            view.Init(this.fEditBranchID, fEditTripBehalfItems, null, this.fEditList, fEditListCancel);
            view.IsAbnormalMode = true;
            view.IsOutGoingMode = true;//外发模式
            // Behalf mode is passed on only when the checkbox is both enabled and checked, the
            // same rule the other handlers use.
            view.IsOutGoingBehalf = ck_IsBehalf.Enabled && ck_IsBehalf.Checked;//外发代收付模式
            view.Text = "选择货源";
            UIManagerBase.Current.ShowDialog(view);
            //--
            if (view.HasChanged) this.OnChanged(new ChangedCancelEventArgs(sender, e));
            // After the dialog closes, every task is unchecked so no selection carries over into
            // removal.
            foreach (Task item in fEditList)
            {
                item.IsChecked = false;//不要触发计数
            }
            UpdateGrossProfit();
        }

        #endregion

        #region 与数据相关的事件

        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws row numbers in the indicator column, which the designer widens to 35.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            // A left double-click on the order ID cell opens that order; a click in any other
            // column toggles the row's IsChecked value.
            if (gv_List.FocusedColumn == col_List_OrderID)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
                {
                    // The focused row is matched back to its Task in fEditList; a null result
                    // opens nothing.
                    Task item = DevExpressUtility.GetFocusedItem<Task>(gv_List, fEditList);
                    if (item != null)
                        UIManagerBase.Current.ShowOrder(item.OrderID);
                }
            }
            else
            {
                DevExpressUtility.ChangeIsChecked(e, gv_List);
            }
        }
        /// <summary>
        /// 行事件，用于更新组标题显示。
        /// </summary>
        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the group caption in step whenever the grid row count changes, for example
            // after filtering.
            DevExpressUtility.SetGroupCaption<Task>(lcg_List, gv_List, fEditList);
        }
        #endregion
    }
}
