/*
 * Cargo damage registration printout: header lines from the CargoDamage record, then one row per
 * apportionment entry.
 */
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 货损货差理赔责任登记（PrintManager.PrintCargoDamage）：登记信息及各责任方的分摊。
    /// </summary>
    public class Report_CargoDamageRegister : SimpleReport
    {
        public Report_CargoDamageRegister() : base("货损货差理赔责任登记")
        {
            Column("责任方", "ResponsibilityName");
            Column("类别", "Category");
            Column("比例", "Proportion");
            Column("预计金额", "ExpectedAmount", "{0:#,##0.00}");
            Column("金额", "Amount", "{0:#,##0.00}");
            Column("扣留金额", "HoldbackAmount", "{0:#,##0.00}");
            Column("备注", "Remark");
            // Only Amount is passed to Total; ExpectedAmount and HoldbackAmount get no total here.
            Total("分摊合计", "Amount");
        }

        public void FillData(CargoDamage model)
        {
            Line("运单号", model.OrderID);
            Line("趟次", model.TripID);
            Line("类别", model.Category);
            Line("具体情况", model.RegisterRemark);
            // Branch, name and date share one line, and the date prints as year-month-day with no
            // time part.
            Line("登记", string.Format("{0} {1} {2:yyyy-MM-dd}", model.RegisterBranchName, model.RegisterName, model.RegisterDate));
            Line("预计理赔", string.Format("{0:#,##0.00}", model.ExpectedClaimsAmount));
            Line("理赔金额", string.Format("{0:#,##0.00}", model.ClaimsAmount));
            Rows(model.List_CargoDamageApportion);
        }
    }
}
