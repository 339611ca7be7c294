/*
 * Base dialog for confirming a cash collection. Subclasses define which fee each waybill owes and
 * how to settle one order, settle a batch and print vouchers. The caller sets IsSingle with
 * CurrentOrder, or EditOrderList, before showing the dialog. ShownInitialize fills the due amount
 * and defaults the received amount to it, and each edit updates the change. Sure checks the
 * received amount, asks for confirmation, settles through Run and closes, setting IsSuccess only
 * when AppProgram.IsFinished reports completion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 收银确认对话框（到付收银、代扣收银）的公共部分，与现付收银（UCPayCashConfirm）同样：
    /// 应收金额为所选运单该项费用之和（单张时为 CurrentOrder 的），实收默认等于应收，找零 = 实收 − 应收；
    /// 实收小于应收不能收银。确认后单张调用单张收银、批量调用批量收银，成功则 IsSuccess 为 true 并关闭。
    /// </summary>
    public abstract class UCSettlementConfirm : UserControlBase
    {
        protected readonly TextEdit txt_SettleAmount = new TextEdit();
        protected readonly TextEdit txt_RealAmount = new TextEdit();
        protected readonly TextEdit txt_Change = new TextEdit();
        protected readonly SimpleButton btn_Sure = new SimpleButton { Text = "确定" };
        protected readonly SimpleButton btn_Cancel = new SimpleButton { Text = "取消" };

        public List<Order> EditOrderList { get; set; }

        public bool IsSuccess { get; set; }

        public bool IsSingle { get; set; }

        public Order CurrentOrder { get; set; }

        protected UCSettlementConfirm()
        {
            Size = new System.Drawing.Size(320, 170);
            txt_SettleAmount.Properties.ReadOnly = true;
            txt_Change.Properties.ReadOnly = true;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4 };
            panel.Controls.Add(new Label { Text = "应收金额：", AutoSize = true });
            panel.Controls.Add(txt_SettleAmount);
            panel.Controls.Add(new Label { Text = "实收金额：", AutoSize = true });
            panel.Controls.Add(txt_RealAmount);
            panel.Controls.Add(new Label { Text = "找零：", AutoSize = true });
            panel.Controls.Add(txt_Change);
            panel.Controls.Add(btn_Sure);
            panel.Controls.Add(btn_Cancel);
            Controls.Add(panel);
            // The change is recomputed on every edit, with blanks read as 0. For example, 100
            // received against 86.5 due shows 13.5. A negative change can appear here, but Sure
            // blocks it.
            txt_RealAmount.EditValueChanged += (s, e) => txt_Change.EditValue = txt_RealAmount.EditValueToDecimal(0) - txt_SettleAmount.EditValueToDecimal(0);
            btn_Sure.Click += (s, e) => Sure();
            btn_Cancel.Click += (s, e) => Close();
        }

        /// <summary>一张运单本次要收的费用。</summary>
        protected abstract decimal Fee(Order order);

        /// <summary>单张收银，返回服务端处理后的运单。</summary>
        protected abstract Order SettleOne(Order order);

        /// <summary>批量收银。</summary>
        protected abstract void SettleBatch(List<Order> list);

        /// <summary>批量收银成功后打印收银凭证。</summary>
        protected abstract void Print(List<Order> list);

        /// <summary>应收金额：单张为 CurrentOrder 的费用，批量为各运单费用之和（空列表为 0）。</summary>
        internal decimal SettleAmount
        {
            // Single mode reads only CurrentOrder, which must be set. Batch mode treats a null
            // list as empty and sums to 0.
            get { return IsSingle ? Fee(CurrentOrder) : (EditOrderList ?? new List<Order>()).Sum(x => Fee(x)); }
        }

        public override void ShownInitialize()
        {
            decimal total = SettleAmount;
            txt_SettleAmount.EditValue = total;
            // Setting the received amount fires the change handler, so the change starts at 0.
            txt_RealAmount.EditValue = total;
            btn_Sure.Focus();
        }

        internal void Sure()
        {
            // Only a blank received amount stops here; any entered amount goes on to the
            // comparison.
            if (String.IsNullOrEmpty(txt_RealAmount.EditValueToString()))
            {
                MessageBase.Current.Info("请输入实收金额！");
                return;
            }
            // Example: 120 due and 100 received is refused, while 120 or more received goes on.
            if (txt_SettleAmount.EditValueToDecimal(0) > txt_RealAmount.EditValueToDecimal(0))
            {
                MessageBase.Current.Info("实收金额小于应收金额！");
                return;
            }
            try
            {
                if (!MessageBase.Current.QuestionYesNo("是否确认收银？"))
                {
                    return;
                }
                if (IsSingle)
                {
                    // The single path replaces CurrentOrder with the order the service returns, so
                    // the caller can read the updated order after the dialog closes.
                    Run(new string[] { "收银中.", "收银中..", "收银中..." }, () => { CurrentOrder = SettleOne(CurrentOrder); }, "收银成功！", "收银失败！");
                    // When IsFinished is false, the dialog stays open and IsSuccess keeps its
                    // previous value.
                    if (AppProgram.IsFinished)
                    {
                        IsSuccess = true;
                        Close();
                    }
                }
                else
                {
                    // The whole EditOrderList goes to one batch call. Unlike the single path,
                    // nothing is read back into the list.
                    Run(new string[] { "收银中.", "收银中..", "收银中..." }, () => SettleBatch(EditOrderList), "收银成功！", "收银失败！");
                    if (AppProgram.IsFinished)
                    {
                        IsSuccess = true;
                        // The voucher prompt appears only after a successful batch; the single
                        // path never prints here.
                        if (MessageBase.Current.QuestionYesNo("是否打印收银凭证!"))
                        {
                            Print(EditOrderList);
                        }
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }
    }
}
