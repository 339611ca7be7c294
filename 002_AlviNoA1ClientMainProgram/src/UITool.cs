using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 界面工具：按控件名把编辑框绑定到模型属性，保存前提交正在编辑的值。
    /// </summary>
    public static class UITool
    {
        /// <summary>
        /// 把 root 下尚未绑定的编辑框绑定到 model 的同名属性。控件名取第一个“_”之后的部分
        /// （txt_Driver1Name → Driver1Name），不分大小写；找不到时再去掉模型类名前缀
        /// （txt_tripID → ID，glu_TripTeamID → TeamID）。已有绑定的控件保持不变。
        /// </summary>
        public static void InitControlBinding(Control root, object model)
        {
            if (root == null || model == null) return;
            foreach (Control c in root.Controls)
            {
                BaseEdit edit = c as BaseEdit;
                if (edit != null && edit.DataBindings.Count == 0)
                {
                    PropertyInfo p = FindProperty(model.GetType(), edit.Name);
                    if (p != null)
                    {
                        Binding binding = edit.DataBindings.Add("EditValue", model, p.Name, true,
                            p.CanWrite ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.Never);
                        // 模型中的 null 在编辑框中仍为 null（而非 DBNull），界面按 EditValue == null 判断未填写。
                        binding.Format += (s, e) => { if (e.Value == DBNull.Value) e.Value = null; };
                    }
                }
                if (edit == null && !(c is GridControl)) InitControlBinding(c, model);
            }
        }

        private static PropertyInfo FindProperty(Type type, string controlName)
        {
            int i = controlName == null ? -1 : controlName.IndexOf('_');
            if (i < 0 || i == controlName.Length - 1) return null;
            string name = controlName.Substring(i + 1);
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            PropertyInfo p = type.GetProperty(name, flags);
            if (p == null && name.Length > type.Name.Length && name.StartsWith(type.Name, StringComparison.OrdinalIgnoreCase))
                p = type.GetProperty(name.Substring(type.Name.Length), flags);
            return p != null && p.CanRead && p.GetIndexParameters().Length == 0 ? p : null;
        }

        /// <summary>
        /// 提交 root 下所有表格与编辑框中尚未提交的输入：表格关闭编辑器并提交当前行，编辑框执行验证写回绑定。
        /// </summary>
        public static void EditorClose(Control root)
        {
            if (root == null) return;
            foreach (Control c in root.Controls)
            {
                GridControl grid = c as GridControl;
                if (grid != null)
                {
                    ColumnView view = grid.MainView as ColumnView;
                    if (view != null)
                    {
                        view.CloseEditor();
                        view.UpdateCurrentRow();
                    }
                    continue;
                }
                BaseEdit edit = c as BaseEdit;
                if (edit != null)
                {
                    if (edit.Focused) edit.DoValidate();
                    foreach (Binding b in edit.DataBindings)
                        if (b.DataSourceUpdateMode != DataSourceUpdateMode.Never) b.WriteValue();
                    continue;
                }
                EditorClose(c);
            }
        }
    }
}
