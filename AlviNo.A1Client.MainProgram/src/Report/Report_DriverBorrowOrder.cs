/*
 * Driver loan voucher with no flags set; Fill only forwards the Bill to the base's FillData.
 */
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 司机借款单（PrintManager.PrintDriverBorrowOrder）。版式见 SimpleBillReport。
    /// </summary>
    public class Report_DriverBorrowOrder : SimpleBillReport
    {
        public Report_DriverBorrowOrder() : base("司机借款单")
        {
        }

        public void Fill(Bill item)
        {
            FillData(item);
        }
    }
}
