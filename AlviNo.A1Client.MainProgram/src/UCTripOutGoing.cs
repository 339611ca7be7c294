/*
 * Builds and edits one outgoing trip, a trip header plus a grid of task rows, and talks to the
 * transport service to load, add, modify and confirm it. Open only records the mode and the trip
 * to load. LoadInitialize binds the grid to fEditList and resets the form, and ShownInitialize
 * then fetches the trip and calls Fill. Call routes each toolbar caption to Save, Confirm, Print,
 * refresh or reset. Each of these replaces fEditItem with the server's trip, moves its tasks into
 * fEditList and fills the form again. The DisabledChanged and DisabledLinkage flags stop change
 * tracking and cross-field handlers while code writes the editors, and UpdateButtons derives what
 * is editable from IsOpenMode, IsOpenFinished and the trip status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.Data;
using AlviNo.Schema;
using AlviNo.Extensions;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// One instance edits one trip at a time. fEditList and fEditListCancel carry the pending task
    /// changes between the grid, the selection dialogs and Save.
    /// </summary>
    public class UCTripOutGoing : UserControlBase
    {
        #region Fields

        /// <summary>
        /// Set only by Open(string). When it is non-empty, the load uses it, the title shows it,
        /// and ShownInitialize locks the form after loading.
        /// </summary>
        private string fEditID;
        /// <summary>
        /// Holds the last trip returned by the service, or the trip passed to Open until the load
        /// replaces it. After each load its task lists are set to null, so the rows live only in
        /// fEditList. Save clones it in edit mode, and Print and UpdateButtons read it.
        /// </summary>
        private Trip fEditItem;
        /// <summary>
        /// The same list instance serves as the grid's DataSource and is tied to cc_List. It is
        /// always changed in place with Clear and AddRange, never reassigned, so that both bindings
        /// keep seeing it. It is re-sorted by pickup type after every fill.
        /// </summary>
        private readonly List<Task> fEditList = new List<Task>();
        /// <summary>
        /// Collects tasks removed by the user since the last load or save. Save turns the entries
        /// that carry a TripID into CancelTaskList. Reset, refresh and a successful save empty it.
        /// </summary>
        private readonly List<Task> fEditListCancel = new List<Task>();
        /// <summary>
        /// A percentage, written only by UpdateGrossProfit. Reset and Fill do not recompute it, so
        /// after a load the caption keeps the previous value until a selection or a fee edit.
        /// </summary>
        private decimal fEditGrossProfit;
        /// <summary>
        /// LoadInitialize sets Default from TripBehalfItems.Current, and each load sets Current
        /// from the loaded trip and turns UseCurrent on. The code reads Value both for the
        /// description text and for the three behalf flags it copies onto tasks and onto the saved
        /// trip.
        /// </summary>
        private readonly CurrentDefault<TripBehalfItems> fEditTripBehalfItems = new CurrentDefault<TripBehalfItems>();

        #endregion Fields


        #region Constructors

        /// <summary>
        /// Builds the controls only. Open has to be called before LoadInitialize, because
        /// LoadInitialize reads IsOpenMode to choose the Save permission and the title.
        /// </summary>
        public UCTripOutGoing()
        {
            this.InitializeComponent();
        }

        #endregion Constructors


        #region Public 方法

        /// <summary>
        /// Opens an existing trip by ID. The form then loads it read-only, as ShownInitialize
        /// shows.
        /// </summary>
        public void Open(string tripID)
        {
            // IsOpenMode set here decides the Save permission in LoadInitialize and whether
            // ShownInitialize fetches a trip at all.
            this.IsOpenMode = true;
            this.fEditID = tripID;
        }

        /// <summary>
        /// Opens an existing trip from an object. Only its ID is used: the full trip is loaded
        /// again from the service.
        /// </summary>
        public void Open(Trip item)
        {
            this.IsOpenMode = true;
            // Besides supplying the ID for the fetch, this object gives UpdateText the title ID in
            // LoadInitialize, before any data has been loaded.
            this.fEditItem = item;
        }

        #endregion Public 方法


        #region Protected 方法

        /// <summary>
        /// Runs before ShownInitialize. It prepares the bindings and leaves a blank form, which
        /// ShownInitialize then fills in open mode.
        /// </summary>
        public override void LoadInitialize()
        {
            // The caption is captured before Reset, because Reset calls UpdateDataSource, which
            // overwrites lcg_List.Text with the formatted result, and reading it later would lose
            // the {0} placeholder.
            this.GroupCaptionFormat = this.lcg_List.Text;

            // The ID, status and behalf description are written only by code (Reset, Fill and the
            // behalf handler). These two lists keep them out of read-only toggling and out of
            // change tracking.
            this.WithoutChangeReadOnlyProperty.Add(this.txt_ID);
            this.WithoutChangeReadOnlyProperty.Add(this.txt_Status);
            this.WithoutChangeReadOnlyProperty.Add(this.txt_IsBehalf_ItemsDescription);

            this.WithoutRegisterChangedEvent.Add(this.txt_ID);
            this.WithoutRegisterChangedEvent.Add(this.txt_Status);
            this.WithoutRegisterChangedEvent.Add(this.txt_IsBehalf_ItemsDescription);

            // Must come before Reset, which reads fEditTripBehalfItems.Value to build the behalf
            // description.
            this.fEditTripBehalfItems.Default = TripBehalfItems.Current;
            // At this point UpdateText can use only what Open stored: fEditID, or the passed
            // trip's ID, or "新增" for a new trip.
            this.UpdateText();

            // An opened trip needs Modify rights to save, and a new one needs Create rights. Save
            // switches the permission to Modify after the first successful add.
            if (this.IsOpenMode)
            {
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
            }
            else
            {
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Create);
            }

            // The lookups are initialised before Reset assigns null to their EditValue.
            this.lk_OutGoingExternalBranchID.LoadInitialize();
            this.lk_VehicleID.LoadInitialize();
            this.lk_TeamID.LoadInitialize();

            // All later code mutates this exact list, so the grid and cc_List stay bound without
            // being rebound.
            this.gc_List.DataSource = this.fEditList;
            this.cc_List.Relevance(this.fEditList, this.gv_List);

            // Gives a blank new trip. In open mode Fill overwrites these values in
            // ShownInitialize.
            this.Reset();

            this.txt_TotalDriverFee.ApplyCurrencyStyle();
        }

        public override void ShownInitialize()
        {
            this.lk_OutGoingExternalBranchID.ShownInitialize();
            this.lk_VehicleID.ShownInitialize();
            this.lk_TeamID.ShownInitialize();

            // This handler is attached in code after ShownInitialize on the lookups, not in the
            // designer, so choosing a vehicle cannot overwrite the driver fields during
            // initialisation.
            this.lk_VehicleID.EditValueChanged += this.lk_VehicleID_EditValueChanged;

            if (this.IsOpenMode)
            {
                // Progress captions that Run shows while the service call is in flight.
                var messages = new[] { "加载中.", "加载中..", "加载中..." };
                // When both Open overloads have been called, the ID string takes precedence over
                // the passed Trip. If neither was called, fEditItem is null here and dereferencing
                // it throws.
                this.Run(messages, () => this.fEditItem = AppService.Invoke(AppService.TransportService, p => p.TripOutGoingGetBy(DBWhereSingle.Create(DFTrip.ID, String.IsNullOrEmpty(this.fEditID) ? this.fEditItem.ID : this.fEditID))), "加载失败！");
                // Run reports the outcome through AppProgram.IsFinished. The form is filled only
                // when it is set, otherwise it stays in its reset state.
                if (AppProgram.IsFinished)
                {
                    // Must be set before Fill, because Fill calls UpdateButtons, which enables
                    // Reset, Print and, for a "新单" trip, Save and Confirm only once this flag is
                    // true.
                    this.IsOpenFinished = true;

                    // From now on the behalf items come from the loaded trip and no longer from
                    // the application-wide default.
                    this.fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(this.fEditItem);
                    this.fEditTripBehalfItems.UseCurrent = true;

                    // Tasks are moved into the bound list and sorted by pickup type, the same
                    // order every other load path uses.
                    this.fEditList.AddRange(this.fEditItem.TaskList);
                    AppSort.ByPickUpTypeAsc(this.fEditList);

                    // Fill does not read TaskList. The rows are kept only in fEditList from here
                    // on.
                    this.fEditItem.TaskList = null;
                    this.Fill();

                    // Opening by ID puts the screen into read-only mode, which locks the header
                    // fields and all list editing. Opening with a Trip object leaves editing to
                    // UpdateButtons and the trip's status.
                    if (!String.IsNullOrEmpty(this.fEditID))
                    {
                        // These lines run after Fill, because Fill's UpdateButtons would otherwise
                        // switch editing back on for a "新单" trip.
                        this.ChangeReadOnlyProperty(true);
                        this.cc_List.Enabled = false;
                        this.btn_Remove.Enabled = false;
                        this.btn_Select.Enabled = false;
                        this.btn_Select2.Enabled = false;
                    }
                }
            }
            // Changed events are hooked only after Fill has run, so loading a trip does not set
            // IsChanged or switch the buttons to their edited state.
            this.AddChangedEvent();
        }


        #endregion Protected 方法

        #region Private 方法

        /// <summary>
        /// Dispatches the toolbar captions defined in InitializeComponent. Each branch matches one
        /// FunctionButton caption, and any other caption goes to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(String caption)
        {
            if (this.CaseWhen(caption, "重置"))
            {
                // Both lists are cleared before Reset, so that the task count Reset writes into
                // the caption is zero.
                this.fEditList.Clear();
                this.fEditListCancel.Clear();
                this.Reset();
            }
            else if (this.CaseWhen(caption, "保存"))
            {
                // The print prompt appears only after a successful save, and only when the user
                // has print rights and the trip has tasks.
                if (this.Save() && this.Buttons.IsAuthorized("打印") && this.fEditList.Count > 0 && MessageBase.Current.QuestionYesNo("是否立即打印外发清单？"))
                {
                    // Print runs on fEditItem as the save just returned it, together with the
                    // re-sorted fEditList.
                    this.Print();
                }
            }
            else if (this.CaseWhen(caption, "确认"))
            {
                // The bool result of Confirm is not used here, because Confirm shows its own
                // messages.
                this.Confirm();
            }
            else if (this.CaseWhen(caption, "打印"))
            {
                this.Print();
            }
            else if (this.CaseWhen(caption, "刷新"))
            {
                // Progress captions for the reload.
                var messages = new[] { "刷新中.", "刷新中..", "刷新中..." };
                // Refresh reloads by the current trip's ID and throws away unsaved edits,
                // including pending removals.
                this.Run(messages, () => this.fEditItem = AppService.Invoke(AppService.TransportService, p => p.TripOutGoingGetBy(DBWhereSingle.Create(DFTrip.ID, this.fEditItem.ID))), "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    this.IsOpenFinished = true;

                    this.fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(this.fEditItem);
                    this.fEditTripBehalfItems.UseCurrent = true;

                    // Unlike the first load, the list already holds rows here, so it is cleared
                    // before the server's tasks are added.
                    this.fEditList.Clear();
                    this.fEditList.AddRange(this.fEditItem.TaskList);
                    AppSort.ByPickUpTypeAsc(this.fEditList);

                    this.fEditItem.TaskList = null;

                    // Cleared before Fill, so that the reloaded trip starts with no pending
                    // removals.
                    this.fEditListCancel.Clear();
                    this.Fill();
                }
            }
            else
            {
                // Reached for any caption not handled above.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Puts the header into the state of a new, unsaved trip. DisabledChanged brackets the
        /// writes so that they do not count as edits, then UpdateButtons runs, and IsChanged is
        /// cleared last. It does not touch fEditList or fEditListCancel, so callers clear them
        /// first when needed.
        /// </summary>
        private void Reset()
        {
            this.DisabledChanged = true;
            // A placeholder until the first save, after which Fill shows the real ID. Save never
            // reads this field.
            this.txt_ID.EditValue = "保存后显示";
            // Includes the time of day. Save and the period check use only .Date.
            this.date_BusinessDate.EditValue = DateTime.Now;
            this.txt_Status.EditValue = "保存后显示";
            this.lk_OutGoingExternalBranchID.EditValue = null;
            // Fill puts the stored branch name into NullText. Clearing it keeps a previous trip's
            // name from showing on a blank form.
            this.lk_OutGoingExternalBranchID.Properties.NullText = null;
            // DisabledLinkage is set around the checkbox and vehicle assignments, so their
            // handlers don't wipe task fees or overwrite driver fields during the reset.
            this.DisabledLinkage = true;
            this.ck_IsSendOutGoing.EditValue = false;
            this.DisabledLinkage = false;
            this.DisabledLinkage = true;
            this.lk_VehicleID.EditValue = null;
            this.DisabledLinkage = false;
            // The team has no linkage handler, so it needs no DisabledLinkage guard.
            this.lk_TeamID.EditValue = null;
            this.txt_TotalDriverFee.EditValue = null;
            this.txt_Driver1Name.EditValue = null;
            this.txt_Driver1Mobile.EditValue = null;
            this.txt_Remark.EditValue = null;
            // This box is set without DisabledLinkage, so its handler runs and clears the behalf
            // flags on every task. On the reset paths fEditList is already empty.
            this.ck_IsBehalf.EditValue = false;
            // In practice ck_IsBehalf was just set to false, so this clears the description.
            this.txt_IsBehalf_ItemsDescription.EditValue = this.ck_IsBehalf.Checked ? this.fEditTripBehalfItems.Value.GetItemsDescription(true) : null;

            // Writes the caption with the current count, and the count is zero on the reset paths.
            this.UpdateDataSource();
            this.DisabledChanged = false;
            // Called after DisabledChanged is turned off. For a new trip it enables Save and list
            // editing and disables Confirm and Print.
            this.UpdateButtons();
            // Cleared last, so anything flagged while the steps above ran is discarded.
            this.IsChanged = false;
        }

        /// <summary>
        /// Writes fEditItem into the header field by field, mirroring Reset. fEditList must already
        /// hold the trip's tasks, because UpdateDataSource counts them, and UpdateButtons reads
        /// fEditItem.Status.
        /// </summary>
        private void Fill()
        {
            this.DisabledChanged = true;
            this.txt_ID.EditValue = this.fEditItem.ID;
            this.date_BusinessDate.EditValue = this.fEditItem.BusinessDate;
            this.txt_Status.EditValue = this.fEditItem.Status;
            this.lk_OutGoingExternalBranchID.EditValue = this.fEditItem.OutGoingExternalBranchID;
            // Shows the stored branch name when the lookup has no matching row for the stored ID.
            this.lk_OutGoingExternalBranchID.Properties.NullText = this.fEditItem.OutGoingExternalBranchName;
            this.DisabledLinkage = true;
            // Under DisabledLinkage the handler still enables or disables the dependent editors
            // and the fee column, but it leaves the driver fees on the loaded tasks as they are.
            this.ck_IsSendOutGoing.EditValue = this.fEditItem.IsSendOutGoing;
            this.DisabledLinkage = false;
            this.DisabledLinkage = true;
            // Under DisabledLinkage the vehicle handler does not overwrite the driver name and
            // mobile, which the next lines take from the trip.
            this.lk_VehicleID.EditValue = this.fEditItem.VehicleID;
            this.DisabledLinkage = false;
            this.lk_TeamID.EditValue = this.fEditItem.TeamID;
            this.txt_TotalDriverFee.EditValue = this.fEditItem.TotalDriverFee.ToNullable();
            this.txt_Driver1Name.EditValue = this.fEditItem.Driver1Name;
            this.txt_Driver1Mobile.EditValue = this.fEditItem.Driver1Mobile;
            this.txt_Remark.EditValue = this.fEditItem.Remark;
            this.DisabledLinkage = true;
            // Unlike Reset, this box is set under DisabledLinkage, so the handler leaves the
            // server's behalf flags on the tasks and only rewrites the description, which the next
            // line then replaces with the stored one.
            this.ck_IsBehalf.EditValue = this.fEditItem.IsBehalf;
            this.DisabledLinkage = false;
            this.txt_IsBehalf_ItemsDescription.EditValue = this.fEditItem.IsBehalf ? this.fEditItem.IsBehalf_ItemsDescription : null;

            // Refreshes the caption count and the grid after the tasks have been replaced.
            this.UpdateDataSource();
            this.DisabledChanged = false;
            this.UpdateButtons();
            this.IsChanged = false;
        }

        /// <summary>
        /// Returns true only when the add or modify call finished. Any failed validation or
        /// declined prompt returns false before anything is sent, and the form is left as it was.
        /// </summary>
        private bool Save()
        {
            // Commits a cell still being edited into its Task before the lists are read below.
            this.gv_List.CloseEditor();

            var builder = new ValidationBuilder();
            // The date check against the business period runs only when the field's own required
            // check passes, which avoids a second message for an empty date.
            if (!builder.Validate(this.lci_date_BusinessDate)
                && this.date_BusinessDate.DateTime.Date < AppOnline.Current.BusinessDate)
            {
                builder.Append(new ValidationItem(this.date_BusinessDate, "【趟次日期】超出【业务期间】！"));
            }
            // Each Validate call adds the required-field message for its layout item to the same
            // builder, so all problems are shown together by TryShow.
            builder.Validate(this.lci_lk_OutgoingExternalBranchID);
            builder.Validate(this.lci_lk_VehicleID);
            builder.Validate(this.lci_txt_Driver1Name);
            builder.Validate(this.lci_txt_Driver1Mobile);

            // Example: if order A was changed to delivery with ChangeToDeliveryOrderID B, and only
            // A is in the list, the first check fails. If only B is in the list and it came from
            // A, the second check fails. With both in the list, neither fails.
            foreach (var item in this.fEditList)
            {
                // A pickup order that was changed to delivery, and the delivery order created from
                // it, must be on the same trip. Whichever one is present, the other must also be
                // in fEditList.
                if (item.Order.IsChangeToDelivery && !this.fEditList.Exists(p => p.Order.ID == item.Order.ChangeToDeliveryOrderID))
                {
                    builder.Append(this.gv_List, string.Format("【任务】中的运单号为[{0}]已从[自提]改为[送货]，而送货的运单[{1}]没有配载！", item.OrderID, item.Order.ChangeToDeliveryOrderID));
                }
                if (item.Order.IsChangeFromSelf && !this.fEditList.Exists(p => p.Order.ID == item.Order.ChangeFromSelfOrderID))
                {
                    builder.Append(this.gv_List, string.Format("【任务】中的运单号为[{0}]是由[自提]改为[送货]产生的，而原来的运单[{1}]没有配载！", item.OrderID, item.Order.ChangeFromSelfOrderID));
                }
            }
            // Shows every collected message and returns true if there was any, so that the save
            // stops.
            if (builder.TryShow())
            {
                return false;
            }
            // A missing team is only questioned when the trip is sent out, and the user can save
            // anyway.
            if (this.ck_IsSendOutGoing.Checked && String.IsNullOrEmpty(this.lk_TeamID.EditValueToString()))
            {
                if (!MessageBase.Current.QuestionYesNo("没有选择车队，是否继续？"))
                {
                    return false;
                }
            }

            // An empty trip can still be saved after confirmation. The question is worded
            // differently when the removals include tasks already stored on this trip.
            if (this.fEditList.Count == 0)
            {
                if (this.fEditListCancel.Exists(p => !String.IsNullOrEmpty(p.TripID)))
                {
                    if (!MessageBase.Current.QuestionYesNo("清空配载任务，是否继续？")) return false;
                }
                else
                {
                    if (!MessageBase.Current.QuestionYesNo("没有配载任务，是否继续？")) return false;
                }
            }

            // In edit mode the loaded trip is deep-cloned. The edited values go onto the copy, and
            // fEditItem stays untouched if the save fails.
            var itemTrip = this.IsOpenMode ? this.fEditItem.DeepClone() : new Trip();
            // Overwritten on every save with the branch name of the logged-in employee, replacing
            // whatever the cloned trip held.
            itemTrip.RouteDescription = string.Format("[{0}]外发", AppOnline.Current.OnlineEmployee.Value.BranchName);
            // Strips the time part that Reset takes from DateTime.Now.
            itemTrip.BusinessDate = this.date_BusinessDate.DateTime.Date;
            itemTrip.OutGoingExternalBranchID = this.lk_OutGoingExternalBranchID.EditValueToString();
            // The branch name comes from the lookup's display text, so it is the name of the
            // chosen row or the NullText.
            itemTrip.OutGoingExternalBranchName = this.lk_OutGoingExternalBranchID.Text.Trim();
            itemTrip.IsSendOutGoing = ck_IsSendOutGoing.EditValueToBoolean(false);
            itemTrip.VehicleID = this.lk_VehicleID.EditValueToString();
            itemTrip.VehicleName = this.lk_VehicleID.TextTrim();
            itemTrip.TeamID = this.lk_TeamID.EditValueToString();
            itemTrip.TeamName = this.lk_TeamID.TextTrim();
            // An empty fee box is saved as 0.
            itemTrip.TotalDriverFee = this.txt_TotalDriverFee.EditValueToDecimal(0m);
            itemTrip.Driver1Name = this.txt_Driver1Name.EditValueToString();
            itemTrip.Driver1Mobile = this.txt_Driver1Mobile.EditValueToString();
            itemTrip.Remark = this.txt_Remark.EditValueToString();
            itemTrip.IsBehalf = this.ck_IsBehalf.EditValueToBoolean(false);
            // The three item flags are always copied from Value, whether or not the behalf box is
            // checked.
            itemTrip.IsBehalfItemCODAmount = this.fEditTripBehalfItems.Value.CODAmount;
            itemTrip.IsBehalfItemArriveFee = this.fEditTripBehalfItems.Value.ArriveFee;
            itemTrip.IsBehalfItemOutGoingFee = this.fEditTripBehalfItems.Value.OutGoingFee;

            // Tasks without a TripID are new to this trip, and tasks that have one are already on
            // it. Cancellations are sent only for tasks that had a TripID, because a task added
            // and removed again without saving never reached the server.
            itemTrip.AddTaskList = this.fEditList.Where(p => String.IsNullOrEmpty(p.TripID)).ToList();
            itemTrip.ModifyTaskList = this.fEditList.Where(p => !String.IsNullOrEmpty(p.TripID)).ToList();
            itemTrip.CancelTaskList = this.fEditListCancel.Where(p => !String.IsNullOrEmpty(p.TripID)).ToList();

            // Progress captions for the save.
            var messages = new[] { "保存中.", "保存中..", "保存中..." };
            // IsOpenMode is read inside the call, so a new trip goes to TripOutGoingAdd and an
            // opened one to TripOutGoingModify. fEditItem is replaced only if the call returns.
            this.Run(
                messages, 
                () => {
                    this.fEditItem = this.IsOpenMode 
                        ? AppService.Invoke(AppService.TransportService, p => p.TripOutGoingModify(itemTrip))
                        : AppService.Invoke(AppService.TransportService, p => p.TripOutGoingAdd(itemTrip)); }, 
                "保存成功！", 
                "保存失败！");

            if (AppProgram.IsFinished)
            {
                // After the first successful add, the form switches to edit mode, so a second save
                // modifies the same trip instead of adding another.
                if (!this.IsOpenMode)
                {
                    this.IsOpenMode = true;
                    // fEditID is empty on this path, so the title now shows the new fEditItem.ID.
                    this.UpdateText();
                    this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    this.Buttons.UpdateAuthorization();
                }

                // Set before Fill, so that UpdateButtons enables Print and, for a "新单" trip,
                // Confirm.
                this.IsOpenFinished = true;

                // After a successful save the server's add and modify lists together become the
                // new task list. The cancel list is emptied because those removals are now on the
                // server.
                this.fEditList.Clear();
                // The server's add list comes first and its modify list second, and the sort then
                // puts them back into pickup-type order.
                this.fEditList.AddRange(this.fEditItem.AddTaskList);
                this.fEditList.AddRange(this.fEditItem.ModifyTaskList);
                AppSort.ByPickUpTypeAsc(this.fEditList);

                this.fEditListCancel.Clear();

                // The task lists are cleared on the trip so that no copy of the tasks stays on
                // fEditItem besides fEditList.
                this.fEditItem.AddTaskList = null;
                this.fEditItem.ModifyTaskList = null;
                this.fEditItem.CancelTaskList = null;

                // Fill rewrites the header from the saved trip and clears IsChanged, which turns
                // off the edited-state buttons.
                this.Fill();
            }

            // Print in Call is offered only when this is true.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Sends the saved trip with its full task list to TripOutGoingConfirm. It refuses to run
        /// on unsaved or empty data. The warnings about missing numbers and fees can be accepted,
        /// and declining any prompt returns false before the call.
        /// </summary>
        private bool Confirm()
        {
            // Commits a cell still being edited before the checks below read IsChanged and the
            // task list.
            this.gv_List.CloseEditor();

            // Confirm sends the trip as it was last saved, so any unsaved edit blocks it rather
            // than being sent silently.
            if (this.IsChanged)
            {
                MessageBase.Current.Info("外发趟次已修改，请先保存！");
                return false;
            }
            // An empty trip can be saved after a question, but it can never be confirmed.
            if (this.fEditList.Count == 0)
            {
                MessageBase.Current.Info("没有要确认外发的任务！");
                return false;
            }

            var builder = new ValidationBuilder();
            // The same period check as in Save. The branch, vehicle and driver fields are not
            // validated again here.
            if (!builder.Validate(this.lci_date_BusinessDate)
                && this.date_BusinessDate.DateTime.Date < AppOnline.Current.BusinessDate)
            {
                builder.Append(new ValidationItem(this.date_BusinessDate, "【趟次日期】超出【业务期间】！"));
            }
            if (builder.TryShow())
            {
                return false;
            }
            if (this.ck_IsSendOutGoing.Checked && String.IsNullOrEmpty(this.lk_TeamID.EditValueToString()))
            {
                if (!MessageBase.Current.QuestionYesNo("没有选择车队，是否继续？"))
                {
                    return false;
                }
            }

            // The two builders gather the order IDs listed in the warning prompts below.
            var strNoOutGoingNumber = new RowTextBuilder();
            var strNoDriverFee = new RowTextBuilder();
            foreach (var item in this.fEditList)
            {
                if (String.IsNullOrEmpty(item.OutGoingNumber))
                {
                    strNoOutGoingNumber.Append(item.OrderID);
                }
                // A fee of exactly zero is treated as not entered. Tasks missing a number or a fee
                // produce a warning the user can override, not a hard stop.
                if (item.OutGoingFee == 0m)
                {
                    strNoDriverFee.Append(item.OrderID);
                }
            }
            // Each warning shows the affected order IDs and lets the user continue. Declining
            // either one stops the confirm.
            if (strNoOutGoingNumber.HasValue && !MessageBase.Current.QuestionYesNo(String.Format("有运单任务没有填写外发单号，运单号如下：\r\n{0}\r\n\r\n是否继续？", strNoOutGoingNumber.ToString(5, "\u3000\u3000"))))
            {
                return false;
            }
            if (strNoDriverFee.HasValue && !MessageBase.Current.QuestionYesNo(String.Format("有运单任务没有填写外发费，运单号如下：\r\n{0}\r\n\r\n是否继续？", strNoDriverFee.ToString(5, "\u3000\u3000"))))
            {
                return false;
            }
            // The last chance to cancel before the service call.
            if (!MessageBase.Current.QuestionYesNo("确定要外发吗？"))
            {
                return false;
            }

            // Confirm sends the full current task list, not add, modify and cancel lists. The trip
            // is replaced only when the service call succeeds.
            var itemTrip = this.fEditItem.DeepClone();
            // ToList gives the clone its own list, so the service call does not share the list
            // object that the grid is bound to.
            itemTrip.TaskList = this.fEditList.ToList();

            var messages = new[] { "确认中.", "确认中..", "确认中..." };
            // The closure replaces itemTrip with the server's result. fEditItem changes only in
            // the success branch below.
            this.Run(
                messages, 
                () => itemTrip = AppService.Invoke(AppService.TransportService, p => p.TripOutGoingConfirm(itemTrip)), 
                "确认成功！", 
                "确认失败！");

            if (AppProgram.IsFinished)
            {
                // The returned trip carries the server's status. Through Fill and UpdateButtons,
                // that status decides whether Save, Confirm and list editing stay enabled.
                this.fEditItem = itemTrip;

                this.fEditList.Clear();
                this.fEditList.AddRange(this.fEditItem.TaskList);
                AppSort.ByPickUpTypeAsc(this.fEditList);

                this.fEditItem.TaskList = null;
                this.Fill();
            }

            return AppProgram.IsFinished;
        }

        /// <summary>
        /// The task rows are passed separately, because fEditItem's own task lists are null after
        /// every load.
        /// </summary>
        private void Print()
        {
            AlviNo.A1Client.MainProgram.Report.PrintManager.PrintTripOutGoing(this.FormContainer, this.fEditItem, this.fEditList);
        }


        #region 界面设置

        /// <summary>
        /// Example: with the designer format "任务：共 {0} 条记录" and 3 tasks, the caption becomes "任务：共
        /// 3 条记录". The margin argument is ignored until the format contains {1}.
        /// </summary>
        private void UpdateDataSource()
        {
            // The group caption format has placeholders for the task count and the gross margin.
            // The designer text uses only the count.
            this.lcg_List.Text = String.Format(this.GroupCaptionFormat, this.fEditList.Count, this.fEditGrossProfit);
            // Makes the grid show rows that were added, removed or changed in place.
            this.gv_List.RefreshData();
        }

        /// <summary>
        /// Recomputes the toolbar buttons and the editability of the header and grid from
        /// IsOpenMode, IsOpenFinished and fEditItem.Status. Reset, Fill and the save and confirm
        /// paths reach it through Fill or Reset.
        /// </summary>
        private void UpdateButtons()
        {
            // Reset is available on a new trip, or once an opened trip has finished loading, but
            // not while a load is still pending.
            this.Buttons.SetButtonEnabled("重置", !this.IsOpenMode || this.IsOpenFinished);
            // Save, Confirm and list editing stay enabled only while the loaded trip has the
            // status "新单". A new, unsaved trip is always editable.
            this.Buttons.SetButtonEnabled("保存", !this.IsOpenMode || this.IsOpenFinished && this.fEditItem.Status == "新单"); // 只有新单可以修改
            // A new, unsaved trip can never be confirmed, because IsOpenFinished is false until
            // the first successful save.
            this.Buttons.SetButtonEnabled("确认", this.IsOpenFinished && this.fEditItem.Status == "新单"); // 确认
            // Printing needs a loaded or saved trip, because Print sends fEditItem.
            this.Buttons.SetButtonEnabled("打印", this.IsOpenFinished);
            // Refresh reloads by fEditItem.ID, so it is offered only in open mode.
            this.Buttons.SetButtonEnabled("刷新", this.IsOpenMode);

            // The "&&" binds tighter than "||", so this reads as: not open, or (loaded and status
            // "新单").
            var isEditEnabled = !this.IsOpenMode || this.IsOpenFinished && this.fEditItem.Status == "新单";
            // Example: an opened trip whose status is not "新单" gives false, so the grid becomes
            // read-only, the three list buttons are disabled and the header editors are locked.
            this.cc_List.Enabled = isEditEnabled;
            this.btn_Remove.Enabled = isEditEnabled;
            this.btn_Select.Enabled = isEditEnabled;
            this.btn_Select2.Enabled = isEditEnabled;
            this.gv_List.OptionsBehavior.Editable = isEditEnabled;
            this.gv_List.OptionsBehavior.ReadOnly = !isEditEnabled;
            // Locks or unlocks the header editors, except the three listed in LoadInitialize.
            this.ChangeReadOnlyProperty(!isEditEnabled);

            // Applies the enabled states set above to the toolbar.
            this.RefreshButtonEnabled();
        }

        /// <summary>
        /// Example: a new trip gives "FunctionName - 新增", and after a save or open it gives
        /// "FunctionName - " followed by the trip ID.
        /// </summary>
        private void UpdateText()
        {
            this.Text = String.Format("{0} - {1}", this.FunctionName, this.IsOpenMode ? (String.IsNullOrEmpty(this.fEditID) ? this.fEditItem.ID : this.fEditID) : "新增");
        }

        /// <summary>
        /// Recomputes the margin from the current rows and rewrites the caption. It is called after
        /// selecting tasks and after editing either fee column, but not from Fill, Reset or Remove.
        /// </summary>
        private void UpdateGrossProfit()
        {
            // All three sums cover only the tasks currently in the list. Removed tasks held in
            // fEditListCancel are excluded.
            var carriageFeeTotal = this.fEditList.Sum(p => p.CarriageFee);
            var payableTotal = this.fEditList.Sum(p => p.PayableAmount);
            var driverFeeTotal = this.fEditList.Sum(p => p.DriverFee);

            // Gross margin is a percentage of carriage revenue. For example, carriage 1000,
            // payable 600 and driver fee 100 give (1000-600-100)/1000*100 = 30. A zero carriage
            // total yields 0, which avoids division by zero.
            this.fEditGrossProfit = carriageFeeTotal == 0 ? 0 : (carriageFeeTotal - payableTotal - driverFeeTotal) / carriageFeeTotal * 100;

            // Rewrites the caption with the new margin and refreshes the grid.
            this.UpdateDataSource();
        }

        #endregion //界面设置


        #region 界面行为

        /// <summary>
        /// Handles the Changed event wired in InitializeComponent, which OnChanged raises from the
        /// list buttons and which the editor hooks from AddChangedEvent raise after
        /// ShownInitialize.
        /// </summary>
        private void UCTripOutGoing_Changed(object sender, ChangedCancelEventArgs e)
        {
            // Toggling a row's check mark does not count as an edit, so it leaves the buttons
            // unchanged.
            if (e.IgnoreIsCheckedColumnChangedEvent())
            {
                return;
            }

            // After any edit, Confirm and Print are disabled until a save, so neither acts on
            // unsaved data.
            this.Buttons.SetButtonEnabled("保存", true);
            this.Buttons.SetButtonEnabled("确认", false);
            this.Buttons.SetButtonEnabled("打印", false);

            // Applies the button states set above to the toolbar.
            this.RefreshButtonEnabled();
        }

        #endregion //界面行为

        #endregion //Private 方法

        #region 事件

        #region Button按钮事件

        /// <summary>
        /// Hooked in ShownInitialize. It copies the selected vehicle's driver name and mobile into
        /// the header.
        /// </summary>
        private void lk_VehicleID_EditValueChanged(object sender, EventArgs e)
        {
            // Reset and Fill set this flag while they assign the vehicle, so stored driver details
            // are kept.
            if (this.DisabledLinkage)
            {
                return;
            }

            var itemVehicle = this.lk_VehicleID.SelectedItem;
            // Clearing the vehicle leaves the driver fields as they are.
            if (itemVehicle == null)
            {
                return; 
            }
            this.txt_Driver1Name.EditValue = itemVehicle.Driver1Name;
            this.txt_Driver1Mobile.EditValue = itemVehicle.Driver1Mobile;
        }

        /// <summary>
        /// Runs on every change of the box, including the changes made by Reset and Fill. It
        /// enables or disables the vehicle, team, fee, driver and behalf editors together, and the
        /// grid's driver fee column with them.
        /// </summary>
        private void ck_IsSendOutGoing_CheckedChanged(object sender, EventArgs e)
        {
            // Compares against CheckState.Checked, so an indeterminate state counts as not sent
            // out.
            var isChecked = this.ck_IsSendOutGoing.CheckState == CheckState.Checked;
            this.lk_VehicleID.Enabled = isChecked;
            this.lk_TeamID.Enabled = isChecked;
            this.txt_TotalDriverFee.Enabled = isChecked;
            this.txt_Driver1Name.Enabled = isChecked;
            this.txt_Driver1Mobile.Enabled = isChecked;
            this.ck_IsBehalf.Enabled = isChecked;
            this.txt_IsBehalf_ItemsDescription.Enabled = isChecked;
            this.col_List_NullableDriverFee.OptionsColumn.AllowEdit = isChecked;
            this.col_List_NullableDriverFee.OptionsColumn.ReadOnly = !isChecked;
            // A blue header marks the column as editable, matching the other editable columns.
            this.col_List_NullableDriverFee.AppearanceHeader.ForeColor = isChecked ? Color.Blue : Color.Black;

            DevExpressUtility.Update(this.lci_ck_IsSendOutGoing);

            // Reset and Fill set DisabledLinkage while they set this box. The enable/disable
            // styling above still applies, but tasks are left as they were loaded.
            if (this.DisabledLinkage)
            {
                return;
            }

            // The behalf flags are pushed to the tasks again, because ck_IsBehalf.Enabled has just
            // changed and that affects which branch applies.
            this.ck_IsBehalf_CheckedChanged(sender, e);

            // This must run after the column's ReadOnly setting above. Turning off sending out
            // resets every task's driver fee to zero, and the code keeps the column non-editable.
            if (!isChecked) // 需放置在设置单元格ReadOnly属性以后
            {
                this.col_List_NullableDriverFee.OptionsColumn.AllowEdit = false;
                // Every row's driver fee is zeroed in memory. The margin is not recomputed here,
                // so the caption updates on the next selection or fee edit.
                foreach (var item in this.fEditList)
                {
                    item.DriverFee = 0;
                }
                this.gv_List.RefreshData();
            }
        }

        /// <summary>
        /// Rewrites the behalf description every time, even under DisabledLinkage. It changes the
        /// task flags only when linkage is allowed, and it is also called directly by the send-out
        /// handler.
        /// </summary>
        private void ck_IsBehalf_CheckedChanged(object sender, EventArgs e)
        {
            this.txt_IsBehalf_ItemsDescription.EditValue = this.ck_IsBehalf.Checked ? this.fEditTripBehalfItems.Value.GetItemsDescription(true) : null;

            if (this.DisabledLinkage)
            {
                return;
            }

            // Tasks get the trip's behalf items only when the box is both enabled and checked. A
            // box left checked while disabled clears the flags on every task.
            if (this.ck_IsBehalf.Enabled && this.ck_IsBehalf.Checked)
            {
                // Example: with Value giving COD true, ArriveFee false and OutGoingFee true, every
                // task gets IsBehalf true and those same three flags, with no per-task
                // differences.
                foreach (var item in this.fEditList)
                {
                    item.IsBehalf = true;
                    item.IsBehalfItemCODAmount = this.fEditTripBehalfItems.Value.CODAmount;
                    item.IsBehalfItemArriveFee = this.fEditTripBehalfItems.Value.ArriveFee;
                    item.IsBehalfItemOutGoingFee = this.fEditTripBehalfItems.Value.OutGoingFee;
                }
            }
            else
            {
                foreach (var item in this.fEditList)
                {
                    item.IsBehalf = false;
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemOutGoingFee = false;
                }
            }
            // Refreshes the grid so that the behalf amount column shows the new flags.
            this.gv_List.RefreshData();
        }

        /// <summary>
        /// Moves the checked rows from fEditList to fEditListCancel and raises Changed. Nothing is
        /// sent until Save.
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            if (this.fEditList.Count == 0)
            {
                MessageBase.Current.Info("没有可移除的任务！");
                return;
            }

            // Rows are picked by their IsChecked column, not by the grid's selection.
            var itemsRemove = this.fEditList.Where(p => p.IsChecked).ToList();
            if (itemsRemove.Count == 0)
            {
                MessageBase.Current.Info("没有选中要移除的任务！");
                return;
            }
            foreach (var item in itemsRemove)
            {
                // Check marks are cleared before the move, so re-adding a task later does not
                // bring back a stale selection.
                item.IsChecked = false;
            }

            // Removed tasks go to fEditListCancel so that Save can send cancellations for them.
            // They are matched by ID so that this clears every occurrence.
            this.fEditListCancel.AddRange(itemsRemove);
            this.fEditList.RemoveAll(p => itemsRemove.Exists(q => q.ID == p.ID));
            // Updates the caption count. The margin keeps its value until the next recompute.
            this.UpdateDataSource();
            
            // Raises Changed, which enables Save and disables Confirm and Print until the next
            // save.
            this.OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        /// <summary>
        /// Opens the first selection dialog and appends the tasks it returns to fEditList, setting
        /// their driver fee and behalf flags to match the current header first.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            var frmUCSelect = new UCTripSelectSource();
            // The dialog receives the current and cancelled lists, likely to exclude tasks that
            // are already present.
            frmUCSelect.Init(AppOnline.Current.OnlineEmployee.Value.BranchID, this.fEditList, this.fEditListCancel);
            frmUCSelect.Text = "选择货源";
            UIManagerBase.Current.ShowDialog(frmUCSelect);
            // A null or empty CheckedList means nothing was picked, so the list and the change
            // state stay as they were.
            if (frmUCSelect.CheckedList == null || frmUCSelect.CheckedList.Count == 0)
            {
                return;
            }

            foreach (var item in frmUCSelect.CheckedList)
            {
                // Tasks selected while the trip is not sent out get a zero driver fee, in line
                // with the rule that ck_IsSendOutGoing_CheckedChanged applies to existing rows.
                if (!this.ck_IsSendOutGoing.Checked) item.DriverFee = 0;

                // The same rule as ck_IsBehalf_CheckedChanged, so new rows match the rows already
                // in the list.
                if (this.ck_IsBehalf.Enabled && this.ck_IsBehalf.Checked)
                {
                    item.IsBehalf = true;
                    item.IsBehalfItemCODAmount = this.fEditTripBehalfItems.Value.CODAmount;
                    item.IsBehalfItemArriveFee = this.fEditTripBehalfItems.Value.ArriveFee;
                    item.IsBehalfItemOutGoingFee = this.fEditTripBehalfItems.Value.OutGoingFee;
                }
                else
                {
                    item.IsBehalf = false;
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemOutGoingFee = false;
                }
            }
            this.fEditList.AddRange(frmUCSelect.CheckedList);
            // New rows are merged into pickup-type order together with the existing ones.
            AppSort.ByPickUpTypeAsc(this.fEditList);
            this.UpdateDataSource();
            // Recomputes the margin to include the added carriage, payable and driver fee amounts.
            this.UpdateGrossProfit();

            this.OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        /// <summary>
        /// Opens the second selection dialog, which is passed the behalf items together with both
        /// lists.
        /// </summary>
        private void btn_Select2_Click(object sender, EventArgs e)
        {
            var frmUCSelect = new UCTripSelectSource2();
            // This dialog works on fEditList and fEditListCancel directly, so the list is not
            // added to here. Only the change flag and the gross margin are refreshed afterwards.
            frmUCSelect.Init(AppOnline.Current.OnlineEmployee.Value.BranchID, this.fEditTripBehalfItems, null, this.fEditList, this.fEditListCancel);
            // Tells the dialog that it serves the outgoing screen and whether tasks should receive
            // the behalf items.
            frmUCSelect.IsOutGoingMode = true;
            frmUCSelect.IsOutGoingBehalf = this.ck_IsBehalf.Enabled && this.ck_IsBehalf.Checked;
            frmUCSelect.Text = "选择货源";
            UIManagerBase.Current.ShowDialog(frmUCSelect);
            // Changed is raised only when the dialog reports a change, so closing it without
            // picking anything leaves the buttons alone.
            if (frmUCSelect.HasChanged)
            {
                this.OnChanged(new ChangedCancelEventArgs(sender, e));
            }
            // Clears the check marks on every remaining row after the dialog closes.
            foreach (var item in this.fEditList) item.IsChecked = false;

            this.UpdateGrossProfit();
        }

        #endregion Button按钮事件


        #region 报表显示

        /// <summary>
        /// Draws each row's number in the row indicator, which InitializeComponent widens to 35
        /// pixels.
        /// </summary>
        private void gv_List_CustomDrawRowIndicator(Object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }

        #endregion //报表显示

        #region 报表编辑

        /// <summary>
        /// Recomputes the margin when either editable fee column changes.
        /// </summary>
        private void gv_List_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The grid's row handle is mapped to a source index, because sorting or filtering in
            // the view makes handles differ from positions in fEditList. Negative values mean
            // group or new-item rows.
            var rowHandle = this.gv_List.GetDataSourceRowIndex(e.RowHandle);
            if (rowHandle < 0)
            {
                return;
            }
            var item = this.fEditList[rowHandle];
            // Only the two fee columns lead to a recompute. Editing the outgoing number leaves the
            // margin as it is.
            if (e.Column == this.col_List_NullableOutGoingFee)
            {
                this.UpdateGrossProfit();
            }
            else if (e.Column == this.col_List_NullableDriverFee)
            {
                this.UpdateGrossProfit();
            }
        }

        #endregion //报表编辑

        #region 报表行为

        /// <summary>
        /// Handles clicks on task rows.
        /// </summary>
        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            // A double-click on the order ID column opens the order. A click on any other column
            // toggles the row's check mark.
            if (this.gv_List.FocusedColumn == this.col_List_OrderID)
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    // Maps the focused grid row back to its Task in fEditList.
                    var itemTask = this.gv_List.GetFocusedItem(this.fEditList);
                    if (itemTask != null)
                    {
                        UIManagerBase.Current.ShowOrder(itemTask.OrderID);
                    }
                }
            }
            else
            {
                // Toggles IsChecked, the flag that Remove uses to pick rows.
                e.ChangeIsChecked(this.gv_List);
            }
        }

        /// <summary>
        /// Keeps the caption count in step when the grid's row count changes. It uses
        /// fEditList.Count and the last computed margin, the same way UpdateDataSource does.
        /// </summary>
        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            this.lcg_List.Text = String.Format(this.GroupCaptionFormat, this.fEditList.Count, this.fEditGrossProfit);
        }

        #endregion //报表行为

        #endregion //事件


        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the button clicks, both checkbox handlers, the four grid
        /// events and the Changed event. The vehicle handler is attached in ShownInitialize
        /// instead.
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_Select2 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_TotalDriverFee = new DevExpress.XtraEditors.TextEdit();
            this.lk_TeamID = new AlviNo.A1Client.Forms.Controls.TeamGridLookUpEdit();
            this.teamGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.date_BusinessDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_IsBehalf_ItemsDescription = new DevExpress.XtraEditors.TextEdit();
            this.ck_IsBehalf = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_Status = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1Name = new DevExpress.XtraEditors.TextEdit();
            this.lk_VehicleID = new AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit();
            this.vehicleGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_IsSendOutGoing = new DevExpress.XtraEditors.CheckEdit();
            this.txt_ID = new DevExpress.XtraEditors.TextEdit();
            this.btn_Select = new DevExpress.XtraEditors.SimpleButton();
            this.lk_OutGoingExternalBranchID = new AlviNo.A1Client.Forms.Controls.ExternalBranchGridLookUpEdit();
            this.outGoingBranchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cc_List = new AlviNo.A1Client.Forms.Controls.CheckControl();
            this.btn_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_List_OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_List_NullableOutGoingFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_Money = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_List_NullableDriverFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_Multitext = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_gc_List = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_cc_List = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_Remove = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_btn_Select = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_Select2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_IsSendOutGoing = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_VehicleID = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_BusinessDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Status = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_OutgoingExternalBranchID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_IsBehalf_ItemsDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_IsBehalf = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_Driver1Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver1Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_TeamID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_TotalDriverFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalDriverFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_TeamID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IsBehalf_ItemsDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsBehalf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_VehicleID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsSendOutGoing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_OutGoingExternalBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outGoingBranchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Money)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Multitext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Remove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Select2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsSendOutGoing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_VehicleID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BusinessDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_OutgoingExternalBranchID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_IsBehalf_ItemsDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsBehalf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_TeamID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalDriverFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btn_Select2);
            this.layoutControl1.Controls.Add(this.txt_TotalDriverFee);
            this.layoutControl1.Controls.Add(this.lk_TeamID);
            this.layoutControl1.Controls.Add(this.date_BusinessDate);
            this.layoutControl1.Controls.Add(this.txt_IsBehalf_ItemsDescription);
            this.layoutControl1.Controls.Add(this.ck_IsBehalf);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Status);
            this.layoutControl1.Controls.Add(this.txt_Driver1Mobile);
            this.layoutControl1.Controls.Add(this.txt_Driver1Name);
            this.layoutControl1.Controls.Add(this.lk_VehicleID);
            this.layoutControl1.Controls.Add(this.ck_IsSendOutGoing);
            this.layoutControl1.Controls.Add(this.txt_ID);
            this.layoutControl1.Controls.Add(this.btn_Select);
            this.layoutControl1.Controls.Add(this.lk_OutGoingExternalBranchID);
            this.layoutControl1.Controls.Add(this.cc_List);
            this.layoutControl1.Controls.Add(this.btn_Remove);
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(566, 244, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_Select2
            // 
            this.btn_Select2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btn_Select2.Appearance.Options.UseForeColor = true;
            this.btn_Select2.Location = new System.Drawing.Point(349, 422);
            this.btn_Select2.Name = "btn_Select2";
            this.btn_Select2.Size = new System.Drawing.Size(119, 22);
            this.btn_Select2.StyleController = this.layoutControl1;
            this.btn_Select2.TabIndex = 25;
            this.btn_Select2.Text = "选择货源（新模式）";
            this.btn_Select2.Click += new System.EventHandler(this.btn_Select2_Click);
            // 
            // txt_TotalDriverFee
            // 
            this.txt_TotalDriverFee.Enabled = false;
            this.txt_TotalDriverFee.Location = new System.Drawing.Point(683, 32);
            this.txt_TotalDriverFee.Name = "txt_TotalDriverFee";
            this.txt_TotalDriverFee.Size = new System.Drawing.Size(110, 20);
            this.txt_TotalDriverFee.StyleController = this.layoutControl1;
            this.txt_TotalDriverFee.TabIndex = 24;
            // 
            // lk_TeamID
            // 
            this.lk_TeamID.Enabled = false;
            this.lk_TeamID.IsShowDisabled = false;
            this.lk_TeamID.Location = new System.Drawing.Point(483, 32);
            this.lk_TeamID.Name = "lk_TeamID";
            this.lk_TeamID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_TeamID.Properties.NullText = "";
            this.lk_TeamID.Properties.View = this.teamGridLookUpEdit1View;
            this.lk_TeamID.Size = new System.Drawing.Size(110, 20);
            this.lk_TeamID.StyleController = this.layoutControl1;
            this.lk_TeamID.TabIndex = 23;
            // 
            // teamGridLookUpEdit1View
            // 
            this.teamGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.teamGridLookUpEdit1View.Name = "teamGridLookUpEdit1View";
            this.teamGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.teamGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // date_BusinessDate
            // 
            this.date_BusinessDate.EditValue = "";
            this.date_BusinessDate.Location = new System.Drawing.Point(283, 4);
            this.date_BusinessDate.Name = "date_BusinessDate";
            this.date_BusinessDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BusinessDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BusinessDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BusinessDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.date_BusinessDate.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BusinessDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BusinessDate.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BusinessDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BusinessDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_BusinessDate.Size = new System.Drawing.Size(110, 20);
            this.date_BusinessDate.StyleController = this.layoutControl1;
            this.date_BusinessDate.TabIndex = 22;
            // 
            // txt_IsBehalf_ItemsDescription
            // 
            this.txt_IsBehalf_ItemsDescription.Enabled = false;
            this.txt_IsBehalf_ItemsDescription.Location = new System.Drawing.Point(283, 88);
            this.txt_IsBehalf_ItemsDescription.Name = "txt_IsBehalf_ItemsDescription";
            this.txt_IsBehalf_ItemsDescription.Properties.ReadOnly = true;
            this.txt_IsBehalf_ItemsDescription.Size = new System.Drawing.Size(510, 20);
            this.txt_IsBehalf_ItemsDescription.StyleController = this.layoutControl1;
            this.txt_IsBehalf_ItemsDescription.TabIndex = 21;
            // 
            // ck_IsBehalf
            // 
            this.ck_IsBehalf.Enabled = false;
            this.ck_IsBehalf.Location = new System.Drawing.Point(83, 88);
            this.ck_IsBehalf.Name = "ck_IsBehalf";
            this.ck_IsBehalf.Properties.Caption = "司机代收付";
            this.ck_IsBehalf.Size = new System.Drawing.Size(83, 19);
            this.ck_IsBehalf.StyleController = this.layoutControl1;
            this.ck_IsBehalf.TabIndex = 20;
            this.ck_IsBehalf.CheckedChanged += new System.EventHandler(this.ck_IsBehalf_CheckedChanged);
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(83, 116);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(710, 20);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 19;
            // 
            // txt_Status
            // 
            this.txt_Status.Location = new System.Drawing.Point(483, 4);
            this.txt_Status.Name = "txt_Status";
            this.txt_Status.Properties.ReadOnly = true;
            this.txt_Status.Size = new System.Drawing.Size(110, 20);
            this.txt_Status.StyleController = this.layoutControl1;
            this.txt_Status.TabIndex = 18;
            // 
            // txt_Driver1Mobile
            // 
            this.txt_Driver1Mobile.Enabled = false;
            this.txt_Driver1Mobile.Location = new System.Drawing.Point(283, 60);
            this.txt_Driver1Mobile.Name = "txt_Driver1Mobile";
            this.txt_Driver1Mobile.Size = new System.Drawing.Size(110, 20);
            this.txt_Driver1Mobile.StyleController = this.layoutControl1;
            this.txt_Driver1Mobile.TabIndex = 16;
            // 
            // txt_Driver1Name
            // 
            this.txt_Driver1Name.Enabled = false;
            this.txt_Driver1Name.Location = new System.Drawing.Point(83, 60);
            this.txt_Driver1Name.Name = "txt_Driver1Name";
            this.txt_Driver1Name.Size = new System.Drawing.Size(110, 20);
            this.txt_Driver1Name.StyleController = this.layoutControl1;
            this.txt_Driver1Name.TabIndex = 15;
            // 
            // lk_VehicleID
            // 
            this.lk_VehicleID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.VehicleDataSourceCategory.OutGoing;
            this.lk_VehicleID.Enabled = false;
            this.lk_VehicleID.Location = new System.Drawing.Point(283, 32);
            this.lk_VehicleID.Name = "lk_VehicleID";
            this.lk_VehicleID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_VehicleID.Properties.NullText = "";
            this.lk_VehicleID.Properties.View = this.vehicleGridLookUpEdit1View;
            this.lk_VehicleID.Size = new System.Drawing.Size(110, 20);
            this.lk_VehicleID.StyleController = this.layoutControl1;
            this.lk_VehicleID.TabIndex = 14;
            // 
            // vehicleGridLookUpEdit1View
            // 
            this.vehicleGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.vehicleGridLookUpEdit1View.Name = "vehicleGridLookUpEdit1View";
            this.vehicleGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vehicleGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ck_IsSendOutGoing
            // 
            this.ck_IsSendOutGoing.Location = new System.Drawing.Point(83, 32);
            this.ck_IsSendOutGoing.Name = "ck_IsSendOutGoing";
            this.ck_IsSendOutGoing.Properties.Caption = "送出外发";
            this.ck_IsSendOutGoing.Size = new System.Drawing.Size(71, 19);
            this.ck_IsSendOutGoing.StyleController = this.layoutControl1;
            this.ck_IsSendOutGoing.TabIndex = 13;
            this.ck_IsSendOutGoing.CheckedChanged += new System.EventHandler(this.ck_IsSendOutGoing_CheckedChanged);
            // 
            // txt_ID
            // 
            this.txt_ID.Location = new System.Drawing.Point(83, 4);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Properties.ReadOnly = true;
            this.txt_ID.Size = new System.Drawing.Size(110, 20);
            this.txt_ID.StyleController = this.layoutControl1;
            this.txt_ID.TabIndex = 12;
            // 
            // btn_Select
            // 
            this.btn_Select.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btn_Select.Appearance.Options.UseForeColor = true;
            this.btn_Select.Location = new System.Drawing.Point(216, 422);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(119, 22);
            this.btn_Select.StyleController = this.layoutControl1;
            this.btn_Select.TabIndex = 11;
            this.btn_Select.Text = "选择货源（旧模式）";
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // lk_OutGoingExternalBranchID
            // 
            this.lk_OutGoingExternalBranchID.BranchID = null;
            this.lk_OutGoingExternalBranchID.Location = new System.Drawing.Point(683, 4);
            this.lk_OutGoingExternalBranchID.Name = "lk_OutGoingExternalBranchID";
            this.lk_OutGoingExternalBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_OutGoingExternalBranchID.Properties.NullText = "";
            this.lk_OutGoingExternalBranchID.Properties.View = this.outGoingBranchGridLookUpEdit1View;
            this.lk_OutGoingExternalBranchID.Size = new System.Drawing.Size(110, 20);
            this.lk_OutGoingExternalBranchID.StyleController = this.layoutControl1;
            this.lk_OutGoingExternalBranchID.TabIndex = 9;
            // 
            // outGoingBranchGridLookUpEdit1View
            // 
            this.outGoingBranchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.outGoingBranchGridLookUpEdit1View.Name = "outGoingBranchGridLookUpEdit1View";
            this.outGoingBranchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.outGoingBranchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // cc_List
            // 
            this.cc_List.Location = new System.Drawing.Point(51, 423);
            this.cc_List.MaximumSize = new System.Drawing.Size(0, 20);
            this.cc_List.Name = "cc_List";
            this.cc_List.Size = new System.Drawing.Size(91, 20);
            this.cc_List.TabIndex = 8;
            // 
            // btn_Remove
            // 
            this.btn_Remove.Location = new System.Drawing.Point(156, 422);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(46, 22);
            this.btn_Remove.StyleController = this.layoutControl1;
            this.btn_Remove.TabIndex = 7;
            this.btn_Remove.Text = "移除";
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // gc_List
            // 
            this.gc_List.Location = new System.Drawing.Point(5, 165);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txt_Multitext,
            this.txt_Money});
            this.gc_List.Size = new System.Drawing.Size(790, 252);
            this.gc_List.TabIndex = 6;
            this.gc_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.col_List_OrderID,
            this.gridColumn3,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn4,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn19,
            this.col_List_NullableOutGoingFee,
            this.col_List_NullableDriverFee,
            this.gridColumn12,
            this.gridColumn11,
            this.gridColumn2,
            this.gridColumn10,
            this.gridColumn21,
            this.gridColumn23,
            this.gridColumn20,
            this.gridColumn24,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn18,
            this.gridColumn14,
            this.gridColumn13,
            this.gridColumn22});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.IndicatorWidth = 35;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.RowAutoHeight = true;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowFooter = true;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_List_CellValueChanged);
            this.gv_List.RowCountChanged += new System.EventHandler(this.gv_List_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "选择";
            this.gridColumn1.FieldName = "IsChecked";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "IsChecked", "合计")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // col_List_OrderID
            // 
            this.col_List_OrderID.Caption = "运单号";
            this.col_List_OrderID.FieldName = "OrderID";
            this.col_List_OrderID.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_List_OrderID.Name = "col_List_OrderID";
            this.col_List_OrderID.OptionsColumn.AllowEdit = false;
            this.col_List_OrderID.OptionsColumn.ReadOnly = true;
            this.col_List_OrderID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_OrderID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", "共 {0} 单")});
            this.col_List_OrderID.Visible = true;
            this.col_List_OrderID.VisibleIndex = 1;
            this.col_List_OrderID.Width = 105;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "交货方式";
            this.gridColumn3.FieldName = "Order.PickUpType";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn15.Caption = "发货方";
            this.gridColumn15.FieldName = "Order.SenderName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn16.Caption = "收货方";
            this.gridColumn16.FieldName = "Order.ReceiverName";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn17.Caption = "收货方地址";
            this.gridColumn17.FieldName = "Order.ReceiverAddress";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            this.gridColumn17.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "品名";
            this.gridColumn4.FieldName = "Order.GridCargoName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.Caption = "件数";
            this.gridColumn7.FieldName = "Order.NullableCargoPiece";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 50;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.Caption = "重量(T)";
            this.gridColumn8.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "Order.NullableCargoWeight";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCargoWeight", "{0:0.000}")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 55;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.Caption = "体积(m3)";
            this.gridColumn9.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "Order.NullableCargoVolume";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCargoVolume", "{0:0.000}")});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn9.Width = 65;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumn19.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn19.Caption = "外发单号";
            this.gridColumn19.FieldName = "OutGoingNumber";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 10;
            this.gridColumn19.Width = 105;
            // 
            // col_List_NullableOutGoingFee
            // 
            this.col_List_NullableOutGoingFee.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.col_List_NullableOutGoingFee.AppearanceHeader.Options.UseForeColor = true;
            this.col_List_NullableOutGoingFee.Caption = "外发费";
            this.col_List_NullableOutGoingFee.ColumnEdit = this.txt_Money;
            this.col_List_NullableOutGoingFee.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_List_NullableOutGoingFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_List_NullableOutGoingFee.FieldName = "NullableOutGoingFee";
            this.col_List_NullableOutGoingFee.Name = "col_List_NullableOutGoingFee";
            this.col_List_NullableOutGoingFee.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_NullableOutGoingFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableOutGoingFee", "{0:#,##0.00}")});
            this.col_List_NullableOutGoingFee.Visible = true;
            this.col_List_NullableOutGoingFee.VisibleIndex = 11;
            this.col_List_NullableOutGoingFee.Width = 70;
            // 
            // txt_Money
            // 
            this.txt_Money.AutoHeight = false;
            this.txt_Money.Mask.EditMask = "\\d+?(\\.\\d{1,2})?";
            this.txt_Money.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Money.Name = "txt_Money";
            // 
            // col_List_NullableDriverFee
            // 
            this.col_List_NullableDriverFee.Caption = "司机车费";
            this.col_List_NullableDriverFee.ColumnEdit = this.txt_Money;
            this.col_List_NullableDriverFee.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_List_NullableDriverFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_List_NullableDriverFee.FieldName = "NullableDriverFee";
            this.col_List_NullableDriverFee.Name = "col_List_NullableDriverFee";
            this.col_List_NullableDriverFee.OptionsColumn.AllowEdit = false;
            this.col_List_NullableDriverFee.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_NullableDriverFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableDriverFee", "{0:#,##0.00}")});
            this.col_List_NullableDriverFee.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "承运费";
            this.gridColumn12.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "NullableCarriageFee";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableCarriageFee", "{0:#,##0.00}")});
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "代收货款";
            this.gridColumn11.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "Order.NullableCODAmount";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}")});
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 13;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "现付运费";
            this.gridColumn2.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "Order.NullablePayCashFee";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullablePayCashFee", "{0:#,##0.00}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 14;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "到付运费";
            this.gridColumn10.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "Order.NullableArriveFee";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}")});
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 15;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "签单运费";
            this.gridColumn21.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "Order.NullableContractFee";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableContractFee", "{0:#,##0.00}")});
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 16;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "代扣运费";
            this.gridColumn23.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "Order.NullableDeductionFee";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 17;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "代收付金额";
            this.gridColumn20.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "NullableIsBehalf_TAmount";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableIsBehalf_TAmount", "{0:#,##0.00}")});
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 18;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "收货方电话";
            this.gridColumn24.FieldName = "Order.ReceiverPhone";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 19;
            this.gridColumn24.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "包装";
            this.gridColumn5.FieldName = "Order.GridCargoPackage";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 20;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.Caption = "规格";
            this.gridColumn6.FieldName = "Order.GridCargoSizeType";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 21;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn18.Caption = "备注";
            this.gridColumn18.FieldName = "Order.Remark";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 22;
            this.gridColumn18.Width = 200;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "所在库位";
            this.gridColumn14.FieldName = "WarehouseName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 23;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "托运日期";
            this.gridColumn13.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn13.FieldName = "Order.BusinessDate";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 24;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "托运网点";
            this.gridColumn22.FieldName = "Order.BeginBranchName";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 25;
            // 
            // txt_Multitext
            // 
            this.txt_Multitext.Name = "txt_Multitext";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_List,
            this.lci_ck_IsSendOutGoing,
            this.lci_lk_VehicleID,
            this.emptySpaceItem1,
            this.lci_txt_Remark,
            this.lci_date_BusinessDate,
            this.lci_txt_Status,
            this.lci_lk_OutgoingExternalBranchID,
            this.lci_txt_ID,
            this.lci_txt_IsBehalf_ItemsDescription,
            this.lci_ck_IsBehalf,
            this.emptySpaceItem3,
            this.lci_txt_Driver1Name,
            this.lci_txt_Driver1Mobile,
            this.lci_lk_TeamID,
            this.lci_txt_TotalDriverFee,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_List
            // 
            this.lcg_List.CustomizationFormText = "任务：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_gc_List,
            this.lci_cc_List,
            this.lci_btn_Remove,
            this.emptySpaceItem2,
            this.lci_btn_Select,
            this.lci_btn_Select2});
            this.lcg_List.Location = new System.Drawing.Point(0, 140);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new System.Drawing.Size(800, 310);
            this.lcg_List.Text = "任务：共 {0} 条记录";
            // 
            // lci_gc_List
            // 
            this.lci_gc_List.Control = this.gc_List;
            this.lci_gc_List.CustomizationFormText = "layoutControlItem3";
            this.lci_gc_List.Location = new System.Drawing.Point(0, 0);
            this.lci_gc_List.Name = "lci_gc_List";
            this.lci_gc_List.Size = new System.Drawing.Size(794, 256);
            this.lci_gc_List.Text = "外发列表：";
            this.lci_gc_List.TextSize = new System.Drawing.Size(0, 0);
            this.lci_gc_List.TextToControlDistance = 0;
            this.lci_gc_List.TextVisible = false;
            // 
            // lci_cc_List
            // 
            this.lci_cc_List.Control = this.cc_List;
            this.lci_cc_List.CustomizationFormText = "layoutControlItem5";
            this.lci_cc_List.Location = new System.Drawing.Point(0, 256);
            this.lci_cc_List.MaxSize = new System.Drawing.Size(146, 28);
            this.lci_cc_List.MinSize = new System.Drawing.Size(146, 28);
            this.lci_cc_List.Name = "lci_cc_List";
            this.lci_cc_List.Size = new System.Drawing.Size(146, 28);
            this.lci_cc_List.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_cc_List.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_cc_List.Text = "选择：";
            this.lci_cc_List.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lci_cc_List.TextSize = new System.Drawing.Size(36, 14);
            this.lci_cc_List.TextToControlDistance = 5;
            // 
            // lci_btn_Remove
            // 
            this.lci_btn_Remove.Control = this.btn_Remove;
            this.lci_btn_Remove.CustomizationFormText = "layoutControlItem4";
            this.lci_btn_Remove.Location = new System.Drawing.Point(146, 256);
            this.lci_btn_Remove.MaxSize = new System.Drawing.Size(60, 27);
            this.lci_btn_Remove.MinSize = new System.Drawing.Size(60, 27);
            this.lci_btn_Remove.Name = "lci_btn_Remove";
            this.lci_btn_Remove.Size = new System.Drawing.Size(60, 28);
            this.lci_btn_Remove.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_btn_Remove.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 0);
            this.lci_btn_Remove.Text = "移除：";
            this.lci_btn_Remove.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_Remove.TextToControlDistance = 0;
            this.lci_btn_Remove.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(472, 256);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(322, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_btn_Select
            // 
            this.lci_btn_Select.Control = this.btn_Select;
            this.lci_btn_Select.CustomizationFormText = "选择货源：";
            this.lci_btn_Select.Location = new System.Drawing.Point(206, 256);
            this.lci_btn_Select.MaxSize = new System.Drawing.Size(133, 28);
            this.lci_btn_Select.MinSize = new System.Drawing.Size(133, 28);
            this.lci_btn_Select.Name = "lci_btn_Select";
            this.lci_btn_Select.Size = new System.Drawing.Size(133, 28);
            this.lci_btn_Select.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_btn_Select.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.lci_btn_Select.Text = "选择货源：";
            this.lci_btn_Select.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_Select.TextToControlDistance = 0;
            this.lci_btn_Select.TextVisible = false;
            // 
            // lci_btn_Select2
            // 
            this.lci_btn_Select2.Control = this.btn_Select2;
            this.lci_btn_Select2.CustomizationFormText = "lci_btn_Select2";
            this.lci_btn_Select2.Location = new System.Drawing.Point(339, 256);
            this.lci_btn_Select2.MaxSize = new System.Drawing.Size(133, 28);
            this.lci_btn_Select2.MinSize = new System.Drawing.Size(133, 28);
            this.lci_btn_Select2.Name = "lci_btn_Select2";
            this.lci_btn_Select2.Size = new System.Drawing.Size(133, 28);
            this.lci_btn_Select2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_btn_Select2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.lci_btn_Select2.Text = "lci_btn_Select2";
            this.lci_btn_Select2.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_Select2.TextToControlDistance = 0;
            this.lci_btn_Select2.TextVisible = false;
            // 
            // lci_ck_IsSendOutGoing
            // 
            this.lci_ck_IsSendOutGoing.Control = this.ck_IsSendOutGoing;
            this.lci_ck_IsSendOutGoing.CustomizationFormText = "送出外发：";
            this.lci_ck_IsSendOutGoing.Location = new System.Drawing.Point(0, 28);
            this.lci_ck_IsSendOutGoing.Name = "lci_ck_IsSendOutGoing";
            this.lci_ck_IsSendOutGoing.Size = new System.Drawing.Size(161, 28);
            this.lci_ck_IsSendOutGoing.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsSendOutGoing.Text = " ";
            this.lci_ck_IsSendOutGoing.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_lk_VehicleID
            // 
            this.lci_lk_VehicleID.AllowHtmlStringInCaption = true;
            this.lci_lk_VehicleID.Control = this.lk_VehicleID;
            this.lci_lk_VehicleID.CustomizationFormText = "<color=red>*</color>车辆：";
            this.lci_lk_VehicleID.Location = new System.Drawing.Point(200, 28);
            this.lci_lk_VehicleID.Name = "lci_lk_VehicleID";
            this.lci_lk_VehicleID.Size = new System.Drawing.Size(200, 28);
            this.lci_lk_VehicleID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_VehicleID.Text = "<color=red>*</color>车辆：";
            this.lci_lk_VehicleID.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(161, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(39, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_date_BusinessDate
            // 
            this.lci_date_BusinessDate.AllowHtmlStringInCaption = true;
            this.lci_date_BusinessDate.Control = this.date_BusinessDate;
            this.lci_date_BusinessDate.CustomizationFormText = "<color=red>*</color>趟次日期：";
            this.lci_date_BusinessDate.Location = new System.Drawing.Point(200, 0);
            this.lci_date_BusinessDate.Name = "lci_date_BusinessDate";
            this.lci_date_BusinessDate.Size = new System.Drawing.Size(200, 28);
            this.lci_date_BusinessDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_date_BusinessDate.Text = "<color=red>*</color>趟次日期：";
            this.lci_date_BusinessDate.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_Status
            // 
            this.lci_txt_Status.Control = this.txt_Status;
            this.lci_txt_Status.CustomizationFormText = "状态：";
            this.lci_txt_Status.Location = new System.Drawing.Point(400, 0);
            this.lci_txt_Status.Name = "lci_txt_Status";
            this.lci_txt_Status.Size = new System.Drawing.Size(200, 28);
            this.lci_txt_Status.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Status.Text = "状态：";
            this.lci_txt_Status.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_lk_OutgoingExternalBranchID
            // 
            this.lci_lk_OutgoingExternalBranchID.AllowHtmlStringInCaption = true;
            this.lci_lk_OutgoingExternalBranchID.Control = this.lk_OutGoingExternalBranchID;
            this.lci_lk_OutgoingExternalBranchID.CustomizationFormText = "<color=red>*</color>外发公司：";
            this.lci_lk_OutgoingExternalBranchID.Location = new System.Drawing.Point(600, 0);
            this.lci_lk_OutgoingExternalBranchID.Name = "lci_lk_OutgoingExternalBranchID";
            this.lci_lk_OutgoingExternalBranchID.Size = new System.Drawing.Size(200, 28);
            this.lci_lk_OutgoingExternalBranchID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_OutgoingExternalBranchID.Text = "<color=red>*</color>外发公司：";
            this.lci_lk_OutgoingExternalBranchID.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_ID
            // 
            this.lci_txt_ID.Control = this.txt_ID;
            this.lci_txt_ID.CustomizationFormText = "趟次号：";
            this.lci_txt_ID.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_ID.Name = "lci_txt_ID";
            this.lci_txt_ID.Size = new System.Drawing.Size(200, 28);
            this.lci_txt_ID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_ID.Text = "趟次号：";
            this.lci_txt_ID.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_IsBehalf_ItemsDescription
            // 
            this.lci_txt_IsBehalf_ItemsDescription.Control = this.txt_IsBehalf_ItemsDescription;
            this.lci_txt_IsBehalf_ItemsDescription.CustomizationFormText = "代收付项目：";
            this.lci_txt_IsBehalf_ItemsDescription.Location = new System.Drawing.Point(200, 84);
            this.lci_txt_IsBehalf_ItemsDescription.Name = "lci_txt_IsBehalf_ItemsDescription";
            this.lci_txt_IsBehalf_ItemsDescription.Size = new System.Drawing.Size(600, 28);
            this.lci_txt_IsBehalf_ItemsDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_IsBehalf_ItemsDescription.Text = "代收付项目：";
            this.lci_txt_IsBehalf_ItemsDescription.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_ck_IsBehalf
            // 
            this.lci_ck_IsBehalf.Control = this.ck_IsBehalf;
            this.lci_ck_IsBehalf.CustomizationFormText = "司机代收付：";
            this.lci_ck_IsBehalf.Location = new System.Drawing.Point(0, 84);
            this.lci_ck_IsBehalf.Name = "lci_ck_IsBehalf";
            this.lci_ck_IsBehalf.Size = new System.Drawing.Size(173, 28);
            this.lci_ck_IsBehalf.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsBehalf.Text = " ";
            this.lci_ck_IsBehalf.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(173, 84);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(27, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_Driver1Name
            // 
            this.lci_txt_Driver1Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Driver1Name.Control = this.txt_Driver1Name;
            this.lci_txt_Driver1Name.CustomizationFormText = "<color=red>*</color>司机姓名：";
            this.lci_txt_Driver1Name.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_Driver1Name.Name = "lci_txt_Driver1Name";
            this.lci_txt_Driver1Name.Size = new System.Drawing.Size(200, 28);
            this.lci_txt_Driver1Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver1Name.Text = "<color=red>*</color>司机姓名：";
            this.lci_txt_Driver1Name.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_Driver1Mobile
            // 
            this.lci_txt_Driver1Mobile.AllowHtmlStringInCaption = true;
            this.lci_txt_Driver1Mobile.Control = this.txt_Driver1Mobile;
            this.lci_txt_Driver1Mobile.CustomizationFormText = "<color=red>*</color>司机手机：";
            this.lci_txt_Driver1Mobile.Location = new System.Drawing.Point(200, 56);
            this.lci_txt_Driver1Mobile.Name = "lci_txt_Driver1Mobile";
            this.lci_txt_Driver1Mobile.Size = new System.Drawing.Size(200, 28);
            this.lci_txt_Driver1Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver1Mobile.Text = "<color=red>*</color>司机手机：";
            this.lci_txt_Driver1Mobile.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_lk_TeamID
            // 
            this.lci_lk_TeamID.Control = this.lk_TeamID;
            this.lci_lk_TeamID.CustomizationFormText = "车队：";
            this.lci_lk_TeamID.Location = new System.Drawing.Point(400, 28);
            this.lci_lk_TeamID.Name = "lci_lk_TeamID";
            this.lci_lk_TeamID.Size = new System.Drawing.Size(200, 28);
            this.lci_lk_TeamID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_TeamID.Text = "车队：";
            this.lci_lk_TeamID.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_TotalDriverFee
            // 
            this.lci_txt_TotalDriverFee.Control = this.txt_TotalDriverFee;
            this.lci_txt_TotalDriverFee.CustomizationFormText = "车费：";
            this.lci_txt_TotalDriverFee.Location = new System.Drawing.Point(600, 28);
            this.lci_txt_TotalDriverFee.Name = "lci_txt_TotalDriverFee";
            this.lci_txt_TotalDriverFee.Size = new System.Drawing.Size(200, 28);
            this.lci_txt_TotalDriverFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_TotalDriverFee.Text = "车费：";
            this.lci_txt_TotalDriverFee.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(400, 56);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(400, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCTripOutGoing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = Properties.Resources.保存;
            functionButton2.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Create;
            functionButton2.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            functionButton3.Authorization = false;
            functionButton3.Caption = "确认";
            functionButton3.Image = Properties.Resources.确认;
            functionButton3.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Confirm;
            functionButton4.Authorization = false;
            functionButton4.Caption = "打印";
            functionButton4.Image = Properties.Resources.打印;
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            functionButton4.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = Properties.Resources.刷新;
            functionButton5.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCTripOutGoing";
            this.Changed += new AlviNo.A1Client.Forms.Schema.ChangedCancelEventHandler(this.UCTripOutGoing_Changed);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalDriverFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_TeamID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IsBehalf_ItemsDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsBehalf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_VehicleID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsSendOutGoing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_OutGoingExternalBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outGoingBranchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Money)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Multitext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Remove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Select2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsSendOutGoing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_VehicleID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BusinessDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_OutgoingExternalBranchID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_IsBehalf_ItemsDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsBehalf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_TeamID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalDriverFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Tied to fEditList and gv_List in LoadInitialize.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.CheckControl cc_List;
        private DevExpress.XtraEditors.SimpleButton btn_Remove;
        private DevExpress.XtraGrid.GridControl gc_List;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        private DevExpress.XtraLayout.LayoutControlItem lci_gc_List;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_Remove;
        private DevExpress.XtraLayout.LayoutControlItem lci_cc_List;
        private AlviNo.A1Client.Forms.Controls.ExternalBranchGridLookUpEdit lk_OutGoingExternalBranchID;
        private DevExpress.XtraGrid.Views.Grid.GridView outGoingBranchGridLookUpEdit1View;
        /// <summary>
        /// Its designer text is the caption format captured in LoadInitialize.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_OutgoingExternalBranchID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Bound to IsChecked. Toggling it does not count as an edit, and Remove acts on the rows
        /// where it is set.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn col_List_OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txt_Multitext;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        /// <summary>
        /// Editable outgoing fee. Confirm warns about rows where it is zero, and edits to it
        /// recompute the margin.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_List_NullableOutGoingFee;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        /// <summary>
        /// Shared by both fee columns. Its regular expression accepts digits with up to two
        /// decimals, for example 12 or 12.50, and no sign.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txt_Money;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.SimpleButton btn_Select;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_Select;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Name;
        private AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit lk_VehicleID;
        private DevExpress.XtraGrid.Views.Grid.GridView vehicleGridLookUpEdit1View;
        private DevExpress.XtraEditors.CheckEdit ck_IsSendOutGoing;
        private DevExpress.XtraEditors.TextEdit txt_ID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ID;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_VehicleID;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsSendOutGoing;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1Mobile;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1Name;
        private DevExpress.XtraEditors.TextEdit txt_Status;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Status;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Editable only while the trip is sent out. The send-out handler sets its edit rights and
        /// header colour.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_List_NullableDriverFee;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraEditors.CheckEdit ck_IsBehalf;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsBehalf;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txt_IsBehalf_ItemsDescription;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_IsBehalf_ItemsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.DateEdit date_BusinessDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_BusinessDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.TextEdit txt_TotalDriverFee;
        private AlviNo.A1Client.Forms.Controls.TeamGridLookUpEdit lk_TeamID;
        private DevExpress.XtraGrid.Views.Grid.GridView teamGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_TeamID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_TotalDriverFee;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Opens the second selection dialog, which changes fEditList itself.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_Select2;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_Select2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;

        #endregion
    }
}
