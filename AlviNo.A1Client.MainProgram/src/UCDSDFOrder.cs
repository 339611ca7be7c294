/*
 * Edits a single 代收代付 bill through a two-column form of date, payer, receiver and amount.
 * LoadInitialize fills both partner boxes and either uses the bill given to Open or builds a blank
 * one for the logged-in company and branch. Saving validates the inputs, copies them into a deep
 * clone and sends it to the finance service. Once the call finishes, the form adopts the returned
 * bill and switches to modify mode, so later saves update that bill.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 代收代付单（BillType.DSDFBill）：单据日期、付款方、收款方与金额。新单保存用 BillAdd，
    /// 已有的单据（Open 打开）保存用 BillModify；保存后以广播（InsertBill / UpdateBill）通知列表。
    /// </summary>
    public class UCDSDFOrder : UserControlBase
    {
        private Bill fEditItem;
        private readonly DateTimePicker date_BillDate = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short };
        private readonly ComboBox lk_Sender = NewPartnerBox();
        private readonly ComboBox lk_Receiver = NewPartnerBox();
        /// <summary>
        /// Accepts 0 to 100000000 with two decimals; assigning a TotalAmount outside that range in
        /// LoadInitialize throws.
        /// </summary>
        private readonly NumericUpDown txt_TotalAmount = new NumericUpDown { Dock = DockStyle.Fill, Maximum = 100000000, DecimalPlaces = 2 };
        private readonly Label lbl_BillNum = new Label { Dock = DockStyle.Fill };

        public UCDSDFOrder()
        {
            Size = new System.Drawing.Size(460, 200);
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            AddRow(panel, "单据号", lbl_BillNum);
            AddRow(panel, "单据日期", date_BillDate);
            AddRow(panel, "付款方", lk_Sender);
            AddRow(panel, "收款方", lk_Receiver);
            AddRow(panel, "金额", txt_TotalAmount);
            Controls.Add(panel);
            Buttons.Add(new FunctionButton { Caption = "保存", Authorization = false, Enabled = true });
        }

        private static ComboBox NewPartnerBox()
        {
            // ValueMember ID makes SelectedValue the partner's ID string, which Call casts to
            // string and stores on the bill.
            return new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name", ValueMember = "ID" };
        }

        private static void AddRow(TableLayoutPanel panel, string caption, Control editor)
        {
            // With two columns the panel places controls left to right, so each caption lands
            // beside its editor on one row.
            panel.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill });
            panel.Controls.Add(editor);
        }

        /// <summary>打开已有的单据。</summary>
        public void Open(Bill item)
        {
            fEditItem = item;
            // Open mode is what later makes Call use BillModify instead of BillAdd.
            IsOpenMode = true;
        }

        public override void LoadInitialize()
        {
            // Each box gets its own list instance so the two bindings do not share one currency
            // position; with one shared list, picking a payer would also move the receiver.
            lk_Sender.DataSource = AppOnline.Current.BusinessPartnerList.Items.ToList();
            lk_Receiver.DataSource = AppOnline.Current.BusinessPartnerList.Items.ToList();
            if (fEditItem == null)
            {
                fEditItem = new Bill
                {
                    BillType = BillType.DSDFBill.ToString(),
                    BillDate = DateTime.Today,
                    CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID,
                    BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID,
                };
            }
            lbl_BillNum.Text = fEditItem.BillNum;
            // A bill with no date (DateTime.MinValue) shows today, since the picker cannot show
            // that minimum date.
            date_BillDate.Value = fEditItem.BillDate == DateTime.MinValue ? DateTime.Today : fEditItem.BillDate;
            lk_Sender.SelectedValue = fEditItem.SenderBusinessPartnerID ?? "";
            lk_Receiver.SelectedValue = fEditItem.ReceiverBusinessPartnerID ?? "";
            txt_TotalAmount.Value = fEditItem.TotalAmount;
        }

        protected override void Call(string caption)
        {
            if (!CaseWhen(caption, "保存")) return;
            if (lk_Sender.SelectedValue == null || lk_Receiver.SelectedValue == null)
            {
                MessageBase.Current.Warn("请选择【付款方】和【收款方】！");
                return;
            }
            if (txt_TotalAmount.Value == 0)
            {
                MessageBase.Current.Warn("【金额】不能为零！");
                return;
            }
            // The form values go into a clone, so fEditItem stays as it was if the save fails.
            Bill item = fEditItem.DeepClone();
            item.BillDate = date_BillDate.Value.Date;
            item.SenderBusinessPartnerID = (string)lk_Sender.SelectedValue;
            item.ReceiverBusinessPartnerID = (string)lk_Receiver.SelectedValue;
            item.TotalAmount = txt_TotalAmount.Value;
            // The mode is captured before the call so the broadcast below matches the service
            // method used.
            bool isNew = !IsOpenMode;
            Run("保存中...", () =>
            {
                item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => isNew ? p.BillAdd(item) : p.BillModify(item));
            });
            if (!AppProgram.IsFinished) return;
            fEditItem = item;
            // After the first successful add, further saves of this form go through BillModify.
            IsOpenMode = true;
            lbl_BillNum.Text = item.BillNum;
            if (isNew) AppBroadcast.SendInsertBill(this, new BroadcastEventArgs(Code, item));
            else AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, item));
            MessageBase.Current.Prompt("保存成功！");
        }
    }
}
