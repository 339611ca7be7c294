/*
 * Sets carriage fees for a list of tasks from a per-ton price and a per-cubic-metre price that the
 * user enters, writing each result into the task's CarriageFee. The list passed in is updated in
 * place, and that same instance is handed back in a Modified notification before closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 自动计算承运费：按输入的每吨单价与每立方单价，每个任务的承运费取
    /// 计费重量(吨)×每吨单价 与 体积(立方)×每立方单价 中较大者（保留两位小数）。
    /// 确定后以 Notify（NotifyType.Modified，值为算好的任务列表）交回并关闭。
    /// </summary>
    public class UCAotuCalcCarriedFee : UserControlBase
    {
        private readonly List<Task> fTasks;
        /// <summary>
        /// Both price editors keep NumericUpDown's default minimum of 0, so negative prices cannot
        /// be entered.
        /// </summary>
        private readonly NumericUpDown txt_PriceForWeight = new NumericUpDown { Maximum = 1000000, DecimalPlaces = 2, Dock = DockStyle.Top };
        private readonly NumericUpDown txt_PriceForVolume = new NumericUpDown { Maximum = 1000000, DecimalPlaces = 2, Dock = DockStyle.Top };

        public UCAotuCalcCarriedFee(List<Task> tasks)
        {
            fTasks = tasks ?? new List<Task>();
            Size = new System.Drawing.Size(320, 140);
            // Top-docked controls stack in reverse of the order they are added, so each label
            // added after its editor appears above it.
            Controls.Add(txt_PriceForVolume);
            Controls.Add(new Label { Text = "每立方单价(元)", Dock = DockStyle.Top });
            Controls.Add(txt_PriceForWeight);
            Controls.Add(new Label { Text = "每吨单价(元)", Dock = DockStyle.Top });
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
        }

        /// <summary>按单价算出一个任务的承运费。</summary>
        public static decimal CalcCarriageFee(Task task, decimal priceForWeight, decimal priceForVolume)
        {
            // A task without an Order gets 0 from both terms and therefore a fee of 0.
            decimal byWeight = task.Order == null ? 0 : task.Order.ChargeableWeightForTon * priceForWeight;
            decimal byVolume = task.Order == null ? 0 : task.Order.CargoVolume * priceForVolume;
            // For example, 2.5 t at 100 gives 250 and 12 m³ at 20 gives 240, so the fee is 250.00.
            // A midpoint such as 0.125 rounds away from zero to 0.13.
            return Math.Round(Math.Max(byWeight, byVolume), 2, MidpointRounding.AwayFromZero);
        }

        protected override void Call(string caption)
        {
            if (caption != "确定") return;
            // Only one price has to be nonzero. If the other stays 0, its term is 0 and the
            // nonzero term decides the fee.
            if (txt_PriceForWeight.Value == 0 && txt_PriceForVolume.Value == 0)
            {
                MessageBase.Current.Warn("请输入单价！");
                return;
            }
            foreach (Task item in fTasks)
            {
                item.CarriageFee = CalcCarriageFee(item, txt_PriceForWeight.Value, txt_PriceForVolume.Value);
            }
            OnNotify(new NotifyEventArgs(Code, fTasks, NotifyType.Modified));
            Close();
        }
    }
}
