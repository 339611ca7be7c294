/*
 * Shows the customers of the current online company and branch that are not marked deleted, loaded
 * from the base service when the control is shown and reloaded on refresh. The list fEditList is
 * bound to the grid once in LoadInitialize and afterwards changed in place (append, replace,
 * clear), each change followed by UpdateDataSource to refresh the grid, the button states and the
 * group caption. Toolbar commands open a customer detail control for adding, or for viewing or
 * modifying the focused row. Insert and update broadcasts are merged into the list;
 * ShownInitialize subscribes and CloseDispose unsubscribes, so the two must stay paired.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.Data;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 客户列表界面用户控件类
    /// </summary>
    public partial class UCBranchOfCustomerList : UserControlBase
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCBranchOfCustomerList()
        {
            InitializeComponent();
        }

        #endregion

        #region 字段

        /// <summary>
        /// Grid data source; it is only ever mutated, never reassigned, so the binding made in
        /// LoadInitialize stays valid and gv_List.RefreshData is what makes changes visible.
        /// </summary>
        List<Customer> fEditList = new List<Customer>();

        /// <summary>
        /// SQL构造器
        /// </summary>
        WhereBuilder fEditWB = null;

        #endregion

        #region 重载基类属性

        /// <summary>
        /// 当窗体上的部分或全部项可见时发生
        /// </summary>
        public override void LoadInitialize()
        {
            // Bound while still empty; rows arrive later in ShownInitialize.
            gc_List.DataSource = fEditList;
        }

        /// <summary>
        /// 当窗体上的所有项都可见时发生
        /// </summary>
        public override void ShownInitialize()
        {
            // Built here and kept in a field because the refresh command reuses the same filter,
            // so refresh depends on ShownInitialize having run first.
            fEditWB = new WhereBuilder();
            fEditWB.Append(DBWhereSingle.Create(DFCustomer.IsDelete, "F"));
            fEditWB.Append(DBWhereSingle.Create(DFCustomer.CompanyID, AppOnline.Current.OnlineCompany.Value.ID));
            fEditWB.Append(DBWhereSingle.Create(DFCustomer.BranchID, AppOnline.Current.OnlineBranch.Value.ID));

            //获取数据
            List<Customer> list = null;
            // The list is assigned inside the delegate and read only after Run returns; the three
            // strings are the progress captions and the last argument the failure message.
            base.Run(new[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                list = AppService.Invoke<BaseServiceClient, List<Customer>>(AppService.BaseService, delegate(BaseServiceClient p)
                {
                    return p.CustomerFindBy(fEditWB.Value);
                });
            },
            "加载失败！"
            );

            // Rows are added only when AppProgram.IsFinished is set after Run; otherwise fEditList
            // keeps its earlier contents.
            if (AppProgram.IsFinished)
            {
                fEditList.AddRange(list);
                UpdateDataSource();
            }

            //订阅广播事件
            AppBroadcast.InsertCustomer += new BroadcastEventHandler(AppBroadcast_InsertCustomer);
            AppBroadcast.UpdateCustomer += new BroadcastEventHandler(AppBroadcast_UpdateCustomer);
        }

        /// <summary>
        /// 执行菜单命令
        /// </summary>
        protected override void Call(string caption)
        {
            // Captions match those given to the toolbar buttons in InitializeComponent.
            if (CaseWhen(caption, "新增"))
            {
                //新增
                UCBranchOfCustomer view = new UCBranchOfCustomer();
                view.FunctionID = this.FunctionID;
                view.FunctionName = this.FunctionName;
                //
                //显示新增界面
                UIManagerBase.Current.ShowDialog(view);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // Maps the focused grid row back to its Customer in fEditList; with no focused row
                // it is null and no dialog opens. View and modify share one path that preloads the
                // item with Open.
                Customer item = DevExpressUtility.GetFocusedItem<Customer>(gv_List, fEditList);
                if (item == null) return;
                UCBranchOfCustomer view = new UCBranchOfCustomer();
                view.FunctionID = this.FunctionID;
                view.FunctionName = this.FunctionName;
                //
                view.Open(item);
                //
                UIManagerBase.Current.ShowDialog(view);

            }
            else if (CaseWhen(caption, "刷新"))
            {
                //获取数据
                List<Customer> list = null;
                base.Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    list = AppService.Invoke<BaseServiceClient, List<Customer>>(AppService.BaseService, delegate(BaseServiceClient p)
                    {
                        return p.CustomerFindBy(fEditWB.Value);
                    });
                },
                "刷新成功！",
                "刷新失败！"
                );

                if (AppProgram.IsFinished)
                {
                    // Without Clear a refresh would append a second copy of every customer.
                    fEditList.Clear(); //刷新需要清空
                    fEditList.AddRange(list);
                    UpdateDataSource();
                }
            }
            else
            {
                // Any caption not handled above is reported instead of ignored.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 当关闭之前缓存过的界面时发生
        /// </summary>
        public override void CloseDispose()
        {
            //解除订阅广播事件
            AppBroadcast.InsertCustomer -= new BroadcastEventHandler(AppBroadcast_InsertCustomer);
            // Removal works with a new delegate because delegates compare equal by target and
            // method.
            AppBroadcast.UpdateCustomer -= new BroadcastEventHandler(AppBroadcast_UpdateCustomer);
        }

        #endregion

        #region 工具方法

        /// <summary>
        /// 更新数据源
        /// </summary>
        void UpdateDataSource()
        {
            // Order matters: the grid refreshes first so the focused row and row count read by the
            // next two steps are current.
            gv_List.RefreshData();
            //
            UpdateButtonEnabled(); //更新按钮可用性
            //
            DevExpressUtility.SetGroupCaption<Customer>(lcg_List, gv_List, fEditList);
        }

        /// <summary>
        /// 更新工具栏的功能按钮可用性
        /// </summary>
        void UpdateButtonEnabled()
        {
            // View and modify are enabled only while a row is focused, e.g. disabled after a
            // refresh that returns no customers.
            Customer item = DevExpressUtility.GetFocusedItem<Customer>(gv_List, fEditList);
            bool inUsed = item != null;
            //
            Buttons.SetButtonEnabled("查看", inUsed);
            Buttons.SetButtonEnabled("修改", inUsed);
            //
            RefreshButtonEnabled();
        }

        /// <summary>
        /// 当收到插入广播事件时发生
        /// </summary>
        void AppBroadcast_InsertCustomer(object sender, BroadcastEventArgs e)
        {
            // Broadcasts carrying this control's own Code are skipped.
            if (e.Code == Code)
            {
                return;
            }
            // Values that are not a Customer are ignored.
            Customer item = e.Value as Customer;
            if (item == null)
            {
                return;
            }
            //新增数据项
            fEditList.Add(item);
            //
            UpdateDataSource();
        }

        /// <summary>
        /// 当收到更新广播事件时发生
        /// </summary>
        void AppBroadcast_UpdateCustomer(object sender, BroadcastEventArgs e)
        {
            if (e.Code == Code)
            {
                return;
            }
            Customer item = e.Value as Customer;
            if (item == null)
            {
                return;
            }
            //获取所在行号
            int rowIndex = fEditList.FindIndex(p => p.ID == item.ID);
            // An update for a customer not in the list is dropped, not inserted; e.g. one from
            // another branch gives -1 and returns here.
            if (rowIndex == -1)
            {
                return;
            }
            //修改数据项
            fEditList[rowIndex] = item;
            // The whole object is swapped in at the same position, so the row keeps its place.
            UpdateDataSource();
        }

        #endregion

        #region 事件处理
        /// <summary>
        /// Keeps the group caption, whose text holds a {0} placeholder, in step when the visible
        /// row count changes, such as through the auto filter row.
        /// </summary>
        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            DevExpressUtility.SetGroupCaption<Customer>(lcg_List, gv_List, fEditList);
        }
        #region 网格事件

        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Paints the row number into the indicator column, which the designer widens to 35.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_List_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateButtonEnabled();
        }

        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            DevExpressUtility.TriggerView(e, this);
        }

        #endregion

        #endregion
    }
}
