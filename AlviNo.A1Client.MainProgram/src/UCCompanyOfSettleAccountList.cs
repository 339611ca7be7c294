/*
 * Shows the signed-in user's settlement accounts in a read-only grid and handles the add, edit,
 * delete and refresh buttons. LoadInitialize fills the shared list editList.Current through a
 * service query, binds the grid to that same list instance, and subscribes to insert and update
 * broadcasts. Every later change, whether from a button or a broadcast, changes editList.Current
 * in place and then calls UpdateDataSource, which redraws the grid, rewrites the group caption
 * with the row count and re-evaluates the edit button. Service results go into editList.Temporary
 * and are copied into Current only when AppProgram.IsFinished reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AlviNo.A1Client.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using AlviNo.Schema;
using AlviNo.Data;
using AlviNo.A1Client.Forms.Schema;
using DevExpress.XtraGrid.Columns;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 本公司账列表
    /// <para>
    /// FormID:UI-A1-35-X
    /// FileName:UCCompanyOfSettleAccountList.cs
    /// </para>
    /// </summary>
    public partial class UCCompanyOfSettleAccountList : UserControlBase
    {
        /// <summary>
        /// 结算账户集合临时变量
        /// </summary>
        private CurrentTemporary<List<SettleAccount>> editList = new CurrentTemporary<List<SettleAccount>>();

        /// <summary>
        /// 构造：本公司账列表
        /// </summary>
        public UCCompanyOfSettleAccountList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 加载控件时，初始化操作
        /// </summary>
        public override void LoadInitialize()
        {
            // The designer text still holds the {0} placeholder here, so it must be saved as the
            // format before the first UpdateDataSource overwrites lcg_GridList.Text with a count.
            base.GroupCaptionFormat = lcg_GridList.Text;
            // Must exist before Loadgv_List, which appends into this list rather than replacing
            // it.
            editList.Current = new List<SettleAccount>();
            this.Loadgv_List();
            // Binds the grid to the list instance itself, so later Add, Remove and replace calls
            // on editList.Current appear after RefreshData without rebinding.
            gc_list.DataSource = editList.Current;
            this.UpdateDataSource();
            AppBroadcast.InsertSettleAccount += new Forms.Message.BroadcastEventHandler(AppBroadcast_InsertSettleAccount);
            AppBroadcast.UpdateSettleAccount += new Forms.Message.BroadcastEventHandler(AppBroadcase_UpdateSettleAccount);
        }

        public override void CloseDispose()
        {
            // Removal works with fresh delegate instances because delegates compare equal when
            // their target and method match.
            AppBroadcast.InsertSettleAccount -= new Forms.Message.BroadcastEventHandler(AppBroadcast_InsertSettleAccount);
            AppBroadcast.UpdateSettleAccount -= new Forms.Message.BroadcastEventHandler(AppBroadcase_UpdateSettleAccount);
        }

        #region 数据部分

        /// <summary>
        /// 加载结算账户列表
        /// </summary>
        public void Loadgv_List()
        {
            // Builds the filter from the signed-in employee. Any grade other than "网点" queries the
            // whole company and excludes rows whose Category is "网点" through the chained Next
            // condition. A "网点" employee sees only their own branch's rows.
            AlviNo.Data.DBWhereSingle dbWhere = new DBWhereSingle();
            if (AppOnline.Current.OnlineEmployee.Value.Grade != "网点")//根网点读取所有网点信息
            {
                dbWhere = AlviNo.Data.DBWhereSingle.Create(AlviNo.A1Common.Data.DFSettleAccount.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID, DBOperator.Equal); //按单位ID查询
                dbWhere.Next = AlviNo.Data.DBWhereSingle.Create(AlviNo.A1Common.Data.DFSettleAccount.Category, "网点", DBOperator.NotEqual);
            }
            else
            {
                dbWhere = AlviNo.Data.DBWhereSingle.Create(AlviNo.A1Common.Data.DFSettleAccount.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID, DBOperator.Equal); //按网点ID查询
            }
            base.Run("数据加载中...", () =>
            {
                this.editList.Temporary = AppService.Invoke(AppService.BaseService, p => p.SettleAccountFindBy(dbWhere));
            }, "数据加载成功！", "数据加载失败！");

            // The query result in Temporary is applied only when the Run step finished. It is
            // appended without clearing, so this method expects Current to be empty, as it is when
            // LoadInitialize calls it.
            if (AppProgram.IsFinished)
            {
                this.editList.Current.AddRange(this.editList.Temporary);
                this.UpdateDataSource();
            }
        }

        /// <summary>
        /// 更新数据源
        /// </summary>
        private void UpdateDataSource()
        {
            // List<T> raises no change notifications, so the grid has to be told to re-read the
            // bound list.
            this.gv_List.RefreshData();
            // Example: with 3 accounts, the "{0}" in the saved caption format becomes 3.
            this.lcg_GridList.Text = string.Format(this.GroupCaptionFormat, this.editList.Current.Count);
            this.UpdateButtonEnabled();
        }
        #endregion

        #region 激活部分...

        /// <summary>
        /// 更新按钮状态
        /// </summary>
        private void UpdateButtonEnabled()
        {
            //根据行数判断修改是否可用
            if (this.gv_List.FocusedRowHandle >= 0)
            {
                // A row handle of 0 or more means a data row has focus. An empty grid gives a
                // negative handle, which disables only the "修改" button. Other buttons are left to
                // RefreshButtonEnabled.
                FunctionButton btn = null;
                btn = base.Buttons.FindButton("修改");
                if (btn != null)
                {
                    btn.Enabled = true;
                }
            }
            else
            {
                FunctionButton btn = null;
                btn = base.Buttons.FindButton("修改");
                if (btn != null)
                {
                    btn.Enabled = false;
                }
            }
            base.RefreshButtonEnabled();
        }
        #endregion

        #region 业务功能部分...

        /// <summary>
        /// 执行功能
        /// </summary>
        /// <param name="caption">功能标题</param>
        protected override void Call(string caption)
        {
            if (base.CaseWhen(caption, "添加"))
            {
                // Only opens the dialog. This branch does not touch the grid list.
                UCCompanyOfSettleAccount frm = new UCCompanyOfSettleAccount();
                frm.FunctionID = base.FunctionID;
                frm.Text = this.Text;
                FormDialog.Create(frm).ShowDialog(this);
                return;
            }
            else if (base.CaseWhen(caption, "修改"))
            {
                // Gets the index in the bound list rather than the visual row handle, so
                // editList.Current can be indexed directly even when the grid is sorted.
                int rowIndex = this.gv_List.GetFocusedDataSourceRowIndex();
                if (rowIndex < 0)
                {
                    MessageBase.Current.Warn("请先选择要修改的内容！");
                    return;
                }
                // Accounts whose AccountType is "现金账户" are blocked from editing, and the delete
                // branch checks the same value.
                if (editList.Current[rowIndex].AccountType == "现金账户")
                {
                    MessageBase.Current.Warn("现金账户不允许被修改！");
                    return;
                }
                UCCompanyOfSettleAccount frm = new UCCompanyOfSettleAccount();
                frm.FunctionID = base.FunctionID;
                frm.Text = this.Text;
                // Passes the list's own object to the dialog.
                frm.Open(this.editList.Current[rowIndex]);
                FormDialog.Create(frm).ShowDialog(this);
                return;
            }
            else if (base.CaseWhen(caption, "刷新"))
            {
                // Builds the same filter as Loadgv_List.
                AlviNo.Data.DBWhereSingle dbWhere = new DBWhereSingle();
                if (AppOnline.Current.OnlineEmployee.Value.Grade != "网点")//根网点读取所有网点信息
                {
                    dbWhere = AlviNo.Data.DBWhereSingle.Create(AlviNo.A1Common.Data.DFSettleAccount.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID, DBOperator.Equal); //按单位ID查询
                    dbWhere.Next = AlviNo.Data.DBWhereSingle.Create(AlviNo.A1Common.Data.DFSettleAccount.Category, "网点", DBOperator.NotEqual);
                }
                else
                {
                    dbWhere = AlviNo.Data.DBWhereSingle.Create(AlviNo.A1Common.Data.DFSettleAccount.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID, DBOperator.Equal); //按网点ID查询
                }
                base.Run("刷新中...", () =>
                {
                    this.editList.Temporary = AppService.Invoke(AppService.BaseService, p => p.SettleAccountFindBy(dbWhere));
                });
                if (AppProgram.IsFinished)
                {
                    // Clearing before AddRange keeps rows from being duplicated. On failure
                    // Current is left as it was.
                    this.editList.Current.Clear();
                    this.editList.Current.AddRange(this.editList.Temporary);
                    this.UpdateDataSource();
                    MessageBase.Current.Prompt("刷新成功！");
                }
                else
                {
                    AppMessage.Error("刷新失败！");
                }
                return;
            }
            else if (base.CaseWhen(caption, "删除"))
            {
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
                base.Run("删除中...", () =>
                {
                    // The lambda captures index, so the item deleted on the server is the one that
                    // was focused when the button was pressed.
                    AppService.Invoke(AppService.BaseService, p => p.SettleAccountShiftDelete(this.editList.Current[index]));
                });
                if (AppProgram.IsFinished)
                {
                    // The local row is dropped only after the service call succeeded, keeping the
                    // grid in step with the server.
                    this.editList.Current.Remove(this.editList.Current[index]);
                    this.UpdateDataSource();
                    MessageBase.Current.Prompt("删除成功");
                }
                else
                {
                    AppMessage.Error("删除失败");
                }
            }
            else
            {
                // Any caption not matched above is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }
        #endregion

        #region 广播部分

        private void AppBroadcast_InsertSettleAccount(object sender, Forms.Message.BroadcastEventArgs e)
        {
            // Ignores broadcasts carrying this control's own Code.
            if (e.Code == this.Code) { return; }
            SettleAccount settleAccount = e.Value as SettleAccount;
            this.editList.Current.Add(settleAccount);
            this.UpdateDataSource();
        }
        public void AppBroadcase_UpdateSettleAccount(object sender, Forms.Message.BroadcastEventArgs e)
        {
            if (e.Code == this.Code) { return; }
            SettleAccount Info = e.Value as SettleAccount;
            // Matches by ID and replaces the list entry with the broadcast object. If the account
            // is not in this list, perhaps because of the other grade or branch filter, the update
            // is ignored.
            int x = editList.Current.FindIndex(p => p.ID == Info.ID);
            if (x < 0) { return; }
            this.editList.Current[x] = Info;
            this.UpdateDataSource();
        }
        #endregion

        #region ◇DevExpress 事件

        private void gv_List_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 in the indicator column, so row handle 0 shows "1". Group
            // and other negative handles keep their default text.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator) { e.Info.DisplayText = ((e.RowHandle + 1)).ToString(); }
        }

        private void gv_List_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a left double click on a data row triggers the "查看" button.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && (e.RowHandle >= 0))
            {
                this.Trigger(base.Buttons.FindButton("查看"));
            }
        }

        private void gv_List_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the edit button's enabled state in step with whether a row is focused.
            this.UpdateButtonEnabled();
        }
        #endregion
    }
}
