/*
 * Shows a list of warehouses in a one-column grid and records the user's choice. The caller fills
 * Items before the dialog is shown and reads SelectedItem after it closes. Both the 确定 button and
 * a double-click on a row go through Call, which reads the focused row.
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
    /// 到车选择卸货库位：确定后 SelectedItem 为所选库位并关闭；直接关闭时为 null。
    /// </summary>
    public class UCTripReceiverSelectWarehouse : UserControlBase
    {
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;
        private List<Warehouse> fItems = new List<Warehouse>();

        public UCTripReceiverSelectWarehouse()
        {
            Text = "选择卸货库位";
            Size = new System.Drawing.Size(420, 320);
            gv_List = SelectDialog.AddGrid(this, gc_List, "Name:库位名称");
            gv_List.DoubleClick += (s, e) => Call("确定");
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
        }

        /// <summary>可选的库位。</summary>
        public List<Warehouse> Items
        {
            get { return fItems; }
            // A null assignment becomes an empty list, so neither the getter nor the grid ever
            // sees null. The grid is bound to the same list instance the getter returns.
            set { fItems = value ?? new List<Warehouse>(); gc_List.DataSource = fItems; }
        }

        /// <summary>所选库位。</summary>
        public Warehouse SelectedItem { get; private set; }

        protected override void Call(string caption)
        {
            // Any other function-button caption passed in by the base class is ignored.
            if (caption != "确定") return;
            Warehouse item = gv_List.GetFocusedRow() as Warehouse;
            // When no row is focused, for example because the list is empty, the cast gives null.
            // The dialog then warns, stays open and leaves SelectedItem unchanged.
            if (item == null)
            {
                MessageBase.Current.Warn("请选择库位！");
                return;
            }
            SelectedItem = item;
            Close();
        }
    }
}
