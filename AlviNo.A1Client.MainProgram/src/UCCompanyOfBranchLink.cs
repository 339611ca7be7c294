/*
 * Edits which other internal branches of the current company are linked to one branch. BranchID
 * must be set before the control is shown. ShownInitialize then loads that branch with its links
 * and the company's internal branches, lists every branch except itself, and checks the ones
 * already linked. Saving rebuilds the link list from the checked items on a deep copy of the
 * loaded branch and sends it to BranchLinkModifyBranch. fBranchList and the checked list share the
 * same index order, and Save relies on that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 关联网点：勾选与某网点关联的本公司其它内部网点，保存为该网点的关联列表。
    /// </summary>
    public class UCCompanyOfBranchLink : UserControlBase
    {
        /// <summary>
        /// The branch as last loaded or saved. It stays null until a load finishes, and Save does
        /// nothing while it is null.
        /// </summary>
        private Branch fEditItem;
        /// <summary>
        /// Same order as the clb_Branch items, so an item's index maps directly to a branch.
        /// </summary>
        private List<Branch> fBranchList = new List<Branch>();

        public UCCompanyOfBranchLink()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 要编辑关联的网点ID，必须在显示前设置。
        /// </summary>
        public string BranchID { get; set; }

        public override void LoadInitialize()
        {
            this.Text = string.Format("{0} - {1}", FunctionName, "关联网点");
            this.Buttons.UpdateAuthorization();
        }

        public override void ShownInitialize()
        {
            LoadBranches("加载成功！", "加载失败！");
        }

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                    Close();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                LoadBranches("刷新成功！", "刷新失败！");
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 取网点及其关联，列出本公司其它内部网点并勾选已关联的。
        /// </summary>
        private void LoadBranches(string success, string failure)
        {
            Branch branch = null;
            List<Branch> list = null;
            // The query keeps only branches in the 内部网点 category that belong to the online
            // company.
            var where = new WhereBuilder();
            where.Append(DFBranch.Category, "内部网点");
            where.Append(AlviNo.Data.DBWhereSingle.Create(DFBranch.CompanyID, AppOnline.Current.OnlineCompany.Value.ID));
            // Both queries run in one Run. If either fails, IsFinished is false and the screen
            // keeps its previous state.
            base.Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                branch = AppService.Invoke<BaseServiceClient, Branch>(AppService.BaseService,
                    p => p.BranchLinkGetBranchBy(DFBranch.ID.And_Single(BranchID)));
                list = AppService.Invoke<BaseServiceClient, List<Branch>>(AppService.BaseService,
                    p => p.BranchFindBy(where.Value));
            }, success, failure);
            if (!AppProgram.IsFinished) return;

            fEditItem = branch;
            this.Text = string.Format("{0} - {1} - {2}", FunctionName, "关联网点", branch.Name);
            var links = branch.BranchLinkList ?? new List<BranchLink>();
            // The branch itself is excluded so it cannot be linked to itself.
            fBranchList = list.FindAll(p => p.ID != branch.ID);
            clb_Branch.Items.Clear();
            foreach (var item in fBranchList)
            {
                // A link to a branch that is not listed never appears as an item. Save writes only
                // checked items, so such a link is dropped.
                bool isChecked = links.Exists(p => p.LinkBranchID == item.ID);
                clb_Branch.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.ID, item.Name,
                    isChecked ? CheckState.Checked : CheckState.Unchecked));
            }
            this.IsOpenFinished = true;
        }

        /// <summary>
        /// 把勾选的网点保存为关联列表。
        /// </summary>
        private bool Save()
        {
            if (fEditItem == null) return false;
            // Save works on a copy so that a failed save leaves fEditItem unchanged.
            var branch = fEditItem.DeepClone();
            // The link list is replaced as a whole, so unchecking a branch removes its link.
            branch.BranchLinkList = new List<BranchLink>();
            for (int i = 0; i < clb_Branch.Items.Count; i++)
            {
                if (clb_Branch.GetItemChecked(i))
                    branch.BranchLinkList.Add(new BranchLink { BranchID = branch.ID, LinkBranchID = fBranchList[i].ID });
            }

            Branch result = null;
            base.Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                result = AppService.Invoke<BaseServiceClient, Branch>(AppService.BaseService, p => p.BranchLinkModifyBranch(branch));
            }, "保存成功！", "保存失败！");
            if (!AppProgram.IsFinished) return false;

            // The returned branch becomes the base for the next save.
            fEditItem = result;
            return true;
        }

        #region 窗口设置

        private IContainer components = null;
        private DevExpress.XtraEditors.CheckedListBoxControl clb_Branch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            FunctionButton saveAndCloseButton = new FunctionButton();
            FunctionButton refreshButton = new FunctionButton();
            this.clb_Branch = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.SuspendLayout();
            // 
            // clb_Branch
            // 
            this.clb_Branch.CheckOnClick = true;
            this.clb_Branch.Dock = DockStyle.Fill;
            this.clb_Branch.Name = "clb_Branch";
            this.clb_Branch.TabIndex = 0;
            // 
            // UCCompanyOfBranchLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            saveAndCloseButton.Authorization = false;
            saveAndCloseButton.Caption = "保存并关闭";
            saveAndCloseButton.Enabled = true;
            saveAndCloseButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            saveAndCloseButton.Permission = FunctionPermission.Link;
            saveAndCloseButton.ShortcutKey = (Keys.S | Keys.Control);
            refreshButton.Authorization = false;
            refreshButton.Caption = "刷新";
            refreshButton.Enabled = true;
            refreshButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            refreshButton.ShortcutKey = (Keys.R | Keys.Control);
            this.Buttons.Add(saveAndCloseButton);
            this.Buttons.Add(refreshButton);
            this.Controls.Add(this.clb_Branch);
            this.Name = "UCCompanyOfBranchLink";
            this.Size = new System.Drawing.Size(400, 450);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
