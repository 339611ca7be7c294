/*
 * Lets the user pick an enabled warehouse of one branch. The constructor takes the branch ID,
 * filters AppOnline.Current.WarehouseList to the enabled warehouses of that branch, sorts them by
 * name and binds them at once. The list is therefore fixed when the control is built, and no
 * LoadInitialize step fills it. The button and a grid double-click both go through Call, which
 * needs a focused row, stores it in currentWarehouse and accepts the dialog.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 选择卸货库位：列出所给网点启用的库位；确定后 currentWarehouse 为所选库位，窗体以 OK 关闭。
    /// </summary>
    public class UCSelectWarehouse : UserControlBase
    {
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;
        private readonly List<Warehouse> fItems;

        /// <summary>所选库位；未确定时为 null。</summary>
        public Warehouse currentWarehouse;

        public UCSelectWarehouse(string branchID)
        {
            Text = "选择卸货库位";
            Size = new System.Drawing.Size(420, 320);
            gv_List = SelectDialog.AddGrid(this, gc_List, "Name:库位名称");
            gv_List.DoubleClick += (s, e) => Call("确定");
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
            // A branchID that matches no warehouse leaves the grid empty, and 确定 then only shows
            // the warning.
            fItems = AppOnline.Current.WarehouseList.Items.Where(p => p.IsEnabled && p.BranchID == branchID).ToList();
            AppSort.ByNameAsc(fItems);
            gc_List.DataSource = fItems;
        }

        protected override void Call(string caption)
        {
            if (caption != "确定") return;
            // The as cast yields null when nothing is focused, which covers the empty grid.
            Warehouse item = gv_List.GetFocusedRow() as Warehouse;
            if (item == null)
            {
                MessageBase.Current.Warn("请选择库位！");
                return;
            }
            currentWarehouse = item;
            SelectDialog.Accept(this);
            Close();
        }
    }
}
