/*
 * Lists the signed-in branch's waybills that carry a deduction fee, and lets staff settle, cancel
 * settlement or print vouchers for the ticked rows. A search, a refresh or an Enter-key lookup by
 * number calls the transport service and loads the result into fEditList. That one list is bound
 * to both the grid and the check control, so every action reads selection from each Order's
 * IsChecked flag instead of from the grid. Settling hands the ticked orders to a confirm dialog,
 * while cancelling calls the finance service directly. After either succeeds, the ticked rows are
 * dropped locally rather than re-queried. LoadInitialize must run before the other paths, because
 * it is what binds the list to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    public class UCDeductionFeeSettlement : UserControlBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the Order rows shown in the grid. Each row's IsChecked flag is the selection state
        /// read by settle, cancel, print and the running total.
        /// </summary>
        List<Order> fEditList = new List<Order>();
        /// <summary>
        /// Null until btn_Search_Click has succeeded once. The Enter-key lookup never sets it, so
        /// Refresh repeats the last full search, never a single-number lookup.
        /// </summary>
        WhereBuilder fEditWhere = null;
        public UCDeductionFeeSettlement()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Errors while binding are shown through MessageBase and not rethrown, so the control
        /// still opens with an empty grid.
        /// </summary>
        public override void LoadInitialize()
        {
            try
            {
                // A fresh list is bound to both the grid and the check control so all three share
                // one instance; later code fills this list in place rather than replacing it.
                fEditList = new List<Order>();
                this.gc_Details.DataSource = fEditList;
                this.checkControl1.Relevance(fEditList, this.gv_Details);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }
        public override void ShownInitialize()
        {
            // Focus starts in the waybill number box, so a number can be typed or scanned and sent
            // with Enter straight away.
            txt_OrderID.Focus();
        }
        /// <summary>
        /// The "收银" caption is also reached from btn_Settle_Click through Trigger, so the toolbar
        /// and the form button share one path. Any caption that no branch matches goes to
        /// NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "收银"))
            {
                Settle();
                return;
            }
            else if (CaseWhen(caption, "撤销收银"))
            {
                CancelSettle();
                return;
            }
            else if (CaseWhen(caption, "打印收银凭证"))
            {

                // Printing uses the ticked rows without closing the editor first, so a check box
                // still being edited may not count.
                var list = this.fEditList.Where(p => p.IsChecked).ToList();
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                PrintManager.PrintDeductionFeeSettlement(list);
                return;
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // With no successful search yet, Refresh runs a full search from the current
                // filter controls instead.
                if (this.fEditWhere == null)
                {
                    btn_Search_Click(this, EventArgs.Empty);
                    return;
                }
                List<Order> list = null;
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, new Action(delegate()
                {
                    // Reuses the stored filter's Value. The branch, fee and status limits from the
                    // original search therefore apply again, and any filter control changed since
                    // then is ignored.
                    list = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.OrderFindBy(this.fEditWhere.Value));
                }), "刷新成功！", "刷新失败！");
                // Results are applied only when the background call finished; otherwise the
                // current rows stay.
                if (AppProgram.IsFinished)
                {
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);
                    UpdateDataSource();
                    // The total is blanked after a reload because the new rows come back without
                    // the previous ticks shown in the total.
                    this.txt_TotalAmount.EditValue = null;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }
        /// <summary>
        /// Checks every ticked row, then hands the batch to UCDeductionFeeConfirm. Settle makes no
        /// service call itself, so whether anything was settled depends only on the dialog's
        /// IsSuccess.
        /// </summary>
        void Settle()
        {
            try
            {
                // Closing the editor first commits a check box still being edited, so the
                // IsChecked filter below sees the latest tick.
                this.gv_Details.CloseEditor();
                var list = this.fEditList.Where(p => p.IsChecked).ToList();
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                // Collects one line per problem. For example, two ticked waybills, one already
                // settled and one in fee adjustment, give a two-line message, and nothing
                // proceeds.
                string errmsg = "";
                // Every ticked waybill is checked and all problems are listed together; one bad
                // row blocks the whole batch.
                foreach (var item in list)
                {
                    // Matched by exact text, so a row whose status is null or any other value is
                    // not treated as settled here.
                    if (item.DeductionStatus == "已收银")
                    {
                        errmsg += string.Format("运单[{0}]已收银！\r\n", item.ID);
                    }
                    // Only a fee status of exactly "正常" may be settled; any other value, including
                    // null, is refused.
                    if (item.FeeConfirmStatus != "正常")
                    {
                        errmsg += string.Format("运单[{0}]正在费用调整中，不允许收银！\r\n", item.ID);
                    }
                }
                if (!string.IsNullOrEmpty(errmsg))
                {
                    MessageBase.Current.Info(errmsg);
                    return;
                }
                var frm = new UCDeductionFeeConfirm();
                // The dialog receives this same list instance, not the grid's list, so removing
                // rows from fEditList afterwards does not change what it was given.
                frm.EditOrderList = list;
                frm.Text = "代扣收银";
                UIManagerBase.Current.ShowDialog(frm);
                // The list is changed only when the dialog reports success; closing it otherwise
                // leaves ticks and rows untouched.
                if (frm.IsSuccess)
                {
                    // Settled rows leave the list at once rather than being re-queried, so the
                    // grid shows only what still awaits this action until the next search or
                    // refresh.
                    this.fEditList.RemoveAll(x => x.IsChecked == true);
                    // The removed rows are cleared from the local list as well so the dialog's
                    // reference no longer holds them here.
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
        /// Mirrors Settle, but it asks a yes/no question instead of opening a dialog, and it calls
        /// the finance service itself.
        /// </summary>
        void CancelSettle()
        {
            try
            {
                // Commits a pending check box edit before the ticked rows are read.
                this.gv_Details.CloseEditor();
                var list = this.fEditList.Where(p => p.IsChecked).ToList();
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                string errmsg = "";
                foreach (var item in list)
                {
                    // Only rows still marked "未收银" are refused here, so any other status value
                    // passes this check.
                    if (item.DeductionStatus == "未收银")
                    {
                        errmsg += string.Format("运单[{0}]未收银！\r\n", item.ID);
                    }
                    // Cancelling is refused for the same fee status rule as settling.
                    if (item.FeeConfirmStatus != "正常")
                    {
                        errmsg += string.Format("运单[{0}]正在费用调整中，不允许撤销收银！\r\n", item.ID);
                    }
                }
                if (!string.IsNullOrEmpty(errmsg))
                {
                    MessageBase.Current.Info(errmsg);
                    return;
                }
                // Cancelling asks for confirmation; settling instead goes through its own dialog.
                if (!MessageBase.Current.QuestionYesNo("是否确认撤销收银？"))
                    return;
                // The service's boolean result is not read. Only AppProgram.IsFinished after Run
                // decides whether the rows are removed.
                Run(new string[] { "撤销收银中.", "撤销收银中..", "撤销收银中..." }, new Action(delegate()
                {
                    // The whole ticked list is sent in a single call, so the cancel request covers
                    // the batch as one unit.
                    AppService.Invoke<FinanceServiceClient, bool>(AppService.FinanceService,
                        p => p.CancelDeductionFeeSettlement(list));
                }), "撤销收银成功！", "撤销收银失败！");
                if (AppProgram.IsFinished)
                {
                    // Removal happens only when the cancel call finished; on failure the ticked
                    // rows stay in place for another try.
                    this.fEditList.RemoveAll(x => x.IsChecked == true);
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
        void UpdateDataSource()
        {
            // Needed after every in-place change to fEditList, because the grid is not told when
            // the list itself is cleared, extended or trimmed.
            this.gv_Details.RefreshData();
            // The group caption shows the row count through its "{0}" placeholder, so it must be
            // refreshed whenever fEditList changes.
            lcg_Details.SetGroupCaption(gv_Details, fEditList);
        }
        /// <summary>
        /// Builds a fresh WhereBuilder on each click. fEditWhere is replaced only if the query
        /// finishes.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            var wb = new WhereBuilder();
            // Every search is limited to waybills of the logged-in branch with a deduction fee
            // above zero and a status other than "作废"; the ID lookup below repeats these rules.
            wb.Append(DFOrder.BeginBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            // Strictly greater than zero, so waybills with a deduction fee of 0 never appear,
            // whatever else is entered.
            wb.Append(DBWhereSingle.Create(DFOrder.DeductionFee, 0, DBOperator.GreaterThan));
            wb.Append(DFOrder.Status, "作废", DBOperator.NotEqual);
            // A waybill number overrides all other filters, so status, date, sender and phone are
            // ignored when one is entered.
            if (!string.IsNullOrEmpty(txt_OrderID.EditValueToString()))
            {
                // The editor itself is passed to Append, not its trimmed text.
                wb.Append(DFOrder.ID, txt_OrderID);
            }
            else
            {
                // The designer ticks "未收银" by default, so an untouched search lists only unsettled
                // waybills. Ticking both statuses lists both.
                wb.Append(DFOrder.DeductionStatus, ck_DeductionStatus);
                // The date editor is preset by the designer to the last seven days.
                wb.Append(DFOrder.BusinessDate, date_BusinessDate);
                wb.Append(DFOrder.SenderName, txt_SenderName);
                wb.Append(DFOrder.SenderMobile, txt_SenderMobile);
                wb.Append(DFOrder.SenderTel, txt_SenderTel);
            }
            List<Order> list = null;
            // As elsewhere, the outcome is read from AppProgram.IsFinished after Run returns, not
            // from list being non-null.
            Run(new string[] { "查询中.", "查询中..", "查询中..." }, new Action(delegate()
            {
                list = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.OrderFindBy(wb.Value));
            }), "查询成功！", "查询失败！");
            if (AppProgram.IsFinished)
            {
                // The filter is kept only after a successful query, so Refresh repeats the last
                // search that actually ran, not a failed one.
                this.fEditWhere = wb;
                this.fEditList.Clear();
                this.fEditList.AddRange(list);
                UpdateDataSource();
                // The total is cleared instead of recomputed whenever the list is replaced.
                this.txt_TotalAmount.EditValue = null;
            }
        }
        /// <summary>
        /// The form button routes through the toolbar's "收银" command so both paths run the same
        /// Settle logic.
        /// </summary>
        private void btn_Settle_Click(object sender, EventArgs e)
        {
            // Goes through the toolbar button, so any enabled or permission state on that button
            // also governs the form button.
            Trigger(Buttons.FindButton("收银"));
        }
        /// <summary>
        /// Runs after the check control's bulk action, for example select all. The sum covers every
        /// row in fEditList, including rows hidden by the auto-filter row.
        /// </summary>
        private void checkControl1_CheckClickAfter(object sender, EventArgs e)
        {
            // Total of DeductionFee over ticked rows, e.g. ticking 120.00 and 35.50 shows 155.50;
            // no ticks give 0.
            var money = this.fEditList.Where(p => p.IsChecked).ToList().Sum(x => x.DeductionFee);
            this.txt_TotalAmount.EditValue = money;
            // The grid is redrawn so that check boxes changed in bulk on the list show their new
            // state.
            this.gv_Details.RefreshData();
        }

        /// <summary>
        /// Fires while the cell editor is still open, before the grid posts the value. The flag is
        /// therefore written to the list directly, so the total includes this click.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // A negative handle means the auto-filter row or no real row, which has no item in
            // fEditList, so the check and the total are skipped.
            if (gv_Details.FocusedRowHandle >= 0)
            {
                var check = (CheckEdit)sender;
                if (check.Checked)
                {
                    // The grid is sorted by waybill number descending, so the focused row's
                    // visible position differs from its list position; the data-source index is
                    // what maps back into fEditList.
                    fEditList[gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = true;
                }
                else
                {
                    fEditList[gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = false;
                }

                // Same total as the bulk handler. For example, ticking rows of 80.00 and 20.00 and
                // then unticking the 20.00 row shows 80.00.
                var money = this.fEditList.Where(p => p.IsChecked).ToList().Sum(x => x.DeductionFee);
                this.txt_TotalAmount.EditValue = money;
            }
        }

        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // Also fires when the auto-filter row changes the visible rows, so the caption stays
            // current without UpdateDataSource.
            lcg_Details.SetGroupCaption(gv_Details, fEditList);
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws row numbers into the indicator column, which the designer widens to 50 pixels
            // to fit them.
            DevExpressUtility.AddRowNumber(e);
        }

        private void txt_OrderID_KeyUp(object sender, KeyEventArgs e)
        {
            // With an empty box nothing happens, even on Enter.
            if (!string.IsNullOrEmpty(this.txt_OrderID.EditValueToString()))
            {
                // Typing does nothing until Enter is pressed with a non-empty number.
                if (e.KeyCode != Keys.Enter)
                    return;
                // Applies the same branch, fee and void limits as a full search, but no status or
                // date filter. A lookup can therefore add waybills that are already settled.
                var wb = new WhereBuilder();
                wb.Append(DFOrder.BeginBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
                wb.Append(DBWhereSingle.Create(DFOrder.DeductionFee, 0, DBOperator.GreaterThan));
                wb.Append(DFOrder.Status, "作废", DBOperator.NotEqual);
                wb.Append(DFOrder.ID, txt_OrderID);

                List<Order> list = null;
                Run(new string[] { "查询中.", "查询中..", "查询中..." }, new Action(delegate()
                    {
                        list = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.OrderFindBy(wb.Value));
                    }), "查询成功！", "查询失败！");
                if (AppProgram.IsFinished)
                {
                    if (list != null && list.Count > 0)
                    {
                        // Only the first returned waybill is tested for a duplicate; if it is
                        // already listed, nothing from this lookup is added.
                        if (!this.fEditList.Exists(x => x.ID == list[0].ID))
                        {
                            // The lookup results are sorted by AppSort before being appended. The
                            // grid's descending waybill-number sort still decides what is
                            // displayed.
                            this.fEditList.AddRange(AppSort.Sort(list));
                            // The total is cleared on adding a row, even if ticked rows remain,
                            // until the next tick recomputes it.
                            this.txt_TotalAmount.EditValue = null;
                            UpdateDataSource();
                        }
                    }
                    // The box is cleared after every finished lookup, found or not, so staff can
                    // scan or type the next number at once.
                    this.txt_OrderID.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Releases the designer container, then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several columns display a Grid-prefixed field but sum a different underlying field in
        /// the footer. For example, col_CargoVolume shows GridCargoVolume and totals CargoVolume to
        /// three decimals. The three toolbar buttons registered near the end are the captions that
        /// Call dispatches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.col_CargoVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_DeductionStatus = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.date_BusinessDate = new AlviNo.A1Client.Forms.Controls.DateIntervalEdit();
            this.checkControl1 = new AlviNo.A1Client.Forms.Controls.CheckControl();
            this.txt_TotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_SenderTel = new DevExpress.XtraEditors.TextEdit();
            this.btn_Settle = new DevExpress.XtraEditors.SimpleButton();
            this.txt_SenderMobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_SenderName = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrderID = new DevExpress.XtraEditors.TextEdit();
            this.gc_Details = new DevExpress.XtraGrid.GridControl();
            this.gv_Details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BusinessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ReceiverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PayCashFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CargoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CargoPiece = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CargoWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PayCashStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Details = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DeductionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // col_CargoVolume
            // 
            this.col_CargoVolume.AppearanceCell.Options.UseTextOptions = true;
            this.col_CargoVolume.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_CargoVolume.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_CargoVolume.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CargoVolume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CargoVolume.Caption = "体积(m3)";
            this.col_CargoVolume.ColumnEdit = this.repositoryItemMemoEdit1;
            this.col_CargoVolume.FieldName = "GridCargoVolume";
            this.col_CargoVolume.Name = "col_CargoVolume";
            this.col_CargoVolume.OptionsColumn.AllowEdit = false;
            this.col_CargoVolume.OptionsColumn.ReadOnly = true;
            this.col_CargoVolume.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_CargoVolume.SummaryItem.DisplayFormat = "{0:0.000}";
            this.col_CargoVolume.SummaryItem.FieldName = "CargoVolume";
            this.col_CargoVolume.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_CargoVolume.Visible = true;
            this.col_CargoVolume.VisibleIndex = 14;
            this.col_CargoVolume.Width = 61;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_Search;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(690, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(65, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(700, 54);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(51, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 5;
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_DeductionStatus);
            this.layoutControl1.Controls.Add(this.date_BusinessDate);
            this.layoutControl1.Controls.Add(this.checkControl1);
            this.layoutControl1.Controls.Add(this.txt_TotalAmount);
            this.layoutControl1.Controls.Add(this.txt_SenderTel);
            this.layoutControl1.Controls.Add(this.btn_Settle);
            this.layoutControl1.Controls.Add(this.txt_SenderMobile);
            this.layoutControl1.Controls.Add(this.txt_SenderName);
            this.layoutControl1.Controls.Add(this.txt_OrderID);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_DeductionStatus
            // 
            this.ck_DeductionStatus.CheckOnClick = true;
            this.ck_DeductionStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("未收银", "未收银", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已收银", "已收银")});
            this.ck_DeductionStatus.Location = new System.Drawing.Point(538, 27);
            this.ck_DeductionStatus.MultiColumn = true;
            this.ck_DeductionStatus.Name = "ck_DeductionStatus";
            this.ck_DeductionStatus.Size = new System.Drawing.Size(148, 20);
            this.ck_DeductionStatus.StyleController = this.layoutControl1;
            this.ck_DeductionStatus.TabIndex = 18;
            // 
            // date_BusinessDate
            // 
            this.date_BusinessDate.EnterMoveNextControl = true;
            this.date_BusinessDate.LoadRange = AlviNo.A1Client.Forms.Controls.DateIntervalEdit.IntervalRange.Last7Days;
            this.date_BusinessDate.Location = new System.Drawing.Point(98, 27);
            this.date_BusinessDate.Name = "date_BusinessDate";
            this.date_BusinessDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BusinessDate.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            this.date_BusinessDate.Properties.PopupSizeable = false;
            this.date_BusinessDate.Properties.ShowPopupCloseButton = false;
            this.date_BusinessDate.Size = new System.Drawing.Size(118, 20);
            this.date_BusinessDate.StyleController = this.layoutControl1;
            this.date_BusinessDate.TabIndex = 17;
            // 
            // checkControl1
            // 
            this.checkControl1.Location = new System.Drawing.Point(98, 423);
            this.checkControl1.MaximumSize = new System.Drawing.Size(0, 20);
            this.checkControl1.Name = "checkControl1";
            this.checkControl1.Size = new System.Drawing.Size(81, 20);
            this.checkControl1.TabIndex = 16;
            this.checkControl1.CheckClickAfter += new System.EventHandler(this.checkControl1_CheckClickAfter);
            // 
            // txt_TotalAmount
            // 
            this.txt_TotalAmount.Location = new System.Drawing.Point(281, 423);
            this.txt_TotalAmount.Name = "txt_TotalAmount";
            this.txt_TotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_TotalAmount.Properties.ReadOnly = true;
            this.txt_TotalAmount.Size = new System.Drawing.Size(50, 20);
            this.txt_TotalAmount.StyleController = this.layoutControl1;
            this.txt_TotalAmount.TabIndex = 14;
            // 
            // txt_SenderTel
            // 
            this.txt_SenderTel.Location = new System.Drawing.Point(318, 55);
            this.txt_SenderTel.Name = "txt_SenderTel";
            this.txt_SenderTel.Size = new System.Drawing.Size(118, 20);
            this.txt_SenderTel.StyleController = this.layoutControl1;
            this.txt_SenderTel.TabIndex = 12;
            // 
            // btn_Settle
            // 
            this.btn_Settle.Location = new System.Drawing.Point(345, 422);
            this.btn_Settle.Name = "btn_Settle";
            this.btn_Settle.Size = new System.Drawing.Size(51, 22);
            this.btn_Settle.StyleController = this.layoutControl1;
            this.btn_Settle.TabIndex = 11;
            this.btn_Settle.Text = "收    银";
            this.btn_Settle.Click += new System.EventHandler(this.btn_Settle_Click);
            // 
            // txt_SenderMobile
            // 
            this.txt_SenderMobile.EnterMoveNextControl = true;
            this.txt_SenderMobile.Location = new System.Drawing.Point(98, 55);
            this.txt_SenderMobile.Name = "txt_SenderMobile";
            this.txt_SenderMobile.Size = new System.Drawing.Size(118, 20);
            this.txt_SenderMobile.StyleController = this.layoutControl1;
            this.txt_SenderMobile.TabIndex = 9;
            // 
            // txt_SenderName
            // 
            this.txt_SenderName.EnterMoveNextControl = true;
            this.txt_SenderName.Location = new System.Drawing.Point(318, 27);
            this.txt_SenderName.Name = "txt_SenderName";
            this.txt_SenderName.Size = new System.Drawing.Size(118, 20);
            this.txt_SenderName.StyleController = this.layoutControl1;
            this.txt_SenderName.TabIndex = 8;
            // 
            // txt_OrderID
            // 
            this.txt_OrderID.Location = new System.Drawing.Point(538, 55);
            this.txt_OrderID.Name = "txt_OrderID";
            this.txt_OrderID.Size = new System.Drawing.Size(148, 20);
            this.txt_OrderID.StyleController = this.layoutControl1;
            this.txt_OrderID.TabIndex = 7;
            this.txt_OrderID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_OrderID_KeyUp);
            // 
            // gc_Details
            // 
            this.gc_Details.Location = new System.Drawing.Point(5, 107);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemMemoEdit1});
            this.gc_Details.Size = new System.Drawing.Size(790, 310);
            this.gc_Details.TabIndex = 6;
            this.gc_Details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Details});
            // 
            // gv_Details
            // 
            this.gv_Details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IsChecked,
            this.col_OrderID,
            this.col_BusinessDate,
            this.gridColumn1,
            this.col_SenderName,
            this.col_ReceiverName,
            this.gridColumn2,
            this.gridColumn3,
            this.col_PayCashFee,
            this.col_CargoName,
            this.col_CargoPiece,
            this.col_CargoWeight,
            this.col_CargoVolume,
            this.col_PayCashStatus,
            this.gridColumn4,
            this.gridColumn5,
            this.col_Remark});
            this.gv_Details.GridControl = this.gc_Details;
            this.gv_Details.IndicatorWidth = 50;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsCustomization.AllowFilter = false;
            this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Details.OptionsMenu.EnableColumnMenu = false;
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            this.gv_Details.OptionsView.RowAutoHeight = true;
            this.gv_Details.OptionsView.ShowAutoFilterRow = true;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_OrderID, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gv_Details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.RowCountChanged += new System.EventHandler(this.gv_Details_RowCountChanged);
            // 
            // col_IsChecked
            // 
            this.col_IsChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IsChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IsChecked.Caption = "选择";
            this.col_IsChecked.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_IsChecked.FieldName = "IsChecked";
            this.col_IsChecked.Name = "col_IsChecked";
            this.col_IsChecked.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_IsChecked.Visible = true;
            this.col_IsChecked.VisibleIndex = 0;
            this.col_IsChecked.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // col_OrderID
            // 
            this.col_OrderID.AppearanceCell.Options.UseTextOptions = true;
            this.col_OrderID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_OrderID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_OrderID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_OrderID.Caption = "运单号";
            this.col_OrderID.FieldName = "ID";
            this.col_OrderID.Name = "col_OrderID";
            this.col_OrderID.OptionsColumn.AllowEdit = false;
            this.col_OrderID.OptionsColumn.ReadOnly = true;
            this.col_OrderID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_OrderID.SummaryItem.DisplayFormat = "合计";
            this.col_OrderID.SummaryItem.FieldName = "ID";
            this.col_OrderID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.col_OrderID.Visible = true;
            this.col_OrderID.VisibleIndex = 1;
            this.col_OrderID.Width = 105;
            // 
            // col_BusinessDate
            // 
            this.col_BusinessDate.AppearanceCell.Options.UseTextOptions = true;
            this.col_BusinessDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_BusinessDate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BusinessDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BusinessDate.Caption = "托运日期";
            this.col_BusinessDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.col_BusinessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BusinessDate.FieldName = "BusinessDate";
            this.col_BusinessDate.Name = "col_BusinessDate";
            this.col_BusinessDate.OptionsColumn.AllowEdit = false;
            this.col_BusinessDate.OptionsColumn.ReadOnly = true;
            this.col_BusinessDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_BusinessDate.Visible = true;
            this.col_BusinessDate.VisibleIndex = 2;
            this.col_BusinessDate.Width = 81;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "托运网点";
            this.gridColumn1.FieldName = "BeginBranchName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 84;
            // 
            // col_SenderName
            // 
            this.col_SenderName.AppearanceCell.Options.UseTextOptions = true;
            this.col_SenderName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_SenderName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SenderName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SenderName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_SenderName.Caption = "发货方";
            this.col_SenderName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.col_SenderName.FieldName = "GridSenderNameAndPhone";
            this.col_SenderName.Name = "col_SenderName";
            this.col_SenderName.OptionsColumn.AllowEdit = false;
            this.col_SenderName.OptionsColumn.ReadOnly = true;
            this.col_SenderName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_SenderName.Visible = true;
            this.col_SenderName.VisibleIndex = 4;
            this.col_SenderName.Width = 86;
            // 
            // col_ReceiverName
            // 
            this.col_ReceiverName.AppearanceCell.Options.UseTextOptions = true;
            this.col_ReceiverName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_ReceiverName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ReceiverName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ReceiverName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_ReceiverName.Caption = "收货方";
            this.col_ReceiverName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.col_ReceiverName.FieldName = "GridReceiverNameAndPhone";
            this.col_ReceiverName.Name = "col_ReceiverName";
            this.col_ReceiverName.OptionsColumn.AllowEdit = false;
            this.col_ReceiverName.OptionsColumn.ReadOnly = true;
            this.col_ReceiverName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ReceiverName.Visible = true;
            this.col_ReceiverName.VisibleIndex = 5;
            this.col_ReceiverName.Width = 77;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "收货方所在地区";
            this.gridColumn2.FieldName = "ReceiverRegionFullName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gridColumn2.Width = 105;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "交货方式";
            this.gridColumn3.FieldName = "PickUpType";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            this.gridColumn3.Width = 62;
            // 
            // col_PayCashFee
            // 
            this.col_PayCashFee.AppearanceCell.Options.UseTextOptions = true;
            this.col_PayCashFee.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_PayCashFee.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PayCashFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PayCashFee.Caption = "代扣金额";
            this.col_PayCashFee.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_PayCashFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_PayCashFee.FieldName = "DeductionFee";
            this.col_PayCashFee.Name = "col_PayCashFee";
            this.col_PayCashFee.OptionsColumn.AllowEdit = false;
            this.col_PayCashFee.OptionsColumn.ReadOnly = true;
            this.col_PayCashFee.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_PayCashFee.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.col_PayCashFee.SummaryItem.FieldName = "DeductionFee";
            this.col_PayCashFee.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_PayCashFee.Visible = true;
            this.col_PayCashFee.VisibleIndex = 8;
            this.col_PayCashFee.Width = 82;
            // 
            // col_CargoName
            // 
            this.col_CargoName.AppearanceCell.Options.UseTextOptions = true;
            this.col_CargoName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_CargoName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CargoName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CargoName.Caption = "品名";
            this.col_CargoName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.col_CargoName.FieldName = "GridCargoName";
            this.col_CargoName.Name = "col_CargoName";
            this.col_CargoName.OptionsColumn.AllowEdit = false;
            this.col_CargoName.OptionsColumn.ReadOnly = true;
            this.col_CargoName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_CargoName.Visible = true;
            this.col_CargoName.VisibleIndex = 11;
            this.col_CargoName.Width = 86;
            // 
            // col_CargoPiece
            // 
            this.col_CargoPiece.AppearanceCell.Options.UseTextOptions = true;
            this.col_CargoPiece.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_CargoPiece.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_CargoPiece.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CargoPiece.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CargoPiece.Caption = "件数";
            this.col_CargoPiece.ColumnEdit = this.repositoryItemMemoEdit1;
            this.col_CargoPiece.FieldName = "GridCargoPiece";
            this.col_CargoPiece.Name = "col_CargoPiece";
            this.col_CargoPiece.OptionsColumn.AllowEdit = false;
            this.col_CargoPiece.OptionsColumn.ReadOnly = true;
            this.col_CargoPiece.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_CargoPiece.SummaryItem.FieldName = "CargoPiece";
            this.col_CargoPiece.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_CargoPiece.Visible = true;
            this.col_CargoPiece.VisibleIndex = 12;
            this.col_CargoPiece.Width = 51;
            // 
            // col_CargoWeight
            // 
            this.col_CargoWeight.AppearanceCell.Options.UseTextOptions = true;
            this.col_CargoWeight.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_CargoWeight.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_CargoWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CargoWeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CargoWeight.Caption = "重量(T)";
            this.col_CargoWeight.ColumnEdit = this.repositoryItemMemoEdit1;
            this.col_CargoWeight.FieldName = "GridCargoWeightForTon";
            this.col_CargoWeight.Name = "col_CargoWeight";
            this.col_CargoWeight.OptionsColumn.AllowEdit = false;
            this.col_CargoWeight.OptionsColumn.ReadOnly = true;
            this.col_CargoWeight.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_CargoWeight.SummaryItem.DisplayFormat = "{0:0.000}";
            this.col_CargoWeight.SummaryItem.FieldName = "CargoWeightForTon";
            this.col_CargoWeight.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_CargoWeight.Visible = true;
            this.col_CargoWeight.VisibleIndex = 13;
            this.col_CargoWeight.Width = 68;
            // 
            // col_PayCashStatus
            // 
            this.col_PayCashStatus.AppearanceCell.Options.UseTextOptions = true;
            this.col_PayCashStatus.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_PayCashStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PayCashStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PayCashStatus.Caption = "代扣收银状态";
            this.col_PayCashStatus.FieldName = "DeductionStatus";
            this.col_PayCashStatus.Name = "col_PayCashStatus";
            this.col_PayCashStatus.OptionsColumn.AllowEdit = false;
            this.col_PayCashStatus.OptionsColumn.ReadOnly = true;
            this.col_PayCashStatus.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_PayCashStatus.Visible = true;
            this.col_PayCashStatus.VisibleIndex = 9;
            this.col_PayCashStatus.Width = 93;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "库位";
            this.gridColumn4.FieldName = "WarehouseName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 15;
            this.gridColumn4.Width = 65;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "录单员";
            this.gridColumn5.FieldName = "OperatorName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            this.gridColumn5.Width = 61;
            // 
            // col_Remark
            // 
            this.col_Remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.OptionsColumn.AllowEdit = false;
            this.col_Remark.OptionsColumn.ReadOnly = true;
            this.col_Remark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 16;
            this.col_Remark.Width = 150;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Details,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_Details
            // 
            this.lcg_Details.CustomizationFormText = "代扣运单列表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutControlItem6});
            this.lcg_Details.Location = new System.Drawing.Point(0, 82);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Details.Size = new System.Drawing.Size(800, 368);
            this.lcg_Details.Text = "代扣运单列表：共 {0} 条记录";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gc_Details;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(794, 314);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(400, 314);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(394, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_TotalAmount;
            this.layoutControlItem10.CustomizationFormText = "代扣金额合计：";
            this.layoutControlItem10.Location = new System.Drawing.Point(183, 314);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(152, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem10.Text = "代扣金额合计：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btn_Settle;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(335, 314);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(65, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkControl1;
            this.layoutControlItem6.CustomizationFormText = "选择：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 314);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(183, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "选择：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 82);
            this.layoutControlGroup2.Text = "筛选条件";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(690, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(104, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.date_BusinessDate;
            this.layoutControlItem9.CustomizationFormText = "托运日期：";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(220, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem9.Text = "托运日期：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(755, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(39, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_SenderMobile;
            this.layoutControlItem5.CustomizationFormText = "发货方手机：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(220, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "发货方手机：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_SenderTel;
            this.layoutControlItem8.CustomizationFormText = "发货方电话：";
            this.layoutControlItem8.Location = new System.Drawing.Point(220, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(220, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "发货方电话：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem11.Control = this.ck_DeductionStatus;
            this.layoutControlItem11.CustomizationFormText = "代扣收银状态：";
            this.layoutControlItem11.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem11.Text = "代扣收银状态：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_SenderName;
            this.layoutControlItem1.CustomizationFormText = "发货方：";
            this.layoutControlItem1.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "发货方：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_OrderID;
            this.layoutControlItem4.CustomizationFormText = "运单号：";
            this.layoutControlItem4.Location = new System.Drawing.Point(440, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "运单号：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 14);
            // 
            // UCDeductionFeeSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "收银", Enabled = true, Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认, Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Setting });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "撤销收银", Enabled = true, Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反确认, Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Delete });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "打印收银凭证", Enabled = true, Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印, Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Execute });
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCDeductionFeeSettlement";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_DeductionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Columns.GridColumn col_CargoVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_SenderTel;
        private DevExpress.XtraEditors.SimpleButton btn_Settle;
        private DevExpress.XtraEditors.TextEdit txt_SenderMobile;
        private DevExpress.XtraEditors.TextEdit txt_SenderName;
        private DevExpress.XtraEditors.TextEdit txt_OrderID;
        private DevExpress.XtraGrid.GridControl gc_Details;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
        private DevExpress.XtraGrid.Columns.GridColumn col_IsChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn col_SenderName;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReceiverName;
        /// <summary>
        /// Bound to DeductionFee. Its footer sums that field over all grid rows, unlike
        /// txt_TotalAmount, which sums only ticked rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_PayCashFee;
        private DevExpress.XtraGrid.Columns.GridColumn col_CargoName;
        private DevExpress.XtraGrid.Columns.GridColumn col_CargoPiece;
        private DevExpress.XtraGrid.Columns.GridColumn col_CargoWeight;
        /// <summary>
        /// Bound to DeductionStatus, the same field that Settle and CancelSettle test.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_PayCashStatus;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Details;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Read-only. It is written only by code: set to the ticked sum by the check handlers, and
        /// cleared whenever rows are added, reloaded or removed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_TotalAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Linked to fEditList and gv_Details in LoadInitialize. Its CheckClickAfter event
        /// recomputes the total.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.CheckControl checkControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private AlviNo.A1Client.Forms.Controls.DateIntervalEdit date_BusinessDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn col_BusinessDate;
        /// <summary>
        /// Feeds the DeductionStatus condition of a full search. It is ignored when a waybill
        /// number is entered.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl ck_DeductionStatus;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    }
}
