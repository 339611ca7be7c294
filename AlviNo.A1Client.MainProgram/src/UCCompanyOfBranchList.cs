/*
 * Shows the current company's internal branches in a read-only grid. It opens dialogs to add,
 * view, edit or link a branch, and keeps the grid in step with branch broadcasts from elsewhere.
 * LoadInitialize binds the grid to fEditList. ShownInitialize then builds the filter, loads the
 * rows and subscribes to the broadcasts, and CloseDispose unsubscribes them. Every later change
 * edits fEditList in place and goes through UpdateDataSource, so the grid, the buttons and the
 * row-count caption stay in step.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram {
    public partial class UCCompanyOfBranchList : UserControlBase {
        public UCCompanyOfBranchList() {
            InitializeComponent();
        }

        /// <summary>
        /// The single list the grid is bound to. It is changed in place and never reassigned, so
        /// the grid binding set in LoadInitialize stays valid.
        /// </summary>
        private List<Branch> fEditList = new List<Branch>();
        /// <summary>
        /// The query filter. It is built once in ShownInitialize and reused by the refresh action,
        /// so refreshing relies on ShownInitialize having run.
        /// </summary>
        private WhereBuilder fEditWB;

        public override void LoadInitialize() {
            // Binding happens before any data arrives. The later AddRange and RefreshData calls
            // then fill the same bound list.
            gc_List.DataSource = fEditList;

            UpdateDataSource();
        }

        public override void ShownInitialize() {
            fEditWB = new Forms.Schema.WhereBuilder();
            // Limits rows to the internal-branch category and the signed-in company. The broadcast
            // handlers use the same category text to filter their input.
            fEditWB.Append(DFBranch.Category, "内部网点");
            fEditWB.Append(Data.DBWhereSingle.Create(DFBranch.CompanyID, AppOnline.Current.OnlineCompany.Value.ID));

            List<Branch> list = null;
            Run(new string[] { "加载中.", "加载中..", "加载中..." }, () => {
                list = AppService.Invoke<BaseServiceClient, List<Branch>>(AppService.BaseService, p => p.BranchFindBy(fEditWB.Value));
            }, "加载成功！", "加载失败！");
            // The loaded rows are added only when AppProgram.IsFinished is true after Run;
            // otherwise the list stays empty.
            if (AppProgram.IsFinished) {
                fEditList.AddRange(list);
                UpdateDataSource();
            }

            AppBroadcast.InsertBranch += AppBroadcast_InsertBranch;
            AppBroadcast.UpdateBranch += AppBroadcast_UpdateBranch;
        }

        /// <summary>
        /// Chooses the action by button caption. Captions that match nothing fall through to
        /// NotFoundOperate.
        /// </summary>
        protected override void Call(string caption) {
            if (CaseWhen(caption, "新增")) {
                UCCompanyOfBranch control = new UCCompanyOfBranch();
                control.FunctionID = FunctionID;
                control.FunctionName = FunctionName;

                UIManagerBase.Current.ShowDialog(control);
                return;
            }
            // View and edit share one path: both open the branch editor on the focused row. They
            // do nothing when no row is focused.
            if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改")) {
                Branch file = gv_List.GetFocusedItem<Branch>(fEditList);
                if (file == null)
                    return;

                UCCompanyOfBranch control = new UCCompanyOfBranch();
                control.FunctionID = FunctionID;
                control.FunctionName = FunctionName;
                control.Open(file);

                UIManagerBase.Current.ShowDialog(control);
                return;
            }
            if (CaseWhen(caption, "关联网点")) {
                Branch file = gv_List.GetFocusedItem<Branch>(fEditList);
                if (file == null)
                    return;

                UCCompanyOfBranchLink control = new UCCompanyOfBranchLink();
                control.FunctionID = FunctionID;
                control.FunctionName = FunctionName;
                control.BranchID = file.ID;

                UIManagerBase.Current.ShowDialog(control);
                return;
            }
            if (CaseWhen(caption, "刷新")) {
                List<Branch> list = null;
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () => {
                    list = AppService.Invoke<BaseServiceClient, List<Branch>>(AppService.BaseService, p => p.BranchFindBy(fEditWB.Value));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished) {
                    // The list is cleared and refilled rather than replaced, which keeps the grid
                    // bound to the same object.
                    fEditList.Clear();
                    fEditList.AddRange(list);
                    UpdateDataSource();
                }
                return;
            }

            AppMessage.NotFoundOperate(caption);
        }

        public override void CloseDispose() {
            // Detaches the handlers attached in ShownInitialize, so a closed control no longer
            // receives branch broadcasts.
            AppBroadcast.InsertBranch -= AppBroadcast_InsertBranch;
            AppBroadcast.UpdateBranch -= AppBroadcast_UpdateBranch;
        }

        /// <summary>
        /// 更新数据源
        /// </summary>
        private void UpdateDataSource() {
            gv_List.RefreshData();
            UpdateButtonEnabled();

            DevExpressUtility.SetGroupCaption<Branch>(lcg_List, gv_List, fEditList);
        }

        /// <summary>
        /// 更新按钮状态
        /// </summary>
        private void UpdateButtonEnabled() {
            // View, edit and link need a focused branch. Add and refresh are not changed here.
            Branch file = gv_List.GetFocusedItem<Branch>(fEditList);
            bool hasFocusedRow = file != null;

            Buttons.SetButtonEnabled("查看", hasFocusedRow);
            Buttons.SetButtonEnabled("修改", hasFocusedRow);
            Buttons.SetButtonEnabled("关联网点", hasFocusedRow);

            RefreshButtonEnabled();
        }

        private void AppBroadcast_InsertBranch(object sender, BroadcastEventArgs e) {
            // Skips broadcasts whose Code equals this control's own Code. It also ignores values
            // that are not Branch objects and branches of other categories.
            if (e.Code == Code)
                return;

            Branch file = e.Value as Branch;
            if (file == null)
                return;
            if (file.Category != "内部网点")
                return;

            fEditList.Add(file);
            UpdateDataSource();
        }

        private void AppBroadcast_UpdateBranch(object sender, BroadcastEventArgs e) {
            if (e.Code == Code)
                return;

            Branch file = e.Value as Branch;
            if (file == null)
                return;
            if (file.Category != "内部网点")
                return;

            // Replaces the cached row that has the same ID. An update for a branch not in the list
            // is dropped rather than added.
            int i = fEditList.FindIndex(p => p.ID == file.ID);
            if (i == -1)
                return;
            fEditList[i] = file;
            UpdateDataSource();
        }

        //================================================================================
        //  基本设置
        //================================================================================
        /// <summary>
        /// 绘制列表头
        /// </summary>
        private void gv_List_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {
            DevExpressUtility.AddRowNumber(e);
        }

        //================================================================================
        //  焦点事件
        //================================================================================
        /// <summary>
        /// 列表焦点改变
        /// </summary>
        private void gv_List_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            UpdateButtonEnabled();
        }

        /// <summary>
        /// 列表行单击
        /// </summary>
        private void gv_List_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            DevExpressUtility.TriggerView(e, this);
        }

        /// <summary>
        /// 列表行数更改
        /// </summary>
        private void gv_List_RowCountChanged(object sender, EventArgs e) {
            // Re-applies the group caption whenever the grid's row count changes, the same call
            // UpdateDataSource makes after a data change.
            DevExpressUtility.SetGroupCaption<Branch>(lcg_List, gv_List, fEditList);
        }
    }
}
