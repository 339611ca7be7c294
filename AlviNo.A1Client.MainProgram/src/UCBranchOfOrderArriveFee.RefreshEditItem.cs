/*
 * Replaces the control's current edit item with a fresh copy fetched from the transport service by
 * its ID.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCBranchOfOrderArriveFee : UserControlBase
    {
        /// <summary>
        /// 重新获取当前操作对象
        /// </summary>
        private void RefreshEditItem()
        {
            // fEditItem must already be non-null, since its ID builds the single-ID filter; the
            // field then points at the returned record, so local changes on the old object are no
            // longer held there.
            fEditItem = AppService.Invoke(AppService.TransportService, p => p.OrderFeeModifyGetBy(DFOrderFeeModify.ID.And_Single(fEditItem.ID)));
        }
    }
}
