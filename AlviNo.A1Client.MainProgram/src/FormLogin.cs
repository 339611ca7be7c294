/*
 * Shows a borderless, drag-movable login window that remembers recent login names with optional
 * stored passwords, sends the credentials to the online service and, on success, loads the shared
 * client cache before closing. The name drop-down holds NamePassword items: they are loaded from
 * AppLogin on Load and written back on FormClosed, with the most recently used name moved to the
 * top. Picking a name fills the password box with a fixed mask when a password is stored. Login
 * swaps the stored password back in unless the user has edited the box. Three flags guard the
 * control events, so programmatic edits are not taken as user input and do not add plain-text
 * drop-down entries.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Generic;
using AlviNo.Security.Cryptography;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NamePassword = AlviNo.A1Client.Forms.Schema.AppLogin.NamePassword;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// The form closes itself after a full login, after a refused notice or a declined password
    /// change (with IsAutoRestartProgram set), when a client update is reported, or when Exit is
    /// pressed. Every close path saves the name list.
    /// </summary>
    public class FormLogin : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit txt_LoginPassword;
        private SimpleButton btn_Exit;
        private SimpleButton btn_Set;
        private SimpleButton btn_Login;
        private LabelControl lbl_Version;
        private MRUEdit txt_LoginName;
        private CheckEdit ck_RememberPassword;
        /// <summary>
        /// Set true only around code that inserts NamePassword items. While it is false,
        /// txt_LoginName_AddingMRUItem cancels every item the editor tries to add by itself.
        /// </summary>
        private bool fAllowAddName = false;
        /// <summary>
        /// While true, password edits do not set fHasChangedPassword and item removals do not clear
        /// the name box. It is set around programmatic changes in UpdatePassword and Login and
        /// reset right after.
        /// </summary>
        private bool fDisableLinkage = false;
        /// <summary>
        /// True once the user has typed in the password box since a name was last selected. When
        /// false, Login replaces the box text with the stored password for that name.
        /// </summary>
        private bool fHasChangedPassword = false;
        private LabelControl lbl_Company;
        private HyperLinkEdit hyperLinkEdit1;
        private HyperLinkEdit lnk_Apply;

        /// <summary>
        /// Cursor position at the previous drag step, in screen coordinates, so moving the form
        /// does not shift the reference point.
        /// </summary>
        private System.Drawing.Point m_mousePos;
        /// <summary>
        /// True between a mouse press and release on the form's own surface; only then does
        /// OnMouseMove drag the window.
        /// </summary>
        private Boolean m_isMouseDown = false;
        /// <summary>
        /// Releases the designer components only when disposing from code, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls, masks the password box with '*', hides btn_Set, and
        /// wires the edit, key, load, shown and closed handlers. The form has no border, so the
        /// OnMouse overrides and RechPath supply dragging and the rounded outline.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LoginPassword = new DevExpress.XtraEditors.TextEdit();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Set = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Login = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Version = new DevExpress.XtraEditors.LabelControl();
            this.txt_LoginName = new DevExpress.XtraEditors.MRUEdit();
            this.ck_RememberPassword = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_Company = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lnk_Apply = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_RememberPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Apply.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl1.Location = new System.Drawing.Point(282, 137);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "登录名：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl2.Location = new System.Drawing.Point(282, 168);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "密　码：";
            // 
            // txt_LoginPassword
            // 
            this.txt_LoginPassword.EditValue = "";
            this.txt_LoginPassword.EnterMoveNextControl = true;
            this.txt_LoginPassword.Location = new System.Drawing.Point(363, 165);
            this.txt_LoginPassword.Name = "txt_LoginPassword";
            this.txt_LoginPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txt_LoginPassword.Properties.Appearance.Options.UseFont = true;
            this.txt_LoginPassword.Properties.PasswordChar = '*';
            this.txt_LoginPassword.Size = new System.Drawing.Size(179, 22);
            this.txt_LoginPassword.TabIndex = 3;
            this.txt_LoginPassword.ToolTip = "本密码框已经做了防止被查看真实信息的处理。\r\n记住的密码长度往往与您实际的密码长度不一致！\r\n如果您还不清楚这一情况，建议您咨询相关人员！";
            this.txt_LoginPassword.EditValueChanged += new System.EventHandler(this.txt_LoginPassword_EditValueChanged);
            this.txt_LoginPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_LoginPassword_KeyDown);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btn_Exit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Exit.Appearance.Image = (System.Drawing.Image)(resources.GetObject("btn_Exit.Appearance.Image"));
            this.btn_Exit.Appearance.Options.UseFont = true;
            this.btn_Exit.Appearance.Options.UseForeColor = true;
            this.btn_Exit.Appearance.Options.UseImage = true;
            this.btn_Exit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Location = new System.Drawing.Point(435, 231);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(65, 28);
            this.btn_Exit.TabIndex = 7;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Set
            // 
            this.btn_Set.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btn_Set.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Set.Appearance.Image = (System.Drawing.Image)(resources.GetObject("btn_Set.Appearance.Image"));
            this.btn_Set.Appearance.Options.UseFont = true;
            this.btn_Set.Appearance.Options.UseForeColor = true;
            this.btn_Set.Appearance.Options.UseImage = true;
            this.btn_Set.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Set.Location = new System.Drawing.Point(282, 231);
            this.btn_Set.Name = "btn_Set";
            this.btn_Set.Size = new System.Drawing.Size(65, 28);
            this.btn_Set.TabIndex = 5;
            this.btn_Set.Text = "设置";
            this.btn_Set.Visible = false;
            // 
            // btn_Login
            // 
            this.btn_Login.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btn_Login.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Login.Appearance.Image = (System.Drawing.Image)(resources.GetObject("btn_Login.Appearance.Image"));
            this.btn_Login.Appearance.Options.UseFont = true;
            this.btn_Login.Appearance.Options.UseForeColor = true;
            this.btn_Login.Appearance.Options.UseImage = true;
            this.btn_Login.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Login.Location = new System.Drawing.Point(339, 231);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(65, 28);
            this.btn_Login.TabIndex = 6;
            this.btn_Login.Text = " 登录";
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            // 
            // lbl_Version
            // 
            this.lbl_Version.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(175)))), ((int)(((byte)(189)))));
            this.lbl_Version.Location = new System.Drawing.Point(5, 322);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(60, 14);
            this.lbl_Version.TabIndex = 8;
            this.lbl_Version.Text = "发布版本号";
            // 
            // txt_LoginName
            // 
            this.txt_LoginName.EditValue = "";
            this.txt_LoginName.EnterMoveNextControl = true;
            this.txt_LoginName.Location = new System.Drawing.Point(363, 134);
            this.txt_LoginName.Name = "txt_LoginName";
            this.txt_LoginName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txt_LoginName.Properties.Appearance.Options.UseFont = true;
            this.txt_LoginName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_LoginName.Properties.ValidateOnEnterKey = false;
            this.txt_LoginName.Size = new System.Drawing.Size(179, 22);
            this.txt_LoginName.TabIndex = 1;
            this.txt_LoginName.AddingMRUItem += new DevExpress.XtraEditors.Controls.AddingMRUItemEventHandler(this.txt_LoginName_AddingMRUItem);
            this.txt_LoginName.EditValueChanged += new System.EventHandler(this.txt_LoginName_EditValueChanged);
            this.txt_LoginName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_LoginName_KeyDown);
            // 
            // ck_RememberPassword
            // 
            this.ck_RememberPassword.EnterMoveNextControl = true;
            this.ck_RememberPassword.Location = new System.Drawing.Point(361, 193);
            this.ck_RememberPassword.Name = "ck_RememberPassword";
            this.ck_RememberPassword.Properties.Caption = "记住密码";
            this.ck_RememberPassword.Size = new System.Drawing.Size(75, 19);
            this.ck_RememberPassword.TabIndex = 4;
            // 
            // lbl_Company
            // 
            this.lbl_Company.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(175)))), ((int)(((byte)(189)))));
            this.lbl_Company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_Company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_Company.Location = new System.Drawing.Point(285, 320);
            this.lbl_Company.Name = "lbl_Company";
            this.lbl_Company.Size = new System.Drawing.Size(206, 14);
            this.lbl_Company.TabIndex = 10;
            this.lbl_Company.Text = "Example Software Ltd. ";
            // 
            // hyperLinkEdit1
            // 
            this.hyperLinkEdit1.EditValue = "www.vendor.example";
            this.hyperLinkEdit1.Location = new System.Drawing.Point(494, 316);
            this.hyperLinkEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.hyperLinkEdit1.Name = "hyperLinkEdit1";
            this.hyperLinkEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit1.Properties.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.hyperLinkEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(175)))), ((int)(((byte)(189)))));
            this.hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.hyperLinkEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit1.Size = new System.Drawing.Size(100, 18);
            this.hyperLinkEdit1.TabIndex = 12;
            // 
            // lnk_Apply
            // 
            this.lnk_Apply.EditValue = "http://www.vendor.example/wqMessage.html";
            this.lnk_Apply.Location = new System.Drawing.Point(353, 273);
            this.lnk_Apply.Margin = new System.Windows.Forms.Padding(0);
            this.lnk_Apply.Name = "lnk_Apply";
            this.lnk_Apply.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lnk_Apply.Properties.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lnk_Apply.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.lnk_Apply.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lnk_Apply.Properties.Appearance.Options.UseBackColor = true;
            this.lnk_Apply.Properties.Appearance.Options.UseBorderColor = true;
            this.lnk_Apply.Properties.Appearance.Options.UseForeColor = true;
            this.lnk_Apply.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnk_Apply.Properties.Caption = "还没有账号？立即申请>>";
            this.lnk_Apply.Size = new System.Drawing.Size(147, 18);
            this.lnk_Apply.TabIndex = 12;
            // 
            // FormLogin
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(620, 342);
            this.Controls.Add(this.lnk_Apply);
            this.Controls.Add(this.hyperLinkEdit1);
            this.Controls.Add(this.lbl_Company);
            this.Controls.Add(this.ck_RememberPassword);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.btn_Login);
            this.Controls.Add(this.btn_Set);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.txt_LoginPassword);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_LoginName);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "A1登录";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLogin_FormClosed);
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.Shown += new System.EventHandler(this.FormLogin_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_RememberPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnk_Apply.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region 构造函数和析构函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormLogin()
        {
            // All controls exist only after this call, so no other member may touch them earlier.
            InitializeComponent();
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Collects the NamePassword entries from the name drop-down in display order and skips
        /// items of any other type. The list is new, but its entries are the same objects the
        /// control holds, so changing one changes what is saved.
        /// </summary>
        private List<NamePassword> FetchNamePasswordList()
        {
            List<NamePassword> result = new List<NamePassword>();
            foreach (Object item in txt_LoginName.Properties.Items)
            {
                NamePassword np = item as NamePassword;
                if (np == null)
                {
                    continue;
                }
                result.Add(np);
            }
            return result;
        }

        private void UpdatePassword(String password)
        {
            fDisableLinkage = true;
            // With a stored password, the box shows a fixed 16-character string rather than the
            // real text, so its length reveals nothing; with null or empty, the box takes that
            // value. Example: a stored 6-character password still shows 16 asterisks.
            txt_LoginPassword.EditValue = String.IsNullOrEmpty(password) ? password : "1234567890123456";
            // The check box mirrors whether a password is stored for the selected name.
            ck_RememberPassword.Checked = !String.IsNullOrEmpty(password);
            // Reset after the text is set so the filler counts as unedited; fDisableLinkage
            // already stops the EditValueChanged handler from setting it.
            fHasChangedPassword = false;
            fDisableLinkage = false;
        }

        /// <summary>
        /// Validates both fields, sends a ClientLogin through AppProgram.Run, and on success
        /// updates the remembered names, builds the cache and clock, handles forced password
        /// changes and notices, then closes. isMandatoryLogin is true only on the retry this method
        /// makes itself, after the user agrees to override a login already active elsewhere.
        /// </summary>
        private void Login(Boolean isMandatoryLogin)
        {
            Boolean isRepeatLogin = false;
            try
            {
                String loginName = txt_LoginName.EditValueToString();
                String loginPassword = txt_LoginPassword.EditValueToString();
                if (String.IsNullOrEmpty(loginName))
                {
                    MessageBase.Current.Warn("【登录名】不能为空！");
                    txt_LoginName.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(loginPassword))
                {
                    MessageBase.Current.Warn("【密码】不能为空！");
                    txt_LoginPassword.Focus();
                    return;
                }
                // If the box still holds the filler written by UpdatePassword, the stored password
                // for the typed name is used instead. If that name has none stored, the box text
                // is sent as entered.
                if (!fHasChangedPassword)
                {
                    List<NamePassword> namePasswordList = FetchNamePasswordList();
                    NamePassword namePassword = namePasswordList.Find(p => p.Name == loginName);
                    if (namePassword != null && !String.IsNullOrEmpty(namePassword.Password))
                    {
                        loginPassword = namePassword.Password;
                    }
                }
                ClientLogin login = new ClientLogin();
                login.Name = loginName;
                // Only the encrypted password goes into the request; the machine name and the
                // Windows user name go with it.
                login.Password = DESCryptoHelper.Encrypt(loginPassword);
                login.HostName = System.Environment.MachineName;
                login.HostUserName = Environment.UserName;
                login.IsMandatoryLogin = isMandatoryLogin;

                ClientLoginResult loginResult = null;
                ClientCache clientCache = new ClientCache();
                ClientCacheResult branchCacheResult = null;
                // Taken before the request so the elapsed round trip can be added to the server
                // time later.
                DateTime startDateTime = AppOnline.Now;
                AppKernel.Open();
                // Runs the service calls with a cycling progress caption. Success or failure is
                // read afterwards from AppProgram.IsFinished and AppProgram.Exception, not from a
                // return value.
                AppProgram.Run(this, new String[] { "登录中.", "登录中..", "登录中..." }, () =>
                {
                    loginResult = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
                    AppOnline.Login(loginResult);
                    // Only an employee whose Grade equals this literal triggers a second call for
                    // extra cache lists. startDateTime is reset so the clock correction measures
                    // from that second request.
                    if (loginResult.Cache.OnlineEmployee.Grade == "网点")
                    {
                        startDateTime = AppOnline.Now;
                        branchCacheResult = AppService.Invoke<OnlineServiceClient, ClientCacheResult>(AppService.OnlineService, p => p.CacheByClient(clientCache));
                    }
                });
                if (AppProgram.IsFinished)
                {
                    List<NamePassword> namePasswordList = FetchNamePasswordList();
                    NamePassword np = namePasswordList.Find(p => p.Name == loginName);
                    // Moves the name to the top of the drop-down: an existing entry is removed and
                    // reinserted at index 0, keeping its object and stored password. Linkage is
                    // off so the removal does not clear the name box, and fAllowAddName lets the
                    // insert through.
                    fDisableLinkage = true;
                    if (np == null)
                    {
                        np = new NamePassword(loginName);
                    }
                    else
                    {
                        txt_LoginName.Properties.Items.Remove(np);
                    }
                    fAllowAddName = true;
                    txt_LoginName.Properties.Items.Insert(0, np);
                    fAllowAddName = false;
                    fDisableLinkage = false;

                    // Copies the lists from the login reply into one cache object. The extra lists
                    // are filled only when the second call ran, and its Now then replaces the
                    // login reply's Now.
                    ClientCacheResult cacheResult = new ClientCacheResult();
                    cacheResult.Now = loginResult.Now;
                    cacheResult.BranchLinkList = loginResult.Cache.BranchLinkList;
                    cacheResult.BranchList = loginResult.Cache.BranchList;
                    cacheResult.BusinessPartnerList = loginResult.Cache.BusinessPartnerList;
                    cacheResult.CompanyList = loginResult.Cache.CompanyList;
                    cacheResult.CustomerList = loginResult.Cache.CustomerList;
                    cacheResult.DepartmentList = loginResult.Cache.DepartmentList;
                    cacheResult.DictionaryList = loginResult.Cache.DictionaryList;
                    cacheResult.EmployeeList = loginResult.Cache.EmployeeList;
                    cacheResult.OnlineBranch = loginResult.Cache.OnlineBranch;
                    cacheResult.OnlineCompany = loginResult.Cache.OnlineCompany;
                    cacheResult.OnlineEmployee = loginResult.Cache.OnlineEmployee;
                    cacheResult.OnlineDepartment = loginResult.Cache.OnlineDepartment;
                    cacheResult.RegionList = loginResult.Cache.RegionList;
                    cacheResult.SettleAccountList = loginResult.Cache.SettleAccountList;
                    cacheResult.SubjectList = loginResult.Cache.SubjectList;
                    cacheResult.TeamList = loginResult.Cache.TeamList;
                    cacheResult.VehicleTypeList = loginResult.Cache.VehicleTypeList;
                    cacheResult.VehicleList = loginResult.Cache.VehicleList;
                    cacheResult.TrailerList = loginResult.Cache.TrailerList;
                    cacheResult.WarehouseList = loginResult.Cache.WarehouseList;

                    if (branchCacheResult != null)
                    {
                        cacheResult.Now = branchCacheResult.Now;
                        cacheResult.CargoNameList = branchCacheResult.CargoNameList;
                        cacheResult.CargoPackageList = branchCacheResult.CargoPackageList;
                        cacheResult.SenderList = branchCacheResult.SenderList;
                        cacheResult.ReceiverList = branchCacheResult.ReceiverList;
                        cacheResult.SignList = branchCacheResult.SignList;
                        cacheResult.ZoneList = branchCacheResult.ZoneList;
                    }

                    AppOnline.Cache(cacheResult);
                    // Tick events stay off while the clock is corrected and the interval reset,
                    // and restart only after both.
                    AppOnline.DisableTickEvent();

                    //根据网络时间对系统时间进行校正，以免误差比较大
                    AppOnline.CorrectNow(cacheResult.Now.Add(AppOnline.Now - startDateTime));

                    // The tick interval from this setting is applied only when its value parses as
                    // an integer; otherwise the current interval stays.
                    SettingValue settingValue = AppOnline.Current.OnlineSettingValueList.Items.Find(p => p.Code == "Setting_TickEventInterval");
                    Int32 seconds;
                    if (settingValue != null && Int32.TryParse(settingValue.Value, out seconds))
                    {
                        AppOnline.ResetTickInterval(seconds);
                    }
                    AppOnline.EnableTickEvent();
                    // Compares corrected server time with local time and warns when the gap
                    // exceeds 5 minutes either way. Example: server time 7 minutes ahead gives a
                    // positive ts of 7 minutes, so the slow-clock warning shows; a 3-minute gap
                    // either way shows nothing.
                    TimeSpan ts = AppOnline.Now - DateTime.Now;

                    if (ts.Ticks > 0)
                    {
                        if (ts.TotalMinutes > 5)
                        {
                            MessageBase.Current.Warn(String.Format("本地时间比服务器时间慢 {0} \r\n请确保本地时间设置是否正确！", FormatUtility.GetTimeSpanString(ts)));
                        }
                    }
                    else
                    {
                        ts = DateTime.Now - AppOnline.Now;
                        if (ts.TotalMinutes > 5)
                        {
                            MessageBase.Current.Warn(String.Format("本地时间比服务器时间快 {0} \r\n请确保本地时间设置是否正确！", FormatUtility.GetTimeSpanString(ts)));
                        }
                    }
                    // When the server demands a password change, the user must change it in
                    // UCResetPassword. Success drops the remembered password for this name;
                    // cancelling marks the program for restart and closes without continuing.
                    if (loginResult.Cache.OnlineEmployee.IsLoginPasswordMustChange)
                    {
                        MessageBase.Current.Warn("登录密码过于简单，必须修改密码才能继续！");
                        UCResetPassword ucResetPassword = new UCResetPassword();
                        ucResetPassword.IsMustChangePassword = true;
                        ucResetPassword.IsLoginMode = true;
                        UIManagerBase.Current.ShowDialog(ucResetPassword);
                        if (ucResetPassword.HasChangedPassword)
                        {
                            np.Password = null;
                        }
                        else
                        {
                            AppProgram.IsAutoRestartProgram = true;
                            Close();
                            return;
                        }
                    }
                    else
                    {
                        // Otherwise the password actually sent (the stored one if the box was
                        // unedited) is remembered only when the check box is ticked. np is the
                        // object already back in the drop-down, so FormClosed saves this value.
                        np.Password = ck_RememberPassword.Checked ? loginPassword : null;
                    }
                    // Outstanding system notices must be accepted in a modal dialog; refusing logs
                    // out, requests a restart and closes.
                    if (loginResult.SystemNoticeList != null && loginResult.SystemNoticeList.Count > 0)
                    {
                        FormSystemNotice formSystemNotice = new FormSystemNotice(loginResult.SystemNoticeList, loginResult.Now);
                        formSystemNotice.IsLoginMode = true;
                        formSystemNotice.ShowDialog(this);
                        if (!formSystemNotice.AllowContinue)
                        {
                            AppOnline.Logout();
                            AppProgram.IsAutoRestartProgram = true;
                            Close();
                            return;
                        }
                    }
                    Close();
                }
                else
                {
                    // A failed attempt may already have reached the verified state, so that
                    // session is ended before the error is shown.
                    if (AppOnline.Current.IsVerification)
                    {
                        AppOnline.Logout();
                    }

                    if (AppProgram.Exception == null)
                    {
                        MessageBase.Current.Error("登录失败！");
                    }
                    else if (AppProgram.Exception is System.ServiceModel.FaultException<ExceptionMessage>)
                    {
                        System.ServiceModel.FaultException<ExceptionMessage> fe = AppProgram.Exception as System.ServiceModel.FaultException<ExceptionMessage>;
                        // The first group of fault numbers leads to the update path. If the
                        // updater file exists, the program is flagged to start it and the form
                        // closes; otherwise the user is told to reinstall and the form still
                        // closes. The next number only sets isRepeatLogin, and every other fault
                        // is shown as an error.
                        switch (fe.Detail.Number)
                        {
                            case "10000100001":
                            case "22400109900":
                            case "21700109901":
                                if (System.IO.File.Exists(AppProgram.UpdaterPath))
                                {
                                    AppProgram.IsAutoStartUpdateProgram = true;
                                    MessageBase.Current.Info("发现新版本的客户端！程序将自动退出并进行更新！");
                                    this.Close();
                                }
                                else
                                {
                                    MessageBase.Current.Info("发现新版本的客户端！请重新安装！");
                                    this.Close();
                                }
                                break;
                            case "23200105100":
                                isRepeatLogin = true;
                                break;
                            default:
                                MessageBase.Current.Error(AppProgram.Exception);
                                break;
                        }
                    }
                    else
                    {
                        MessageBase.Current.Error(AppProgram.Exception);
                    }
                }
            }
            catch (Exception ex)
            {
                if (AppOnline.Current.IsVerification)
                {
                    AppOnline.Logout();
                }
                MessageBase.Current.Error(ex);
            }
            // Handled after the try block so the failed attempt has fully finished before the user
            // is asked. Answering yes calls Login again with isMandatoryLogin true, which re-reads
            // both boxes.
            if (isRepeatLogin)
            {
                if (MessageBase.Current.QuestionYesNo("您的账号已在其他位置登录，是否强制登录？"))
                {
                    Login(true);
                }
            }
        }
        #endregion

        #region 页面事件
        #region 登录名
        /// <summary>
        /// Cancels every item the editor adds by itself, such as a typed and confirmed name, so the
        /// list holds only NamePassword objects added by code.
        /// </summary>
        private void txt_LoginName_AddingMRUItem(object sender, AddingMRUItemEventArgs e)
        {
            if (fAllowAddName)
            {
                return;
            }
            e.Cancel = true;
        }

        /// <summary>
        /// Attached only at the end of FormLogin_Load, so the initial fill never reaches it. When
        /// the user removes the entry matching the typed name, the name box is cleared, and
        /// EditValueChanged then clears the password as well.
        /// </summary>
        private void txt_LoginName_Properties_Items_CollectionChanged(Object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            if (fDisableLinkage)
            {
                return;
            }
            if (e.Action == System.ComponentModel.CollectionChangeAction.Remove)
            {
                NamePassword removedNamePassword = e.Element as NamePassword;
                if (removedNamePassword == null)
                {
                    return;
                }
                String loginName = txt_LoginName.EditValueToString();
                if (loginName == removedNamePassword.Name)
                {
                    txt_LoginName.EditValue = null;
                    txt_LoginName.Properties.CancelUpdate();
                }
            }
        }

        /// <summary>
        /// Every change of the name, typed or picked, re-selects the password: an exact name match
        /// shows the filler and ticks the check box, and anything else clears both. Example: typing
        /// "ab" when only "abc" is stored clears the password box.
        /// </summary>
        private void txt_LoginName_EditValueChanged(object sender, EventArgs e)
        {
            String loginName = txt_LoginName.EditValueToString();
            if (String.IsNullOrEmpty(loginName))
            {
                UpdatePassword(null);
                return;
            }
            List<NamePassword> namePasswordList = FetchNamePasswordList();
            NamePassword np = namePasswordList.Find(p => p.Name == loginName);
            UpdatePassword(np == null ? null : np.Password);
        }

        /// <summary>
        /// Enter submits only when both boxes have text; otherwise the key is left to
        /// EnterMoveNextControl.
        /// </summary>
        private void txt_LoginName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            if (!String.IsNullOrEmpty(txt_LoginName.EditValueToString()) && !String.IsNullOrEmpty(txt_LoginPassword.EditValueToString()))
            {
                btn_Login_Click(sender, e);
            }
        }
        #endregion

        #region 登录密码 事件
        /// <summary>
        /// Any edit not made through UpdatePassword or Login marks the box as user input, so Login
        /// sends its text instead of the stored password.
        /// </summary>
        private void txt_LoginPassword_EditValueChanged(object sender, EventArgs e)
        {
            if (fDisableLinkage)
            {
                return;
            }
            fHasChangedPassword = true;
        }

        /// <summary>
        /// Same rule as the name box: Enter logs in only when both fields are filled.
        /// </summary>
        private void txt_LoginPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            if (!String.IsNullOrEmpty(txt_LoginName.EditValueToString()) && !String.IsNullOrEmpty(txt_LoginPassword.EditValueToString()))
            {
                btn_Login_Click(sender, e);
            }
        }
        #endregion

        #region 其他
        /// <summary>
        /// Always starts a normal login; a forced login only follows the repeat-login question
        /// inside Login.
        /// </summary>
        private void btn_Login_Click(object sender, EventArgs e)
        {
            this.Login(false);
        }

        /// <summary>
        /// Closing still runs FormLogin_FormClosed, so the name list is saved on exit too.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #endregion

        private void lnk_Apply_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                String url = "http://www.vendor.example/wqMessage.html";
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            // Shows the published version description from AppProgram.
            lbl_Version.Text = AppProgram.PublishVersionDescription;

            // The link is set visible only when the file resolved for "url" exists and has
            // content. Read errors are logged and otherwise ignored, so the form still opens.
            String path = AppProgram.FormatPath("url");
            if (System.IO.File.Exists(path))
            {
                try
                {
                    String content = System.IO.File.ReadAllText(path);

                    if (!String.IsNullOrEmpty(content))
                    {
                        lnk_Apply.Visible = true;
                    }
                }
                catch (Exception ex)
                {
                    AppLog.Write(ex);
                }
            }

            // Loads the remembered entries in saved order, appending each so index 0 stays the
            // most recent. Selecting the first name fills the password box through
            // EditValueChanged.
            List<NamePassword> namePasswordList = AppLogin.Open();
            fAllowAddName = true;
            foreach (NamePassword np in namePasswordList)
            {
                txt_LoginName.Properties.Items.Insert(txt_LoginName.Properties.Items.Count, np);
            }
            fAllowAddName = false;
            if (namePasswordList.Count > 0)
            {
                txt_LoginName.EditValue = namePasswordList[0].Name;
            }
            txt_LoginName.Properties.Items.CollectionChanged += new System.ComponentModel.CollectionChangeEventHandler(txt_LoginName_Properties_Items_CollectionChanged);
            // Shapes the outline from the size the form has at load time.
            RechPath();
        }

        /// <summary>
        /// With a name already selected, focus goes straight to the password box.
        /// </summary>
        private void FormLogin_Shown(object sender, EventArgs e)
        {
            String loginName = txt_LoginName.EditValueToString();
            if (!String.IsNullOrEmpty(loginName))
            {
                txt_LoginPassword.Focus();
            }
        }

        /// <summary>
        /// Saves the drop-down entries, with their current stored passwords, on every close,
        /// whether or not the login succeeded.
        /// </summary>
        private void FormLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            List<NamePassword> namePasswordList = FetchNamePasswordList();
            AppLogin.Save(namePasswordList);
        }

        #region 设置窗体四角为圆滑
        /// <summary>
        /// Records the cursor position on any press on the form's background; presses on child
        /// controls go to those controls instead.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            //开始移动窗口
            m_mousePos = System.Windows.Forms.Control.MousePosition;
            m_isMouseDown = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_isMouseDown = false;
            // Returns focus to the form once the drag ends.
            Focus();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_isMouseDown)
            {
                //当作标题栏处理，拖动窗体
                System.Drawing.Point pt = System.Windows.Forms.Control.MousePosition;
                // Moves the form by the cursor's travel since the last step, then records the new
                // position. Example: a cursor moving from (100, 100) to (110, 95) shifts the form
                // 10 px right and 5 px up.
                Location = new System.Drawing.Point(Location.X + (pt.X - m_mousePos.X),
                    Location.Y + (pt.Y - m_mousePos.Y));
                m_mousePos = System.Windows.Forms.Control.MousePosition;
            }
        }
        /// <summary>
        /// Builds a polygon that follows the form edges but cuts each corner with a stepped
        /// 12-pixel curve, and sets it as the window Region so pixels outside it are neither drawn
        /// nor clickable. Example: at 620 px wide, the top edge runs from (12, 0) to (608, 0), and
        /// the top-right corner steps down to (620, 12).
        /// </summary>
        void RechPath()
        {
            List<Point> ptsList = new List<Point>();
            //获取窗体的宽和高 
            int intLong = Width;
            int intHigh = Height;
            //使用这些坐标画一个不规则封闭多边形 
            //各点的坐标之间用线连接起来就是一个我们需要的边框。 
            ptsList.Add(new Point(0, 12));
            ptsList.Add(new Point(1, 9));
            ptsList.Add(new Point(2, 7));
            ptsList.Add(new Point(3, 6));
            ptsList.Add(new Point(4, 5));
            ptsList.Add(new Point(5, 4));
            ptsList.Add(new Point(6, 3));
            ptsList.Add(new Point(7, 2));
            ptsList.Add(new Point(9, 1));
            ptsList.Add(new Point(12, 0));
            ptsList.Add(new Point(intLong - 12, 0));
            ptsList.Add(new Point(intLong - 9, 1));
            ptsList.Add(new Point(intLong - 7, 2));
            ptsList.Add(new Point(intLong - 6, 3));
            ptsList.Add(new Point(intLong - 5, 4));
            ptsList.Add(new Point(intLong - 4, 5));
            ptsList.Add(new Point(intLong - 3, 6));
            ptsList.Add(new Point(intLong - 2, 7));
            ptsList.Add(new Point(intLong - 1, 9));
            ptsList.Add(new Point(intLong, 12));
            ptsList.Add(new Point(intLong, intHigh - 12));
            ptsList.Add(new Point(intLong - 1, intHigh - 9));
            ptsList.Add(new Point(intLong - 2, intHigh - 7));
            ptsList.Add(new Point(intLong - 3, intHigh - 6));
            ptsList.Add(new Point(intLong - 4, intHigh - 5));
            ptsList.Add(new Point(intLong - 5, intHigh - 4));
            ptsList.Add(new Point(intLong - 6, intHigh - 3));
            ptsList.Add(new Point(intLong - 7, intHigh - 2));
            ptsList.Add(new Point(intLong - 9, intHigh - 1));
            ptsList.Add(new Point(intLong - 12, intHigh));
            ptsList.Add(new Point(12, intHigh));
            ptsList.Add(new Point(9, intHigh - 1));
            ptsList.Add(new Point(7, intHigh - 2));
            ptsList.Add(new Point(6, intHigh - 3));
            ptsList.Add(new Point(5, intHigh - 4));
            ptsList.Add(new Point(4, intHigh - 5));
            ptsList.Add(new Point(3, intHigh - 6));
            ptsList.Add(new Point(2, intHigh - 7));
            ptsList.Add(new Point(1, intHigh - 9));
            ptsList.Add(new Point(0, intHigh - 12));

            //暂存发闭多边形的点坐标的数组 
            Point[] pts;
            //设定多边形封闭曲线的各节点的坐标 
            pts = ptsList.ToArray();
            //画出多边形的路线 
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            //将上面定义的路线添加到路径 
            path.AddPolygon(pts);
            //将窗口圆滑化 
            Region = new System.Drawing.Region(path);
        }
        #endregion
    }
}
