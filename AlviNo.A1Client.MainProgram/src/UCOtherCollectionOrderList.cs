/*
 * Lists other-collection bills (BillType 其他收款单) in a grid and runs their actions from the toolbar
 * captions. LoadInitialize binds the grid to fEditList and subscribes to bill broadcasts.
 * ShownInitialize then sets the branch filter from the employee's grade, and CloseDispose removes
 * the subscriptions. Search builds a WhereBuilder from the filter panel, fetches bills from the
 * finance service and keeps that filter in fEditWhere for refreshes. Collect, cancel and uncancel
 * write the service's returned bill back into fEditList, and each list change ends in
 * UpdateDataSource, which refreshes the grid, the group caption and the button states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Report;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCOtherCollectionOrderList : UserControlBase
    {
        /// <summary>
        /// The grid's DataSource holds this same list instance, so later code changes its contents
        /// in place (Clear, AddRange, index assignment) and calls RefreshData instead of assigning
        /// a new list.
        /// </summary>
        List<Bill> fEditList = new List<Bill>();
        /// <summary>
        /// Filter of the last successful search, reused by the refresh action; it stays null until
        /// a search has finished.
        /// </summary>
        WhereBuilder fEditWhere = null;

        public UCOtherCollectionOrderList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lookup editors are initialised before the list is bound and the broadcast handlers
        /// are attached; CloseDispose must undo both subscriptions or the handlers stay attached to
        /// AppBroadcast.
        /// </summary>
        public override void LoadInitialize()
        {
            lk_Branch.LoadInitialize();
            lk_BusinessPartner.LoadInitialize();

            fEditList = new List<Bill>();
            gc_Details.DataSource = fEditList;

            AppBroadcast.InsertBill += AppBroadcast_InsertBill;
            AppBroadcast.UpdateBill += AppBroadcast_UpdateBill;
        }

        public override void ShownInitialize()
        {
            lk_Branch.ShownInitialize();
            lk_BusinessPartner.ShownInitialize();

            // An employee whose grade is 网点 is pinned to their own branch: the branch lookup is
            // set and locked, the branch column is hidden because every row would share it, and
            // the company checkbox is removed. Any other grade starts with no branch selected.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                lk_Branch.Properties.ReadOnly = true;
                col_Branch.Visible = false;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lk_Branch.EditValue = null;
                lk_Branch.Properties.ReadOnly = false;
                col_Branch.Visible = true;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Dispatches a toolbar caption to its action; a caption that matches no branch ends in
        /// AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "新增"))
            {
                // A new bill opens in its own tab, and no bill is passed to Open.
                UCOtherCollectionOrder control = new UCOtherCollectionOrder();
                control.FunctionID = FunctionID;
                control.FunctionName = FunctionName;
                control.Text = Enum.GetName(typeof(BillType), BillType.其他收款单) + "：新单";
                UIManagerBase.Current.AddTabPage(control);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // With no focused row the action ends quietly, without a message.
                Bill item = DevExpressUtility.GetFocusedItem(gv_Details, fEditList);
                if (item == null)
                {
                    return;
                }

                UCOtherCollectionOrder control = new UCOtherCollectionOrder();
                control.FunctionID = FunctionID;
                control.FunctionName = FunctionName;
                control.Text = Enum.GetName(typeof(BillType), BillType.其他收款单) + "：" + item.BillNum;
                control.Open(item);
                UIManagerBase.Current.AddTabPage(control);
            }
            else if (CaseWhen(caption, "收款"))
            {
                Bill item = DevExpressUtility.GetFocusedItem(gv_Details, fEditList);
                if (item == null)
                {
                    return;
                }

                if (!MessageBase.Current.QuestionYesNo("是否要收款？"))
                {
                    return;
                }

                // The service call runs inside Run with progress texts and result messages. item
                // is reassigned to the bill the service returns, so the list update below uses the
                // server's copy.
                Run
                (
                    new string[] { "收款中.", "收款中..", "收款中..." },
                    new Action(() =>
                    {
                        item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillAudit(item));
                    }),
                    "收款成功！", "收款失败！"
                );

                // The returned bill is written back only when the run finished. It goes to the
                // position whose ID matches, and UpdateDataSource then re-evaluates the buttons
                // for its new status.
                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                Bill item = DevExpressUtility.GetFocusedItem(gv_Details, fEditList);
                if (item == null)
                {
                    return;
                }

                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                {
                    return;
                }

                // Same pattern as collection, but the service call is BillCancel and its result
                // replaces the row.
                Run
                (
                    new string[] { "作废中.", "作废中..", "作废中..." },
                    new Action(() =>
                    {
                        item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillCancel(item));
                    }),
                    "作废成功！", "作废失败！"
                );

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                Bill item = DevExpressUtility.GetFocusedItem(gv_Details, fEditList);
                if (item == null)
                {
                    return;
                }

                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                {
                    return;
                }

                // Same pattern again, using BillUnCancel.
                Run
                (
                    new string[] { "反作废中.", "反作废中..", "反作废中..." },
                    new Action(() =>
                    {
                        item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillUnCancel(item));
                    }),
                    "反作废成功！", "反作废失败！"
                );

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
                    Bill item = DevExpressUtility.GetFocusedItem(gv_Details, fEditList);
                    if (item == null)
                        return;
                    // Details are loaded just before printing. If that load fails, GetDetail shows
                    // the error and printing still goes on with whatever BillDetails the item
                    // already had.
                    GetDetail(item);
                    PrintManager.PrintOtherCollectionOrder(item);
                }
                catch (Exception e)
                {
                    MessageBase.Current.Error(e);
                }
                
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Without a stored filter there is nothing to repeat, so refresh falls back to a
                // full search from the filter panel.
                if (fEditWhere == null)
                {
                    Search();
                    return;
                }

                List<Bill> list = null;
                Run
                (
                    new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    new Action(() =>
                    {
                        list = AppService.Invoke<FinanceServiceClient, List<Bill>>(AppService.FinanceService, p => p.BillFindBy(fEditWhere.Value));
                    }),
                    "刷新成功！", "刷新失败！"
                );

                if (AppProgram.IsFinished)
                {
                    // Rows are replaced only after a finished run, so a failed refresh leaves the
                    // current list on screen.
                    fEditList.Clear();
                    fEditList.AddRange(list);
                    UpdateDataSource();
                }
                
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Fills item.BillDetails from the service by bill ID. A null item is skipped, and a
        /// service error is reported and swallowed.
        /// </summary>
        private void GetDetail(Bill item)
        {
            try
            {
                if (item != null)
                {
                    item.BillDetails = AppService.Invoke<FinanceServiceClient, List<BillDetails>>(AppService.FinanceService, p => p.BillDetailsGetByBillID(item.ID));
                }
            }
            catch (Exception e)
            {
                MessageBase.Current.Error(e);
            }
        }
        
        /// <summary>
        /// The grid is refreshed first so that the caption count and the focused row used for the
        /// buttons reflect the changed list.
        /// </summary>
        private void UpdateDataSource()
        {
            gv_Details.RefreshData();

            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);

            UpdateButtonEnabled();
        }

        /// <summary>
        /// Sets toolbar state from the focused bill. Full actions apply when the employee is
        /// branch-grade or the bill has no BranchID. Example: a branch user on a bill whose Status
        /// is the name of BillStatus.新单据 gets edit, collect and cancel enabled and uncancel off. On
        /// a 已作废 bill only uncancel gets both flags true.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            Bill item = DevExpressUtility.GetFocusedItem(gv_Details, fEditList);
            if (item != null)
            {
                Buttons.SetButton("查看", true, true);

                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" || item.BranchID == null)
                {
                    Buttons.SetButton(
                        "修改", true,
                        true &&
                        item.Status == Enum.GetName(typeof(BillStatus), BillStatus.新单据));

                   
                    Buttons.SetButton(
                        "收款",
                        false || item.Status == Enum.GetName(typeof(BillStatus), BillStatus.新单据),
                        true && item.Status == Enum.GetName(typeof(BillStatus), BillStatus.新单据));

                    Buttons.SetButton(
                        "作废",
                        false || item.Status == Enum.GetName(typeof(BillStatus), BillStatus.新单据),
                        true && item.Status == Enum.GetName(typeof(BillStatus), BillStatus.新单据));
                    Buttons.SetButton(
                        "反作废",
                     true &&
                     item.Status == Enum.GetName(typeof(BillStatus), BillStatus.已作废),
                       true &&
                     item.Status == Enum.GetName(typeof(BillStatus), BillStatus.已作废));


                }
                else
                {

                    // A bill of a specific branch seen by a non-branch user: edit, collect and
                    // cancel are passed true then false, and uncancel false twice.
                    Buttons.SetButton(
                        "修改", true,
                        false);


                    Buttons.SetButton(
                        "收款",
                        true,
                        false);

                    Buttons.SetButton(
                        "作废",
                        true,
                        false);

                    Buttons.SetButton(
                     "反作废",
                     false,
                       false);
                }

            }
            else
            {
                // With no focused row, every state-changing action is turned off in the same way
                // as for another branch's bill.
                Buttons.SetButton("修改", true, false);
                Buttons.SetButton("收款", true, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
            }
            // Printing depends only on a row being focused, not on status or branch.
            Buttons.SetButton("打印", true, item != null);
            RefreshButtons();
        }

        private void Search()
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFBill.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            // With the company box unchecked, the branch lookup's value filters the bills; when it
            // is checked, the employee's own BranchID is used instead.
            if (!ck_IsCompany.Checked)
            {
                wb.Append(DFBill.BranchID, lk_Branch);
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }
            wb.Append(DFBill.BillType, Enum.GetName(typeof(BillType), BillType.其他收款单));
            // A bill number narrows the search to that bill alone, and settlement number, partner,
            // date range and status are then not added. Company, branch and bill type are always
            // added.
            if (!string.IsNullOrEmpty(txt_BillNum.EditValueToString()))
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
            Run
            (
                new string[] { "查询中.", "查询中..", "查询中..." },
                new Action(() =>
                {
                    list = AppService.Invoke<FinanceServiceClient, List<Bill>>(AppService.FinanceService, p => p.BillFindBy(wb.Value));
                }),
                "查询成功！", "查询失败！"
            );

            if (AppProgram.IsFinished)
            {
                // The filter is kept only after a finished search, so a failed search leaves
                // refresh using the previous one.
                fEditWhere = wb;

                fEditList.Clear();
                fEditList.AddRange(list);

                UpdateDataSource();
            }
        }

        public override void CloseDispose()
        {
            AppBroadcast.InsertBill -= AppBroadcast_InsertBill;
            AppBroadcast.UpdateBill -= AppBroadcast_UpdateBill;
        }

        private void AppBroadcast_InsertBill(object sender, BroadcastEventArgs e)
        {
            // Broadcasts that carry this control's own Code are ignored.
            if (e.Code == Code)
            {
                return;
            }

            Bill item = e.Value as Bill;
            if (item == null)
            {
                return;
            }

            if (item.BillType != Enum.GetName(typeof(BillType), BillType.其他收款单))
            {
                return;
            }

            // A new bill of this type is appended without checking it against the current filter.
            fEditList.Add(item);
            UpdateDataSource();
        }

        private void AppBroadcast_UpdateBill(object sender, BroadcastEventArgs e)
        {
            if (e.Code == Code)
            {
                return;
            }

            Bill item = e.Value as Bill;
            if (item == null)
            {
                return;
            }

            // An update replaces only a bill already in the list; an unknown ID is dropped rather
            // than added.
            int index = fEditList.FindIndex(p => p.ID == item.ID);
            if (index == -1)
            {
                return;
            }

            if (item.BillType != Enum.GetName(typeof(BillType), BillType.其他收款单))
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

        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // Row count also changes when the auto-filter row hides rows, so the group caption is
            // recomputed here as well as in UpdateDataSource.
            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);
        }

        private void gv_Details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Moving the focus to another bill re-evaluates which actions its status and branch
            // allow.
            UpdateButtonEnabled();
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws row numbers in the indicator column, which the designer widens to 50.
            DevExpressUtility.AddRowNumber(e);
        }
    }
}
