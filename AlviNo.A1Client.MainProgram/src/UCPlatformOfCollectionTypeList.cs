/*
 * Shows a read-only grid of collection types that is limited to what the signed-in employee's
 * grade may see and kept in sync with broadcasts. LoadInitialize binds the grid to fEditList.
 * ShownInitialize builds the grade filter in fEditWB, loads the rows and subscribes to the insert
 * and update broadcasts, which CloseDispose removes. Every change to fEditList goes through
 * UpdateDataSource, which refreshes the grid, the button state and the group caption. The toolbar
 * opens UCPlatformOfCollectionType as a dialog for adding, viewing or editing, and refresh reloads
 * the list with the same filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.Data;
using AlviNo.A1Client.Forms.Message;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPlatformOfCollectionTypeList : AlviNo.A1Client.Forms.UserControlBase
    {
        /// <summary>
        /// The one list instance bound as the grid's DataSource; it is changed in place, so each
        /// change must be followed by RefreshData.
        /// </summary>
        private List<CollectionType> fEditList = new List<CollectionType>();
        /// <summary>
        /// Built in ShownInitialize and reused by the refresh button, so refresh relies on
        /// ShownInitialize having run first.
        /// </summary>
        private WhereBuilder fEditWB;

        #region 构造函数
        public UCPlatformOfCollectionTypeList()
        {
            InitializeComponent();
        }
        #endregion

        #region 重写UserControlBase基类的方法
        public override void LoadInitialize()
        {
            this.gc_List.DataSource = this.fEditList;
        }
        public override void ShownInitialize()
        {
            // Grade "网点" sees three OR'd groups: "平台" rows, "公司" rows of its CompanyID and "网点"
            // rows of its BranchID. Grade "公司" sees only the first two groups, and any other grade
            // sees only "平台" rows.
            fEditWB = new WhereBuilder();
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                DBWhereGroup dwg = DBWhereGroup.Create();
                dwg.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(1).And_Single("平台"))));
                dwg.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(2).And_Single("公司").Link(DFCollectionType.CompanyID.And_Single(AppOnline.Current.OnlineEmployee.Value.CompanyID)))));
                dwg.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(3).And_Single("网点").Link(DFCollectionType.BranchID.And_Single(AppOnline.Current.OnlineEmployee.Value.BranchID)))));
                fEditWB.Append(dwg);
            }
            else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
            {
                DBWhereGroup dwg = DBWhereGroup.Create();
                dwg.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(1).And_Single("平台"))));
                dwg.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(2).And_Single("公司").Link(DFCollectionType.CompanyID.And_Single(AppOnline.Current.OnlineEmployee.Value.CompanyID)))));
                fEditWB.Append(dwg);
            }
            else
            {
                fEditWB.Append(DBWhereSingle.Create(DFCollectionType.Category, "平台"));
            }

            List<CollectionType> list = null;

            base.Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                // Runs inside base.Run with rolling status texts; the rows are sorted by Code
                // before they reach the grid.
                list = AppService.Invoke<BaseServiceClient, List<CollectionType>>(AppService.BaseService, p => p.CollectionTypeFindBy(this.fEditWB.Value)).OrderBy(x => x.Code).ToList();
            }, "加载失败！");
            // The list is merged only when AppProgram.IsFinished is true after Run, so a failed
            // load leaves the grid empty instead of adding a null list.
            if (AppProgram.IsFinished)
            {
                this.fEditList.AddRange(list);
                this.UpdateDataSource();
            }
            AppBroadcast.InsertCollectionType += new BroadcastEventHandler(this.AppBroadcast_InsertCollectionType);
            AppBroadcast.UpdateCollectionType += new BroadcastEventHandler(this.AppBroadcast_UpdateCollectionType);
        }
        /// <summary>
        /// Matches the toolbar caption against the four buttons defined in the designer; any other
        /// caption is passed to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (this.CaseWhen(caption, "新增"))
            {
                var ui = new UCPlatformOfCollectionType();
                ui.FunctionID = this.FunctionID;
                ui.FunctionName = this.FunctionName;
                UIManagerBase.Current.ShowDialog(ui);
            }
            else if (this.CaseWhen(caption, "查看") || this.CaseWhen(caption, "修改"))
            {
                // With no focused row, view and modify both do nothing.
                var item = this.gv_List.GetFocusedItem<CollectionType>(this.fEditList);
                if (item == null) return;

                // The same grade check guards both view and modify: a "网点" user may open only "网点"
                // rows, a "公司" user anything except "平台" rows, and other grades any row.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    if (item.Category != "网点")
                    {
                        MessageBase.Current.Info(string.Format("该收支项目信息为[{0}]创建，不允许修改！", item.Category));
                        return;
                    }
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                {
                    if(item.Category == "平台")
                    {
                        MessageBase.Current.Info(string.Format("该收支项目信息为[{0}]创建，不允许修改！", item.Category));
                        return;
                    }
                }
                var ui = new UCPlatformOfCollectionType();
                ui.FunctionID = this.FunctionID;
                ui.FunctionName = this.FunctionName;
                // Open loads the focused item into the dialog before it is shown; the add path
                // skips this step, so the dialog starts empty.
                ui.Open(item);
                UIManagerBase.Current.ShowDialog(ui);
            }
            else if (this.CaseWhen(caption, "刷新"))
            {
                List<CollectionType> list = null;

                base.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    list = AppService.Invoke<BaseServiceClient, List<CollectionType>>(AppService.BaseService, p => p.CollectionTypeFindBy(this.fEditWB.Value)).OrderBy(x => x.Code).ToList();
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    // Clearing and refilling the same instance keeps the grid's DataSource binding
                    // intact.
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);
                    this.UpdateDataSource();
                }
            }
            else AppMessage.NotFoundOperate(caption);
        }
        /// <summary>
        /// Removes the handlers added in ShownInitialize, so a closed list stops receiving
        /// broadcasts. Removal works with new delegates because delegates with the same target and
        /// method are equal.
        /// </summary>
        public override void CloseDispose()
        {
            AppBroadcast.InsertCollectionType -= new BroadcastEventHandler(this.AppBroadcast_InsertCollectionType);
            AppBroadcast.UpdateCollectionType -= new BroadcastEventHandler(this.AppBroadcast_UpdateCollectionType);
        }
        #endregion

        #region 更新Buttons状态
        private void UpdateDataSource()
        {
            this.gv_List.RefreshData();
            this.UpdateButtonEnabled();
            this.lcg_List.SetGroupCaption(this.gv_List, this.fEditList);
        }
        /// <summary>
        /// Only the modify button depends on a focused row; RefreshButtonEnabled then applies the
        /// base class's button state.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            var item = this.gv_List.GetFocusedItem<CollectionType>(this.fEditList);
            bool hasItem = item != null;
            this.Buttons.SetButtonEnabled("修改", hasItem);
            this.RefreshButtonEnabled();
        }
        #endregion

        #region 广播消息方法
        private void AppBroadcast_InsertCollectionType(object sender, BroadcastEventArgs e)
        {
            // Broadcasts whose Code equals this control's Code are ignored, and so is any value
            // that is not a CollectionType.
            if (e.Code == this.Code) return;
            CollectionType item = e.Value as CollectionType;
            if (item == null) return;

            // The new item is appended at the end, so it is not placed in Code order as the loaded
            // rows are.
            this.fEditList.Add(item);
            this.UpdateDataSource();
        }
        private void AppBroadcast_UpdateCollectionType(object sender, BroadcastEventArgs e)
        {
            if (e.Code == this.Code) return;
            CollectionType item = e.Value as CollectionType;
            if (item == null) return;

            // Matches by ID and replaces the stored object. An ID not in the list, for example one
            // outside this grade's filter, is ignored.
            int index = this.fEditList.FindIndex(p => p.ID == item.ID);
            if (index == -1) return;
            this.fEditList[index] = item;
            this.UpdateDataSource();
        }
        #endregion

        #region GridView事件
        private void gv_List_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }
        private void gv_List_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.UpdateButtonEnabled();
        }
        private void gv_List_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            e.TriggerView(this);
        }
        /// <summary>
        /// Also fires when filtering changes the visible row count, so the caption stays current
        /// between data updates.
        /// </summary>
        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            this.lcg_List.SetGroupCaption(this.gv_List, this.fEditList);
        }
        #endregion
    }
}
