/*
 * Lets the user look up orders and pick one. 查询 builds one where-chain from the typed key and
 * loads the result into the grid. 确定, which double-clicking a row also triggers, stores the
 * focused order in SelectedItem and closes the dialog. Callers read SelectedItem after the dialog
 * closes; null means nothing was chosen.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 查找运单：按运单号、发货方或收货方查询，确定后 SelectedItem 为所选运单；直接关闭时为 null。
    /// </summary>
    public class UCOrderSearch : UserControlBase
    {
        private readonly TextBox txt_Key = new TextBox { Dock = DockStyle.Top };
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;

        public UCOrderSearch()
        {
            Text = "查找运单";
            Size = new System.Drawing.Size(800, 420);
            gv_List = SelectDialog.AddGrid(this, gc_List, "ID:运单号", "SenderName:发货方", "ReceiverName:收货方",
                "CargoName:品名", "DestBranchName:到达网点");
            Controls.Add(txt_Key);
            gv_List.DoubleClick += (s, e) => Call("确定");
            Buttons.Add(new FunctionButton { Caption = "查询", Authorization = false, Enabled = true });
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
        }

        /// <summary>所选运单。</summary>
        public Order SelectedItem { get; private set; }

        protected override void Call(string caption)
        {
            if (caption == "查询")
            {
                string key = txt_Key.Text.Trim();
                // The key is trimmed before this check, so a key of spaces alone counts as blank
                // and is refused before any query.
                if (key.Length == 0)
                {
                    MessageBase.Current.Warn("请输入运单号、发货方或收货方！");
                    return;
                }
                DBWhereBase sender = DBWhereSingle.Create(DFOrder.SenderName, key, DBOperator.Like);
                DBWhereBase receiver = DBWhereSingle.Create(DFOrder.ReceiverName, key, DBOperator.Like);
                // The ID must equal the key, while the sender and receiver names are matched with
                // Like. Setting both connectors to Or lets any one of the three conditions match.
                // For example, a key that matches a receiver name returns that order even when the
                // ID differs.
                sender.Connector = DBConnector.Or;
                receiver.Connector = DBConnector.Or;
                DBWhereBase where = DBWhereSingle.Create(DFOrder.ID, key).Link(sender).Link(receiver);
                List<Order> list = null;
                Run("查询中...", () =>
                {
                    list = AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.OrderFindBy(where));
                });
                // The grid is replaced only when the query has finished, and a null result shows
                // as an empty list.
                if (AppProgram.IsFinished) gc_List.DataSource = list ?? new List<Order>();
            }
            else if (caption == "确定")
            {
                Order item = gv_List.GetFocusedRow() as Order;
                if (item == null)
                {
                    MessageBase.Current.Warn("请选择运单！");
                    return;
                }
                SelectedItem = item;
                Close();
            }
        }
    }
}
