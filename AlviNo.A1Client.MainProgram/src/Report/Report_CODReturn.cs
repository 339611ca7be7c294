/*
 * Return voucher for cash on delivery: one row for a single order with bank, account and
 * account-name columns, then the amount from Chinese.RMB.ToWords and a handler note. Its code
 * matches Report_CODCollect; only the title differs.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 代收货款返还凭证（PrintManager.PrintCODReturn）：一张运单的代收货款及返还账户。
    /// </summary>
    public class Report_CODReturn : SimpleReport
    {
        public Report_CODReturn() : base("代收货款返还凭证")
        {
            Column("运单号", "ID");
            Column("发货人", "GridSender_Name_Phone");
            Column("收货人", "GridReceiver_Name_Phone");
            Column("代收货款", "NullableCODAmount", "{0:#,##0.00}");
            Column("开户行", "CODBankName");
            Column("账号", "CODBankAccount");
            Column("户名", "CODBankUserName");
        }

        public void Fill(Order item)
        {
            DataSource = new List<Order> { item };
            Line("大写金额", Chinese.RMB.ToWords(item.CODAmount));
            Note("经手人：");
        }
    }
}
