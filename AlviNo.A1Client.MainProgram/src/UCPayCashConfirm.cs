/*
 * Confirms a cash settlement for one order or a batch of orders. ShownInitialize shows the amount
 * due and prefills the amount received with it, and each change to the amount received
 * recalculates the change. The confirm handler checks the amounts, asks the user to confirm, then
 * calls the finance service inside base.Run. The caller must set IsSingle and either CurrentOrder
 * or EditOrderList before the control is shown, and can read IsSuccess after it closes.
 */
namespace AlviNo.A1Client.MainProgram
{
    using System;
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Extensions;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Common.Model;
    using AlviNo.A1Client.ServiceProxy.MainService;
    using System.Collections.Generic;
    using System.Linq;
    using AlviNo.A1Client.MainProgram.Report;

    public partial class UCPayCashConfirm : UserControlBase
    {
        public UCPayCashConfirm()
        {
            InitializeComponent();
        }

        private void btn_Sure_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txt_RealAmount.EditValueToString()))
            {
                MessageBase.Current.Info("请输入实收金额！");
                return;
            }

            // An empty field counts as 0. For example, due 100.50 with 100 received is rejected,
            // while equal amounts pass.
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
                    base.Run(new string[] { "收银中.", "收银中..", "收银中..." },
                        () =>
                        {
                            // On the single path, CurrentOrder is replaced with the order returned
                            // by the service.
                            CurrentOrder = AppService.Invoke<FinanceServiceClient, Order>(AppService.FinanceService, p =>
                            {
                                return p.PayCashSettlement(CurrentOrder);
                            });
                        }, "收银成功！", "收银失败！");

                    // The control closes and reports success only if AppProgram.IsFinished is true
                    // after Run; otherwise it stays open.
                    if (AppProgram.IsFinished)
                    {
                        IsSuccess = true;
                        this.Close();
                    }
                }
                else
                {
                    base.Run(new string[] { "收银中.", "收银中..", "收银中..." },
                        () =>
                        {
                            // The bool returned by the batch call is not used.
                            AppService.Invoke<FinanceServiceClient, bool>(AppService.FinanceService, p =>
                            {
                                return p.PayCashBatchSettlement(EditOrderList);
                            });
                        }, "收银成功！", "收银失败！");

                    if (AppProgram.IsFinished)
                    {
                        IsSuccess = true;
                        if (MessageBase.Current.QuestionYesNo("是否打印收银凭证!"))
                        {
                            PrintManager.PrintPayCashSettlement(EditOrderList);
                        }
                        // Clearing empties the same list object the caller assigned, so printing
                        // has to happen before this line.
                        EditOrderList.Clear();
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_RealAmount_EditValueChanged(object sender, EventArgs e)
        {
            // For example, 120 received against 100.50 due gives 20.50; the result is negative
            // when the payment is short.
            txt_Change.EditValue = txt_RealAmount.EditValueToDecimal(0) - txt_SettleAmount.EditValueToDecimal(0);
        }

        public override void ShownInitialize()
        {
            decimal total = 0;
            if (IsSingle)
            {
                total = CurrentOrder.PayCashFee;
            }
            else
            {
                // An empty batch sums to 0.
                total = (from x in EditOrderList select x.PayCashFee).Sum();
            }

            this.txt_SettleAmount.EditValue = total;
            this.txt_RealAmount.EditValue = total;
            this.btn_Sure.Focus();
        }
        public override void LoadInitialize()
        {

        }

        /// <summary>
        /// The orders settled on the batch path, used when IsSingle is false.
        /// </summary>
        public List<Order> EditOrderList { get; set; }

        public bool IsSuccess { get; set; }

        public bool IsSingle { get; set; }

        public Order CurrentOrder { get; set; }
    }
}
