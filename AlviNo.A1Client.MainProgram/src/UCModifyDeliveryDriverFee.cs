/*
 * Edits the driver fee of one task on a short-haul trip and saves it. The constructor shows the
 * old fee in a label and preloads the number box with it. Call works on a deep clone of the trip,
 * so the caller's trip is never changed here. Only the trip the service returns is handed back
 * through OnNotify.
 */
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Utility;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 异常修改司机车费：改短途趟次上一个任务（送货或接货）的司机车费，趟次的司机车费随之增减，
    /// 保存（DeliveryModifyDriverFee）后以 Notify（值为服务返回的趟次）交回并关闭。
    /// </summary>
    public class UCModifyDeliveryDriverFee : UserControlBase
    {
        private readonly Task fTask;
        private readonly Trip fTrip;
        private readonly NumericUpDown txt_DriverFee = new NumericUpDown { Dock = DockStyle.Top, Maximum = 1000000, DecimalPlaces = 2 };

        public UCModifyDeliveryDriverFee(Task task, Trip trip)
        {
            fTask = task;
            fTrip = trip;
            Size = new System.Drawing.Size(320, 90);
            Controls.Add(txt_DriverFee);
            Controls.Add(new Label { Text = "司机车费（原 " + task.DriverFee.ToString("0.00") + "）", Dock = DockStyle.Top });
            txt_DriverFee.Value = task.DriverFee;
            Buttons.Add(new FunctionButton { Caption = "保存", Authorization = false, Enabled = true });
        }

        protected override void Call(string caption)
        {
            if (!CaseWhen(caption, "保存")) return;
            if (txt_DriverFee.Value == fTask.DriverFee)
            {
                MessageBase.Current.Warn("司机车费没有修改！");
                return;
            }
            Trip temp = fTrip.DeepClone();
            // The task is found by ID, first among the delivery tasks and then among the pick-up
            // tasks. The trip total moves by the difference: with an old fee of 50, a new fee of
            // 80 and a total of 300, the total becomes 330.
            Task task = temp.ListDeliverTask.Find(p => p.ID == fTask.ID) ?? temp.ListPickUpTask.Find(p => p.ID == fTask.ID);
            temp.TotalDriverFee += txt_DriverFee.Value - task.DriverFee;
            task.DriverFee = txt_DriverFee.Value;
            Run("保存中...", () => { temp = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.DeliveryModifyDriverFee(temp)); });
            // Notify and Close run only after the save has finished; otherwise Call returns and
            // the dialog stays open with the edited value.
            if (!AppProgram.IsFinished) return;
            OnNotify(new NotifyEventArgs(Code, temp, NotifyType.Update));
            Close();
        }
    }
}
