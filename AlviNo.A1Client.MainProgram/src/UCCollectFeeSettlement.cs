/*
 * Runs a cashier screen for freight that is collected on arrival. A search builds a query
 * condition from the branch, fee, void and status rules plus the on-screen filters, asks the
 * transport service for matching waybills, and loads them into fEditList, the one list bound to
 * the grid. Ticking rows sets IsChecked on those list items, and the ticked fees are summed into
 * txt_TotalAmount. Toolbar captions arrive in Call, which routes them to payment, undoing payment,
 * booking to an account, printing or refresh. LoadInitialize must bind the list before any search.
 * Refresh reruns the condition kept by the last successful button search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.Data;


namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 到付运单（收银）
    /// <para>用于公司（业务员）或网点到付业务的收银操作</para>
    /// </summary>
    public class UCCollectFeeSettlement : UserControlBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn col_CargoVolume;
        private DevExpress.XtraGrid.Columns.GridColumn col_CargoPiece;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gc_Details;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn col_SenderName;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReceiverName;
        private DevExpress.XtraGrid.Columns.GridColumn col_CargoName;
        private DevExpress.XtraGrid.Columns.GridColumn col_ArriveFee;
        private DevExpress.XtraGrid.Columns.GridColumn col_CargoWeight;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Details;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txt_OrderID;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverMobile;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btn_Settle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Bound to the IsChecked field and, unlike the other columns, not set read-only, so it is
        /// the only cell a user can edit.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_IsChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_ArriveStatus;
        /// <summary>
        /// Read-only display of the summed fee of ticked rows; it is reset to null whenever the row
        /// set changes and filled again on the next tick.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_TotalAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Tied to fEditList and gv_Details in LoadInitialize, and it raises CheckClickAfter once
        /// it has changed the IsChecked flags.
        /// </summary>
        private Forms.Controls.CheckControl checkControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Forms.Controls.DateIntervalEdit date_BusinessDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn col_BusinessDate;
        /// <summary>
        /// Holds two items, 未收银 (ticked by default) and 已收银, so a first search without edits lists
        /// only unpaid waybills that are eligible for payment.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl ck_ArriveStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;

        //变量
        private List<Order> fEditList = new List<Order>();//列表集合
        /// <summary>
        /// Stays null until a button search succeeds; a scanned single-number lookup never sets it.
        /// </summary>
        private WhereBuilder fEditWhere = null;//SQL条件

        #region UCCollectFeeSettlement
        /// <summary>
        /// Builds the controls, grid columns and the four toolbar buttons; the data source is bound
        /// later, in LoadInitialize.
        /// </summary>
        public UCCollectFeeSettlement()
        {
            InitializeComponent();
        }
        #endregion

        #region LoadInitialize
        /// <summary>
        /// The list instance created here is bound to the grid and to checkControl1, so later code
        /// clears and refills it rather than assigning a new list; a new instance would leave both
        /// the grid and the check control on the old one.
        /// </summary>
        public override void LoadInitialize()
        {
            try
            {
                #region 数据初始化
                //列表集合
                fEditList = new List<Order>();
                //命名列表数据源
                gc_Details.DataSource = fEditList;
                //分组维护相关性
                checkControl1.Relevance(fEditList, gv_Details);
                #endregion
            }
            catch (Exception ex)
            {
                // A binding failure is shown to the user and the screen stays open with no data
                // source.
                MessageBase.Current.Error(ex);
            }
        }
        #endregion

        #region ShownInitialize
        /// <summary>
        /// Puts the cursor in the waybill-number box, so a number typed or scanned and followed by
        /// Enter goes straight to txt_OrderID_KeyUp.
        /// </summary>
        public override void ShownInitialize()
        {
            //设置焦点
            txt_OrderID.Focus();
        }
        #endregion

        #region 功能按钮组合
        #region Call
        /// <summary>
        /// Receives the caption of the pressed toolbar button; the first four captions tested match
        /// the FunctionButton captions registered in InitializeComponent.
        /// </summary>
        protected override void Call(string caption)
        {
            //当点击 收银
            if (CaseWhen(caption, "收银"))
            {
                // Payment runs through the confirmation dialog and its own checks, in Settle.
                Settle();
            }
            //当点击 撤销收银
            else if (CaseWhen(caption, "撤销收银"))
            {
                // Undoing payment asks for confirmation and calls the finance service directly.
                CancelSettle();
            }
            //当点击 到付挂账
            else if (CaseWhen(caption, "到付挂账"))
            {
                // Booking to an account does not change the list here; it opens a separate bill
                // tab.
                ArriveFeeToContract();
            }
            //当点击 打印收银凭证
            else if (CaseWhen(caption, "打印收银凭证"))
            {
                //获取选择的运单列表
                List<Order> list = fEditList.Where(p => p.IsChecked == true).ToList();
                // Printing needs at least one ticked waybill.
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                // Prints the ticked waybills in list order; the ticks and the rows are left as
                // they were.
                PrintManager.PrintCollectFeeSettlement(list);
            }
            //当点击 刷新
            else if (CaseWhen(caption, "刷新"))
            {
                // Null means no button search has succeeded yet, so there is no condition to
                // repeat, and a full search with the current filter inputs runs instead.
                if (fEditWhere == null)
                {
                    // Returns here because btn_Search_Click already reloads the list and stores
                    // the condition.
                    btn_Search_Click(this, EventArgs.Empty);
                    return;
                }
                //返回值
                List<Order> list = null;
                //加载
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    #region 刷新数据
                    //查询请求
                    list = AppService.Invoke
                        (AppService.TransportService, p => p.OrderFindBy(fEditWhere.Value));
                    #endregion
                }, "刷新成功！", "刷新失败！");
                //操作成功
                if (AppProgram.IsFinished)
                {
                    #region 数据轮训
                    //清除列表
                    fEditList.Clear();
                    //添加到列表
                    fEditList.AddRange(list);
                    //更新数据源
                    UpdateDataSource();
                    //清除选择的总到付运费
                    txt_TotalAmount.EditValue = null;
                    #endregion
                }
            }
            else
            {
                // A caption not handled above is reported instead of being silently ignored.
                AppMessage.NotFoundOperate(caption);
            }
        }
        #endregion

        #region Settle
        /// <summary>
        /// 收银操作
        /// </summary>
        private void Settle()
        {
            // Any exception from the checks, the dialog or the list update is reported by the
            // catch below.
            try
            {
                // Commits a checkbox edit still open in the grid so that IsChecked is up to date
                // before the selection is read.
                gv_Details.CloseEditor();
                // ToList makes a separate list, so the later RemoveAll on fEditList does not
                // change what was handed to the dialog.
                List<Order> list = fEditList.Where(p => p.IsChecked == true).ToList();
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                //检查运单状态
                string warning = "";
                // For example, a ticked waybill that is already paid and whose FeeConfirmStatus is
                // not 正常 adds two lines to the warning, and no dialog opens.
                foreach (var item in list)
                {
                    // Every problem across the whole selection is collected into one message, and
                    // nothing runs if any single waybill fails a check.
                    if (item.ArriveStatus == "已收银")
                    {
                        warning += string.Format("运单[{0}]已收银！\r\n", item.ID);
                    }
                    // Payment is allowed only while the cargo status is 在库, 结束 or 外发, which
                    // matches the condition the queries use for unpaid waybills.
                    if (item.Status != "在库" && item.Status != "结束" && item.Status != "外发")
                    {
                        warning += string.Format("运单[{0}]状态为[{1}]，不允许收银！\r\n", item.ID, item.Status);
                    }
                    // Any fee confirmation state other than 正常 means an adjustment is in progress,
                    // and payment is blocked until it is resolved.
                    if (item.FeeConfirmStatus != "正常")
                    {
                        warning += string.Format("运单[{0}]正在费用调整中，不允许收银！\r\n", item.ID);
                    }
                }
                // Any warning text at all stops the whole payment.
                if (!string.IsNullOrEmpty(warning))
                {
                    MessageBase.Current.Info(warning);
                    return;
                }
                //收银操作
                UCCollectFeeConfirm uc = new UCCollectFeeConfirm();
                // The dialog receives the same Order objects that the grid shows, not copies made
                // from them.
                uc.EditOrderList = list;
                uc.Text = "到付收银";
                // ShowDialog returns only once the dialog closes, so IsSuccess is read after the
                // user has finished.
                UIManagerBase.Current.ShowDialog(uc);
                // The list changes only if the dialog reports success; a cancelled or failed
                // payment leaves the rows and the ticks as they were.
                if (uc.IsSuccess)
                {
                    //收银成功再移除收银完成的数据
                    fEditList.RemoveAll(x => x.IsChecked == true);
                    //清除列表
                    list.Clear();
                    //清除选择的总到付运费
                    txt_TotalAmount.EditValue = null;
                    //更新数据源
                    UpdateDataSource();
                }
            }
            catch (Exception ex)
            {
                // Failures are reported, and the list keeps its rows and ticks.
                MessageBase.Current.Error(ex);
            }
        }
        #endregion

        #region CancelSettle
        /// <summary>
        /// 撤销收银操作
        /// </summary>
        private void CancelSettle()
        {
            // Same shape as Settle: read the selection, check every item, then act only if no
            // warning was collected.
            try
            {
                // Commits the pending checkbox edit before reading the selection, as in Settle.
                gv_Details.CloseEditor();
                // An empty selection stops before any check or confirmation.
                List<Order> list = fEditList.Where(p => p.IsChecked == true).ToList();
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                //检查运单状态
                string warning = "";
                // For example, ticking one paid and one unpaid waybill yields a single 未收银 warning
                // line for the unpaid one, and nothing is undone.
                foreach (var item in list)
                {
                    // Only paid waybills can be undone. A fee adjustment in progress also blocks
                    // the undo.
                    if (item.ArriveStatus == "未收银")
                    {
                        warning += string.Format("运单[{0}]未收银！\r\n", item.ID);
                    }
                    if (item.FeeConfirmStatus != "正常")
                    {
                        warning += string.Format("运单[{0}]正在费用调整中，不允许撤销收银！\r\n", item.ID);
                    }
                }
                if (!string.IsNullOrEmpty(warning))
                {
                    MessageBase.Current.Info(warning);
                    return;
                }
                // The question comes only after every check has passed, so answering No leaves
                // nothing changed.
                if (!MessageBase.Current.QuestionYesNo("是否确认撤销收银？"))
                {
                    return;
                }
                //加载
                Run(new[] { "撤销收银中.", "撤销收银中..", "撤销收银中..." }, () =>
                {
                    #region 执行撤销收银
                    // The whole ticked list goes to the service in one call, and
                    // AppProgram.IsFinished afterwards decides whether the rows are removed.
                    AppService.Invoke
                        (AppService.FinanceService, p => p.CancelCollectFeeSettlement(list));
                    #endregion
                }, "撤销收银成功！", "撤销收银失败！");
                //操作成功
                if (AppProgram.IsFinished)
                {
                    #region 数据轮训
                    //操作成功再移除操作成功的数据，操作失败的数据不移除
                    fEditList.RemoveAll(x => x.IsChecked == true);
                    //清除列表
                    list.Clear();
                    //清除选择的总到付运费
                    txt_TotalAmount.EditValue = null;
                    //更新数据源
                    UpdateDataSource();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors raised outside Run land here, and the list is left unchanged.
                MessageBase.Current.Error(ex);
            }
        }
        #endregion

        #region ArriveFeeToContract
        /// <summary>
        /// 到付挂账
        /// </summary>
        private void ArriveFeeToContract()
        {
            // Unlike Settle and CancelSettle, the selection is read without first closing the grid
            // editor.
            try
            {
                //获取选择的运单列表
                List<Order> list = fEditList.Where(p => p.IsChecked == true).ToList();
                // Runs before the single-waybill rule, so an empty selection gets the 请选择运单 prompt
                // and not the single-waybill message.
                if (list.Count <= 0)
                {
                    MessageBase.Current.Info("请选择运单！");
                    return;
                }
                // Booking to an account opens a bill for exactly one journal entry, so multiple
                // selection is refused.
                if (list.Count > 1)
                {
                    MessageBase.Current.Info("只支持单票运单操作！");
                    return;
                }
                //检查运单状态
                string warning = "";
                // After the count check this loop sees exactly one waybill, yet it still collects
                // every warning for it into one message.
                foreach (var item in list)
                {
                    if (item.ArriveStatus == "已收银")
                    {
                        warning += string.Format("运单[{0}]已收银！\r\n", item.ID);
                    }
                    if (item.FeeConfirmStatus != "正常")
                    {
                        warning += string.Format("运单[{0}]正在费用调整中，不允许到付挂账！\r\n", item.ID);
                    }
                }
                if (!string.IsNullOrEmpty(warning))
                {
                    MessageBase.Current.Info(warning);
                    return;
                }
                // Confirmation comes before the finance lookup, so answering No sends no request.
                if (!MessageBase.Current.QuestionYesNo("是否确认到付挂账？"))
                {
                    return;
                }
                //查询应收账款
                WhereBuilder wb = new WhereBuilder();
                // Looks up the unsettled receivable entry of type AODFYF for this waybill whose
                // debtor is the logged-in branch's business partner. The first entry found becomes
                // the single bill line.
                wb.Append(DFJournalAccount.OrderID, list[0].ID);
                // The journal type code is matched exactly as written.
                wb.Append(DFJournalAccount.JourType, "AODFYF");
                wb.Append(DFJournalAccount.Status, "未核销");
                // The debtor is the business partner of the branch that is online, not the
                // waybill's own party.
                wb.Append(DFJournalAccount.Debtor, AppOnline.Current.OnlineBranch.Value.BusinessPartnerID);
                // Stays null if the lookup fails, which is why it is read only inside the
                // IsFinished branch.
                List<JournalAccount> journalAccounts = null;
                //加载
                Run(new[] { "获取流水账中.", "获取流水账中..", "获取流水账中..." }, () =>
                {
                    // Only a failure text is passed to Run here, since success continues directly
                    // into opening the bill.
                    journalAccounts = AppService.Invoke
                        (AppService.FinanceService, p => p.FindJournalAccountWithOrderBy(wb.Value));
                }, "获取流水账失败！");
                if (AppProgram.IsFinished)
                {
                    // An empty result means no open entry matched the four conditions, and the
                    // flow stops with a message naming the waybill.
                    if (journalAccounts.Count == 0)
                    {
                        MessageBase.Current.Info(string.Format("运单[{0}]没有可挂账的到付运费！", list[0].ID));
                        return;
                    }
                    // The bill is built only in memory here, with one detail that holds the first
                    // journal entry found; it is not saved here.
                    Bill bill = new Bill();
                    bill.BillDetails = new List<BillDetails>();
                    BillDetails details = new BillDetails();
                    details.JournalAccount = journalAccounts[0];
                    bill.BillDetails.Add(details);
                    //根据级别采用不同的功能编号
                    UCArriveFeeToContractOrder uc = new UCArriveFeeToContractOrder();
                    // Stays null when the online user lacks the matching function, which the check
                    // below catches.
                    Function f = null;
                    // Branch and company users open the same bill screen under different function
                    // IDs. Platform users and unknown grades are stopped here, before any tab
                    // opens.
                    if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                    {
                        f = AppOnline.Current.GetOnlineFunction("F301098");
                    }
                    else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                    {
                        f = AppOnline.Current.GetOnlineFunction("F201066");
                    }
                    else if (AppOnline.Current.OnlineEmployee.Value.Grade == "平台")
                    {
                        MessageBase.Current.Info("此模块只支持网点使用，公司查看！");
                        return;
                    }
                    else
                    {
                        MessageBase.Current.Info("登录用户级别异常！");
                        return;
                    }
                    // A null function means the user lacks the permission for that function ID.
                    if (f == null)
                    {
                        MessageBase.Current.Info("没有到付挂账单管理权限！");
                        return;
                    }
                    // The bill screen runs under the function ID and name that were looked up for
                    // the user's grade.
                    uc.FunctionID = f.ID;
                    uc.FunctionName = f.Name;
                    uc.Text = BillType.ArriveFeeToContractOrder.ToString() + "：新单";
                    // Marks the bill as started from this cashier screen.
                    uc.IsCollectFeeSettlement = true;
                    // The bill is loaded into the screen before the tab is added.
                    uc.Open(bill);
                    // The tab opens without blocking, so this screen's rows and ticks stay as they
                    // were.
                    UIManagerBase.Current.AddTabPage(uc);
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }
        #endregion

        #region UpdateDataSource
        /// <summary>
        /// 更新数据源
        /// </summary>
        private void UpdateDataSource()
        {
            // List<Order> raises no change notifications, so without this call the grid would keep
            // showing rows that were cleared, added or removed.
            gv_Details.RefreshData();
            // Rewrites the group caption 到付运单列表：共 {0} 条记录 with the current row count.
            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);
        }
        #endregion
        #endregion

        #region 功能
        #region btn_Search_Click
        /// <summary>
        /// Builds a new condition on each click from the fixed rules and the current filter inputs,
        /// so no earlier click affects it.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                // A local builder; it becomes fEditWhere only after the query succeeds.
                WhereBuilder wb = new WhereBuilder();
                // Restricts the query to waybills whose last branch is the logged-in employee's
                // branch.
                wb.Append(DFOrder.LastBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);//当前网点
                // Only waybills with a freight fee greater than zero, payable on arrival, are
                // listed.
                wb.Append(DBWhereSingle.Create(DFOrder.ArriveFee, 0, DBOperator.GreaterThan));//到付单子
                // Status appears several times in one query, each time with a different Append
                // number.
                wb.Append(DFOrder.Status.Append(1), "作废", DBOperator.NotEqual);//非作废
                #region 2014-11-28 改为根据运单号查询单票
                // When a waybill number is entered, the date, receiver and status filters are all
                // ignored. Only the branch, fee, void and number conditions apply.
                if (!string.IsNullOrEmpty(txt_OrderID.EditValueToString()))
                {
                    // The editor control itself is passed, not its text.
                    wb.Append(DFOrder.ID, txt_OrderID);//运单号   

                    //货物状态为在库，结束，外发时则可收银和撤销收银     
                    DBWhereGroup wg1 = DBWhereGroup.Create(DBWhereList.CreateOr(DFOrder.ArriveStatus, "已收银"));
                    // Together with wg1 this forms the condition: already paid, or (unpaid and
                    // status is 在库, 结束 or 外发). Paid waybills are listed whatever their cargo
                    // status, so that payment can still be undone.
                    DBWhereGroup wg2 = DBWhereGroup.CreateOr(DBWhereSingle.Create(DFOrder.ArriveStatus.Append(2), "未收银"));
                    // Worked cases: an unpaid waybill in 在库 is listed, an unpaid waybill in any
                    // other status is not, and a paid waybill is listed whatever its status.
                    DBWhereGroup wg3 = DBWhereGroup.Create(DBWhereSingle.Create(DFOrder.Status.Append(3), "在库"));
                    wg3.Append(DBWhereSingle.CreateOr(DFOrder.Status.Append(4), "结束"));
                    wg3.Append(DBWhereSingle.CreateOr(DFOrder.Status.Append(5), "外发"));
                    wg2.Append(wg3);
                    wg1.Append(wg2);
                    wb.Append(wg1);
                }
                #endregion
                else
                {
                    #region 到付收银状态检查
                    // The status filter narrows only when exactly one box is ticked. With none or
                    // both ticked, the combined paid-or-eligible-unpaid condition below is used.
                    if (ck_ArriveStatus.CheckedItems.Count == 1)
                    {
                        // Compares the item's text with 未收银; any other single ticked item is taken
                        // as 已收银.
                        if (ck_ArriveStatus.CheckedItems[0].ToString() == "未收银")
                        {
                            wb.Append(DFOrder.ArriveStatus, "未收银");//到付收银挂账状态->未收银
                            //货物状态为在库，结束，外发时则可收银和撤销收银
                            DBWhereGroup gp3 = DBWhereGroup.Create(DBWhereSingle.Create(DFOrder.Status.Append(3), "在库"));
                            gp3.Append(DBWhereSingle.CreateOr(DFOrder.Status.Append(4), "结束"));
                            gp3.Append(DBWhereSingle.CreateOr(DFOrder.Status.Append(5), "外发"));
                            wb.Append(gp3);
                        }
                        else
                        {
                            // Paid-only searches add no cargo-status condition, so paid waybills
                            // in any status appear.
                            wb.Append(DFOrder.ArriveStatus, "已收银");//到付收银挂账状态->已收银
                        }
                    }
                    else
                    {
                        //货物状态为在库，结束，外发时则可收银和撤销收银  
                        DBWhereGroup aw4 = DBWhereGroup.Create(DBWhereList.CreateOr(DFOrder.ArriveStatus, "已收银"));
                        // The same paid-or-eligible-unpaid grouping as the single-number branch,
                        // used when both status boxes or neither box is ticked.
                        DBWhereGroup aw5 = DBWhereGroup.CreateOr(DBWhereSingle.Create(DFOrder.ArriveStatus.Append(2), "未收银"));
                        DBWhereGroup aw6 = DBWhereGroup.Create(DBWhereSingle.Create(DFOrder.Status.Append(3), "在库"));
                        aw6.Append(DBWhereSingle.CreateOr(DFOrder.Status.Append(4), "结束"));
                        aw6.Append(DBWhereSingle.CreateOr(DFOrder.Status.Append(5), "外发"));
                        aw5.Append(aw6);
                        aw4.Append(aw5);
                        wb.Append(aw4);
                    }
                    #endregion

                    // The date range and the three receiver fields are added only here, so they
                    // never narrow a search by waybill number.
                    wb.Append(DFOrder.BusinessDate, date_BusinessDate);//开单日期
                    wb.Append(DFOrder.ReceiverName, txt_ReceiverName);//收货方
                    wb.Append(DFOrder.ReceiverMobile, txt_ReceiverMobile);//收货方手机
                    wb.Append(DFOrder.ReceiverTel, txt_ReceiverTel);//收货方电话
                }
                // Filled inside Run and read only after IsFinished confirms success.
                List<Order> list = null;
                //加载
                Run(new[] { "查询中.", "查询中..", "查询中..." }, () =>
                {
                    #region 执行查询
                    list = AppService.Invoke
                        (AppService.TransportService, p => p.OrderFindBy(wb.Value));
                    #endregion
                }, "查询成功！", "查询失败！");
                // On failure the old rows, the total and the stored condition are all kept.
                if (AppProgram.IsFinished)
                {
                    #region 查询结果处理
                    // The condition is kept only after a successful query, so Refresh repeats the
                    // last query that actually ran, not one that failed.
                    fEditWhere = wb;
                    //清除列表
                    fEditList.Clear();
                    //添加到列表
                    fEditList.AddRange(list);
                    //更新数据源
                    UpdateDataSource();
                    //清除选择的总到付运费
                    txt_TotalAmount.EditValue = null;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Exceptions while building the condition or loading rows are shown, and the
                // previous rows stay.
                MessageBase.Current.Error(ex);
            }
        }
        #endregion

        #region btn_Settle_Click
        /// <summary>
        /// The on-screen button and the toolbar item share one handler path.
        /// </summary>
        private void btn_Settle_Click(object sender, EventArgs e)
        {
            // Goes through the toolbar button, so the click on this button takes the same Call
            // path and permission handling as the toolbar 收银.
            Trigger(Buttons.FindButton("收银"));
        }
        #endregion

        #region checkControl1_CheckClickAfter
        /// <summary>
        /// Runs after the check control has changed the flags of many rows at once, so both the
        /// total and the grid need updating.
        /// </summary>
        private void checkControl1_CheckClickAfter(object sender, EventArgs e)
        {
            // Sums the fee of the ticked rows only; for example, ticks on 120.50 and 80.00 show
            // 200.50. With nothing ticked the sum is 0.
            decimal totalAmount = fEditList.Where(p => p.IsChecked == true).ToList().Sum(x => x.ArriveFee);
            // The sum goes into the read-only total box as a decimal.
            txt_TotalAmount.EditValue = totalAmount;
            // Redraws the grid so the checkboxes show the flags that the check control just
            // changed in the list.
            gv_Details.RefreshData();
        }
        #endregion

        #region 选择
        /// <summary>
        /// Fires on each click of a checkbox cell, before the grid commits the value, so the flag
        /// is written into the list directly.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Negative handles, such as the auto-filter row, have no backing waybill, so they are
            // skipped.
            if (gv_Details.FocusedRowHandle >= 0)
            {
                // The sender is the in-cell editor, and its Checked property holds the new state.
                CheckEdit ck = (CheckEdit)sender;
                // The list item is set to match the editor, so ticking and unticking both update
                // IsChecked at once.
                if (ck.Checked == true)
                {
                    // The data source row index is used, not the row handle, because the grid
                    // sorts by waybill number descending, so the visible position differs from the
                    // position in fEditList. The mapping holds only while gc_Details.DataSource is
                    // fEditList itself.
                    fEditList[gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = true;
                }
                else
                {
                    // Unticking clears the flag on the same data-source row that the tick branch
                    // uses.
                    fEditList[gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = false;
                }
                // Recomputed after each single tick, so the total always matches the current
                // selection.
                decimal totalAmount = fEditList.Where(p => p.IsChecked == true).ToList().Sum(x => x.ArriveFee);
                // Ticking 50.00 and then unticking it brings the total back to 0.
                txt_TotalAmount.EditValue = totalAmount;
            }
        }
        #endregion

        #region gv_Details_RowCountChanged
        /// <summary>
        /// Also fires when the auto-filter row hides or shows rows.
        /// </summary>
        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the record count in the caption in step when the grid's row count changes.
            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);
        }
        #endregion

        #region gv_Details_CustomDrawRowIndicator
        /// <summary>
        /// Writes each row's number into the indicator column, which the designer widens to 50
        /// pixels.
        /// </summary>
        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers follow the displayed order, which is sorted by waybill number
            // descending, not the order in fEditList.
            DevExpressUtility.AddRowNumber(e);
        }
        #endregion

        #region txt_OrderID_KeyUp
        /// <summary>
        /// KeyUp fires for every key, but the lookup runs only on Enter with a non-empty box.
        /// </summary>
        private void txt_OrderID_KeyUp(object sender, KeyEventArgs e)
        {
            #region 回车查询单票或依据条形码查询单票
            // An empty box is ignored, so pressing Enter on it does nothing.
            if (!string.IsNullOrEmpty(txt_OrderID.EditValueToString()))
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Stays null if the query fails; the null check below covers a successful call
                    // that returns null.
                    List<Order> list = null;
                    WhereBuilder wb = new WhereBuilder();
                    // Uses the same fixed conditions and number condition as the button search,
                    // without the date, receiver or status filters.
                    wb.Append(DFOrder.LastBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);//当前网点
                    wb.Append(DBWhereSingle.Create(DFOrder.ArriveFee, 0, DBOperator.GreaterThan));//到付单子
                    wb.Append(DFOrder.Status.Append(1), "作废", DBOperator.NotEqual);//非作废
                    wb.Append(DFOrder.ID, txt_OrderID);//运单号   

                    //货物状态为在库，结束，外发时则可收银和撤销收银     
                    DBWhereGroup wg1 = DBWhereGroup.Create(DBWhereList.CreateOr(DFOrder.ArriveStatus, "已收银"));
                    DBWhereGroup wg2 = DBWhereGroup.CreateOr(DBWhereSingle.Create(DFOrder.ArriveStatus.Append(2), "未收银"));
                    DBWhereGroup wg3 = DBWhereGroup.Create(DBWhereSingle.Create(DFOrder.Status.Append(3), "在库"));
                    wg3.Append(DBWhereSingle.CreateOr(DFOrder.Status.Append(4), "结束"));
                    wg3.Append(DBWhereSingle.CreateOr(DFOrder.Status.Append(5), "外发"));
                    wg2.Append(wg3);
                    wg1.Append(wg2);
                    wb.Append(wg1);
                    //加载
                    Run(new[] { "查询中.", "查询中..", "查询中..." }, () =>
                    {
                        #region 执行查询
                        // The condition is not stored in fEditWhere, so a later Refresh reruns the
                        // last button search, and rows added by scanning drop off unless that
                        // search matches them too.
                        list = AppService.Invoke
                            (AppService.TransportService, p => p.OrderFindBy(wb.Value));
                        #endregion
                    }, "查询成功！", "查询失败！");
                    // On failure the entered number stays in the box for another try.
                    if (AppProgram.IsFinished)
                    {
                        #region 查询结果处理
                        // Returned rows are sorted by AppSort.Sort before they are appended, and
                        // an empty result adds nothing.
                        if (list != null && list.Count > 0)
                        {
                            #region 和界面上的单号重复则不添加
                            // Only the first returned waybill's number is checked against the
                            // screen. Rows already shown are not added again, so repeated scans of
                            // one code do not duplicate it.
                            if (!fEditList.Exists(x => x.ID == list[0].ID))
                            {
                                // Results are appended to the existing rows, not swapped in, so
                                // several scanned waybills can be collected and settled together.
                                fEditList.AddRange(AppSort.Sort(list));
                                //清除选择的总到付运费
                                txt_TotalAmount.EditValue = null;
                                //更新数据源
                                UpdateDataSource();
                            }
                            #endregion
                        }
                        //输入完成后清楚输入框
                        txt_OrderID.EditValue = null;
                        #endregion
                    }

                }
            }
            #endregion
        }
        #endregion
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container when it was created, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call with a non-null container releases it; a finalizer call skips
            // that step.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child controls, including the grid and the layout
            // control.
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Creates the grid columns, the layout, the filter editors and the four toolbar buttons
        /// whose captions Call matches. It also sorts the grid by waybill number descending and
        /// hooks the grid, check control and editor events used above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.col_CargoVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_CargoPiece = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.col_ArriveFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CargoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CargoWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ArriveStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lcg_Details = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_TotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_ArriveStatus = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.date_BusinessDate = new AlviNo.A1Client.Forms.Controls.DateIntervalEdit();
            this.checkControl1 = new AlviNo.A1Client.Forms.Controls.CheckControl();
            this.txt_ReceiverTel = new DevExpress.XtraEditors.TextEdit();
            this.btn_Settle = new DevExpress.XtraEditors.SimpleButton();
            this.txt_ReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_ReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrderID = new DevExpress.XtraEditors.TextEdit();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ArriveStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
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
            this.col_CargoVolume.DisplayFormat.FormatString = "{0:0.000}";
            this.col_CargoVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CargoVolume.FieldName = "GridCargoVolume";
            this.col_CargoVolume.Name = "col_CargoVolume";
            this.col_CargoVolume.OptionsColumn.AllowEdit = false;
            this.col_CargoVolume.OptionsColumn.ReadOnly = true;
            this.col_CargoVolume.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_CargoVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CargoVolume", "{0:0.000}")});
            this.col_CargoVolume.Visible = true;
            this.col_CargoVolume.VisibleIndex = 12;
            this.col_CargoVolume.Width = 66;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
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
            this.col_CargoPiece.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CargoPiece", "")});
            this.col_CargoPiece.Visible = true;
            this.col_CargoPiece.VisibleIndex = 10;
            this.col_CargoPiece.Width = 34;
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
            // gc_Details
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gc_Details.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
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
            this.col_ArriveFee,
            this.col_CargoName,
            this.col_CargoPiece,
            this.col_CargoWeight,
            this.col_CargoVolume,
            this.col_ArriveStatus,
            this.gridColumn4,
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
            this.col_OrderID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_OrderID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_OrderID.Caption = "运单号";
            this.col_OrderID.FieldName = "ID";
            this.col_OrderID.Name = "col_OrderID";
            this.col_OrderID.OptionsColumn.AllowEdit = false;
            this.col_OrderID.OptionsColumn.ReadOnly = true;
            this.col_OrderID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_OrderID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ID", "合计")});
            this.col_OrderID.Visible = true;
            this.col_OrderID.VisibleIndex = 1;
            this.col_OrderID.Width = 105;
            // 
            // col_BusinessDate
            // 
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
            this.col_BusinessDate.Width = 87;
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
            this.gridColumn1.Width = 74;
            // 
            // col_SenderName
            // 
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
            this.col_SenderName.Width = 97;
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
            this.col_ReceiverName.VisibleIndex = 4;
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
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 104;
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
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 60;
            // 
            // col_ArriveFee
            // 
            this.col_ArriveFee.AppearanceCell.Options.UseTextOptions = true;
            this.col_ArriveFee.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_ArriveFee.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ArriveFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ArriveFee.Caption = "到付运费";
            this.col_ArriveFee.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_ArriveFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_ArriveFee.FieldName = "ArriveFee";
            this.col_ArriveFee.Name = "col_ArriveFee";
            this.col_ArriveFee.OptionsColumn.AllowEdit = false;
            this.col_ArriveFee.OptionsColumn.ReadOnly = true;
            this.col_ArriveFee.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ArriveFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ArriveFee", "{0:#,##0.00}")});
            this.col_ArriveFee.Visible = true;
            this.col_ArriveFee.VisibleIndex = 7;
            this.col_ArriveFee.Width = 69;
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
            this.col_CargoName.VisibleIndex = 9;
            this.col_CargoName.Width = 76;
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
            this.col_CargoWeight.DisplayFormat.FormatString = "{0:0.000}";
            this.col_CargoWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CargoWeight.FieldName = "GridCargoWeight";
            this.col_CargoWeight.Name = "col_CargoWeight";
            this.col_CargoWeight.OptionsColumn.AllowEdit = false;
            this.col_CargoWeight.OptionsColumn.ReadOnly = true;
            this.col_CargoWeight.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_CargoWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CargoWeight", "{0:0.000}")});
            this.col_CargoWeight.Visible = true;
            this.col_CargoWeight.VisibleIndex = 11;
            this.col_CargoWeight.Width = 58;
            // 
            // col_ArriveStatus
            // 
            this.col_ArriveStatus.AppearanceCell.Options.UseTextOptions = true;
            this.col_ArriveStatus.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_ArriveStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ArriveStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ArriveStatus.Caption = "到付收银状态";
            this.col_ArriveStatus.FieldName = "ArriveStatus";
            this.col_ArriveStatus.Name = "col_ArriveStatus";
            this.col_ArriveStatus.OptionsColumn.AllowEdit = false;
            this.col_ArriveStatus.OptionsColumn.ReadOnly = true;
            this.col_ArriveStatus.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ArriveStatus.Visible = true;
            this.col_ArriveStatus.VisibleIndex = 8;
            this.col_ArriveStatus.Width = 92;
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
            this.gridColumn4.VisibleIndex = 13;
            this.gridColumn4.Width = 54;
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
            this.col_Remark.VisibleIndex = 14;
            this.col_Remark.Width = 108;
            // 
            // lcg_Details
            // 
            this.lcg_Details.CustomizationFormText = "到付运单列表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem7,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutControlItem6});
            this.lcg_Details.Location = new System.Drawing.Point(0, 82);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Details.Size = new System.Drawing.Size(800, 368);
            this.lcg_Details.Text = "到付运单列表：共 {0} 条记录";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(400, 314);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(394, 28);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_TotalAmount;
            this.layoutControlItem10.CustomizationFormText = "到付运费合计：";
            this.layoutControlItem10.Location = new System.Drawing.Point(183, 314);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(152, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem10.Text = "到付运费合计：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 14);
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_ArriveStatus);
            this.layoutControl1.Controls.Add(this.date_BusinessDate);
            this.layoutControl1.Controls.Add(this.checkControl1);
            this.layoutControl1.Controls.Add(this.txt_TotalAmount);
            this.layoutControl1.Controls.Add(this.txt_ReceiverTel);
            this.layoutControl1.Controls.Add(this.btn_Settle);
            this.layoutControl1.Controls.Add(this.txt_ReceiverMobile);
            this.layoutControl1.Controls.Add(this.txt_ReceiverName);
            this.layoutControl1.Controls.Add(this.txt_OrderID);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_ArriveStatus
            // 
            this.ck_ArriveStatus.CheckOnClick = true;
            this.ck_ArriveStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("未收银", "未收银", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已收银", "已收银")});
            this.ck_ArriveStatus.Location = new System.Drawing.Point(538, 27);
            this.ck_ArriveStatus.MultiColumn = true;
            this.ck_ArriveStatus.Name = "ck_ArriveStatus";
            this.ck_ArriveStatus.Size = new System.Drawing.Size(148, 20);
            this.ck_ArriveStatus.StyleController = this.layoutControl1;
            this.ck_ArriveStatus.TabIndex = 18;
            // 
            // date_BusinessDate
            // 
            this.date_BusinessDate.EnterMoveNextControl = true;
            this.date_BusinessDate.LoadRange = AlviNo.A1Client.Forms.Controls.DateIntervalEdit.IntervalRange.CurrentMonth;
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
            // txt_ReceiverTel
            // 
            this.txt_ReceiverTel.EnterMoveNextControl = true;
            this.txt_ReceiverTel.Location = new System.Drawing.Point(318, 55);
            this.txt_ReceiverTel.Name = "txt_ReceiverTel";
            this.txt_ReceiverTel.Size = new System.Drawing.Size(118, 20);
            this.txt_ReceiverTel.StyleController = this.layoutControl1;
            this.txt_ReceiverTel.TabIndex = 12;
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
            // txt_ReceiverMobile
            // 
            this.txt_ReceiverMobile.EnterMoveNextControl = true;
            this.txt_ReceiverMobile.Location = new System.Drawing.Point(98, 55);
            this.txt_ReceiverMobile.Name = "txt_ReceiverMobile";
            this.txt_ReceiverMobile.Size = new System.Drawing.Size(118, 20);
            this.txt_ReceiverMobile.StyleController = this.layoutControl1;
            this.txt_ReceiverMobile.TabIndex = 9;
            // 
            // txt_ReceiverName
            // 
            this.txt_ReceiverName.EnterMoveNextControl = true;
            this.txt_ReceiverName.Location = new System.Drawing.Point(318, 27);
            this.txt_ReceiverName.Name = "txt_ReceiverName";
            this.txt_ReceiverName.Size = new System.Drawing.Size(118, 20);
            this.txt_ReceiverName.StyleController = this.layoutControl1;
            this.txt_ReceiverName.TabIndex = 8;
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
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlItem8,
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
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem11.Control = this.ck_ArriveStatus;
            this.layoutControlItem11.CustomizationFormText = "到付收银状态：";
            this.layoutControlItem11.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem11.Text = "到付收银状态：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 14);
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
            this.layoutControlItem5.Control = this.txt_ReceiverMobile;
            this.layoutControlItem5.CustomizationFormText = "收货方手机：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(220, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "收货方手机：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_ReceiverTel;
            this.layoutControlItem8.CustomizationFormText = "收货方电话：";
            this.layoutControlItem8.Location = new System.Drawing.Point(220, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(220, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "收货方电话：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 14);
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
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_ReceiverName;
            this.layoutControlItem1.CustomizationFormText = "收货方：";
            this.layoutControlItem1.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "收货方：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_OrderID;
            this.layoutControlItem4.CustomizationFormText = "运单号";
            this.layoutControlItem4.Location = new System.Drawing.Point(440, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "运单号：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 14);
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
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 314);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(183, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "选择：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // UCCollectFeeSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "收银";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton1.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Confirm;
            functionButton2.Authorization = false;
            functionButton2.Caption = "撤销收银";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反确认;
            functionButton2.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.CancelConfirm;
            functionButton3.Authorization = false;
            functionButton3.Caption = "到付挂账";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            functionButton3.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Edit;
            functionButton4.Authorization = false;
            functionButton4.Caption = "打印收银凭证";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCCollectFeeSettlement";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_ArriveStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
