/*
 * Lets the user pick one branch from a grid. LoadInitialize binds the grid to the enabled,
 * non-deleted branches held in AppOnline.Current.BranchList. The 确定 button and a double-click on
 * the grid both go through Call. Call reads the focused row and warns, leaving the control open,
 * when none is focused. Otherwise it stores the row in currentBranch and hands the control to
 * SelectDialog.Accept, so callers read currentBranch once the dialog returns.
 */
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 选择网点：列出可用的网点，确定后 currentBranch 为所选网点，窗体以 OK 关闭。
    /// </summary>
    public class UCSelectBranch : UserControlBase
    {
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;

        /// <summary>所选网点；未确定时为 null。</summary>
        public Branch currentBranch;

        public UCSelectBranch()
        {
            Text = "选择网点";
            Size = new System.Drawing.Size(520, 400);
            gv_List = SelectDialog.AddGrid(this, gc_List, "Name:网点名称", "Category:类别", "CompanyName:所属公司");
            // A double-click takes the same path as the button, so both ways of choosing pass the
            // same focused-row check.
            gv_List.DoubleClick += (s, e) => Call("确定");
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
        }

        public override void LoadInitialize()
        {
            // ToList takes a snapshot at load time, so later changes to the branch list are not
            // shown until the next load.
            gc_List.DataSource = AppOnline.Current.BranchList.Items.Where(p => p.IsEnabled && p.IsDelete == false).ToList();
        }

        protected override void Call(string caption)
        {
            if (caption != "确定") return;
            // The as cast yields null when no row is focused or the row is not a Branch, and both
            // cases lead to the warning.
            Branch item = gv_List.GetFocusedRow() as Branch;
            if (item == null)
            {
                MessageBase.Current.Warn("请选择网点！");
                return;
            }
            currentBranch = item;
            SelectDialog.Accept(this);
        }
    }
}
