/*
 * Lets a branch find waybills that are waiting for pickup or already signed, collect the money
 * still due on them, sign them out, print a pickup slip or undo a signing. A search or refresh
 * loads orders from the transport service into editList.Temporary and, only when the call
 * finished, copies them sorted into editList.Current, the single list instance bound to the grid.
 * Toolbar buttons are dispatched by caption in Call, and popup menu items reach the same code
 * through Trigger. Call reads the focused row by its data-source index, runs collection dialogs on
 * deep clones and writes any returned order back into the same slot. UpdateButtonEnabled sets the
 * buttons' enabled states from the focused row's statuses and runs again after every row
 * replacement, focus change and right-click. LoadInitialize must run first, because it creates and
 * binds the list and keeps the caption format that UpdateDataSource fills in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.Data;
using AlviNo.Schema;
using System.Windows.Forms.Design;
using AlviNo.A1Client.MainProgram.Report;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// A list screen built on UserControlBase. Its eight FunctionButtons and eight popup menu items
    /// are created in InitializeComponent, and their captions are the strings that Call passes to
    /// CaseWhen.
    /// </summary>
    public class UCCustomerSelfList : UserControlBase
    {
        /// <summary>
        /// Builds only the designer controls. The order list, the grid binding and the caption
        /// format are set in LoadInitialize, not here.
        /// </summary>
        public UCCustomerSelfList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each matched caption runs one branch, and every branch ends in return. A caption that no
        /// branch matches falls through to AppMessage.NotFoundOperate at the end. Rows are read
        /// with GetFocusedDataSourceRowIndex, which gives a position in the bound list rather than
        /// a visual row. Because the grid's DataSource is editList.Current, editList.Current[index]
        /// is the focused order even when the grid is sorted or filtered.
        /// </summary>
        protected override void Call(string caption)
        {
            // Signing runs the collections in a fixed order: cash-on-delivery, then freight due on
            // arrival, then prepaid freight, and only then opens the sign-out dialog. Declining a
            // question or cancelling a dialog that leaves the amount unpaid returns before
            // sign-out, so goods are not released with money still open.
            if (CaseWhen(caption, "签收"))
            {
                //获得运单信息
                int index = gv_List.GetFocusedDataSourceRowIndex();
                // A negative index means no data row has focus, for example after a search that
                // returned nothing. Returning here keeps the List indexer below from throwing.
                if (index < 0)
                {
                    MessageBase.Current.Warn("请先选择要自提的运单！");
                    return;
                }
                // Stops before any collection prompt, so a signed waybill is never charged again
                // from this path.
                if (editList.Current[index].SignStatus == "已签收")
                {
                    MessageBase.Current.Warn("运单已签收,无法再次签收！");
                    return;
                }

                // Only the exact status text 未收取 starts the COD step. Any other value goes
                // straight to the arrival-freight check below.
                if (editList.Current[index].CODStatus == "未收取")
                {
                    if (MessageBase.Current.QuestionYesNo("代收货款:" + editList.Current[index].CODAmount + "元    未收取\r\n你确定要收银？"))
                    {
                        //获得操作功能
                        Function ofaUCCODCollect = AppOnline.Current.GetOnlineFunction("F301013Collect");
                        // The permission lookup runs only after the user has agreed to collect. A
                        // user without F301013Collect therefore sees the question first and then
                        // this warning.
                        if (ofaUCCODCollect == null)
                        {
                            MessageBase.Current.Warn("你没有【代收货款收取】的权限，请联系管理员\r\n");
                            return;
                        }
                        //实例代收货款收取控件<<UcCodCollect>>
                        UCCODCollect UcCodCollect = new UCCODCollect();
                        // The dialog gets this screen's FunctionID, Text and FunctionName. The
                        // function found above is used only for the null check.
                        UcCodCollect.FunctionID = this.FunctionID;
                        UcCodCollect.Text = this.Text;
                        UcCodCollect.FunctionName = this.FunctionName;
                        UcCodCollect.Open(editList.Current[index].DeepClone());
                        UIManagerBase.Current.ShowDialog(UcCodCollect);

                        // The dialog works on a deep clone. The row in the list is replaced only
                        // on success, so a cancelled dialog leaves the shown row untouched.
                        if (UcCodCollect.IsSuccess)
                        {
                            // The dialog's editItem.Current replaces the slot. The arrival-freight
                            // and prepaid checks below then read the statuses from this new
                            // object, not from the object that was there before.
                            editList.Current[index] = UcCodCollect.editItem.Current;
                            UpdateDataSource();
                            UpdateButtonEnabled();
                        }
                        else if (UcCodCollect.editItem.Current.CODStatus == "未收取")
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // Reads the row as it stands after the COD step, which may already be the object
                // the COD dialog returned.
                if (editList.Current[index].ArriveStatus == "未收银")
                {
                    //询问是否到付收银
                    if (MessageBase.Current.QuestionYesNo("到付运费:" + editList.Current[index].ArriveFee + "元   未收银\r\n你确定要收银？"))
                    {
                        //获得操作功能
                        Function ofa = AppOnline.Current.GetOnlineFunction("F301013Confirm");
                        // F301013Confirm guards arrival cash. As with COD, it is looked up only
                        // after the user answers Yes.
                        if (ofa == null)
                        {
                            MessageBase.Current.Warn("你没有【到付收银】的权限，请联系管理员");
                            return;
                        }
                        // The dialog receives this clone. On success its CurrentOrder is what goes
                        // back into the list, while the voucher below prints this clone.
                        Order order = editList.Current[index].DeepClone();
                        //实例到付收银控件<<UcCollectFeeForm>>
                        UCCollectFeeConfirm ucCollectFeeConfirm = new UCCollectFeeConfirm();
                        ucCollectFeeConfirm.CurrentOrder = order;
                        ucCollectFeeConfirm.Text = "到付收银";
                        ucCollectFeeConfirm.IsSingle = true;
                        UIManagerBase.Current.ShowDialog(ucCollectFeeConfirm);

                        if (ucCollectFeeConfirm.IsSuccess)
                        {
                            //打印收银凭证
                            if (MessageBase.Current.QuestionYesNo("是否立即打印收银凭证？"))
                            {
                                PrintManager.PrintCollectFeeSettlement(new List<Order>() { order });
                            }
                            editList.Current[index] = ucCollectFeeConfirm.CurrentOrder;
                            UpdateDataSource();
                            UpdateButtonEnabled();
                        }
                        else if (ucCollectFeeConfirm.CurrentOrder.ArriveStatus == "未收银")
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Declining arrival cash does not end the flow yet. This looks for
                        // unsettled arrival-freight journal entries on this order where this
                        // branch is debtor and the LCL customer is creditor. When at least one
                        // exists, the user is offered posting the freight to account instead.
                        DBWhereBase dbwhere = DBWhereSingle.Create(DFJournalAccount.OrderID, editList.Current[index].ID);
                        // Each condition is hung on the end of the chain through Last.Next. The
                        // finance service receives five chained filters: order, journal type,
                        // status, debtor and creditor.
                        dbwhere.Last.Next = DBWhereSingle.Create(DFJournalAccount.JourType, "AODFYF");
                        dbwhere.Last.Next = DBWhereSingle.Create(DFJournalAccount.Status, "未核销");
                        // Uses the online branch's BusinessPartnerID as debtor. The same value
                        // appears as debtor in both WhereBuilder queries used for posting to
                        // account.
                        dbwhere.Last.Next = DBWhereSingle.Create(DFJournalAccount.Debtor, AppOnline.Current.OnlineBranch.Value.BusinessPartnerID);
                        dbwhere.Last.Next = DBWhereSingle.Create(DFJournalAccount.Creditor, "LCLCustomer");
                        var listja = new List<JournalAccount>();
                        Run("加载中...", () =>
                        {
                            listja = AppService.Invoke<FinanceServiceClient, List<JournalAccount>>(AppService.FinanceService, p => p.JournalAccountFindBy(dbwhere));
                        }, "加载成功！", "加载失败！");
                        // When no such entry is found, or the load did not finish, the flow falls
                        // through to prepaid freight and sign-out with arrival freight still
                        // unpaid.
                        if (AppProgram.IsFinished && listja.Count > 0)
                        {

                            // This is the second question in the decline path. Answering No
                            // returns at the else below, so the waybill is neither posted nor
                            // signed.
                            if (MessageBase.Current.QuestionYesNo("到付运费:" + editList.Current[index].ArriveFee + "元   未收银\r\n你确定要到付挂账？"))
                            {

                                //获得操作按钮
                                FunctionButton fb = Buttons.FindButton("到付挂账");
                                //如果有操作权限
                                if (fb.Authorization)
                                {

                                    // The clone is used only for the checks and its ID. The live
                                    // row is not changed by posting to account from this screen.
                                    Order order = editList.Current[index].DeepClone();
                                    string strInfomation = "";
                                    // An order whose fee is being adjusted cannot be posted to
                                    // account. Messages are accumulated so more checks can add
                                    // lines before the single Info box.
                                    if (order.FeeConfirmStatus != "正常")
                                    {
                                        strInfomation += string.Format("运单[{0}]正在费用调整中，不允许到付挂账！\r\n", order.ID);
                                    }
                                    if (!string.IsNullOrEmpty(strInfomation))
                                    {
                                        MessageBase.Current.Info(strInfomation);
                                        return;
                                    }
                                    //实例到付挂账控件
                                    //构建流水账where条件
                                    WhereBuilder wb = new WhereBuilder();
                                    // This query has four conditions and no Creditor filter, and
                                    // it goes to FindJournalAccountWithOrderBy rather than
                                    // JournalAccountFindBy. Only its first result is used.
                                    wb.Append(DFJournalAccount.OrderID, order.ID);
                                    wb.Append(DFJournalAccount.JourType, "AODFYF");
                                    wb.Append(DFJournalAccount.Status, "未核销");
                                    wb.Append(DFJournalAccount.Debtor, AppOnline.Current.OnlineBranch.Value.BusinessPartnerID);
                                    //实例流水账<<JournalAccount>>
                                    var list = new List<JournalAccount>();
                                    // Run gets three progress texts and only a failure message, so
                                    // no success text is shown for this load.
                                    Run(new string[] { "获取流水账中.", "获取流水账中..", "获取流水账中..." }, () =>
                                    {
                                        list = AppService.Invoke<FinanceServiceClient, List<JournalAccount>>(AppService.FinanceService, p => p.FindJournalAccountWithOrderBy(wb.Value));
                                    }, "获取流水账失败！");
                                    // After the posting tab is opened the method returns, so the
                                    // sign-out dialog is not shown in this path. Signing happens
                                    // later, once billing is settled.
                                    if (AppProgram.IsFinished)
                                    {
                                        // The new bill holds a single detail line that wraps the
                                        // first journal entry returned.
                                        Bill bill = new Bill();
                                        bill.BillDetails = new List<BillDetails>();
                                        //创建<<BillDetails>>网点往来账信息
                                        BillDetails detail = new BillDetails();
                                        //将流水账列入到<<bill>>往来账中
                                        detail.JournalAccount = list[0];
                                        bill.BillDetails.Add(detail);
                                        //实例到付挂账控件，打开<<bill>>网点往来账
                                        UCArriveFeeToContractOrder control = new UCArriveFeeToContractOrder();

                                        //获得操作功能
                                        Function ofa = AppOnline.Current.GetOnlineFunction("F301098");

                                        // The bill and the control are already built when this
                                        // check runs. A missing F301098 discards them without
                                        // showing anything.
                                        if (ofa == null)
                                        {
                                            MessageBase.Current.Warn("你没有【到付挂账】的权限，请联系管理员");
                                            return;
                                        }

                                        control.FunctionID = ofa.ID;
                                        control.FunctionName = ofa.Name;

                                        //设置当前页面<<Text>>
                                        control.Text = BillType.Income + "：新单";
                                        control.IsCollectFeeSettlement = true;
                                        control.Open(bill);
                                        //UI管理器打开新 tab选项卡或窗口
                                        UIManagerBase.Current.AddTabPage(control);
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageBase.Current.Warn("你没有【到付挂账】的权限，请联系管理员");
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }

                }
                //现付收银
                if (editList.Current[index].PayCashStatus == "未收银" && editList.Current[index].BeginBranchID == AppOnline.Current.OnlineBranch.Value.ID)
                {
                    //询问是否收银
                    if (MessageBase.Current.QuestionYesNo("现付运费:" + editList.Current[index].PayCashFee + "元   未收银\r\n你确定要收银？"))
                    {
                        //获得操作功能
                        Function ofa = AppOnline.Current.GetOnlineFunction("F301031Confirm");
                        // F301031Confirm guards prepaid cash and is looked up only after the user
                        // agrees.
                        if (ofa == null)
                        {
                            MessageBase.Current.Warn("你没有【现付收银】的权限，请联系管理员");
                            return;
                        }

                        // The dialog edits this clone. A cancelled dialog leaves the list row as
                        // it was.
                        Order order = editList.Current[index].DeepClone();
                        //实例现付收银控件
                        UCPayCashConfirm ucPayCashConfirm = new UCPayCashConfirm();
                        ucPayCashConfirm.CurrentOrder = order;
                        ucPayCashConfirm.Text = "现付收银";
                        ucPayCashConfirm.IsSingle = true;
                        UIManagerBase.Current.ShowDialog(ucPayCashConfirm);

                        // The list row is replaced before the voucher is printed, and the voucher
                        // uses the order the dialog returned.
                        if (ucPayCashConfirm.IsSuccess)
                        {
                            editList.Current[index] = ucPayCashConfirm.CurrentOrder;
                            UpdateDataSource();
                            UpdateButtonEnabled();
                            //打印收银凭证
                            if (MessageBase.Current.QuestionYesNo("是否立即打印收银凭证？"))
                            {
                                PrintManager.PrintPayCashSettlement(new List<Order>() { ucPayCashConfirm.CurrentOrder });
                            }
                        }
                        else if (ucPayCashConfirm.CurrentOrder.PayCashStatus == "未收银")
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // Reached only when every collection step above was paid, skipped, or not
                // applicable. The dialog receives the live row, not a clone.
                UCCustomerSelf uc = new UCCustomerSelf();
                uc.FunctionID = this.FunctionID;
                uc.Text = this.Text;
                uc.FunctionName = this.FunctionName;
                // No UpdateDataSource or UpdateButtonEnabled follows this dialog in this branch.
                // The grid shows what the dialog changed on the live object only at its next
                // repaint or reload.
                uc.Open((editList.Current[index]));
                UIManagerBase.Current.ShowDialog(uc);
                return;
            }
            // Loads the waybill's task and cargo lines, then opens the order editor initialised
            // from this waybill.
            if (CaseWhen(caption, "送货开单"))
            {
                //获得运单信息
                int index = gv_List.GetFocusedDataSourceRowIndex();
                // Same guard as in signing. Without it the indexer below would throw for an empty
                // list.
                if (index < 0)
                {
                    MessageBase.Current.Warn("请先选择要送货开单的运单！");
                    return;
                }
                // No clone is made here, so the Task and cargo list loaded below are attached
                // directly to the row shown in the list.
                Order order = editList.Current[index];

                // Starts as null, and only the service call's out parameter fills it. The null
                // check after the call reports a missing cargo list.
                List<OrderCargo> OrderCargoList = null;
                Run("加载中...", () =>
                {
                    // The cargo list comes back through the out parameter in the same service call
                    // that returns the task. Both are checked for null before use.
                    order.Task = AppService.Invoke<TransportServiceClient, Task>(AppService.TransportService, p => p.GetTaskAndOrderCargoList(out OrderCargoList, editList.Current[index].ID));
                }, "加载成功！", "加载失败！");
                // Each Run in this class is followed by an AppProgram.IsFinished check, and loaded
                // data is used only when it is true.
                if (AppProgram.IsFinished)
                {
                    if (order.Task == null)
                    {
                        MessageBase.Current.Error("任务不存在！请联系系统管理员");
                        return;
                    }
                    if (OrderCargoList == null)
                    {
                        MessageBase.Current.Error("物品列表不存在！请联系系统管理员");
                        return;
                    }
                    // Task was written onto the live row inside the lambda, before these checks.
                    // The cargo list is attached only when both checks pass.
                    order.OrderCargoList = OrderCargoList;
                    // Opens the order editor prefilled from this waybill. Its Notify event sends
                    // back the saved order, which replaces the matching row in uc_Notify.
                    UCOrder uc = new UCOrder();
                    // F301010 belongs to the order-entry function. Its ID and Name, not this
                    // screen's, are given to the editor.
                    Function cmd = AppOnline.Current.GetOnlineFunction("F301010");
                    if (cmd == null)
                    {
                        MessageBase.Current.Warn("你没有【业务开单】的权限，请联系管理员");
                        return;
                    }
                    uc.FunctionID = cmd.ID;
                    uc.FunctionName = cmd.Name;
                    uc.InitByOrder(order);
                    // Subscribing before ShowDialog lets a save made inside the modal editor reach
                    // uc_Notify while this screen waits.
                    uc.Notify += uc_Notify;
                    UIManagerBase.Current.ShowDialog(uc);
                }
                return;
            }
            // This branch and 代收货款收取 have no focused-row check of their own. They are reached
            // through buttons that UpdateButtonEnabled keeps disabled when no row is focused.
            if (CaseWhen(caption, "到付收银"))
            {
                //获得运单信息
                int index = gv_List.GetFocusedDataSourceRowIndex();
                // The clone is handed to the dialog. A failed or cancelled dialog therefore leaves
                // the list untouched.
                Order order = editList.Current[index].DeepClone();
                //实例到付收银控件<<UcCollectFeeForm>>
                UCCollectFeeConfirm ucCollectFeeConfirm = new UCCollectFeeConfirm();
                ucCollectFeeConfirm.CurrentOrder = order;
                ucCollectFeeConfirm.Text = "到付收银";
                ucCollectFeeConfirm.IsSingle = true;
                UIManagerBase.Current.ShowDialog(ucCollectFeeConfirm);

                // The print question comes first, and the slot is replaced and the buttons
                // refreshed whether or not a voucher is printed.
                if (ucCollectFeeConfirm.IsSuccess)
                {
                    if (MessageBase.Current.QuestionYesNo("是否立即打印收银凭证？"))
                    {
                        // The voucher prints the clone handed to the dialog, before the row is
                        // replaced with the dialog's CurrentOrder.
                        PrintManager.PrintCollectFeeSettlement(new List<Order>() { order });
                    }
                    editList.Current[index] = ucCollectFeeConfirm.CurrentOrder;
                    UpdateDataSource();
                    UpdateButtonEnabled();
                }

                return;
            }
            if (CaseWhen(caption, "代收货款收取"))
            {

                //获得运单信息
                int index = gv_List.GetFocusedDataSourceRowIndex();
                // No F301013Collect lookup is made here, unlike the COD step inside 签收. The dialog
                // also gets this screen's FunctionID and names.
                UCCODCollect UcCodCollect = new UCCODCollect();
                UcCodCollect.FunctionID = this.FunctionID;
                UcCodCollect.Text = this.Text;
                UcCodCollect.FunctionName = this.FunctionName;
                UcCodCollect.Open(editList.Current[index].DeepClone());
                UIManagerBase.Current.ShowDialog(UcCodCollect);

                // Only a successful collection replaces the slot with the dialog's
                // editItem.Current.
                if (UcCodCollect.IsSuccess)
                {
                    editList.Current[index] = UcCodCollect.editItem.Current;
                    UpdateDataSource();
                    UpdateButtonEnabled();
                }
                return;
            }
            if (CaseWhen(caption, "到付挂账"))
            {
                //获得运单信息
                int index = gv_List.GetFocusedDataSourceRowIndex();
                // The clone is read for the checks and the ID only. The posting itself happens in
                // the bill control opened below.
                Order order = editList.Current[index].DeepClone();
                string strInfomation = "";
                // Unlike the path inside 签收, this entry point also refuses orders whose arrival
                // freight is already cashed, because it can be triggered directly.
                if (order.ArriveStatus == "已收银")
                {
                    // Both checks add to one message. An order that is already cashed and also
                    // under fee adjustment reports two lines in a single Info box, and nothing
                    // opens.
                    strInfomation += string.Format("运单[{0}]已收银！\r\n", order.ID);
                }
                if (order.FeeConfirmStatus != "正常")
                {
                    strInfomation += string.Format("运单[{0}]正在费用调整中，不允许到付挂账！\r\n", order.ID);
                }
                if (!string.IsNullOrEmpty(strInfomation))
                {
                    MessageBase.Current.Info(strInfomation);
                    return;
                }
                //实例到付挂账控件
                //构建流水账where条件
                WhereBuilder wb = new WhereBuilder();
                // These are the same four conditions as the posting path inside 签收: order, journal
                // type, 未核销 status and the online branch as debtor.
                wb.Append(DFJournalAccount.OrderID, order.ID);
                wb.Append(DFJournalAccount.JourType, "AODFYF");
                wb.Append(DFJournalAccount.Status, "未核销");
                wb.Append(DFJournalAccount.Debtor, AppOnline.Current.OnlineBranch.Value.BusinessPartnerID);
                //实例流水账<<JournalAccount>>
                var list = new List<JournalAccount>();
                Run(new string[] { "获取流水账中.", "获取流水账中..", "获取流水账中..." }, () =>
                {
                    // The first matching journal entry becomes the single detail line of a new
                    // income bill, opened in a tab rather than a modal dialog.
                    list = AppService.Invoke<FinanceServiceClient, List<JournalAccount>>(AppService.FinanceService, p => p.FindJournalAccountWithOrderBy(wb.Value));
                }, "获取流水账失败！");
                if (AppProgram.IsFinished)
                {
                    // With no open entry there is nothing to put into the bill, so the user is
                    // told and no tab opens.
                    if (list.Count == 0)
                    {
                        MessageBase.Current.Info(string.Format("运单[{0}]没有可挂账的到付运费！", order.ID));
                        return;
                    }
                    Bill bill = new Bill();
                    bill.BillDetails = new List<BillDetails>();
                    //创建<<BillDetails>>网点往来账信息
                    BillDetails detail = new BillDetails();
                    //将流水账列入到<<bill>>往来账中
                    detail.JournalAccount = list[0];
                    bill.BillDetails.Add(detail);
                    //实例到付挂账控件，打开<<bill>>网点往来账
                    UCArriveFeeToContractOrder control = new UCArriveFeeToContractOrder();
                    //获得操作功能
                    Function ofa = AppOnline.Current.GetOnlineFunction("F301098");
                    // The F301098 lookup decides permission here. The bill and control built above
                    // are discarded when it fails.
                    if (ofa == null)
                    {
                        MessageBase.Current.Warn("你没有【到付挂账】的权限，请联系管理员");
                        return;
                    }
                    control.FunctionID = ofa.ID;
                    control.FunctionName = ofa.Name;
                    //设置当前页面<<Text>>
                    control.Text = BillType.Income + "：新单";
                    // Marks the bill control as opened from collection settlement, the same
                    // setting used in the 签收 path.
                    control.IsCollectFeeSettlement = true;
                    control.Open(bill);
                    //UI管理器打开新 tab选项卡或窗口
                    UIManagerBase.Current.AddTabPage(control);
                }
                return;
            }
            if (CaseWhen(caption, "打印"))
            {
                // Printing needs a focused row just like signing. An empty list warns and stops
                // here.
                var index = gv_List.GetFocusedDataSourceRowIndex();
                if (index < 0)
                {
                    MessageBase.Current.Warn("请先选择要打印的运单！");
                    return;
                }

                // Uses the live row, because printing changes nothing in the list.
                var order = editList.Current[index];
                Task task = null;
                Run("加载中...", () =>
                {
                    // The task is fetched by the waybill's ID for each print. It is not kept on
                    // the order, unlike in 送货开单.
                    task = AppService.Invoke<TransportServiceClient, Task>(AppService.TransportService, p => p.TaskGetBy(order.ID));
                }, "加载成功！", "加载失败！");
                if (AppProgram.IsFinished)
                {
                    // A waybill without a task still prints. An empty Task stands in so the pickup
                    // slip layout always receives an object.
                    if (task == null)
                    {
                        task = new Task();
                    }
                    PrintManager.PrintEXWarehouseSign(order, task);
                }

                return;
            }
            if(CaseWhen(caption,"撤销签收"))
            {
                //获得运单信息
                int index = gv_List.GetFocusedDataSourceRowIndex();
                if (index < 0)
                {
                    MessageBase.Current.Warn("请先选择要撤销签收的运单！");
                    return;
                }

                // Undoing a signing needs the fee to be in normal state and the waybill to be
                // signed. The server returns the updated order, which replaces the row only when
                // the call finished.
                Order order = editList.Current[index].DeepClone();
                // Checked on the clone before any question. An order under fee adjustment is
                // refused with an Info box, and an unsigned one with a warning.
                if (order.FeeConfirmStatus != "正常")
                {
                    MessageBase.Current.Info("费用在调整中,无法【撤销签收】！");
                    return;
                }

                if (order.SignStatus != "已签收")
                {
                    MessageBase.Current.Warn("未签收的运单,无法【撤销签收】！");
                    return;
                }
                if (MessageBase.Current.QuestionYesNo("确定要撤销签收？"))
                {
                    Run("撤销中...", () =>
                    {
                        // Reassigning order inside the lambda makes the server's reply, not the
                        // clone, the object stored in the list below.
                        order = AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, p => p.CustomerUnConfirm(order));
                    }, "撤销成功！", "撤销失败！");
                    if (AppProgram.IsFinished)
                    {
                        editList.Current[index] = order;
                        UpdateDataSource();
                        UpdateButtonEnabled();
                    }
                }
                return;
            }
            if (CaseWhen(caption, "刷新"))
            {

                // Refresh reuses the last successful query. Before any search it runs the search
                // button's handler, which builds the query from the filters.
                if (editWhere.Current == null)
                {
                    // btn_Search_Click reads neither argument, so passing null for both is
                    // harmless. It also stores editWhere, so the next refresh takes the other
                    // path.
                    btn_Search_Click(null, null);
                    return;
                }
                Run("刷新中...", () =>
                {
                    // Results land in Temporary first, and the bound list is changed only on
                    // success. A failed refresh therefore keeps the old rows on screen.
                    editList.Temporary = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.InDatabaseOrderFindBy(editWhere.Current.Value));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    // The grid's DataSource is the very list instance in editList.Current. It is
                    // cleared and refilled rather than reassigned, so the binding stays valid.
                    editList.Current.Clear();
                    // AppSort.Sort orders the fetched rows before they are added. Both search
                    // paths do the same, so a refresh keeps the same ordering rule.
                    editList.Current.AddRange(AppSort.Sort(editList.Temporary));
                    UpdateDataSource();
                }
                return;
            }
            //执行基本功能
            AppMessage.NotFoundOperate(caption);
        }
        /// <summary>
        /// Current holds the rows bound to the grid. Temporary receives service results until they
        /// are accepted.
        /// </summary>
        CurrentTemporary<List<Order>> editList = new CurrentTemporary<List<Order>>();
        /// <summary>
        /// The query of the last successful search, reused by 刷新. It is null until a search
        /// succeeds.
        /// </summary>
        CurrentTemporary<WhereBuilder> editWhere = new CurrentTemporary<WhereBuilder>();
        /// <summary>
        /// Repaints the grid and rewrites the group caption from the format kept at load. For
        /// example, "运单列表：共 {0} 条记录" with 12 rows shows 共 12 条记录.
        /// </summary>
        private void UpdateDataSource()
        {
            // RefreshData makes the grid re-read the bound list. This is needed because rows are
            // replaced by index and List<T> raises no change notifications.
            gv_List.RefreshData();
            lcg_List.Text = string.Format(GroupCaptionFormat, editList.Current.Count);
        }
        /// <summary>
        /// Runs once before the screen is shown. It sets the title from FunctionName, keeps the
        /// caption format, creates and binds the empty list, then shows 共 0 条记录.
        /// </summary>
        public override void LoadInitialize()
        {
            this.Text = this.FunctionName;
            // The designer caption holding {0} must be captured before the first UpdateDataSource,
            // which overwrites lcg_List.Text with the formatted count.
            GroupCaptionFormat = lcg_List.Text;
            editList.Current = new List<Order>();
            // Binds the grid once to this list instance. Every later load mutates this same list.
            gc_List.DataSource = editList.Current;
            UpdateDataSource();
        }
        public override void ShownInitialize()
        {
            // Focus starts in the waybill number box, so typing a number and pressing Enter
            // searches at once through txt_ID_KeyUp.
            txt_ID.Focus();
            // Subscribed on show and removed in CloseDispose, so a closed screen no longer
            // receives sign broadcasts.
            AppBroadcast.SignOrder += AppBroadcast_SendSignOrder;
        }
        public override void CloseDispose()
        {
            // Must pair with the += in ShownInitialize. Leaving it out would keep this closed
            // control alive in the broadcast's invocation list.
            AppBroadcast.SignOrder -= AppBroadcast_SendSignOrder;
        }
        #region  辅助方法
        /// <summary>
        /// Enables the toolbar buttons and the context menu items from the focused row's statuses.
        /// Both sets are kept in step, and RefreshButtonEnabled applies the result.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            // For example, an unsigned row with PickUpType 送货, ArriveStatus 未收银 and a CODStatus
            // other than 未收取 ends with 签收, 打印, 到付收银 and 到付挂账 enabled. 送货开单, 代收货款收取 and 撤销签收 stay
            // disabled.
            int index = gv_List.GetFocusedDataSourceRowIndex();
            if (index >= 0)
            {
                // The live row is read, so a status written back by a dialog or broadcast is
                // reflected as soon as this runs.
                Order order = editList.Current[index];

                // Arrival cash and posting to account are both only possible while arrival freight
                // is unpaid.
                if (order.ArriveStatus == "未收银")
                {
                    Buttons.SetButtonEnabled("到付收银", true);
                    barbtn_Confirm.Enabled = true;
                    Buttons.SetButtonEnabled("到付挂账", true);
                    barbtn_Change.Enabled = true;
                }
                else
                {
                    Buttons.SetButtonEnabled("到付收银", false);
                    barbtn_Confirm.Enabled = false;
                    Buttons.SetButtonEnabled("到付挂账", false);
                    barbtn_Change.Enabled = false;
                }
                // COD collection is offered only while the exact status is 未收取, the same test the
                // signing flow uses.
                if (order.CODStatus == "未收取")
                {
                    Buttons.SetButtonEnabled("代收货款收取", true);
                    barbtn_Collect.Enabled = true;
                }
                else
                {
                    Buttons.SetButtonEnabled("代收货款收取", false);
                    barbtn_Collect.Enabled = false;
                }
                // A signed waybill can only be printed or have its signing undone. An unsigned one
                // can be signed and printed.
                if (order.SignStatus == "已签收")
                {
                    Buttons.SetButtonEnabled("签收", false);
                    Buttons.SetButtonEnabled("送货开单", false);
                    Buttons.SetButtonEnabled("打印", true);
                    Buttons.SetButtonEnabled("撤销签收", true);
                    barbtn_Delivery.Enabled = false;
                    barbtn_SelfUpdateDelivery.Enabled = false;
                    barbtn_Print.Enabled = true;

                }
                else
                {
                    Buttons.SetButtonEnabled("签收", true);
                    Buttons.SetButtonEnabled("送货开单", true);
                    Buttons.SetButtonEnabled("打印", true);
                    Buttons.SetButtonEnabled("撤销签收", false);
                    barbtn_Delivery.Enabled = true;
                    barbtn_SelfUpdateDelivery.Enabled = true;
                    barbtn_Print.Enabled = true;

                    // Delivery billing is only for waybills picked up by the customer. Other
                    // pickup types keep it disabled even when unsigned.
                    if (order.PickUpType != "自提")
                    {
                        Buttons.SetButtonEnabled("送货开单", false);
                        barbtn_SelfUpdateDelivery.Enabled = false;
                    }
                }
            }
            else
            {
                // No focused row, as with an empty list. The data-changing buttons, 打印 and their
                // menu items are all switched off.
                Buttons.SetButtonEnabled("签收", false);
                Buttons.SetButtonEnabled("送货开单", false);
                Buttons.SetButtonEnabled("打印", false);
                Buttons.SetButtonEnabled("到付收银", false);
                Buttons.SetButtonEnabled("代收货款收取", false);
                Buttons.SetButtonEnabled("到付挂账", false);
                barbtn_Delivery.Enabled = false;
                barbtn_SelfUpdateDelivery.Enabled = false;
                barbtn_Print.Enabled = false;
                barbtn_Confirm.Enabled = false;
                barbtn_Collect.Enabled = false;
                barbtn_Change.Enabled = false;
            }
            RefreshButtonEnabled();
        }
        #endregion
        #region  签收运单广播事件
        /// <summary>
        /// Keeps this list in step with signings made on other screens. Orders not currently listed
        /// are ignored.
        /// </summary>
        void AppBroadcast_SendSignOrder(object sender, BroadcastEventArgs e)
        {
            //指定发送者，可从该方法进入
            if (e.Code == this.Code)
            {
                // A broadcast whose Code equals this screen's Code is not applied here.
                return;
            }
            // e.Value is cast with as, and order.ID is read on the next line, so the broadcast is
            // expected to carry an Order.
            Order order = e.Value as Order;
            // FindIndex matches on ID and returns the first hit. Only one row can be replaced per
            // broadcast.
            int index = editList.Current.FindIndex(p => p.ID == order.ID);
            if (index == -1)
            {
                return;
            }
            //发行对象，覆盖缓存
            editList.Current[index] = order;
            UpdateDataSource();
            UpdateButtonEnabled();
        }
        #endregion
        #region 业务开单回传
        /// <summary>
        /// Receives the order saved from the order editor and replaces the matching row. An order
        /// that is no longer listed is ignored.
        /// </summary>
        void uc_Notify(object sender, NotifyEventArgs e)
        {
            // The editor sends its saved order. It is matched by ID, so it replaces the row even
            // if it is a different object from the one the editor was given.
            Order order = e.Value as Order;
            int index = editList.Current.FindIndex(p => p.ID == order.ID);
            if (index == -1)
            {
                return;
            }
            editList.Current[index] = order;
            UpdateDataSource();
            UpdateButtonEnabled();
        }
        #endregion
        #region  查询方法
        /// <summary>
        /// Always limited to waybills whose last branch is the employee's branch. The base
        /// condition is signed, or unsigned and still in stock.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {

            WhereBuilder wb = new WhereBuilder();
            // Waybills are limited by the employee's BranchID. The journal queries in Call use the
            // online branch's BusinessPartnerID instead.
            wb.Append(DFOrder.LastBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            // A waybill number overrides every other filter: date, pickup type, receiver and sign
            // status are all ignored.
            if (!string.IsNullOrEmpty(txt_ID.Text))
            {
                // The txt_ID editor itself is passed to Append, not its text.
                wb.Append(DFOrder.ID, txt_ID);
                // The same sign-status group is built here, in the else branch below and in
                // txt_ID_KeyUp. A change to that condition has to be made in all three places.
                DBWhereGroup dgsign = DBWhereGroup.Create(
                DBWhereSingle.CreateOr(DFOrder.SignStatus, "已签收"));
                DBWhereGroup stsign = DBWhereGroup.CreateOr(
                DBWhereSingle.Create(DFOrder.SignStatus.Append(2), "未签收"));
                stsign.Append(DBWhereSingle.Create(DFOrder.Status, "在库"));
                dgsign.Append(stsign);
                wb.Append(dgsign);
            }
            else
            {
                // Exactly one sign status checked narrows to that status, with unsigned also
                // requiring in stock. None or both checked falls back to the combined condition.
                if (ck_SignStatus.CheckedItems.Count == 1)
                {
                    // The checked item's text is compared. Any text other than 未签收 takes the
                    // signed branch.
                    if (ck_SignStatus.CheckedItems[0].ToString() == "未签收")
                    {
                        wb.Append(DFOrder.SignStatus, "未签收");
                        wb.Append(DFOrder.Status, "在库");
                    }
                    else
                    {
                        wb.Append(DBWhereSingle.Create(DFOrder.SignStatus, "已签收"));
                    }
                }
                else
                {
                    DBWhereGroup dgsign = DBWhereGroup.Create(
                    DBWhereSingle.CreateOr(DFOrder.SignStatus, "已签收"));
                    DBWhereGroup stsign = DBWhereGroup.CreateOr(
                    DBWhereSingle.Create(DFOrder.SignStatus.Append(2), "未签收"));
                    stsign.Append(DBWhereSingle.Create(DFOrder.Status, "在库"));
                    dgsign.Append(stsign);
                    wb.Append(dgsign);
                }
                // These are appended as editors, so an empty editor presumably adds no condition.
                wb.Append(DFOrder.BusinessDate, di_BusinessDate);
                // ck_PickUpType starts with only 自提 checked in the designer. A first search with
                // no change by the user filters with that list as it stands.
                wb.Append(DFOrder.PickUpType, ck_PickUpType);
                wb.Append(DFOrder.ReceiverName, txt_ReceiverName);
                wb.Append(DFOrder.ReceiverTel, txt_ReceiverTel);
                wb.Append(DFOrder.ReceiverMobile, txt_ReceiverMobile);
            }
            var strwhere = DBConvert.GetSqlString(wb.Value);
            // Results go to Temporary. The grid, the list and editWhere change only in the
            // IsFinished block below.
            Run("查询中...", () => { editList.Temporary = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.InDatabaseOrderFindBy(wb.Value)); }, "查询成功！", "查询失败！");
            if (AppProgram.IsFinished)
            {
                // The query is stored only after it succeeded, so 刷新 repeats a known-good query.
                editWhere.Current = wb;
                // Clearing and refilling keeps gc_List bound to the same list instance that
                // LoadInitialize assigned.
                editList.Current.Clear();
                editList.Current.AddRange(AppSort.Sort(editList.Temporary));
                UpdateDataSource();
                UpdateButtonEnabled();
            }
        }

        #endregion
        #region  界面事件处理
        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 in the indicator column. Negative handles, such as the
            // auto-filter row, keep their default text.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
            {
                // RowHandle is zero-based, so the row with handle 0 shows 1. The designer's
                // IndicatorWidth of 30 sets the space for these numbers.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gv_List_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus move, including the move to a new first row after a reload, recomputes
            // the buttons for the newly focused row.
            UpdateButtonEnabled();
        }

        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left double-click counts. Single clicks and right clicks are handled
            // elsewhere.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                var index = gv_List.GetFocusedDataSourceRowIndex();
                // A double-click on the ID column opens the waybill view in RowCellClick instead.
                // Anywhere else on an unsigned row starts signing.
                if (index >= 0 && e.HitInfo.Column.FieldName != "ID")
                {
                    if (editList.Current[index].SignStatus != "已签收")
                    {
                        // The 签收 FunctionButton is handed to Trigger, the same route the 签收 menu
                        // item takes.
                        Trigger(Buttons.FindButton("签收"));
                    }
                }
            }
        }
        private void gv_List_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName.Equals("ID"))
            {
                // A null CellValue means an empty ID cell, which opens nothing.
                if (e.Clicks == 2 && e.CellValue != null)
                {
                    // Read-only view of the waybill: the tools bar is hidden and it is opened by
                    // ID.
                    UCOrder view = new UCOrder();
                    view.FunctionName = "开单信息";
                    view.IsShowToolsBar = false;
                    view.Open(e.CellValue.ToString());
                    UIManagerBase.Current.ShowDialog(view);
                }
            }
        }
        private void gv_List_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Button states are recomputed before the menu opens, because the menu items'
                // Enabled flags come from UpdateButtonEnabled.
                UpdateButtonEnabled();
                // Cursor.Position is in screen coordinates, which is what ShowPopup takes together
                // with barManager1.
                popupMenu1.ShowPopup(barManager1, Cursor.Position);
            }
        }
        #endregion
        #region  菜单事件处理
        /// <summary>
        /// Each menu handler in this region forwards to the FunctionButton with the same caption
        /// through Trigger, so the menu and the toolbar run the same branch of Call.
        /// </summary>
        private void barbtn_Delivery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Trigger(Buttons.FindButton("签收"));
        }
        private void barbtn_SelfUpdateDelivery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Trigger(Buttons.FindButton("送货开单"));
        }
        private void barbtn_Change_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Trigger(Buttons.FindButton("到付挂账"));
        }
        private void barbtn_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Trigger(Buttons.FindButton("打印"));
        }
        private void barbtn_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Trigger(Buttons.FindButton("刷新"));
        }
        private void barbtn_UnConfirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Trigger(Buttons.FindButton("撤销签收"));
        }
        #endregion
        /// <summary>
        /// ck_SignStatus has CheckOnClick set in the designer, but this list does not, so this
        /// handler flips the check state itself.
        /// </summary>
        private void ck_PickUpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting an item toggles its check, so a single click is enough to flip a pickup
            // type.
            if (ck_PickUpType.Items[ck_PickUpType.SelectedIndex].CheckState == CheckState.Checked)
            {
                ck_PickUpType.SetItemChecked(ck_PickUpType.SelectedIndex, false);
            }
            else
            {
                ck_PickUpType.SetItemChecked(ck_PickUpType.SelectedIndex, true);
            }
        }

        private void barbtn_Confirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reaches the standalone 到付收银 branch, which has no prompt for COD or prepaid freight.
            Trigger(Buttons.FindButton("到付收银"));
        }

        private void barbtn_Collect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reaches the standalone 代收货款收取 branch, which replaces the slot only on success.
            Trigger(Buttons.FindButton("代收货款收取"));
        }
        private void txt_ID_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter with a number searches by waybill number alone, using the same condition as
            // the search button with an ID. Other filters are ignored.
            if (!string.IsNullOrEmpty(txt_ID.EditValueToString()))
            {
                if (e.KeyCode == Keys.Return)
                {
                    WhereBuilder wb = new WhereBuilder();
                    wb.Append(DFOrder.LastBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
                    wb.Append(DFOrder.ID, txt_ID);
                    DBWhereGroup dgsign = DBWhereGroup.Create(
                    DBWhereSingle.CreateOr(DFOrder.SignStatus, "已签收"));
                    DBWhereGroup stsign = DBWhereGroup.CreateOr(
                    DBWhereSingle.Create(DFOrder.SignStatus.Append(2), "未签收"));
                    stsign.Append(DBWhereSingle.Create(DFOrder.Status, "在库"));
                    dgsign.Append(stsign);
                    wb.Append(dgsign);
                    Run("查询中...", () => { editList.Temporary = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.InDatabaseOrderFindBy(wb.Value)); }, "查询成功！", "查询失败！");
                    if (AppProgram.IsFinished)
                    {
                        // Stores this ID-only query, so the next 刷新 repeats it rather than the
                        // last filter search.
                        editWhere.Current = wb;
                        editList.Current.Clear();
                        editList.Current.AddRange(AppSort.Sort(editList.Temporary));
                        UpdateDataSource();
                        UpdateButtonEnabled();
                    }
                }
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Owns barManager1 and popupMenu1, which are created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverMobile;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverName;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Its designer Text holds the {0} placeholder that LoadInitialize keeps before the first
        /// count overwrites it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraEditors.TextEdit txt_ID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.GridControl gc_List;
        /// <summary>
        /// The grid's only view. It is read-only, with Editable false, shows an auto-filter row and
        /// a footer, and its events drive the buttons, signing and the row numbers.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        private DevExpress.XtraGrid.Columns.GridColumn col_ID;
        private DevExpress.XtraGrid.Columns.GridColumn col_SenderName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txt_Multitext;
        private DevExpress.XtraGrid.Columns.GridColumn col_GridSenderAddress;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReceiverName;
        private DevExpress.XtraGrid.Columns.GridColumn col_GridReceiverAddress;
        private DevExpress.XtraGrid.Columns.GridColumn col_WarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn col_GridCargoName;
        private DevExpress.XtraGrid.Columns.GridColumn col_GridCargoPackage;
        private DevExpress.XtraGrid.Columns.GridColumn col_GridCargoSizeType;
        private DevExpress.XtraGrid.Columns.GridColumn col_GridCargoPiece;
        private DevExpress.XtraGrid.Columns.GridColumn col_GridCargoWeightForTon;
        private DevExpress.XtraGrid.Columns.GridColumn col_GridCargoVolume;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// These popup menu items have their Enabled flags set in UpdateButtonEnabled alongside the
        /// FunctionButton of the same caption.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barbtn_Delivery;
        private DevExpress.XtraBars.BarButtonItem barbtn_Refresh;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraGrid.Columns.GridColumn col_NullableCODAmount;
        private DevExpress.XtraBars.BarButtonItem barbtn_SelfUpdateDelivery;
        private DevExpress.XtraEditors.CheckedListBoxControl ck_PickUpType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn col_PickUpType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// The designer checks 未签收 and leaves 已签收 unchecked. By default one item is checked, so
        /// btn_Search_Click filters on 未签收 and 在库.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl ck_SignStatus;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// A date range editor whose designer LoadRange is Today, passed to the search as the
        /// BusinessDate condition.
        /// </summary>
        private DateIntervalEdit di_BusinessDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarButtonItem barbtn_Print;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraBars.BarButtonItem barbtn_Confirm;
        private DevExpress.XtraBars.BarButtonItem barbtn_Collect;
        private DevExpress.XtraBars.BarButtonItem barbtn_Change;
        private DevExpress.XtraBars.BarButtonItem barbtn_UnConfirm;

        /// <summary>
        /// Disposes the component container only when called with disposing true, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel, the grid with its columns and footer sums, the bar manager with
        /// the popup menu, and the eight FunctionButtons. A caption renamed here no longer reaches
        /// its branch in Call or its FindButton lookups.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FunctionButton functionButton1 = new FunctionButton();
            FunctionButton functionButton2 = new FunctionButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCustomerSelfList));
            FunctionButton functionButton3 = new FunctionButton();
            FunctionButton functionButton4 = new FunctionButton();
            FunctionButton functionButton5 = new FunctionButton();
            FunctionButton functionButton6 = new FunctionButton();
            FunctionButton functionButton7 = new FunctionButton();
            FunctionButton functionButton8 = new FunctionButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            di_BusinessDate = new DateIntervalEdit();
            ck_SignStatus = new DevExpress.XtraEditors.CheckedListBoxControl();
            ck_PickUpType = new DevExpress.XtraEditors.CheckedListBoxControl();
            gc_List = new DevExpress.XtraGrid.GridControl();
            gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            col_PickUpType = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            col_NullableCODAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            col_SenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            col_GridSenderAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            txt_Multitext = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            col_ReceiverName = new DevExpress.XtraGrid.Columns.GridColumn();
            col_GridReceiverAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            col_WarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            col_GridCargoName = new DevExpress.XtraGrid.Columns.GridColumn();
            col_GridCargoPackage = new DevExpress.XtraGrid.Columns.GridColumn();
            col_GridCargoSizeType = new DevExpress.XtraGrid.Columns.GridColumn();
            col_GridCargoPiece = new DevExpress.XtraGrid.Columns.GridColumn();
            col_GridCargoWeightForTon = new DevExpress.XtraGrid.Columns.GridColumn();
            col_GridCargoVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            txt_ID = new DevExpress.XtraEditors.TextEdit();
            btn_Search = new DevExpress.XtraEditors.SimpleButton();
            txt_ReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            txt_ReceiverName = new DevExpress.XtraEditors.TextEdit();
            txt_ReceiverTel = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barbtn_Delivery = new DevExpress.XtraBars.BarButtonItem();
            barbtn_SelfUpdateDelivery = new DevExpress.XtraBars.BarButtonItem();
            barbtn_Confirm = new DevExpress.XtraBars.BarButtonItem();
            barbtn_Change = new DevExpress.XtraBars.BarButtonItem();
            barbtn_Collect = new DevExpress.XtraBars.BarButtonItem();
            barbtn_Print = new DevExpress.XtraBars.BarButtonItem();
            barbtn_Refresh = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            barbtn_UnConfirm = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(di_BusinessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_SignStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_PickUpType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Multitext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ReceiverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcg_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(di_BusinessDate);
            layoutControl1.Controls.Add(ck_SignStatus);
            layoutControl1.Controls.Add(ck_PickUpType);
            layoutControl1.Controls.Add(gc_List);
            layoutControl1.Controls.Add(txt_ID);
            layoutControl1.Controls.Add(btn_Search);
            layoutControl1.Controls.Add(txt_ReceiverMobile);
            layoutControl1.Controls.Add(txt_ReceiverName);
            layoutControl1.Controls.Add(txt_ReceiverTel);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(227, 358, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(950, 450);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // di_BusinessDate
            // 
            di_BusinessDate.LoadRange = DateIntervalEdit.IntervalRange.Today;
            di_BusinessDate.Location = new System.Drawing.Point(86, 27);
            di_BusinessDate.Name = "di_BusinessDate";
            di_BusinessDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            di_BusinessDate.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            di_BusinessDate.Properties.PopupSizeable = false;
            di_BusinessDate.Properties.ShowPopupCloseButton = false;
            di_BusinessDate.Size = new System.Drawing.Size(146, 20);
            di_BusinessDate.StyleController = layoutControl1;
            di_BusinessDate.TabIndex = 9;
            // 
            // ck_SignStatus
            // 
            ck_SignStatus.CheckOnClick = true;
            ck_SignStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("未签收", "未签收", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已签收", "已签收")});
            ck_SignStatus.Location = new System.Drawing.Point(322, 55);
            ck_SignStatus.MultiColumn = true;
            ck_SignStatus.Name = "ck_SignStatus";
            ck_SignStatus.Size = new System.Drawing.Size(146, 20);
            ck_SignStatus.StyleController = layoutControl1;
            ck_SignStatus.TabIndex = 11;
            // 
            // ck_PickUpType
            // 
            ck_PickUpType.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("自提", "自提", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("送货", "送货"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("直送", "直送")});
            ck_PickUpType.Location = new System.Drawing.Point(86, 55);
            ck_PickUpType.MultiColumn = true;
            ck_PickUpType.Name = "ck_PickUpType";
            ck_PickUpType.Size = new System.Drawing.Size(146, 18);
            ck_PickUpType.StyleController = layoutControl1;
            ck_PickUpType.TabIndex = 11;
            ck_PickUpType.SelectedIndexChanged += new System.EventHandler(ck_PickUpType_SelectedIndexChanged);
            // 
            // gc_List
            // 
            gc_List.Location = new System.Drawing.Point(5, 107);
            gc_List.MainView = gv_List;
            gc_List.Name = "gc_List";
            gc_List.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            txt_Multitext});
            gc_List.Size = new System.Drawing.Size(940, 338);
            gc_List.TabIndex = 5;
            gc_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gv_List});
            // 
            // gv_List
            // 
            gv_List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            col_ID,
            col_PickUpType,
            gridColumn3,
            gridColumn4,
            gridColumn5,
            col_NullableCODAmount,
            gridColumn2,
            col_SenderName,
            col_GridSenderAddress,
            col_ReceiverName,
            col_GridReceiverAddress,
            gridColumn1,
            col_WarehouseName,
            col_GridCargoName,
            col_GridCargoPackage,
            col_GridCargoSizeType,
            col_GridCargoPiece,
            col_GridCargoWeightForTon,
            col_GridCargoVolume,
            gridColumn6,
            gridColumn7,
            gridColumn8,
            gridColumn10,
            gridColumn9,
            gridColumn11,
            col_Remark,
            gridColumn12,
            gridColumn13,
            gridColumn14,
            gridColumn15});
            gv_List.GridControl = gc_List;
            gv_List.IndicatorWidth = 30;
            gv_List.Name = "gv_List";
            gv_List.OptionsBehavior.Editable = false;
            gv_List.OptionsView.ColumnAutoWidth = false;
            gv_List.OptionsView.RowAutoHeight = true;
            gv_List.OptionsView.ShowAutoFilterRow = true;
            gv_List.OptionsView.ShowDetailButtons = false;
            gv_List.OptionsView.ShowFooter = true;
            gv_List.OptionsView.ShowGroupPanel = false;
            gv_List.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gv_List_RowClick);
            gv_List.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gv_List_RowCellClick);
            gv_List.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_List_CustomDrawRowIndicator);
            gv_List.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_List_FocusedRowChanged);
            gv_List.MouseUp += new System.Windows.Forms.MouseEventHandler(gv_List_MouseUp);
            // 
            // col_ID
            // 
            col_ID.AppearanceCell.Options.UseTextOptions = true;
            col_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_ID.AppearanceHeader.Options.UseTextOptions = true;
            col_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ID.Caption = "运单号";
            col_ID.FieldName = "ID";
            col_ID.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            col_ID.Name = "col_ID";
            col_ID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_ID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ID", "合计：")});
            col_ID.Visible = true;
            col_ID.VisibleIndex = 0;
            col_ID.Width = 105;
            // 
            // col_PickUpType
            // 
            col_PickUpType.AppearanceHeader.Options.UseTextOptions = true;
            col_PickUpType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_PickUpType.Caption = "交货方式";
            col_PickUpType.FieldName = "PickUpType";
            col_PickUpType.Name = "col_PickUpType";
            col_PickUpType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_PickUpType.Visible = true;
            col_PickUpType.VisibleIndex = 6;
            col_PickUpType.Width = 55;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.Caption = "结算方式";
            gridColumn3.FieldName = "SettlementType";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn3.Width = 35;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.Caption = "总运费";
            gridColumn4.DisplayFormat.FormatString = "{0:0.00}";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "NullableTotalFee";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableTotalFee", "{0:0.00}")});
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 11;
            gridColumn4.Width = 55;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.Caption = "结算状态";
            gridColumn5.FieldName = "SettlementStatus";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn5.Width = 45;
            // 
            // col_NullableCODAmount
            // 
            col_NullableCODAmount.AppearanceHeader.Options.UseTextOptions = true;
            col_NullableCODAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_NullableCODAmount.Caption = "代收货款";
            col_NullableCODAmount.DisplayFormat.FormatString = "{0:0.00}";
            col_NullableCODAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_NullableCODAmount.FieldName = "NullableCODAmount";
            col_NullableCODAmount.Name = "col_NullableCODAmount";
            col_NullableCODAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_NullableCODAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableCODAmount", "{0:0.00}")});
            col_NullableCODAmount.Visible = true;
            col_NullableCODAmount.VisibleIndex = 16;
            col_NullableCODAmount.Width = 55;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.Caption = "托运日期";
            gridColumn2.DisplayFormat.FormatString = "d";
            gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn2.FieldName = "BusinessDate";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // col_SenderName
            // 
            col_SenderName.AppearanceCell.Options.UseTextOptions = true;
            col_SenderName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_SenderName.AppearanceHeader.Options.UseTextOptions = true;
            col_SenderName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_SenderName.Caption = "发货方";
            col_SenderName.FieldName = "SenderName";
            col_SenderName.Name = "col_SenderName";
            col_SenderName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_SenderName.Visible = true;
            col_SenderName.VisibleIndex = 3;
            col_SenderName.Width = 55;
            // 
            // col_GridSenderAddress
            // 
            col_GridSenderAddress.AppearanceCell.Options.UseTextOptions = true;
            col_GridSenderAddress.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_GridSenderAddress.Caption = "发货方地址";
            col_GridSenderAddress.ColumnEdit = txt_Multitext;
            col_GridSenderAddress.FieldName = "GridSenderAddress";
            col_GridSenderAddress.Name = "col_GridSenderAddress";
            col_GridSenderAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_GridSenderAddress.Width = 200;
            // 
            // txt_Multitext
            // 
            txt_Multitext.Name = "txt_Multitext";
            // 
            // col_ReceiverName
            // 
            col_ReceiverName.AppearanceCell.Options.UseTextOptions = true;
            col_ReceiverName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_ReceiverName.AppearanceHeader.Options.UseTextOptions = true;
            col_ReceiverName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ReceiverName.Caption = "收货方";
            col_ReceiverName.FieldName = "ReceiverName";
            col_ReceiverName.Name = "col_ReceiverName";
            col_ReceiverName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_ReceiverName.Visible = true;
            col_ReceiverName.VisibleIndex = 4;
            col_ReceiverName.Width = 55;
            // 
            // col_GridReceiverAddress
            // 
            col_GridReceiverAddress.AppearanceCell.Options.UseTextOptions = true;
            col_GridReceiverAddress.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_GridReceiverAddress.AppearanceHeader.Options.UseTextOptions = true;
            col_GridReceiverAddress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_GridReceiverAddress.Caption = "收货方地址";
            col_GridReceiverAddress.ColumnEdit = txt_Multitext;
            col_GridReceiverAddress.FieldName = "GridReceiverAddress";
            col_GridReceiverAddress.Name = "col_GridReceiverAddress";
            col_GridReceiverAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_GridReceiverAddress.Visible = true;
            col_GridReceiverAddress.VisibleIndex = 5;
            col_GridReceiverAddress.Width = 130;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "起运网点";
            gridColumn1.FieldName = "BeginBranchName";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            gridColumn1.Width = 60;
            // 
            // col_WarehouseName
            // 
            col_WarehouseName.AppearanceCell.Options.UseTextOptions = true;
            col_WarehouseName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_WarehouseName.AppearanceHeader.Options.UseTextOptions = true;
            col_WarehouseName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_WarehouseName.Caption = "库位";
            col_WarehouseName.FieldName = "WarehouseName";
            col_WarehouseName.Name = "col_WarehouseName";
            col_WarehouseName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_WarehouseName.Visible = true;
            col_WarehouseName.VisibleIndex = 20;
            col_WarehouseName.Width = 60;
            // 
            // col_GridCargoName
            // 
            col_GridCargoName.AppearanceCell.Options.UseTextOptions = true;
            col_GridCargoName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_GridCargoName.AppearanceHeader.Options.UseTextOptions = true;
            col_GridCargoName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_GridCargoName.Caption = "品名";
            col_GridCargoName.ColumnEdit = txt_Multitext;
            col_GridCargoName.FieldName = "GridCargoName";
            col_GridCargoName.Name = "col_GridCargoName";
            col_GridCargoName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_GridCargoName.Visible = true;
            col_GridCargoName.VisibleIndex = 7;
            col_GridCargoName.Width = 55;
            // 
            // col_GridCargoPackage
            // 
            col_GridCargoPackage.AppearanceCell.Options.UseTextOptions = true;
            col_GridCargoPackage.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_GridCargoPackage.AppearanceHeader.Options.UseTextOptions = true;
            col_GridCargoPackage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_GridCargoPackage.Caption = "包装";
            col_GridCargoPackage.ColumnEdit = txt_Multitext;
            col_GridCargoPackage.FieldName = "GridCargoPackage";
            col_GridCargoPackage.Name = "col_GridCargoPackage";
            col_GridCargoPackage.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_GridCargoPackage.Visible = true;
            col_GridCargoPackage.VisibleIndex = 21;
            col_GridCargoPackage.Width = 45;
            // 
            // col_GridCargoSizeType
            // 
            col_GridCargoSizeType.AppearanceCell.Options.UseTextOptions = true;
            col_GridCargoSizeType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_GridCargoSizeType.AppearanceHeader.Options.UseTextOptions = true;
            col_GridCargoSizeType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_GridCargoSizeType.Caption = "规格";
            col_GridCargoSizeType.ColumnEdit = txt_Multitext;
            col_GridCargoSizeType.FieldName = "GridCargoSizeType";
            col_GridCargoSizeType.Name = "col_GridCargoSizeType";
            col_GridCargoSizeType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_GridCargoSizeType.Visible = true;
            col_GridCargoSizeType.VisibleIndex = 22;
            col_GridCargoSizeType.Width = 45;
            // 
            // col_GridCargoPiece
            // 
            col_GridCargoPiece.AppearanceCell.Options.UseTextOptions = true;
            col_GridCargoPiece.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col_GridCargoPiece.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_GridCargoPiece.AppearanceHeader.Options.UseTextOptions = true;
            col_GridCargoPiece.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_GridCargoPiece.Caption = "件数";
            col_GridCargoPiece.ColumnEdit = txt_Multitext;
            col_GridCargoPiece.FieldName = "GridCargoPiece";
            col_GridCargoPiece.Name = "col_GridCargoPiece";
            col_GridCargoPiece.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_GridCargoPiece.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CargoPiece", "")});
            col_GridCargoPiece.Visible = true;
            col_GridCargoPiece.VisibleIndex = 8;
            col_GridCargoPiece.Width = 38;
            // 
            // col_GridCargoWeightForTon
            // 
            col_GridCargoWeightForTon.AppearanceCell.Options.UseTextOptions = true;
            col_GridCargoWeightForTon.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col_GridCargoWeightForTon.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_GridCargoWeightForTon.AppearanceHeader.Options.UseTextOptions = true;
            col_GridCargoWeightForTon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_GridCargoWeightForTon.Caption = "重量(T)";
            col_GridCargoWeightForTon.ColumnEdit = txt_Multitext;
            col_GridCargoWeightForTon.FieldName = "GridCargoWeightForTon";
            col_GridCargoWeightForTon.Name = "col_GridCargoWeightForTon";
            col_GridCargoWeightForTon.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_GridCargoWeightForTon.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CargoWeightForTon", "{0:0.000}")});
            col_GridCargoWeightForTon.Visible = true;
            col_GridCargoWeightForTon.VisibleIndex = 9;
            col_GridCargoWeightForTon.Width = 50;
            // 
            // col_GridCargoVolume
            // 
            col_GridCargoVolume.AppearanceCell.Options.UseTextOptions = true;
            col_GridCargoVolume.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col_GridCargoVolume.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_GridCargoVolume.AppearanceHeader.Options.UseTextOptions = true;
            col_GridCargoVolume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_GridCargoVolume.Caption = "体积(m3)";
            col_GridCargoVolume.ColumnEdit = txt_Multitext;
            col_GridCargoVolume.FieldName = "GridCargoVolume";
            col_GridCargoVolume.Name = "col_GridCargoVolume";
            col_GridCargoVolume.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_GridCargoVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CargoVolume", "{0:0.000}")});
            col_GridCargoVolume.Visible = true;
            col_GridCargoVolume.VisibleIndex = 10;
            col_GridCargoVolume.Width = 50;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.Caption = "代收货款状态";
            gridColumn6.FieldName = "CODStatus";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 17;
            gridColumn6.Width = 55;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.Caption = "回单状态";
            gridColumn7.FieldName = "ReceiptStatus";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 19;
            gridColumn7.Width = 55;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.Caption = "回单要求";
            gridColumn8.FieldName = "ReceiptTypeDescription";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 18;
            gridColumn8.Width = 125;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.Caption = "收货方电话";
            gridColumn10.FieldName = "ReceiverTel";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 24;
            gridColumn10.Width = 65;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn9.Caption = "收货方手机";
            gridColumn9.FieldName = "ReceiverMobile";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 25;
            gridColumn9.Width = 90;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.Caption = "签收状态";
            gridColumn11.FieldName = "SignStatus";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 23;
            gridColumn11.Width = 55;
            // 
            // col_Remark
            // 
            col_Remark.AppearanceCell.Options.UseTextOptions = true;
            col_Remark.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            col_Remark.AppearanceHeader.Options.UseTextOptions = true;
            col_Remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Remark.Caption = "备注";
            col_Remark.ColumnEdit = txt_Multitext;
            col_Remark.FieldName = "Remark";
            col_Remark.Name = "col_Remark";
            col_Remark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_Remark.Visible = true;
            col_Remark.VisibleIndex = 26;
            col_Remark.Width = 150;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.Caption = "现付收银状态";
            gridColumn12.FieldName = "PayCashStatus";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 12;
            gridColumn12.Width = 55;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.Caption = "到付收银状态";
            gridColumn13.FieldName = "ArriveStatus";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 13;
            gridColumn13.Width = 55;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "签单收银状态";
            gridColumn14.FieldName = "ContractStatus";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 14;
            gridColumn14.Width = 55;
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "代扣收银状态";
            gridColumn15.FieldName = "DeductionStatus";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 15;
            gridColumn15.Width = 55;
            // 
            // txt_ID
            // 
            txt_ID.Location = new System.Drawing.Point(558, 55);
            txt_ID.Name = "txt_ID";
            txt_ID.Size = new System.Drawing.Size(146, 20);
            txt_ID.StyleController = layoutControl1;
            txt_ID.TabIndex = 10;
            txt_ID.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_ID_KeyUp);
            // 
            // btn_Search
            // 
            btn_Search.Location = new System.Drawing.Point(718, 54);
            btn_Search.Name = "btn_Search";
            btn_Search.Size = new System.Drawing.Size(68, 21);
            btn_Search.StyleController = layoutControl1;
            btn_Search.TabIndex = 7;
            btn_Search.Text = "查询";
            btn_Search.Click += new System.EventHandler(btn_Search_Click);
            // 
            // txt_ReceiverMobile
            // 
            txt_ReceiverMobile.Location = new System.Drawing.Point(794, 27);
            txt_ReceiverMobile.Name = "txt_ReceiverMobile";
            txt_ReceiverMobile.Size = new System.Drawing.Size(146, 20);
            txt_ReceiverMobile.StyleController = layoutControl1;
            txt_ReceiverMobile.TabIndex = 9;
            // 
            // txt_ReceiverName
            // 
            txt_ReceiverName.Location = new System.Drawing.Point(322, 27);
            txt_ReceiverName.Name = "txt_ReceiverName";
            txt_ReceiverName.Size = new System.Drawing.Size(146, 20);
            txt_ReceiverName.StyleController = layoutControl1;
            txt_ReceiverName.TabIndex = 8;
            // 
            // txt_ReceiverTel
            // 
            txt_ReceiverTel.Location = new System.Drawing.Point(558, 27);
            txt_ReceiverTel.Name = "txt_ReceiverTel";
            txt_ReceiverTel.Size = new System.Drawing.Size(146, 20);
            txt_ReceiverTel.StyleController = layoutControl1;
            txt_ReceiverTel.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcg_List,
            layoutControlGroup2});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(950, 450);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // lcg_List
            // 
            lcg_List.CustomizationFormText = "运单列表：共 {0} 条记录";
            lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1});
            lcg_List.Location = new System.Drawing.Point(0, 82);
            lcg_List.Name = "lcg_List";
            lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcg_List.Size = new System.Drawing.Size(950, 368);
            lcg_List.Text = "运单列表：共 {0} 条记录";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gc_List;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(944, 342);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "筛选条件";
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem9,
            layoutControlItem3,
            layoutControlItem6,
            layoutControlItem5,
            layoutControlItem2,
            layoutControlItem4,
            layoutControlItem8,
            emptySpaceItem1,
            layoutControlItem7});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(950, 82);
            layoutControlGroup2.Text = "筛选条件";
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = di_BusinessDate;
            layoutControlItem9.CustomizationFormText = "托运日期";
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(236, 28);
            layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem9.Text = "托运日期：";
            layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txt_ReceiverTel;
            layoutControlItem3.CustomizationFormText = "收货方电话";
            layoutControlItem3.Location = new System.Drawing.Point(472, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(236, 28);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem3.Text = "收货方电话：";
            layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txt_ReceiverMobile;
            layoutControlItem6.CustomizationFormText = "收货方手机";
            layoutControlItem6.Location = new System.Drawing.Point(708, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(236, 28);
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem6.Text = "收货方手机：";
            layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txt_ReceiverName;
            layoutControlItem5.CustomizationFormText = "收货方名称";
            layoutControlItem5.Location = new System.Drawing.Point(236, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(236, 28);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem5.Text = "收货方名称：";
            layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txt_ID;
            layoutControlItem2.CustomizationFormText = "运单号";
            layoutControlItem2.Location = new System.Drawing.Point(472, 28);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(236, 28);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem2.Text = "运单号：";
            layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = ck_PickUpType;
            layoutControlItem4.CustomizationFormText = "交货方式";
            layoutControlItem4.Location = new System.Drawing.Point(0, 28);
            layoutControlItem4.MaxSize = new System.Drawing.Size(0, 26);
            layoutControlItem4.MinSize = new System.Drawing.Size(118, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(236, 28);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem4.Text = "交货方式：";
            layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = ck_SignStatus;
            layoutControlItem8.CustomizationFormText = "签收状态";
            layoutControlItem8.Location = new System.Drawing.Point(236, 28);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(236, 28);
            layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem8.Text = "签收状态：";
            layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(790, 28);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(154, 28);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btn_Search;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(708, 28);
            layoutControlItem7.MaxSize = new System.Drawing.Size(82, 26);
            layoutControlItem7.MinSize = new System.Drawing.Size(82, 26);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(82, 28);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 0);
            layoutControlItem7.Text = "layoutControlItem7";
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextToControlDistance = 0;
            layoutControlItem7.TextVisible = false;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barbtn_Delivery,
            barbtn_SelfUpdateDelivery,
            barbtn_Confirm,
            barbtn_Change,
            barbtn_Collect,
            barbtn_Print,
            barbtn_UnConfirm,
            barbtn_Refresh});
            barManager1.MaxItemId = 24;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(950, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            barDockControlBottom.Size = new System.Drawing.Size(950, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 450);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(950, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 450);
            // 
            // barbtn_Delivery
            // 
            barbtn_Delivery.Caption = "签收";
            barbtn_Delivery.Id = 16;
            barbtn_Delivery.Name = "barbtn_Delivery";
            barbtn_Delivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtn_Delivery_ItemClick);
            // 
            // barbtn_SelfUpdateDelivery
            // 
            barbtn_SelfUpdateDelivery.Caption = "送货开单";
            barbtn_SelfUpdateDelivery.Id = 18;
            barbtn_SelfUpdateDelivery.Name = "barbtn_SelfUpdateDelivery";
            barbtn_SelfUpdateDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtn_SelfUpdateDelivery_ItemClick);
            // 
            // barbtn_Confirm
            // 
            barbtn_Confirm.Caption = "到付收银";
            barbtn_Confirm.Id = 20;
            barbtn_Confirm.Name = "barbtn_Confirm";
            barbtn_Confirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtn_Confirm_ItemClick);
            // 
            // barbtn_Change
            // 
            barbtn_Change.Caption = "到付挂账";
            barbtn_Change.Id = 22;
            barbtn_Change.Name = "barbtn_Change";
            barbtn_Change.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtn_Change_ItemClick);
            // 
            // barbtn_Collect
            // 
            barbtn_Collect.Caption = "代收货款收取";
            barbtn_Collect.Id = 21;
            barbtn_Collect.Name = "barbtn_Collect";
            barbtn_Collect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtn_Collect_ItemClick);
            // 
            // barbtn_Print
            // 
            barbtn_Print.Caption = "打印";
            barbtn_Print.Id = 19;
            barbtn_Print.Name = "barbtn_Print";
            barbtn_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtn_Print_ItemClick);
            // 
            // barbtn_Refresh
            // 
            barbtn_Refresh.Caption = "刷新";
            barbtn_Refresh.Id = 17;
            barbtn_Refresh.Name = "barbtn_Refresh";
            barbtn_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtn_Refresh_ItemClick);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barbtn_Delivery),
            new DevExpress.XtraBars.LinkPersistInfo(barbtn_SelfUpdateDelivery),
            new DevExpress.XtraBars.LinkPersistInfo(barbtn_Confirm),
            new DevExpress.XtraBars.LinkPersistInfo(barbtn_Collect),
            new DevExpress.XtraBars.LinkPersistInfo(barbtn_Change),
            new DevExpress.XtraBars.LinkPersistInfo(barbtn_Print),
            new DevExpress.XtraBars.LinkPersistInfo(barbtn_UnConfirm),
            new DevExpress.XtraBars.LinkPersistInfo(barbtn_Refresh)});
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // barbtn_UnConfirm
            // 
            barbtn_UnConfirm.Caption = "撤销签收";
            barbtn_UnConfirm.Id = 23;
            barbtn_UnConfirm.Name = "barbtn_UnConfirm";
            barbtn_UnConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtn_UnConfirm_ItemClick);
            // 
            // UCCustomerSelfList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "签收";
            functionButton1.Image = Properties.Resources.自提;
            functionButton1.Permission = FunctionPermission.Sign;
            functionButton2.Authorization = false;
            functionButton2.Caption = "送货开单";
            functionButton2.Image = ((System.Drawing.Image)(resources.GetObject("functionButton2.Image")));
            functionButton2.Permission = FunctionPermission.DeliveryOrder;
            functionButton3.Authorization = false;
            functionButton3.Caption = "到付收银";
            functionButton3.Image = Properties.Resources.收银;
            functionButton3.Permission = FunctionPermission.Confirm;
            functionButton4.Authorization = false;
            functionButton4.Caption = "到付挂账";
            functionButton4.Image = Properties.Resources.修改;
            functionButton4.Permission = FunctionPermission.Change;
            functionButton5.Authorization = false;
            functionButton5.Caption = "代收货款收取";
            functionButton5.Image = Properties.Resources.代收贷款收取;
            functionButton5.Permission = FunctionPermission.Collect;
            functionButton6.Authorization = false;
            functionButton6.Caption = "打印";
            functionButton6.Enabled = true;
            functionButton6.Image = Properties.Resources.打印;
            functionButton6.Permission = FunctionPermission.Print;
            functionButton7.Authorization = false;
            functionButton7.Caption = "撤销签收";
            functionButton7.Image = ((System.Drawing.Image)(resources.GetObject("functionButton7.Image")));
            functionButton7.Permission = FunctionPermission.UnConfirm;
            functionButton8.Authorization = false;
            functionButton8.Caption = "刷新";
            functionButton8.Enabled = true;
            functionButton8.Image = Properties.Resources.刷新;
            functionButton8.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            Buttons.Add(functionButton1);
            Buttons.Add(functionButton2);
            Buttons.Add(functionButton3);
            Buttons.Add(functionButton4);
            Buttons.Add(functionButton5);
            Buttons.Add(functionButton6);
            Buttons.Add(functionButton7);
            Buttons.Add(functionButton8);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "UCCustomerSelfList";
            Size = new System.Drawing.Size(950, 450);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(di_BusinessDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_SignStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_PickUpType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Multitext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ReceiverMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ReceiverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcg_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
