/*
 * Shows the signed-in employee's company notices in a read-only grid and opens an edit dialog for
 * add, view and modify. Search builds a filter from the add-date range and title editors plus
 * fixed grade and company conditions, then queries the maintain service. It sorts the result and
 * reloads fEditList in place; the grid is bound to that list and redrawn with RefreshData. Refresh
 * reruns the stored filter. Notify events from the dialogs insert or replace rows in the same
 * list. Every reload and focus change passes through UpdateButtons, which keeps view and modify in
 * step with the focused row.
 */
#region

using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

#endregion

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Lists the current company's system notices, newest added first, and opens the edit dialog
    /// for add, view and modify.
    /// </summary>
    public class UCCompanyOfSystemNoticeList : UserControlBase
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gc_List;
        private GridView gv_List;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DateIntervalEdit di_AddDateTime;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup lcg_List;
        private LayoutControlGroup lcg_Search;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txt_List_Multiline;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        /// <summary>
        /// Filter of the last successful Search, reused by refresh; null until a search succeeds,
        /// which makes refresh fall back to Search.
        /// </summary>
        private WhereBuilder fEditWB;

        /// <summary>
        /// Current rows in display order; GetFocusedItem resolves the focused grid row against this
        /// list, so each change to it is followed by RefreshData to keep the two aligned.
        /// </summary>
        private readonly List<SystemNotice> fEditList = new List<SystemNotice>();

        public UCCompanyOfSystemNoticeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer-created components only when called with disposing true, then
        /// defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Grid columns bind to SystemNotice properties through FieldName, so renaming a property
        /// breaks its column silently. The four function button captions here are the strings that
        /// Call and UpdateButtons match.
        /// </summary>
        private void InitializeComponent()
        {
            var functionButton1 = new FunctionButton();
            var functionButton2 = new FunctionButton();
            var functionButton3 = new FunctionButton();
            var functionButton4 = new FunctionButton();
            layoutControl1 = new LayoutControl();
            gc_List = new DevExpress.XtraGrid.GridControl();
            gv_List = new GridView();
            gridColumn1 = new GridColumn();
            txt_List_Multiline = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            txt_Name = new DevExpress.XtraEditors.TextEdit();
            btn_Search = new DevExpress.XtraEditors.SimpleButton();
            di_AddDateTime = new DateIntervalEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            lcg_List = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            lcg_Search = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize) layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) gc_List).BeginInit();
            ((System.ComponentModel.ISupportInitialize) gv_List).BeginInit();
            ((System.ComponentModel.ISupportInitialize) txt_List_Multiline).BeginInit();
            ((System.ComponentModel.ISupportInitialize) txt_Name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) di_AddDateTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) lcg_List).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) lcg_Search).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize) emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gc_List);
            layoutControl1.Controls.Add(txt_Name);
            layoutControl1.Controls.Add(btn_Search);
            layoutControl1.Controls.Add(di_AddDateTime);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(800, 450);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // gc_List
            // 
            gc_List.Location = new System.Drawing.Point(5, 79);
            gc_List.MainView = gv_List;
            gc_List.Name = "gc_List";
            gc_List.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {txt_List_Multiline});
            gc_List.Size = new System.Drawing.Size(790, 366);
            gc_List.TabIndex = 8;
            gc_List.ViewCollection.AddRange(new BaseView[] {gv_List});
            // 
            // gv_List
            // 
            gv_List.Columns.AddRange(new[] {gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6});
            gv_List.GridControl = gc_List;
            gv_List.IndicatorWidth = 35;
            gv_List.Name = "gv_List";
            gv_List.OptionsBehavior.AutoExpandAllGroups = true;
            gv_List.OptionsBehavior.Editable = false;
            gv_List.OptionsBehavior.ReadOnly = true;
            gv_List.OptionsView.ColumnAutoWidth = false;
            gv_List.OptionsView.RowAutoHeight = true;
            gv_List.OptionsView.ShowAutoFilterRow = true;
            gv_List.OptionsView.ShowDetailButtons = false;
            gv_List.OptionsView.ShowGroupPanel = false;
            gv_List.RowClick += gv_List_RowClick;
            gv_List.CustomDrawRowIndicator += gv_List_CustomDrawRowIndicator;
            gv_List.FocusedRowChanged += gv_List_FocusedRowChanged;
            gv_List.RowCountChanged += gv_List_RowCountChanged;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.Caption = "标题";
            gridColumn1.ColumnEdit = txt_List_Multiline;
            gridColumn1.FieldName = "Name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 200;
            // 
            // txt_List_Multiline
            // 
            txt_List_Multiline.Name = "txt_List_Multiline";
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "内容";
            gridColumn2.ColumnEdit = txt_List_Multiline;
            gridColumn2.FieldName = "ContentDescription";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 500;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "开始时间";
            gridColumn3.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn3.FieldName = "BeginDateTime";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.FixedWidth = true;
            gridColumn3.OptionsColumn.ReadOnly = true;
            gridColumn3.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 125;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "结束时间";
            gridColumn4.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn4.FieldName = "EndDateTime";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.FixedWidth = true;
            gridColumn4.OptionsColumn.ReadOnly = true;
            gridColumn4.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 125;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "是否有效";
            gridColumn5.FieldName = "IsEnabledString";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.FixedWidth = true;
            gridColumn5.OptionsColumn.ReadOnly = true;
            gridColumn5.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 60;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "添加时间";
            gridColumn6.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn6.FieldName = "AddDateTime";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.FixedWidth = true;
            gridColumn6.OptionsColumn.ReadOnly = true;
            gridColumn6.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 125;
            // 
            // txt_Name
            // 
            txt_Name.Location = new System.Drawing.Point(322, 27);
            txt_Name.Name = "txt_Name";
            txt_Name.Size = new System.Drawing.Size(133, 20);
            txt_Name.StyleController = layoutControl1;
            txt_Name.TabIndex = 7;
            // 
            // btn_Search
            // 
            btn_Search.Location = new System.Drawing.Point(469, 26);
            btn_Search.Name = "btn_Search";
            btn_Search.Size = new System.Drawing.Size(40, 22);
            btn_Search.StyleController = layoutControl1;
            btn_Search.TabIndex = 6;
            btn_Search.Text = "查询";
            btn_Search.Click += btn_Search_Click;
            // 
            // di_AddDateTime
            // 
            di_AddDateTime.Location = new System.Drawing.Point(74, 27);
            di_AddDateTime.Name = "di_AddDateTime";
            di_AddDateTime.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            di_AddDateTime.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            di_AddDateTime.Properties.PopupSizeable = false;
            di_AddDateTime.Properties.ShowPopupCloseButton = false;
            di_AddDateTime.Size = new System.Drawing.Size(170, 20);
            di_AddDateTime.StyleController = layoutControl1;
            di_AddDateTime.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {lcg_List, lcg_Search});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // lcg_List
            // 
            lcg_List.CustomizationFormText = "通知列表：共 {0} 条记录";
            lcg_List.Items.AddRange(new BaseLayoutItem[] {layoutControlItem2});
            lcg_List.Location = new System.Drawing.Point(0, 54);
            lcg_List.Name = "lcg_List";
            lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcg_List.Size = new System.Drawing.Size(800, 396);
            lcg_List.Text = "通知列表：共 {0} 条记录";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gc_List;
            layoutControlItem2.CustomizationFormText = "通知列表：";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(794, 370);
            layoutControlItem2.Text = "通知列表：";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // lcg_Search
            // 
            lcg_Search.CustomizationFormText = "筛选条件";
            lcg_Search.ExpandButtonVisible = true;
            lcg_Search.Items.AddRange(new BaseLayoutItem[] {layoutControlItem1, layoutControlItem4, layoutControlItem3, emptySpaceItem1});
            lcg_Search.Location = new System.Drawing.Point(0, 0);
            lcg_Search.Name = "lcg_Search";
            lcg_Search.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcg_Search.Size = new System.Drawing.Size(800, 54);
            lcg_Search.Tag = "";
            lcg_Search.Text = "筛选条件";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = di_AddDateTime;
            layoutControlItem1.CustomizationFormText = "添加日期：";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(248, 28);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem1.Text = "添加日期：";
            layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txt_Name;
            layoutControlItem4.CustomizationFormText = "标题：";
            layoutControlItem4.Location = new System.Drawing.Point(248, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(211, 28);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem4.Text = "标题：";
            layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btn_Search;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(459, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(54, 28);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(513, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(281, 28);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCCompanyOfSystemNoticeList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "新增";
            functionButton1.Enabled = true;
            functionButton1.Image = Properties.Resources.新增;
            functionButton1.Permission = FunctionPermission.Add;
            functionButton2.Authorization = false;
            functionButton2.Caption = "查看";
            functionButton2.Image = Properties.Resources.查看;
            functionButton3.Authorization = false;
            functionButton3.Caption = "修改";
            functionButton3.Image = Properties.Resources.修改;
            functionButton3.Permission = FunctionPermission.Modify;
            functionButton4.Authorization = false;
            functionButton4.Caption = "刷新";
            functionButton4.Enabled = true;
            functionButton4.Image = Properties.Resources.刷新;
            functionButton4.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            Buttons.Add(functionButton1);
            Buttons.Add(functionButton2);
            Buttons.Add(functionButton3);
            Buttons.Add(functionButton4);
            Controls.Add(layoutControl1);
            IsNeedBranch = false;
            Name = "UCCompanyOfSystemNoticeList";
            ((System.ComponentModel.ISupportInitialize) layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) gc_List).EndInit();
            ((System.ComponentModel.ISupportInitialize) gv_List).EndInit();
            ((System.ComponentModel.ISupportInitialize) txt_List_Multiline).EndInit();
            ((System.ComponentModel.ISupportInitialize) txt_Name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) di_AddDateTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize) lcg_List).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize) lcg_Search).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize) emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        public override void LoadInitialize()
        {
            // The grid binds to fEditList itself. The field is readonly and updates use
            // Clear/AddRange followed by RefreshData, so the binding is never replaced.
            gc_List.DataSource = fEditList;
        }

        /// <summary>
        /// Dispatches a toolbar button by its caption; the strings tested here must equal the
        /// FunctionButton captions set in InitializeComponent, or the click falls through to
        /// NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "新增"))
            {
                // Unlike view and modify, the add dialog is shown without Open, so it receives no
                // existing notice.
                var item = new UCCompanyOfSystemNotice();
                item.FunctionID = FunctionID;
                item.FunctionName = FunctionName;
                // Notify is subscribed before ShowDialog so notices raised while the dialog is
                // open update this list.
                item.Notify += uc_Notify;
                UIManagerBase.Current.ShowDialog(item);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // View and modify open the same dialog with the focused notice. With no focused
                // row, nothing opens.
                var item = gv_List.GetFocusedItem(fEditList);
                if (item == null)
                    return;
                var uc = new UCCompanyOfSystemNotice();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                // Open hands the focused instance from fEditList to the dialog, while edits come
                // back as clones through uc_Notify.
                uc.Open(item);
                uc.Notify += uc_Notify;
                UIManagerBase.Current.ShowDialog(uc);
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Refresh reruns the last successful filter, not the current editor values. Before
                // any search has succeeded, it runs a full search from the editors instead.
                if (fEditWB == null)
                {
                    Search();
                }
                else
                {
                    List<SystemNotice> list = null;
                    // Run shows the three progress captions while the delegate runs, then the
                    // success or failure message; if the service call throws, list stays null.
                    Run(new[] {"刷新中.", "刷新中..", "刷新中..."}, () =>
                    {
                        list = AppService.Invoke<MaintainServiceClient, List<SystemNotice>>(AppService.MaintainService,
                            p => p.SystemNoticeFindBy(fEditWB.Value));
                    }, "刷新成功！", "刷新失败！");
                    // The result list is read only when IsFinished is set after Run. Otherwise the
                    // grid keeps its current rows.
                    if (AppProgram.IsFinished)
                    {
                        // Sorted before copying so the grid shows newest-added first, matching
                        // Search.
                        list.ByAddDateTimeDesc();
                        fEditList.Clear();
                        fEditList.AddRange(list);
                        gv_List.RefreshData();
                        lcg_List.SetGroupCaption(gv_List, fEditList);
                        UpdateButtons();
                    }
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void Search()
        {
            // A new builder on each search keeps conditions from stacking on top of the previous
            // filter, which stays in fEditWB until this one succeeds.
            var wb = new WhereBuilder();
            wb.Append(DFSystemNotice.AddDateTime, di_AddDateTime);
            // Company grade and the signed-in employee's CompanyID are always added, whatever the
            // editors hold. An empty title or date range adds no user restriction.
            wb.Append(DFSystemNotice.EditGrade, "公司");
            // The CompanyID is read at search time and frozen into the stored filter, so refresh
            // keeps querying that company.
            wb.Append(DFSystemNotice.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            // The title condition uses Like, unlike the add-date range.
            wb.Append(DFSystemNotice.Name, txt_Name, DBOperator.Like);
            List<SystemNotice> list = null;
            Run(new[] {"查询中.", "查询中..", "查询中..."},
                () =>
                {
                    list = AppService.Invoke<MaintainServiceClient, List<SystemNotice>>(AppService.MaintainService,
                        p => p.SystemNoticeFindBy(wb.Value));
                }, "查询成功！", "查询失败！");
            if (AppProgram.IsFinished)
            {
                list.ByAddDateTimeDesc();
                // The filter is kept only after a successful query. A failed search leaves the
                // previous filter in place for the refresh button.
                fEditWB = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                gv_List.RefreshData();
                lcg_List.SetGroupCaption(gv_List, fEditList);
                UpdateButtons();
            }
        }

        /// <summary>
        /// Recomputes button state from the grid's focus, not from a cached row, so it is correct
        /// after list replacement or filtering.
        /// </summary>
        private void UpdateButtons()
        {
            var item = gv_List.GetFocusedItem(fEditList);
            // View and modify are enabled only while a row is focused, and this runs after every
            // reload and focus change.
            var enabled = item != null;
            Buttons.SetButtonEnabled("查看", enabled);
            Buttons.SetButtonEnabled("修改", enabled);
            // Applied after both flags are set so the toolbar reflects the new state in one pass.
            RefreshButtonEnabled();
        }

        /// <summary>
        /// Receives insert and update notices from the dialogs opened in Call and patches fEditList
        /// directly, without another service query.
        /// </summary>
        private void uc_Notify(object sender, NotifyEventArgs e)
        {
            // Notices raised under this control's own Code are ignored, so only changes reported
            // by other senders, such as the dialogs opened here, reach the list.
            if (e.Code == Code)
                return;
            var item = e.Value as SystemNotice;
            if (item == null)
                return;
            if (e.NotifyType == NotifyType.Insert)
            {
                // A clone is stored so the grid row does not share an instance with the dialog
                // that raised the notice.
                fEditList.Add(item.DeepClone());
                // Adding appends at the end, so a re-sort is needed: with rows added 10:00 and
                // 09:00, a new 11:00 notice lands third and moves to the top here.
                fEditList.ByAddDateTimeDesc();
                gv_List.RefreshData();
                lcg_List.SetGroupCaption(gv_List, fEditList);
                UpdateButtons();
            }
            else if (e.NotifyType == NotifyType.Update)
            {
                // A modified notice that is not in the current result set is ignored, not added.
                var index = fEditList.FindIndex(p => p.ID == item.ID);
                // Example: if the updated ID matches the row at index 2, that slot is replaced; a
                // missing ID gives -1 and the list is left as is.
                if (index < 0)
                    return;
                fEditList[index] = item.DeepClone();
                // Re-sorting after replacement keeps newest-added first, even if AddDateTime
                // changed.
                fEditList.ByAddDateTimeDesc();
                gv_List.RefreshData();
                lcg_List.SetGroupCaption(gv_List, fEditList);
                UpdateButtons();
            }
        }

        #region EventHandle

        private void btn_Search_Click(object sender, System.EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Draws each row's number in the indicator column, which the designer widens to 35 pixels
        /// to fit it.
        /// </summary>
        private void gv_List_CustomDrawRowIndicator(object sender,
            RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }

        private void gv_List_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// Row clicks are handed to TriggerView along with this control; no per-row logic lives in
        /// this handler.
        /// </summary>
        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            e.TriggerView(this);
        }

        private void gv_List_RowCountChanged(object sender, System.EventArgs e)
        {
            // Recomputed here so the row count in the caption also follows auto-filter row
            // changes.
            lcg_List.SetGroupCaption(gv_List, fEditList);
        }

        #endregion
    }
}
