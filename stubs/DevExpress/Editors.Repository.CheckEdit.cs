// Stand-in (see DevExpress.csproj): members of the DevExpress controls that the main program's screens of
// orders, trips, pick-up and delivery use and the other stand-in files do not hold yet.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckEdit
    {
        /// <summary>Text shown for a checked value in display text (grid cells, exports); empty shows the check glyph.</summary>
        public string DisplayValueChecked { get; set; }
        /// <summary>Text shown for an unchecked value in display text.</summary>
        public string DisplayValueUnchecked { get; set; }
        /// <summary>Text shown for a grayed (indeterminate) value in display text.</summary>
        public string DisplayValueGrayed { get; set; }
    }
}
