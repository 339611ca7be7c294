// Stand-in for DevExpress (XtraGrid banded view), which no registry here serves: a GridView whose columns are
// also grouped under captioned bands; the columns are shown as in a GridView.
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(); }
        public GridBandCollection Bands { get; private set; }
    }

    public partial class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        public int RowIndex { get; set; }
        public int ColIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public partial class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); Children = new GridBandCollection(); AppearanceHeader = new AppearanceObject(); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public GridBandColumnCollection Columns { get; private set; }
        public GridBandCollection Children { get; private set; }
    }

    public partial class GridBandCollection : CollectionBase
    {
        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public int Add(GridBand band) { return List.Add(band); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) List.Add(b); }
    }

    public partial class GridBandColumnCollection : CollectionBase
    {
        private readonly GridBand fBand;
        public GridBandColumnCollection(GridBand band) { fBand = band; }
        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
        public int Add(BandedGridColumn column) { column.OwnerBand = fBand; return List.Add(column); }
    }
}
