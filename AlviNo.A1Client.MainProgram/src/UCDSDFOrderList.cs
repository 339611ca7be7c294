/*
 * Lists bills of the DSDFBill type in a grid and runs their status actions against the finance
 * service. Search builds a WhereBuilder from the filter controls, loads matching bills into
 * fEditList and keeps that WhereBuilder so Refresh can rerun it. Toolbar actions reach Call by
 * caption; the status actions replace the focused bill with the one the service returns and then
 * call UpdateDataSource, which redraws the grid, the group caption and the button states.
 * InsertBill and UpdateBill broadcasts keep the list in step with other tabs; they are subscribed
 * in LoadInitialize and removed in CloseDispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using AlviNo.A1Client.Forms;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.Forms.Extensions;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCDSDFOrderList : UserControlBase
    {
        #region 变量...

        /// <summary>
        /// The grid's data source, holding the bills it shows. Code mutates this instance in place
        /// (Clear, AddRange, index assignment) rather than replacing it, so the grid's binding to
        /// it stays valid.
        /// </summary>
        private List<Bill> fEditList = new List<Bill>();
        /// <summary>
        /// Criteria of the last successful search. It is null until Search succeeds, and Refresh
        /// uses that null to fall back to a full Search.
        /// </summary>
        private WhereBuilder fEditWB = new WhereBuilder();

        #endregion

        #region 构造函数...

        public UCDSDFOrderList()
        {
            InitializeComponent();
        }

        #endregion

        #region 重载函数...

        /// <summary>
        /// Binds the grid to a fresh empty list and clears the saved criteria. It also subscribes
        /// to the bill broadcasts, which CloseDispose must later remove.
        /// </summary>
        public override void LoadInitialize()
        {
            lk_Branch.LoadInitialize();
            lk_BusinessPartner.LoadInitialize();

            fEditList = new List<Bill>();
            // Null makes the first Refresh run Search and read the filter controls, instead of
            // reusing criteria.
            fEditWB = null;
            gc_Details.DataSource = fEditList;

            //监听广播
            AppBroadcast.InsertBill += new Forms.Message.BroadcastEventHandler(AppBroadcast_InsertBill);
            AppBroadcast.UpdateBill += new Forms.Message.BroadcastEventHandler(AppBroadcast_UpdateBill);
        }
        public override void ShownInitialize()
        {
            lk_Branch.ShownInitialize();
            lk_BusinessPartner.ShownInitialize();

            // Employees at branch grade are locked to their own branch: the branch filter is
            // preset and read-only, the branch column is hidden, and the company check box is
            // hidden. Every other grade gets an empty, editable branch filter and both items
            // visible.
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
        /// Dispatches a toolbar caption to its action. Every action except New and Refresh works on
        /// the focused row and returns without doing anything when no row is focused.
        /// </summary>
        protected override void Call(string caption)
        {
            #region 新增 ----------------------------------------

            if (CaseWhen(caption, "新增"))
            {
                // Opens an empty bill editor in a new tab. It carries this list's FunctionID and
                // FunctionName, and its title is the bill type plus a new-bill suffix.
                var ui = new UCDSDFOrder();
                ui.FunctionID = FunctionID;
                ui.FunctionName = FunctionName;
                ui.Text = BillType.DSDFBill.ToString() + "：新单";
                UIManagerBase.Current.AddTabPage(ui);
            }
            #endregion

            #region 查看 & 修改 -----------------------------------
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // View and Modify take the same path here. Both open the focused bill in the
                // editor, and the tab title uses its BillNum.
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;

                var ui = new UCDSDFOrder();
                ui.FunctionID = FunctionID;
                ui.FunctionName = FunctionName;
                ui.Text = BillType.DSDFBill.ToString() + "：" + item.BillNum;
                ui.Open(item);

                UIManagerBase.Current.AddTabPage(ui);
            }
            #endregion

            #region 发起确认 ------------------------------------
            else if (CaseWhen(caption, "发起确认"))
            {

                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;

                if (!MessageBase.Current.QuestionYesNo("是否要发起确认？")) return;

                // Run shows the three progress texts and the success or failure message. Only when
                // AppProgram.IsFinished is true afterwards is the returned bill written back, so a
                // failed call leaves the list unchanged.
                Run(new string[] { "发起确认中.", "发起确认中..", "发起确认中..." },
                    delegate()
                    {
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillSendConfirm(item));
                    },
                    "发起确认成功！", "发起确认失败！");

                if (AppProgram.IsFinished)
                {
                    // The service's returned copy replaces the local entry with the same ID, so
                    // the grid shows the server's new status. UpdateDataSource then re-evaluates
                    // which actions are allowed.
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;

                    UpdateDataSource();
                }
            }
            #endregion

            #region 确认 ----------------------------------------
            else if (CaseWhen(caption, "确认"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;

                if (!MessageBase.Current.QuestionYesNo("是否要确认？")) return;

                Run(new string[] { "确认中.", "确认中..", "确认中..." },
                    delegate()
                    {
                        // Sends the focused bill for audit. Afterwards the bill's status is
                        // expected to match BillStatus.Audit, which enables Unconfirm.
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item));
                    },
                    "确认成功！", "确认失败！");

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;

                    UpdateDataSource();
                }
            }
            #endregion

            #region 取消确认 ------------------------------------
            else if (CaseWhen(caption, "取消确认"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;

                if (!MessageBase.Current.QuestionYesNo("是否要取消确认？")) return;

                Run(new string[] { "取消确认中.", "取消确认中..", "取消确认中..." },
                    delegate()
                    {
                        // Reverses the audit. The returned bill replaces the list entry below,
                        // just as in the other status actions.
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillUnAudit(item));
                    },
                    "取消确认成功！", "取消确认失败！");

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;

                    UpdateDataSource();
                }
            }
            #endregion

            #region 作废 ----------------------------------------
            else if (CaseWhen(caption, "作废"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;

                if (!MessageBase.Current.QuestionYesNo("是否要作废？")) return;

                Run(new string[] { "作废中.", "作废中..", "作废中..." },
                    delegate()
                    {
                        // Voids the bill. Voiding is only offered for bills in Edit status, and a
                        // bill in Cancel status can be restored with Un-void.
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillCancel(item));
                    },
                    "作废成功！", "作废失败！");

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;

                    UpdateDataSource();
                }
            }
            #endregion

            #region 反作废 --------------------------------------
            else if (CaseWhen(caption, "反作废"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;

                if (!MessageBase.Current.QuestionYesNo("是否要反作废？")) return;

                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." },
                    delegate()
                    {
                        // Restores a voided bill through the service and puts the result back at
                        // the same index.
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillUnCancel(item));
                    },
                    "反作废成功！", "反作废失败！");

                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;

                    UpdateDataSource();
                }
            }
            #endregion

            #region 打印 ----------------------------------------
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                    if (item == null) return;

                    // Loads the detail lines and signs their amounts before printing. GetDetail
                    // catches its own exceptions, so printing still proceeds if loading the
                    // details fails.
                    GetDetail(item);

                    PrintManager.PrintDSDFOrder(item);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            #endregion

            #region 刷新 ----------------------------------------
            else if (CaseWhen(caption, "刷新"))
            {
                // No successful search has run yet, so Search reads the current filter controls.
                if (fEditWB == null)
                {
                    Search();
                }
                else
                {
                    //执行
                    List<Bill> list = null;
                    Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                        delegate()
                        {
                            // This reuses the saved criteria rather than the current control
                            // values, so filter edits made since the last Search are ignored until
                            // Search runs again.
                            list = AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(fEditWB.Value));
                        },
                        "刷新成功！", "刷新失败！");

                    //更新
                    if (AppProgram.IsFinished)
                    {
                        // Clear plus AddRange keeps the same list object that the grid is bound
                        // to.
                        fEditList.Clear();
                        fEditList.AddRange(list);
                        UpdateDataSource();
                    }
                }
            }
            #endregion

            #region 打开失败 ------------------------------------
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
            #endregion

        }

        /// <summary>
        /// Fetches the bill's detail lines and sets each line's ZFAmount from its journal amount. A
        /// positive amount becomes negative when the journal creditor is the user's own business
        /// partner. For branch-grade users that is the branch's partner; for everyone else it is
        /// the company's. For example, with the own partner as creditor, 100 becomes -100, while
        /// -50 stays -50. A null bill is skipped, and errors are shown rather than rethrown.
        /// </summary>
        private void GetDetail(Bill item)
        {
            try
            {
                if (item != null)
                {
                    item.BillDetails = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(item.ID));

                    foreach (var detail in item.BillDetails)
                    {
                        detail.ZFAmount = detail.JournalAccount.Amount;
                        if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                        {
                            if (detail.JournalAccount.Creditor == AppOnline.Current.OnlineBranch.Value.BusinessPartnerID && detail.ZFAmount > 0)
                            {
                                detail.ZFAmount = -detail.ZFAmount;
                            }
                        }
                        else
                        {
                            if (detail.JournalAccount.Creditor == AppOnline.Current.OnlineCompany.Value.BusinessPartnerID && detail.ZFAmount > 0)
                            {
                                detail.ZFAmount = -detail.ZFAmount;
                            }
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
        /// 更新按钮状态
        /// </summary>
        private void UpdateButtonEnabled()
        {
            // Sets each action's two flags from the focused bill's status. Status values are the
            // strings of BillStatus members, such as "Edit", "Audit" and "Cancel", which are also
            // the values of the ck_Status items.
            Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
            // This is true when a row is focused, and it gates View and Print.
            bool hasFocusedItem = (item != null);
            if (hasFocusedItem)
            {
                Buttons.SetButton("查看", true, hasFocusedItem);

                // Status actions are open only to branch-grade users or for bills whose BranchID
                // is null. Any other user looking at a branch's bill gets every status action
                // switched off in the else branch.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" || item.BranchID == null)
                {
                    Buttons.SetButton("修改", true, hasFocusedItem && item.Status == BillStatus.Edit.ToString());

                    if (hasFocusedItem && item.Status == BillStatus.Edit.ToString())
                    {
                        // For an Edit bill whose receiver is an internal branch, internal company
                        // or platform, the user can only start confirmation. For any other
                        // receiver, the bill is confirmed directly.
                        if (item.ReceiverCategory == "内部网点" || item.ReceiverCategory == "内部公司" || item.ReceiverCategory == "平台")
                        {
                            Buttons.SetButton("发起确认", true, true);
                            Buttons.SetButton("确认", true, false);
                        }
                        else
                        {
                            Buttons.SetButton("发起确认", true, false);
                            Buttons.SetButton("确认", true, true);
                        }
                    }
                    else
                    {
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("确认", true, false);
                    }

                    // Unconfirm is offered only for audited bills and Un-void only for cancelled
                    // ones. For these two actions both flags follow the status, unlike the others,
                    // whose first flag stays true.
                    Buttons.SetButton("取消确认", hasFocusedItem && item.Status == BillStatus.Audit.ToString(), hasFocusedItem && item.Status == BillStatus.Audit.ToString());

                    Buttons.SetButton("作废", hasFocusedItem && item.Status == BillStatus.Edit.ToString(), hasFocusedItem && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("反作废", hasFocusedItem && item.Status == BillStatus.Cancel.ToString(), hasFocusedItem && item.Status == BillStatus.Cancel.ToString());
                }
                else
                {
                    Buttons.SetButton("修改", true, false);

                    Buttons.SetButton("发起确认", true, false);
                    Buttons.SetButton("确认", true, false);

                    Buttons.SetButton("取消确认", false, false);

                    Buttons.SetButton("作废", true, false);
                    Buttons.SetButton("反作废", false, false);
                }




            }
            else
            {
                Buttons.SetButton("修改", true, false);

                Buttons.SetButton("发起确认", true, false);
                Buttons.SetButton("确认", true, false);

                Buttons.SetButton("取消确认", false, false);

                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
            }

            // Print depends only on a row being focused, not on status. RefreshButtons applies all
            // the flags set above.
            Buttons.SetButton("打印", true, hasFocusedItem);
            RefreshButtons();
        }

        /// <summary>
        /// 刷新数据源
        /// </summary>
        private void UpdateDataSource()
        {
            // The grid is bound to a plain List, which raises no change events, so RefreshData is
            // needed after every in-place mutation. Without it the grid would show stale rows.
            gv_Details.RefreshData();
            DevExpressUtility.SetGroupCaption<Bill>(lcg_Details, gv_Details, fEditList);

            UpdateButtonEnabled();
        }

        private void Search()
        {
            // The bill type and the employee's company are always part of the criteria. The branch
            // condition comes from the lookup, unless the company box is checked, in which case
            // the employee's own BranchID is used.
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFBill.BillType, BillType.DSDFBill.ToString());
            wb.Append(DFBill.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            if (!ck_IsCompany.Checked)
            {
                wb.Append(DFBill.BranchID, lk_Branch);   
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID); 
            }



            // A bill number takes priority. When one is entered, the date range, status and
            // partner filters are left out, so a number search matches regardless of those
            // controls.
            if (!string.IsNullOrEmpty(txt_BillNum.EditValueToString()))
            {
                wb.Append(DFBill.BillNum, txt_BillNum);
            }
            else
            {
                wb.Append(DFBill.BillDate, date_BillDate);
                wb.Append(DFBill.Status, ck_Status);
                wb.Append(DFBill.ReceiverBusinessPartnerID, lk_BusinessPartner);
            }

            List<Bill> list = null;
            Run(new string[] { "查询中.", "查询中..", "查询中..." },
                delegate
                {
                    list = AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(wb.Value));

                },
                "查询成功！", "查询失败！");

            //更新
            if (AppProgram.IsFinished)
            {
                // The criteria are saved only after a successful query, so Refresh never reruns a
                // search that failed.
                fEditWB = wb;

                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }
        }

        /// <summary>
        /// Removes the handlers added in LoadInitialize. A new delegate for the same instance
        /// method compares equal, so the removal matches the earlier subscription.
        /// </summary>
        public override void CloseDispose()
        {
            //取消监听
            AppBroadcast.InsertBill -= new Forms.Message.BroadcastEventHandler(AppBroadcast_InsertBill);
            AppBroadcast.UpdateBill -= new Forms.Message.BroadcastEventHandler(AppBroadcast_UpdateBill);
        }
        #endregion

        #region 事件...

        #region 广播事件...

        /// <summary>
        /// 插入（自动）
        /// </summary>
        private void AppBroadcast_InsertBill(object sender, Forms.Message.BroadcastEventArgs e)
        {
            //忽略本控件发出的广播
            if (e.Code == Code) return;

            // The payload is ignored unless it is a Bill of the DSDFBill type. A new bill from
            // another tab is appended without being checked against the current filter.
            Bill bill = e.Value as Bill;
            if (bill == null) return;
            if (bill.BillType != BillType.DSDFBill.ToString()) return;

            fEditList.Add(bill);
            UpdateDataSource();
        }

        /// <summary>
        /// 更新（手动）
        /// </summary>
        private void AppBroadcast_UpdateBill(object sender, Forms.Message.BroadcastEventArgs e)
        {
            //忽略本控件发出的广播
            if (e.Code == Code) return;

            // Only bills already in the list are replaced, found by ID, and only if they are of
            // the DSDFBill type. Updates for bills not in the list are dropped.
            Bill bill = e.Value as Bill;
            if (bill == null) return;

            int index = fEditList.FindIndex(p => p.ID == bill.ID);
            if (index == -1) return;
            if (bill.BillType != BillType.DSDFBill.ToString()) return;

            fEditList[index] = bill;
            UpdateDataSource();
        }

        #endregion

        private void btn_Search_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Keeps the action states in step with whichever row is now focused.
        /// </summary>
        private void gv_Details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateButtonEnabled();
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws into the row indicator, which the designer widens to 50 pixels.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_Details_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            DevExpressUtility.TriggerView(e, this);
        }

        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the group caption, which holds a {0} count placeholder, current when the row
            // count changes, for example through the auto-filter row.
            DevExpressUtility.SetGroupCaption<Bill>(lcg_Details, gv_Details, fEditList);
        }

        #endregion
    }
}
