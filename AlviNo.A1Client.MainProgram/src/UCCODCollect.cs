/*
 * Collects a waybill's cash-on-delivery amount. Open stores the order and shows its ID and amount.
 * The user then chooses a collection method, bank and voucher number, and Call sends them with the
 * order to CollectDSHK. On success, editItem.Current is replaced by the order the service returns
 * while Temporary keeps the one opened, and IsSuccess is set before closing, so the caller can
 * read both after the dialog ends.
 */
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 代收货款收取：向收货方收取运单的代收货款（CollectDSHK，按收取方式、开户行与凭证号）。
    /// 收取成功时 IsSuccess 为 true，editItem.Current 为服务返回的运单。
    /// </summary>
    public class UCCODCollect : UserControlBase
    {
        /// <summary>Current 为收取的运单（成功后为服务返回的运单），Temporary 为打开时的运单。</summary>
        public CurrentTemporary<Order> editItem = new CurrentTemporary<Order>();

        private readonly Label lbl_Order = new Label { Dock = DockStyle.Fill };
        private readonly ComboBox cbe_PayType = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txt_BankName = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox txt_VoucherNumber = new TextBox { Dock = DockStyle.Fill };

        public UCCODCollect()
        {
            Size = new System.Drawing.Size(420, 170);
            // Cash is preselected, and the chosen item's text is sent as the collection method.
            cbe_PayType.Items.AddRange(new object[] { "现金", "转账", "刷卡" });
            cbe_PayType.SelectedIndex = 0;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            panel.Controls.Add(new Label { Text = "运单" });
            panel.Controls.Add(lbl_Order);
            panel.Controls.Add(new Label { Text = "收取方式" });
            panel.Controls.Add(cbe_PayType);
            panel.Controls.Add(new Label { Text = "开户行" });
            panel.Controls.Add(txt_BankName);
            panel.Controls.Add(new Label { Text = "凭证号" });
            panel.Controls.Add(txt_VoucherNumber);
            Controls.Add(panel);
            Buttons.Add(new FunctionButton { Caption = "确认收取", Authorization = false, Enabled = true });
        }

        /// <summary>收取成功。</summary>
        public bool IsSuccess { get; private set; }

        /// <summary>收取 order 的代收货款。</summary>
        public void Open(Order order)
        {
            editItem.Current = order;
            editItem.Temporary = order;
            // The amount is shown with thousands separators and up to two decimals; for example,
            // 1234.5 shows as 1,234.5.
            lbl_Order.Text = string.Format("{0}  代收货款：{1:#,##0.##} 元", order.ID, order.CODAmount);
        }

        protected override void Call(string caption)
        {
            if (!CaseWhen(caption, "确认收取")) return;
            // A bank name is required for every method other than 现金. A voucher number is never
            // required.
            if (cbe_PayType.Text != "现金" && txt_BankName.Text.Trim().Length == 0)
            {
                MessageBase.Current.Warn("请填写【开户行】！");
                return;
            }
            Order order = editItem.Current;
            Order result = null;
            Run("收取中...", () =>
            {
                result = AppService.Invoke<FinanceServiceClient, Order>(AppService.FinanceService,
                    p => p.CollectDSHK(order, cbe_PayType.Text, txt_BankName.Text.Trim(), txt_VoucherNumber.Text.Trim()));
            });
            // If the call did not finish, Current and IsSuccess stay unchanged and the dialog
            // remains open.
            if (!AppProgram.IsFinished) return;
            editItem.Current = result;
            IsSuccess = true;
            Close();
        }
    }
}
