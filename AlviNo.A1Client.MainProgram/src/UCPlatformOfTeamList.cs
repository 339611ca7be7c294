/*
 * Shows teams in a DevExpress grid bound to one in-memory list, loads them from the base service
 * when the control is first shown, and handles the add, view, modify, enable, disable and refresh
 * buttons through Call. Every change to the list is made in place and followed by
 * UpdateDataSource, which refreshes the grid, recomputes button states from the focused row and
 * updates the group caption. Broadcast handlers subscribed in ShownInitialize merge teams inserted
 * or updated elsewhere, and CloseDispose removes them again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 车队列表
    /// </summary>
    public partial class UCPlatformOfTeamList : Forms.UserControlBase
    {
        //编辑列表
        private List<Team> fEditList = new List<Team>();

        //构造函数
        public UCPlatformOfTeamList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体装载时
        /// </summary>
        public override void LoadInitialize()
        {
            // The grid stays bound to this one list instance; later code only mutates it and calls
            // RefreshData, so assigning a new list to fEditList would leave the grid showing the
            // old one.
            gc_List.DataSource = fEditList;
        }

        /// <summary>
        /// 窗体显示时
        /// </summary>
        public override void ShownInitialize()
        {
            List<Team> list = null;
            Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                list = AppService.Invoke(AppService.BaseService, s => s.TeamFindBy(null));
            }, "加载成功！", "加载失败！");
            // The list is filled only when AppProgram.IsFinished is true after Run; otherwise the
            // grid stays empty until a refresh.
            if (AppProgram.IsFinished)
            {
                this.fEditList.AddRange(list);
                UpdateDataSource();
            }
            // These subscriptions are added whatever the load's outcome, and each one is matched
            // by a removal in CloseDispose.
            AppBroadcast.InsertTeam += AppBroadcast_InsertTeam;
            AppBroadcast.UpdateTeam += AppBroadcast_UpdateTeam;
        }

        //调用
        protected override void Call(string caption)
        {
            // Captions are tested in order and every matching branch returns, so only a caption
            // that matches none reaches NotFoundOperate at the end.
            if (CaseWhen(caption, "添加"))
            {
                UCPlatformOfTeam frm = new UCPlatformOfTeam();
                frm.FunctionID = this.FunctionID;
                frm.FunctionName = this.FunctionName;
                UIManagerBase.Current.ShowDialog(frm);
                return;
            }
            // View and modify share one path: the focused team is passed to Open before the dialog
            // is shown, while add shows the dialog with no item; with no focused row nothing
            // happens.
            if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                Team item = gv_List.GetFocusedItem<Team>(this.fEditList);
                if (item == null)
                {
                    return;
                }
                UCPlatformOfTeam frm = new UCPlatformOfTeam();
                frm.FunctionID = this.FunctionID;
                frm.FunctionName = this.FunctionName;
                frm.Open(item);
                UIManagerBase.Current.ShowDialog(frm);
                return;
            }
            if (CaseWhen(caption, "启用"))
            {
                Team item = gv_List.GetFocusedItem<Team>(this.fEditList);
                if (item == null)
                {
                    return;
                }
                if (!MessageBase.Current.QuestionOKCancel(string.Format("确定要启用名称为[{0}]的车队？", item.Name)))
                {
                    return;
                }
                Run(new string[] { "启用中.", "启用中..", "启用中..." }, () =>
                {
                    // item is replaced by the team the service returns, so the list entry below is
                    // swapped for that returned object rather than edited.
                    item = AppService.Invoke(AppService.BaseService, s => s.TeamEnable(item));
                }, "启用成功！", "启用失败！");
                if (AppProgram.IsFinished)
                {
                    // The entry is found by ID, not by reference; if that ID is no longer in the
                    // list, the grid is not refreshed.
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    if (index < 0)
                    {
                        return;
                    }
                    this.fEditList[index] = item;
                    UpdateDataSource();
                }
                return;
            }
            if (CaseWhen(caption, "禁用"))
            {
                Team item = gv_List.GetFocusedItem<Team>(this.fEditList);
                if (item == null)
                {
                    return;
                }
                if (!MessageBase.Current.QuestionOKCancel(string.Format("确定要禁用名称为[{0}]的车队？", item.Name)))
                {
                    return;
                }
                Run(new string[] { "禁用中.", "禁用中..", "禁用中..." }, () =>
                {
                    // Mirrors the enable branch: the returned team replaces the list entry with
                    // the same ID.
                    item = AppService.Invoke(AppService.BaseService, s => s.TeamDisable(item));
                }, "禁用成功！", "禁用失败！");
                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    if (index < 0)
                    {
                        return;
                    }
                    this.fEditList[index] = item;
                    UpdateDataSource();
                }
                return;
            }
            if (CaseWhen(caption, "刷新"))
            {
                List<Team> list = null;
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    list = AppService.Invoke(AppService.BaseService, s => s.TeamFindBy(null));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    // Clearing and refilling keeps the same list instance bound to the grid.
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);
                    UpdateDataSource();
                }
                return;
            }
            AppMessage.NotFoundOperate(caption);
        }

        public override void CloseDispose()
        {
            AppBroadcast.InsertTeam -= AppBroadcast_InsertTeam;
            AppBroadcast.UpdateTeam -= AppBroadcast_UpdateTeam;
        }

        //更新数据源
        private void UpdateDataSource()
        {
            // Runs after every in-place change: the view is refreshed first, then button states
            // are recomputed from the focused row, then the group caption, whose designer text
            // holds a {0} placeholder, is updated.
            this.gv_List.RefreshData();
            UpdateButtonEnabled();
            this.lcg_List.SetGroupCaption(gv_List, this.fEditList);
        }

        /// <summary>
        /// 更新按钮可用
        /// </summary>
        private void UpdateButtonEnabled()
        {
            // Only view, modify, enable and disable are set here; add and refresh keep the state
            // given in the designer.
            Team item = gv_List.GetFocusedItem<Team>(this.fEditList);
            bool hasItem = item != null;
            Buttons.SetButtonEnabled("查看", hasItem);
            Buttons.SetButtonEnabled("修改", hasItem);
            // The && short-circuit keeps item.IsEnabled from being read when no row is focused.
            // For example, a focused enabled team turns view, modify and disable on and enable
            // off, while no focused row turns all four off.
            Buttons.SetButtonEnabled("启用", hasItem && !item.IsEnabled);
            Buttons.SetButtonEnabled("禁用", hasItem && item.IsEnabled);
            RefreshButtonEnabled();
        }

        //插入车队
        private void AppBroadcast_InsertTeam(object sender, BroadcastEventArgs e)
        {
            // Broadcasts carrying this control's own Code are ignored, and a Value that is not a
            // Team is dropped.
            if (e.Code == this.Code)
            {
                return;
            }
            Team item = e.Value as Team;
            if (item == null)
            {
                return;
            }
            fEditList.Add(item);
            UpdateDataSource();
        }

        //更新车队
        private void AppBroadcast_UpdateTeam(object sender, BroadcastEventArgs e)
        {
            if (e.Code == this.Code)
            {
                return;
            }
            Team item = e.Value as Team;
            if (item == null)
            {
                return;
            }
            // Updates for teams not already in this list are ignored rather than added.
            int index = fEditList.FindIndex(p => p.ID == item.ID);
            if (index == -1)
            {
                return;
            }
            fEditList[index] = item;
            UpdateDataSource();
        }
        #region 事件

        //自定义绘制行标
        private void gv_List_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }

        //当前行切换时
        private void gv_List_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the button states in step with the newly focused row.
            UpdateButtonEnabled();
        }

        //行单击时
        private void gv_List_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            e.TriggerView(this);
        }

        //行数改变时
        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            // Refreshes the caption whenever the view's row count changes, for example when the
            // auto filter row narrows the rows shown.
            this.lcg_List.SetGroupCaption(gv_List, this.fEditList);
        }
        #endregion
    }
}
