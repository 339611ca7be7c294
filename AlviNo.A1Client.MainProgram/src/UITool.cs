/*
 * Binds DevExpress editors to model properties by the property name held in each editor's Tag, and
 * flushes pending input before a save. InitControlBinding walks the control tree, Link pushes the
 * model value into each editor and hooks EditValueChanged once, and ModelLink.Write converts the
 * editor value back into the property. All links live in one static table keyed by editor, so
 * binding again only retargets the existing link. EditorClose walks the same tree later,
 * committing grid rows, validating the focused editor and writing every linked editor back.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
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
        /// <summary>每个编辑框当前绑定的模型属性（再次绑定时换成新的模型）。</summary>
        private static readonly ConditionalWeakTable<BaseEdit, ModelLink> fLinks = new ConditionalWeakTable<BaseEdit, ModelLink>();

        /// <summary>
        /// One link per editor. The change handler reads Model and Property when it runs, so
        /// swapping them retargets the editor without hooking another handler.
        /// </summary>
        private sealed class ModelLink
        {
            public object Model;
            public PropertyInfo Property;
            /// <summary>
            /// True while Link sets EditValue from the model, so the change event this raises does
            /// not write the same value straight back.
            /// </summary>
            public bool Pushing;

            /// <summary>编辑框的值写回模型：空值写为 null（值类型写为默认值），其它按属性类型转换。</summary>
            public void Write(BaseEdit edit)
            {
                // Read-only properties are never written.
                if (Pushing || !Property.CanWrite) return;
                object value = edit.EditValue;
                // Unwraps Nullable<T>, e.g. int? becomes int, so conversions target the plain
                // type.
                Type type = Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
                // True for reference types and Nullable<T>: string and int? give true, int gives
                // false.
                bool nullable = !Property.PropertyType.IsValueType || type != Property.PropertyType;
                try
                {
                    // An empty string counts as blank except for string properties. For example,
                    // "" into decimal? sets null, "" into decimal sets 0m (the CreateInstance
                    // default), and "" into string stays "".
                    if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0 && type != typeof(string)))
                        value = nullable ? null : Activator.CreateInstance(type);
                    else if (!type.IsInstanceOfType(value))
                        value = type.IsEnum ? Enum.Parse(type, value.ToString()) : Convert.ChangeType(value, type);
                    // A FormatException, InvalidCastException or OverflowException from the
                    // conversion or the setter leaves the model unchanged without a message.
                    Property.SetValue(Model, value, null);
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
                catch (OverflowException) { }
            }
        }

        /// <summary>
        /// 把 root 下的编辑框绑定到 model 的属性：属性名取编辑框的 Tag（设计器中设置，如 txt_amount.Tag = "ClaimsAmount"），
        /// 编辑框显示属性的值，编辑后写回属性。Tag 为空、模型没有该属性或界面自己用 DataBindings 绑定的编辑框不绑定；
        /// 再次调用时（如保存后换成服务返回的模型）改绑到新的模型。
        /// </summary>
        public static void InitControlBinding(Control root, object model)
        {
            // A null root or model binds nothing.
            if (root == null || model == null) return;
            foreach (Control c in root.Controls)
            {
                BaseEdit edit = c as BaseEdit;
                if (edit != null)
                {
                    // Editors with their own DataBindings are left to them. A Tag that is not a
                    // string reaches FindProperty as null and binds nothing.
                    PropertyInfo p = edit.DataBindings.Count == 0 ? FindProperty(model.GetType(), edit.Tag as string) : null;
                    if (p != null) Link(edit, model, p);
                }
                else if (!(c is GridControl))
                {
                    // Recurses into containers such as panels. Grids are not walked, so editors
                    // inside a grid are never linked.
                    InitControlBinding(c, model);
                }
            }
        }

        private static void Link(BaseEdit edit, object model, PropertyInfo property)
        {
            ModelLink link;
            // The first binding creates the link and hooks the handler. Later bindings reuse both.
            if (!fLinks.TryGetValue(edit, out link))
            {
                link = new ModelLink();
                fLinks.Add(edit, link);
                // The lambda captures this link object, not the model, which is what makes
                // retargeting work.
                ModelLink current = link;
                edit.EditValueChanged += (s, e) => current.Write(edit);
            }
            link.Model = model;
            link.Property = property;
            // The finally block clears Pushing even if the property getter throws.
            link.Pushing = true;
            try
            {
                // 模型没有值而编辑框本来就是空的，保持不动（不引发值改变事件）。
                object value = property.GetValue(model, null);
                object current = edit.EditValue;
                // The value is written unless it is null while the editor is already blank. A null
                // model value still clears an editor showing "abc".
                if (value != null || !(current == null || current == DBNull.Value || "".Equals(current)))
                    edit.EditValue = value;
            }
            finally
            {
                link.Pushing = false;
            }
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            // 设计器的 Tag 与模型属性名大小写不一定相同（UCPreOrderEdit 的 "LinkMan" 对 PreOrder.Linkman），不分大小写查找。
            PropertyInfo p = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            // Only readable, non-indexed properties qualify.
            return p != null && p.CanRead && p.GetIndexParameters().Length == 0 ? p : null;
        }

        /// <summary>
        /// 提交 root 下所有表格与编辑框中尚未提交的输入：表格关闭编辑器并提交当前行；正在编辑的编辑框
        /// 执行验证（提交输入的文本），并把值写回绑定的模型。
        /// </summary>
        public static void EditorClose(Control root)
        {
            if (root == null) return;
            foreach (Control c in root.Controls)
            {
                GridControl grid = c as GridControl;
                if (grid != null)
                {
                    // Only views derived from ColumnView are committed; other main views are
                    // skipped.
                    ColumnView view = grid.MainView as ColumnView;
                    if (view != null)
                    {
                        // Closing the in-cell editor first puts the typed value into the row, so
                        // UpdateCurrentRow commits it too.
                        view.CloseEditor();
                        view.UpdateCurrentRow();
                    }
                    // Grid children are not walked further.
                    continue;
                }
                BaseEdit edit = c as BaseEdit;
                if (edit != null)
                {
                    // Only the focused editor can hold typed text that is not yet in EditValue;
                    // validating it parses that text into EditValue.
                    if (edit.Focused) edit.DoValidate();
                    ModelLink link;
                    // Writes even when EditValueChanged never fired, so the model always ends up
                    // with the editor's current value.
                    if (fLinks.TryGetValue(edit, out link)) link.Write(edit);
                    // Pushes the editor's own bindings to their data source unless a binding is
                    // set never to update.
                    foreach (Binding b in edit.DataBindings)
                        if (b.DataSourceUpdateMode != DataSourceUpdateMode.Never) b.WriteValue();
                    continue;
                }
                // Any other control is treated as a container and searched recursively.
                EditorClose(c);
            }
        }
    }
}
