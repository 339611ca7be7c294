/*
 * Holds a form's function buttons as a list and manages their authorization and state by caption.
 * UpdateAuthorization sets each button's Authorization from Category plus its Permission through
 * FunctionAuthorization.Verify, and the None permission is always granted. Caption lookups return
 * the first match. FindButton, and the Set methods built on it, report an error through
 * MessageBase when a caption is missing, while TryFindButton, Contains and IsAuthorized stay
 * silent. ToString joins the captions for display.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace AlviNo.A1Client.Forms.Schema
{
    ///<summary>菜单按钮集合</summary>
    public class FunctionButtonCollection : List<FunctionButton>
    {

        #region 属性

        private List<FunctionButton> fItems = new List<FunctionButton>();

        ///<summary>判断是否要序列化</summary>
        [Browsable(false)]
        public bool IsShouldSerialize
        {
            // Serves as a serialization hint that is true only when the list holds at least one
            // button.
            get { return this.Count > 0; }
        }

        /// <summary>
        /// Forms the prefix of every permission key; a null value concatenates as an empty string,
        /// leaving the permission name alone as the key.
        /// </summary>
        private string fCategory;
        ///<summary>分类</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string Category
        {
            get { return fCategory; }
            set { fCategory = value; }
        }



        #endregion

        #region 方法

        ///<summary>更新所有功能按钮的权限</summary>
        public void UpdateAuthorization()
        {
            // For a permission whose name is P, the key checked is Category followed directly by P
            // with no separator; Authorization is stored, not computed on read, so this must run
            // again after Category or any permission changes.
            foreach (var button in this)
            {
                if (button.Permission == FunctionPermission.None)
                {
                    button.Authorization = true;
                    continue;
                }
                button.Authorization = FunctionAuthorization.Verify(Category + button.Permission.ToString());
            }
        }

        ///<summary>更新菜单项权限</summary>
        public void UpdateAuthorization(FunctionButton button)
        {
            // Applies the same rule to one button, which need not belong to this collection; only
            // Category is taken from the collection.
            if (button.Permission == FunctionPermission.None)
            {
                button.Authorization = true;
                return;
            }
            button.Authorization = FunctionAuthorization.Verify(Category + button.Permission.ToString());
        }

        ///<summary>搜索菜单项</summary>
        public FunctionButton FindButton(string caption)
        {
            foreach (var button in this)
            {
                if (button.Caption == caption)
                {
                    return button;
                }
            }
            // A missing caption is reported to the user before null is returned, so callers that
            // expect misses should use TryFindButton.
            MessageBase.Current.Error(string.Format("未找到名称为 {0} 的按钮！", caption));
            return null;
        }

        ///<summary>尝试搜索菜单项</summary>
        public FunctionButton TryFindButton(string caption)
        {
            foreach (var button in this)
            {
                if (button.Caption == caption)
                {
                    return button;
                }
            }
            return null;
        }

        ///<summary>是否包含菜单项</summary>
        public bool Contains(string caption)
        {
            foreach (var button in this)
            {
                if (button.Caption == caption)
                {
                    return true;
                }
            }
            return false;
        }

        ///<summary>菜单项是否有所需的操作权限</summary>
        public bool IsAuthorized(string caption)
        {
            foreach (var button in this)
            {
                if (button.Caption == caption)
                {
                    return button.Authorization;
                }
            }
            // An unknown caption counts as not authorized.
            return false;
        }

        ///<summary>设置按钮的有效状态。</summary>
        public void SetButtonEnabled(string caption, bool enabled)
        {
            var item = FindButton(caption);
            if (item != null)
            {
                item.Enabled = enabled;
            }
        }

        ///<summary>设置按钮的可见状态。</summary>
        public void SetButtonVisible(string caption, bool visible)
        {
            var item = FindButton(caption);
            if (item != null)
            {
                item.Visible = visible;
            }
        }

        ///<summary>设置按钮的权限。</summary>
        public void SetButtonPermission(string caption, FunctionPermission permission)
        {
            var item = FindButton(caption);
            if (item != null)
            {
                item.Permission = permission;
                // Recomputes Authorization at once so that it matches the new permission.
                this.UpdateAuthorization(item);
            }
        }

        ///<summary>重置按钮状态。</summary>
        public void SetButton(string caption, bool visible, bool enabled)
        {
            var item = FindButton(caption);
            if (item == null)
            {
                return;
            }
            item.Visible = visible;
            item.Enabled = enabled;
        }

        ///<summary>重置按钮状态。</summary>
        public void SetButton(string caption, bool visible, bool enabled, FunctionPermission permission)
        {
            var item = FindButton(caption);
            if (item == null)
            {
                return;
            }
            item.Visible = visible;
            item.Enabled = enabled;
            // Unlike SetButtonPermission, this leaves Authorization as computed for the old
            // permission until UpdateAuthorization is called.
            item.Permission = permission;
        }

        #endregion

        #region 重写方法

        ///<summary>返回一个表示当前对象的 System.String。</summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            var hasValue = false;
            const string separator = " ";
            foreach (var button in this)
            {
                // Append always returns true, so every caption after the first is preceded by a
                // space; for example, Save and Delete give "Save Delete".
                hasValue = Append(builder, button.Caption, hasValue, separator);
            }

            if (hasValue)
            {
                return builder.ToString();
            }
            // An empty collection shows placeholder text instead of an empty string.
            return "(未设置)";
        }

        ///<summary>追加文本到 System.Text.StringBuilder。</summary>
        protected bool Append(StringBuilder br, string value, bool hasValue, string separator)
        {
            if (hasValue)
            {
                br.Append(separator);
            }
            br.Append(value);
            return true;
        }

        #endregion
    }
}
