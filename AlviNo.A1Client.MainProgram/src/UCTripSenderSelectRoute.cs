/*
 * Shows the trip's routes (sequence, unloading branch and address) and records the one the user
 * picks. The caller sets Items before showing the dialog and reads SelectedItem after it closes.
 * The 确定 button and a double-click on a row both go through Call.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 发车单选择卸货网点（路由）：确定后 SelectedItem 为所选路由并关闭；直接关闭时为 null。
    /// </summary>
    public class UCTripSenderSelectRoute : UserControlBase
    {
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;
        private List<Route> fItems = new List<Route>();

        public UCTripSenderSelectRoute()
        {
            Text = "选择卸货网点";
            Size = new System.Drawing.Size(480, 320);
            gv_List = SelectDialog.AddGrid(this, gc_List, "Sequence:顺序", "Name:卸货网点", "Address:地址");
            gv_List.DoubleClick += (s, e) => Call("确定");
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
        }

        /// <summary>可选的路由。</summary>
        public List<Route> Items
        {
            get { return fItems; }
            // A null assignment becomes an empty list. The grid is bound to the same instance the
            // getter returns.
            set { fItems = value ?? new List<Route>(); gc_List.DataSource = fItems; }
        }

        /// <summary>所选路由。</summary>
        public Route SelectedItem { get; private set; }

        protected override void Call(string caption)
        {
            if (caption != "确定") return;
            Route item = gv_List.GetFocusedRow() as Route;
            // No focused row, for example because the list is empty: the dialog warns, stays open
            // and leaves SelectedItem unchanged.
            if (item == null)
            {
                MessageBase.Current.Warn("请选择卸货网点！");
                return;
            }
            SelectedItem = item;
            Close();
        }
    }
}
