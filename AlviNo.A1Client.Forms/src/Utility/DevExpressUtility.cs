/*
 * Extension and helper methods for DevExpress grids, tree lists, editors and layout items used
 * across the client's forms. They number rows in indicator columns, show popup menus at the
 * cursor, set text alignment and numeric input masks, and map the focused grid row or tree node
 * back to an item in the bound list. They also put counts into captions, run double-click actions,
 * handle bit-flag check lists, and collect or propagate tree node check states. The last method
 * turns checked settlement types into an OR group on a WhereBuilder. Several methods assume that
 * list positions match DevExpress data-source indexes or node Ids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using DBWhereBase = AlviNo.Data.DBWhereBase;

namespace AlviNo.A1Client.Forms.Utility
{
    /// <summary>
    /// Holds no fields. Each method works on the controls and lists passed to it;
    /// ApplyCurrencyStyle also reads the common setting.
    /// </summary>
    public static class DevExpressUtility
    {
        #region 序号相关
        /// <summary>
        /// 添加表格列表的序号。
        /// </summary>
        /// <param name="e">e</param>
        public static void AddRowNumber(this RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows are numbered: group rows and other special rows have negative
            // handles, and the header cell is not a row indicator. Handle 0 shows 1 and handle 4
            // shows 5.
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 添加树列表的序号。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public static void AddRowNumber(object sender, CustomDrawNodeIndicatorEventArgs e)
        {
            TreeList list = sender as TreeList;
            IndicatorObjectInfoArgs args = e.ObjectArgs as IndicatorObjectInfoArgs;
            if (args != null)
            {
                // The number follows the node's position among visible nodes, so collapsing or
                // filtering renumbers the rows.
                int n = list.GetVisibleIndexByNode(e.Node) + 1;
                args.DisplayText = n.ToString();
            }
        }
        #endregion

        #region 菜单调用
        /// <summary>
        /// 弹出菜单。
        /// </summary>
        /// <param name="popupMenu">弹出菜单。</param>
        /// <param name="barManager">菜单管理器。</param>
        public static void PopupMenu(PopupMenu popupMenu, BarManager barManager)
        {
            // Shows the menu at the screen position of the mouse pointer, not at a position
            // supplied by the caller.
            popupMenu.ShowPopup(barManager, Cursor.Position);
        }

        /// <summary>
        /// 弹出菜单。
        /// </summary>
        /// <param name="popupMenu">弹出菜单。</param>
        /// <param name="barManager">菜单管理器。</param>
        /// <param name="e">鼠标事件参数。</param>
        public static void PopupMenu(PopupMenu popupMenu, BarManager barManager, MouseEventArgs e)
        {
            // Only a right-button event opens the menu; other buttons do nothing.
            if (e.Button == MouseButtons.Right)
            {
                popupMenu.ShowPopup(barManager, Cursor.Position);
            }
        }
        #endregion

        #region 单据头格式
        /// <summary>
        /// 将指定的文本控件设置为默认风格。
        /// </summary>
        /// <param name="control">文本控件。 </param>
        public static void ApplyDefaultStyle(TextEdit control)
        {
            control.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Default;
        }

        /// <summary>
        /// 将指定的文本控件设置为居中风格。
        /// </summary>
        /// <param name="control">文本控件。 </param>
        public static void ApplyCenterStyle(TextEdit control)
        {
            control.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// 将指定的标签控件设置为右侧对齐风格。
        /// </summary>
        /// <param name="control">标签控件。 </param>
        public static void ApplyFarStyle(LabelControl control)
        {
            control.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        }

        /// <summary>
        /// 将指定的标签控件设置为默认风格。
        /// </summary>
        /// <param name="control">标签控件。 </param>
        public static void ApplyDefaultStyle(LabelControl control)
        {
            control.Appearance.TextOptions.HAlignment = HorzAlignment.Default;
        }
        #endregion

        /// <summary>
        /// 将指定的文本控件设置为数值风格。
        /// </summary>
        /// <param name="control">文本控件。</param>
        /// <param name="formatString">显示格式化字符串。</param>
        /// <param name="editMask">验证格式化字符串。</param>
        public static void ApplyNumericStyle(this TextEdit control, string formatString, string editMask)
        {
            // Input is capped at 9 characters and checked against the regular-expression mask,
            // with no placeholders drawn while editing.
            control.Properties.MaxLength = 9;
            control.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            control.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            control.Properties.DisplayFormat.FormatString = formatString;
            control.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            control.Properties.Mask.EditMask = editMask;
            control.Properties.Mask.ShowPlaceHolders = false;
            // With the IME disabled, characters are typed directly instead of being composed
            // through an input method.
            control.ImeMode = ImeMode.Disable;
        }

        /// <summary>
        /// 将指定的文本控件设置为正整数风格。
        /// </summary>
        /// <param name="control">文本控件。</param>
        public static void ApplyPositiveNumericStyle(this TextEdit control)
        {
            // Same limits as ApplyNumericStyle, but with a digits-only mask and no display format,
            // so values show as typed.
            control.Properties.MaxLength = 9;
            control.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            control.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            control.Properties.Mask.EditMask = @"\d+?";
            control.Properties.Mask.ShowPlaceHolders = false;
            control.ImeMode = ImeMode.Disable;
        }

        /// <summary>
        /// 将指定的文本控件设置为货币风格。
        /// </summary>
        /// <param name="control">文本控件。</param>
        public static void ApplyCurrencyStyle(this TextEdit control)
        {
            control.Properties.MaxLength = 9;
            control.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            control.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            // The format and the mask are taken from the common setting at the time of the call.
            // Later changes to the setting do not reach controls already styled.
            control.Properties.DisplayFormat.FormatString = Configuration.CommonSetting.Current.CurrencyFormat;
            control.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            control.Properties.Mask.EditMask = Configuration.CommonSetting.Current.CurrencyRegex;
            control.Properties.Mask.ShowPlaceHolders = false;
            control.ImeMode = ImeMode.Disable;
        }

        /// <summary>
        /// 强制刷新组件。
        /// </summary>
        /// <param name="item">布局项。</param>
        public static void Update(LayoutControlItem item)
        {
            // The empty BeginUpdate/EndUpdate pair exists only to set off the appearance's change
            // handling on EndUpdate.
            item.AppearanceItemCaption.BeginUpdate();
            item.AppearanceItemCaption.EndUpdate();
        }

        /// <summary>
        /// 忽略ChangedCancelEventArgs对象的触发源，CellValueChangedEventArgs对象的列名为IsChecked的事件。
        /// </summary>
        /// <param name="e">事件参数。</param>
        public static bool IgnoreIsCheckedColumnChangedEvent(this ChangedCancelEventArgs e)
        {
            // Cancels the change and returns true only when it came from a cell edit in the
            // IsChecked column. Any other source leaves e untouched and returns false.
            if (e.SourceEventArgs is DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)
            {
                DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs en = e.SourceEventArgs as DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs;
                if (en.Column.FieldName == "IsChecked")
                {
                    e.Cancel = true;
                    return true;
                }
            }
            return false;
        }
        #region 获取当前项
        /// <summary>
        /// 返回指定表格控件的当前项。
        /// </summary>
        /// <typeparam name="T">类型。 </typeparam>
        /// <param name="view">表格控件。 </param>
        /// <param name="list">已绑定的对象列表。 </param>
        /// <returns>返回某项。 </returns>
        public static T GetFocusedItem<T>(this GridView view, List<T> list)
        {
            int rowHandle = view.FocusedRowHandle;
            // The row handle is converted to a data-source index because sorting, grouping and
            // filtering make handles differ from list positions. A negative handle, such as a
            // group row or no focused row, gives default(T). list must be the list bound to the
            // view.
            int index = rowHandle < 0 ? -1 : view.GetDataSourceRowIndex(rowHandle);
            if (index >= 0) return list[index];
            return default(T);
        }

        /// <summary>
        /// 返回指定树结构控件的当前项。
        /// </summary>
        /// <typeparam name="T">类型。 </typeparam>
        /// <param name="tree">树结构控件。 </param>
        /// <param name="list">已绑定的对象列表。 </param>
        /// <returns>返回某项。 </returns>
        public static T GetFocusedItem<T>(this TreeList tree, List<T> list)
        {
            var node = tree.FocusedNode;
            if (node == null) return default(T);
            // Returns the item whose list position equals the node's Id. This is the bound item
            // only when the Ids follow the list's order.
            return list[(node.Id )];
        }
        #endregion

        #region 统计/显示
        /// <summary>
        /// 设置组名。
        /// </summary>
        /// <typeparam name="T">类型。 </typeparam>
        /// <param name="caption">控件。 </param>
        /// <param name="view">表格控件。</param>
        /// <param name="list">已绑定的对象列表。 </param>
        public static void SetGroupCaption<T>(this BaseLayoutItem caption, GridView view, IList<T> list)
        {
            // On the first call, the current text is saved as a format template in
            // CustomizationFormText and Tag is marked. Later calls then reformat from the template
            // instead of from already-filled text. A Tag already set elsewhere to a non-empty
            // value skips this step.
            if ((caption.Tag == null) || (caption.Tag.ToString() == ""))
            {
                caption.CustomizationFormText = caption.Text;
                caption.Tag = "SetGroupCaption";
            }

            // Placeholders are {0}, the list count; {1}, the list count minus the view's data row
            // count; and {2}, that row count. With 10 items and 7 rows, the template 'Items {0},
            // hidden {1}, shown {2}' becomes 'Items 10, hidden 3, shown 7'.
            caption.Text = string.Format(caption.CustomizationFormText, list.Count, list.Count - view.DataRowCount, view.DataRowCount);
        }

        /// <summary>
        /// 设置组名。
        /// </summary>
        /// <typeparam name="T">类型。 </typeparam>
        /// <param name="caption">控件。 </param>
        /// <param name="list">已绑定的对象列表。 </param>
        public static void SetGroupCaption<T>(this BaseLayoutItem caption, IList<T> list)
        {
            if ((caption.Tag == null) || (caption.Tag.ToString() == ""))
            {
                caption.CustomizationFormText = caption.Text;
                caption.Tag = "SetGroupCaption";
            }
            
            // Only {0}, the list count, is supplied to the template.
            caption.Text = string.Format(caption.CustomizationFormText, list.Count);
        }
        #endregion

        #region 触发
        /// <summary>
        /// 相当于双击时，调用同名式样（又称预定义动作组件、子组件）。
        /// </summary>
        /// <param name="e">鼠标事件参数。 </param>
        /// <param name="uc">用户控件父类型。 </param>
        /// <param name="caption">可选按钮的标题。 </param>
        public static void Trigger(RowClickEventArgs e, UserControlBase uc, string caption)
        {
            // Acts only on a left double-click over a data row. The button is looked up by its
            // caption and passed to the control's Trigger.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                uc.Trigger(uc.Buttons.FindButton(caption));
            }
        }

        /// <summary>
        /// 相当于双击时，调用查看同名式样（又称预定义动作组件、子组件）。
        /// </summary>
        /// <param name="e">鼠标事件参数。 </param>
        /// <param name="uc">用户控件父类型。 </param>
        public static void TriggerView(this RowClickEventArgs e, UserControlBase uc)
        {
            // Uses the button whose caption is 查看.
            Trigger(e, uc, "查看");
        }

        /// <summary>
        ///  相当于双击时，改变对象的选中状态。
        /// </summary>
        /// <param name="e">鼠标事件参数。</param>
        /// <param name="view">表格控件。</param>
        public static void ChangeIsChecked(this RowClickEventArgs e, GridView view)
        {
            // Toggling is refused when the view is not editable or is read-only, so a locked grid
            // ignores double-clicks.
            if (!view.OptionsBehavior.Editable) return;
            if (view.OptionsBehavior.ReadOnly) return;
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                // Rows whose object is not a CheckBase are skipped. RefreshData redraws the view
                // so the new IsChecked value shows.
                CheckBase item = view.GetRow(e.RowHandle) as CheckBase;
                if (item != null)
                {
                    item.IsChecked = !item.IsChecked;
                    view.RefreshData();
                }
            }
        }
        #endregion

        #region 转换为整形数值
        /// <summary>
        /// 将sender对象转换为整形数值，当结果为0时赋值为null。
        /// </summary>
        /// <param name="sender">事件源。 </param>
        /// <param name="e">事件参数。 </param>
        public static void ConvertToInt32(object sender, EventArgs e)
        {
            TextEdit control = sender as TextEdit;
            // sender must be a TextEdit. A zero result is written back as null so the editor shows
            // empty; any other result, including null, replaces EditValue as the converted number.
            int? value = NullableConvert.ToInt32(control.EditValue);
            if (value == 0 && value.HasValue)
            {
                control.EditValue = null; //加此行，用于回车后显示正确值
                return;
            }

            control.EditValue = value;
        }
        #endregion

        #region 转换为小数数值
        /// <summary>
        /// 将sender对象转换为小数数值，当结果为0时赋值为null。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件参数。</param>
        public static void ConvertToDecimal(object sender, EventArgs e)
        {
            TextEdit control = sender as TextEdit;
            // Mirrors ConvertToInt32 for decimals: 0 becomes null, and any other result replaces
            // EditValue.
            decimal? value = NullableConvert.ToDecimal(control.EditValue);
            if (value == 0 && value.HasValue)
            {
                control.EditValue = null; //加此行，用于回车后显示正确值
                return;
            }

            control.EditValue = value;
        }
        #endregion

        #region 位运算
        /// <summary>
        /// 按位运算设置各项的选中状态，项值的各位均包含在指定值中的被选中。
        /// </summary>
        /// <param name="control">复选列表控件。</param>
        /// <param name="value">按位组合的值。</param>
        public static void CheckItem(this CheckedListBoxControl control, int value)
        {
            int eValue = 0;
            foreach (CheckedListBoxItem item in control.Items)
            {
                // Items whose value is missing or cannot be converted count as 0.
                eValue = NullableConvert.ToInt32(item.Value,0);
                // A zero item is handled separately because (value & 0) == 0 holds for every value
                // and would otherwise always check it.
                if (eValue == 0)
                {
                    item.CheckState = CheckState.Unchecked;
                }
                else if ((value & eValue) == eValue)
                {
                    // An item is checked only when all of its bits are in value. With value 5,
                    // items 1 and 4 are checked, but 2 and 6 are not, since 6 also needs bit 2.
                    item.CheckState = CheckState.Checked;
                }
                else
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// 获取已选中列的值。使用位运算。
        /// </summary>
        /// <param name="control">复选列表控件。</param>
        /// <returns>按位组合的值。</returns>
        public static int GetCheckedValue(this CheckedListBoxControl control)
        {
            int value = 0;
            foreach (CheckedListBoxItem item in control.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    // Values of checked items are ORed together. Items 1 and 4 give 5, and
                    // CheckItem turns 5 back into the same checks when every item is a single bit.
                    value |= NullableConvert.ToInt32(item.Value, 0);
                }
            }
            return value;
        }

        /// <summary>
        /// 获取选择的项的值。
        /// </summary>
        /// <param name="tree">树列表控件</param>
        /// <returns>列表。</returns>
        public static List<int> GetCheckedList(TreeList tree)
        {
            var list = new List<int>();
            // Walks the tree depth-first, adding a checked node's Id before descending into its
            // children. Children of unchecked nodes are still visited.
            foreach (TreeListNode parentNode in tree.Nodes)
            {
                if (parentNode.Checked)
                {
                    list.Add((parentNode.Id));
                }
                if (parentNode.HasChildren)
                {
                    GetCheckedList(parentNode, list);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取选择的项的值。
        /// </summary>
        /// <param name="parentNode">父节点值。</param>
        /// <param name="list">返回的列表。</param>
        private static void GetCheckedList(TreeListNode parentNode, List<int> list)
        {
            // Same walk one level down, recursing until it reaches nodes with no children.
            foreach (TreeListNode node in parentNode.Nodes)
            {
                if (node.Checked)
                {
                    list.Add((node.Id));
                }
                if (node.HasChildren)
                {
                    GetCheckedList(node, list);
                }
            }
        }
        #endregion

        public static List<string> GetCheckedListRegion(TreeList tree, List<AlviNo.A1Common.Model.Region> list)
        {
            var lstValue = GetCheckedList(tree);
            var lstRegion = new List<string>();
            foreach (var item in lstValue)
            {
                // Each collected node Id is used as a position in list. The Region ID strings at
                // those positions are returned in tree-walk order.
                lstRegion.Add(list[item].ID);
            }
            return lstRegion;
        }

        #region 树控件

        /// <summary>
        /// 设置孩子节点和父母节点。
        /// </summary>
        /// <param name="e">事件参数。</param>
        public static void CheckNode(NodeEventArgs e)
        {
            TreeList tree = e.Node.TreeList;
            // Checking a node also checks its ancestors, stopping at the first one already
            // checked. Unchecking leaves the ancestors as they are.
            if (e.Node.Checked)
            {
                TreeListNode node = e.Node.ParentNode;
                while (node != null && !node.Checked)
                {
                    node.Checked = true;
                    node = node.ParentNode;
                }
            }
            // Children always take the node's new state, whether it was checked or unchecked.
            CheckChildren(e.Node);
        }

        private static void CheckChildren(TreeListNode parentNode)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                // Sets every descendant by recursing through each subtree.
                node.Checked = parentNode.Checked;
                if (node.HasChildren) CheckChildren(node);
            }
        }
        #endregion

        public static void AddSettlementType(WhereBuilder wb, CheckedListBoxControl control)
        {
            string value = null;
            // Conditions for all checked settlement types are collected into one group. Each type
            // adds an OR over 未收银 and 已收银 on its own status field.
            var whereGroup = DBWhereGroup.Create();
            foreach (CheckedListBoxItem item in control.CheckedItems)
            {
                if (item.Value != null)
                {
                    value = item.Value.ToString();
                    // Each of the four known values maps to a status field of DFOrder; any other
                    // value adds nothing.
                    switch (value)
                    {
                        case "现付":
                            whereGroup.Append(DBWhereList.CreateOr(DFOrder.PayCashStatus, "未收银", "已收银"));
                            break;
                        case "到付":
                            whereGroup.Append(DBWhereList.CreateOr(DFOrder.ArriveStatus, "未收银", "已收银"));
                            break;
                        case "签单":
                            whereGroup.Append(DBWhereList.CreateOr(DFOrder.ContractStatus, "未收银", "已收银"));
                            break;
                        case "代扣":
                            whereGroup.Append(DBWhereList.CreateOr(DFOrder.DeductionStatus, "未收银", "已收银"));
                            break;
                    }
                }
            }
            // Current is null when no case matched, so nothing is appended and the query is not
            // filtered by settlement type.
            if (whereGroup.Current != null)
            {
                wb.Append(whereGroup);
            }
        }
    }
}
