/*
 * Provides a password change panel whose two buttons route through Call to Reset or Save. Save
 * trims the three entries and checks them against rules in a fixed order, stopping with a warning
 * at the first failure. If all pass, it sends the old and new values to the online service and
 * sets HasChangedPassword once the call finishes. Closing reads that flag with
 * IsMustChangePassword and IsLoginMode to decide whether the panel may close, and in login mode it
 * logs out when a required change is abandoned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCResetPassword : UserControlBase
    {
        public UCResetPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 已修改密码
        /// </summary>
        public bool HasChangedPassword
        {
            get;
            set;
        }
        /// <summary>
        /// 是否必须更改密码
        /// </summary>
        public bool IsMustChangePassword
        {
            get;
            set;
        }
        /// <summary>
        /// 是否为登录模式
        /// </summary>
        public bool IsLoginMode
        {
            get;
            set;
        }


        public override void LoadInitialize()
        {
            Text = "修改密码";
        }

        /// <summary>
        /// Dispatches on the button caption, so the strings here must match the Caption values of
        /// the two FunctionButtons; any other caption is reported as an unknown operation.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "修改"))
            {
                Save();
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// A close goes ahead without prompting once the password has changed or when no change is
        /// required. Otherwise the user must confirm abandoning it; outside login mode the close
        /// then proceeds, and in login mode it proceeds only after a logout.
        /// </summary>
        public override void Closing(FormClosingEventArgs e)
        {
            if (HasChangedPassword)
            {
                return;
            }
            if (!IsMustChangePassword)
            {
                return;
            }
            if (!MessageBase.Current.QuestionOKCancel("确定要放弃修改密码？"))
            {
                e.Cancel = true;
                return;
            }
            if (IsLoginMode)
            {
                string[] titles = new string[] { "注销中.", "注销中..", "注销中..." };
                // The outcome of the remote logout is read afterwards from AppProgram.IsFinished
                // and AppProgram.Exception.
                this.Run(titles, () =>
                                    {
                                        AppService.Invoke<OnlineServiceClient>(AppService.OnlineService, p => p.Logout());
                                    });
                if (AppProgram.IsFinished)
                {
                    AppOnline.Logout();
                    return;
                }
                if (AppProgram.Exception != null)
                {
                    AppLog.Write(AppProgram.Exception);
                }
                // The remote logout did not finish; confirming still clears the local session, and
                // declining keeps the panel open.
                if (MessageBase.Current.QuestionYesNo("注销失败，是否强制退出？"))
                {
                    AppOnline.Logout();
                    return;
                }
                e.Cancel = true;
            }
        }
        private void Reset()
        {
            txt_Old.EditValue = null;
            txt_New.EditValue = null;
            txt_AffirmNew.EditValue = null;
        }
        // 保存数据
        private bool Save()
        {
            // Required-field checks run first; TryShow returning true means problems were shown
            // and saving stops.
            ValidationBuilder builder = new ValidationBuilder();
            builder.Validate(lci_txt_Old);
            builder.Validate(lci_txt_New);
            builder.Validate(lci_txt_AffirmNew);
            if (builder.TryShow())
            {
                return false;
            }
            // The editors accept at most 16 characters, so a password that passes the length rule
            // has 6 to 16.
            string old = txt_Old.Text.Trim();
            string _new = txt_New.Text.Trim();
            string affirm = txt_AffirmNew.Text.Trim();
            if (string.IsNullOrEmpty(old))
            {
                MessageBase.Current.Warn("请输入旧密码！");
                return false;
            }
            if (string.IsNullOrEmpty(_new))
            {
                MessageBase.Current.Warn("新密码不能为空");
                return false;
            }
            if (_new != affirm)
            {
                MessageBase.Current.Warn("两次密码输入不一致！");
                return false;
            }
            if (_new.Length < 6)
            {
                MessageBase.Current.Warn("密码长度太短，至少需要6位！");
                return false;
            }
            
            if (old == _new)
            {
                MessageBase.Current.Warn("新密码不能与旧密码相同！");
                return false;
            }

            // A single pass over the new password. Each flag starts true and is cleared by the
            // first character that breaks it, and the first character only sets prevChr. For
            // "abcdef" every character is the previous one plus one, so isSerial stays true; for
            // "fedcba" isSerialInverted does. isSequence stays true only when every character is a
            // digit.
            bool isSame = true;
            bool isSerial = true;
            bool isSerialInverted = true;
            bool isSequence = true;
            char prevChr = (char)0;
            List<char> chrList = new List<char>();
            foreach (char chr in _new)
            {
                if (prevChr != 0)
                {
                    if (prevChr != chr)
                    {
                        isSame = false;
                    }
                    if (prevChr + 1 != chr)
                    {
                        isSerial = false;
                    }
                    if (prevChr - 1 != chr)
                    {
                        isSerialInverted = false;
                    }
                }
                if (!(chr >= '0' && chr <= '9'))
                {
                    isSequence = false;
                }
                prevChr = chr;
                // Collects distinct characters, e.g. "abcabc" gives a, b, c, a count of 3, which
                // fails the six-kind rule.
                if (!chrList.Contains(chr))
                {
                    chrList.Add(chr);
                }
            }

            // 不能全部是同一个字符，如“aaaaaa”
            if (isSame)
            {
                MessageBase.Current.Warn("密码不能全部是同一个字符，如“aaaaaa”就不符合要求！");
                return false;
            }
            // 不能全部是连续字符，如“abcdef”
            if (isSerial)
            {
                MessageBase.Current.Warn("密码不能全部是连续字符，如“abcdef”就不符合要求！");
                return false;
            }
            // 不能全部是连续字符，如“fedcba”
            if (isSerialInverted)
            {
                MessageBase.Current.Warn("密码不能全部是连续字符，如“fedcba”就不符合要求！");
                return false;
            }
            // 至少要包含6种不同的字符，如“abcabc”不符合
            if (chrList.Count < 6)
            {
                MessageBase.Current.Warn("密码至少要包含6种不同的字符，如“abcabc”就不符合要求！");
                return false;
            }

            // 不能全部是数字，如“123456”
            if (isSequence)
            {
                MessageBase.Current.Warn("密码不能全部是纯数字，如“123456”就不符合要求！");
                return false;
            }
            // Exact comparison, checked only after all the character rules.
            if (_new == AppOnline.Current.OnlineEmployee.Value.LoginName)
            {
                MessageBase.Current.Error("密码不能与登录名相同！");
                return false;
            }
            // When a change is required, the confirmation prompt is skipped.
            if (!IsMustChangePassword)
            {
                if (!MessageBase.Current.QuestionOKCancel("确定要修改密码吗？"))
                {
                    return false;
                }
            }
            Password password = new Password();
            password.Old = txt_Old.Text.Trim();
            password.New = txt_New.Text.Trim();
            string[] titles = new string[] { "修改中.", "修改中..", "修改中..." };
            this.Run(titles, () =>
                                {
                                    AppService.Invoke<OnlineServiceClient, Employee>(AppService.OnlineService, p => p.ChangePassword(password));
                                },
                                "修改失败！");
            // Success is judged by AppProgram.IsFinished after Run, and the same value is
            // returned.
            if (AppProgram.IsFinished)
            {
                // Set before Close so that Closing, if it runs for this close, returns at once
                // instead of asking to abandon the change.
                HasChangedPassword = true;

                MessageBase.Current.Info("修改成功！");

                Close();
            }
            return AppProgram.IsFinished;
        }
    }
}
