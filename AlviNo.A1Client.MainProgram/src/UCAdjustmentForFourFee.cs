/*
 * Edits a four-fee adjustment record for a task, showing each fee's original value beside an
 * editor for its adjusted value, plus a remark. A new record is built from the task with both the
 * original and adjusted values copied from the task's current fees, and it is submitted through
 * InsertTaskFeeModify. An existing record opens read-only and can only be confirmed. Confirming
 * calls the sender lock or the receiver lock, depending on whether the current employee's branch
 * is the record's sending branch. One TaskFeeModify instance is shared by the constructor, the row
 * builder and Call, and Call writes the edited values back into it before sending.
 */
using System;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 四费调账（落地费、中转费、短驳费、送货费）。新建时以任务现有的四费为原值，填写调整后的值提交
    /// （InsertTaskFeeModify），以 Notify(Add) 交回调账记录；打开“调整中”的记录时，本方（发起网点或接收网点）
    /// 确认锁定，调账完成（不再是“调整中”）时以 Notify(Delete) 交回。
    /// </summary>
    public class UCAdjustmentForFourFee : UserControlBase
    {
        /// <summary>
        /// The record being edited. For a new adjustment this is the instance built from the task,
        /// so Call changes and submits it directly.
        /// </summary>
        private readonly TaskFeeModify fEditItem;
        /// <summary>
        /// Every fee editor allows 0 to 1,000,000 with two decimals.
        /// </summary>
        private readonly NumericUpDown txt_LandingFee = NewFee();
        private readonly NumericUpDown txt_TransferFee = NewFee();
        private readonly NumericUpDown txt_ShortFee = NewFee();
        private readonly NumericUpDown txt_DeliveryFee = NewFee();
        private readonly TextBox txt_Remark = new TextBox { Dock = DockStyle.Fill };

        /// <summary>为 task 新建调账。</summary>
        public UCAdjustmentForFourFee(Task task)
            : this(new TaskFeeModify
            {
                TaskID = task.ID,
                OrderID = task.OrderID,
                TripID = task.TripID,
                OriginalLandingFee = task.LandingFee,
                OriginalTransferFee = task.TransferFee,
                OriginalShortFee = task.ShortFee,
                OriginalDeliveryFee = task.DeliveryFee,
                ExpectativeLandingFee = task.LandingFee,
                ExpectativeTransferFee = task.TransferFee,
                ExpectativeShortFee = task.ShortFee,
                ExpectativeDeliveryFee = task.DeliveryFee,
                CurrentTask = task,
            })
        {
        }

        /// <summary>打开已有的调账记录。</summary>
        public UCAdjustmentForFourFee(TaskFeeModify taskFeeModify)
        {
            fEditItem = taskFeeModify;
            Size = new System.Drawing.Size(420, 220);
            // The panel has three columns: caption, original value and adjusted editor. Controls
            // fill the cells in the order they are added, so the empty label heads the caption
            // column and each AddRow call fills exactly one row.
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            panel.Controls.Add(new Label { Text = "" });
            panel.Controls.Add(new Label { Text = "原值" });
            panel.Controls.Add(new Label { Text = "调整后" });
            AddRow(panel, "落地费", fEditItem.OriginalLandingFee, txt_LandingFee, fEditItem.ExpectativeLandingFee);
            AddRow(panel, "中转费", fEditItem.OriginalTransferFee, txt_TransferFee, fEditItem.ExpectativeTransferFee);
            AddRow(panel, "短驳费", fEditItem.OriginalShortFee, txt_ShortFee, fEditItem.ExpectativeShortFee);
            AddRow(panel, "送货费", fEditItem.OriginalDeliveryFee, txt_DeliveryFee, fEditItem.ExpectativeDeliveryFee);
            panel.Controls.Add(new Label { Text = "说明" });
            panel.Controls.Add(txt_Remark);
            // The remark box spans the original and adjusted columns, so the row still takes three
            // cells.
            panel.SetColumnSpan(txt_Remark, 2);
            txt_Remark.Text = fEditItem.Remark;
            Controls.Add(panel);
            Buttons.Add(new FunctionButton { Caption = "提交", Authorization = false });
            // Both buttons always exist; ShownInitialize decides which one is usable.
            Buttons.Add(new FunctionButton { Caption = "确认", Authorization = false });
        }

        private static NumericUpDown NewFee()
        {
            return new NumericUpDown { Minimum = 0, Maximum = 1000000, DecimalPlaces = 2, Dock = DockStyle.Fill };
        }

        /// <summary>
        /// Adds the caption, the original value and the editor as one row, then loads the editor
        /// with the adjusted value. NumericUpDown throws ArgumentOutOfRangeException if that value
        /// is below 0 or above 1,000,000.
        /// </summary>
        private static void AddRow(TableLayoutPanel panel, string caption, decimal original, NumericUpDown editor, decimal value)
        {
            panel.Controls.Add(new Label { Text = caption });
            // The original value is always shown with two decimals; for example, 12.5 shows as
            // 12.50.
            panel.Controls.Add(new Label { Text = original.ToString("0.00") });
            panel.Controls.Add(editor);
            editor.Value = value;
        }

        public override void ShownInitialize()
        {
            // 新建时可提交；打开“调整中”的记录时只能确认。
            bool pending = IsOpenMode;
            Buttons.SetButton("提交", !pending, !pending);
            Buttons.SetButton("确认", pending, pending);
            // While confirming, the editors and remark are locked, so the screen shows the stored
            // adjusted values exactly as they will be locked.
            txt_LandingFee.Enabled = txt_TransferFee.Enabled = txt_ShortFee.Enabled = txt_DeliveryFee.Enabled = txt_Remark.Enabled = !pending;
            RefreshButtons();
        }

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "提交"))
            {
                fEditItem.ExpectativeLandingFee = txt_LandingFee.Value;
                fEditItem.ExpectativeTransferFee = txt_TransferFee.Value;
                fEditItem.ExpectativeShortFee = txt_ShortFee.Value;
                fEditItem.ExpectativeDeliveryFee = txt_DeliveryFee.Value;
                fEditItem.Remark = txt_Remark.Text;
                // At least one fee must differ from its original. For example, with originals
                // 100/0/0/0 and all four editors untouched, the control warns and stays open.
                if (fEditItem.ExpectativeLandingFee == fEditItem.OriginalLandingFee && fEditItem.ExpectativeTransferFee == fEditItem.OriginalTransferFee
                    && fEditItem.ExpectativeShortFee == fEditItem.OriginalShortFee && fEditItem.ExpectativeDeliveryFee == fEditItem.OriginalDeliveryFee)
                {
                    MessageBase.Current.Warn("费用没有调整！");
                    return;
                }
                TaskFeeModify result = null;
                Run("提交中...", () =>
                {
                    result = AppService.Invoke<FinanceServiceClient, TaskFeeModify>(AppService.FinanceService, p => p.InsertTaskFeeModify(fEditItem));
                });
                // If the service call did not finish, the control stays open and no notification
                // is raised.
                if (!AppProgram.IsFinished) return;
                // The returned record may come back without CurrentTask. The task from the edited
                // record is carried over so that receivers of the notification still have it.
                if (result.CurrentTask == null) result.CurrentTask = fEditItem.CurrentTask;
                OnNotify(new NotifyEventArgs(Code, result, NotifyType.Add));
                Close();
            }
            else if (CaseWhen(caption, "确认"))
            {
                // The employee locks as sender when their branch equals SendBranchID; any other
                // branch locks as receiver.
                bool sender = AppOnline.Current.OnlineEmployee.Value.BranchID == fEditItem.SendBranchID;
                TaskFeeModify result = null;
                Run("确认中...", () =>
                {
                    result = AppService.Invoke<FinanceServiceClient, TaskFeeModify>(AppService.FinanceService, p => sender ? p.SenderLockTaskFeeModify(fEditItem) : p.ReceiverLockTaskFeeModify(fEditItem));
                });
                if (!AppProgram.IsFinished) return;
                if (result.CurrentTask == null) result.CurrentTask = fEditItem.CurrentTask;
                // A Delete notification is raised only when the returned status has left 调整中. If
                // the other side still has to confirm, the control just closes.
                if (result.Status != "调整中") OnNotify(new NotifyEventArgs(Code, result, NotifyType.Delete));
                Close();
            }
        }
    }
}
