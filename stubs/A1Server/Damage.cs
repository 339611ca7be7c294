// Stand-in for the A1 server, which is not part of this project: the server's part of the cargo-damage
// register and its claims. A registered damage gets its register company, branch, person and date; 上报
// makes it 已上报, the status UCCargoDamageClaimsEdit opens its claim on; 确认 makes it 理赔确认 and 撤销理赔
// 撤销, the statuses that close the claim; 受理 keeps the status with its assignee and date. Each operation
// is a named rule (Dispatcher.Rules).
using System;
using AlviNo.A1Common.Model;

namespace A1Server
{
    public static class Damage
    {
        public static object CargoDamageInsert(object[] args, Func<object> generic)
        {
            CargoDamage damage = (CargoDamage)args[0];
            Employee by = Online.Session();
            if (by != null)
            {
                damage.RegisterCompanyID = damage.RegisterCompanyID ?? by.CompanyID;
                damage.RegisterBranchID = damage.RegisterBranchID ?? by.BranchID;
                damage.Register = damage.Register ?? by.ID;
            }
            damage.RegisterDate = damage.RegisterDate == default(DateTime) ? DateTime.Now : damage.RegisterDate;
            return generic();
        }

        public static object CargoDamageRegisterComfrim(object[] args, Func<object> generic)
        {
            return Step(args, generic, "已上报", (d, by) => { d.Confirmor = by; d.ConfirmDate = DateTime.Now; });
        }

        public static object CargoDamageClaimsAccepted(object[] args, Func<object> generic)
        {
            return Step(args, generic, null, (d, by) => { d.ClaimsAssignee = by; d.ClaimsAcceptedDate = DateTime.Now; });
        }

        public static object CargoDamageClaimsConfirmor(object[] args, Func<object> generic)
        {
            return Step(args, generic, "理赔确认", (d, by) => { d.ClaimsConfirmor = by; d.ClaimsConfirmorDate = DateTime.Now; });
        }

        public static object CargoDamageClaimsRevocation(object[] args, Func<object> generic)
        {
            return Step(args, generic, "撤销", (d, by) => { });
        }

        /// <summary>The damage as sent, with the step's status (null: kept) and its operator and time.</summary>
        private static object Step(object[] args, Func<object> generic, string status, Action<CargoDamage, string> stamp)
        {
            CargoDamage damage = (CargoDamage)args[0];
            Employee by = Online.Session();
            damage.Status = status ?? damage.Status;
            stamp(damage, by == null ? null : by.ID);
            return generic();
        }
    }
}
