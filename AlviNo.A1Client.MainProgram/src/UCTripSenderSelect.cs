/*
 * Shows the items passed to Init as checkboxes in a list that fills the dialog. Confirming
 * collects the ticked items into CheckedItems and closes the dialog. At least one tick is
 * required.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 多选对话框（如选择收货方所在地区）：勾选若干项后确定，CheckedItems 为勾选的项；直接关闭时为 null。
    /// </summary>
    public class UCTripSenderSelect : UserControlBase
    {
        /// <summary>
        /// CheckOnClick makes a single click toggle the box, instead of first selecting the row.
        /// </summary>
        private readonly CheckedListBox lst_Items = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public UCTripSenderSelect()
        {
            Size = new System.Drawing.Size(360, 400);
            Controls.Add(lst_Items);
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
        }

        /// <summary>列出可选项。</summary>
        public void Init(List<ListBoxItem> items)
        {
            // Clearing first means calling Init again replaces the items rather than appending to
            // them.
            lst_Items.Items.Clear();
            foreach (ListBoxItem item in items)
            {
                lst_Items.Items.Add(item);
            }
        }

        /// <summary>勾选的项。</summary>
        public List<ListBoxItem> CheckedItems { get; private set; }

        protected override void Call(string caption)
        {
            if (caption != "确定") return;
            List<ListBoxItem> list = new List<ListBoxItem>();
            foreach (object item in lst_Items.CheckedItems)
            {
                // The cast holds because Init only ever adds ListBoxItem objects.
                list.Add((ListBoxItem)item);
            }
            // Nothing ticked: the dialog warns, stays open and leaves CheckedItems null.
            if (list.Count == 0)
            {
                MessageBase.Current.Warn("请至少勾选一项！");
                return;
            }
            CheckedItems = list;
            Close();
        }
    }
}
