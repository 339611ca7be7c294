/*
 * Lists payable-order bills, filters them and runs bill actions through the finance service.
 * LoadInitialize binds the grid to fEditList and subscribes to bill broadcasts, and
 * ShownInitialize then sets the branch filter from the signed-in employee's grade. Search builds a
 * WhereBuilder, queries the service, keeps the builder for later refreshes and refills fEditList.
 * Call dispatches toolbar captions; each state change swaps the returned bill into fEditList, then
 * UpdateDataSource refreshes the grid, the group caption and the button states. CloseDispose
 * removes the broadcast handlers that LoadInitialize added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPayableOrderList : UserControlBase
    {
        /// <summary>
        /// The grid's data source. After LoadInitialize binds it, the code only changes this
        /// instance in place (Clear/AddRange, index assignment), so the grid binding stays valid.
        /// </summary>
        private List<Bill> fEditList = new List<Bill>();
        /// <summary>
        /// Filter of the last search that finished; it stays null until then. Refresh reruns it
        /// instead of reading the filter fields again.
        /// </summary>
        private WhereBuilder fEditWhere;

        public UCPayableOrderList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始设置
        /// </summary>
        public override void LoadInitialize()
        {
            lk_Branch.LoadInitialize();
            lk_BusinessPartner.LoadInitialize();

            // A fresh list is bound here, and every later method works on this same instance.
            fEditList = new List<Bill>();
            gc_Details.DataSource = fEditList;

            // CloseDispose removes both handlers. Calling LoadInitialize again without
            // CloseDispose would add each handler a second time, so every broadcast would be
            // handled twice.
            AppBroadcast.InsertBill += AppBroadcast_InsertBill;
            AppBroadcast.UpdateBill += AppBroadcast_UpdateBill;
        }

        /// <summary>
        /// 初始数据
        /// </summary>
        public override void ShownInitialize()
        {
            lk_Branch.ShownInitialize();
            lk_BusinessPartner.ShownInitialize();

            // An employee whose Grade is "网点" is pinned to their own BranchID with the lookup
            // read-only. The branch column and the company checkbox are hidden because they have
            // nothing to choose. Any other grade starts with no branch and can pick one.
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
        /// 调用方法
        /// </summary>
        /// <param name="caption"></param>
        protected override void Call(string caption)
        {
            #region 新增
            // Each branch returns after handling its caption, so only one action runs. A caption
            // that matches no branch falls through to NotFoundOperate.
            if (this.CaseWhen(caption, "新增"))
            {
                var form = new UCPayableOrder();
                form.FunctionID = this.FunctionID;
                form.FunctionName = this.FunctionName;
                form.Text = BillType.PayableOrder.ToString() + "：新单";

                UIManagerBase.Current.AddTabPage(form);
                return;
            }
            #endregion
            #region 查看 修改
            // View and modify take the same path: the editor tab opens on the focused bill. With
            // no focused row, nothing happens.
            if (this.CaseWhen(caption, "查看") || this.CaseWhen(caption, "修改"))
            {
                var item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                {
                    return;
                }

                var form = new UCPayableOrder();
                form.FunctionID = this.FunctionID;
                form.FunctionName = this.FunctionName;
                form.Text = BillType.PayableOrder.ToString() + "：" + item.BillNum;
                form.Open(item);
                UIManagerBase.Current.AddTabPage(form);
                return;
            }
            #endregion
            #region 审核
            if (this.CaseWhen(caption, "审核"))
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

                // Run shows the three progress texts while the lambda runs, and the lambda
                // replaces item with the bill the service returns. fEditList is changed only when
                // AppProgram.IsFinished is true after Run.
                this.Run(new[] { "审核中.", "审核中..", "审核中..." },
                    () => item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item)),
                    "审核成功！", "审核失败！");

                if (AppProgram.IsFinished)
                {
                    // The entry is found by ID, not by grid position. The grid is sorted by
                    // BillDate ascending and BillNum descending and may be auto-filtered, so row
                    // order differs from list order.
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }

                return;
            }
            #endregion
            #region 反审核
            if (this.CaseWhen(caption, "反审核"))
            {
                var item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                {
                    return;
                }

                if (!MessageBase.Current.QuestionYesNo("是否要反审核？"))
                {
                    return;
                }

                // Same flow as audit, calling BillUnAudit.
                this.Run(new[] { "反审核中.", "反审核中..", "反审核中..." },
                    () => item = AppService.Invoke(AppService.FinanceService, p => p.BillUnAudit(item)),
                    "反审核成功！", "反审核失败！");

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }

                return;
            }
            #endregion
            #region 作废
            if (this.CaseWhen(caption, "作废"))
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

                // Same flow as audit, calling BillCancel.
                this.Run(new[] { "作废中.", "作废中..", "作废中..." },
                    () => item = AppService.Invoke(AppService.FinanceService, p => p.BillCancel(item)),
                    "作废成功！", "作废失败！");

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }

                return;
            }
            #endregion
            #region 反作废
            if (this.CaseWhen(caption, "反作废"))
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

                // Same flow as audit, calling BillUnCancel.
                this.Run(new[] { "反作废中.", "反作废中..", "反作废中..." },
                    () => item = AppService.Invoke(AppService.FinanceService, p => p.BillUnCancel(item)),
                    "反作废成功！", "反作废失败！");

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }

                return;
            }
            #endregion 
            #region 打印
            if (this.CaseWhen(caption, "打印"))
            {
                try
                {
                    var item = gv_Details.GetFocusedItem<Bill>(fEditList);
                    if (item == null)
                    {
                        return;
                    }
                    // Details are loaded just before printing because list bills are fetched
                    // without them. GetDetail reports its own errors, so printing still goes ahead
                    // if loading them fails.
                    GetDetail(item);
                    Report.PrintManager.PrintPayableOrder(item);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
                return;
            }
            #endregion
            #region 刷新
            if (this.CaseWhen(caption, "刷新"))
            {
                // Without a stored filter, Refresh falls back to Search, which reads the current
                // filter fields. Otherwise it reruns the stored filter, so filter edits made since
                // the last search are ignored.
                if (this.fEditWhere == null)
                {
                    Search();
                    return;
                }

                List<Bill> list = null;
                this.Run(new[] { "刷新中.", "刷新中..", "刷新中..." },
                    () => list = AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(fEditWhere.Value)),
                    "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    // Clearing and refilling keeps the bound list instance rather than binding a
                    // new one.
                    fEditList.Clear();
                    fEditList.AddRange(list);
                    UpdateDataSource();
                }

                return;
            }
            #endregion

            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// Fills item.BillDetails from the service by the bill's ID. A null item is skipped, and
        /// errors are shown, not thrown.
        /// </summary>
        private void GetDetail(Bill item)
        {
            try
            {
                if (item != null)
                {
                    item.BillDetails = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(item.ID));
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// The grid is refreshed first so that the caption count and the focused item read by
        /// UpdateButtonEnabled reflect the changed list.
        /// </summary>
        private void UpdateDataSource()
        {
            gv_Details.RefreshData();
            lcg_Details.SetGroupCaption<Bill>(gv_Details, fEditList);
            UpdateButtonEnabled();
        }

        /// <summary>
        /// Sets two flags per caption through Buttons.SetButton, then redraws with RefreshButtons.
        /// Modify, audit and cancel get a true second flag only for a focused bill in New status,
        /// and only when the employee's grade is "网点" or the bill has no BranchID. For example, a
        /// company-grade user focusing a New bill that has a branch gets (true, false) for all
        /// three.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
            bool hasFocusedItem = item != null;
            if (hasFocusedItem)
            {
                Buttons.SetButton("查看", true, hasFocusedItem);

                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" || item.BranchID == null)
                {

                    Buttons.SetButton("修改", true, hasFocusedItem && item.Status == BillStatus.New.ToString());
                    Buttons.SetButton("审核", !hasFocusedItem || item.Status == BillStatus.New.ToString(), hasFocusedItem && item.Status == BillStatus.New.ToString());
                    Buttons.SetButton("作废", !hasFocusedItem || item.Status == BillStatus.New.ToString(), hasFocusedItem && item.Status == BillStatus.New.ToString());
                    // Un-cancel gets both flags true only when the focused bill's Status is
                    // Cancel.
                    Buttons.SetButton("反作废", hasFocusedItem && item.Status == BillStatus.Cancel.ToString(), hasFocusedItem && item.Status == BillStatus.Cancel.ToString());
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

            // Print depends only on whether a row is focused, whatever the bill's status.
            Buttons.SetButton("打印", true, hasFocusedItem);

            RefreshButtons();
        }

        /// <summary>
        /// Company and bill type are always part of the filter. The branch comes from the lookup
        /// unless the company box is checked, in which case the employee's own BranchID is used.
        /// </summary>
        private void Search()
        {
            var wb = new WhereBuilder();
            wb.Append(DFBill.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            if (ck_IsCompany.Checked == false)
            {
                wb.Append(DFBill.BranchID, lk_Branch);
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }
            wb.Append(DFBill.BillType, BillType.PayableOrder.ToString());
            // A typed bill number replaces the partner, date and status criteria. For example,
            // with the date range on the current month, a number from last month is still found.
            if (!string.IsNullOrEmpty(DevExpressExtensions.EditValueToString(txt_BillNum)))
            {
                wb.Append(DFBill.BillNum, txt_BillNum);
            }
            else
            {
                wb.Append(DFBill.ReceiverBusinessPartnerID, this.lk_BusinessPartner);
                wb.Append(DFBill.BillDate, this.date_BillDate);
                wb.Append(DFBill.Status, ck_Status);
            }

            List<Bill> list = null;
            this.Run(new[] { "查询中.", "查询中..", "查询中..." },
                () => list = AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(wb.Value)),
                "查询成功！", "查询失败！");

            // The builder is stored only after a finished search, so Refresh always reuses the
            // last filter that ran to the end.
            if (AppProgram.IsFinished)
            {
                fEditWhere = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }

        }

        /// <summary>
        /// Undoes the subscriptions made in LoadInitialize.
        /// </summary>
        public override void CloseDispose()
        {
            AppBroadcast.InsertBill -= AppBroadcast_InsertBill;
            AppBroadcast.UpdateBill -= AppBroadcast_UpdateBill;
        }

        private void AppBroadcast_InsertBill(object sender, BroadcastEventArgs e)
        {
            // Broadcasts whose Code equals this control's own Code are skipped.
            if (e.Code == this.Code)
            {
                return;
            }

            // Only Bill values of the payable-order type are taken; they are appended without
            // checking the current filter.
            var item = e.Value as Bill;
            if (item == null)
            {
                return;
            }

            if (item.BillType != BillType.PayableOrder.ToString())
            {
                return;
            }

            fEditList.Add(item);
            UpdateDataSource();
        }

        private void AppBroadcast_UpdateBill(object sender, BroadcastEventArgs e)
        {
            if (e.Code == this.Code)
            {
                return;
            }

            var item = e.Value as Bill;
            if (item == null)
            {
                return;
            }

            // Only bills already in the list are replaced. Bills that are not listed are ignored
            // rather than added, so the shown result set does not widen.
            int index = fEditList.FindIndex(p => p.ID == item.ID);
            if (index == -1)
            {
                return;
            }

            if (item.BillType != BillType.PayableOrder.ToString())
            {
                return;
            }

            fEditList[index] = item;
            UpdateDataSource();
        }

        #region 事件

        private void btn_Search_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void gv_Details_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            e.TriggerView(this);
        }

        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // Re-runs the caption update whenever the grid's visible row count changes, for
            // example while typing in the auto-filter row.
            lcg_Details.SetGroupCaption<Bill>(gv_Details, fEditList);
        }

        private void gv_Details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Button states depend on the focused bill, so they are recomputed on every focus
            // move.
            UpdateButtonEnabled();
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws the row number in the row indicator, whose width the designer sets to 50.
            e.AddRowNumber();
        }

        #endregion

    }
}
