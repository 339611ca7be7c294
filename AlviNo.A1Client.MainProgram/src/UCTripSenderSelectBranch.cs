/*
 * Lets the user add destination branches one after another without closing the dialog. Each 添加
 * click or double-click hands the focused branch to the opener through OnNotify with
 * NotifyType.Insert. The branch is then dropped from the grid so it cannot be added twice. There
 * is no result property; the opener gets the branches only through the notifications.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 发车单选择到达网点：每次“添加”把所选网点以 Notify（值为 Branch）交给打开者，并从列表中移去，
    /// 对话框保持打开以便连续添加。
    /// </summary>
    public class UCTripSenderSelectBranch : UserControlBase
    {
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;
        private List<Branch> fItems = new List<Branch>();

        public UCTripSenderSelectBranch()
        {
            Text = "选择到达网点";
            Size = new System.Drawing.Size(520, 400);
            gv_List = SelectDialog.AddGrid(this, gc_List, "Name:网点名称", "CompanyName:所属公司", "Address:地址");
            gv_List.DoubleClick += (s, e) => Call("添加");
            Buttons.Add(new FunctionButton { Caption = "添加", Authorization = false, Enabled = true });
        }

        /// <summary>可选的网点。</summary>
        public List<Branch> Items
        {
            get { return fItems; }
            // The list assigned here is the one later shrunk by Remove in Call. A caller who
            // passes its own list will see branches disappear from it.
            set { fItems = value ?? new List<Branch>(); gc_List.DataSource = fItems; }
        }

        protected override void Call(string caption)
        {
            if (caption != "添加") return;
            Branch item = gv_List.GetFocusedRow() as Branch;
            // If no row is focused, for example once every branch has been added, the dialog warns
            // and nothing is sent.
            if (item == null)
            {
                MessageBase.Current.Warn("请选择网点！");
                return;
            }
            OnNotify(new NotifyEventArgs(Code, item, NotifyType.Insert));
            fItems.Remove(item);
            // List<T> raises no change notifications, so the grid must be refreshed or it would
            // still show the removed row.
            gc_List.RefreshDataSource();
        }
    }
}
