/*
 * A search-and-act list screen for branch reconciliation orders. Search turns the filter editors
 * into a WhereBuilder and sends it to the finance service. The returned orders fill fEditList, the
 * list bound to the grid. Toolbar captions reach Call, which opens the editor tab, prints, or
 * confirms, unconfirms, cancels or uncancels the focused row. Each of these state changes puts the
 * server's copy back into fEditList by ID, then UpdateDataSource refreshes the grid, the count
 * caption and the button states. LoadInitialize binds the list and subscribes to broadcasts, and
 * CloseDispose unsubscribes, so the two must stay paired.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCBranchReconciliationOrderList : UserControlBase
    {
        /// <summary>
        /// Grid data source. After binding, code only changes it in place with Clear, AddRange, Add
        /// and index assignment, so the grid keeps seeing the same object.
        /// </summary>
        List<ReconciliationOrder> fEditList = new List<ReconciliationOrder>();
        /// <summary>
        /// Conditions of the last search whose Run finished. It is null until then, and Refresh
        /// uses it to repeat that query.
        /// </summary>
        WhereBuilder fEditWB = new WhereBuilder();

        public UCBranchReconciliationOrderList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares both lookups, binds the empty list and starts listening for insert and update
        /// broadcasts from other screens.
        /// </summary>
        public override void LoadInitialize()
        {
            lk_Branch.LoadInitialize();
            lk_BusinessPartner.LoadInitialize();

            // A fresh list is bound here and the stored conditions are cleared. All later code
            // mutates this same list so the grid binding stays valid.
            fEditList = new List<ReconciliationOrder>();
            fEditWB = null;
            gc_Details.DataSource = fEditList;

            AppBroadcast.InsertReconciliationOrder += AppBroadcast_InsertReconciliationOrder;
            AppBroadcast.UpdateReconciliationOrder += AppBroadcast_UpdateReconciliationOrder;
        }

        /// <summary>
        /// Employees whose grade is "网点" are locked to their own branch: the branch lookup is
        /// filled and read-only, the branch column is hidden and the company checkbox is hidden.
        /// Everyone else gets an empty, editable lookup.
        /// </summary>
        public override void ShownInitialize()
        {
            lk_Branch.ShownInitialize();
            lk_BusinessPartner.ShownInitialize();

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
        /// Dispatches on the toolbar caption through CaseWhen. A caption no branch matches is
        /// reported through AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "新增"))
            {
                // A new bill opens an editor tab without calling Open, so it starts empty.
                UCBranchReconciliationOrder control = new UCBranchReconciliationOrder();
                control.FunctionID = this.FunctionID;
                control.FunctionName = this.FunctionName;
                control.Text = BillType.BranchReconciliationOrder.ToString() + "：新单";
                UIManagerBase.Current.AddTabPage(control);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // View and modify share one path: both open the same editor tab, passing the
                // focused list object to Open and using its number in the tab title.
                ReconciliationOrder item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(gv_Details, fEditList);
                if (item == null)
                {
                    return;
                }

                UCBranchReconciliationOrder control = new UCBranchReconciliationOrder();
                control.FunctionID = this.FunctionID;
                control.FunctionName = this.FunctionName;
                control.Text = BillType.BranchReconciliationOrder.ToString() + "：" + item.ReconciliationOrderNum;
                control.Open(item);
                UIManagerBase.Current.AddTabPage(control);
            }
            else if (CaseWhen(caption, "确认"))
            {
                // The four state actions share one pattern: take the focused row, ask for
                // confirmation, call the service inside Run, then merge the result only when
                // AppProgram.IsFinished is set.
                ReconciliationOrder item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(gv_Details, fEditList);
                if (item == null)
                {
                    return;
                }
                //提示
                if (!MessageBase.Current.QuestionYesNo("是否要确认？"))
                {
                    return;
                }

                Run(new string[] { "确认中.", "确认中..", "确认中..." }, () =>
                {
                    // The lambda reassigns item to the order the service returns, so the code
                    // below works with the server's copy.
                    item = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderConfirm(item));
                }, "确认成功！", "确认失败！");
                if (AppProgram.IsFinished)
                {
                    // The row is found by ID because item now points to the returned object and
                    // not to the one in the list. Example: the focused order with ID 42 sits at
                    // index 3, so the returned copy replaces fEditList[3].
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "取消确认"))
            {
                ReconciliationOrder item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(gv_Details, fEditList);
                if (item == null)
                {
                    return;
                }
                //提示
                if (!MessageBase.Current.QuestionYesNo("是否要取消确认？"))
                {
                    return;
                }

                Run(new string[] { "取消确认中.", "取消确认中..", "取消确认中..." }, () =>
                {
                    // Same flow as confirm: the unconfirmed order returned by the service replaces
                    // the list row with the same ID.
                    item = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderUnConfirm(item));
                }, "取消确认成功！", "取消确认失败！");
                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                ReconciliationOrder item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(gv_Details, fEditList);
                if (item == null)
                {
                    return;
                }
                //提示
                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                {
                    return;
                }

                Run(new string[] { "作废中.", "作废中..", "作废中..." }, () =>
                {
                    // Same flow as confirm: the cancelled order returned by the service replaces
                    // the list row.
                    item = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderCancel(item));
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
                ReconciliationOrder item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(gv_Details, fEditList);
                if (item == null)
                {
                    return;
                }
                //提示
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                {
                    return;
                }

                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                {
                    // Same flow as confirm: the order restored from cancelled state replaces the
                    // list row.
                    item = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderUnCancel(item));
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
                    ReconciliationOrder item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(gv_Details, fEditList);
                    if (item == null)
                    {
                        return;
                    }
                    // Details are loaded onto the list's own object before printing. GetDetail
                    // catches its own errors, so the print call is still reached after a failed
                    // detail load.
                    GetDetail(item);
                    PrintManager.PrintBranchReconciliationOrder(item);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Before the first successful search there are no stored conditions, so Refresh
                // runs a search. Otherwise it reruns the last successful search's conditions, not
                // what the filter editors show now.
                if (fEditWB == null)
                {
                    Search();
                    return;
                }

                List<ReconciliationOrder> list = null;
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    list = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderFindBy(fEditWB.Value));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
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
        /// Loads the order's details from the finance service and stores them on the item itself.
        /// It then sets each detail's ZFAmount to the journal amount, signed from the viewer's
        /// side. A positive amount is negated when the journal creditor is the viewer's own
        /// partner. That partner is the online branch for "网点" grade and the online company
        /// otherwise. Example: a branch user with Amount 150 and their branch as creditor gets
        /// -150. Amount -20 stays -20, and 150 with another creditor stays 150.
        /// </summary>
        void GetDetail(ReconciliationOrder item)
        {
            try
            {
                if (item != null)
                {
                    item.ReconciliationOrderDetails = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderDetailsGetByReconciliationOrderID(item.ID));
                    foreach(var p in item.ReconciliationOrderDetails)
                    {
                        p.ZFAmount = p.JournalAccount.Amount;
                        if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                        {
                            if(p.JournalAccount.Creditor == AppOnline.Current.OnlineBranch.Value.BusinessPartnerID && p.ZFAmount > 0)
                            {
                                p.ZFAmount = -p.ZFAmount;
                            }
                        }else if(p.JournalAccount.Creditor == AppOnline.Current.OnlineCompany.Value.BusinessPartnerID && p.ZFAmount > 0)
                        {
                            p.ZFAmount = -p.ZFAmount;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Recomputes the toolbar for the focused row and finishes with RefreshButtons. With no
        /// focused row, or with a non-branch user on an order that has a BranchID, all five state
        /// buttons get false as the third flag.
        /// </summary>
        void UpdateButtonEnabled()
        {
            ReconciliationOrder item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(gv_Details, fEditList);
            bool enabled = item != null;

            //修改不可编辑状态元素
            if (enabled)
            {
                Buttons.SetButton("查看", true, enabled);

                // State changes are offered only to branch-grade users or for orders with no
                // BranchID. Within that, 修改, 确认 and 作废 need status Edit, 取消确认 needs Confirm and
                // 反作废 needs Cancel. Example: a Confirm order leaves only 取消确认 with a true third
                // flag.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" || item.BranchID == null)
                {
                    Buttons.SetButton("修改", true, enabled && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("确认", item.Status == BillStatus.Edit.ToString(), enabled && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("取消确认", item.Status == BillStatus.Confirm.ToString(), enabled && item.Status == BillStatus.Confirm.ToString());
                    Buttons.SetButton("作废", item.Status == BillStatus.Edit.ToString(), enabled && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("反作废", enabled && item.Status == BillStatus.Cancel.ToString(), enabled && item.Status == BillStatus.Cancel.ToString());
                }
                else
                {
                    Buttons.SetButton("修改", true, false);
                    Buttons.SetButton("确认", true, false);
                    Buttons.SetButton("取消确认", false, false);
                    Buttons.SetButton("作废", true, false);
                    Buttons.SetButton("反作废", false, false);
                }
            }
            else
            {
                Buttons.SetButton("修改", true, false);
                Buttons.SetButton("确认", true, false);
                Buttons.SetButton("取消确认", false, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
            }

            // Printing needs only a focused row, whatever its status.
            Buttons.SetButton("打印", true, enabled);

            //刷新按钮权限
            RefreshButtons();
        }

        /// <summary>
        /// The bound object is a plain List, which raises no change notifications, so the view is
        /// refreshed by hand. The caption count and the button states follow from the new rows.
        /// </summary>
        void UpdateDataSource()
        {
            gv_Details.RefreshData();
            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);
            UpdateButtonEnabled();
        }

        /// <summary>
        /// Builds the query. The bill type and the employee's company are always included. The
        /// branch comes from the lookup unless the company checkbox is ticked, in which case the
        /// employee's own BranchID is used.
        /// </summary>
        void Search()
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFReconciliationOrder.ReconciliationOrderType, BillType.BranchReconciliationOrder.ToString());
            wb.Append(DFReconciliationOrder.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            if (ck_IsCompany.Checked == false)
            {
                wb.Append(DFBill.BranchID, lk_Branch);
            }else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }

            // A non-empty order number replaces the other filters. Example: if a number is typed
            // while the date range holds the current month, the date, partner and status are not
            // added.
            if (!string.IsNullOrEmpty(txt_ReconciliationOrderNum.EditValueToString()))
            {
                wb.Append(DFReconciliationOrder.ReconciliationOrderNum, txt_ReconciliationOrderNum);
            }
            else
            {
                wb.Append(DFReconciliationOrder.BillDate, date_BillDate);
                wb.Append(DFReconciliationOrder.BusinessPartnerID, lk_BusinessPartner);
                wb.Append(DFReconciliationOrder.Status, ck_Status);
            }

            List<ReconciliationOrder> list = null;
            Run(new string[] { "查询中.", "查询中..", "查询中..." }, () =>
            {
                list = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderFindBy(wb.Value));
            }, "查询成功！", "查询失败！");
            // The new conditions and rows are kept only after a finished Run. A failed search
            // leaves the previous list and fEditWB unchanged.
            if (AppProgram.IsFinished)
            {
                fEditWB = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }
        }

        /// <summary>
        /// Removes the handlers added in LoadInitialize so the closed control stops reacting to
        /// broadcasts.
        /// </summary>
        public override void CloseDispose()
        {
            AppBroadcast.InsertReconciliationOrder -= AppBroadcast_InsertReconciliationOrder;
            AppBroadcast.UpdateReconciliationOrder -= AppBroadcast_UpdateReconciliationOrder;
        }

        /// <summary>
        /// Skips broadcasts carrying this control's own Code, non-order values and other bill
        /// types. It appends the order even when it would not match the current filters.
        /// </summary>
        void AppBroadcast_InsertReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            if (e.Code == Code)
            {
                return;
            }
            ReconciliationOrder item = e.Value as ReconciliationOrder;
            if (item == null)
            {
                return;
            }
            if (item.ReconciliationOrderType != BillType.BranchReconciliationOrder.ToString())
            {
                return;
            }

            fEditList.Add(item);
            UpdateDataSource();
        }
        /// <summary>
        /// Only orders already in the list are replaced, matched by ID. An order this screen never
        /// loaded is ignored.
        /// </summary>
        void AppBroadcast_UpdateReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            if (e.Code == Code)
            {
                return;
            }
            ReconciliationOrder item = e.Value as ReconciliationOrder;
            if (item == null)
            {
                return;
            }
            int i = fEditList.FindIndex(p => p.ID == item.ID);
            if (i == -1)
            {
                return;
            }
            if (item.ReconciliationOrderType != BillType.BranchReconciliationOrder.ToString())
            {
                return;
            }

            fEditList[i] = item;
            UpdateDataSource();
        }

        /// <summary>
        /// Runs a fresh search from the current editor values. Refresh, by contrast, repeats the
        /// stored conditions.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Button states depend on the focused row's status, so they are recomputed on every focus
        /// change.
        /// </summary>
        private void gv_Details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateButtonEnabled();
        }

        /// <summary>
        /// Draws row numbers into the row indicator, which the designer widens to 50 for them.
        /// </summary>
        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }

        /// <summary>
        /// Hands each row click, together with this control, to DevExpressUtility.TriggerView.
        /// </summary>
        private void gv_Details_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            DevExpressUtility.TriggerView(e, this);
        }

        /// <summary>
        /// The auto filter row can change the visible count without UpdateDataSource running, so
        /// the group caption is reset here as well.
        /// </summary>
        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);
        }
    }
}
