/*
 * Shows one direct-delivery task's order and cargo, takes the signer's details and sends them to
 * the transport service as a signing. The task arrives through Open, or from the picker in
 * LoadInitialize when none was given. ShownInitialize then fills the fields and sets the confirm
 * button. Call handles the confirm and refresh buttons. Fill and SetButtons both read fEditItem,
 * so it must be set before the control is shown.
 */
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 直接送货
    /// </summary>
    public partial class UCTripDirectDelivery : UserControlBase
    {
        /// <summary>
        /// The task on screen. It is replaced only by the task a successful sign or refresh
        /// returns.
        /// </summary>
        private AlviNo.A1Common.Model.Task fEditItem;

        public UCTripDirectDelivery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 标准化调用方式
        /// </summary>
        public void Open(AlviNo.A1Common.Model.Task item)
        {
            // Only stores the task. Call it before loading, because LoadInitialize opens the
            // picker only when no task is set.
            fEditItem = item;
        }

        public override void LoadInitialize()
        {
            // Opened from the menu without a task: one of the direct-delivery tasks coming to this branch whose order is not yet
            // signed (SignStatus, as SetButtons reads it; the task itself ends when its trip arrives) is picked first.
            if (fEditItem == null)
            {
                // Matches tasks whose next branch is the signed-in employee's branch and whose
                // IsDirectDelivery is "T".
                DBWhereBase where = DBWhereSingle.Create(DFTask.NextBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID, DFTask.IsDirectDelivery, "T");
                // The service returns every task matching the where filter; the unsigned filter is
                // applied here on the client.
                var item = SelectDialog.Pick<AlviNo.A1Common.Model.Task>(this, () => AppService.Invoke(AppService.TransportService, p => p.TripDirectDeliveryFindBy(where)).FindAll(t => t.Order.SignStatus == "未签收"),
                    "OrderID:运单号", "TripID:车次号", "BranchName:发货网点", "Status:状态");
                // Cancelling the picker returns before the title is set.
                if (item == null) return;
                Open(item);
            }
            // The title becomes the function name, a dash, and the order ID.
            this.Text = string.Format("{0} - {1}", FunctionName, fEditItem.OrderID);
        }

        public override void ShownInitialize()
        {
            Fill();
            SetButtons();
        }

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "确认"))
            {
                var validation = new ValidationBuilder();
                // The signer field is the only one checked here; its caption carries the red
                // asterisk.
                validation.Validate(lci_txt_SignPerson);

                if (validation.TryShow()) return;

                if (!MessageBase.Current.QuestionOKCancel("确认要签收吗？")) return;


                // Edits go onto a deep clone, so a failed call leaves fEditItem untouched.
                var item = fEditItem.DeepClone();
                item.Order.SignPerson = txt_SignPerson.EditValueToString();
                item.Order.SignPersonIDNumber = txt_SignPersonIDNumber.EditValueToString();
                item.Order.SignPersonMobile = txt_SignPersonMobile.EditValueToString();
                item.Order.SignPersonRelation = txt_SignPersonRelation.EditValueToString();
                item.Order.SignPersonTel = txt_SignPersonTel.EditValueToString();
                item.Order.SignRemark = txt_SignRemark.EditValueToString();

                // The lambda replaces item with the task the service returns after signing.
                Run(new[] { "确认中.", "确认中..", "确认中..." },
                    () => { item = AppService.Invoke(AppService.TransportService, p => p.TripDirectDeliverySign(item)); },
                    "确认成功！", "确认失败！");

                // The notification, the update of fEditItem and the close happen only when
                // AppProgram.IsFinished is true after Run.
                if (AppProgram.IsFinished)
                {
                    // Listeners receive the signed task as an Update before this control closes.
                    OnNotify(new NotifyEventArgs(Code, item, NotifyType.Update));
                    fEditItem = item;
                    Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                Task item = null;

                // Reloads the same task by its ID.
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." },
                    () => { item = AppService.Invoke(AppService.TransportService, p => p.TripDirectDeliveryGet(fEditItem.ID)); },
                    "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    Fill();
                    SetButtons();
                    // The fields now mirror the reloaded task, so the changed flag is cleared.
                    IsChanged = false;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void Fill()
        {
            // Overwrites every field, including the signer inputs, so a refresh discards anything
            // typed and not yet confirmed.
            txt_OrderID.EditValue = fEditItem.OrderID;
            txt_SenderName.EditValue = fEditItem.Order.SenderName;
            txt_ReceiverName.EditValue = fEditItem.Order.ReceiverName;
            txt_GridCargoName.EditValue = fEditItem.Order.GridCargoName;
            txt_GridCargoPackage.EditValue = fEditItem.Order.GridCargoPackage;
            txt_GridCargoSizeType.EditValue = fEditItem.Order.GridCargoSizeType;
            txt_GridCargoPiece.EditValue = fEditItem.Order.GridCargoPiece;
            txt_GridCargoWeight.EditValue = fEditItem.Order.GridCargoWeight;
            txt_GridCargoVolume.EditValue = fEditItem.Order.GridCargoVolume;

            txt_SignPerson.EditValue = fEditItem.Order.SignPerson;
            txt_SignPersonIDNumber.EditValue = fEditItem.Order.SignPersonIDNumber;
            txt_SignPersonMobile.EditValue = fEditItem.Order.SignPersonMobile;
            txt_SignPersonRelation.EditValue = fEditItem.Order.SignPersonRelation;
            txt_SignPersonTel.EditValue = fEditItem.Order.SignPersonTel;
            txt_SignRemark.EditValue = fEditItem.Order.SignRemark;
        }
        private void SetButtons()
        {
            // Confirm is enabled only when SignStatus is exactly 未签收; any other value, including
            // null, disables it.
            Buttons.SetButtonEnabled("确认", fEditItem.Order.SignStatus == "未签收");
            RefreshButtons();
        }
    }
}
