/*
 * A list screen for 收款 bills: Search turns the filter controls into a WhereBuilder, asks the
 * finance service for matching bills and loads them into fEditList, which is the grid's data
 * source. Toolbar captions arrive in Call, which opens an editor tab, audits, cancels, uncancels,
 * prints or refreshes. Each state-changing action puts the bill returned by the service back into
 * fEditList and calls UpdateDataSource to refresh the grid, the group caption and the button
 * states. LoadInitialize binds the list and subscribes to broadcasts, and CloseDispose removes
 * those subscriptions. Bills added or changed elsewhere are merged in by the broadcast handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Extensions;

using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;

using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;

using AlviNo.A1Client.MainProgram.Report;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 主程序->首页->财务->收款
    /// </summary>
    public partial class UCCollectionOrderList : UserControlBase
    {
        #region 变量定义

        /// <summary>
        /// 查询单据列表
        /// </summary>
        List<Bill> fEditList = new List<Bill>();

        /// <summary>
        /// 查询条件对象
        /// </summary>
        WhereBuilder fEditWhere = null;
        #endregion

        #region 构造器

        /// <summary>
        /// 构造器
        /// </summary>
        public UCCollectionOrderList()
        {
            InitializeComponent();
        }

        #endregion

        #region 重写基类方法

        /// <summary>
        /// 加载窗体时初始化数据
        /// </summary>
        public override void LoadInitialize()
        {
            // 初始化网点下拉列表
            lk_Branch.LoadInitialize();

            // 初始化往来单位下拉列表
            lk_BusinessPartner.LoadInitialize();

            // 初始化数据集
            fEditList = new List<Bill>();
            // The grid is bound to this one list instance, and later code changes it in place
            // (Clear/AddRange, index assignment) without replacing it. A plain List<T> raises no
            // change notifications, so every change must be followed by RefreshData, which
            // UpdateDataSource calls.
            gc_Details.DataSource = fEditList;

            // 注册事件
            AppBroadcast.InsertBill += new BroadcastEventHandler(AppBroadcast_InsertBill);
            // Each call adds one handler pair and CloseDispose removes one pair, so the two
            // methods must be called in matching pairs or broadcasts are handled more than once.
            AppBroadcast.UpdateBill += new BroadcastEventHandler(AppBroadcast_UpdateBill);
        }

        /// <summary>
        /// 窗体加载完成后加载数据
        /// </summary>
        public override void ShownInitialize()
        {
            // 初始化网点下拉列表
            lk_Branch.ShownInitialize();

            // 初始化往来单位下拉列表
            lk_BusinessPartner.ShownInitialize();

            // 如果为网点，则显示网点,否则显示集团
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                // A branch-grade employee is fixed to their own branch and cannot change it. The
                // branch column adds nothing for them, so it is hidden. The company checkbox is
                // hidden too, so in its default unchecked state Search takes the branch from
                // lk_Branch.
                lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                lk_Branch.Properties.ReadOnly = true;
                col_Branch.Visible = false;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // Other grades start with no branch selected and may pick any branch or tick the
                // company checkbox.
                lk_Branch.EditValue = null;
                lk_Branch.Properties.ReadOnly = false;
                col_Branch.Visible = true;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// 各种菜单按钮处理
        /// </summary>
        /// <param name="caption">按钮标签</param>
        protected override void Call(string caption)
        {
            UCCollectionOrder query;
            if (CaseWhen(caption, "新增"))
            {
                // 打开收款单录入界面
                query = new UCCollectionOrder();
                query.FunctionID = FunctionID;
                query.FunctionName = FunctionName;
                query.Text = BillType.收款.ToString() + "：新单";
                UIManagerBase.Current.AddTabPage(query);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // 获取当前选择的行数据对象
                Bill item = gv_Details.GetFocusedItem(fEditList);

                // 打开收款单录入界面
                if (item == null)
                {
                    // With no focused row there is nothing to open, so the click does nothing.
                    return;
                }

                query = new UCCollectionOrder();
                query.FunctionID = FunctionID;
                query.FunctionName = FunctionName;
                query.Text = BillType.收款.ToString() + "：" + item.BillNum;
                // 查看 and 修改 take this same path. The focused bill is passed to Open before the tab
                // is added, and this method does not decide whether the bill can be edited.
                query.Open(item);
                UIManagerBase.Current.AddTabPage(query);
            }
            else if (CaseWhen(caption, "收款"))
            {
                // 获取当前选择的行数据对象
                Bill item = gv_Details.GetFocusedItem(fEditList);
                if (item == null)
                {
                    return;
                }

                // 是否要收款
                if (!MessageBase.Current.QuestionYesNo("是否要收款？"))
                {
                    return;
                }

                // 修改行对象(通知服务器)
                Run(new string[] { "收款中.", "收款中..", "收款中..." }, () =>
                {
                    // item is reassigned inside the lambda to the bill the service returns, so the
                    // list update below stores the server's copy and not the local object.
                    item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillAudit(item));
                }, "收款成功！", "收款失败！");

                // 更新集合
                if (AppProgram.IsFinished)
                {
                    // The list changes only when AppProgram.IsFinished is true after Run;
                    // otherwise the old row stays as it was. The row is found by ID, not by grid
                    // position: if the focused bill has ID 42 and sits at list index 3,
                    // fEditList[3] is replaced with the returned bill.
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                // 获取当前选择的行数据对象
                Bill item = gv_Details.GetFocusedItem(fEditList);
                if (item == null)
                {
                    return;
                }

                // 是否要作废
                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                {
                    return;
                }

                // 修改行对象(通知服务器)
                Run(new string[] { "作废中.", "作废中..", "作废中..." }, () =>
                {
                    // Same pattern as 收款: the returned bill replaces the entry with the same ID.
                    item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillCancel(item));
                }, "作废成功！", "作废失败！");

                // 更新集合
                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                // 获取当前选择的行数据对象
                Bill item = gv_Details.GetFocusedItem(fEditList);
                if (item == null)
                {
                    return;
                }

                // 是否要反作废
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                {
                    return;
                }

                // 修改行对象(通知服务器)
                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                {
                    // Same pattern again, calling the service's uncancel operation.
                    item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillUnCancel(item));
                }, "反作废成功！", "反作废失败！");

                // 更新集合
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
                    Bill item = gv_Details.GetFocusedItem(fEditList);
                    if (item == null)
                    {
                        return;
                    }
                    // Details are fetched into the focused bill object itself before printing.
                    // GetDetail catches and shows its own errors, so printing still runs with
                    // whatever BillDetails already held.
                    GetDetail(item);
                    Report.PrintManager.PrintCollectionOrder(item);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                if (fEditWhere == null)
                {
                    // Before any successful search, 刷新 runs a full Search from the current filter
                    // controls. After that it repeats the stored fEditWhere, so filter changes
                    // made since the last search do not affect a refresh.
                    Search();
                }
                else
                {
                    // 查询单据列表
                    List<Bill> list = null;
                    // list is assigned inside the lambda and is read only when IsFinished shows
                    // the call completed.
                    Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                    {
                        // 刷新列表
                        list = AppService.Invoke<FinanceServiceClient, List<Bill>>(AppService.FinanceService, p => p.BillFindBy(fEditWhere.Value));

                    }, "刷新成功！", "刷新失败！");

                    // 刷新成功后更新
                    if (AppProgram.IsFinished)
                    {
                        // Clearing and refilling in place keeps the grid bound to the same list
                        // instance.
                        fEditList.Clear();
                        fEditList.AddRange(list);
                        UpdateDataSource();
                    }
                }
            }
            else
            {
                // Any caption not matched above is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 获取收款单的明细
        /// </summary>
        /// <param name="item"></param>
        private void GetDetail(Bill item)
        {
            try
            {
                if (item != null)
                {
                    // BillDetails is replaced on the object passed in. When that object is a row
                    // of fEditList, the grid row now carries the details as well.
                    item.BillDetails = AppService.Invoke<FinanceServiceClient, List<BillDetails>>(AppService.FinanceService, p => p.BillDetailsGetByBillID(item.ID));
                }
            }
            catch (Exception e)
            {
                MessageBase.Current.Error(e);
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        private void UpdateDataSource()
        {
            // 刷新视图
            gv_Details.RefreshData();

            // 设置GroupLayoutItem标题
            lcg_Details.SetGroupCaption(gv_Details, fEditList);

            // 刷新按钮
            UpdateButtonEnabled();
        }

        /// <summary>
        /// 更新按钮状态
        /// </summary>
        private void UpdateButtonEnabled()
        {
            // The focused bill decides every button's two SetButton flags. An Edit bill gets
            // (true, true) for 收款 and 作废 and (false, false) for 反作废. A Cancel bill gets (false,
            // false) for 收款 and 作废 and (true, true) for 反作废. An Audit bill gets (false, false) for
            // all three.
            Bill item = gv_Details.GetFocusedItem(fEditList);
            bool hasItem = (item != null);

            if (hasItem)
            {

                // 查看
                Buttons.SetButton("查看", true, hasItem);

                // The status-based flags apply only to a branch-grade user or to a bill with a
                // null BranchID. In every other case the flags match those used when no row is
                // focused.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" ||
                    item.BranchID == null)
                {
                    Buttons.SetButton("修改", true, hasItem && item.Status == BillStatus.Edit.ToString());

                    // 收款
                    Buttons.SetButton("收款", !hasItem || item.Status == BillStatus.Edit.ToString(), hasItem && item.Status == BillStatus.Edit.ToString());

                    // 作废
                    Buttons.SetButton("作废", !hasItem || item.Status == BillStatus.Edit.ToString(), hasItem && item.Status == BillStatus.Edit.ToString());

                    // 反作废
                    Buttons.SetButton("反作废", hasItem && item.Status == BillStatus.Cancel.ToString(), hasItem && item.Status == BillStatus.Cancel.ToString());
                }
                else
                {
                    Buttons.SetButton("修改", true, false);

                    // 收款
                    Buttons.SetButton("收款", true, false);

                    // 作废
                    Buttons.SetButton("作废", true, false);

                    // 反作废
                    Buttons.SetButton("反作废", false, false);
                }
            }
            else
            {
                Buttons.SetButton("修改", true, false);

                // 收款
                Buttons.SetButton("收款", true, false);

                // 作废
                Buttons.SetButton("作废", true, false);

                // 反作废
                Buttons.SetButton("反作废", false, false);
            }

            // 打印          
            Buttons.SetButton("打印", true, hasItem);
            // The flags set above take effect only once RefreshButtons applies them.
            RefreshButtons();
        }

        /// <summary>
        /// 查询收款单
        /// </summary>
        private void Search()
        {
            // 构建查询条件
            WhereBuilder wb = new WhereBuilder();
            // The company filter is applied to every query.
            wb.Append(DFBill.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);

            // With the company box unchecked, the branch comes from the lookup. With it checked,
            // the employee's own BranchID is used instead.
            if (!ck_IsCompany.Checked)
            {
                wb.Append(DFBill.BranchID, lk_Branch);
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }

            wb.Append(DFBill.BillType, BillType.收款.ToString());

            // A bill number overrides the remaining filters: only company, branch, type and number
            // are sent. For example, with a number entered and the date range set to the current
            // month, a matching bill from an earlier month is still found.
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

            // 查询单据列表
            List<Bill> list = null;
            Run(new string[] { "查询中.", "查询中..", "查询中..." }, () =>
            {
                // 服务器端查询
                list = AppService.Invoke<FinanceServiceClient, List<Bill>>(AppService.FinanceService, p => p.BillFindBy(wb.Value));

            }, "查询成功！", "查询失败！");

            // 查询成功后更新
            if (AppProgram.IsFinished)
            {
                // fEditWhere is stored only after a successful query, so after a failed search, 刷新
                // repeats the previous query.
                fEditWhere = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }
        }

        /// <summary>
        /// 关闭窗体时释放对象
        /// </summary>
        public override void CloseDispose()
        {
            // Removing a newly created delegate works because delegates compare equal when their
            // target and method are the same, so this detaches the handlers added in
            // LoadInitialize.
            AppBroadcast.InsertBill -= new BroadcastEventHandler(AppBroadcast_InsertBill);
            AppBroadcast.UpdateBill -= new BroadcastEventHandler(AppBroadcast_UpdateBill);
        }

        /// <summary>
        /// 监听客户端收款单新增命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AppBroadcast_InsertBill(object sender, BroadcastEventArgs e)
        {
            // 自己发的命令就不处理了
            if (e.Code == Code)
            {
                // Broadcasts carrying this control's own Code are ignored.
                return;
            }

            Bill item = e.Value as Bill;
            if (item == null)
            {
                return;
            }

            // 如果不为收款类型，即跳出
            if (item.BillType != BillType.收款.ToString())
            {
                // Other bill types share the same broadcast and are filtered out here.
                return;
            }

            // The bill is appended whether or not it matches the active query in fEditWhere.
            fEditList.Add(item);
            UpdateDataSource();
        }
        /// <summary>
        /// 监听客户端收款单修改命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AppBroadcast_UpdateBill(object sender, BroadcastEventArgs e)
        {
            // 自己发的命令就不处理了
            if (e.Code == Code)
            {
                return;
            }

            Bill item = e.Value as Bill;
            if (item == null)
            {
                return;
            }

            // Only bills already in the list are updated. A changed bill that is not shown is
            // ignored rather than added.
            int index = fEditList.FindIndex(p => p.ID == item.ID);
            if (index == -1)
            {
                return;
            }

            // 如果不为收款类型，即跳出
            if (item.BillType != BillType.收款.ToString())
            {
                return;
            }

            // The row keeps its position and its contents become the broadcast bill.
            fEditList[index] = item;

            UpdateDataSource();
        }

        #endregion

        #region 业务事件

        private void btn_Search_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void gv_Details_RowClick(object sender, RowClickEventArgs e)
        {
            e.TriggerView(this);
        }

        /// <summary>
        /// The caption count follows row count changes, including those caused by the auto-filter
        /// row.
        /// </summary>
        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // 设置GroupLayoutItem标题
            lcg_Details.SetGroupCaption(gv_Details, fEditList);
        }

        private void gv_Details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Moving the focus to another bill re-evaluates which actions apply to it.
            UpdateButtonEnabled();
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers are drawn into the indicator column, whose width of 50 is set in
            // InitializeComponent.
            e.AddRowNumber();
        }
        #endregion
    }
}
