/*
 * Adds or edits one tracking record for an out-going task. The host calls InitByTask or Open
 * before LoadInitialize; LoadInitialize offers a task picker if no task was given, shows the
 * task's read-only header fields, and sets the caption and buttons. ShownInitialize then fills the
 * editors from the opened record or resets them for a new one. Call routes each toolbar caption;
 * Save validates, copies the editors into a record stamped with the task's IDs, and sends it to
 * the transport service as an add or a modify.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    ///  外发运单运输跟踪
    /// </summary>
    public partial class UCTripOutGoingTrack : UserControlBase
    {
        /// <summary>
        /// Source of OrderID, TripID and ID stamped onto every saved record; LoadInitialize
        /// dereferences it, so it must be set by then.
        /// </summary>
        private Task fEditItemTask;
        /// <summary>
        /// Record being edited in open mode; Save and refresh replace it with the service's result,
        /// so later modifies and refreshes use the stored record's ID.
        /// </summary>
        private OrderTrack fEditItem;

        public UCTripOutGoingTrack()
        {
            InitializeComponent();
        }

        /// <summary> 初始设置 </summary>
        public void InitByTask(Task item)
        {
            fEditItemTask = item;
        }
        /// <summary> 初始设置 </summary>
        public void Open(OrderTrack item)
        {
            IsOpenMode = true;
            fEditItem = item;
        }

        #region Override Methods
        /// <summary>
        /// 加载初始化
        /// </summary>
        public override void LoadInitialize()
        {
            // Opened from the menu without a task: one of this branch's out-going tasks is picked first.
            if (fEditItemTask == null)
            {
                // Picker query: tasks of the logged-in employee's branch whose TripCategory equals
                // the given value.
                DBWhereBase where = DBWhereSingle.Create(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID, DFTask.TripCategory, "外发");
                Task item = SelectDialog.Pick<Task>(this, () => AppService.Invoke(AppService.TransportService, p => p.TripOutGoingTrackFindTaskBy(where)),
                    "OrderID:运单号", "OutGoingExternalBranchName:外发公司", "OutGoingNumber:外发单号", "Status:状态");
                // Cancelling the picker returns before the header fields, caption and buttons are
                // set.
                if (item == null) return;
                InitByTask(item);
            }
            txt_OrderID.EditValue = fEditItemTask.OrderID;
            txt_OutGoingExternalBranchName.EditValue = fEditItemTask.OutGoingExternalBranchName;
            txt_OutGoingNumber.EditValue = fEditItemTask.OutGoingNumber;
            Text = string.Format("{0} - {1}", IsOpenMode ? "修改运单跟踪" : "新增运单跟踪", fEditItemTask.OrderID);
            SetButtons();
        }

        /// <summary>
        /// 显示初始化
        /// </summary>
        public override void ShownInitialize()
        {
            // Open mode depends on Open having been called; otherwise the editors get Reset's
            // defaults.
            if (IsOpenMode)
            {
                Fill();
            }
            else
            {
                Reset();
            }
            // Runs after Fill or Reset, so populating the editors happens before the change
            // handlers are attached.
            AddChangedEvent();
        }
        /// <summary>
        ///  调用指令
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
                IsChanged = false;
            }
            else if (CaseWhen(caption, "保存"))
            {
                // On success the form switches to open mode, so the next save modifies the record
                // just added instead of adding another.
                if (Save())
                {
                    IsOpenMode = true;
                    Text = string.Format("{0} - {1}", IsOpenMode ? "修改运单跟踪" : "新增运单跟踪", fEditItemTask.OrderID);
                    SetButtons();
                    IsChanged = false;
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Keeps the same task, so the next save adds a further record for that task.
                    IsOpenMode = false;
                    Reset();
                    IsChanged = false;
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                OrderTrack item = null;
                // fEditItem.ID is read inside the service call, so fEditItem must already be set.
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    item = AppService.Invoke(AppService.TransportService, p => p.TripOutGoingTrackGetOrderTrackBy(DBWhereSingle.Create(DFOrderTrack.ID, fEditItem.ID)));
                }, "刷新成功！", "刷新失败！");
                // The editors and fEditItem are replaced only when AppProgram.IsFinished is true
                // after Run.
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    Fill();
                    IsChanged = false;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }
        #endregion

        #region Private Methods
        ///<summary> 重置 </summary>
        private void Reset()
        {
            // Reset and Fill both set DisabledChanged around their editor writes, and Call also
            // clears IsChanged after them.
            DisabledChanged = true;
            date_OccurDate.EditValue = DateTime.Now;
            time_OccurTime.EditValue = DateTime.Now;
            // Setting the check editor raises CheckedChanged, which disables the external
            // description memo again.
            ck_IsExternalQuery.EditValue = false;
            txt_ExternalDescription.EditValue = null;
            txt_InternalDescription.EditValue = null;
            DisabledChanged = false;
        }
        ///<summary> 保存 </summary>
        private bool Save()
        {
            var vb = new ValidationBuilder();
            // Date and time are always required; only one description is required, chosen by the
            // external-query box.
            vb.Validate(lci_date_OccurDate);
            vb.Validate(lci_time_OccurTime);
            if (ck_IsExternalQuery.Checked)
            {
                vb.Validate(lci_txt_ExternalDescription);
            }
            else
            {
                vb.Validate(lci_txt_InternalDescription);
            }
            // A true result from TryShow means validation failed.
            if (vb.TryShow()) return false;
            OrderTrack item = null;
            if (IsOpenMode)
            {
                // Edits go to a deep clone; the original stays reachable through RefOrderTrack so
                // it can be broadcast once the modify succeeds.
                item = fEditItem.DeepClone();
                item.RefOrderTrack = fEditItem;
            }
            else
            {
                item = new OrderTrack();
            }
            item.OrderID = fEditItemTask.OrderID;
            item.TripID = fEditItemTask.TripID;
            item.TaskID = fEditItemTask.ID;
            // Combines the date editor's day with the time editor's time of day, e.g. day D at
            // 00:00 plus 14:30 gives day D 14:30; the time editor's own date part is discarded.
            item.OccurDateTime = date_OccurDate.DateTime.Date.Add(time_OccurTime.Time.TimeOfDay);
            item.InternalDescription = txt_InternalDescription.EditValueToString();
            item.IsExternalQuery = ck_IsExternalQuery.Checked;
            item.ExternalDescription = txt_ExternalDescription.EditValueToString();
            // item is replaced by the service's returned record, so what follows reads the
            // returned object.
            Run(new[] { "保存中.", "保存中..", "保存中..." }, () => item = IsOpenMode ?
                AppService.Invoke(AppService.TransportService, p => p.TripOutGoingTrackModifyOrderTrack(item)) :
                AppService.Invoke(AppService.TransportService, p => p.TripOutGoingTrackAddOrderTrack(item)), "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                // The update broadcast carries RefOrderTrack as returned by the service, and the
                // reference is cleared before the record becomes fEditItem.
                if (IsOpenMode) AppBroadcast.SendUpdateOrderTrack(this, new BroadcastEventArgs(Code, item.RefOrderTrack));
                item.RefOrderTrack = null;
                if (!IsOpenMode) AppBroadcast.SendInsertOrderTrack(this, new BroadcastEventArgs(Code, item));
                fEditItem = item;
                IsChanged = false;
            }
            // AppProgram.IsFinished, read after Run, is what Save returns.
            return AppProgram.IsFinished;
        }
        ///<summary> 填充 </summary>
        private void Fill()
        {
            DisabledChanged = true;
            date_OccurDate.EditValue = fEditItem.OccurDateTime;
            time_OccurTime.EditValue = fEditItem.OccurDateTime;
            ck_IsExternalQuery.EditValue = fEditItem.IsExternalQuery;
            txt_ExternalDescription.EditValue = fEditItem.ExternalDescription;
            txt_InternalDescription.EditValue = fEditItem.InternalDescription;
            DisabledChanged = false;
        }
        /// <summary>
        /// 设置按钮的
        /// </summary>
        private void SetButtons()
        {
            // Save buttons require Edit permission in open mode and Add permission otherwise;
            // reset and refresh get opposite last flags depending on mode.
            if (IsOpenMode)
            {
                Buttons.SetButton("重置", true, false);
                Buttons.SetButton("保存", true, true, FunctionPermission.Edit);
                Buttons.SetButton("保存并新增", true, true, FunctionPermission.Edit);
                Buttons.SetButton("保存并关闭", true, true, FunctionPermission.Edit);
                Buttons.SetButton("刷新", true, true);
            }
            else
            {
                Buttons.SetButton("重置", true, true);
                Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                Buttons.SetButton("保存并新增", true, true, FunctionPermission.Add);
                Buttons.SetButton("保存并关闭", true, true, FunctionPermission.Add);
                Buttons.SetButton("刷新", true, false);
            }
            RefreshButtons();
        }


        private void ck_IsExternalQuery_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts this memo disabled; each change of the box, including those from
            // Reset and Fill, toggles it to match.
            txt_ExternalDescription.Enabled = ck_IsExternalQuery.Checked;
            DevExpressUtility.Update(lci_chk_IsExternalQuery);
        }
        #endregion
    }
}
