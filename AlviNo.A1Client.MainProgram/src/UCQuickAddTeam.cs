/*
 * Provides a small form for adding one team: the user fills in name, contact, phone and remark,
 * and the help code fills itself from the name. The "重置" and "保存并关闭" buttons are routed through
 * Call to Reset or Save. Save validates the name, asks for confirmation, and sends the new team to
 * the service inside Run. If AppProgram.IsFinished is set afterwards, it broadcasts the team and
 * its business partner, stores the team for AddedItem, and clears IsChanged.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using System;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 快速新增车队界面。
    /// </summary>
    public partial class UCQuickAddTeam : UserControlBase
    {
        private Team fAddedItem;

        /// <summary>
        /// 初始化快速新增车队界面的新实例。
        /// </summary>
        public UCQuickAddTeam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取新增的车队。
        /// </summary>
        public Team AddedItem
        {
            // Stays null until a save succeeds.
            get { return fAddedItem; }
        }

        /// <summary>
        /// 载入初始化窗体。
        /// </summary>
        public override void LoadInitialize()
        {
            Text = "快速新增车队";
        }

        /// <summary>
        /// 窗体载入完成初始化。
        /// </summary>
        public override void ShownInitialize()
        {
            // Change tracking starts only once the control is shown, so values set during loading
            // don't mark it as changed.
            AddChangedEvent();
        }

        /// <summary>
        /// 触发功能按钮的事件。
        /// </summary>
        /// <param name="caption">功能按钮的标签。</param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
                Reset();
            else if (CaseWhen(caption, "保存并关闭"))
            {
                // The control closes only when Save returns true; a failed validation, a cancelled
                // confirmation or a failed service call keeps it open.
                if (Save())
                    Close();
            }
            else AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// 重置。
        /// </summary>
        private void Reset()
        {
            // The name edit handler is suppressed while the name is cleared, so it doesn't rewrite
            // the help code; the help code is then cleared directly.
            DisabledLinkage = true;
            txt_Name.EditValue = null;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            txt_Linkman.EditValue = null;
            txt_Tel.EditValue = null;
            txt_Remark.EditValue = null;
            txt_Name.Focus();
            IsChanged = false;
        }

        /// <summary>
        /// 保存。
        /// </summary>
        /// <returns>如果保存成功则返回<c>True</c>，否则返回<c>False</c>。</returns>
        private Boolean Save()
        {
            var itemBuilder = new ValidationBuilder();
            itemBuilder.Validate(lci_txt_Name);
            // If the name item fails validation, TryShow returns true and nothing is sent.
            if (itemBuilder.TryShow())
                return false;
            if (!MessageBase.Current.QuestionOKCancel("确定要新增车队？"))
                return false;
            var itemTeam = new Team
            {
                IsEnabled = true,
                Name = txt_Name.EditValueToString(),
                HelpCode = txt_HelpCode.EditValueToString(),
                Linkman = txt_Linkman.EditValueToString(),
                Tel = txt_Tel.EditValueToString(),
                Remark = txt_Remark.EditValueToString(),
            };
            // The value TeamAdd returns replaces itemTeam, so everything from here on works on the
            // service's copy.
            Run(new[] { "保存中.", "保存中..", "保存中..." },
                () => { itemTeam = AppService.Invoke<BaseServiceClient, Team>(AppService.BaseService, p => p.TeamAdd(itemTeam)); },
                "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                AppBroadcast.SendInsertTeam(this, new BroadcastEventArgs(Code, itemTeam));
                AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, itemTeam.BusinessPartner));
                // The business partner is broadcast separately on the line above, then removed, so
                // AddedItem holds the team without it.
                itemTeam.BusinessPartner = null;
                fAddedItem = itemTeam;
                IsChanged = false;
            }
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 名称编辑框输入值改变时触发此事件。
        /// </summary>
        /// <param name="sender">事件的来源。</param>
        /// <param name="e">事件的数据。</param>
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage)
                return;
            // Runs on every edit of the name, so the read-only help code always follows the
            // current name.
            txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
        }
    }
}
