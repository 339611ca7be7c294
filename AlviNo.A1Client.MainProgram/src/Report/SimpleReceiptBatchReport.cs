/*
 * Lays out a receipt-batch voucher. The constructor fixes nine columns read straight off each
 * batch detail. FillData writes the batch number, date, sending branch, receiver and summary, then
 * binds ReceiptBatchDetails as rows. There is no footer total.
 */
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 回单批次凭证（寄出、返还）：表头为批次信息，明细为批次内回单各一行。字段同 Report_ReceiptBatchError。
    /// </summary>
    public class SimpleReceiptBatchReport : SimpleReport
    {
        protected SimpleReceiptBatchReport(string title) : base(title)
        {
            Column("序号", "Num");
            Column("运单号", "OrderID");
            Column("日期", "BusinessDate", "{0:yyyy.MM.dd}");
            Column("发货人", "GridSender_Name_Phone");
            Column("收货人", "GridReceiver_Name_Phone");
            Column("货物", "GridCargoName");
            Column("件数", "GridCargoPiece");
            Column("回单", "ReceiptTypeDescription");
            Column("备注", "Remark");
        }

        public void FillData(ReceiptBatch model)
        {
            Line("批次号", model.BillNum);
            Line("日期", string.Format("{0:yyyy.MM.dd}", model.BillDate));
            Line("寄出网点", model.SendBranchName);
            // A non-empty contract customer name takes the receiver line. Only an empty or null
            // name falls back to the receiving branch.
            Line("接收方", string.IsNullOrEmpty(model.ContractCustomerName) ? model.ReceiveBranchName : model.ContractCustomerName);
            Line("摘要", model.Summary);
            Rows(model.ReceiptBatchDetails);
        }
    }
}
