// Stand-in for DevExpress.Utils (DevExpress, which no registry here serves): FormMain fills a bar item's
// SuperTip with SuperTip.Items.Add("text"); a text becomes a tool tip item holding it.
namespace DevExpress.Utils
{
    public partial class ToolTipItem
    {
        public static implicit operator ToolTipItem(string text) { return new ToolTipItem { Text = text }; }
    }
}
