/*
 * Shows statements of one bill type in a grid and runs toolbar actions on the focused row: search,
 * open, audit, void, un-void, print and refresh. Search builds a WhereBuilder from the filter
 * editors and calls the finance service inside Run. On success it refills fEditList, the single
 * list the grid is bound to. Audit, void and un-void put the bill returned by the service back
 * into that same list. UpdateDataSource then redraws the grid, recounts the rows and recomputes
 * the button states. Broadcast handlers, attached in LoadInitialize and removed in CloseDispose,
 * merge in bills changed on other screens, and ShownInitialize sets the branch filter by employee
 * grade before any search runs.
 */
namespace AlviNo.A1Client.MainProgram
{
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
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using AlviNo.A1Common.Data;
    using AlviNo.A1Common.Model;
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Controls;
    using AlviNo.A1Client.Forms.Extensions;
    using AlviNo.A1Client.Forms.Message;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Client.Forms.Utility;
    using AlviNo.A1Client.MainProgram.Properties;
    using AlviNo.A1Client.MainProgram.Report;
    using AlviNo.A1Client.ServiceProxy.MainService;
    using AlviNo.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Code, FunctionID, FunctionName, Buttons, Run, CaseWhen and RefreshButtons come from
    /// UserControlBase. This control drives them through the caption strings given to its buttons
    /// in InitializeComponent.
    /// </summary>
    public class UCArriveFeeToContractOrderList : UserControlBase
    {
        private IContainer components = null;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Backing list for the grid. Updates change this instance in place; only LoadInitialize
        /// swaps it for a new one and rebinds, so no code should keep a reference to an older list.
        /// </summary>
        private List<Bill> fEditList = new List<Bill>();
        /// <summary>
        /// Filter from the last successful search. It is null after LoadInitialize until a search
        /// succeeds, and Refresh tests for that null.
        /// </summary>
        private WhereBuilder fEditWB = null;
        private LayoutControlItem layoutControlItem1;
        private DateIntervalEdit date_BillDate;
        private LayoutControl layoutControl1;
        private TextEdit txt_BillNum;
        private GridControl gc_Details;
        private GridView gv_Details;
        private GridColumn col_BillDate;
        private GridColumn col_BillNum;
        private GridColumn col_TotalAmount;
        private GridColumn col_InputOperatorName;
        private SimpleButton btn_Search;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup lcg_Details;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup2;
        private GridColumn col_Status;
        private GridColumn col_Auditor;
        private GridColumn col_AuditTime;
        private GridColumn col_ReceiverBusinessPartnerName;
        private GridColumn col_Operator;
        private CheckedListBoxControl ck_Status;
        private LayoutControlItem layoutControlItem5;
        private BusinessPartnerGridLookUpEdit lk_BusinessPartner;
        private GridView businessPartnerGridLookUpEdit1View;
        private LayoutControlItem layoutControlItem6;
        private GridColumn gridColumn1;
        private BranchGridLookUpEdit lk_Branch;
        private GridView branchGridLookUpEdit1View;
        private CheckEdit ck_IsCompany;
        private LayoutControlItem lci_ck_IsCompany;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem8;
        private GridColumn col_Branch;

        public UCArriveFeeToContractOrderList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds bills created on other screens. Events raised by this control's own code are
        /// skipped, and only bills of this statement type are added. No check is made against the
        /// current filter, and a bill already in the list would be added a second time.
        /// </summary>
        private void AppBroadcast_InsertBill(object sender, BroadcastEventArgs e)
        {
            if (e.Code != base.Code)
            {
                // The as-cast turns a payload that is not a Bill into null, so such broadcasts are
                // dropped without error.
                Bill bill = e.Value as Bill;
                if (bill != null)
                {
                    // The bill type is held as the enum member's name, so the match compares
                    // against the enum's ToString text.
                    if (bill.BillType != BillType.代收货款对账单.ToString())
                    {
                        return;
                    }
                    this.fEditList.Add(bill);
                    this.UpdateDataSource();
                }
            }
        }

        /// <summary>
        /// Replaces a bill changed on another screen, but only if it is already in the list and is
        /// still this statement type. Bills not loaded here are ignored rather than added.
        /// </summary>
        private void AppBroadcast_UpdateBill(object sender, BroadcastEventArgs e)
        {
            if (e.Code != base.Code)
            {
                Bill bill = e.Value as Bill;
                if (bill != null)
                {
                    // Matching is by ID rather than by reference, so the broadcast object can
                    // replace whatever instance the list holds for that bill.
                    int num = this.fEditList.FindIndex(p => p.ID == bill.ID);
                    if (num != -1)
                    {
                        // The type test comes after the lookup. A listed bill whose broadcast
                        // shows another type is left in the list with its old contents.
                        if (bill.BillType != BillType.代收货款对账单.ToString())
                        {
                            return;
                        }
                        // Writing at the found index keeps the row's position in the list; the
                        // grid's own sort still decides where it is shown.
                        this.fEditList[num] = bill;
                        this.UpdateDataSource();
                    }
                }
            }
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// Dispatches toolbar captions. Each write action asks for confirmation, runs the service
        /// call with an animated wait text, and updates the list only if the call finished.
        /// </summary>
        protected override void Call(string caption)
        {
            Bill focusedItem;
            UCArriveFeeToContractOrder instance;
            int index;
            int cancelledIndex;
            int restoredIndex;
            // View and edit share one branch: both open the same editor tab on the focused bill.
            if (base.CaseWhen(caption, "查看") || base.CaseWhen(caption, "修改"))
            {
                focusedItem = DevExpressUtility.GetFocusedItem<Bill>(this.gv_Details, this.fEditList);
                if (focusedItem == null)
                {
                    return;
                }
                instance = new UCArriveFeeToContractOrder();
                instance.FunctionID = base.FunctionID;
                instance.FunctionName = base.FunctionName;
                // The tab title is the statement type name, a full-width colon and the bill
                // number.
                instance.Text = BillType.代收货款对账单.ToString() + "：" + focusedItem.BillNum;
                instance.Open(focusedItem);
                UIManagerBase.Current.AddTabPage(instance);
            }
            else if (base.CaseWhen(caption, "审核"))
            {
                Bill item = DevExpressUtility.GetFocusedItem<Bill>(this.gv_Details, this.fEditList);
                if (item != null)
                {
                    // Answering no returns before any service call, so the list and the focused
                    // bill stay as they were.
                    if (!MessageBase.Current.QuestionYesNo("是否要审核？"))
                    {
                        return;
                    }
                    string[] texts = new string[] { "审核中.", "审核中..", "审核中..." };
                    // The delegate reassigns item, so after a successful call it refers to the
                    // bill the service returned, with its new status, auditor and audit time.
                    base.Run(texts, delegate {
                        item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillAudit(item));
                    }, "审核成功！", "审核失败！");
                    // IsFinished is read right after Run. A failed call leaves the old bill in the
                    // list and the buttons unchanged.
                    if (AppProgram.IsFinished)
                    {
                        // The focused bill came from this list, so its ID is expected to be
                        // present when the call returns. If a broadcast or refresh removed it in
                        // the meantime, FindIndex gives -1 and the assignment throws.
                        index = this.fEditList.FindIndex(delegate (Bill p) {
                            return p.ID == item.ID;
                        });
                        this.fEditList[index] = item;
                        this.UpdateDataSource();
                    }
                }
            }
            else if (base.CaseWhen(caption, "作废"))
            {
                // The predicate is built lazily once and captures the bill returned by the
                // service, so the match uses the updated object's ID.
                Predicate<Bill> predicate = null;
                Bill bill = DevExpressUtility.GetFocusedItem<Bill>(this.gv_Details, this.fEditList);
                if (bill != null)
                {
                    if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                    {
                        return;
                    }
                    string[] texts = new string[] { "作废中.", "作废中..", "作废中..." };
                    base.Run(texts, delegate {
                        bill = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillCancel(bill));
                    }, "作废成功！", "作废失败！");
                    if (AppProgram.IsFinished)
                    {
                        if (predicate == null)
                        {
                            predicate = delegate (Bill p) {
                                return p.ID == bill.ID;
                            };
                        }
                        cancelledIndex = this.fEditList.FindIndex(predicate);
                        // The voided bill stays in the grid with its new status, even when the
                        // status filter used for the search did not include voided bills; nothing
                        // filters the list locally.
                        this.fEditList[cancelledIndex] = bill;
                        this.UpdateDataSource();
                    }
                }
            }
            else if (base.CaseWhen(caption, "反作废"))
            {
                Predicate<Bill> predicate = null;
                Bill bill = DevExpressUtility.GetFocusedItem<Bill>(this.gv_Details, this.fEditList);
                if (bill != null)
                {
                    if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                    {
                        return;
                    }
                    string[] texts = new string[] { "反作废中.", "反作废中..", "反作废中..." };
                    base.Run(texts, delegate {
                        bill = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillUnCancel(bill));
                    }, "反作废成功！", "反作废失败！");
                    if (AppProgram.IsFinished)
                    {
                        if (predicate == null)
                        {
                            predicate = delegate (Bill p) {
                                return p.ID == bill.ID;
                            };
                        }
                        // As with void, the restored bill is written back at its index, and
                        // UpdateDataSource then recomputes the buttons from its new status.
                        restoredIndex = this.fEditList.FindIndex(predicate);
                        this.fEditList[restoredIndex] = bill;
                        this.UpdateDataSource();
                    }
                }
            }
            else if (base.CaseWhen(caption, "打印"))
            {
                // Errors from cloning, loading details or printing are shown to the user here and
                // not rethrown.
                try
                {
                    // Printing works on a deep copy, so loading the detail lines into it does not
                    // attach them to the bill held by the grid.
                    Bill bill = DevExpressUtility.GetFocusedItem<Bill>(this.gv_Details, this.fEditList).DeepClone<Bill>();
                    if (bill != null)
                    {
                        // GetDetail writes BillDetails onto the clone, which is then passed to the
                        // print routine.
                        this.GetDetail(bill);
                        PrintManager.PrintArriveFeeToContractOrderOrder(bill);
                    }
                }
                catch (Exception exception)
                {
                    MessageBase.Current.Error(exception);
                }
            }
            else if (base.CaseWhen(caption, "刷新"))
            {
                // Refresh repeats the last successful query. fEditWB stays null until a search
                // succeeds, so before that the Search branch runs.
                if (this.fEditWB == null)
                {
                    this.Search();
                }
                else
                {
                    // list is read only when IsFinished is true, so its initial null is never
                    // added to fEditList.
                    List<Bill> list = null;
                    string[] texts = new string[] { "刷新中.", "刷新中..", "刷新中..." };
                    base.Run(texts, delegate {
                        // The stored filter is used, so inputs changed since the last search have
                        // no effect on a refresh; only a new search picks them up.
                        list = AppService.Invoke<FinanceServiceClient, List<Bill>>(AppService.FinanceService, p => p.BillFindBy(this.fEditWB.Value));
                    }, "刷新成功！", "刷新失败！");
                    if (AppProgram.IsFinished)
                    {
                        // The list is cleared and refilled in place rather than replaced, because
                        // the grid is bound to this same List instance from LoadInitialize.
                        this.fEditList.Clear();
                        this.fEditList.AddRange(list);
                        this.UpdateDataSource();
                    }
                }
            }
            else
            {
                // Any caption with no branch above is passed to NotFoundOperate.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Detaches the broadcast handlers attached in LoadInitialize. Without this, the static
        /// events keep the control alive and keep updating a closed tab.
        /// </summary>
        public override void CloseDispose()
        {
            // Removing works with a new delegate because delegate equality compares target and
            // method, so this matches the subscription made in LoadInitialize.
            AppBroadcast.InsertBill -= new BroadcastEventHandler(this.AppBroadcast_InsertBill);
            AppBroadcast.UpdateBill -= new BroadcastEventHandler(this.AppBroadcast_UpdateBill);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The numbers are drawn in the row indicator column, which InitializeComponent widens
            // to 50 pixels to fit them.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_Details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Button states follow focus, so moving between bills re-evaluates the
            // status-dependent buttons.
            this.UpdateButtonEnabled();
        }

        private void gv_Details_RowClick(object sender, RowClickEventArgs e)
        {
            DevExpressUtility.TriggerView(e, this);
        }

        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // The group caption carries a {0} placeholder that is refilled whenever the visible
            // row count changes, including when typing in the auto-filter row hides rows.
            DevExpressUtility.SetGroupCaption<Bill>(this.lcg_Details, this.gv_Details, this.fEditList);
        }

        /// <summary>
        /// Loads the detail lines into the given bill. Errors are shown to the user and not
        /// rethrown, so the caller continues, for example printing without details.
        /// </summary>
        private void GetDetail(Bill item)
        {
            try
            {
                if (item != null)
                {
                    // The query uses only the bill's ID. The result replaces whatever BillDetails
                    // the object held before.
                    item.BillDetails = AppService.Invoke<FinanceServiceClient, List<BillDetails>>(AppService.FinanceService, p => p.BillDetailsGetByBillID(item.ID));
                }
            }
            catch (Exception exception)
            {
                MessageBase.Current.Error(exception);
            }
        }

        /// <summary>
        /// The filter group sits above the grid group. The grid has eleven read-only columns,
        /// sorted by bill date ascending and then by bill number descending, with a sum footer on
        /// the total amount. The status list offers the values Edit, Audit and Cancel, with only
        /// Edit checked at start, and the date range loads three months. Seven toolbar buttons are
        /// added whose captions Call dispatches on, with Ctrl+P for print and Ctrl+R for refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lcg_Details = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.gc_Details = new GridControl();
            this.gv_Details = new GridView();
            this.col_BillDate = new GridColumn();
            this.col_Branch = new GridColumn();
            this.col_BillNum = new GridColumn();
            this.col_ReceiverBusinessPartnerName = new GridColumn();
            this.col_TotalAmount = new GridColumn();
            this.col_Status = new GridColumn();
            this.col_Operator = new GridColumn();
            this.col_InputOperatorName = new GridColumn();
            this.col_Auditor = new GridColumn();
            this.col_AuditTime = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.date_BillDate = new DateIntervalEdit();
            this.layoutControl1 = new LayoutControl();
            this.lk_Branch = new BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new GridView();
            this.ck_IsCompany = new CheckEdit();
            this.lk_BusinessPartner = new BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new GridView();
            this.ck_Status = new CheckedListBoxControl();
            this.txt_BillNum = new TextEdit();
            this.btn_Search = new SimpleButton();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.lci_ck_IsCompany = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlGroup1.BeginInit();
            this.lcg_Details.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.gc_Details.BeginInit();
            this.gv_Details.BeginInit();
            this.layoutControlGroup2.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.date_BillDate.Properties.BeginInit();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.lk_Branch.Properties.BeginInit();
            this.branchGridLookUpEdit1View.BeginInit();
            this.ck_IsCompany.Properties.BeginInit();
            this.lk_BusinessPartner.Properties.BeginInit();
            this.businessPartnerGridLookUpEdit1View.BeginInit();
            this.ck_Status.BeginInit();
            this.txt_BillNum.Properties.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.emptySpaceItem2.BeginInit();
            this.layoutControlItem6.BeginInit();
            this.lci_ck_IsCompany.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem8.BeginInit();
            base.SuspendLayout();
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.lcg_Details, this.layoutControlGroup2 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup1.Size = new Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.lcg_Details.CustomizationFormText = "签单客户对账单列表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3 });
            this.lcg_Details.Location = new Point(0, 0x52);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.lcg_Details.Size = new Size(800, 0x170);
            this.lcg_Details.Text = "签单客户对账单列表：共 {0} 条记录";
            this.layoutControlItem3.Control = this.gc_Details;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x31a, 0x156);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.gc_Details.Location = new Point(5, 0x6b);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.Size = new Size(790, 0x152);
            this.gc_Details.TabIndex = 6;
            this.gc_Details.ViewCollection.AddRange(new BaseView[] { this.gv_Details });
            this.gv_Details.Columns.AddRange(new GridColumn[] { this.col_BillDate, this.col_Branch, this.col_BillNum, this.col_ReceiverBusinessPartnerName, this.col_TotalAmount, this.col_Status, this.col_Operator, this.col_InputOperatorName, this.col_Auditor, this.col_AuditTime, this.gridColumn1 });
            this.gv_Details.GridControl = this.gc_Details;
            this.gv_Details.IndicatorWidth = 50;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsCustomization.AllowFilter = false;
            this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Details.OptionsMenu.EnableColumnMenu = false;
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            this.gv_Details.OptionsView.ShowAutoFilterRow = true;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.col_BillDate, ColumnSortOrder.Ascending), new GridColumnSortInfo(this.col_BillNum, ColumnSortOrder.Descending) });
            this.gv_Details.RowClick += new RowClickEventHandler(this.gv_Details_RowClick);
            this.gv_Details.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_Details_FocusedRowChanged);
            this.gv_Details.RowCountChanged += new EventHandler(this.gv_Details_RowCountChanged);
            this.col_BillDate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BillDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_BillDate.Caption = "单据日期";
            this.col_BillDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.col_BillDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.col_BillDate.FieldName = "BillDate";
            this.col_BillDate.Name = "col_BillDate";
            this.col_BillDate.OptionsColumn.AllowEdit = false;
            this.col_BillDate.OptionsColumn.ReadOnly = true;
            this.col_BillDate.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_BillDate.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "BillDate", "合计：") });
            this.col_BillDate.Visible = true;
            this.col_BillDate.VisibleIndex = 0;
            this.col_BillDate.Width = 80;
            this.col_Branch.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Branch.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Branch.Caption = "所属网点";
            this.col_Branch.FieldName = "BranchName";
            this.col_Branch.Name = "col_Branch";
            this.col_Branch.OptionsColumn.AllowEdit = false;
            this.col_Branch.OptionsColumn.ReadOnly = true;
            this.col_Branch.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Branch.Visible = true;
            this.col_Branch.VisibleIndex = 1;
            this.col_BillNum.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BillNum.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_BillNum.Caption = "单据编号";
            this.col_BillNum.FieldName = "BillNum";
            this.col_BillNum.Name = "col_BillNum";
            this.col_BillNum.OptionsColumn.AllowEdit = false;
            this.col_BillNum.OptionsColumn.ReadOnly = true;
            this.col_BillNum.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_BillNum.Visible = true;
            this.col_BillNum.VisibleIndex = 2;
            this.col_BillNum.Width = 0x95;
            this.col_ReceiverBusinessPartnerName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ReceiverBusinessPartnerName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_ReceiverBusinessPartnerName.Caption = "签单客户";
            this.col_ReceiverBusinessPartnerName.FieldName = "ReceiverBusinessPartnerName";
            this.col_ReceiverBusinessPartnerName.Name = "col_ReceiverBusinessPartnerName";
            this.col_ReceiverBusinessPartnerName.OptionsColumn.AllowEdit = false;
            this.col_ReceiverBusinessPartnerName.OptionsColumn.ReadOnly = true;
            this.col_ReceiverBusinessPartnerName.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_ReceiverBusinessPartnerName.Visible = true;
            this.col_ReceiverBusinessPartnerName.VisibleIndex = 3;
            this.col_TotalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.col_TotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_TotalAmount.Caption = "总金额";
            this.col_TotalAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_TotalAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.col_TotalAmount.FieldName = "TotalAmount";
            this.col_TotalAmount.Name = "col_TotalAmount";
            this.col_TotalAmount.OptionsColumn.AllowEdit = false;
            this.col_TotalAmount.OptionsColumn.ReadOnly = true;
            this.col_TotalAmount.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_TotalAmount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", "{0:#,##0.00}") });
            this.col_TotalAmount.Visible = true;
            this.col_TotalAmount.VisibleIndex = 4;
            this.col_TotalAmount.Width = 0x5d;
            this.col_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Status.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Status.Caption = "状态";
            this.col_Status.FieldName = "StatusCN";
            this.col_Status.Name = "col_Status";
            this.col_Status.OptionsColumn.AllowEdit = false;
            this.col_Status.OptionsColumn.ReadOnly = true;
            this.col_Status.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Status.Visible = true;
            this.col_Status.VisibleIndex = 5;
            this.col_Operator.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Operator.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Operator.Caption = "经办人";
            this.col_Operator.FieldName = "OperatorName";
            this.col_Operator.Name = "col_Operator";
            this.col_Operator.OptionsColumn.AllowEdit = false;
            this.col_Operator.OptionsColumn.ReadOnly = true;
            this.col_Operator.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Operator.Visible = true;
            this.col_Operator.VisibleIndex = 6;
            this.col_InputOperatorName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InputOperatorName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_InputOperatorName.Caption = "制单人";
            this.col_InputOperatorName.FieldName = "InputOperatorName";
            this.col_InputOperatorName.Name = "col_InputOperatorName";
            this.col_InputOperatorName.OptionsColumn.AllowEdit = false;
            this.col_InputOperatorName.OptionsColumn.ReadOnly = true;
            this.col_InputOperatorName.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_InputOperatorName.Visible = true;
            this.col_InputOperatorName.VisibleIndex = 7;
            this.col_Auditor.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Auditor.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Auditor.Caption = "审核人";
            this.col_Auditor.FieldName = "AuditorName";
            this.col_Auditor.Name = "col_Auditor";
            this.col_Auditor.OptionsColumn.AllowEdit = false;
            this.col_Auditor.OptionsColumn.ReadOnly = true;
            this.col_Auditor.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Auditor.Visible = true;
            this.col_Auditor.VisibleIndex = 8;
            this.col_AuditTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AuditTime.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_AuditTime.Caption = "审核时间";
            this.col_AuditTime.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.col_AuditTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.col_AuditTime.FieldName = "AuditTime";
            this.col_AuditTime.Name = "col_AuditTime";
            this.col_AuditTime.OptionsColumn.AllowEdit = false;
            this.col_AuditTime.OptionsColumn.ReadOnly = true;
            this.col_AuditTime.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_AuditTime.Visible = true;
            this.col_AuditTime.VisibleIndex = 9;
            this.col_AuditTime.Width = 0xa1;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "摘要";
            this.gridColumn1.FieldName = "Summary";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 0xd9;
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem4, this.emptySpaceItem2, this.layoutControlItem6, this.lci_ck_IsCompany, this.emptySpaceItem1, this.layoutControlItem5, this.layoutControlItem2, this.layoutControlItem8 });
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup2.Size = new Size(800, 0x52);
            this.layoutControlGroup2.Text = "筛选条件";
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem1.Control = this.date_BillDate;
            this.layoutControlItem1.CustomizationFormText = "单据日期：";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(180, 0x1c);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "单据日期：";
            this.layoutControlItem1.TextSize = new Size(60, 14);
            this.date_BillDate.LoadRange = DateIntervalEdit.IntervalRange.ThreeMonth;
            this.date_BillDate.Location = new Point(0x4a, 0x1b);
            this.date_BillDate.Name = "date_BillDate";
            this.date_BillDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_BillDate.Properties.PopupFormSize = new Size(0x1c7, 0x105);
            this.date_BillDate.Properties.PopupSizeable = false;
            this.date_BillDate.Properties.ShowPopupCloseButton = false;
            this.date_BillDate.Size = new Size(0x66, 20);
            this.date_BillDate.StyleController = this.layoutControl1;
            this.date_BillDate.TabIndex = 4;
            this.layoutControl1.Controls.Add(this.lk_Branch);
            this.layoutControl1.Controls.Add(this.ck_IsCompany);
            this.layoutControl1.Controls.Add(this.lk_BusinessPartner);
            this.layoutControl1.Controls.Add(this.ck_Status);
            this.layoutControl1.Controls.Add(this.txt_BillNum);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.date_BillDate);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(800, 450);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            this.lk_Branch.CompanyID = null;
            this.lk_Branch.FiltrateBranchID = null;
            this.lk_Branch.Location = new Point(0xfe, 0x1b);
            this.lk_Branch.Name = "lk_Branch";
            this.lk_Branch.ParentID = null;
            this.lk_Branch.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lk_Branch.Properties.NullText = "";
            this.lk_Branch.Properties.View = this.branchGridLookUpEdit1View;
            this.lk_Branch.Size = new Size(0x3e, 20);
            this.lk_Branch.StyleController = this.layoutControl1;
            this.lk_Branch.TabIndex = 11;
            this.branchGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.ck_IsCompany.Location = new Point(0x25d, 0x19);
            this.ck_IsCompany.Name = "ck_IsCompany";
            this.ck_IsCompany.Properties.Caption = "公司";
            this.ck_IsCompany.Size = new Size(0x3d, 0x13);
            this.ck_IsCompany.StyleController = this.layoutControl1;
            this.ck_IsCompany.TabIndex = 10;
            this.lk_BusinessPartner.CompanyID = null;
            this.lk_BusinessPartner.DataSourceCategory = BusinessPartnerDataSourceCategory.Customer;
            this.lk_BusinessPartner.IsContainsBranch = false;
            this.lk_BusinessPartner.IsContainsCompany = false;
            this.lk_BusinessPartner.IsContainsExternalBranch = false;
            this.lk_BusinessPartner.IsContainsLCLCustomer = false;
            this.lk_BusinessPartner.IsContainsMover = false;
            this.lk_BusinessPartner.IsContainsOther = false;
            this.lk_BusinessPartner.IsContainsPlatform = false;
            this.lk_BusinessPartner.IsContainsRebateReceiver = false;
            this.lk_BusinessPartner.IsContainsSelf = false;
            this.lk_BusinessPartner.IsContainsTeam = false;
            this.lk_BusinessPartner.IsContainsVehicle = false;
            this.lk_BusinessPartner.Location = new Point(0x18a, 0x1b);
            this.lk_BusinessPartner.Name = "lk_BusinessPartner";
            this.lk_BusinessPartner.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lk_BusinessPartner.Properties.NullText = "";
            this.lk_BusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_BusinessPartner.Size = new Size(0x3e, 20);
            this.lk_BusinessPartner.StyleController = this.layoutControl1;
            this.lk_BusinessPartner.TabIndex = 9;
            this.businessPartnerGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            this.businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.ck_Status.CheckOnClick = true;
            this.ck_Status.Items.AddRange(new CheckedListBoxItem[] { new CheckedListBoxItem("Edit", "新单据", CheckState.Checked), new CheckedListBoxItem("Audit", "已审核"), new CheckedListBoxItem("Cancel", "已作废") });
            this.ck_Status.Location = new Point(0x4a, 0x37);
            this.ck_Status.MultiColumn = true;
            this.ck_Status.Name = "ck_Status";
            this.ck_Status.Size = new Size(0xf2, 20);
            this.ck_Status.StyleController = this.layoutControl1;
            this.ck_Status.TabIndex = 8;
            this.txt_BillNum.Location = new Point(0x216, 0x1b);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Size = new Size(0x3e, 20);
            this.txt_BillNum.StyleController = this.layoutControl1;
            this.txt_BillNum.TabIndex = 7;
            this.btn_Search.Location = new Point(0x14a, 0x36);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new Size(0x33, 0x16);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 5;
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txt_BillNum;
            this.layoutControlItem4.CustomizationFormText = "单据编号：";
            this.layoutControlItem4.Location = new Point(0x1cc, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(140, 0x1c);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "单据编号：";
            this.layoutControlItem4.TextSize = new Size(60, 14);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0x299, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(0x81, 0x1c);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem6.Control = this.lk_BusinessPartner;
            this.layoutControlItem6.CustomizationFormText = "签单客户：";
            this.layoutControlItem6.Location = new Point(320, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(140, 0x1c);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "签单客户：";
            this.layoutControlItem6.TextSize = new Size(60, 14);
            this.lci_ck_IsCompany.Control = this.ck_IsCompany;
            this.lci_ck_IsCompany.CustomizationFormText = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Location = new Point(0x258, 0);
            this.lci_ck_IsCompany.Name = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Size = new Size(0x41, 0x1c);
            this.lci_ck_IsCompany.Text = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.TextSize = new Size(0, 0);
            this.lci_ck_IsCompany.TextToControlDistance = 0;
            this.lci_ck_IsCompany.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0x181, 0x1c);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x199, 0x1c);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem5.Control = this.ck_Status;
            this.layoutControlItem5.CustomizationFormText = "单据状态：";
            this.layoutControlItem5.Location = new Point(0, 0x1c);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(0x140, 0x1c);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "单据状态：";
            this.layoutControlItem5.TextSize = new Size(60, 14);
            this.layoutControlItem2.Control = this.btn_Search;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(320, 0x1c);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(0x41, 0x1c);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem8.Control = this.lk_Branch;
            this.layoutControlItem8.CustomizationFormText = "所属网点：";
            this.layoutControlItem8.Location = new Point(180, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(140, 0x1c);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "所属网点：";
            this.layoutControlItem8.TextSize = new Size(60, 14);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            FunctionButton item = new FunctionButton {
                Authorization = false,
                Caption = "查看",
                Image = Resources.查看
            };
            FunctionButton button2 = new FunctionButton {
                Authorization = false,
                Caption = "修改",
                Image = Resources.修改
            };
            FunctionButton button3 = new FunctionButton {
                Authorization = false,
                Caption = "审核",
                Image = Resources.审核,
                Permission = FunctionPermission.A7
            };
            FunctionButton button4 = new FunctionButton {
                Authorization = false,
                Caption = "作废",
                Image = Resources.作废,
                Permission = FunctionPermission.A8
            };
            FunctionButton button5 = new FunctionButton {
                Authorization = false,
                Caption = "反作废",
                Image = Resources.反作废,
                Permission = FunctionPermission.A9
            };
            FunctionButton button6 = new FunctionButton {
                Authorization = false,
                Caption = "打印",
                Image = Resources.打印,
                Permission = FunctionPermission.A12,
                ShortcutKey = Keys.Control | Keys.P
            };
            FunctionButton button7 = new FunctionButton {
                Authorization = false,
                Caption = "刷新",
                Enabled = true,
                Image = Resources.刷新,
                ShortcutKey = Keys.R | Keys.Control
            };
            base.Buttons.Add(item);
            base.Buttons.Add(button2);
            base.Buttons.Add(button3);
            base.Buttons.Add(button4);
            base.Buttons.Add(button5);
            base.Buttons.Add(button6);
            base.Buttons.Add(button7);
            base.Controls.Add(this.layoutControl1);
            base.IsNeedBranch = false;
            base.Name = "UCArriveFeeToContractOrderList";
            this.layoutControlGroup1.EndInit();
            this.lcg_Details.EndInit();
            this.layoutControlItem3.EndInit();
            this.gc_Details.EndInit();
            this.gv_Details.EndInit();
            this.layoutControlGroup2.EndInit();
            this.layoutControlItem1.EndInit();
            this.date_BillDate.Properties.EndInit();
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.lk_Branch.Properties.EndInit();
            this.branchGridLookUpEdit1View.EndInit();
            this.ck_IsCompany.Properties.EndInit();
            this.lk_BusinessPartner.Properties.EndInit();
            this.businessPartnerGridLookUpEdit1View.EndInit();
            this.ck_Status.EndInit();
            this.txt_BillNum.Properties.EndInit();
            this.layoutControlItem4.EndInit();
            this.emptySpaceItem2.EndInit();
            this.layoutControlItem6.EndInit();
            this.lci_ck_IsCompany.EndInit();
            this.emptySpaceItem1.EndInit();
            this.layoutControlItem5.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem8.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Creates a fresh list, clears the filter and binds the grid to that list. Handlers are attached
        /// here, and CloseDispose removes them; calling this twice would subscribe them twice.
        /// </summary>
        public override void LoadInitialize()
        {
            // The two lookup editors are initialized first, so their data is ready before the user
            // can open them or a search reads them.
            this.lk_Branch.LoadInitialize();
            this.lk_BusinessPartner.LoadInitialize();
            this.fEditList = new List<Bill>();
            this.fEditWB = null;
            this.gc_Details.DataSource = this.fEditList;
            AppBroadcast.InsertBill += new BroadcastEventHandler(this.AppBroadcast_InsertBill);
            AppBroadcast.UpdateBill += new BroadcastEventHandler(this.AppBroadcast_UpdateBill);
        }

        /// <summary>
        /// Branch-grade users are locked to their own branch, and the branch column and company box
        /// are hidden. Other grades start with no branch selected.
        /// </summary>
        public override void ShownInitialize()
        {
            this.lk_Branch.ShownInitialize();
            this.lk_BusinessPartner.ShownInitialize();
            // Grade is compared as a plain string against the branch-grade value.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                // With the picker read-only and the company box hidden, Search takes this branch
                // from lk_Branch for these users.
                this.lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                this.lk_Branch.Properties.ReadOnly = true;
                this.col_Branch.Visible = false;
                this.lci_ck_IsCompany.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lk_Branch.EditValue = null;
                this.lk_Branch.Properties.ReadOnly = false;
                this.col_Branch.Visible = true;
                this.lci_ck_IsCompany.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Builds the filter from the current inputs and replaces the list only when the service
        /// call finishes; a failed search leaves both the grid and the stored filter from the last
        /// good search unchanged.
        /// </summary>
        private void Search()
        {
            // wb is a local captured by the Run lambda. It becomes fEditWB only if the call
            // finishes.
            WhereBuilder wb = new WhereBuilder();
            // Bill type and company are always part of the query, so no search can return other
            // bill types or another company's bills.
            wb.Append(DFBill.BillType, BillType.代收货款对账单.ToString());
            wb.Append(DFBill.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            // With the company box checked, the branch picker is ignored and the query uses the
            // signed-in employee's own branch instead.
            if (!this.ck_IsCompany.Checked)
            {
                // The editor itself is passed rather than its value; the WhereBuilder overload
                // reads the editor.
                wb.Append(DFBill.BranchID, this.lk_Branch);
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }
            // A bill number takes priority: when one is typed, date range, customer and status are
            // ignored, so a bill outside the chosen dates or statuses is still found.
            if (!string.IsNullOrEmpty(this.txt_BillNum.EditValueToString()))
            {
                // For example, with a bill number typed, the query holds only bill type, company,
                // branch and bill number, whatever the date range, customer or status boxes show.
                wb.Append(DFBill.BillNum, this.txt_BillNum);
            }
            else
            {
                wb.Append(DFBill.BillDate, this.date_BillDate);
                wb.Append(DFBill.ReceiverBusinessPartnerID, this.lk_BusinessPartner);
                // Status values come from the checked items of ck_Status, whose item values are
                // the BillStatus names Edit, Audit and Cancel.
                wb.Append(DFBill.Status, this.ck_Status);
            }
            List<Bill> list = null;
            string[] texts = new string[] { "查询中.", "查询中..", "查询中..." };
            base.Run(texts, () => {
                list = AppService.Invoke<FinanceServiceClient, List<Bill>>(AppService.FinanceService, p => p.BillFindBy(wb.Value));
            }, "查询成功！", "查询失败！");
            if (AppProgram.IsFinished)
            {
                // The filter is stored only after success so that Refresh repeats the last query
                // that actually returned rows, not one that failed.
                this.fEditWB = wb;
                this.fEditList.Clear();
                this.fEditList.AddRange(list);
                this.UpdateDataSource();
            }
        }

        /// <summary>
        /// Decides visibility and enabled state for each button from the focused bill. Edit, audit
        /// and void are enabled only for bills in Edit status, and un-void only for cancelled
        /// bills. For non-branch users, a bill that has a BranchID gets the same state as having no
        /// selection.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            // GetFocusedItem maps the grid's focused row to the matching bill in fEditList; the
            // result is null when no row is focused.
            Bill focusedItem = DevExpressUtility.GetFocusedItem<Bill>(this.gv_Details, this.fEditList);
            bool flag = focusedItem != null;
            if (flag)
            {
                // View needs only a focused row and is not limited by branch or status.
                base.Buttons.SetButton("查看", true, flag);
                if ((AppOnline.Current.OnlineEmployee.Value.Grade == "网点") || focusedItem.BranchID == null)
                {
                    base.Buttons.SetButton("修改", true, flag && (focusedItem.Status == BillStatus.Edit.ToString()));
                    // Inside this branch flag is already true, so the visible argument reduces to
                    // whether the bill is in Edit status.
                    base.Buttons.SetButton("审核", !flag || (focusedItem.Status == BillStatus.Edit.ToString()), flag && (focusedItem.Status == BillStatus.Edit.ToString()));
                    base.Buttons.SetButton("作废", !flag || (focusedItem.Status == BillStatus.Edit.ToString()), flag && (focusedItem.Status == BillStatus.Edit.ToString()));
                    // Un-void is the one status button hidden rather than greyed out when it does
                    // not apply. For a bill in Audit status, for example, edit shows disabled,
                    // while audit, void and un-void are all hidden.
                    base.Buttons.SetButton("反作废", flag && (focusedItem.Status == BillStatus.Cancel.ToString()), flag && (focusedItem.Status == BillStatus.Cancel.ToString()));
                }
                else
                {
                    // A non-branch user whose focused bill carries a BranchID gets the same states
                    // as with no selection.
                    base.Buttons.SetButton("修改", true, false);
                    base.Buttons.SetButton("审核", true, false);
                    base.Buttons.SetButton("作废", true, false);
                    base.Buttons.SetButton("反作废", false, false);
                }
            }
            else
            {
                base.Buttons.SetButton("修改", true, false);
                base.Buttons.SetButton("审核", true, false);
                base.Buttons.SetButton("作废", true, false);
                base.Buttons.SetButton("反作废", false, false);
            }
            // Print is enabled for any focused bill, whatever its status or branch.
            base.Buttons.SetButton("打印", true, flag);
            // Called last, so every SetButton change above is applied to the toolbar in a single
            // step.
            base.RefreshButtons();
        }

        /// <summary>
        /// Redraws the grid from the list, updates the record count in the group caption, and
        /// recomputes the buttons, because the focused row may have changed.
        /// </summary>
        private void UpdateDataSource()
        {
            // List<T> raises no change notifications, so without RefreshData the grid would not
            // show the Clear, AddRange and index writes made to fEditList.
            this.gv_Details.RefreshData();
            DevExpressUtility.SetGroupCaption<Bill>(this.lcg_Details, this.gv_Details, this.fEditList);
            this.UpdateButtonEnabled();
        }
    }
}
