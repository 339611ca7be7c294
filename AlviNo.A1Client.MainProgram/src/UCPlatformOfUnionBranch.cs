/*
 * Lets a user choose which enabled branches belong to a union, then saves the ticked set back
 * through the base service. Open must run first to hand over the union and its current branch
 * records. LoadInitialize then titles the control with the union's name, and ShownInitialize loads
 * the enabled branches into the checked list, ticking those already linked. After a successful
 * save the returned union becomes the new baseline and an update is broadcast.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 联盟网点编辑：勾选属于联盟的网点，保存为联盟的网点列表。
    /// </summary>
    public class UCPlatformOfUnionBranch : UserControlBase
    {
        /// <summary>
        /// Set by Open and replaced after each successful save; LoadInitialize reads its Name, so
        /// Open must come first.
        /// </summary>
        private Union fEditItem;
        /// <summary>
        /// Baseline of existing records, used both to tick rows on load and to reuse a record when
        /// its branch stays ticked.
        /// </summary>
        private List<UnionBranch> fUnionBranchList = new List<UnionBranch>();
        private List<Branch> fBranchList = new List<Branch>();

        public UCPlatformOfUnionBranch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开联盟及其现有网点，必须在显示前调用。
        /// </summary>
        public void Open(Union item, List<UnionBranch> list)
        {
            this.IsOpenMode = true;
            this.fEditItem = item;
            // A new list is made, so the control does not hold the caller's list object, though
            // the UnionBranch objects are shared.
            this.fUnionBranchList = new List<UnionBranch>(list);
        }

        public override void LoadInitialize()
        {
            this.Text = string.Format("{0} - {1} - {2}", FunctionName, "编辑网点", fEditItem.Name);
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
        /// 取启用的网点，勾选联盟中已有的。
        /// </summary>
        private void LoadBranches(string success, string failure)
        {
            List<Branch> list = null;
            base.Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                list = AppService.Invoke<BaseServiceClient, List<Branch>>(AppService.BaseService,
                    p => p.BranchFindBy(DFBranch.IsEnabled.And_Single(true)));
            }, success, failure);
            // When AppProgram.IsFinished is false after the run, the previous items stay and
            // IsOpenFinished is not set.
            if (!AppProgram.IsFinished) return;

            fBranchList = list;
            clb_Branch.Items.Clear();
            foreach (var branch in fBranchList)
            {
                // Ticked when any existing record has the branch's ID, e.g. records for A and C
                // tick A and C but leave B unticked.
                bool isChecked = fUnionBranchList.Exists(p => p.BranchID == branch.ID);
                clb_Branch.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(branch.ID,
                    string.Format("{0} - {1}", branch.CompanyName, branch.Name),
                    isChecked ? CheckState.Checked : CheckState.Unchecked));
            }
            this.IsOpenFinished = true;
        }

        /// <summary>
        /// 把勾选的网点作为联盟的网点列表保存；已在联盟中的网点保留原记录。
        /// </summary>
        private bool Save()
        {
            // Works on a deep clone, so a failed save leaves fEditItem untouched.
            var union = fEditItem.DeepClone();
            union.UnionBranchList = new List<UnionBranch>();
            for (int i = 0; i < clb_Branch.Items.Count; i++)
            {
                if (!clb_Branch.GetItemChecked(i)) continue;
                // Row i maps to fBranchList[i] because both are filled in the same loop, and a
                // refresh rebuilds both together.
                var branch = fBranchList[i];
                // A still-ticked branch keeps its existing record; only newly ticked branches get
                // a fresh record, while unticked ones drop out.
                var item = fUnionBranchList.Find(p => p.BranchID == branch.ID) ?? new UnionBranch
                {
                    UnionID = union.ID,
                    CompanyID = branch.CompanyID,
                    CompanyName = branch.CompanyName,
                    BranchID = branch.ID,
                    BranchName = branch.Name,
                };
                union.UnionBranchList.Add(item);
            }

            Union result = null;
            base.Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                result = AppService.Invoke<BaseServiceClient, Union>(AppService.BaseService, p => p.UnionModifyUnionBranch(union));
            }, "保存成功！", "保存失败！");
            if (!AppProgram.IsFinished) return false;

            fEditItem = result;
            // Falls back to the list that was sent when the returned union carries none.
            fUnionBranchList = result.UnionBranchList ?? union.UnionBranchList;
            AppBroadcast.SendUpdateUnion(this, new BroadcastEventArgs(Code, result));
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
            // UCPlatformOfUnionBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            saveAndCloseButton.Authorization = false;
            saveAndCloseButton.Caption = "保存并关闭";
            saveAndCloseButton.Enabled = true;
            saveAndCloseButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            saveAndCloseButton.Permission = FunctionPermission.Modify;
            saveAndCloseButton.ShortcutKey = (Keys.S | Keys.Control);
            refreshButton.Authorization = false;
            refreshButton.Caption = "刷新";
            refreshButton.Enabled = true;
            refreshButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            refreshButton.ShortcutKey = (Keys.R | Keys.Control);
            this.Buttons.Add(saveAndCloseButton);
            this.Buttons.Add(refreshButton);
            this.Controls.Add(this.clb_Branch);
            this.Name = "UCPlatformOfUnionBranch";
            this.Size = new System.Drawing.Size(500, 450);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
