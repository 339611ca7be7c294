/*
 * Shows the current user's menu functions as a numbered tree, built recursively from the online
 * function list by ParentID and ordered by Sequence. Double-clicking a node with no children
 * raises a notification whose value is that function's ID, taken from the node's Tag.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 业务流程说明页：按顺序列出当前用户可用的业务功能（菜单树）；双击末级节点以 Notify（值为功能ID）
    /// 交给主窗口，由它的菜单打开该功能。
    /// </summary>
    public class UCBusinessProcedure : UserControlBase
    {
        private TreeView tv_Procedure;

        public UCBusinessProcedure()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tv_Procedure = new TreeView();
            this.SuspendLayout();
            this.tv_Procedure.Dock = DockStyle.Fill;
            this.tv_Procedure.Font = new Font("Tahoma", 10F);
            this.tv_Procedure.Name = "tv_Procedure";
            this.tv_Procedure.NodeMouseDoubleClick += (s, e) => { if (e.Node.Nodes.Count == 0) OnNotify(new NotifyEventArgs(Code, e.Node.Tag)); };
            this.Controls.Add(this.tv_Procedure);
            this.Name = "UCBusinessProcedure";
            this.Size = new Size(734, 319);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The tree follows the menu: menu functions under their parents, in Sequence order.
        /// </summary>
        public override void LoadInitialize()
        {
            // BeginUpdate and EndUpdate hold off repainting while the whole tree is rebuilt.
            // Clearing first makes a reload replace the nodes instead of appending to them.
            tv_Procedure.BeginUpdate();
            tv_Procedure.Nodes.Clear();
            // Top-level menu functions are the ones whose ParentID is null.
            AddNodes(tv_Procedure.Nodes, null);
            tv_Procedure.ExpandAll();
            tv_Procedure.EndUpdate();
        }

        private void AddNodes(TreeNodeCollection nodes, string parentID)
        {
            IEnumerable<Function> query = AppOnline.Current.OnlineFunctionList.Items.Where(p => p.ParentID == parentID && p.IsMenu).OrderBy(p => p.Sequence);
            // Numbering restarts at 1 for each group of siblings, so the children of one parent
            // read 1., 2., 3. in Sequence order.
            int step = 1;
            foreach (Function item in query)
            {
                TreeNode node = nodes.Add(string.Format("{0}. {1}", step++, item.Name));
                // The Tag holds the function ID that the double-click handler sends.
                node.Tag = item.ID;
                AddNodes(node.Nodes, item.ID);
            }
        }
    }
}
