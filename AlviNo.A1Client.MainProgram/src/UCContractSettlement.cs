/*
 * Shows orders whose contract fee is due for collection, searched either by settlement branch,
 * date, customer and status or by a single order number. Every result goes into the one list
 * fEditList, which is bound to gv_Details and passed to checkControl1. The user ticks rows, and
 * the checked ContractFee values are summed into txt_TotalAmount. Function buttons are dispatched
 * by caption in Call: settle through a confirm dialog, cancel settlement through FinanceService,
 * print, or refresh with the last stored filter. Server calls run inside Run, and their results
 * are applied only when AppProgram.IsFinished is true afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.Data;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Utility;
using DevExpress.XtraPrinting;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCContractSettlement : UserControlBase
    {
        public UCContractSettlement()
        {
            InitializeComponent();
        }

        #region 初始化...
        /// <summary>
        /// Replaced in LoadInitialize and only mutated in place after that, because the grid and
        /// checkControl1 hold this exact reference; assigning a new list later would leave both
        /// showing the old one.
        /// </summary>
        List<Order> fEditList = new List<Order>();
        /// <summary>
        /// Filter of the last successful search, reused by the refresh action; null until
        /// btn_Search_Click has finished once.
        /// </summary>
        WhereBuilder fEditWhere = null;


        /// <summary>
        /// 初始化（所有事件之前执行）
        /// </summary>
        public override void LoadInitialize()
        {
            // Must run before the grid is used: binding and checkControl1.Relevance both capture
            // this new list instance.
            fEditList = new List<Order>();
            this.gc_Details.DataSource = fEditList;
            this.lk_Customer.LoadInitialize();
            this.checkControl1.Relevance(fEditList, this.gv_Details);
        }

        /// <summary>
        /// 窗体显示之后
        /// </summary>
        public override void ShownInitialize()
        {
            this.lk_Customer.ShownInitialize();
            this.txt_OrderID.Focus();
        }

        /// <summary>
        /// 点击功能按钮触发
        /// </summary>
        /// <param name="caption"></param>
        protected override void Call(string caption)
        {
            // Each branch matches the function button caption, so renaming a button in the
            // designer needs the matching string changed here.
            if (CaseWhen(caption, "收银"))
            {
                this.Settle();
            }
            else if (CaseWhen(caption, "撤销收银"))
            {
                this.CancelSettle();
            }
            else if (CaseWhen(caption, "打印收银凭证"))
            {
                // Printing takes the orders currently checked, in list order, and does nothing but
                // warn when none are.
                List<Order> list = this.fEditList.Where(p => p.IsChecked).ToList();
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                Report.PrintManager.PrintContractSettlement(list);
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // With no stored filter, a full search is run from the current inputs instead.
                if (this.fEditWhere == null)
                {
                    btn_Search_Click(this, EventArgs.Empty);
                    return;
                }
                List<Order> list = null;
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    list = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.OrderFindBy(this.fEditWhere.Value));
                }, "刷新成功！", "刷新失败！");
                // Replaces the contents of the existing list, not the list itself, so the grid
                // binding stays valid; the total is cleared because the ticked rows are gone.
                if (AppProgram.IsFinished)
                {
                    fEditList.Clear();
                    fEditList.AddRange(list);
                    UpdateDataSource();

                    this.txt_TotalAmount.EditValue = null;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }
        #endregion

        #region 收银规则...

        /// <summary>
        /// 收银
        /// </summary>
        private void Settle()
        {
            try
            {
                // Commits any open checkbox cell edit first, so the last click is already in
                // IsChecked when the selection is read.
                this.gv_Details.CloseEditor();
                List<Order> list = this.fEditList.Where(p => p.IsChecked).ToList();
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                //判断签收状态
                string message = "";
                // Every selected order is checked before anything is aborted, so one message lists
                // all blocking orders: those already in the "已收银" status and those whose
                // FeeConfirmStatus is anything other than "正常".
                foreach (var order in list)
                {
                    if (order.ContractStatus == "已收银")
                        message += string.Format("运单[{0}]已收银！\r\n", order.ID);
                    if (order.FeeConfirmStatus != "正常")
                    {
                        message += string.Format("运单[{0}]正在费用调整中，不允许收银！", order.ID);
                    }
                }
                if (!string.IsNullOrEmpty(message))
                {
                    MessageBase.Current.Info(message);
                    return;
                }
                UCContractConfirm ucContractConfirm = new UCContractConfirm();
                ucContractConfirm.EditOrderList = list;
                ucContractConfirm.Text = "签单收银";
                UIManagerBase.Current.ShowDialog(ucContractConfirm);
                // Only a dialog that reports IsSuccess changes the screen; on cancel the list and
                // the checks stay as they were.
                if (ucContractConfirm.IsSuccess)
                {
                    // Settled rows are dropped from the grid rather than reloaded, so a search
                    // filtered on "未收银" keeps showing only open orders.
                    this.fEditList.RemoveAll(x => x.IsChecked);
                    list.Clear();

                    this.txt_TotalAmount.EditValue = null;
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
                this.gv_Details.CloseEditor();
                List<Order> list = this.fEditList.Where(p => p.IsChecked).ToList();
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                //判断签收状态
                string message = "";
                foreach (var order in list)
                {
                    if (order.ContractStatus == "未收银")
                        message += string.Format("运单[{0}]未收银！\r\n", order.ID);
                    if (order.FeeConfirmStatus != "正常")
                    {
                        message += string.Format("运单[{0}]正在费用调整中，不允许撤销收银！", order.ID);
                    }
                }
                if (!string.IsNullOrEmpty(message))
                {
                    MessageBase.Current.Info(message);
                    return;
                }
                // Cancellation needs an explicit yes, unlike settling, where the confirm dialog
                // plays that role.
                if (!MessageBase.Current.QuestionYesNo("是否确认撤销收银？"))
                {
                    return;
                }
                Run(new string[] { "撤销收银中.", "撤销收银中..", "撤销收银中..." }, () =>
                {
                    AppService.Invoke<FinanceServiceClient, bool>(AppService.FinanceService, p => p.CancelContractCustomerSettlement(list));
                }, "撤销收银成功！", "撤销收银失败！");
                // Same cleanup as in Settle: on success the processed rows leave the list and the
                // running total resets.
                if (AppProgram.IsFinished)
                {
                    this.fEditList.RemoveAll(x => x.IsChecked);
                    list.Clear();

                    this.txt_TotalAmount.EditValue = null;
                    UpdateDataSource();
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        #endregion

        #region 搜索规则...

        private void UpdateDataSource()
        {
            // List<T> raises no change notifications, so the grid only sees Clear, AddRange and
            // RemoveAll after RefreshData; the group caption's {0} is then refilled from the list.
            this.gv_Details.RefreshData();
            this.lcg_Details.SetGroupCaption(this.gv_Details, fEditList);
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The branch and fee conditions apply to every search; the remaining conditions depend
            // on whether an order number was typed.
            WhereBuilder wb = new WhereBuilder();
            //根据签单网点查询
            wb.Append(DFOrder.ContractPartnerID, AppOnline.Current.OnlineBranch.Value.BusinessPartnerID);
            wb.Append(DBWhereSingle.Create(DFOrder.ContractFee, 0, DBOperator.GreaterThan));//返现单或者合同客户月结不生成签单费用
            //排除作废运单
            wb.Append(DFOrder.Status.Append(1), "作废", DBOperator.NotEqual);

            //根据运单号查询
            if (!string.IsNullOrEmpty(txt_OrderID.EditValueToString()))
            {
                // An order number overrides the other inputs: date, customer and the status boxes
                // are ignored in this branch.
                wb.Append(DFOrder.ID, this.txt_OrderID);

                //限定为已收银或未收银
                DBWhereGroup group =DBWhereGroup.Create(DBWhereList.CreateOr(DFOrder.ContractStatus, "已收银"));
                // The group accepts either status, so an order with any other ContractStatus value
                // is never returned.
                group.Append(DBWhereGroup.CreateOr(DBWhereSingle.Create(DFOrder.ContractStatus.Append(2), "未收银")));
                wb.Append(group);
            }
            else
            {
                //根据签单网点和签收状态查询
                if (this.ck_SettlementStatus.CheckedItems.Count == 1)
                {
                    // Exactly one status box is checked here, and only that status is searched.
                    if ((this.ck_SettlementStatus.CheckedItems[0]).ToString() == "未收银")
                    {
                        wb.Append(DFOrder.ContractStatus, "未收银");
                    }
                    else
                    {
                        wb.Append(DFOrder.ContractStatus, "已收银");
                    }
                }
                else
                {
                    //限定为已收银或未收银
                    DBWhereGroup group = DBWhereGroup.Create(DBWhereList.CreateOr(DFOrder.ContractStatus, "已收银"));
                    // Reached when no box or both boxes are checked; for example, clearing both
                    // boxes still searches both statuses rather than none.
                    group.Append(DBWhereGroup.CreateOr(DBWhereSingle.Create(DFOrder.ContractStatus.Append(2), "未收银")));
                    wb.Append(group);
                }
                // The date range and customer are given as controls, so their current values are
                // read when the filter is built.
                wb.Append(DFOrder.BusinessDate, this.date_BusinessDate);
                wb.Append(DFOrder.ContractCustomerID, this.lk_Customer);
            }
            List<Order> list = null;
            Run(new string[] { "查询中.", "查询中..", "查询中..." }, () =>
            {
                list = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.OrderFindBy(wb.Value));
            }, "查询成功！", "查询失败！");
            if (AppProgram.IsFinished)
            {
                // The filter is stored only after a finished query, so refresh never reruns a
                // search that failed.
                fEditWhere = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
                this.txt_TotalAmount.EditValue = null;
            }
        }
        #endregion

        #region 其他事件...

        private void btn_Settle_Click(object sender, EventArgs e)
        {
            // Hands the function button registered under "收银" to Trigger instead of calling Settle
            // directly.
            Trigger(this.Buttons.FindButton("收银"));
        }

        private void checkControl1_CheckClickAfter(object sender, EventArgs e)
        {
            // Example: two checked orders with ContractFee 120.50 and 79.50 give 200.00; with none
            // checked the total is 0, not empty.
            decimal totalSum = this.fEditList.Where(p => p.IsChecked).ToList().Sum(x => x.ContractFee);
            this.txt_TotalAmount.EditValue = totalSum;
            this.gv_Details.RefreshData();
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Negative row handles, such as the auto-filter row, have no order behind them and are
            // skipped.
            if (this.gv_Details.FocusedRowHandle >= 0)
            {
                CheckEdit checkEdit = (CheckEdit)sender;
                if (checkEdit.Checked)
                {
                    // The data-source index is used because the view is sorted by ID descending
                    // and may be filtered, so visible row positions differ from list positions.
                    this.fEditList[this.gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = true;
                }
                else
                {
                    this.fEditList[this.gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = false;
                }
                // Recomputed from the whole list rather than adjusted by one fee, so the total
                // always matches the checked rows.
                decimal totalSum = this.fEditList.Where(p => p.IsChecked).ToList().Sum(x => x.ContractFee);
                this.txt_TotalAmount.EditValue = totalSum;
            }
        }

        /// <summary>
        /// Keeps the record count in the caption right when the auto-filter row hides or shows
        /// rows.
        /// </summary>
        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            this.lcg_Details.SetGroupCaption(this.gv_Details, this.fEditList);
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }

        private void txt_OrderID_KeyUp(object sender, KeyEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txt_OrderID.EditValueToString()))
            {

                // Enter adds the matching order to the current list instead of replacing it;
                // fEditWhere is not changed, so a later refresh drops orders added this way.
                if (e.KeyCode == Keys.Return)
                {
                    WhereBuilder wb = new WhereBuilder();
                    //根据签单网点查询
                    wb.Append(DFOrder.ContractPartnerID, AppOnline.Current.OnlineBranch.Value.BusinessPartnerID);
                    wb.Append(DBWhereSingle.Create(DFOrder.ContractFee, 0, DBOperator.GreaterThan));//返现单或者合同客户月结不生成签单费用
                    //排除作废运单
                    wb.Append(DFOrder.Status.Append(1), "作废", DBOperator.NotEqual);
                    wb.Append(DFOrder.ID, this.txt_OrderID);

                    //限定为已收银或未收银
                    DBWhereGroup group = DBWhereGroup.Create(DBWhereList.CreateOr(DFOrder.ContractStatus, "已收银"));
                    group.Append(DBWhereGroup.CreateOr(DBWhereSingle.Create(DFOrder.ContractStatus.Append(2), "未收银")));
                    wb.Append(group);

                    List<Order> list = null;
                    Run(new string[] { "查询中.", "查询中..", "查询中..." }, () =>
                    {
                        list = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.OrderFindBy(wb.Value));
                    }, "查询成功！", "查询失败！");
                    if (AppProgram.IsFinished)
                    {
                        // An empty result adds nothing, but the input is still cleared below.
                        if (list != null && list.Count>0)
                        {
                            // Only the first returned order's ID is checked, so scanning the same
                            // number twice does not add it again.
                            if (!fEditList.Exists(x => x.ID == list[0].ID))
                            {
                                fEditList.AddRange(AppSort.Sort(list));
                                this.txt_TotalAmount.EditValue = null;
                                UpdateDataSource();
                            }
                        }
                        // The box is cleared after every finished query, ready for the next scan;
                        // a failed query leaves the typed number in place.
                        this.txt_OrderID.EditValue=null;
                    }
                }
            }

        }
        #endregion
    }
}
