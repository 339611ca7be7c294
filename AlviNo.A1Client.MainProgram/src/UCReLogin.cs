/*
 * Lets a user re-authenticate under the current login name after the session has been ended,
 * without restarting the client. LoadInitialize fills the read-only explanation, and
 * ShownInitialize pre-fills the password from the list returned by AppLogin.Open. Both the button
 * click and the Enter key lead into Login. Login sends an encrypted ClientLogin through
 * AppService, rebuilds the shared AppOnline cache and clock, shows follow-up dialogs and closes.
 * On failure it sorts the fault by its detail number, and a logged-in-elsewhere fault can lead to
 * a forced retry through Login(true).
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Common.Model;
using AlviNo.Generic;
using AlviNo.Security.Cryptography;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCReLogin : UserControlBase
    {
        public UCReLogin()
        {
            InitializeComponent();
        }

        #region UserControlBase Members

        public override void LoadInitialize()
        {
            // Per the text, re-login covers a forced logout and a changed IP address, but a new
            // version requires quitting the program instead.
            string strDescription = "\u3000\u3000当您的账号在其他位置登录，原先已经登录的将被强制登出，您可以通过此模块重新登录。\r\n\u3000\u3000如果您的网络发生变化，将会被提示IP地址已更改，您也可以通过此模块重新登录。\r\n\r\n\u3000\u3000注意，若有新版本更新，则必须退出程序进行更新，而不能通过此模块重新登录。";
            txt_Description.EditValue = strDescription;
        }
        public override void ShownInitialize()
        {
            var namePasswords = AppLogin.Open();
            // Matches on the login name of the employee already online, so the saved entry of any
            // other account is never used; with no match the field is left as it was.
            var namePassword = namePasswords.Find(p => p.Name == AppOnline.Current.OnlineEmployee.Value.LoginName);
            if (namePassword != null) txt_LoginPassword.EditValue = namePassword.Password;
            // Puts the caret after the pre-filled password so the user can press Enter straight
            // away.
            txt_LoginPassword.SelectionStart = txt_LoginPassword.Text.Length;
        }

        #endregion

        /// <summary>
        /// isMandatoryLogin is passed to the server as IsMandatoryLogin; it is true only on the
        /// retry the user agrees to at the end of this method.
        /// </summary>
        private void Login(bool isMandatoryLogin)
        {
            // Set only by the logged-in-elsewhere fault and read after the try/catch, so the retry
            // prompt runs outside the failed attempt's error handling.
            bool isReLogin = false;
            try
            {
                var loginName = AppOnline.Current.OnlineEmployee.Value.LoginName;
                string loginPassword = txt_LoginPassword.EditValueToString();
                if (string.IsNullOrEmpty(loginPassword))
                {
                    MessageBase.Current.Warn("【登录密码】不能为空！");
                    txt_LoginPassword.Focus();
                    return;
                }
                var login = new ClientLogin();
                login.Name = loginName;
                // Only the DESCryptoHelper.Encrypt output is placed in the request, never the
                // typed text.
                login.Password = DESCryptoHelper.Encrypt(loginPassword);
                login.HostName = Environment.MachineName;
                login.HostUserName = Environment.UserName;
                login.IsMandatoryLogin = isMandatoryLogin;

                ClientLoginResult loginResult = null;//登录
                ClientCache cacheRequest = new ClientCache();
                ClientCacheResult cacheResult = null;//缓存
                // Marks the start of the round trip on the client's corrected clock; the elapsed
                // time is later added to the server's time.
                DateTime startDateTime = AppOnline.Now;
                AppKernel.Open();
                // The lambda only fills loginResult and cacheResult; the outcome is then read from
                // AppProgram.IsFinished and AppProgram.Exception, not from a return value.
                base.Run(new[] { "登录中.", "登录中..", "登录中..." }, new Action(() =>
                                                  {
                                                      loginResult = AppService.Invoke(AppService.OnlineService, p => p.ReLoginByClient(login));
                                                      AppOnline.Login(loginResult);
                                                      // Only when Grade equals this literal does a second
                                                      // CacheByClient call fetch the cargo, sender,
                                                      // receiver and zone lists; otherwise cacheResult
                                                      // stays null.
                                                      if (loginResult.Cache.OnlineEmployee.Grade == "网点")//现在只针对网点账户进行缓存
                                                      {
                                                          // Restarting the timer here makes the elapsed time
                                                          // count from the cache call, whose Now then replaces
                                                          // the login's Now.
                                                          startDateTime = AppOnline.Now;
                                                          cacheResult = AppService.Invoke(AppService.OnlineService, p => p.CacheByClient(cacheRequest));
                                                      }
                                                  }));

                if (AppProgram.IsFinished)
                {
                    #region 缓存

                    // The new cache starts from the login result's lists, and the second call's
                    // lists and time are laid over it when it ran.
                    var cache = new ClientCacheResult();//缓存类型
                    cache.Now = loginResult.Now;
                    cache.BranchLinkList = loginResult.Cache.BranchLinkList;
                    cache.BranchList = loginResult.Cache.BranchList;
                    cache.BusinessPartnerList = loginResult.Cache.BusinessPartnerList;
                    cache.CompanyList = loginResult.Cache.CompanyList;
                    cache.CustomerList = loginResult.Cache.CustomerList;
                    cache.DepartmentList = loginResult.Cache.DepartmentList;
                    cache.DictionaryList = loginResult.Cache.DictionaryList;
                    cache.EmployeeList = loginResult.Cache.EmployeeList;
                    cache.OnlineBranch = loginResult.Cache.OnlineBranch;
                    cache.OnlineCompany = loginResult.Cache.OnlineCompany;
                    cache.OnlineEmployee = loginResult.Cache.OnlineEmployee;
                    cache.OnlineDepartment = loginResult.Cache.OnlineDepartment;
                    cache.RegionList = loginResult.Cache.RegionList;
                    cache.SettleAccountList = loginResult.Cache.SettleAccountList;
                    cache.SubjectList = loginResult.Cache.SubjectList;
                    cache.TeamList = loginResult.Cache.TeamList;
                    cache.VehicleTypeList = loginResult.Cache.VehicleTypeList;
                    cache.VehicleList = loginResult.Cache.VehicleList;
                    cache.TrailerList = loginResult.Cache.TrailerList;
                    cache.WarehouseList = loginResult.Cache.WarehouseList;
                    if (cacheResult != null)
                    {
                        cache.Now = cacheResult.Now;
                        cache.CargoNameList = cacheResult.CargoNameList;
                        cache.CargoPackageList = cacheResult.CargoPackageList;
                        cache.SenderList = cacheResult.SenderList;
                        cache.ReceiverList = cacheResult.ReceiverList;
                        cache.ZoneList = cacheResult.ZoneList;
                    }
                    AppOnline.Cache(cache);
                    // The tick event stays off while the clock and interval change and is turned
                    // back on whether or not the setting is found.
                    AppOnline.DisableTickEvent();
                    // Example: if the server reported 09:00:00 and 2 s passed since startDateTime,
                    // the clock is set to 09:00:02.
                    AppOnline.CorrectNow(cache.Now.Add(AppOnline.Now - startDateTime));
                    var s = AppOnline.Current.OnlineSettingValueList.Items.Find(p => p.Code == "Setting_TickEventInterval");
                    int interval;
                    // A missing or non-integer Setting_TickEventInterval keeps the current
                    // interval.
                    if (s != null && int.TryParse(s.Value, out interval))
                        AppOnline.ResetTickInterval(interval);
                    AppOnline.EnableTickEvent();
                    // Positive ts means the server is ahead. Example: server 10:07 against local
                    // 10:00 gives 7 minutes, above the 5-minute limit, so a slow-clock warning is
                    // shown; a gap of 5 minutes or less is not reported.
                    var ts = AppOnline.Now - DateTime.Now;
                    if (ts.Ticks > 0)
                    {
                        if (ts.TotalMinutes > 5)
                            MessageBase.Current.Warn(string.Format("本地时间比服务器时间慢 {0} \r\n请确保本地时间设置是否正确！", FormatUtility.GetTimeSpanString(ts)));
                    }
                    else
                    {
                        ts = DateTime.Now - AppOnline.Now;
                        if (ts.TotalMinutes > 5)
                            MessageBase.Current.Warn(string.Format("本地时间比服务器时间快 {0} \r\n请确保本地时间设置是否正确！", FormatUtility.GetTimeSpanString(ts)));
                    }
                    #endregion

                    #region 判断登录密码强度
                    // The modal reset dialog is shown before any notices and before this control
                    // closes.
                    if (loginResult.Cache.OnlineEmployee.IsLoginPasswordMustChange)
                    {
                        MessageBase.Current.Info("登录密码过于简单，必须立即修改才能继续！");
                        var c = new UCResetPassword { IsMustChangePassword = true };
                        UIManagerBase.Current.ShowDialog(c);
                    }
                    #endregion

                    #region 判断系统公告
                    // Notices are shown with the login's server time, even when the cache call
                    // supplied a later Now.
                    if (loginResult.SystemNoticeList != null && loginResult.SystemNoticeList.Count > 0)
                    {
                        var f = new FormSystemNotice(loginResult.SystemNoticeList,loginResult.Now);
                        f.ShowDialog(this);
                    }
                    #endregion

                    // Close is reached only on success; every failure path leaves the control open
                    // for another try.
                    Close();
                }
                else
                {
                    // Not finished and no exception recorded is treated as a plain login failure.
                    if (AppProgram.Exception == null)
                    {
                        MessageBase.Current.Error("登录失败！");
                    }
                    else if (AppProgram.Exception is FaultException<ExceptionMessage>)
                    {
                        var exception = AppProgram.Exception as FaultException<ExceptionMessage>;
                        switch (exception.Detail.Number)
                        {
                            // Per their comments, these three codes all mean the client version
                            // must change, so they share one branch.
                            case "10000100001"://版本需要强制更新！
                            case "21700109901"://发现新版本客户端！
                            case "22400109900"://登录版本与后台版本不匹配！
                                {
                                    if (File.Exists(AppProgram.UpdaterPath))
                                    {
                                        if (MessageBase.Current.QuestionYesNo("发现新版本的客户端！是否立即退出程序并进行更新？"))
                                        {
                                            // The flag is set before Environment.Exit(0) so the
                                            // updater can be started as the process ends; if the
                                            // user answers no, the control stays open.
                                            AppProgram.IsAutoStartUpdateProgram = true;//自动启动更新程序
                                            Environment.Exit(0);
                                        }
                                    }
                                    else
                                    {
                                        MessageBase.Current.Info("发现新版本的客户端！请重新安装！");
                                    }
                                    break;
                                }
                            // No message is shown here; the question is asked after the catch
                            // block.
                            case "23200105100"://用户已在其他位置登录！
                                {
                                    isReLogin = true;
                                    break;
                                }
                            default:
                                {
                                    MessageBase.Current.Error(AppProgram.Exception);
                                    break;
                                }
                        }
                    }
                    else
                    {
                        MessageBase.Current.Error(AppProgram.Exception);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBase.Current.Error(exc);
            }
            // Login(true) runs only after the user agrees, and only from a non-forced attempt.
            if (isReLogin && MessageBase.Current.QuestionYesNo(@"您的账号已在其他位置登录，是否强制登录？"))
                Login(true);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The button warns about an empty password, while the Enter key below ignores an empty
            // one without any message.
            if (string.IsNullOrEmpty(txt_LoginPassword.EditValueToString()))
            {
                MessageBase.Current.Info("请先输入登录密码，再点击“登录”按钮！");
                return;
            }
            Login(false);
        }

        private void txt_LoginPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter returns at once, so normal typing never starts a login.
            if (e.KeyCode != Keys.Enter) return;
            if (!string.IsNullOrEmpty(txt_LoginPassword.EditValueToString()))
                Login(false);
        }
    }
}
