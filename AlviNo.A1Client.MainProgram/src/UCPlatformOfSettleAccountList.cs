/*
 * Shows the platform's settlement accounts in a read-only grid and handles its add, edit, delete
 * and refresh buttons. Loading picks a query by the signed-in employee's grade, runs it through
 * the base service inside Run, and copies the result from editList.Temporary into editList.Current
 * only when AppProgram.IsFinished holds afterwards. The grid is bound once to editList.Current, so
 * every change mutates that same list and then calls UpdateDataSource to redraw, recount the
 * caption and reset buttons. Insert and update broadcasts from other sources are subscribed in
 * LoadInitialize and must be removed in CloseDispose.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using System.Collections.Generic;
using AlviNo.Schema;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram {
    /// <summary>
    /// 平台结算账户
    /// </summary>
    public partial class UCPlatformOfSettleAccountList : UserControlBase {
        public UCPlatformOfSettleAccountList() {
            InitializeComponent();
        }
        /// <summary>
        /// Temporary receives each service result and Current is the list bound to the grid.
        /// </summary>
        CurrentTemporary<List<SettleAccount>> editList = new CurrentTemporary<List<SettleAccount>>();

        #region 公共事件
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadInitialize() {
            // Keeps the designer caption with its {0} placeholder as the format before the caption
            // text is overwritten with a count.
            this.GroupCaptionFormat = lcg_GridList.Text;
            // Current must exist before Loadgv_List, which appends into it.
            editList.Current = new List<SettleAccount>();
            this.Loadgv_List();
            // Binding comes after the load, but since the list object is never replaced, later
            // Clear, Add and Remove calls show up after RefreshData.
            gc_list.DataSource = this.editList.Current;
            UpdateDataSource();
            AppBroadcast.InsertSettleAccount += AppBroadcast_InsertSettleAccount;
            AppBroadcast.UpdateSettleAccount += AppBroadcase_UpdateSettleAccount;
        }

        public override void CloseDispose() {
            AppBroadcast.InsertSettleAccount -= AppBroadcast_InsertSettleAccount;
            AppBroadcast.UpdateSettleAccount -= AppBroadcase_UpdateSettleAccount;
        }

        public void Loadgv_List() {
            DBWhereSingle dbWhere = new DBWhereSingle();
            // Employees whose grade is not "网点" see the company's accounts, excluding those whose
            // category is "网点", chained through Next; "网点" employees see only their own branch's
            // accounts.
            if (AppOnline.Current.OnlineEmployee.Value.Grade != "网点") {
                dbWhere = DBWhereSingle.Create(DFSettleAccount.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
                dbWhere.Next = DBWhereSingle.Create(DFSettleAccount.Category, "网点", DBOperator.NotEqual);
            } else {
                dbWhere = DBWhereSingle.Create(DFSettleAccount.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }
            this.Run("数据加载中...", () => {
                editList.Temporary = AppService.Invoke<BaseServiceClient, List<SettleAccount>>(AppService.BaseService, p =>
                    p.SettleAccountFindBy(dbWhere)
                     );
            }, "数据加载成功！", "数据加载失败！");
            // The list is filled only when the run is marked finished; on failure Current stays as
            // it was.
            if (AppProgram.IsFinished) {
                editList.Current.AddRange(editList.Temporary);
                UpdateDataSource();
            }
        }

        // 更新界面数据源
        private void UpdateDataSource() {
            this.gv_List.RefreshData();
            // With the stored format, three rows give "结算账户列表：共3条记录".
            lcg_GridList.Text = string.Format(GroupCaptionFormat, editList.Current.Count);
            UpdateButtonEnabled();
        }

        // 更新按钮是否可用
        private void UpdateButtonEnabled() {
            // A negative handle means no data row is focused, so editing is disabled.
            if (gv_List.FocusedRowHandle >= 0) {
                FunctionButton buttonEdit = null;
                buttonEdit = Buttons.FindButton("修改");
                if (buttonEdit != null) {
                    buttonEdit.Enabled = true;
                }
            } else {
                FunctionButton buttonEdit = null;
                buttonEdit = Buttons.FindButton("修改");
                if (buttonEdit != null) {
                    buttonEdit.Enabled = false;
                }
            }
            this.RefreshButtonEnabled();
        }
        #endregion

        #region 事件监听
        /// <summary>
        /// Dispatches on the button caption; any caption not matched falls through to
        /// NotFoundOperate.
        /// </summary>
        protected override void Call(string caption) {
            if (this.CaseWhen(caption, "添加")) {
                UCPlatformOfSettleAccount control = new UCPlatformOfSettleAccount();
                control.FunctionID = this.FunctionID;
                control.Text = this.Text;
                FormDialog form = FormDialog.Create(control);
                form.ShowDialog(this);
            } else if (this.CaseWhen(caption, "修改")) {
                // A data-source index is used rather than the row handle, because the auto-filter
                // row can reorder or hide rows while indexes into editList.Current stay valid.
                int selectedIndex = gv_List.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0) {
                    MessageBase.Current.Warn("请先选择要修改的内容！");
                    return;
                }
                // Cash accounts are blocked from editing here and from deletion below.
                if (this.editList.Current[selectedIndex].AccountType == "现金账户") {
                    MessageBase.Current.Warn("现金账户不允许被修改！");
                    return;
                }
                UCPlatformOfSettleAccount uc = new UCPlatformOfSettleAccount();
                uc.FunctionID = this.FunctionID;
                uc.Text = this.Text;
                uc.Open(this.editList.Current[selectedIndex]);
                FormDialog form = FormDialog.Create(uc);
                form.ShowDialog(this);
            } else if (this.CaseWhen(caption, "刷新")) {
                DBWhereSingle dbWhere = new DBWhereSingle();
                if (AppOnline.Current.OnlineEmployee.Value.Grade != "网点") {
                    dbWhere = DBWhereSingle.Create(DFSettleAccount.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
                    dbWhere.Next = DBWhereSingle.Create(DFSettleAccount.Category, "网点", DBOperator.NotEqual);
                } else {
                    dbWhere = DBWhereSingle.Create(DFSettleAccount.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
                }
                this.Run("刷新中...", () => {
                    editList.Temporary = AppService.Invoke<BaseServiceClient, List<SettleAccount>>(AppService.BaseService, p =>
                        p.SettleAccountFindBy(dbWhere)
                        );
                });
                if (AppProgram.IsFinished) {
                    // Clear and AddRange keep the bound list instance, so the grid stays attached
                    // to it.
                    this.editList.Current.Clear();
                    this.editList.Current.AddRange(editList.Temporary);
                    UpdateDataSource();
                    MessageBase.Current.Prompt("刷新成功！");
                } else {
                    AppMessage.Error("刷新失败！");
                }
            } else if (this.CaseWhen(caption, "删除")) {
                int index = gv_List.GetFocusedDataSourceRowIndex();
                if (index < 0) {
                    MessageBase.Current.Warn("请先选择要删除的选项！");
                    return;
                }
                if (this.editList.Current[index].AccountType == "现金账户") {
                    MessageBase.Current.Warn("现金账户不允许删除");
                    return;
                }
                // The deleted record is read by index inside the lambda, so the list must not
                // change before the call runs.
                this.Run("删除中...", () => {
                    AppService.Invoke<BaseServiceClient, bool>(AppService.BaseService, p =>
                        p.SettleAccountShiftDelete(this.editList.Current[index])
                        );
                });

                if (AppProgram.IsFinished) {
                    // The entry is removed locally only after a finished service call, leaving the
                    // list unchanged if deletion failed.
                    this.editList.Current.Remove(this.editList.Current[index]);
                    UpdateDataSource();
                    MessageBase.Current.Prompt("删除成功");
                } else {
                    AppMessage.Error("删除失败");
                }
            } else {
                AppMessage.NotFoundOperate(caption);
            }
        }

        // 广播添加数据
        private void AppBroadcast_InsertSettleAccount(object sender, BroadcastEventArgs e) {
            // A broadcast whose Code equals this control's own Code is skipped, so changes it
            // started are not applied twice.
            if (e.Code == this.Code) {
                return;
            }
            this.editList.Current.Add(e.Value as SettleAccount);
            UpdateDataSource();
            return;
        }

        // 广播更新数据
        public void AppBroadcase_UpdateSettleAccount(object sender, BroadcastEventArgs e) {
            if (e.Code == this.Code) {
                return;
            }
            SettleAccount Info = e.Value as SettleAccount;
            // Only an account already in the list by ID is replaced; unknown IDs are ignored
            // rather than added.
            int index = this.editList.Current.FindIndex(p => p.ID == Info.ID);
            if (index < 0) {
                return;
            }
            this.editList.Current[index] = Info;
            UpdateDataSource();
        }

        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            // Row handles start at zero, so handle 0 is labelled "1"; negative handles such as the
            // filter row keep their default text.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator) {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gv_List_RowClick(object sender, RowClickEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0) {
                this.Trigger(Buttons.FindButton("查看"));
            }
        }

        /// <summary>
        /// Focus changes re-run the button rule, so "修改" follows the current selection.
        /// </summary>
        private void gv_List_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            UpdateButtonEnabled();
        }
        #endregion
    }
}
