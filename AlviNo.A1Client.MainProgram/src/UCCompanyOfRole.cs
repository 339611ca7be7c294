/*
 * Edits a role's name, remark and granted functions, with the functions shown as a checkable tree.
 * Open puts the control into edit mode for an existing role. LoadInitialize binds the tree to
 * fEditListFunction; ShownInitialize then loads the functions of the current Category (and, in
 * edit mode, the role), and Fill checks each node whose function appears in fEditList. Save builds
 * a Role from the inputs and the checked nodes and calls RoleAdd or RoleModify. Afterwards it
 * keeps the returned role in fEditItem, with its function assignments moved into fEditList. Call
 * dispatches the toolbar captions, and UpdateButtons enables the buttons according to IsOpenMode.
 */
using DevExpress.XtraTreeList.Nodes;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using AlviNo.Data;
using System;
using System.Collections.Generic;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfRole : UserControlBase
    {
        /// <summary>
        /// 角色等级
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Role being edited, or null when adding. Its RoleFunctionList is set to null once the
        /// assignments have been moved into fEditList.
        /// </summary>
        private Role fEditItem;

        /// <summary>
        /// Function assignments of the role as last loaded or saved. Fill uses them to decide which
        /// nodes are checked, and Save uses them to pick the empty-selection prompt.
        /// </summary>
        private List<RoleFunction> fEditList = new List<RoleFunction>();

        /// <summary>
        /// Functions bound to tl_Function. Node Id values are used as indexes into this list, so
        /// its order must not change after binding.
        /// </summary>
        private List<Function> fEditListFunction = new List<Function>();

        public UCCompanyOfRole()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs to run before ShownInitialize, which reads fEditItem.ID in edit mode; Category is
        /// taken from the role's grade so the same function set is loaded.
        /// </summary>
        public void Open(Role item)
        {
            this.IsOpenMode = true;
            fEditItem = item;
            this.Category = item.Grade;
        }

        /// <summary>
        /// Sets the caption and button permissions from IsOpenMode: Modify for an existing role,
        /// Add for a new one.
        /// </summary>
        public override void LoadInitialize()
        {
            // Opened without a role (from the menu), the category is the logged-in employee's grade.
            this.Category = this.Category ?? AppOnline.Current.OnlineEmployee.Value.Grade;
            UpdateText();

            // The list is still empty here; ShownInitialize fills it and then calls
            // RefreshDataSource.
            tl_Function.DataSource = fEditListFunction;

            if (IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
        }

        /// <summary>
        /// Loads functions filtered by Category. In edit mode it also reloads the role by ID
        /// instead of using the object passed to Open. Results are applied only when
        /// AppProgram.IsFinished is set after Run.
        /// </summary>
        public override void ShownInitialize()
        {
            if (IsOpenMode)
            {
                List<AlviNo.A1Common.Model.Function> listFunction = null;
                AlviNo.A1Common.Model.Role role = null;
                Run(new string[] { "加载中.", "加载中..", "加载中..." }
                    , () =>
                    {
                        listFunction = AppService.Invoke(AppService.BaseService, p => p.FunctionFindBy(DFFunction.Grade.And_Single(this.Category)));
                        role = AppService.Invoke(AppService.BaseService, p => p.RoleGetBy(DFRole.ID.And_Single(fEditItem.ID)));
                    }, "加载失败！");
                if (AppProgram.IsFinished)
                {
                    // Sorting by Sequence before AddRange fixes the row order, and with it the
                    // node Id to function mapping used by Fill and Save.
                    listFunction.Sort((p, q) => p.Sequence.CompareTo(q.Sequence));

                    fEditItem = role;
                    fEditList.AddRange(fEditItem.RoleFunctionList);
                    fEditListFunction.AddRange(listFunction);

                    // Clearing the list on the held role means the assignments live only in
                    // fEditList.
                    fEditItem.RoleFunctionList = null;

                    tl_Function.RefreshDataSource();

                    Fill();
                    UpdateButtons();
                }
            }
            else
            {
                List<AlviNo.A1Common.Model.Function> listFunction = null;
                Run(new string[] { "加载中.", "加载中..", "加载中..." }
                    , () =>
                    {
                        listFunction = AppService.Invoke(AppService.BaseService, p => p.FunctionFindBy(DFFunction.Grade.And_Single(this.Category)));
                    }, "加载失败！");
                if (AppProgram.IsFinished)
                {
                    listFunction.Sort((p, q) => p.Sequence.CompareTo(q.Sequence));

                    fEditListFunction.AddRange(listFunction);

                    tl_Function.RefreshDataSource();

                    UpdateButtons();
                }
            }
        }

        /// <summary>
        /// Each branch returns after handling its caption, and any other caption is reported
        /// through AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
                return;
            }
            if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    UpdateText();
                    UpdateButtons();

                    // A successful save of a new role turns the control into edit mode, so the
                    // save buttons now require Modify instead of Add permission.
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.UpdateAuthorization();
                    base.RefreshButtonEnabled();
                }
                return;
            }
            if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Save has just switched to edit mode, so this switches back to add mode with
                    // no role and no assignments, and the next save creates a new Role.
                    IsOpenMode = false;
                    fEditItem = null;
                    fEditList.Clear();
                    Reset();
                }
                return;
            }
            if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    Close();
                }
                return;
            }
            // Refresh is enabled only in edit mode, because it needs fEditItem.ID. It replaces
            // fEditList and re-checks the tree from the reloaded role.
            if (CaseWhen(caption, "刷新"))
            {
                Role role = null;
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }
                    , () =>
                    {
                        role = AppService.Invoke<AlviNo.A1Client.ServiceProxy.MainService.BaseServiceClient, Role>
                            (AppService.BaseService, p => p.RoleGetBy(DFRole.ID.And_Single(fEditItem.ID)));
                    }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = role;
                    fEditList.Clear();
                    fEditList.AddRange(fEditItem.RoleFunctionList);
                    fEditItem.RoleFunctionList = null;

                    Fill();
                    UpdateButtons();
                }
                return;
            }

            AppMessage.NotFoundOperate(caption);
        }

        #region 加载基础信息

        /// <summary>
        /// Clears the inputs and all checkboxes without touching fEditItem or fEditList.
        /// </summary>
        private void Reset()
        {
            txt_Name.EditValue = null;
            txt_Remark.EditValue = null;
            tl_Function.UncheckAll();

            IsChanged = false;
        }

        /// <summary>
        /// Copies the role into the inputs and checks nodes level by level. IsChanged is cleared
        /// last so loading does not count as an edit.
        /// </summary>
        private void Fill()
        {
            txt_Name.EditValue = fEditItem.Name;
            txt_Remark.EditValue = fEditItem.Remark;
            for (var node = tl_Function.Nodes.FirstNode; node != null; node = node.NextNode)
            {
                // A node is checked when some assignment's FunctionID equals the ID of the
                // function at index node.Id.
                node.Checked = fEditList.Exists(p => p.FunctionID == fEditListFunction[node.Id].ID);
                if (node.HasChildren)
                {
                    ChangeCheckState(node);
                }
            }
            tl_Function.RefreshDataSource();
            IsChanged = false;
        }

        #endregion

        #region 保存
        /// <summary>
        /// Returns true only when validation passes, any empty-selection prompt is confirmed and
        /// the service call finishes.
        /// </summary>
        private bool Save()
        {
            // Commits any pending cell edit so the checked state read below is current.
            tl_Function.CloseEditor();

            ValidationBuilder vb = new ValidationBuilder();
            vb.Validate(lci_txt_Name);
            if (vb.TryShow())
            {
                return false;
            }

            // The list includes parent nodes, since checking a child also checks its ancestors, so
            // parents are saved as functions too.
            List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes = tl_Function.GetAllCheckedNodes();
            if (nodes.Count == 0)
            {
                // With no nodes checked, the prompt depends on whether the role already had
                // functions: empty and already empty, or clearing existing ones.
                if (fEditList == null || fEditList.Count == 0)
                {
                    if (!MessageBase.Current.QuestionOKCancel("没有勾选任何功能权限，确定要保存吗？"))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!MessageBase.Current.QuestionOKCancel("确定要清空角色所拥有的权限吗？"))
                    {
                        return false;
                    }
                }
            }

            // The edits go to the DeepClone result, and fEditItem is replaced only when the save
            // finishes, so a failed save leaves the held role as it was.
            var itemRole = fEditItem == null ? new Role() : fEditItem.DeepClone();

            // Grade and CompanyID are set only for a new role; a modified role keeps the values
            // already on fEditItem.
            if (!this.IsOpenMode)
            {
                itemRole.Grade = Category;
                itemRole.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            }

            itemRole.Name = txt_Name.EditValueToString();
            // HelpCode is recomputed from the new name on every save.
            itemRole.HelpCode = Spelling.GetPYString(itemRole.Name);

            itemRole.Remark = txt_Remark.EditValueToString();

            // One RoleFunction per checked node, in the order GetAllCheckedNodes returns them.
            itemRole.RoleFunctionList = new List<RoleFunction>();
            foreach (var n in nodes)
            {
                itemRole.RoleFunctionList.Add(new RoleFunction()
                {
                    FunctionID = fEditListFunction[n.Id].ID
                });
            }

            Run(new string[] { "保存中.", "保存中..", "保存中..." }
                , () =>
                {
                    if (this.IsOpenMode)
                        itemRole = AppService.Invoke(AppService.BaseService, p => p.RoleModify(itemRole));
                    else
                        itemRole = AppService.Invoke(AppService.BaseService, p => p.RoleAdd(itemRole));
                }, "保存成功！", "保存失败！");

            if (AppProgram.IsFinished)
            {
                // Listeners are told whether the role was inserted or updated, based on the mode
                // before the switch below.
                this.OnNotify(new NotifyEventArgs(base.Code, itemRole, this.IsOpenMode ? NotifyType.Update : NotifyType.Insert));

                // The returned role becomes the edited one, so a second save modifies it instead
                // of adding again.
                this.IsOpenMode = true;
                fEditItem = itemRole;
                fEditList.Clear();
                fEditList.AddRange(fEditItem.RoleFunctionList);
                fEditItem.RoleFunctionList = null;
                IsChanged = false;
            }

            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Recursive part of Fill, applying the same FunctionID match to every descendant of
        /// parentNode.
        /// </summary>
        private void ChangeCheckState(TreeListNode parentNode)
        {
            for (TreeListNode node = parentNode.FirstNode; node != null; node = node.NextNode)
            {
                node.Checked = fEditList.Exists(p => p.FunctionID == fEditListFunction[node.Id].ID);
                if (node.HasChildren)
                {
                    ChangeCheckState(node);
                }
            }
        }
        #endregion

        #region 权限控制
        /// <summary>
        /// Reset and "save and new" are disabled while editing an existing role; refresh is
        /// disabled while adding, since there is no ID to reload.
        /// </summary>
        private void UpdateButtons()
        {
            if (IsOpenMode)
            {
                Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", true);
            }
            else
            {
                Buttons.SetButtonEnabled("重置", true);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", false);
            }
            base.RefreshButtonEnabled();
        }

        /// <summary>
        /// Shows the function name followed by 修改 or 新增 according to IsOpenMode.
        /// </summary>
        private void UpdateText()
        {
            this.Text = string.Format("{0} - {1}", this.FunctionName, this.IsOpenMode ? "修改" : "新增");
        }

        #endregion

        /// <summary>
        /// Checking a node checks its unchecked ancestors, stopping at the first checked one;
        /// unchecking never changes ancestors. For example, checking a leaf under unchecked A under
        /// unchecked R checks A and R, while unchecking that leaf leaves both checked.
        /// </summary>
        private void tl_Function_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (e.Node.Checked)// 如果是选中，则父节点要全部选中
            {
                for (TreeListNode parNode = e.Node.ParentNode; parNode != null; parNode = parNode.ParentNode)// 判断所有的父级节点状态
                {
                    if (parNode.Checked)// 如果父节点已经是选中状态，则循环结束
                    {
                        break;
                    }
                    else// 如果父节点不是选中状态，则执行选中操作，并继续向上判断
                    {
                        parNode.Checked = true;
                    }
                }
            }

            // Runs for both checking and unchecking, so every descendant takes the node's new
            // state.
            CheckChildren(e.Node);// 子节点全部选中或者全部取消
        }

        /// <summary>
        /// Copies parentNode.Checked down through the whole subtree, depth first.
        /// </summary>
        private void CheckChildren(TreeListNode parentNode)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                node.Checked = parentNode.Checked;
                if (node.HasChildren)
                {
                    CheckChildren(node);
                }
            }
        }
    }
}
