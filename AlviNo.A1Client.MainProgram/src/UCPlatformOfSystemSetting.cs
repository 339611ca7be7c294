/*
 * Edits the single SystemSetting record held by the maintain service. The record lives in
 * fEditItem: the initial load, Save, Refresh and the plan-update dialog's notification each
 * replace it, and Fill then copies it into the editors. Save builds a modified deep clone from the
 * editors and only replaces fEditItem with what the service returns. After each Run block the
 * editors are refilled and IsChanged is cleared only when AppProgram.IsFinished is true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public partial class UCPlatformOfSystemSetting : UserControlBase
    {
        #region "构造和变量定义"

        // 实体对象
        SystemSetting fEditItem = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public UCPlatformOfSystemSetting()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 显示前初始化
        /// </summary>
        public override void ShownInitialize()
        {
            // 设置TextEdit只允许输入正整数
            DevExpressUtility.ApplyPositiveNumericStyle(txt_OnlineTimeout);

            // 赋初值
            DateTime now = AppOnline.Now;
            // These defaults stay visible only if the load below does not finish; otherwise Fill
            // overwrites both editors with the stored DisabledDateTime, which may be null.
            date_DisabledDateTime.EditValue = now.Date;
            // Seconds are dropped, so a current time of 14:37:52 shows as 14:37:00.
            time_DisabledDateTime.EditValue = new DateTime(now.Date.Year, now.Date.Month, now.Date.Day, now.Hour, now.Minute, 0);

            // 加载
            Run(new string[] { "加载中.", "加载中..", "加载中..." },
                () =>
                {
                    Func<MaintainServiceClient, SystemSetting> code = p => p.SystemSettingGet();

                    fEditItem = AppService.Invoke(AppService.MaintainService, code);
                }
                , "加载失败！");

            if (AppProgram.IsFinished)
            {
                // Fill dereferences fEditItem, so it runs only after a finished load.
                Fill();

                // 按钮
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("计划更新", true);

                RefreshButtonEnabled();

                // Cleared after Fill so that the values just loaded are not counted as user edits.
                IsChanged = false;
            }

            // 添加事件
            AddChangedEvent();

        }

        #endregion

        #region "私有方法"

        /// <summary>
        /// 标题栏按钮调用
        /// </summary>
        /// <param name="caption">标题</param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "保存"))
            {
                #region "保存"

                // 验证

                ValidationBuilder verification = new ValidationBuilder();
                // These are the two captions marked with a red asterisk in the layout.
                verification.Validate(lci_txt_Name);
                verification.Validate(lci_txt_OnlineTimeout);

                // When validation reports a problem, the method returns before any entity is built
                // or sent.
                if (verification.TryShow())
                {
                    return;
                }


                // 封装实体对象
                SystemSetting itemSystemSetting = fEditItem.DeepClone();

                // 系统名称
                itemSystemSetting.Name = txt_Name.EditValueToString();
                // 在线超时
                itemSystemSetting.OnlineTimeout = txt_OnlineTimeout.EditValueToInt32(0);
                // 系统描述
                itemSystemSetting.Remark = txt_Remark.EditValueToString();

                // 是否禁用
                itemSystemSetting.IsDisabled = ck_IsDisabled.Checked;

                // The date editor supplies the day and the time editor the time of day; for
                // example, a picked day plus 08:30:00 gives that day at 08:30:00. If either editor
                // is empty, null is stored. The disabled checkbox does not gate this value.
                if (date_DisabledDateTime.EditValue != null && time_DisabledDateTime.EditValue != null)
                {
                    // 禁用时间
                    itemSystemSetting.DisabledDateTime = date_DisabledDateTime.DateTime.Date.Add(time_DisabledDateTime.Time.TimeOfDay);
                }
                else
                {
                    itemSystemSetting.DisabledDateTime = null;
                }

                // 禁用描述
                itemSystemSetting.DisabledRemark = txt_DisabledRemark.EditValueToString(true);

                // 禁用格式
                itemSystemSetting.DisabledFormat = txt_DisabledFormat.EditValueToString();
                // 通知标题
                itemSystemSetting.NoticeName = txt_NoticeName.EditValueToString();
                // 通知格式
                itemSystemSetting.NoticeFormat = txt_NoticeFormat.EditValueToString();


                Run(new string[] { "保存中.", "保存中..", "保存中..." },
                    () =>
                    {
                        Func<MaintainServiceClient, SystemSetting> code = p => p.SystemSettingModify(itemSystemSetting);

                        // The service's returned record replaces fEditItem, so the refilled
                        // editors show what was actually stored rather than the local clone.
                        fEditItem = AppService.Invoke(AppService.MaintainService, code);
                    }
                    , "保存成功！", "保存失败！");

                if (AppProgram.IsFinished)
                {
                    Fill();

                    // Reset only after a finished save; on failure the unsaved edits stay marked
                    // as changed.
                    IsChanged = false;
                }

                #endregion
            }
            else if (CaseWhen(caption, "计划更新"))
            {
                #region "计划更新"

                UCPlatformOfPlanUpdate uc = new UCPlatformOfPlanUpdate();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                // The dialog title combines the function name and the button caption, for example
                // "Name - 计划更新".
                uc.Text = string.Format("{0} - {1}", uc.FunctionName, caption);

                // The dialog receives the current fEditItem, which reflects the last load, refresh
                // or save, not unsaved editor contents.
                uc.Open(fEditItem);

                // Subscribed before the dialog is shown, so a record it reports back is handled by
                // uc_Notify.
                uc.Notify += new NotifyEventHandler(uc_Notify);

                UIManagerBase.Current.ShowDialog(uc);

                #endregion
            }
            else if (CaseWhen(caption, "刷新"))
            {
                #region "刷新"

                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () =>
                    {
                        Func<MaintainServiceClient, SystemSetting> code = p => p.SystemSettingGet();
                        // Same fetch as in ShownInitialize; any unsaved edits are discarded when
                        // Fill runs.
                        fEditItem = AppService.Invoke(AppService.MaintainService, code);
                    }
                    , "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    Fill();

                    // 按钮
                    Buttons.SetButtonEnabled("保存", true);
                    Buttons.SetButtonEnabled("计划更新", true);

                    RefreshButtonEnabled();

                    IsChanged = false;
                }

                #endregion
            }
            else
            {
                // Any caption other than the three buttons in the designer ends here.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 填充字段
        /// </summary>
        private void Fill()
        {
            txt_Name.EditValue = fEditItem.Name;
            txt_OnlineTimeout.EditValue = fEditItem.OnlineTimeout;
            txt_Remark.EditValue = fEditItem.Remark;
            ck_IsDisabled.EditValue = fEditItem.IsDisabled;
            date_DisabledDateTime.EditValue = fEditItem.DisabledDateTime;
            // Both editors receive the same value; the date editor shows only yyyy-MM-dd and the
            // time editor only HH:mm:ss, and Save recombines them.
            time_DisabledDateTime.EditValue = fEditItem.DisabledDateTime;
            txt_DisabledRemark.EditValue = fEditItem.DisabledRemark;
            txt_DisabledFormat.EditValue = fEditItem.DisabledFormat;
            txt_NoticeName.EditValue = fEditItem.NoticeName;
            txt_NoticeFormat.EditValue = fEditItem.NoticeFormat;

        }

        #endregion

        #region "事件处理"

        /// <summary>
        /// 通知处理回调事件
        /// </summary>
        /// <param name="sender">消息发送者</param>
        /// <param name="e">返回值</param>
        void uc_Notify(object sender, NotifyEventArgs e)
        {
            // Notifications whose Code equals this control's own Code are ignored.
            if (e.Code == Code)
            {
                return;
            }

            //无实体对象
            SystemSetting item = e.Value as SystemSetting;
            // A notification without a SystemSetting value leaves the current record and editors
            // untouched.
            if (item == null)
            {
                return;
            }

            fEditItem = item;

            Fill();

            IsChanged = false;
        }

        /// <summary>
        /// 禁用
        /// </summary>
        private void ck_IsDisabled_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts these editors disabled; they follow the checkbox, including when
            // Fill sets its value and the checked state changes.
            date_DisabledDateTime.Enabled = ck_IsDisabled.Checked;
            time_DisabledDateTime.Enabled = ck_IsDisabled.Checked;
            txt_DisabledRemark.Enabled = ck_IsDisabled.Checked;
            DevExpressUtility.Update(lci_ck_IsDisabled);
        }

        #endregion
    }
}
