/*
 * A search screen for driver borrow bills. A search turns the filter controls into a WhereBuilder,
 * fetches matching bills from the finance service and keeps them in fEditList, which is bound to
 * the grid. Call dispatches on toolbar captions: it opens an editor dialog, or it audits, cancels,
 * uncancels, prints or refreshes the focused bill, and writes each changed bill back into the list
 * by ID. Insert and update broadcasts from other screens patch the same list. After each change,
 * UpdateDataSource refreshes the grid, its group caption and the button states. LoadInitialize
 * subscribes to the broadcasts and CloseDispose removes the same handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCDriverBorrowOrderList : UserControlBase
    {
        public UCDriverBorrowOrderList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The single list the grid is bound to. Search, refresh and the broadcast handlers change
        /// it in place (Clear/AddRange, Add or index replacement) and do not reassign it, so the
        /// binding set up in LoadInitialize keeps showing the current rows.
        /// </summary>
        List<Bill> fEditList = new List<Bill>();
        /// <summary>
        /// Filter from the last search that succeeded. It stays null until one finishes, and while
        /// it is null the refresh button runs a full Search instead.
        /// </summary>
        WhereBuilder fEditWhere = null;

        /// <summary>
        /// Replaces the list and binds the new one before the broadcast handlers are attached, so
        /// the handlers always work on the list the grid shows.
        /// </summary>
        public override void LoadInitialize()
        {
            lk_Branch.LoadInitialize();
            lk_BusinessPartner.LoadInitialize();
            fEditList = new List<Bill>();
            gc_Details.DataSource = fEditList;
            AppBroadcast.InsertBill += new BroadcastEventHandler(AppBroadcast_InsertBill);
            AppBroadcast.UpdateBill += new BroadcastEventHandler(AppBroadcast_UpdateBill);
        }

        public override void ShownInitialize()
        {
            lk_Branch.ShownInitialize();
            lk_BusinessPartner.ShownInitialize();
            // An employee whose grade is branch level is limited to their own branch: the lookup
            // is filled and locked, and the branch column and company checkbox are hidden. Any
            // other grade starts with no branch chosen and can pick one.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                lk_Branch.Properties.ReadOnly = true;
                col_Branch.Visible = false;
                lci_ck_IsCompany.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lk_Branch.EditValue = null;
                lk_Branch.Properties.ReadOnly = false;
                col_Branch.Visible = true;
                lci_ck_IsCompany.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Dispatches on the toolbar caption. A caption that matches none of the cases is reported
        /// through AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "新增"))
            {
                var ctl = new UCDriverBorrowOrder() { FunctionID = FunctionID, FunctionName = FunctionName };
                ctl.Text = BillType.DriverBorrowOrder.ToString() + "：新单";
                UIManagerBase.Current.ShowDialog(ctl);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // GetFocusedItem gives null when no row is focused, and the action then silently
                // does nothing.
                var item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                {
                    return;
                }
                var ctl = new UCDriverBorrowOrder() { FunctionID = FunctionID, FunctionName = FunctionName };
                ctl.Text = BillType.DriverBorrowOrder.ToString() + "：" + item.BillNum;
                ctl.Open(item);
                UIManagerBase.Current.ShowDialog(ctl);
            }
            else if (CaseWhen(caption, "审核"))
            {
                var item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                {
                    return;
                }
                if (!MessageBase.Current.QuestionYesNo("是否要审核？"))
                {
                    return;
                }
                // The lambda replaces item with the bill the service returns. That bill is written
                // back only when AppProgram.IsFinished is true after Run, so a failed audit leaves
                // the list unchanged.
                Run(new string[] { "审核中.", "审核中..", "审核中..." }, () =>
                {
                    item = AppService.Invoke<AlviNo.A1Client.ServiceProxy.MainService.FinanceServiceClient, Bill>(AppService.FinanceService, (p) => p.BillAudit(item));
                }, "审核成功！", "审核失败！");
                if (AppProgram.IsFinished)
                {
                    // The returned bill is located by ID and replaces the old entry at the same
                    // index, so the list keeps its length and order.
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                var item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                {
                    return;
                }
                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                {
                    return;
                }
                Run(new string[] { "作废中.", "作废中..", "作废中..." }, () =>
                {
                    item = AppService.Invoke<AlviNo.A1Client.ServiceProxy.MainService.FinanceServiceClient, Bill>(AppService.FinanceService, (p) => p.BillCancel(item));
                }, "作废成功！", "作废失败！");
                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                var item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                {
                    return;
                }
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                {
                    return;
                }
                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                {
                    item = AppService.Invoke<AlviNo.A1Client.ServiceProxy.MainService.FinanceServiceClient, Bill>(AppService.FinanceService, (p) => p.BillUnCancel(item));
                }, "反作废成功！", "反作废失败！");
                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    var item = gv_Details.GetFocusedItem<Bill>(fEditList);
                    if (item == null)
                    {
                        return;
                    }
                    AlviNo.A1Client.MainProgram.Report.PrintManager.PrintDriverBorrowOrder(item);
                }
                catch (Exception err)
                {
                    MessageBase.Current.Error(err);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // A refresh reuses the saved filter. Edits made to the filter controls since the
                // last search are ignored until the search button is pressed again.
                if (fEditWhere == null)
                {
                    Search();
                }
                else
                {
                    List<Bill> list = null;
                    Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                    {
                        list = AppService.Invoke<AlviNo.A1Client.ServiceProxy.MainService.FinanceServiceClient, List<Bill>>(AppService.FinanceService, (p) => p.BillFindBy(fEditWhere.Value));
                    }, "刷新成功！", "刷新失败！");
                    if (AppProgram.IsFinished)
                    {
                        fEditList.Clear();
                        fEditList.AddRange(list);
                        UpdateDataSource();
                    }
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// The grid is refreshed before the caption and the buttons are updated, so both read the
        /// new rows and the new focused item.
        /// </summary>
        private void UpdateDataSource()
        {
            gv_Details.RefreshData();
            DevExpressUtility.SetGroupCaption<Bill>(lcg_Details, gv_Details, fEditList);
            UpdateButtonEnabled();
        }

        /// <summary>
        /// Sets each action button from the focused bill. For example, a focused Edit bill seen by
        /// a branch-level user gives 修改/审核/作废 (true, true) and 反作废 (false, false). A Cancel bill
        /// gives 审核/作废 (false, false) and 反作废 (true, true). Inside the first branch enabled is
        /// always true, so the !enabled terms never decide anything.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            var item = gv_Details.GetFocusedItem<Bill>(fEditList);
            bool enabled = item != null;
            if (enabled)
            {
                Buttons.SetButton("查看", true, enabled);
                // Bill changes are allowed only to branch-level users, or for bills that have no
                // BranchID. A higher-grade user who focuses a branch's bill gets the same
                // switched-off buttons as when no row is focused.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" || item.BranchID == null)
                {
                    Buttons.SetButton("修改", true, enabled && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("审核", !enabled || item.Status == BillStatus.Edit.ToString(), enabled && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("作废", !enabled || item.Status == BillStatus.Edit.ToString(), enabled && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("反作废", enabled && item.Status == BillStatus.Cancel.ToString(), enabled && item.Status == BillStatus.Cancel.ToString());
                }
                else
                {
                    Buttons.SetButton("修改", true, false);
                    Buttons.SetButton("审核", true, false);
                    Buttons.SetButton("作废", true, false);
                    Buttons.SetButton("反作废", false, false);
                }
            }
            else
            {
                Buttons.SetButton("修改", true, false);
                Buttons.SetButton("审核", true, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
            }
            // The print button depends only on whether a row is focused, whatever the bill's
            // status.
            Buttons.SetButton("打印", true, enabled);
            RefreshButtons();
        }

        /// <summary>
        /// The company filter is always applied. The branch comes from the lookup unless the
        /// company checkbox is ticked; in that case the employee's own BranchID is used. A typed
        /// bill number replaces the other filters. For example, entering a number drops the date
        /// range, status, partner and settlement number from the query.
        /// </summary>
        private void Search()
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFBill.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            if (!ck_IsCompany.Checked)
            {
                wb.Append(DFBill.BranchID, lk_Branch);
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }
            wb.Append(DFBill.BillType, BillType.DriverBorrowOrder.ToString());
            if (!String.IsNullOrEmpty(txt_BillNum.EditValueToString()))
            {
                wb.Append(DFBill.BillNum, txt_BillNum);
            }
            else
            {
                wb.Append(DFBill.SettlementNum, txt_SettlementNum);
                wb.Append(DFBill.ReceiverBusinessPartnerID, lk_BusinessPartner);
                wb.Append(DFBill.BillDate, date_BillDate);
                wb.Append(DFBill.Status, ck_Status);
            }
            List<Bill> list = null;
            Run(new string[] { "查询中.", "查询中..", "查询中..." }, () =>
            {
                list = AppService.Invoke<AlviNo.A1Client.ServiceProxy.MainService.FinanceServiceClient, List<Bill>>(AppService.FinanceService, (p) => p.BillFindBy(wb.Value));
            }, "查询成功！", "查询失败！");
            // The filter is saved only after a successful query. A failed search therefore keeps
            // both the previous rows and the previous refresh filter.
            if (AppProgram.IsFinished)
            {
                fEditWhere = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }
        }

        public override void CloseDispose()
        {
            AppBroadcast.InsertBill -= new BroadcastEventHandler(AppBroadcast_InsertBill);
            AppBroadcast.UpdateBill -= new BroadcastEventHandler(AppBroadcast_UpdateBill);
        }

        /// <summary>
        /// Broadcasts whose Code equals this control's Code are skipped, as are values that are not
        /// a Bill and bills of another type. A matching bill is appended whether or not it fits the
        /// current search filter.
        /// </summary>
        private void AppBroadcast_InsertBill(object sender, BroadcastEventArgs e)
        {
            if (e.Code == this.Code)
            {
                return;
            }
            Bill item = e.Value as Bill;
            if (item == null)
            {
                return;
            }
            if (item.BillType != BillType.DriverBorrowOrder.ToString())
            {
                return;
            }
            fEditList.Add(item);
            UpdateDataSource();
        }

        /// <summary>
        /// Only bills already in the list are replaced. The lookup by ID runs before the type
        /// check, so an unknown bill returns early either way.
        /// </summary>
        private void AppBroadcast_UpdateBill(object sender, BroadcastEventArgs e)
        {
            if (e.Code == this.Code)
            {
                return;
            }
            Bill item = e.Value as Bill;
            if (item == null)
            {
                return;
            }
            int index = fEditList.FindIndex(p => p.ID == item.ID);
            if (index == -1)
            {
                return;
            }
            if (item.BillType != BillType.DriverBorrowOrder.ToString())
            {
                return;
            }
            fEditList[index] = item;
            UpdateDataSource();
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void gv_Details_RowClick(object sender, RowClickEventArgs e)
        {
            DevExpressUtility.TriggerView(e, this);
        }

        /// <summary>
        /// Keeps the group caption matching the row count whenever the grid's row count changes,
        /// not only after data is reloaded.
        /// </summary>
        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            DevExpressUtility.SetGroupCaption<Bill>(lcg_Details, gv_Details, fEditList);
        }

        private void gv_Details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateButtonEnabled();
        }

        /// <summary>
        /// Draws row numbers in the indicator column, which the designer sets to 50 pixels wide.
        /// </summary>
        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }
    }
}
