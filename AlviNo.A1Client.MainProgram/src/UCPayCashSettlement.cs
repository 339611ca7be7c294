/*
 * Lists orders whose starting branch is the logged-in employee's branch, whose PayCashFee is above
 * 0 and whose Status is not "作废", then lets the user tick rows to settle them, cancel their
 * settlement or print vouchers. fEditList is the one list bound to the grid and to checkControl1.
 * Searches, refreshes and actions change it in place and then call UpdateDataSource to redraw.
 * btn_Search_Click stores its filter in fEditWhere so "刷新" can run the same query again. Pressing
 * Enter in the order-number box adds one order to the list instead of replacing it.
 * txt_TotalAmount shows the sum of PayCashFee over the ticked rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 现付收银
    /// </summary>
    public partial class UCPayCashSettlement : UserControlBase
    {
        /// <summary>
        /// The same instance is the grid's DataSource and checkControl1's list. Outside
        /// LoadInitialize it is only cleared, refilled or pruned in place, because a new instance
        /// would leave both of them on the old one.
        /// </summary>
        private List<Order> fEditList = new List<Order>();
        /// <summary>
        /// Stays null until the first finished search. While it is null, "刷新" runs a fresh search
        /// instead.
        /// </summary>
        private WhereBuilder fEditWhere = null;

        public UCPayCashSettlement()
        {
            InitializeComponent();
        }

        #region >>重载方法&事件<<

        /// <summary>
        /// 载入初始化。
        /// </summary>
        public override void LoadInitialize()
        {
            try
            {
                // A new list is created and bound to the grid before it is handed to
                // checkControl1, so both share this instance.
                fEditList = new List<Order>();
                gc_Details.DataSource = fEditList;
                checkControl1.Relevance(fEditList, gv_Details);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 控件显示后的初始化，显示后将执行该方法。
        /// </summary>
        public override void ShownInitialize()
        {
            this.txt_OrderID.Focus();
        }

        /// <summary>
        /// 响应底部按钮事件。
        /// </summary>
        /// <param name="caption">按钮标题</param>
        protected override void Call(string caption)
        {
            // The first three captions match the Buttons added in InitializeComponent. Any other
            // caption goes to AppMessage.NotFoundOperate.
            if (CaseWhen(caption, "收银"))
            {
                Settle();
            }
            else if (CaseWhen(caption, "撤销收银"))
            {
                CancelSettle();
            }
            else if (CaseWhen(caption, "打印收银凭证"))
            {
                // Printing uses every ticked row as it is, with no check of PayCashStatus.
                var settleList = fEditList.Where(p => p.IsChecked).ToList();
                if (settleList.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }

                PrintManager.PrintPayCashSettlement(settleList);
            }
            else if (CaseWhen(caption, "刷新"))
            {
                if (fEditWhere == null)
                {
                    btn_Search_Click(this, EventArgs.Empty);
                    return;
                }

                List<Order> list = null;

                Run(new[] {
                    "刷新中.", "刷新中..", "刷新中..."
                }, () => list = AppService.Invoke(AppService.TransportService, p => p.OrderFindBy(fEditWhere.Value)), "刷新成功！", "刷新失败！");

                // The rows are replaced only when AppProgram.IsFinished is set after Run;
                // otherwise the grid keeps its old rows.
                if (AppProgram.IsFinished)
                {
                    fEditList.Clear();
                    fEditList.AddRange(list);
                    UpdateDataSource();

                    // The total is blanked rather than summed from the refreshed rows, and is
                    // filled again on the next tick.
                    txt_TotalAmount.EditValue = null;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        #endregion

        #region >>公共方法&属性<<

        /// <summary>
        /// 调用收银
        /// </summary>
        private void Settle()
        {
            try
            {
                // Posts any open check-box edit to its row first, so the IsChecked filter below
                // sees the user's latest tick.
                gv_Details.CloseEditor();

                var checkedOrders = fEditList.Where(p => p.IsChecked).ToList();
                if (checkedOrders.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }

                // Every problem on every ticked order is gathered into one message, one line each.
                // For example, an order that is already settled and is also under fee adjustment
                // adds two lines. Any problem at all stops the whole batch.
                string error = "";
                foreach (Order item in checkedOrders)
                {
                    if (item.PayCashStatus == "已收银")
                    {
                        error += string.Format("运单[{0}]已收银！\r\n", item.ID);
                    }
                    if (item.FeeConfirmStatus != "正常")
                    {
                        error += string.Format("运单[{0}]正在费用调整中，不允许收银！\r\n", item.ID);
                    }
                }

                if (!string.IsNullOrEmpty(error))
                {
                    MessageBase.Current.Info(error);
                    return;
                }

                // The confirm dialog receives the whole ticked batch, and IsSingle is false. Rows
                // leave this list only if the dialog reports IsSuccess.
                var form = new UCPayCashConfirm();
                form.EditOrderList = checkedOrders;
                form.Text = "现付收银";
                form.IsSingle = false;

                UIManagerBase.Current.ShowDialog(form);
                if (form.IsSuccess)
                {
                    // Rows are removed by their current IsChecked flag. checkedOrders.Clear below
                    // empties only the local copy list.
                    fEditList.RemoveAll(x => x.IsChecked);

                    checkedOrders.Clear();
                    txt_TotalAmount.EditValue = null;

                    UpdateDataSource();
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 撤销收银
        /// </summary>
        private void CancelSettle()
        {
            try
            {
                gv_Details.CloseEditor();

                var checkedOrders = fEditList.Where(p => p.IsChecked).ToList();
                if (checkedOrders.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }

                string error = "";
                foreach (Order item in checkedOrders)
                {
                    if (item.PayCashStatus == "未收银")
                    {
                        error += string.Format("运单[{0}]未收银！\r\n", item.ID);
                    }
                    if (item.FeeConfirmStatus != "正常")
                    {
                        error += string.Format("运单[{0}]正在费用调整中，不允许撤销收银！\r\n", item.ID);
                    }
                }

                if (!string.IsNullOrEmpty(error))
                {
                    MessageBase.Current.Info(error);
                    return;
                }

                // The user is asked to confirm only after every ticked order has passed the checks
                // above.
                if (!MessageBase.Current.QuestionYesNo("是否确认撤销收银？"))
                {
                    return;
                }

                Run(new[] {
                    "撤销收银中.", "撤销收银中..", "撤销收银中..."
                }, () => AppService.Invoke(AppService.FinanceService, p => p.CancelPayCashBatchSettlement(checkedOrders)), "撤销收银成功！", "撤销收银失败！");

                if (AppProgram.IsFinished)
                {
                    fEditList.RemoveAll(x => x.IsChecked);

                    checkedOrders.Clear();
                    txt_TotalAmount.EditValue = null;

                    UpdateDataSource();
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 更新数据源。
        /// </summary>
        private void UpdateDataSource()
        {
            // RefreshData is needed because a plain List<Order> raises no change events, so the
            // grid would not show Clear, AddRange or RemoveAll on its own.
            gv_Details.RefreshData();
            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);
        }

        #endregion

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Three conditions always apply: the employee's BranchID, PayCashFee greater than 0,
            // and Status not equal to "作废". A non-empty order number replaces all the other filter
            // boxes.
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFOrder.BeginBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            wb.Append(DBWhereSingle.Create(DFOrder.PayCashFee, 0, DBOperator.Greater));
            wb.Append(DFOrder.Status, "作废", DBOperator.NotEqual);
            if (!string.IsNullOrEmpty(txt_OrderID.EditValueToString()))
            {
                wb.Append(DFOrder.ID, this.txt_OrderID);
            }
            else
            {
                wb.Append(DFOrder.PayCashStatus, this.ck_PayCashStatus);
                wb.Append(DFOrder.BusinessDate, this.date_BusinessDate);
                wb.Append(DFOrder.SenderName, this.txt_SenderName);
                wb.Append(DFOrder.SenderMobile, this.txt_SenderMobile);
                wb.Append(DFOrder.SenderTel, this.txt_SenderTel);
            }

            List<Order> list = null;
            Run(new[] {
                "查询中.", "查询中..", "查询中..."
            }, () => list = AppService.Invoke(AppService.TransportService, p => p.OrderFindBy(wb.Value)), "查询成功！", "查询失败！");

            if (AppProgram.IsFinished)
            {
                // The filter is saved only when the query has finished, so "刷新" reruns the last
                // search that succeeded.
                fEditWhere = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();

                // Sums PayCashFee over the rows that came back with IsChecked set. If no row is
                // ticked, the sum is 0.
                decimal TotalAmount = fEditList.Where(p => p.IsChecked).ToList().Sum(x => x.PayCashFee);
                txt_TotalAmount.EditValue = TotalAmount;
            }
        }

        private void btn_Settle_Click(object sender, EventArgs e)
        {
            // Goes through the same "收银" function button, so this button and the footer button
            // both reach Call.
            Trigger(Buttons.FindButton("收银"));
        }

        private void checkControl1_CheckClickAfter(object sender, EventArgs e)
        {
            // Recomputed after a select-all or select-none. For example, ticked fees of 12.50 and
            // 30.00 give 42.50.
            decimal TotalAmount = fEditList.Where(p => p.IsChecked).ToList().Sum(x => x.PayCashFee);
            txt_TotalAmount.EditValue = TotalAmount;

            gv_Details.RefreshData();
        }
        /// <summary>
        /// 选中时进行合计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {

            // A negative handle, such as the auto-filter row at the top, has no item in fEditList.
            if (gv_Details.FocusedRowHandle < 0) return;

            DevExpress.XtraEditors.CheckEdit edit = (DevExpress.XtraEditors.CheckEdit)sender;
            if (edit.Checked)
            {
                // GetFocusedDataSourceRowIndex turns the focused view row back into its index in
                // fEditList. The view is sorted by ID descending, so the view's own row index
                // would point at the wrong order.
                fEditList[gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = true;
            }
            else
            {
                fEditList[gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = false;
            }

            // The flag is written above before this sum, so the total already counts the click
            // that raised this event.
            decimal TotalAmount = fEditList.Where(p => p.IsChecked).ToList().Sum(x => x.PayCashFee);
            txt_TotalAmount.EditValue = TotalAmount;
        }

        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // Runs on every change in the view's row count, so the group caption follows filtering
            // as well as list changes.
            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws row numbers into the indicator column, which the designer sets to 50 pixels
            // wide.
            DevExpressUtility.AddRowNumber(e);
        }

        private void txt_OrderID_KeyUp(object sender, KeyEventArgs e)
        {
            // A query runs only when Enter is pressed and the box is not empty.
            if (string.IsNullOrEmpty(txt_OrderID.EditValueToString()))
                return;
            if (e.KeyCode != Keys.Return)
                return;

            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFOrder.BeginBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            wb.Append(DBWhereSingle.Create(DFOrder.PayCashFee, 0, DBOperator.Greater));
            wb.Append(DFOrder.Status, "作废", DBOperator.NotEqual);
            wb.Append(DFOrder.ID, this.txt_OrderID);

            List<Order> list = null;
            Run(new[] {
                "查询中.", "查询中..", "查询中..."
            }, () => list = AppService.Invoke(AppService.TransportService, p => p.OrderFindBy(wb.Value)), "查询成功！", "查询失败！");

            if (AppProgram.IsFinished)
            {
                // Only the first returned ID is checked against the list, so pressing Enter twice
                // on the same order adds it once.
                if (list != null && list.Count > 0 && !fEditList.Exists(x => x.ID == list[0].ID))
                {
                    fEditList.AddRange(AppSort.Sort(list));
                    txt_TotalAmount.EditValue = null;
                    UpdateDataSource();
                }

                // The box is cleared after every finished query, so the next order number can be
                // typed straight in.
                txt_OrderID.EditValue = null;
            }
        }
    }
}
