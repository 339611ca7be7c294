/*
 * Shows the settlement accounts visible to the logged-in employee in a read-only grid and maps the
 * toolbar captions to add, edit, delete and refresh actions. LoadInitialize must run first: it
 * captures the caption format, creates the backing list, loads the rows and subscribes to the
 * insert and update broadcasts that CloseDispose later unsubscribes. Every row lives in
 * editList.Current, which is bound once as the grid's data source and afterwards changed in place.
 * Service results land in editList.Temporary and are copied into Current only when the run
 * finished. Each change to the list ends with UpdateDataSource, which refreshes the grid, the
 * record count in the caption and the button states.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Schema;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCBranchOfSettleAccountList : UserControlBase
    {
        /// <summary>
        /// Current holds the rows the grid is bound to; Temporary only carries the latest service
        /// result until it is copied into Current.
        /// </summary>
        private CurrentTemporary<List<SettleAccount>> editList = new CurrentTemporary<List<SettleAccount>>();
        public UCBranchOfSettleAccountList()
        {
            InitializeComponent();
        }
        public override void LoadInitialize()
        {
            // The designer text of the group still holds the {0} placeholder here, so it is kept
            // as the format before UpdateDataSource overwrites the text with a real count.
            base.GroupCaptionFormat = this.lcg_GridList.Text;
            // Loadgv_List appends to Current without clearing it, so Current has to be a new empty
            // list before the first load.
            editList.Current = new List<SettleAccount>();
            Loadgv_List();
            // The grid is bound to the list object itself, so later Add, Remove and Clear calls
            // show up only after gv_List.RefreshData runs.
            gc_list.DataSource = editList.Current;
            UpdateDataSource();
            // These handlers are attached on every call and detached in CloseDispose, so calling
            // LoadInitialize a second time would add each broadcast row twice.
            AppBroadcast.InsertSettleAccount += new BroadcastEventHandler(AppBroadcast_InsertSettleAccount);
            AppBroadcast.UpdateSettleAccount += new BroadcastEventHandler(AppBroadcase_UpdateSettleAccount);
        }
        public override void CloseDispose()
        {
            // Removing a newly created delegate works because delegate equality compares the
            // target and method, so this detaches the handler added in LoadInitialize.
            AppBroadcast.InsertSettleAccount -= new BroadcastEventHandler(AppBroadcast_InsertSettleAccount);
            AppBroadcast.UpdateSettleAccount -= new BroadcastEventHandler(AppBroadcase_UpdateSettleAccount);
        }
        public void Loadgv_List()
        {
            DBWhereSingle dbWhere = new DBWhereSingle();
            // Employees whose Grade is not 网点 see every account of their company except the ones
            // whose Category is 网点; a 网点 employee sees only the accounts of their own branch.
            if (AppOnline.Current.OnlineEmployee.Value.Grade != "网点")
            {
                dbWhere = DBWhereSingle.Create(DFSettleAccount.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID, DBOperator.Equal);
                // The category filter is chained behind the company filter through Next, so both
                // conditions go into the same query.
                dbWhere.Next = DBWhereSingle.Create(DFSettleAccount.Category, "网点", DBOperator.NotEqual);
            }
            else
            {
                dbWhere = DBWhereSingle.Create(DFSettleAccount.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID, DBOperator.Equal);
            }
            // The service call runs inside Run with loading, success and failure messages; its
            // result is written only to Temporary.
            this.Run("数据加载中...", delegate
            {
                editList.Temporary = AppService.Invoke<BaseServiceClient, List<SettleAccount>>(AppService.BaseService, delegate(BaseServiceClient p)
                {
                    return p.SettleAccountFindBy(dbWhere);
                });
            }, "数据加载成功！", "数据加载失败！");
            // Current is left unchanged unless AppProgram.IsFinished reports that the run
            // completed, so a failed load leaves the grid as it was.
            if (AppProgram.IsFinished)
            {
                editList.Current.AddRange(editList.Temporary);
                UpdateDataSource();
            }
        }
        private void UpdateDataSource()
        {
            this.gv_List.RefreshData();
            // For example, with three rows the caption becomes 结算账户列表：共3条记录.
            this.lcg_GridList.Text = string.Format(GroupCaptionFormat, editList.Current.Count);
            UpdateButtonEnabled();
        }
        private void UpdateButtonEnabled()
        {
            // A negative FocusedRowHandle means no data row is focused, for example when the grid
            // is empty, so 修改 is disabled; if no 修改 button exists, nothing is changed.
            if (this.gv_List.FocusedRowHandle >= 0)
            {
                FunctionButton functionButton = null;
                functionButton = this.Buttons.FindButton("修改");
                if (functionButton != null)
                {
                    functionButton.Enabled = true;
                }
            }
            else
            {
                FunctionButton functionButton2 = null;
                functionButton2 = this.Buttons.FindButton("修改");
                if (functionButton2 != null)
                {
                    functionButton2.Enabled = false;
                }
            }
            RefreshButtonEnabled();
        }
        protected override void Call(string caption)
        {
            if (base.CaseWhen(caption, "添加"))
            {
                // The add dialog only creates the editor here; the list itself changes later,
                // through a refresh or a broadcast.
                UCBranchOfSettleAccount uCBranchOfSettleAccount = new UCBranchOfSettleAccount();
                uCBranchOfSettleAccount.FunctionID = base.FunctionID;
                uCBranchOfSettleAccount.Text = this.Text;
                FormDialog formDialog = FormDialog.Create(uCBranchOfSettleAccount);
                formDialog.ShowDialog(this);
                return;
            }
            if (base.CaseWhen(caption, "修改"))
            {
                // The data-source index is used rather than the row handle, so that it addresses
                // editList.Current directly.
                int focusedDataSourceRowIndex = this.gv_List.GetFocusedDataSourceRowIndex();
                if (focusedDataSourceRowIndex < 0)
                {
                    MessageBase.Current.Warn("请先选择要修改的内容！");
                    return;
                }
                // Rows whose AccountType is 现金账户 are rejected before the editor opens; the delete
                // branch applies the same rule.
                if (editList.Current[focusedDataSourceRowIndex].AccountType == "现金账户")
                {
                    MessageBase.Current.Warn("现金账户不允许被修改！");
                    return;
                }
                UCBranchOfSettleAccount uCBranchOfSettleAccount = new UCBranchOfSettleAccount();
                uCBranchOfSettleAccount.FunctionID = base.FunctionID;
                uCBranchOfSettleAccount.Text = this.Text;
                uCBranchOfSettleAccount.Open(editList.Current[focusedDataSourceRowIndex]);
                FormDialog formDialog = FormDialog.Create(uCBranchOfSettleAccount);
                formDialog.ShowDialog(this);
                return;
            }
            else
            {
                if (base.CaseWhen(caption, "刷新"))
                {
                    // Builds the same filter as Loadgv_List, but the refresh below clears Current
                    // before copying, so repeated refreshes never duplicate rows.
                    DBWhereSingle dbWhere = new DBWhereSingle();
                    if (AppOnline.Current.OnlineEmployee.Value.Grade != "网点")
                    {
                        dbWhere = DBWhereSingle.Create(DFSettleAccount.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID, DBOperator.Equal);
                        dbWhere.Next = DBWhereSingle.Create(DFSettleAccount.Category, "网点", DBOperator.NotEqual);
                    }
                    else
                    {
                        dbWhere = DBWhereSingle.Create(DFSettleAccount.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID, DBOperator.Equal);
                    }
                    this.Run("刷新中...", delegate
                    {
                        editList.Temporary = AppService.Invoke<BaseServiceClient, List<SettleAccount>>(AppService.BaseService, delegate(BaseServiceClient p)
                        {
                            return p.SettleAccountFindBy(dbWhere);
                        });
                    });
                    if (AppProgram.IsFinished)
                    {
                        editList.Current.Clear();
                        editList.Current.AddRange(editList.Temporary);
                        UpdateDataSource();
                        MessageBase.Current.Prompt("刷新成功！");
                        return;
                    }
                    AppMessage.Error("刷新失败！");
                    return;
                }
                else
                {
                    if (base.CaseWhen(caption, "删除"))
                    {
                        // The index is read once and captured by the delegate below, so the row
                        // removed locally is the same one that was sent to
                        // SettleAccountShiftDelete.
                        int index = this.gv_List.GetFocusedDataSourceRowIndex();
                        if (index < 0)
                        {
                            MessageBase.Current.Warn("请先选择要删除的选项！");
                            return;
                        }
                        if (editList.Current[index].AccountType == "现金账户")
                        {
                            MessageBase.Current.Warn("现金账户不允许删除");
                            return;
                        }
                        this.Run("删除中...", delegate
                        {
                            AppService.Invoke<BaseServiceClient, bool>(AppService.BaseService, delegate(BaseServiceClient p)
                            {
                                return p.SettleAccountShiftDelete(editList.Current[index]);
                            });
                        });
                        if (AppProgram.IsFinished)
                        {
                            // Remove takes out the first element equal to the row at index, and
                            // only after the service call finished.
                            editList.Current.Remove(editList.Current[index]);
                            UpdateDataSource();
                            MessageBase.Current.Prompt("删除成功");
                            return;
                        }
                        AppMessage.Error("删除失败");
                        return;
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                }
                return;
            }
        }
        private void AppBroadcast_InsertSettleAccount(object sender, BroadcastEventArgs e)
        {
            // Broadcasts whose Code equals this control's own Code are skipped, so only changes
            // raised elsewhere are applied.
            if (e.Code == base.Code)
            {
                return;
            }
            SettleAccount value = e.Value as SettleAccount;
            editList.Current.Add(value);
            UpdateDataSource();
        }
        public void AppBroadcase_UpdateSettleAccount(object sender, BroadcastEventArgs e)
        {
            if (e.Code == base.Code)
            {
                return;
            }
            SettleAccount Info = e.Value as SettleAccount;
            // FindIndex returns -1 when no loaded row has the same ID, so updates for accounts
            // outside the current filter are ignored.
            int index = this.editList.Current.FindIndex((SettleAccount p) => p.ID == Info.ID);
            if (index < 0)
            {
                return;
            }
            this.editList.Current[index] = Info;
            UpdateDataSource();
        }
        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
            {
                // RowHandle is zero-based, so the first data row shows 1; group rows and negative
                // handles keep their default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                // Only a left double-click on a data row triggers the button found under the 查看
                // caption.
                base.Trigger(this.Buttons.FindButton("查看"));
            }
        }
        private void gv_List_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateButtonEnabled();
        }
    }
}
