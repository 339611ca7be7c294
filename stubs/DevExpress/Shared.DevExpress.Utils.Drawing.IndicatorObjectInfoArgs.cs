// Stand-in for DevExpress (DevExpress.Utils.Drawing), which no registry here serves: the row/node header being drawn.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>The row header being drawn; DisplayText is the text shown in it.</summary>
    public partial class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(bool isRowIndicator, Rectangle bounds) { IsRowIndicator = isRowIndicator; Bounds = bounds; }
        public bool IsRowIndicator { get; private set; }
        public Rectangle Bounds { get; private set; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
}
