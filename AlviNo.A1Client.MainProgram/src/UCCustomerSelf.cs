/*
 * Shows one waybill's number, receiver and piece count. On 确认自提 it sends the waybill to the
 * transport service's CustomerSelf call in the background, stores the returned Task on the waybill
 * and closes.
 */
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 客户自提：确认收货方已到站提走运单的货物（CustomerSelf）。
    /// </summary>
    public class UCCustomerSelf : UserControlBase
    {
        private Order fEditItem;
        private readonly Label lbl_Order = new Label { Dock = DockStyle.Fill };

        public UCCustomerSelf()
        {
            Size = new System.Drawing.Size(420, 120);
            Controls.Add(lbl_Order);
            Buttons.Add(new FunctionButton { Caption = "确认自提", Authorization = false, Enabled = true });
        }

        /// <summary>为 order 办理自提。</summary>
        public void Open(Order order)
        {
            // Open must run before the button is used, since Call reads fEditItem without a null
            // check.
            fEditItem = order;
            lbl_Order.Text = string.Format("运单：{0}\r\n收货方：{1}\r\n件数：{2}", order.ID, order.ReceiverName, order.CargoPiece);
        }

        protected override void Call(string caption)
        {
            if (!CaseWhen(caption, "确认自提")) return;
            Task task = null;
            Run("提货中...", () =>
            {
                task = AppService.Invoke<TransportServiceClient, Task>(AppService.TransportService, p => p.CustomerSelf(fEditItem));
            });
            // If the background call did not finish, the waybill keeps its old Task and the
            // control stays open.
            if (!AppProgram.IsFinished) return;
            // The returned Task is written back onto the caller's Order instance, so whoever
            // passed it to Open sees the change.
            fEditItem.Task = task;
            MessageBase.Current.Prompt("自提成功！");
            Close();
        }
    }
}
