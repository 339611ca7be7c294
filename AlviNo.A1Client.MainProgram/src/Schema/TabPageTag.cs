using System.Collections.Generic;
using DevExpress.XtraBars;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.MainProgram.Schema
{
    /// <summary>
    /// Tag of a tab page (or of a dialog's toolbar): the hosted function screen and the bar items
    /// made for its function buttons.
    /// </summary>
    public class TabPageTag
    {
        public TabPageTag(UserControlBase control)
        {
            this.Control = control;
            this.Items = new List<TabPageItem>();
        }

        public UserControlBase Control { get; set; }

        public List<TabPageItem> Items { get; private set; }
    }

    /// <summary>
    /// One bar item of a page and the function button it stands for.
    /// </summary>
    public class TabPageItem
    {
        public TabPageItem(BarItem item, FunctionButton button)
        {
            this.Item = item;
            this.Button = button;
        }

        public BarItem Item { get; set; }

        public FunctionButton Button { get; set; }
    }
}
