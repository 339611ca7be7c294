/*
 * A user control for creating or editing a Zone, which has a name, a help code built from the
 * name, and a set of regions checked in a tree. Open, when used, must run before LoadInitialize,
 * which reads IsOpenMode for the title and binds the tree to the online region list.
 * ShownInitialize then reloads the zone from the base service and fills the editors. Call sends
 * button captions to Reset, Save and refresh. IsOpenMode, IsOpenFinished and the DisabledChanged
 * and DisabledLinkage flags are shared by these methods and control button state and change
 * tracking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using AlviNo.Utility;

namespace AlviNo.A1Client.MainProgram
{
    public class UCBranchOfZone : UserControlBase
    {
        /// <summary>
        /// Rows bound to tl_List. ChangeCheckState reads fEditList[node.Id], so each node's Id is
        /// taken as its row in this list.
        /// </summary>
        private List<Region> fEditList = new List<Region>();
        /// <summary>
        /// The zone being edited. It is null in new mode and is replaced by the service's reply
        /// after each load or save.
        /// </summary>
        private Zone fEditItem;

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private TextEdit txt_HelpCode;
        private TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private TreeList tl_List;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraLayout.LayoutControlItem lci_tl_List;
        private TreeListColumn treeListColumn1;

        public UCBranchOfZone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the item's ID is used later, because ShownInitialize fetches the full zone again by
        /// that ID.
        /// </summary>
        public void Open(Zone item)
        {
            IsOpenMode = true;
            fEditItem = item;
        }

        public override void LoadInitialize()
        {
            Text = String.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");

            // Copying the online regions into fEditList gives the tree and the checked-region
            // helper one list that maps nodes back to regions.
            fEditList.AddRange(AppOnline.Current.RegionList.Items);
            tl_List.DataSource = fEditList;
            UpdateButtons();
        }

        public override void ShownInitialize()
        {
            if (IsOpenMode)
            {
                // Fill runs only when AppProgram.IsFinished reports that the service call inside
                // Run succeeded.
                Run(new[] { "加载中.", "加载中..", "加载中..." }, () => {
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.ZoneGetBy(DFZone.ID.And_Single(fEditItem.ID)));
                }, "加载成功！", "加载失败！");
                if (AppProgram.IsFinished)
                {
                    IsOpenFinished = true;
                    Fill();
                }
            }
            AddChangedEvent();
        }

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
                return;
            }
            // Save may have switched a new zone into edit mode, so the title and buttons are
            // refreshed afterwards.
            if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    Text = String.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                    UpdateButtons();
                    return;
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Clearing fEditItem makes the Reset below uncheck every region, ready for
                    // another new zone.
                    IsOpenMode = false;
                    fEditItem = null;
                    Text = String.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                    Reset();
                    return;
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    Close();
                    return;
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, () => {
                    // Refresh is enabled only in edit mode, so fEditItem is set when its ID is
                    // read here.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.ZoneGetBy(DFZone.ID.And_Single(fEditItem.ID)));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    IsOpenFinished = true;
                    Fill();
                }
                return;
            }
            else
                AppMessage.NotFoundOperate(caption);
        }
        
        private void Reset()
        {
            // DisabledLinkage is raised only while the name is cleared, so
            // txt_Name_EditValueChanged does not regenerate the help code, which is then cleared
            // directly.
            DisabledChanged = true;
            DisabledLinkage = true;
            txt_Name.EditValue = null;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            ChangeCheckState(tl_List.Nodes.FirstNode);
            txt_Name.Focus();
            DisabledChanged = false;
            UpdateButtons();
            IsChanged = false;
        }

        /// <summary>
        /// Fill follows the same steps as Reset but takes the values from fEditItem, so a stored
        /// help code is shown as saved rather than regenerated.
        /// </summary>
        private void Fill()
        {
            DisabledChanged = true;
            DisabledLinkage = true;
            txt_Name.EditValue = fEditItem.Name;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            ChangeCheckState(tl_List.Nodes.FirstNode);
            txt_Name.Focus();
            DisabledChanged = false;
            UpdateButtons();
            IsChanged = false;
        }

        private bool Save()
        {
            var panel = new ValidationBuilder();
            panel.Validate(lci_txt_Name);
            // The checked regions must number from 1 to 1000; for example, 1001 checked regions
            // add the second error. TryShow returns true when errors exist, and the save stops.
            var listRegion = DevExpressUtility.GetCheckedListRegion(tl_List, fEditList);
            if (listRegion.Count == 0)
                panel.Append(new ValidationItem(tl_List, "【地区】必须勾选一部分！"));
            else if (listRegion.Count > 1000)
                panel.Append(new ValidationItem(tl_List, "【地区】勾选太多，最多允许勾选一千项！"));
            if (panel.TryShow())
                return false;
            // Edits are made on a clone, and fEditItem is replaced only from the service's reply.
            var itemZone = fEditItem == null ? new Zone() : fEditItem.DeepClone();
            // A new zone belongs to the employee's company and branch, as UCBranchOfZoneList lists zones by branch.
            if (!IsOpenMode)
            {
                itemZone.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                itemZone.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }
            itemZone.Name = txt_Name.EditValueToString();
            itemZone.HelpCode = txt_HelpCode.EditValueToString();
            // The list is rebuilt from scratch, so the saved zone holds exactly the checked
            // regions. For example, checked IDs 3 and 7 give two ZoneRegion entries, each with
            // only RegionID set.
            itemZone.ZoneRegionList = new List<ZoneRegion>();
            itemZone.ZoneRegionList.AddRange(listRegion.ConvertAll(p => new ZoneRegion { RegionID = p }));
            Run(new[] { "保存中.", "保存中..", "保存中..." }, () => {
                if (IsOpenMode)
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.ZoneModify(itemZone));
                else
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.ZoneAdd(itemZone));
            }, "保存成功！", "保存失败！");
            // A successful add switches to edit mode, so later saves call ZoneModify on the
            // returned zone. Adds broadcast an insert and modifies broadcast an update.
            if (AppProgram.IsFinished)
            {
                if (IsOpenMode)
                    AppBroadcast.SendUpdateZone(this, new BroadcastEventArgs(Code, fEditItem));
                else
                {
                    IsOpenMode = true;
                    Text = String.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                    AppBroadcast.SendInsertZone(this, new BroadcastEventArgs(Code, fEditItem));
                }
                IsOpenFinished = true;
                IsChanged = false;
            }
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Reset and save-and-new are enabled only in new mode. Save and save-and-close are enabled
        /// in edit mode only once the zone has loaded.
        /// </summary>
        private void UpdateButtons()
        {
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            Buttons.SetButtonEnabled("保存", !IsOpenMode || IsOpenFinished);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", !IsOpenMode || IsOpenFinished);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            RefreshButtonEnabled();
        }

        /// <summary>
        /// Walks the siblings in a loop and recurses into children. Each node is checked when
        /// fEditItem's ZoneRegionList holds that node's region ID. With no zone or no region list,
        /// every node is unchecked.
        /// </summary>
        private void ChangeCheckState(TreeListNode node)
        {
            while (node != null)
            {
                if (fEditItem != null && fEditItem.ZoneRegionList != null)
                {
                    node.Checked = fEditItem.ZoneRegionList.Exists(p => p.RegionID == fEditList[node.Id].ID);
                }
                else
                    node.Checked = false;
                if (node.HasChildren)
                    ChangeCheckState(node.Nodes.FirstNode);
                node = node.NextNode;
            }
        }

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage) return;
            // txt_HelpCode is read-only, so this regeneration from the name is the only way its
            // value changes while editing.
            txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
        }

        private void tl_List_AfterCheckNode(object sender, NodeEventArgs e)
        {
            DevExpressUtility.CheckNode(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers five function buttons whose captions are the strings that Call and
        /// UpdateButtons match. Also wires tl_List.AfterCheckNode and txt_Name.EditValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton functionButton1 = new FunctionButton();
            FunctionButton functionButton2 = new FunctionButton();
            FunctionButton functionButton3 = new FunctionButton();
            FunctionButton functionButton4 = new FunctionButton();
            FunctionButton functionButton5 = new FunctionButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            tl_List = new TreeList();
            treeListColumn1 = new TreeListColumn();
            txt_HelpCode = new TextEdit();
            txt_Name = new TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_tl_List = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)tl_List).BeginInit();
            ((ISupportInitialize)txt_HelpCode.Properties).BeginInit();
            ((ISupportInitialize)txt_Name.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)lci_txt_Name).BeginInit();
            ((ISupportInitialize)lci_txt_HelpCode).BeginInit();
            ((ISupportInitialize)lcg_List).BeginInit();
            ((ISupportInitialize)lci_tl_List).BeginInit();
            SuspendLayout();
            // layoutControl1
            layoutControl1.Controls.Add(tl_List);
            layoutControl1.Controls.Add(txt_HelpCode);
            layoutControl1.Controls.Add(txt_Name);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(400, 550);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // tl_List
            tl_List.Columns.AddRange(new TreeListColumn[] { treeListColumn1 });
            tl_List.Location = new System.Drawing.Point(5, 81);
            tl_List.Name = "tl_List";
            tl_List.OptionsBehavior.Editable = false;
            tl_List.OptionsView.ShowCheckBoxes = true;
            tl_List.OptionsView.ShowIndicator = false;
            tl_List.Size = new System.Drawing.Size(390, 464);
            tl_List.TabIndex = 6;
            tl_List.AfterCheckNode += new NodeEventHandler(tl_List_AfterCheckNode);
            // treeListColumn1
            treeListColumn1.Caption = "名称";
            treeListColumn1.FieldName = "Name";
            treeListColumn1.MinWidth = 32;
            treeListColumn1.Name = "treeListColumn1";
            treeListColumn1.Visible = true;
            treeListColumn1.VisibleIndex = 0;
            // txt_HelpCode
            txt_HelpCode.Location = new System.Drawing.Point(59, 32);
            txt_HelpCode.Name = "txt_HelpCode";
            txt_HelpCode.Properties.ReadOnly = true;
            txt_HelpCode.Size = new System.Drawing.Size(334, 20);
            txt_HelpCode.StyleController = layoutControl1;
            txt_HelpCode.TabIndex = 5;
            // txt_Name
            txt_Name.Location = new System.Drawing.Point(59, 4);
            txt_Name.Name = "txt_Name";
            txt_Name.Size = new System.Drawing.Size(334, 20);
            txt_Name.StyleController = layoutControl1;
            txt_Name.TabIndex = 4;
            txt_Name.EditValueChanged += new EventHandler(txt_Name_EditValueChanged);
            // layoutControlGroup1
            layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lci_txt_Name, lci_txt_HelpCode, lcg_List });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(400, 550);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // lci_txt_Name
            lci_txt_Name.AllowHtmlStringInCaption = true;
            lci_txt_Name.Control = txt_Name;
            lci_txt_Name.CustomizationFormText = "<color=red>*</color>名称：";
            lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            lci_txt_Name.Name = "lci_txt_Name";
            lci_txt_Name.Size = new System.Drawing.Size(400, 28);
            lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            lci_txt_Name.Text = "<color=red>*</color>名称：";
            lci_txt_Name.TextSize = new System.Drawing.Size(48, 14);
            // lci_txt_HelpCode
            lci_txt_HelpCode.Control = txt_HelpCode;
            lci_txt_HelpCode.CustomizationFormText = "助记码：";
            lci_txt_HelpCode.Location = new System.Drawing.Point(0, 28);
            lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            lci_txt_HelpCode.Size = new System.Drawing.Size(400, 28);
            lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            lci_txt_HelpCode.Text = "助记码：";
            lci_txt_HelpCode.TextSize = new System.Drawing.Size(48, 14);
            // lcg_List
            lcg_List.CustomizationFormText = "地区";
            lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lci_tl_List });
            lcg_List.Location = new System.Drawing.Point(0, 56);
            lcg_List.Name = "lcg_List";
            lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcg_List.Size = new System.Drawing.Size(400, 494);
            lcg_List.Text = "地区";
            // lci_tl_List
            lci_tl_List.Control = tl_List;
            lci_tl_List.CustomizationFormText = "地区：";
            lci_tl_List.Location = new System.Drawing.Point(0, 0);
            lci_tl_List.Name = "lci_tl_List";
            lci_tl_List.Size = new System.Drawing.Size(394, 468);
            lci_tl_List.Text = "地区：";
            lci_tl_List.TextSize = new System.Drawing.Size(0, 0);
            lci_tl_List.TextToControlDistance = 0;
            lci_tl_List.TextVisible = false;
            // UCBranchOfZone
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = Properties.Resources.保存;
            functionButton2.ShortcutKey = Keys.S | Keys.Control;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Image = Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = Properties.Resources.刷新;
            functionButton5.ShortcutKey = Keys.R | Keys.Control;
            Buttons.Add(functionButton1);
            Buttons.Add(functionButton2);
            Buttons.Add(functionButton3);
            Buttons.Add(functionButton4);
            Buttons.Add(functionButton5);
            Controls.Add(layoutControl1);
            Name = "UCBranchOfZone";
            Size = new System.Drawing.Size(400, 550);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)tl_List).EndInit();
            ((ISupportInitialize)txt_HelpCode.Properties).EndInit();
            ((ISupportInitialize)txt_Name.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)lci_txt_Name).EndInit();
            ((ISupportInitialize)lci_txt_HelpCode).EndInit();
            ((ISupportInitialize)lcg_List).EndInit();
            ((ISupportInitialize)lci_tl_List).EndInit();
            ResumeLayout(false);
        }
    }
}
