// Stand-in for DevExpress.Data (DevExpress, which no registry here serves): enums and small types shared by grids and editors.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
}
