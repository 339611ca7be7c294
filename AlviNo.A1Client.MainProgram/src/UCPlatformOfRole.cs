/*
 * Edits one role's name, remark and granted functions, with the functions shown as a checkable
 * tree. Calling Open with a role before loading switches the control to modify mode; without it, a
 * new role is created in the category given by the parent or by the logged-in employee's grade.
 * ShownInitialize loads that category's functions sorted by Sequence, plus the role's current
 * grants in modify mode. Fill turns the grants into check marks, and Save turns the checked nodes
 * back into RoleFunction rows for the base service. fEditListFunction is the tree's data source,
 * and each node's Id is used as an index into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using AlviNo.Chinese;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Message;

namespace AlviNo.A1Client.MainProgram
{
	/// <summary>
	/// 角色权限
	/// </summary>
	public class UCPlatformOfRole : UserControlBase
	{
		#region 构造函数...
		public UCPlatformOfRole()
		{
			InitializeComponent();
		}
		#endregion

		#region 属性...

		/// <summary>
		/// 角色分类，通过此角色分类来加载权限。通过父窗体传入
		/// </summary>
		public string Category { get; set; }

		/// <summary>
		/// 公司标识，通过父窗体传入
		/// </summary>
		public string CompanyID { get; set; }
		#endregion

		#region 数据项...

		/// <summary>
		/// Role being edited, or null for a new role. After each load or save its RoleFunctionList
		/// is moved into fEditList and set to null, so fEditList holds the only copy of the saved
		/// grants here.
		/// </summary>
		private Role fEditItem;
		private List<RoleFunction> fEditList = new List<RoleFunction>();
		/// <summary>
		/// Rows bound to tl_Function. Code reads fEditListFunction[node.Id], so the list's order is
		/// what links a tree node to its function.
		/// </summary>
		private List<Function> fEditListFunction = new List<Function>();
		#endregion

		#region 方法...

		/// <summary>
		/// Takes effect only when called before LoadInitialize and ShownInitialize, which read
		/// IsOpenMode and Category. Category becomes the role's Grade, so only functions of that
		/// grade are listed.
		/// </summary>
		public void Open(Role item)
		{
			IsOpenMode = true;
			fEditItem = item;
			Category = item.Grade;
			CompanyID = item.CompanyID;
		}
		#endregion

		#region UserControlBase 重写方法...

		public override void LoadInitialize()
		{
			// Opened without a role (from the menu), the category is the logged-in employee's grade.
			Category = Category ?? AppOnline.Current.OnlineEmployee.Value.Grade;
			UpdateText();
			tl_Function.DataSource = fEditListFunction;
			if (IsOpenMode)
			{
				// An existing role needs the Modify permission to save; a new role needs Add.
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

		public override void ShownInitialize()
		{
			if (IsOpenMode)
			{
				List<Function> listFunction = null;
				Role role = null;
				// The role is fetched again by ID so its grants come from the service. Results are
				// used only if AppProgram.IsFinished is set after Run; otherwise the tree stays
				// empty.
				Run(new string[] { "加载中.", "加载中..", "加载中..." }, delegate()
				{
					listFunction = AppService.Invoke(AppService.BaseService, p => p.FunctionFindBy(DFFunction.Grade.And_Single(Category)));
					role = AppService.Invoke(AppService.BaseService, p => p.RoleGetBy(DFRole.ID.And_Single(fEditItem.ID)));
				}, "加载失败！");

				if (AppProgram.IsFinished)
				{
					listFunction.Sort((p, q) => p.Sequence.CompareTo(q.Sequence));
					fEditItem = role;
					fEditList.AddRange(fEditItem.RoleFunctionList);
					fEditListFunction.AddRange(listFunction);
					// Clearing the grants keeps them out of the DeepClone in Save, which rebuilds
					// the list from the checked nodes.
					fEditItem.RoleFunctionList = null;
					tl_Function.RefreshDataSource();
					// Fill runs after RefreshDataSource so that nodes exist for every loaded
					// function.
					Fill();
					UpdateButtons();
				}
			}
			else
			{
				List<Function> listFunction = null;
				Run(new string[] { "加载中.", "加载中..", "加载中..." }, delegate()
				{
					listFunction = AppService.Invoke(AppService.BaseService, p => p.FunctionFindBy(DFFunction.Grade.And_Single(Category)));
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

		protected override void Call(string caption)
		{
			if (CaseWhen(caption, "重置")) { Reset(); return; }
			if (CaseWhen(caption, "保存"))
			{
				if (Save())
				{
					UpdateText();
					UpdateButtons();
					// Once saved, the role exists, so the save buttons switch to the Modify
					// permission.
					Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
					Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
					Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
					Buttons.UpdateAuthorization();
					RefreshButtonEnabled();
				}
			}
			else if (CaseWhen(caption, "保存并新增"))
			{
				if (Save())
				{
					// Save has just set IsOpenMode to true; it is reset here so the next save adds
					// a new role. The function list stays loaded, and only the inputs and checks
					// are cleared.
					IsOpenMode = false;
					fEditItem = null;
					fEditList.Clear();
					Reset();
				}
			}
			else if (CaseWhen(caption, "保存并关闭"))
			{
				if (Save())
				{
					Close();
				}
			}
			else if (CaseWhen(caption, "刷新"))
			{
				Role role = null;
				// Reloads the role by fEditItem.ID, replaces fEditList and reapplies the checks,
				// discarding unsaved edits.
				Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, delegate()
				{
					role = AppService.Invoke(AppService.BaseService, p => p.RoleGetBy(DFRole.ID.And_Single(fEditItem.ID)));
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
			}
			else
			{
				AppMessage.NotFoundOperate(caption);
			}
		}

		/// <summary>
		/// 重置
		/// </summary>
		private void Reset()
		{
			txt_Name.EditValue = null;
			txt_Remark.EditValue = null;
			tl_Function.UncheckAll();
			IsChanged = false;
		}

		/// <summary>
		/// Walks the top-level nodes and checks a node when fEditList has a RoleFunction whose
		/// FunctionID matches its function; for example, node Id 3 is checked if
		/// fEditListFunction[3].ID is granted. Subtrees go through ChangeCheckState. IsChanged is
		/// reset so that loading does not count as an edit.
		/// </summary>
		private void Fill()
		{
			txt_Name.EditValue = fEditItem.Name;
			txt_Remark.EditValue = fEditItem.Remark;
			TreeListNode node = tl_Function.Nodes.FirstNode;
			while (node != null)
			{
				node.Checked = fEditList.Exists(p => p.FunctionID == fEditListFunction[node.Id].ID);
				if (node.HasChildren)
				{
					ChangeCheckState(node);
				}
				node = node.NextNode;
			}
			tl_Function.RefreshDataSource();
			IsChanged = false;
		}

		private bool Save()
		{
			tl_Function.CloseEditor();
			ValidationBuilder builder = new ValidationBuilder();
			builder.Validate(lci_txt_Name);
			if (builder.TryShow())
			{
				return false;
			}

			List<TreeListNode> checkedNodeList = tl_Function.GetAllCheckedNodes();
			// With nothing checked, the prompt depends on whether the role had grants before;
			// Cancel returns false without saving.
			if (checkedNodeList.Count == 0)
			{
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

			// Edits a DeepClone so that a failed save leaves fEditItem unchanged. Grade and
			// CompanyID are set only for a new role.
			Role itemRole = fEditItem == null ? new Role() : fEditItem.DeepClone();
			if (!IsOpenMode)
			{
				itemRole.Grade = Category;
				itemRole.CompanyID = CompanyID;
			}
			itemRole.Name = txt_Name.EditValueToString();
			// HelpCode is derived from the name on each save.
			itemRole.HelpCode = Spelling.GetPYString(itemRole.Name);
			itemRole.Remark = txt_Remark.EditValueToString();
			itemRole.RoleFunctionList = new List<RoleFunction>();
			// One RoleFunction per checked node, including parents that AfterCheckNode checked
			// automatically.
			foreach (TreeListNode item in checkedNodeList)
			{
				itemRole.RoleFunctionList.Add(new RoleFunction()
				{
					FunctionID = this.fEditListFunction[item.Id].ID
				});
			}

			Run(new string[] { "保存中.", "保存中..", "保存中..." }, delegate()
			{
				if (IsOpenMode)
				{
					itemRole = AppService.Invoke(AppService.BaseService, p => p.RoleModify(itemRole));
				}
				else
				{
					itemRole = AppService.Invoke(AppService.BaseService, p => p.RoleAdd(itemRole));
				}
			}, "保存成功！", "保存失败！");

			if (AppProgram.IsFinished)
			{
				// The notify type is read before IsOpenMode becomes true, so a first save reports
				// Insert.
				OnNotify(new NotifyEventArgs(Code, itemRole, IsOpenMode ? NotifyType.Update : NotifyType.Insert));
				IsOpenMode = true;
				// The role returned by the service becomes the edit item, and its grants move into
				// fEditList as on load.
				fEditItem = itemRole;
				fEditList.Clear();
				fEditList.AddRange(fEditItem.RoleFunctionList);
				fEditItem.RoleFunctionList = null;
				IsChanged = false;
			}

			return AppProgram.IsFinished;
		}

		/// <summary>
		/// Same check rule as Fill, applied depth-first to one subtree.
		/// </summary>
		void ChangeCheckState(TreeListNode parentNode)
		{
			TreeListNode node = parentNode.FirstNode;
			while (node != null)
			{
				node.Checked = fEditList.Exists(p => p.FunctionID == fEditListFunction[node.Id].ID);
				if (node.HasChildren)
				{
					ChangeCheckState(node);
				}
				node = node.NextNode;
			}
		}

		/// <summary>
		/// Reset and save-and-new are enabled only for a new role; refresh is enabled only for an
		/// existing one.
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
			RefreshButtonEnabled();
		}

		private void UpdateText()
		{
			// Gives, for example, "<FunctionName> - 修改" in modify mode and "<FunctionName> - 新增"
			// otherwise.
			Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
		}
		#endregion

		#region 事件处理...
		/// <summary>
		/// Checking a node checks its unchecked ancestors, stopping at the first one already
		/// checked. Either way the whole subtree then takes the node's state, so unchecking a node
		/// clears its children but leaves its ancestors checked.
		/// </summary>
		private void tl_Function_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
		{
			if (e.Node.Checked)
			{
				TreeListNode parentNode = e.Node.ParentNode;
				while (parentNode != null && !parentNode.Checked)
				{
					parentNode.Checked = true;
					parentNode = parentNode.ParentNode;
				}
			}
			CheckChildren(e.Node);
		}

		/// <summary>
		/// Recursively copies the parent's state to every descendant.
		/// </summary>
		private void CheckChildren(TreeListNode parentNode)
		{
			foreach (TreeListNode item in parentNode.Nodes)
			{
				item.Checked = parentNode.Checked;
				if (item.HasChildren)
				{
					CheckChildren(item);
				}
			}
		}
		#endregion

		#region 自动生成代码...
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.tl_Function = new DevExpress.XtraTreeList.TreeList();
			this.tlc_Check = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.rce_RF = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.tlc_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
			this.txt_Name = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_tl_Function = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tl_Function)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rce_RF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_tl_Function)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.tl_Function);
			this.layoutControl1.Controls.Add(this.txt_Remark);
			this.layoutControl1.Controls.Add(this.txt_Name);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(778, 239, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(500, 500);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// tl_Function
			// 
			this.tl_Function.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlc_Check,
            this.tlc_Name});
			this.tl_Function.Location = new System.Drawing.Point(54, 92);
			this.tl_Function.Name = "tl_Function";
			this.tl_Function.OptionsBehavior.PopulateServiceColumns = true;
			this.tl_Function.OptionsView.ShowCheckBoxes = true;
			this.tl_Function.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rce_RF});
			this.tl_Function.Size = new System.Drawing.Size(439, 404);
			this.tl_Function.TabIndex = 7;
			this.tl_Function.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tl_Function_AfterCheckNode);
			// 
			// tlc_Check
			// 
			this.tlc_Check.Caption = "选择";
			this.tlc_Check.ColumnEdit = this.rce_RF;
			this.tlc_Check.FieldName = "IsChecked";
			this.tlc_Check.Name = "tlc_Check";
			this.tlc_Check.OptionsColumn.AllowSort = false;
			this.tlc_Check.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
			this.tlc_Check.Width = 103;
			// 
			// rce_RF
			// 
			this.rce_RF.AutoHeight = false;
			this.rce_RF.Caption = "Check";
			this.rce_RF.Name = "rce_RF";
			// 
			// tlc_Name
			// 
			this.tlc_Name.Caption = "操作功能名称";
			this.tlc_Name.FieldName = "Name";
			this.tlc_Name.MinWidth = 32;
			this.tlc_Name.Name = "tlc_Name";
			this.tlc_Name.OptionsColumn.AllowEdit = false;
			this.tlc_Name.OptionsColumn.AllowSort = false;
			this.tlc_Name.OptionsColumn.ReadOnly = true;
			this.tlc_Name.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
			this.tlc_Name.Visible = true;
			this.tlc_Name.VisibleIndex = 0;
			this.tlc_Name.Width = 329;
			// 
			// txt_Remark
			// 
			this.txt_Remark.Location = new System.Drawing.Point(54, 32);
			this.txt_Remark.Name = "txt_Remark";
			this.txt_Remark.Size = new System.Drawing.Size(439, 52);
			this.txt_Remark.StyleController = this.layoutControl1;
			this.txt_Remark.TabIndex = 6;
			// 
			// txt_Name
			// 
			this.txt_Name.Location = new System.Drawing.Point(54, 4);
			this.txt_Name.Name = "txt_Name";
			this.txt_Name.Size = new System.Drawing.Size(189, 20);
			this.txt_Name.StyleController = this.layoutControl1;
			this.txt_Name.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Name,
            this.lci_txt_Remark,
            this.lci_tl_Function,
            this.emptySpaceItem1});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(500, 500);
			this.layoutControlGroup1.Text = "Root";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// lci_txt_Name
			// 
			this.lci_txt_Name.AllowHtmlStringInCaption = true;
			this.lci_txt_Name.Control = this.txt_Name;
			this.lci_txt_Name.CustomizationFormText = "角色名称：";
			this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
			this.lci_txt_Name.Name = "lci_txt_Name";
			this.lci_txt_Name.Size = new System.Drawing.Size(250, 28);
			this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.lci_txt_Name.Text = "<color=red>*</color>名称：";
			this.lci_txt_Name.TextSize = new System.Drawing.Size(43, 14);
			// 
			// lci_txt_Remark
			// 
			this.lci_txt_Remark.Control = this.txt_Remark;
			this.lci_txt_Remark.CustomizationFormText = "备注：";
			this.lci_txt_Remark.Location = new System.Drawing.Point(0, 28);
			this.lci_txt_Remark.Name = "lci_txt_Remark";
			this.lci_txt_Remark.Size = new System.Drawing.Size(500, 60);
			this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.lci_txt_Remark.Text = "备注：";
			this.lci_txt_Remark.TextSize = new System.Drawing.Size(43, 14);
			// 
			// lci_tl_Function
			// 
			this.lci_tl_Function.Control = this.tl_Function;
			this.lci_tl_Function.CustomizationFormText = "权限：";
			this.lci_tl_Function.Location = new System.Drawing.Point(0, 88);
			this.lci_tl_Function.Name = "lci_tl_Function";
			this.lci_tl_Function.Size = new System.Drawing.Size(500, 412);
			this.lci_tl_Function.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.lci_tl_Function.Text = "权限：";
			this.lci_tl_Function.TextSize = new System.Drawing.Size(43, 14);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(250, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(250, 28);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// UCPlatformOfRole
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Buttons.AddRange(new AlviNo.A1Client.Forms.Schema.FunctionButton[] {
            new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "重置", Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置 },
            new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "保存", Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存, ShortcutKey = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control },
            new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "保存并新增", Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增 },
            new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "保存并关闭", Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭 },
            new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "刷新", Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新, ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control }});
			this.Controls.Add(this.layoutControl1);
			this.IsNeedBranch = false;
			this.Name = "UCPlatformOfRole";
			this.Size = new System.Drawing.Size(500, 500);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tl_Function)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rce_RF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_tl_Function)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region 自动生成代码的变量...

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.TextEdit txt_Name;
		private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
		private DevExpress.XtraEditors.MemoEdit txt_Remark;
		private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
		/// <summary>
		/// Check boxes come from OptionsView.ShowCheckBoxes, and AfterCheckNode is wired to
		/// tl_Function_AfterCheckNode in InitializeComponent.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList tl_Function;
		private DevExpress.XtraLayout.LayoutControlItem lci_tl_Function;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_Name;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_Check;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rce_RF;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		#endregion
		#endregion

	}
}
