/*
 * Provides a replaceable shared instance that decides whether a component can take focus and moves
 * focus to it. Only WinForms controls that report CanFocus are handled.
 */
using System.ComponentModel;

namespace AlviNo.A1Client.Forms.Schema {
    /// <summary>
    /// 验证项委托。
    /// </summary>
    public class ValidationItemDelegating {
        /// <summary>
        /// 获取当前实现的实例。
        /// </summary>
        public static ValidationItemDelegating Current { get; set; }

        /// <summary>
        /// 构造函数。
        /// </summary>
        static ValidationItemDelegating() {

            // The static constructor sets a default instance, so Current is not null unless a
            // caller assigns null. Assigning a subclass changes the behavior for everything that
            // goes through Current.
            Current = new ValidationItemDelegating();
        }

        /// <summary>
        /// 是否可以获取焦点。
        /// </summary>
        /// <param name="component"></param>
        /// <returns></returns>
        public virtual bool CanFocus(Component component) {
            if (component == null) {
                return false;
            }
            // A component counts only if it is a Control whose CanFocus is true. A null or
            // non-control component returns false.
            if (component is System.Windows.Forms.Control && ((component as System.Windows.Forms.Control).CanFocus)) {
                return true;
            }            
            return false;
        }

        /// <summary>
        /// 到焦点控件。
        /// </summary>
        /// <param name="component"></param>
        /// <returns></returns>
        public virtual bool Focus(Component component) {
            if (component == null) {
                return false;
            }
            if (component is System.Windows.Forms.Control) {
                var control = component as System.Windows.Forms.Control;
                if (control.CanFocus) {
                    // Returns true once Focus has been called, without checking the bool that
                    // Control.Focus returns.
                    control.Focus();
                    return true;
                }
            }
            return false;
        }
    }
}
