/*
 * Lists a business partner's journal entries that still have an open balance, so that a receipt or
 * payment bill can take them as detail lines. The caller sets StrBillType, StrBusinessPartner and
 * SelectedBillList before LoadInitialize. LoadInitialize runs Query and binds the grid to the
 * resulting fList. Call reads IsChecked straight from fList rather than from the grid, so the grid
 * and fList must stay the same list instance. When at least one row is checked, Call fills
 * EditItem, ListJournalAccount and IsSingleSelect, sets IsSuccess and accepts the dialog.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 选应收 / 选应付：列出往来单位尚未核销完的流水，供收款单、付款单加入明细。
    /// 应收取往来单位为借方（Debtor）的流水，应付取其为贷方（Creditor）的流水；已在本单明细里的流水不再列出。
    /// 勾选一条为单选（EditItem），勾选多条为多选（ListJournalAccount）；确定后 IsSuccess 为 true。
    /// </summary>
    public class UCSelectJournalAccount : UserControlBase
    {
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;
        private List<JournalAccount> fList = new List<JournalAccount>();

        /// <summary>正在编辑的收款单 / 付款单 ID。</summary>
        public string StrBillID { get; set; }

        /// <summary>“应收”或“应付”。</summary>
        public string StrBillType { get; set; }

        /// <summary>往来单位（BusinessPartner ID）。</summary>
        public string StrBusinessPartner { get; set; }

        /// <summary>单据上已有的明细，其流水不再列出。</summary>
        public List<BillDetails> SelectedBillList { get; set; }

        public bool IsSuccess { get; private set; }

        /// <summary>只选了一条时为 true，所选流水在 EditItem；否则在 ListJournalAccount。</summary>
        public bool IsSingleSelect { get; private set; }

        public JournalAccount EditItem { get; private set; }

        public List<JournalAccount> ListJournalAccount { get; private set; }

        public UCSelectJournalAccount()
        {
            Size = new System.Drawing.Size(760, 420);
            gv_List = SelectDialog.AddGrid(this, gc_List, "IsChecked:选择", "SeriaNumber:流水号", "BusinessDate:业务日期",
                "JourTypeName:类型", "OrderID:运单", "Amount:金额", "VerificationAmount:已核销", "Remark:备注");
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
        }

        public override void LoadInitialize()
        {
            fList = Query();
            gc_List.DataSource = fList;
        }

        /// <summary>往来单位未核销完、且不在本单明细里的流水，按流水号排序。</summary>
        internal List<JournalAccount> Query()
        {
            WhereBuilder wb = new WhereBuilder();
            // Any StrBillType other than 应付, including null, filters on Debtor; for example, 应收
            // gives Debtor equal to StrBusinessPartner.
            wb.Append(DBWhereSingle.Create(StrBillType == "应付" ? DFJournalAccount.Creditor : DFJournalAccount.Debtor, StrBusinessPartner));
            // A null reply from the service is treated as an empty list.
            List<JournalAccount> list = AppService.Invoke(AppService.FinanceService, p => p.JournalAccountFindBy(wb.Value)) ?? new List<JournalAccount>();
            // A null SelectedBillList counts as empty, and duplicate serial numbers collapse into
            // one entry in the set.
            HashSet<string> selected = new HashSet<string>((SelectedBillList ?? new List<BillDetails>()).Select(x => x.JournalAccountSeriaNumber));
            // An entry stays while Amount differs from VerificationAmount. Amount 500 with 200
            // verified leaves 300 open and is listed, while 500 with 500 drops out. A negative
            // remainder also stays.
            return list.Where(x => x.Amount - x.VerificationAmount != 0 && !selected.Contains(x.SeriaNumber))
                .OrderBy(x => x.SeriaNumber).ToList();
        }

        protected override void Call(string caption)
        {
            if (caption != "确定") return;
            // CloseEditor commits a checkbox that is still being edited; without it, the last
            // click would not yet be in fList.
            gv_List.CloseEditor();
            List<JournalAccount> checkedList = fList.Where(x => x.IsChecked).ToList();
            if (checkedList.Count == 0)
            {
                MessageBase.Current.Warn("请勾选要核销的流水！");
                return;
            }
            IsSingleSelect = checkedList.Count == 1;
            // EditItem is always the first checked row, even when several are checked. Callers use
            // IsSingleSelect to tell which output to read.
            EditItem = checkedList[0];
            ListJournalAccount = checkedList;
            IsSuccess = true;
            SelectDialog.Accept(this);
        }
    }
}
