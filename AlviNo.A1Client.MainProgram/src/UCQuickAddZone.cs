/*
 * A panel for quickly adding a zone: the user types a name, gets a help code derived from it, and
 * ticks regions in a tree bound to a copied region list. ShownInitialize depends on LoadInitialize
 * having run first, since it indexes fEditList and reads RegionIDList, both of which
 * LoadInitialize prepares. The toolbar buttons route through Call to either Reset or Save. A
 * successful save sends the zone to the base service, broadcasts the insert and exposes the stored
 * zone through AddedItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Extensions;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCQuickAddZone : UserControlBase
    {
        /// <summary>
        /// Tree data source, filled in LoadInitialize; ChangeCheckState uses a node's Id as an
        /// index into this list, so the two must stay in step.
        /// </summary>
        private List<Region> fEditList = new List<Region>();
        /// <summary>
        /// Stays null until a save finishes successfully.
        /// </summary>
        private Zone fAddedItem = null;

        /// <summary>
        /// 初始化新增区域的实例
        /// </summary>
        public UCQuickAddZone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 快捷添加的Zone
        /// </summary>
        public Zone AddedItem
        {
            get { return fAddedItem; }
        }

        /// <summary>
        /// 设置和读取区域已有的区域ID列表
        /// </summary>
        public List<string> RegionIDList { get; set; }

        /// <summary>
        /// 加载初始化
        /// </summary>
        public override void LoadInitialize()
        {
            this.Text = "快速新增区域";
            fEditList.AddRange(AppOnline.Current.RegionList.Items);
            this.tl_List.DataSource = this.fEditList;
            // ChangeCheckState calls Exists on this list, so a null list is replaced with an empty
            // one.
            if (this.RegionIDList == null)
            {
                this.RegionIDList = new List<string>();
            }
        }

        public override void ShownInitialize()
        {
            // Pre-ticks the regions the zone already has before AddChangedEvent is called.
            ChangeCheckState(this.tl_List.Nodes.FirstNode);
            base.AddChangedEvent();
        }

        /// <summary>
        /// 根据功能按钮标题执行操作
        /// </summary>
        /// <param name="caption">功能按钮标题</param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                this.Reset(); return;
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (this.Save())
                {
                    this.Close();
                }
                return;
            }

            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            // DisabledLinkage stops the name handler from refilling the help code while the name
            // is cleared, so both boxes end up empty.
            this.DisabledChanged = true;
            this.DisabledLinkage = true;
            this.txt_Name.EditValue = null;
            this.DisabledLinkage = false;
            this.txt_HelpCode.EditValue = null;
            this.ChangeCheckState(this.tl_List.Nodes.FirstNode);
            this.txt_Name.Focus();
            this.DisabledChanged = false;
            this.IsChanged = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool Save()
        {
            ValidationBuilder builder = new ValidationBuilder();
            builder.Validate(this.lci_txt_Name);
            // Validation fails on 0 or more than 1000 ticked regions: 1000 passes and 1001 is
            // rejected.
            List<string> items = Forms.Utility.DevExpressUtility.GetCheckedListRegion(this.tl_List, this.fEditList);
            if (items.Count == 0)
            {
                builder.Append(new Forms.Schema.ValidationItem(this.tl_List, string.Format("【地区】必须勾选一部分！")));
            }
            else if (items.Count > 1000)
            {
                builder.Append(new Forms.Schema.ValidationItem(this.tl_List, string.Format("【地区】勾选太多，最多允许勾选一千项！")));
            }
            // When TryShow returns true, errors were found and nothing is saved.
            if (builder.TryShow())
            {
                return false;
            }

            if (!MessageBase.Current.QuestionOKCancel("确定要新增区域？"))
            {
                return false;
            }

            Zone itemZone = new Zone();
            itemZone.Name = this.txt_Name.EditValueToString();
            itemZone.HelpCode = this.txt_HelpCode.EditValueToString();
            itemZone.ZoneRegionList = new List<ZoneRegion>();
            itemZone.ZoneRegionList.AddRange(items.ConvertAll(p => new ZoneRegion() { RegionID = p }));

            // The service result replaces itemZone, so the broadcast and AddedItem carry the zone
            // the service returned.
            base.Run(new string[] { "保存中.", "保存中..", "保存中..." },
               () => itemZone = AppService.Invoke(AppService.BaseService, p => p.ZoneAdd(itemZone)),
               "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                AppBroadcast.SendInsertZone(this, new Forms.Message.BroadcastEventArgs(this.Code, itemZone));
                this.fAddedItem = itemZone;
                this.IsChanged = false;
            }
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 变换勾选状态
        /// </summary>
        private void ChangeCheckState(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // Walks each sibling in turn and recurses into children, so the whole tree is visited
            // depth-first.
            while (node != null)
            {
                // A node is ticked only when its region's ID is in RegionIDList, so any other node
                // is unticked.
                node.Checked = this.RegionIDList.Exists(p => p == this.fEditList[node.Id].ID);
                if (node.HasChildren)
                {
                    ChangeCheckState(node.Nodes.FirstNode);
                }
                node = node.NextNode;
            }
        }

        #region 文本框控件事件

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (this.DisabledLinkage)
            {
                return;
            }
            // Each edit of the name recomputes the help code, overwriting whatever the box held.
            this.txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(this.txt_Name.EditValueToString());
        }

        #endregion

        #region 表格事件

        private void tl_List_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            Forms.Utility.DevExpressUtility.CheckNode(e);
        }

        #endregion
    }
}
