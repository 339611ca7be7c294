/*
 * Lists driver reconciliation statements in a grid and runs the toolbar actions on them. Search
 * builds a WhereBuilder from the filter controls and queries the finance service inside Run. On
 * success it refills fEditList, the single list instance the grid is bound to, and keeps the
 * filter in fEditWB for Refresh. Call routes each toolbar caption: some open an editor tab, some
 * send the focused row to the service and swap the returned order back in by ID, and print loads
 * the details first. Broadcast handlers add or replace rows that came from other controls, and
 * UpdateDataSource runs after every list change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 司机对账单列表
    /// </summary>
    public class UCDriverReconciliationOrderList : UserControlBase
    {
        #region Fields

        /// <summary>
        /// Rows shown in the grid. GetFocusedItem resolves the focused row against this list, and
        /// service results and broadcasts are written back into it by matching ID.
        /// </summary>
        private List<ReconciliationOrder> fEditList = new List<ReconciliationOrder>();
        /// <summary>
        /// Filter of the last query that loaded rows. LoadInitialize replaces this initial value
        /// with null, and a null here makes Refresh run a full Search instead.
        /// </summary>
        private WhereBuilder fEditWB = new WhereBuilder();

        #endregion

        #region Constructors

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCDriverReconciliationOrderList()
        {
            InitializeComponent();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// 初始化加载
        /// </summary>
        public override void LoadInitialize()
        {
            //基础数据
            this.lk_Branch.LoadInitialize(); // 网点
            // The lookups are initialized here and shown in ShownInitialize, so both calls are
            // needed before their values are read by Search.
            this.lk_BusinessPartner.LoadInitialize(); // 往来单位

            // The grid binds to this exact list instance. Every later change must mutate it
            // (Clear, AddRange, index assignment) rather than reassign the field, or the grid
            // would show stale rows.
            this.fEditList = new List<ReconciliationOrder>();
            // Resetting to null means a Refresh pressed before any successful search behaves like
            // the Search button.
            this.fEditWB = null;

            this.gc_Details.DataSource = this.fEditList;

            //信息广播
            AppBroadcast.InsertReconciliationOrder += AppBroadcast_InsertReconciliationOrder;
            // The handlers run for broadcasts raised anywhere in the program until CloseDispose
            // detaches them.
            AppBroadcast.UpdateReconciliationOrder += AppBroadcast_UpdateReconciliationOrder;
        }

        /// <summary>
        /// 控件首次显示时初始化
        /// </summary>
        public override void ShownInitialize()
        {
            //基础数据
            this.lk_Branch.ShownInitialize();
            this.lk_BusinessPartner.ShownInitialize();

            // Branch-grade users are pinned to their own branch. The branch editor is locked, and
            // the branch column and the company option are hidden, since there is nothing else for
            // them to choose.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                // This ID is what Search sends as the branch filter, because the company option is
                // hidden for these users and the lookup is read instead.
                this.lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID; ;
                this.lk_Branch.Properties.ReadOnly = true;
                this.col_Branch.Visible = false;
                this.lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // Other users start with no branch chosen. What an empty lookup adds to the filter
                // is decided by WhereBuilder.Append.
                this.lk_Branch.EditValue = null;
                this.lk_Branch.Properties.ReadOnly = false;
                this.col_Branch.Visible = true;
                this.lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// 调用窗体
        /// </summary>
        protected override void Call(String caption)
        {
            // Captions must match the FunctionButton captions declared in InitializeComponent. Any
            // caption not handled below falls through to NotFoundOperate.
            if (CaseWhen(caption, "新增"))
            {
                var uc = new UCDriverReconciliationOrder();
                uc.FunctionID = this.FunctionID;
                uc.FunctionName = this.FunctionName;
                // Unlike the view and edit branch, Open is not called, so the tab is titled as a
                // new statement with no order passed in.
                uc.Text = BillType.DriverReconciliationOrder.ToString() + "：新单";
                UIManagerBase.Current.AddTabPage(uc);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // View and edit take the same path and open the focused statement in an editor tab
                // titled with its number.
                var item = this.gv_Details.GetFocusedItem<ReconciliationOrder>(this.fEditList);
                // With no focused row there is nothing to act on, so the caption is ignored
                // without a message. The state-changing branches below do the same.
                if (item == null) return;
                var uc = new UCDriverReconciliationOrder();
                uc.FunctionID = this.FunctionID;
                uc.FunctionName = this.FunctionName;
                uc.Text = BillType.DriverReconciliationOrder.ToString() + "：" + item.ReconciliationOrderNum;
                uc.Open(item);
                UIManagerBase.Current.AddTabPage(uc);
            }
            else if (CaseWhen(caption, "确认"))
            {
                var item = this.gv_Details.GetFocusedItem<ReconciliationOrder>(this.fEditList);
                if (item == null) return;
                // Answering No returns before any service call, so the row and the list stay as
                // they were.
                if (!MessageBase.Current.QuestionYesNo("是否要确认？")) return;
                // The lambda reassigns the captured item. After Run returns, item therefore holds
                // the object the service returned rather than the grid row.
                this.Run(new String[] { "确认中.", "确认中..", "确认中..." },
                () =>
                {
                    // The service returns the order in its new state. That returned object
                    // replaces the row by ID, so the grid reflects the status change without a
                    // full reload.
                    item = AppService.Invoke
                        (AppService.FinanceService,
                        p => p.ReconciliationOrderConfirm(item));
                },
                "确认成功！",
                "确认失败！");
                // The list is updated only when Run reports the call finished successfully; on
                // failure the row keeps its previous state.
                if (AppProgram.IsFinished)
                {
                    // The row is located by ID, so the replacement works whether or not the
                    // service handed back the same instance.
                    var i = this.fEditList.FindIndex(p => p.ID == item.ID);
                    this.fEditList[i] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "取消确认"))
            {
                // Unconfirm repeats the confirm sequence of focus check, question, service call
                // and replace by ID. Only the service method and the messages differ.
                var item = this.gv_Details.GetFocusedItem<ReconciliationOrder>(this.fEditList);
                if (item == null) return;
                if (!MessageBase.Current.QuestionYesNo("是否要取消确认？")) return;
                this.Run(new String[] { "取消确认中.", "取消确认中..", "取消确认中..." },
                () =>
                {
                    item = AppService.Invoke
                        (AppService.FinanceService,
                        p => p.ReconciliationOrderUnConfirm(item));
                },
                "取消确认成功！",
                "取消确认失败！");
                if (AppProgram.IsFinished)
                {
                    var i = this.fEditList.FindIndex(p => p.ID == item.ID);
                    this.fEditList[i] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                // Void follows the same sequence, calling ReconciliationOrderCancel.
                var item = this.gv_Details.GetFocusedItem<ReconciliationOrder>(this.fEditList);
                if (item == null) return;
                if (!MessageBase.Current.QuestionYesNo("是否要作废？")) return;
                this.Run(new String[] { "作废中.", "作废中..", "作废中..." },
                () =>
                {
                    item = AppService.Invoke
                        (AppService.FinanceService,
                        p => p.ReconciliationOrderCancel(item));
                },
                "作废成功！",
                "作废失败！");
                if (AppProgram.IsFinished)
                {
                    var i = this.fEditList.FindIndex(p => p.ID == item.ID);
                    this.fEditList[i] = item;

                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                // Unvoid follows the same sequence, calling ReconciliationOrderUnCancel.
                var item = this.gv_Details.GetFocusedItem<ReconciliationOrder>(this.fEditList);
                if (item == null) return;
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？")) return;
                this.Run(new String[] { "反作废中.", "反作废中..", "反作废中..." },
                () =>
                {
                    item = AppService.Invoke
                        (AppService.FinanceService,
                        p => p.ReconciliationOrderUnCancel(item));
                },
                "反作废成功！",
                "反作废失败！");
                if (AppProgram.IsFinished)
                {
                    var i = this.fEditList.FindIndex(p => p.ID == item.ID);
                    this.fEditList[i] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                // Errors from the lookup or from printing are shown through MessageBase and not
                // rethrown, so a failed print leaves the list usable.
                try
                {
                    var item = this.gv_Details.GetFocusedItem<ReconciliationOrder>(this.fEditList);
                    if (item == null) return;
                    // Rows in the list come from FindBy without their details, so they are fetched
                    // just before printing.
                    GetDetail(item);
                    // The item passed to the printer carries the details and the ZFAmount values
                    // that GetDetail has just set.
                    PrintManager.PrintDriverReconciliationOrder(item);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // With no remembered filter, Refresh falls back to a full search built from the
                // current filter controls.
                if (this.fEditWB == null)
                {
                    Search();
                    return;
                }
                // Refresh reruns the stored fEditWB.Value. Edits made to the filter controls since
                // the last search are not applied until Search runs again.
                List<ReconciliationOrder> list = null;
                this.Run(new String[] { "刷新中.", "刷新中..", "刷新中..." },
                () =>
                {
                    list = AppService.Invoke
                        (AppService.FinanceService,
                        p => p.ReconciliationOrderFindBy(fEditWB.Value));
                },
                "刷新成功！",
                "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    // The list is cleared and refilled in place, not replaced, because the grid is
                    // bound to this instance.
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);
                    UpdateDataSource();
                }
            }
            else
            {
                // Reached for any caption not matched above.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Loads the details into the order in place before printing. Failures are reported here
        /// and not rethrown, so printing can still go ahead with whatever details the item already
        /// had.
        /// </summary>
        private void GetDetail(ReconciliationOrder item)
        {
            // Any exception, from the service call or from the loop, is caught and reported below.
            // Details already assigned before the failure stay on the item.
            try
            {
                if (item != null)
                {
                    // The fetched collection replaces whatever details the item held. It is
                    // assigned onto the passed object, so the caller sees it without a return
                    // value.
                    item.ReconciliationOrderDetails = AppService.Invoke
                        (AppService.FinanceService,
                        p => p.ReconciliationOrderDetailsGetByReconciliationOrderID(item.ID));

                    foreach (var detail in item.ReconciliationOrderDetails)
                    {
                        // Each detail starts with the journal amount. A positive amount whose
                        // creditor is the viewer's own business partner is shown negated, so it
                        // reads as an outflow for that side. For example, Amount 200 with the own
                        // partner as creditor becomes -200, while -50 or a different creditor
                        // stays unchanged.
                        detail.ZFAmount = detail.JournalAccount.Amount;
                        // For branch-grade users the own side is the online branch's business
                        // partner; for everyone else it is the company's.
                        if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                        {
                            // The check requires both the creditor match and a positive amount. A
                            // zero or negative amount is never flipped, even for the own partner.
                            if (detail.JournalAccount.Creditor == AppOnline.Current.OnlineBranch.Value.BusinessPartnerID && detail.ZFAmount > 0)
                            {
                                // ZFAmount is reset from the journal amount before this test.
                                // Running GetDetail again on the same item therefore gives the
                                // same signs instead of flipping them back.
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
                // The error is shown and swallowed, so the print branch goes on to PrintManager.
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 更新按钮
        /// </summary>
        private void UpdateButtonEnabled()
        {
            // Runs on every focus change and after each list update. Caption strings passed to
            // SetButton must match the declared buttons exactly.
            var item = this.gv_Details.GetFocusedItem<ReconciliationOrder>(this.fEditList);
            var dataExist = item != null;
            if (dataExist)
            {
                // Inside this branch dataExist is true, so the dataExist terms below always
                // evaluate to true and the status comparisons alone decide each button.
                this.Buttons.SetButton("查看", true, dataExist);
                // State-changing actions are offered only to branch-grade users or for statements
                // with no branch. Otherwise every one of them stays disabled.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" || item.BranchID == null)
                {
                    // Edit is enabled only for statements in Edit status. For example, a
                    // Confirm-status statement gets true, false here.
                    this.Buttons.SetButton("修改", true, dataExist && item.Status == BillStatus.Edit.ToString());
                    // The first argument appears to control visibility and the second enablement,
                    // so Confirm and Void stay visible and are enabled only for statements in the
                    // Edit status.
                    this.Buttons.SetButton("确认", !(dataExist) || item.Status == BillStatus.Edit.ToString(), dataExist && item.Status == BillStatus.Edit.ToString());
                    // Unconfirm and unvoid get the same value for both arguments: true only for
                    // Confirm and for Cancel status respectively, and false, false for any other
                    // status.
                    this.Buttons.SetButton("取消确认", dataExist && item.Status == BillStatus.Confirm.ToString(), dataExist && item.Status == BillStatus.Confirm.ToString());
                    this.Buttons.SetButton("作废", !(dataExist) || item.Status == BillStatus.Edit.ToString(), dataExist && item.Status == BillStatus.Edit.ToString());
                    this.Buttons.SetButton("反作废", dataExist && item.Status == BillStatus.Cancel.ToString(), dataExist && item.Status == BillStatus.Cancel.ToString());
                }
                else
                {
                    // These are the same settings as the no-row case below. A statement outside
                    // this rule therefore looks like an empty selection except for view and print.
                    this.Buttons.SetButton("修改", true, false);
                    this.Buttons.SetButton("确认", true, false);
                    this.Buttons.SetButton("取消确认", false, false);
                    this.Buttons.SetButton("作废", true, false);
                    this.Buttons.SetButton("反作废", false, false);
                }
            }
            else
            {
                this.Buttons.SetButton("修改", true, false);
                this.Buttons.SetButton("确认", true, false);
                this.Buttons.SetButton("取消确认", false, false);
                this.Buttons.SetButton("作废", true, false);
                this.Buttons.SetButton("反作废", false, false);
            }
            // Print depends only on a row being focused, not on status, grade or branch.
            this.Buttons.SetButton("打印", true, dataExist);
            this.RefreshButtons();
        }

        /// <summary>
        /// Refreshes the grid, the record count in the group caption, and the button states, in
        /// that order. The buttons read the focused row, so the grid must be refreshed first.
        /// </summary>
        private void UpdateDataSource()
        {
            this.gv_Details.RefreshData();
            // The lcg_Details caption holds a {0} placeholder for the record count, filled from
            // the view and list passed here.
            DevExpressUtility.SetGroupCaption
                (this.lcg_Details,
                this.gv_Details,
                this.fEditList);

            UpdateButtonEnabled();
        }

        /// <summary>
        /// Builds the filter from the controls, queries the service, and on success replaces the
        /// list contents and stores the filter for Refresh.
        /// </summary>
        private void Search()
        {
            var wb = new WhereBuilder();
            // Type and company are always part of the filter, so this screen never lists other
            // order types or other companies' statements.
            wb.Append(DFReconciliationOrder.ReconciliationOrderType, BillType.DriverReconciliationOrder.ToString());
            wb.Append(DFReconciliationOrder.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            // When the company box is checked, the employee's own branch is used instead of the
            // branch picked in the lookup.
            if (!ck_IsCompany.Checked)
            {
                // The control itself is passed, so WhereBuilder reads its value. The text box,
                // date range, partner lookup and status list below are passed the same way.
                wb.Append(DFBill.BranchID, this.lk_Branch);
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }

            // An entered statement number takes precedence: date, plate and status are then
            // ignored, while type, company and branch still apply.
            if (!String.IsNullOrEmpty(this.txt_ReconciliationOrderNum.EditValueToString()))
            {
                wb.Append(DFReconciliationOrder.ReconciliationOrderNum, txt_ReconciliationOrderNum);
            }
            else
            {
                // date_BillDate loads the current year as its range by default, so an untouched
                // form searches the current year only.
                wb.Append(DFReconciliationOrder.BillDate, this.date_BillDate);
                wb.Append(DFReconciliationOrder.BusinessPartnerID, this.lk_BusinessPartner);
                // ck_Status starts with only the Edit item checked, so a default search lists new
                // statements. Confirm and Cancel must be ticked to see the others.
                wb.Append(DFReconciliationOrder.Status, this.ck_Status);
            }

            List<ReconciliationOrder> list = null;
            this.Run(new String[] { "查询中.", "查询中..", "查询中..." },
            () =>
            {
                // wb is captured here and stored in fEditWB only after Run finishes, so a failed
                // query leaves the previous filter for Refresh.
                list = AppService.Invoke
                    (AppService.FinanceService,
                    p => p.ReconciliationOrderFindBy(wb.Value));
            },
            "查询成功！",
            "查询失败！");
            if (AppProgram.IsFinished)
            {
                // The filter is remembered only after a successful query, so Refresh always reruns
                // the last filter that actually loaded data.
                this.fEditWB = wb;
                this.fEditList.Clear();
                this.fEditList.AddRange(list);
                UpdateDataSource();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public override void CloseDispose()
        {
            //信息广播
            AppBroadcast.InsertReconciliationOrder -= AppBroadcast_InsertReconciliationOrder;
            // Must mirror the subscriptions made in LoadInitialize.
            AppBroadcast.UpdateReconciliationOrder -= AppBroadcast_UpdateReconciliationOrder;
        }

        #endregion

        #region Events

        #region AppBroadcast

        /// <summary>
        /// Raised when an order is inserted elsewhere. e.Code identifies the control that raised
        /// it.
        /// </summary>
        private void AppBroadcast_InsertReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            // A broadcast from this same control is skipped, because the change has already been
            // applied locally by the action that raised it.
            if (e.Code == this.Code) return;
            var item = e.Value as ReconciliationOrder;
            if (item == null) return;
            // The broadcast carries every reconciliation order type; only driver statements belong
            // in this list.
            if (item.ReconciliationOrderType != BillType.DriverReconciliationOrder.ToString()) return;
            // The order is appended with no check against the current date, branch or status
            // filter. The grid's sort on bill date and number decides where it appears.
            this.fEditList.Add(item);
            UpdateDataSource();
        }

        private void AppBroadcast_UpdateReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            // Same self-skip as the insert handler.
            if (e.Code == this.Code) return;
            var item = e.Value as ReconciliationOrder;
            if (item == null) return;
            // Updates only replace rows that are already loaded. An order outside the current
            // result set is ignored, so the list keeps matching the last query.
            int i = this.fEditList.FindIndex(p => p.ID == item.ID);
            if (i == -1) return;
            if (item.ReconciliationOrderType != BillType.DriverReconciliationOrder.ToString()) return;
            this.fEditList[i] = item;
            UpdateDataSource();
        }

        #endregion

        /// <summary>
        /// Runs the same Search as the toolbar path that Refresh falls back to.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Button states depend on the focused statement's status, so they are recomputed whenever
        /// focus moves.
        /// </summary>
        private void gv_Details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Also runs after each data refresh through UpdateDataSource, so both routes keep the
            // buttons consistent.
            UpdateButtonEnabled();
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Writes the row number into the indicator column, which InitializeComponent widens to
            // 50 pixels to fit it.
            e.AddRowNumber();
        }

        private void gv_Details_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            e.TriggerView(this);
        }

        /// <summary>
        /// Keeps the group caption count in line with the rows the grid shows, including changes
        /// made through the auto filter row.
        /// </summary>
        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // Only the caption is updated here. Button states follow focus changes, not row count
            // changes.
            DevExpressUtility.SetGroupCaption
                (this.lcg_Details,
                this.gv_Details,
                this.fEditList);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Holds designer-created components that need disposing with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Components are disposed only when disposing is true, and base.Dispose always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Details = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_Details = new DevExpress.XtraGrid.GridControl();
            this.gv_Details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Branch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ReconciliationOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BusinessPartnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_InputOperatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ConfirmOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ConfirmTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.date_BillDate = new AlviNo.A1Client.Forms.Controls.DateIntervalEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_IsCompany = new DevExpress.XtraEditors.CheckEdit();
            this.lk_Branch = new AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lk_BusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_Status = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txt_ReconciliationOrderNum = new DevExpress.XtraEditors.TextEdit();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_IsCompany = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Branch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReconciliationOrderNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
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
            this.lcg_Details.CustomizationFormText = "司机对账单列表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.lcg_Details.Location = new System.Drawing.Point(0, 82);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Details.Size = new System.Drawing.Size(800, 368);
            this.lcg_Details.Text = "司机对账单列表：共 {0} 条记录";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gc_Details;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(794, 342);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // gc_Details
            // 
            this.gc_Details.Location = new System.Drawing.Point(5, 107);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.Size = new System.Drawing.Size(790, 338);
            this.gc_Details.TabIndex = 6;
            this.gc_Details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Details});
            // 
            // gv_Details
            // 
            this.gv_Details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BillDate,
            this.col_Branch,
            this.col_ReconciliationOrderNum,
            this.col_BusinessPartnerName,
            this.col_TotalAmount,
            this.col_Status,
            this.col_Operator,
            this.col_InputOperatorName,
            this.col_ConfirmOperator,
            this.col_ConfirmTime,
            this.gridColumn1});
            this.gv_Details.GridControl = this.gc_Details;
            this.gv_Details.IndicatorWidth = 50;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsCustomization.AllowFilter = false;
            this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Details.OptionsMenu.EnableColumnMenu = false;
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            this.gv_Details.OptionsView.ShowAutoFilterRow = true;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_BillDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_ReconciliationOrderNum, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gv_Details.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Details_RowClick);
            this.gv_Details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Details_FocusedRowChanged);
            this.gv_Details.RowCountChanged += new EventHandler(this.gv_Details_RowCountChanged);
            // 
            // col_BillDate
            // 
            this.col_BillDate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BillDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BillDate.Caption = "单据日期";
            this.col_BillDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.col_BillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BillDate.FieldName = "BillDate";
            this.col_BillDate.Name = "col_BillDate";
            this.col_BillDate.OptionsColumn.AllowEdit = false;
            this.col_BillDate.OptionsColumn.ReadOnly = true;
            this.col_BillDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_BillDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "BillDate", "合计：")});
            this.col_BillDate.Visible = true;
            this.col_BillDate.VisibleIndex = 0;
            this.col_BillDate.Width = 80;
            // 
            // col_Branch
            // 
            this.col_Branch.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Branch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Branch.Caption = "所属网点";
            this.col_Branch.FieldName = "BranchName";
            this.col_Branch.Name = "col_Branch";
            this.col_Branch.OptionsColumn.AllowEdit = false;
            this.col_Branch.OptionsColumn.ReadOnly = true;
            this.col_Branch.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Branch.Visible = true;
            this.col_Branch.VisibleIndex = 1;
            // 
            // col_ReconciliationOrderNum
            // 
            this.col_ReconciliationOrderNum.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ReconciliationOrderNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ReconciliationOrderNum.Caption = "对账单编号";
            this.col_ReconciliationOrderNum.FieldName = "ReconciliationOrderNum";
            this.col_ReconciliationOrderNum.Name = "col_ReconciliationOrderNum";
            this.col_ReconciliationOrderNum.OptionsColumn.AllowEdit = false;
            this.col_ReconciliationOrderNum.OptionsColumn.ReadOnly = true;
            this.col_ReconciliationOrderNum.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ReconciliationOrderNum.Visible = true;
            this.col_ReconciliationOrderNum.VisibleIndex = 2;
            this.col_ReconciliationOrderNum.Width = 149;
            // 
            // col_BusinessPartnerName
            // 
            this.col_BusinessPartnerName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BusinessPartnerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BusinessPartnerName.Caption = "车牌号";
            this.col_BusinessPartnerName.FieldName = "BusinessPartnerName";
            this.col_BusinessPartnerName.Name = "col_BusinessPartnerName";
            this.col_BusinessPartnerName.OptionsColumn.AllowEdit = false;
            this.col_BusinessPartnerName.OptionsColumn.ReadOnly = true;
            this.col_BusinessPartnerName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_BusinessPartnerName.Visible = true;
            this.col_BusinessPartnerName.VisibleIndex = 3;
            // 
            // col_TotalAmount
            // 
            this.col_TotalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_TotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TotalAmount.Caption = "总金额";
            this.col_TotalAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_TotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_TotalAmount.FieldName = "TotalAmount";
            this.col_TotalAmount.Name = "col_TotalAmount";
            this.col_TotalAmount.OptionsColumn.AllowEdit = false;
            this.col_TotalAmount.OptionsColumn.ReadOnly = true;
            this.col_TotalAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_TotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", "{0:#,##0.00}")});
            this.col_TotalAmount.Visible = true;
            this.col_TotalAmount.VisibleIndex = 4;
            this.col_TotalAmount.Width = 93;
            // 
            // col_Status
            // 
            this.col_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Status.Caption = "状态";
            this.col_Status.FieldName = "StatusCN";
            this.col_Status.Name = "col_Status";
            this.col_Status.OptionsColumn.AllowEdit = false;
            this.col_Status.OptionsColumn.ReadOnly = true;
            this.col_Status.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Status.Visible = true;
            this.col_Status.VisibleIndex = 5;
            // 
            // col_Operator
            // 
            this.col_Operator.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Operator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Operator.Caption = "经办人";
            this.col_Operator.FieldName = "OperatorName";
            this.col_Operator.Name = "col_Operator";
            this.col_Operator.OptionsColumn.AllowEdit = false;
            this.col_Operator.OptionsColumn.ReadOnly = true;
            this.col_Operator.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Operator.Visible = true;
            this.col_Operator.VisibleIndex = 6;
            // 
            // col_InputOperatorName
            // 
            this.col_InputOperatorName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InputOperatorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InputOperatorName.Caption = "制单人";
            this.col_InputOperatorName.FieldName = "InputOperatorName";
            this.col_InputOperatorName.Name = "col_InputOperatorName";
            this.col_InputOperatorName.OptionsColumn.AllowEdit = false;
            this.col_InputOperatorName.OptionsColumn.ReadOnly = true;
            this.col_InputOperatorName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_InputOperatorName.Visible = true;
            this.col_InputOperatorName.VisibleIndex = 7;
            // 
            // col_ConfirmOperator
            // 
            this.col_ConfirmOperator.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ConfirmOperator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ConfirmOperator.Caption = "确认人";
            this.col_ConfirmOperator.FieldName = "ConfirmOperatorName";
            this.col_ConfirmOperator.Name = "col_ConfirmOperator";
            this.col_ConfirmOperator.OptionsColumn.AllowEdit = false;
            this.col_ConfirmOperator.OptionsColumn.ReadOnly = true;
            this.col_ConfirmOperator.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ConfirmOperator.Visible = true;
            this.col_ConfirmOperator.VisibleIndex = 8;
            // 
            // col_ConfirmTime
            // 
            this.col_ConfirmTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ConfirmTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ConfirmTime.Caption = "确认时间";
            this.col_ConfirmTime.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.col_ConfirmTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_ConfirmTime.FieldName = "ConfirmTime";
            this.col_ConfirmTime.Name = "col_ConfirmTime";
            this.col_ConfirmTime.OptionsColumn.AllowEdit = false;
            this.col_ConfirmTime.OptionsColumn.ReadOnly = true;
            this.col_ConfirmTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ConfirmTime.Visible = true;
            this.col_ConfirmTime.VisibleIndex = 9;
            this.col_ConfirmTime.Width = 167;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "摘要";
            this.gridColumn1.FieldName = "Summary";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 201;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.lci_ck_IsCompany});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 82);
            this.layoutControlGroup2.Text = "筛选条件";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.date_BillDate;
            this.layoutControlItem1.CustomizationFormText = "单据日期：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "单据日期：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // date_BillDate
            // 
            this.date_BillDate.LoadRange = AlviNo.A1Client.Forms.Controls.DateIntervalEdit.IntervalRange.CurrentYear;
            this.date_BillDate.Location = new System.Drawing.Point(86, 27);
            this.date_BillDate.Name = "date_BillDate";
            this.date_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            this.date_BillDate.Properties.PopupSizeable = false;
            this.date_BillDate.Properties.ShowPopupCloseButton = false;
            this.date_BillDate.Size = new System.Drawing.Size(90, 20);
            this.date_BillDate.StyleController = this.layoutControl1;
            this.date_BillDate.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_IsCompany);
            this.layoutControl1.Controls.Add(this.lk_Branch);
            this.layoutControl1.Controls.Add(this.lk_BusinessPartner);
            this.layoutControl1.Controls.Add(this.ck_Status);
            this.layoutControl1.Controls.Add(this.txt_ReconciliationOrderNum);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.date_BillDate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_IsCompany
            // 
            this.ck_IsCompany.Location = new System.Drawing.Point(610, 27);
            this.ck_IsCompany.Name = "ck_IsCompany";
            this.ck_IsCompany.Properties.Caption = "公司";
            this.ck_IsCompany.Size = new System.Drawing.Size(51, 19);
            this.ck_IsCompany.StyleController = this.layoutControl1;
            this.ck_IsCompany.TabIndex = 11;
            // 
            // lk_Branch
            // 
            this.lk_Branch.CompanyID = null;
            this.lk_Branch.FiltrateBranchID = null;
            this.lk_Branch.Location = new System.Drawing.Point(266, 27);
            this.lk_Branch.Name = "lk_Branch";
            this.lk_Branch.ParentID = null;
            this.lk_Branch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_Branch.Properties.NullText = "";
            this.lk_Branch.Properties.View = this.branchGridLookUpEdit1View;
            this.lk_Branch.Size = new System.Drawing.Size(50, 20);
            this.lk_Branch.StyleController = this.layoutControl1;
            this.lk_Branch.TabIndex = 10;
            // 
            // branchGridLookUpEdit1View
            // 
            this.branchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_BusinessPartner
            // 
            this.lk_BusinessPartner.CompanyID = null;
            this.lk_BusinessPartner.IsContainsBranch = false;
            this.lk_BusinessPartner.IsContainsCompany = false;
            this.lk_BusinessPartner.IsContainsCustomer = false;
            this.lk_BusinessPartner.IsContainsExternalBranch = false;
            this.lk_BusinessPartner.IsContainsLCLCustomer = false;
            this.lk_BusinessPartner.IsContainsMover = false;
            this.lk_BusinessPartner.IsContainsOther = false;
            this.lk_BusinessPartner.IsContainsPlatform = false;
            this.lk_BusinessPartner.IsContainsRebateReceiver = false;
            this.lk_BusinessPartner.IsContainsSelf = false;
            this.lk_BusinessPartner.IsContainsTeam = false;
            this.lk_BusinessPartner.Location = new System.Drawing.Point(406, 27);
            this.lk_BusinessPartner.Name = "lk_BusinessPartner";
            this.lk_BusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_BusinessPartner.Properties.NullText = "";
            this.lk_BusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_BusinessPartner.Size = new System.Drawing.Size(50, 20);
            this.lk_BusinessPartner.StyleController = this.layoutControl1;
            this.lk_BusinessPartner.TabIndex = 9;
            // 
            // businessPartnerGridLookUpEdit1View
            // 
            this.businessPartnerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            this.businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ck_Status
            // 
            this.ck_Status.CheckOnClick = true;
            this.ck_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Edit", "新单据", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Confirm", "已确认"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Cancel", "已作废")});
            this.ck_Status.Location = new System.Drawing.Point(86, 55);
            this.ck_Status.MultiColumn = true;
            this.ck_Status.Name = "ck_Status";
            this.ck_Status.Size = new System.Drawing.Size(230, 20);
            this.ck_Status.StyleController = this.layoutControl1;
            this.ck_Status.TabIndex = 8;
            // 
            // txt_ReconciliationOrderNum
            // 
            this.txt_ReconciliationOrderNum.Location = new System.Drawing.Point(546, 27);
            this.txt_ReconciliationOrderNum.Name = "txt_ReconciliationOrderNum";
            this.txt_ReconciliationOrderNum.Size = new System.Drawing.Size(50, 20);
            this.txt_ReconciliationOrderNum.StyleController = this.layoutControl1;
            this.txt_ReconciliationOrderNum.TabIndex = 7;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(330, 54);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(51, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 5;
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txt_ReconciliationOrderNum;
            this.layoutControlItem4.CustomizationFormText = "对账单编号：";
            this.layoutControlItem4.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "对账单编号：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(665, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(129, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.lk_BusinessPartner;
            this.layoutControlItem6.CustomizationFormText = "车牌号：";
            this.layoutControlItem6.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "车牌号：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.lk_Branch;
            this.layoutControlItem7.CustomizationFormText = "所属网点：";
            this.layoutControlItem7.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Text = "所属网点：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(385, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(409, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.ck_Status;
            this.layoutControlItem5.CustomizationFormText = "单据状态：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(320, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "单据状态：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_Search;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(320, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(65, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lci_ck_IsCompany
            // 
            this.lci_ck_IsCompany.Control = this.ck_IsCompany;
            this.lci_ck_IsCompany.CustomizationFormText = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Location = new System.Drawing.Point(600, 0);
            this.lci_ck_IsCompany.Name = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Size = new System.Drawing.Size(65, 28);
            this.lci_ck_IsCompany.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsCompany.Text = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_IsCompany.TextToControlDistance = 0;
            this.lci_ck_IsCompany.TextVisible = false;
            // 
            // UCDriverReconciliationOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Buttons.AddRange(new FunctionButton[] {
            new FunctionButton
            {
                Authorization = false,
                Caption = "新增",
                Enabled = true,
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增
            },
            new FunctionButton
            {
                Authorization = false,
                Caption = "查看",
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查看
            },
            new FunctionButton
            {
                Authorization = false,
                Caption = "修改",
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改
            },
            new FunctionButton
            {
                Authorization = false,
                Caption = "确认",
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认,
                Permission = FunctionPermission.Confirm
            },
            new FunctionButton
            {
                Authorization = false,
                Caption = "取消确认",
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反确认
            },
            new FunctionButton
            {
                Authorization = false,
                Caption = "作废",
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.作废,
                Permission = FunctionPermission.Cancel
            },
            new FunctionButton
            {
                Authorization = false,
                Caption = "反作废",
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反作废,
                Permission = FunctionPermission.Uncancel
            },
            new FunctionButton
            {
                Authorization = false,
                Caption = "打印",
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印,
                Permission = FunctionPermission.Print,
                ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P
            },
            new FunctionButton
            {
                Authorization = false,
                Caption = "刷新",
                Enabled = true,
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新,
                ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R
            }});
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCDriverReconciliationOrderList";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Branch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReconciliationOrderNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsCompany)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Date range filter used by Search whenever no statement number is entered.
        /// </summary>
        Forms.Controls.DateIntervalEdit date_BillDate;
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraEditors.TextEdit txt_ReconciliationOrderNum;
        /// <summary>
        /// Bound in LoadInitialize to fEditList, which is why the list must be mutated rather than
        /// reassigned.
        /// </summary>
        DevExpress.XtraGrid.GridControl gc_Details;
        DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
        DevExpress.XtraGrid.Columns.GridColumn col_BillDate;
        DevExpress.XtraGrid.Columns.GridColumn col_ReconciliationOrderNum;
        DevExpress.XtraGrid.Columns.GridColumn col_TotalAmount;
        DevExpress.XtraGrid.Columns.GridColumn col_InputOperatorName;
        DevExpress.XtraEditors.SimpleButton btn_Search;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraLayout.LayoutControlGroup lcg_Details;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        DevExpress.XtraGrid.Columns.GridColumn col_Status;
        DevExpress.XtraGrid.Columns.GridColumn col_ConfirmOperator;
        DevExpress.XtraGrid.Columns.GridColumn col_ConfirmTime;
        DevExpress.XtraGrid.Columns.GridColumn col_BusinessPartnerName;
        DevExpress.XtraGrid.Columns.GridColumn col_Operator;
        /// <summary>
        /// Its three items carry the status keys Edit, Confirm and Cancel, the same strings the
        /// button logic compares against item.Status.
        /// </summary>
        DevExpress.XtraEditors.CheckedListBoxControl ck_Status;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Partner lookup placed under the plate-number caption. Its value becomes the
        /// BusinessPartnerID filter.
        /// </summary>
        Forms.Controls.BusinessPartnerGridLookUpEdit lk_BusinessPartner;
        DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Shows the Summary field of each statement.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// When checked, Search filters on the employee's own BranchID instead of lk_Branch.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ck_IsCompany;
        /// <summary>
        /// ShownInitialize sets this lookup to read-only for branch-grade users.
        /// </summary>
        Forms.Controls.BranchGridLookUpEdit lk_Branch;
        DevExpress.XtraGrid.Views.Grid.GridView branchGridLookUpEdit1View;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Layout item of ck_IsCompany. ShownInitialize hides it for branch-grade users and shows
        /// it for everyone else.
        /// </summary>
        DevExpress.XtraLayout.LayoutControlItem lci_ck_IsCompany;
        /// <summary>
        /// Branch name column. ShownInitialize hides it for branch-grade users, whose rows all
        /// share one branch.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn col_Branch;

        #endregion
    }
}
