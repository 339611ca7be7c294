/*
 * Provides shared helpers for selection screens built in code. AddGrid fills a control with a grid
 * from "field:caption" strings, and Accept closes the enclosing modal form with OK. Pick shows a
 * Picker dialog listing rows from the caller's query. The Picker loads its rows through find when
 * initialised, and on 确定 or a double-click stores the focused row and accepts. Pick then reads
 * that stored row back and closes the calling screen when nothing usable came back.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 选择对话框（选网点、选路由、选货源等）的公共部分：代码生成的表格与“确定”关闭。
    /// </summary>
    internal static class SelectDialog
    {
        /// <summary>
        /// 在 owner 上铺满一个表格。columns 每项为“字段名:标题”；只有 IsChecked 列可编辑（勾选）。
        /// </summary>
        public static GridView AddGrid(Control owner, GridControl grid, params string[] columns)
        {
            GridView view = new GridView();
            grid.MainView = view;
            grid.Dock = DockStyle.Fill;
            view.OptionsView.ShowGroupPanel = false;
            foreach (string item in columns)
            {
                // Each item must contain a colon. Only the first two parts are used, and an item
                // without a colon has no parts[1] and throws IndexOutOfRangeException.
                string[] parts = item.Split(':');
                GridColumn column = new GridColumn { FieldName = parts[0], Caption = parts[1] };
                // Only a column whose field is exactly IsChecked can be edited; all other columns
                // are read-only.
                column.OptionsColumn.AllowEdit = parts[0] == "IsChecked";
                view.Columns.Add(column);
                column.Visible = true;
            }
            owner.Controls.Add(grid);
            return view;
        }

        /// <summary>以“确定”结束：owner 所在的模态窗体以 OK 关闭。</summary>
        public static void Accept(Control owner)
        {
            Form form = owner.FindForm();
            // Outside a modal form nothing happens, so a non-modal owner stays open.
            if (form != null && form.Modal)
            {
                form.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 子界面从菜单打开、没有上级界面传入要处理的项时：先列出 find 查到的行（columns 同 AddGrid）供用户选择。
        /// 返回所选行；取消选择时关闭 owner 并返回 null。
        /// </summary>
        public static T Pick<T>(UserControlBase owner, Func<IList> find, params string[] columns) where T : class
        {
            // The Picker takes the caller's function id and name, so the dialog runs under the
            // same function identity.
            Picker picker = new Picker(find, columns) { Text = owner.FunctionName + " - 选择", FunctionID = owner.FunctionID, FunctionName = owner.FunctionName };
            UIManagerBase.Current.ShowDialog(picker);
            T item = picker.Selected as T;
            // A null result covers both cancelling and a selected row that is not a T. In either
            // case, the owner screen is closed through its FormContainer.
            if (item == null) owner.FormContainer.Close(owner);
            return item;
        }

        private sealed class Picker : UserControlBase
        {
            private readonly Func<IList> fFind;
            private readonly GridControl gc_List = new GridControl();
            private readonly GridView gv_List;
            public object Selected;

            public Picker(Func<IList> find, string[] columns)
            {
                fFind = find;
                IsNeedBranch = false;
                Size = new System.Drawing.Size(760, 420);
                gv_List = AddGrid(this, gc_List, columns);
                // Double-clicking a row acts the same as pressing 确定.
                gv_List.DoubleClick += (s, e) => Call("确定");
                Buttons.Add(new FunctionButton { Caption = "确定", Enabled = true });
            }

            public override void LoadInitialize()
            {
                IList rows = null;
                // Run shows the loading text around find. The grid is then bound to whatever rows
                // holds afterwards, null included.
                Run("加载中...", () => rows = fFind(), "加载失败！");
                gc_List.DataSource = rows;
            }

            protected override void Call(string caption)
            {
                // Selected is overwritten on every attempt, so an attempt with no focused row
                // leaves it null, and Pick treats that as cancelled.
                Selected = gv_List.GetFocusedRow();
                if (Selected == null)
                {
                    MessageBase.Current.Warn("请选择一行！");
                    return;
                }
                Accept(this);
            }
        }
    }
}
