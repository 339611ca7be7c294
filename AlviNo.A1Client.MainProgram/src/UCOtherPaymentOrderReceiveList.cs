/*
 * A list screen that queries finance bills of a single bill type addressed to the signed-in user's
 * business partner, then lets the user open one in the receive screen, print it or rerun the last
 * query. Search builds a WhereBuilder from fixed conditions plus either the bill-number box or the
 * other filter controls, calls BillFindBy through the finance service, and refills fEditList in
 * place. The grid is bound to that list from LoadInitialize on, so LoadInitialize must run before
 * any search or button call, or fEditList is still null. fEditWhere carries the last successful
 * conditions to Refresh. Reloads and focus changes both end in SetButtons, which enables actions
 * from the focused bill's status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 结算单收款列表界面
    /// </summary>
    public class UCOtherPaymentOrderReceiveList : UserControlBase
    {
        #region 私有成员
        /// <summary>
        /// Bound to gc_List as its DataSource in LoadInitialize and refilled in place after each
        /// query; indexed by data-source row.
        /// </summary>
        private List<Bill> fEditList;
        /// <summary>
        /// Conditions of the last successful query; null until one succeeds.
        /// </summary>
        private WhereBuilder fEditWhere;
        #endregion

        #region 界面控件
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Bill date range filter that loads as the current month; Search reads it only when the
        /// bill number box is empty.
        /// </summary>
        private DateIntervalEdit di_BillDate;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Column FieldName values in the grid bind to Bill properties by name, so they must match
        /// those property names.
        /// </summary>
        private GridControl gc_List;
        private GridView gv_List;
        /// <summary>
        /// Items carry the values "UnConfirm" and "Audit", with UnConfirm checked by default; the
        /// checked values feed the second Status condition in Search.
        /// </summary>
        private CheckedListBoxControl ck_Status;
        /// <summary>
        /// A non-empty value here switches Search to bill-number mode.
        /// </summary>
        private TextEdit txt_BillNum;
        private LayoutControlGroup lcg_Search;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup lcg_List;
        private LayoutControlItem layoutControlItem4;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn6;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private SimpleButton btn_Search;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Filters on the sending partner; it needs its own LoadInitialize and ShownInitialize,
        /// which this control's overrides pass on.
        /// </summary>
        private BusinessPartnerGridLookUpEdit lk_BusinessPartner;
        private GridView businessPartnerGridLookUpEdit1View;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem2;
        private GridColumn gridColumn7;
        private GridColumn gridColumn5;
        /// <summary>
        /// Voucher number filter on DFBill.SettlementNum, which the grid also shows in its 凭证号
        /// column.
        /// </summary>
        private TextEdit txt_SettlementNum;
        private LayoutControlItem layoutControlItem7;
        #endregion

        #region 构造函数
        /// <summary>
        /// 结算单收款列表界面的构造函数
        /// </summary>
        public UCOtherPaymentOrderReceiveList()
        {
            // Builds the layout and the five function buttons; the grid gets no data source until
            // LoadInitialize.
            InitializeComponent();
        }
        #endregion

        #region 覆盖函数

        /// <summary>
        /// 装载初始化
        /// </summary>
        public override void LoadInitialize()
        {
            lk_BusinessPartner.LoadInitialize();
            // Created once; later queries reuse this instance because the grid stays bound to it.
            fEditList = new List<Bill>();
            gc_List.DataSource = fEditList;
        }

        /// <summary>
        /// 显示初始化
        /// </summary>
        public override void ShownInitialize()
        {
            lk_BusinessPartner.ShownInitialize();
        }

        /// <summary>
        /// 按钮调用 - 由列表界面实现
        /// </summary>
        /// <param name="caption">按钮标题</param>
        protected override void Call(string caption)
        {
            // Each branch handles one of the five button captions created in InitializeComponent;
            // any other caption reaches NotFoundOperate at the end.
            if (CaseWhen(caption, "查看"))
            {
                // Checked before the focus test, so an empty grid gives the query-first message
                // rather than the select-first one.
                if (fEditList.Count == 0)
                {
                    MessageBase.Current.Info("请先查询出要查看的单据！");
                    return;
                }

                // This returns a data-source index, so it still points at the right entry of
                // fEditList when the grid is sorted or auto-filtered; it is negative when no data
                // row has focus.
                int rowIndex = gv_List.GetFocusedDataSourceRowIndex();
                if (rowIndex < 0)
                {
                    MessageBase.Current.Info("请先选择要查看的单据！");
                    return;
                }

                Bill item = fEditList[rowIndex];
                // View, confirm and return all open the same receive screen, where the actual
                // action is taken.
                UCOtherPaymentOrderReceive ui = new UCOtherPaymentOrderReceive();
                ui.FunctionID = FunctionID;
                ui.FunctionName = FunctionName;
                ui.Open(item.ID, item.BillNum);
                UIManagerBase.Current.AddTabPage(ui);
            }
            else if (CaseWhen(caption, "确认收款"))
            {
                if (fEditList.Count == 0)
                {
                    MessageBase.Current.Info("请先查询出要确认收款的单据！");
                    return;
                }

                // Same checks as the view branch. SetButtons enables this button only for a
                // focused UnConfirm bill, but this branch does not check the status itself.
                int rowIndex = gv_List.GetFocusedDataSourceRowIndex();
                if (rowIndex < 0)
                {
                    MessageBase.Current.Info("请先选择要确认收款的单据！");
                    return;
                }

                Bill item = fEditList[rowIndex];
                UCOtherPaymentOrderReceive ui = new UCOtherPaymentOrderReceive();
                ui.FunctionID = FunctionID;
                ui.FunctionName = FunctionName;
                ui.Open(item.ID, item.BillNum);
                UIManagerBase.Current.AddTabPage(ui);
            }
            else if (CaseWhen(caption, "退回"))
            {
                if (fEditList.Count == 0)
                {
                    MessageBase.Current.Info("请先查询出要退回的单据！");
                    return;
                }

                // Uses the same focus checks and the same receive screen as confirm; SetButtons
                // ties its enabled state to the same UnConfirm test.
                int rowIndex = gv_List.GetFocusedDataSourceRowIndex();
                if (rowIndex < 0)
                {
                    MessageBase.Current.Info("请先选择要退回的单据！");
                    return;
                }

                Bill item = fEditList[rowIndex];
                UCOtherPaymentOrderReceive ui = new UCOtherPaymentOrderReceive();
                ui.FunctionID = FunctionID;
                ui.FunctionName = FunctionName;
                ui.Open(item.ID, item.BillNum);
                UIManagerBase.Current.AddTabPage(ui);
            }
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    // A null result ends the branch without any message, unlike the view branch,
                    // which explains what is missing.
                    Bill item = DevExpressUtility.GetFocusedItem(gv_List, fEditList);
                    if (item == null)
                    {
                        return;
                    }

                    // GetDetail reports its own errors, so printing goes ahead even if the detail
                    // load fails.
                    GetDetail(item);
                    // The item passed here is the fEditList entry, now carrying whatever
                    // BillDetails GetDetail managed to set.
                    PrintManager.PrintOtherPaymentOrder(item);
                }
                catch (Exception ex)
                {
                    // Errors from finding the item or printing are shown and not rethrown, so the
                    // screen stays usable.
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // With no successful query yet, Refresh runs a full Search built from the current
                // filter controls.
                if (fEditWhere == null)
                {
                    // Search shows its own progress and result messages and, on success, sets
                    // fEditWhere, so the next Refresh takes the path below.
                    Search();
                    return;
                }

                List<Bill> list = null;
                // The lambda assigns list through the closure, so list is set only when the
                // service call returns.
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    list = AppService.Invoke(
                        AppService.FinanceService,
                        p => p.BillFindBy(fEditWhere.Value));
                }, "刷新成功！", "刷新失败！");
                // If the call did not finish, list is still null and AddRange would throw; the
                // grid keeps its previous rows.
                if (!AppProgram.IsFinished)
                {
                    return;
                }

                // The grid is bound to this same list instance, so it is refilled in place;
                // assigning a new list would leave the grid showing the old one.
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }
            else
            {
                // Reached only for a caption none of the branches above matched.
                AppMessage.NotFoundOperate(caption);
                return;
            }
        }

        /// <summary>
        /// Loads the bill's detail lines into item.BillDetails for printing; a null item is
        /// skipped, and errors are shown rather than thrown.
        /// </summary>
        private void GetDetail(Bill item)
        {
            try
            {
                if (item != null)
                {
                    // Writes onto the same Bill object held in fEditList, so the loaded details
                    // stay on that entry until a search or refresh replaces the list contents.
                    item.BillDetails = AppService.Invoke(
                        AppService.FinanceService,
                        p => p.BillDetailsGetByBillID(item.ID)
                        );
                }
            }
            catch(Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 操作数据
        /// <summary>
        /// Builds the conditions, runs BillFindBy, and on success replaces the list contents and
        /// records the conditions. On failure the list, grid and fEditWhere all keep their previous
        /// state.
        /// </summary>
        private void Search()
        {
            WhereBuilder wb = new WhereBuilder();

            #region 是否有选择往来单位
            // Branch ("网点") users see bills received by their branch's partner; everyone else sees
            // bills received by the company's partner.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                wb.Append(DFBill.ReceiverBusinessPartnerID, AppOnline.Current.OnlineBranch.Value.BusinessPartnerID);
            }
            else
            {
                wb.Append(DFBill.ReceiverBusinessPartnerID, AppOnline.Current.OnlineCompany.Value.BusinessPartnerID);
            }
            #endregion
            
            #region 查询条件
            // These fixed conditions apply to every query, including the bill-number path, so only
            // UnConfirm and Audit bills of this bill type are ever listed.
            wb.Append(DBWhereList.Create(DFBill.Status, new[] { BillStatus.UnConfirm.ToString(), BillStatus.Audit.ToString() }));
            wb.Append(DBWhereSingle.Create(DFBill.BillType, BillType.BusinessDff.ToString()));
            #endregion
            #region 无单据编号
            // When a bill number is typed, the date, voucher number, status boxes and partner
            // filters are all ignored.
            if (string.IsNullOrEmpty(txt_BillNum.EditValueToString()))
            {
                // These overloads take the editor controls themselves, so their values are read
                // when Search runs, not when they were edited.
                wb.Append(DFBill.SettlementNum, txt_SettlementNum);
                wb.Append(DFBill.BillDate, di_BillDate);
                // The checked status items narrow the result further within the fixed
                // UnConfirm/Audit list.
                wb.Append(DFBill.Status.Append(1), ck_Status);

                // The partner picked here limits the sender, while the first condition fixes the
                // receiver; for example, a branch user picking partner X sees bills sent by X to
                // the branch's own partner.
                wb.Append(DFBill.SenderBusinessPartnerID, lk_BusinessPartner);

                
            }
            #endregion
            #region 有单号
            else
            {
                // Bill-number mode adds only this condition to the receiver, status and type
                // conditions built above.
                wb.Append(DFBill.BillNum, txt_BillNum);

            }
            #endregion

            #region 执行查询
            List<Bill> list = null;
            // Run shows the three progress captions and then the success or failure text; the
            // check below decides whether the result is used.
            Run(new[] { "查询中.", "查询中..", "查询中..." }, () =>
            {
                list = AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(wb.Value));
            }, "查询成功！", "查询失败！");
            // On failure list is still null, and returning here also keeps the previous fEditWhere
            // for Refresh.
            if (!AppProgram.IsFinished)
            {
                return;
            }

            // Saved only after a query succeeds, so Refresh reruns the last conditions that
            // worked, not what is in the filter boxes now.
            fEditWhere = wb;
            fEditList.Clear();
            fEditList.AddRange(list);
            UpdateDataSource();
            #endregion
        }
        #endregion

        #region 刷新显示
        /// <summary>
        /// Shared tail of Search and Refresh, run after fEditList has been refilled.
        /// </summary>
        private void UpdateDataSource()
        {
            // RefreshData is needed because the bound list was changed in place and raises no
            // change notifications.
            gv_List.RefreshData();
            // The lcg_List caption carries a {0} record-count placeholder; this helper is given
            // the group, view and list to fill it.
            DevExpressUtility.SetGroupCaption(lcg_List, gv_List, fEditList);
            // The focused row may have changed after the reload, so button states are recomputed.
            SetButtons();
        }

        private void SetButtons()
        {
            // A data-source index, so it points into fEditList even when the grid is sorted or
            // filtered. Example: with no rows it is negative and all three buttons turn off; a
            // focused UnConfirm bill turns all three on; a focused Audit bill leaves only view on.
            int rowIndex = gv_List.GetFocusedDataSourceRowIndex();
            bool exist = rowIndex >= 0;
            bool enabled = false;
            if (rowIndex >= 0)
            {
                Bill item = fEditList[rowIndex];
                // Must match BillStatus.UnConfirm.ToString() used in Search; confirm and return
                // are offered only for unconfirmed bills, while view needs just a focused row.
                enabled = item.Status == "UnConfirm";
            }
            // Print and refresh are not changed here; refresh is created with Enabled set to true.
            Buttons.SetButtonEnabled("查看", exist);
            Buttons.SetButtonEnabled("确认收款", enabled);
            Buttons.SetButtonEnabled("退回", enabled);

            RefreshButtonEnabled();
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 执行查询操作
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">引发事件的参数</param>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Always builds a fresh query from the current controls and replaces fEditWhere on
            // success, unlike Refresh, which reuses it.
            Search();
        }

        /// <summary>
        /// 绘制列表是的行表头
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">引发事件的参数</param>
        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers are drawn in the indicator column, which InitializeComponent sets to a
            // width of 50.
            DevExpressUtility.AddRowNumber(e);
        }

        /// <summary>
        /// 鼠标按键释放时发生
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">引发事件的参数</param>
        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            // A negative RowHandle means a non-data row such as the auto-filter row, so only a
            // double left-click on a real bill opens it.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                // A double-click runs the same action as the view button, found by its caption.
                Trigger(Buttons.FindButton("查看"));
            }
        }

        /// <summary>
        /// 发生事件以侦听从列表选择所产生的选定当前行和/或焦点单元格
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">引发事件的参数</param>
        private void gv_List_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Each focus change recomputes the buttons, so confirm and return follow the status of
            // the bill now focused.
            SetButtons();
        }

        /// <summary>
        /// 确定更改行数是发生
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">引发事件的参数</param>
        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the group caption count in step when the visible row count changes, for
            // example through the auto-filter row.
            DevExpressUtility.SetGroupCaption(lcg_List, gv_List, fEditList);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Builds the filter panel above a read-only grid with an auto-filter row, a footer total
        /// for TotalAmount and a custom footer caption on the date column. It also creates the five
        /// function buttons: confirm, return and print carry the Audit, UnAudit and Print
        /// permissions, and refresh gets Ctrl+R. The button captions set here must match the
        /// strings tested in Call and SetButtons, and the status item values must match the
        /// "UnConfirm" test in SetButtons.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton fbView = new FunctionButton();
            FunctionButton fbConfirm = new FunctionButton();
            FunctionButton fbReturn = new FunctionButton();
            FunctionButton fbPrint = new FunctionButton();
            FunctionButton fbRefresh = new FunctionButton();
            this.layoutControl1 = new LayoutControl();
            this.txt_SettlementNum = new TextEdit();
            this.lk_BusinessPartner = new BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new GridView();
            this.btn_Search = new SimpleButton();
            this.gc_List = new GridControl();
            this.gv_List = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.ck_Status = new CheckedListBoxControl();
            this.txt_BillNum = new TextEdit();
            this.di_BillDate = new DateIntervalEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lcg_Search = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.lcg_List = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.txt_SettlementNum.Properties)).BeginInit();
            ((ISupportInitialize)(this.lk_BusinessPartner.Properties)).BeginInit();
            ((ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.gc_List)).BeginInit();
            ((ISupportInitialize)(this.gv_List)).BeginInit();
            ((ISupportInitialize)(this.ck_Status)).BeginInit();
            ((ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
            ((ISupportInitialize)(this.di_BillDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.lcg_Search)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.lcg_List)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_SettlementNum);
            this.layoutControl1.Controls.Add(this.lk_BusinessPartner);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Controls.Add(this.ck_Status);
            this.layoutControl1.Controls.Add(this.txt_BillNum);
            this.layoutControl1.Controls.Add(this.di_BillDate);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_SettlementNum
            // 
            this.txt_SettlementNum.Location = new Point(658, 27);
            this.txt_SettlementNum.Name = "txt_SettlementNum";
            this.txt_SettlementNum.Size = new Size(122, 20);
            this.txt_SettlementNum.StyleController = this.layoutControl1;
            this.txt_SettlementNum.TabIndex = 10;
            // 
            // lk_BusinessPartner
            // 
            this.lk_BusinessPartner.CompanyID = null;
            this.lk_BusinessPartner.IsContainsSelf = false;
            this.lk_BusinessPartner.Location = new Point(274, 27);
            this.lk_BusinessPartner.Name = "lk_BusinessPartner";
            this.lk_BusinessPartner.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lk_BusinessPartner.Properties.NullText = "";
            this.lk_BusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_BusinessPartner.Size = new Size(106, 20);
            this.lk_BusinessPartner.StyleController = this.layoutControl1;
            this.lk_BusinessPartner.TabIndex = 9;
            // 
            // businessPartnerGridLookUpEdit1View
            // 
            this.businessPartnerGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            this.businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new Point(394, 54);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new Size(51, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 8;
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            // 
            // gc_List
            // 
            this.gc_List.Location = new Point(5, 107);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.Size = new Size(790, 338);
            this.gc_List.TabIndex = 7;
            this.gc_List.ViewCollection.AddRange(new BaseView[] {
                this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn6,
                this.gridColumn10,
                this.gridColumn7,
                this.gridColumn5,
                this.gridColumn11,
                this.gridColumn12,
                this.gridColumn13,
                this.gridColumn14,
                this.gridColumn15});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.IndicatorWidth = 50;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.Editable = false;
            this.gv_List.OptionsBehavior.ReadOnly = true;
            this.gv_List.OptionsCustomization.AllowFilter = false;
            this.gv_List.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_List.OptionsMenu.EnableColumnMenu = false;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.ShowAutoFilterRow = true;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowFooter = true;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.RowClick += new RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_List_FocusedRowChanged);
            this.gv_List.RowCountChanged += new EventHandler(this.gv_List_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "单据日期";
            this.gridColumn1.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.gridColumn1.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn1.FieldName = "BillDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn1.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(SummaryItemType.Custom, "BillDate", "合计：")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 87;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.Caption = "单据编号";
            this.gridColumn2.FieldName = "BillNum";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 128;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn3.Caption = "往来单位";
            this.gridColumn3.FieldName = "SenderBusinessPartnerName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 98;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn4.Caption = "付款类型";
            this.gridColumn4.FieldName = "JournalAccountTypeName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn6.Caption = "总金额";
            this.gridColumn6.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.FieldName = "TotalAmount";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn6.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(SummaryItemType.Sum, "TotalAmount", "{0:#,##0.00}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 88;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn10.Caption = "单据状态";
            this.gridColumn10.FieldName = "StatusCNReceive";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn7.Caption = "结算方式";
            this.gridColumn7.FieldName = "SettlementType";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn5.Caption = "凭证号";
            this.gridColumn5.FieldName = "SettlementNum";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 148;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn11.Caption = "经办人";
            this.gridColumn11.FieldName = "OperatorName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn12.Caption = "制单人";
            this.gridColumn12.FieldName = "InputOperatorName";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn13.Caption = "确认人";
            this.gridColumn13.FieldName = "AuditorName";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 9;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn14.Caption = "确认时间";
            this.gridColumn14.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            this.gridColumn14.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn14.FieldName = "AuditTime";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 10;
            this.gridColumn14.Width = 125;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn15.Caption = "摘要";
            this.gridColumn15.FieldName = "Summary";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 11;
            this.gridColumn15.Width = 200;
            // 
            // ck_Status
            // 
            this.ck_Status.CheckOnClick = true;
            this.ck_Status.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem("UnConfirm", "未确认", CheckState.Checked),
                new CheckedListBoxItem("Audit", "已确认收款")});
            this.ck_Status.Location = new Point(74, 55);
            this.ck_Status.MultiColumn = true;
            this.ck_Status.Name = "ck_Status";
            this.ck_Status.Size = new Size(306, 20);
            this.ck_Status.StyleController = this.layoutControl1;
            this.ck_Status.TabIndex = 6;
            // 
            // txt_BillNum
            // 
            this.txt_BillNum.Location = new Point(458, 27);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Size = new Size(122, 20);
            this.txt_BillNum.StyleController = this.layoutControl1;
            this.txt_BillNum.TabIndex = 5;
            // 
            // di_BillDate
            // 
            this.di_BillDate.LoadRange = DateIntervalEdit.IntervalRange.CurrentMonth;
            this.di_BillDate.Location = new Point(74, 27);
            this.di_BillDate.Name = "di_BillDate";
            this.di_BillDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.di_BillDate.Properties.PopupFormSize = new Size(455, 261);
            this.di_BillDate.Properties.PopupSizeable = false;
            this.di_BillDate.Properties.ShowPopupCloseButton = false;
            this.di_BillDate.Size = new Size(122, 20);
            this.di_BillDate.StyleController = this.layoutControl1;
            this.di_BillDate.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.lcg_Search,
                this.lcg_List});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_Search
            // 
            this.lcg_Search.CustomizationFormText = "筛选条件";
            this.lcg_Search.ExpandButtonVisible = true;
            this.lcg_Search.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.emptySpaceItem1,
                this.layoutControlItem6,
                this.emptySpaceItem2,
                this.layoutControlItem3,
                this.layoutControlItem5,
                this.layoutControlItem7});
            this.lcg_Search.Location = new Point(0, 0);
            this.lcg_Search.Name = "lcg_Search";
            this.lcg_Search.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Search.Size = new Size(800, 82);
            this.lcg_Search.Text = "筛选条件";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem1.Control = this.di_BillDate;
            this.layoutControlItem1.CustomizationFormText = "单据日期：";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(200, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "单据日期：";
            this.layoutControlItem1.TextSize = new Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem2.Control = this.txt_BillNum;
            this.layoutControlItem2.CustomizationFormText = "单据编号：";
            this.layoutControlItem2.Location = new Point(384, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(200, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "单据编号：";
            this.layoutControlItem2.TextSize = new Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(784, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(10, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lk_BusinessPartner;
            this.layoutControlItem6.CustomizationFormText = "往来单位：";
            this.layoutControlItem6.Location = new Point(200, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(184, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "往来单位：";
            this.layoutControlItem6.TextSize = new Size(60, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(449, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(345, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem3.Control = this.ck_Status;
            this.layoutControlItem3.CustomizationFormText = "单据状态：";
            this.layoutControlItem3.Location = new Point(0, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(384, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "单据状态：";
            this.layoutControlItem3.TextSize = new Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_Search;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(384, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(65, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem7.Control = this.txt_SettlementNum;
            this.layoutControlItem7.CustomizationFormText = "凭证号：";
            this.layoutControlItem7.Location = new Point(584, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(200, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Text = "凭证号：";
            this.layoutControlItem7.TextSize = new Size(60, 14);
            // 
            // lcg_List
            // 
            this.lcg_List.CustomizationFormText = "其他付款单列表：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem4});
            this.lcg_List.Location = new Point(0, 82);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new Size(800, 368);
            this.lcg_List.Text = "其他付款单列表：共 {0} 条记录";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gc_List;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(794, 342);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // UCOtherPaymentOrderReceiveList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            fbView.Authorization = false;
            fbView.Caption = "查看";
            fbView.Image = Properties.Resources.查看;
            fbConfirm.Authorization = false;
            fbConfirm.Caption = "确认收款";
            fbConfirm.Image = Properties.Resources.确认;
            fbConfirm.Permission = FunctionPermission.Audit;
            fbReturn.Authorization = false;
            fbReturn.Caption = "退回";
            fbReturn.Image = Properties.Resources.反确认;
            fbReturn.Permission = FunctionPermission.UnAudit;
            fbPrint.Authorization = false;
            fbPrint.Caption = "打印";
            fbPrint.Image = Properties.Resources.打印;
            fbPrint.Permission = FunctionPermission.Print;
            fbRefresh.Authorization = false;
            fbRefresh.Caption = "刷新";
            fbRefresh.Enabled = true;
            fbRefresh.Image = Properties.Resources.刷新;
            fbRefresh.ShortcutKey = Keys.Control | Keys.R;
            this.Buttons.Add(fbView);
            this.Buttons.Add(fbConfirm);
            this.Buttons.Add(fbReturn);
            this.Buttons.Add(fbPrint);
            this.Buttons.Add(fbRefresh);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCOtherPaymentOrderReceiveList";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.txt_SettlementNum.Properties)).EndInit();
            ((ISupportInitialize)(this.lk_BusinessPartner.Properties)).EndInit();
            ((ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(this.gc_List)).EndInit();
            ((ISupportInitialize)(this.gv_List)).EndInit();
            ((ISupportInitialize)(this.ck_Status)).EndInit();
            ((ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
            ((ISupportInitialize)(this.di_BillDate.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.lcg_Search)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.lcg_List)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        
    }
}
