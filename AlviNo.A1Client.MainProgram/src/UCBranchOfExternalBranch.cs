/*
 * Edits one external branch record, either creating a new one or modifying one handed in through
 * Open. fEditItem holds the last loaded or saved record, and IsOpenMode chooses between add and
 * modify. LoadInitialize sets the title and buttons, then ShownInitialize either fills the editors
 * from fEditItem or defaults the region to the logged-in branch's region. Toolbar captions are
 * routed through Call, whose save variants run Save: it validates the required fields, copies the
 * editors onto a clone or a fresh Branch, calls the base service to add or modify, and broadcasts
 * the result. Typing a name regenerates the read-only help code unless DisabledLinkage is set.
 */
using System;
using System.Windows.Forms;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.Data;
using AlviNo.Chinese;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCBranchOfExternalBranch : Forms.UserControlBase
    {
        #region 构造函数

        /// <summary>
        /// 初始化一个新的<see cref="UCBranchOfExternalBranch"/>实例。
        /// </summary>
        public UCBranchOfExternalBranch()
        {
            InitializeComponent();
        }

        #endregion

        #region 相关方法

        /// <summary>
        /// 打开外部机构档案。
        /// </summary>
        /// <param name="item">机构信息。</param>
        public void Open(Branch item)
        {
            // For edit mode this has to run before LoadInitialize and ShownInitialize, because
            // SetText, SetButtons and the Fill-or-default choice all read IsOpenMode.
            fEditItem = item;
            IsOpenMode = true;
        }

        #endregion

        #region 重写事件

        /// <summary>
        /// 载入资源事件。
        /// </summary>
        public override void LoadInitialize()
        {
            lk_RegionID.LoadInitialize();
            SetText();
            SetButtons();
            IsChanged = false;
        }

        /// <summary>
        /// 控件呈现完成时加载。
        /// </summary>
        public override void ShownInitialize()
        {
            lk_RegionID.ShownInitialize();

            // This registration and the Fill or default below both happen before AddChangedEvent,
            // which is the last step.
            WithoutRegisterChangedEvent.Add(txt_HelpCode);

            if (IsOpenMode)
            {
                Fill();
            }
            else
            {
                // A new record starts in the region of the branch the user is logged in to, the
                // same default Reset applies.
                lk_RegionID.EditValue = AppOnline.Current.OnlineBranch.Value.RegionID;
            }

            AddChangedEvent();
        }

        /// <summary>
        /// 基础功能按钮事件。
        /// </summary>
        /// <param name="caption">操作标题。</param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))//重置
            {
                // Dropping fEditItem makes the next Save build a fresh Branch, not a clone of the
                // old record.
                fEditItem = null;

                Reset();

                IsChanged = false;
            }
            else if (CaseWhen(caption, "保存"))//保存
            {
                if (Save())
                {
                    // After a first save of a new record the control switches to modify mode, so
                    // SetText and SetButtons below show the edit title and edit-mode buttons.
                    IsOpenMode = true;

                    SetText();
                    SetButtons();
                    RefreshButtons();

                    IsChanged = false;
                }
            }
            else if (CaseWhen(caption, "保存并新增"))//保存并新增
            {
                if (Save())
                {
                    // Clearing fEditItem and IsOpenMode together makes the next Save call
                    // ExternalBranchAdd with a fresh Branch.
                    fEditItem = null;

                    IsOpenMode = false;

                    SetText();
                    SetButtons();

                    Reset();

                    IsChanged = false;
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))//保存并关闭
            {
                if (Save())
                {
                    IsChanged = false;

                    Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))//刷新
            {
                Branch item = null;
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    // Uses fEditItem.ID, which is set here because SetButtons enables refresh only
                    // in open mode, after Open or a successful Save.
                    item = AppService.Invoke<BaseServiceClient, Branch>(AppService.BaseService, p => p.ExternalBranchGetBy(DBWhereSingle.Create(DFBranch.ID, fEditItem.ID)));
                }, "刷新成功！", "刷新失败！");

                // The editors are refilled only when the service call finished; otherwise the
                // current edits stay on screen.
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    Fill();
                    IsChanged = false;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        #endregion

        #region 页面事件

        /// <summary>
        /// 重置。
        /// </summary>
        private void Reset()
        {
            DisabledChanged = true;
            // DisabledLinkage stops txt_Name_EditValueChanged from deriving a help code while the
            // name is cleared; the help code is then cleared explicitly.
            DisabledLinkage = true;
            txt_Name.EditValue = null;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            txt_Linkman.EditValue = null;
            lk_RegionID.EditValue = AppOnline.Current.OnlineBranch.Value.RegionID;
            txt_Street.EditValue = null;
            txt_Tel.EditValue = null;
            txt_Fax.EditValue = null;
            txt_Remark.EditValue = null;
            
            DisabledChanged = false;
        }

        /// <summary>
        /// 填充数据。
        /// </summary>
        private void Fill()
        {
            DisabledChanged = true;
            // With DisabledLinkage set, assigning the name leaves the stored HelpCode in place of
            // a freshly derived one.
            DisabledLinkage = true;
            txt_Name.EditValue = fEditItem.Name;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_Linkman.EditValue = fEditItem.Linkman;
            lk_RegionID.EditValue = fEditItem.RegionID;
            txt_Street.EditValue = fEditItem.Street;
            txt_Tel.EditValue = fEditItem.Tel;
            txt_Fax.EditValue = fEditItem.Fax;
            txt_Remark.EditValue = fEditItem.Remark;
            DisabledChanged = false;
        }

        /// <summary>
        /// 保存。
        /// </summary>
        /// <returns>保存是否成功。</returns>
        private bool Save()
        {
            ValidationBuilder builder = new ValidationBuilder();
            builder.Validate(lci_txt_Name);
            builder.Validate(lci_lk_RegionID);
            builder.Validate(lci_txt_Street);
            builder.Validate(lci_txt_Tel);
            // When any of the four required items fails, TryShow reports it and Save stops with no
            // service call.
            if (builder.TryShow()) return false;

            // Working on a deep clone keeps fEditItem unchanged if the service call fails; it is
            // replaced only on success.
            Branch item = fEditItem == null ? new Branch() : fEditItem.DeepClone();
            if (!IsOpenMode)
            {
                // Only new records get IsEnabled forced to true; an edited record keeps the flag
                // it was loaded with.
                item.IsEnabled = true;
            }
            item.Name = txt_Name.EditValueToString();
            item.HelpCode = txt_HelpCode.EditValueToString();
            item.Linkman = txt_Linkman.EditValueToString();
            item.RegionID = lk_RegionID.EditValueToString();
            // RegionName is taken from the lookup's display text, so it matches whatever region
            // the user sees selected.
            item.RegionName = lk_RegionID.Text.Trim();
            item.Street = txt_Street.EditValueToString();
            item.Tel = txt_Tel.EditValueToString();
            item.Fax = txt_Fax.EditValueToString();
            item.Remark = txt_Remark.EditValueToString();

            Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                if (IsOpenMode)
                {
                    // The service result replaces item, so the broadcasts and fEditItem below use
                    // what the server returned.
                    item = AppService.Invoke<BaseServiceClient, Branch>(
                        AppService.BaseService, p => p.ExternalBranchModify(item));
                }
                else
                {
                    item = AppService.Invoke<BaseServiceClient, Branch>(
                        AppService.BaseService, p => p.ExternalBranchAdd(item));
                }
            }, "保存成功！", "保存失败！");

            if (AppProgram.IsFinished)
            {
                if (IsOpenMode)
                {
                    AppBroadcast.SendUpdateBranch(this, new BroadcastEventArgs(Code, item));
                    // The returned BusinessPartner is broadcast on its own and then detached, so
                    // fEditItem holds the branch without it.
                    AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, item.BusinessPartner));
                    item.BusinessPartner = null;
                }
                else
                {
                    AppBroadcast.SendInsertBranch(this, new BroadcastEventArgs(Code, item));
                    AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, item.BusinessPartner));
                    item.BusinessPartner = null;
                }

                fEditItem = item;
            }

            // Callers in Call rely on this result to decide whether to switch mode, reset or
            // close.
            return AppProgram.IsFinished;
        }
        #endregion

        #region 页面逻辑

        /// <summary>
        /// 按钮状态。
        /// </summary>
        private void SetButtons()
        {
            // In edit mode the save buttons need Modify permission and reset and save-and-add are
            // disabled; in add mode they need Add permission and refresh is disabled.
            if (IsOpenMode)
            {
                Buttons.SetButton("重置", true, false);
                Buttons.SetButton("保存", true, true, FunctionPermission.Modify);
                Buttons.SetButton("保存并新增", true, false, FunctionPermission.Modify);
                Buttons.SetButton("保存并关闭", true, true, FunctionPermission.Modify);
                Buttons.SetButton("刷新", true, true);
            }
            else
            {
                Buttons.SetButton("重置", true, true);
                Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                Buttons.SetButton("保存并新增", true, true, FunctionPermission.Add);
                Buttons.SetButton("保存并关闭", true, true, FunctionPermission.Add);
                Buttons.SetButton("刷新", true, false);
            }
        }

        /// <summary>
        /// 设置文本。
        /// </summary>
        private void SetText()
        {
            if (IsOpenMode)
            {
                // For example, in edit mode the title becomes FunctionName followed by " - 修改".
                Text = string.Format("{0} - {1}", FunctionName, "修改");
            }
            else
            {
                Text = string.Format("{0} - {1}", FunctionName, "新增");
            }
        }
        #endregion

        #region 控件事件
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            // Set during Reset and Fill so programmatic name changes do not trigger a new help
            // code.
            if (DisabledLinkage) return;
            //汉字拼音首字母助记码
            txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
        }
        #endregion
    }
}
