using System.Windows.Forms;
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
                string[] parts = item.Split(':');
                GridColumn column = new GridColumn { FieldName = parts[0], Caption = parts[1] };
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
            if (form != null && form.Modal)
            {
                form.DialogResult = DialogResult.OK;
            }
        }
    }
}
