/*
 * Keeps the order editor's input flow and its cached order in step: two handlers reset a
 * receipt-type box on leave and move focus on Enter, while three methods call the transport
 * service and replace the shared fEditItem with the order it returns. Reloading and refreshing
 * look up by fEditItem.ID, so fEditItem must already be set before either runs.
 */
using System;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfChangeOrder : UserControlBase
    {
        private void ck_ReceiptType_Leave(object sender, EventArgs e)
        {
            ck_ReceiptType.BackColor = System.Drawing.SystemColors.Window;
            // Setting the index to -1 clears any chosen receipt type each time focus leaves the
            // box.
            ck_ReceiptType.SelectedIndex = -1;
        }

        private void lk_BusinessEmployeeID_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Enter, with no Alt, Control or Shift held, jumps to the ID field, and
            // marking it handled stops further processing of that key.
            if (!e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.Return)
            {
                txt_ID.Focus();
                e.Handled = true;
            }
        }

        private void ReloadEditItem()
        {
            fEditItem = Forms.Schema.AppService.Invoke<TransportServiceClient, Order>(Forms.Schema.AppService.TransportService, p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, fEditItem.ID)));
        }
        private void RefreshEditItem()
        {
            fEditItem = Forms.Schema.AppService.Invoke<TransportServiceClient, Order>(Forms.Schema.AppService.TransportService, p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, fEditItem.ID)));
        }
        private void SaveChangedOrder(Order itemOrder)
        {
            // fEditItem takes the order that OrderChange returns rather than itemOrder.
            fEditItem = Forms.Schema.AppService.Invoke<TransportServiceClient, Order>(Forms.Schema.AppService.TransportService, p => p.OrderChange(itemOrder));
        }
    }
}
