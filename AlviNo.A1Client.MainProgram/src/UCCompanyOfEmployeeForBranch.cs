/*
 * Edits one employee of grade "网点" for the signed-in company, in add mode or, after Open, in edit
 * mode; IsOpenMode and editItem decide which path every later step takes. LoadInitialize sets up
 * the buttons for the mode and initialises the branch, department and region lookups.
 * ShownInitialize then loads the role list, and in edit mode it also builds the employee's role ID
 * string and calls Fill. Call routes each button caption, and Save validates the editors, copies
 * them into a working copy, sends it to the add or modify service and broadcasts the result. Open
 * therefore has to run before both initialise methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfEmployeeForBranch : UserControlBase
    {
        /// <summary>
        /// Current is the employee last loaded or saved and stays null in add mode until the first
        /// successful save; Temporary is the working copy sent to or read from the service. Current
        /// is replaced only after a call succeeds, so a failed save or refresh leaves it unchanged.
        /// </summary>
        CurrentTemporary<Employee> editItem = new CurrentTemporary<Employee>();
        /// <summary>
        /// Data source for cb_RoleIDList (DisplayMember Name, ValueMember ID), filled by
        /// ShownInitialize either through the out parameter of EmployeeRoleAndRoleFindByEmployeeID
        /// or through RoleFindBy.
        /// </summary>
        List<Role> list_Role = new List<Role>();

        public UCCompanyOfEmployeeForBranch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only records the employee and switches to edit mode; the editors are filled later by
        /// ShownInitialize, and LoadInitialize reads IsOpenMode, so this must be called first.
        /// </summary>
        public void Open(Employee item)
        {
            this.IsOpenMode = true;
            this.editItem.Current = item;
        }

        /// <summary>
        /// 按钮的点击事件，根据按钮的文本CASE处理业务逻辑
        /// </summary>
        /// <param name="caption">按钮的文本</param>
        protected override void Call(string caption)
        {
            // Each caption is checked in turn with CaseWhen, and a caption that matches no branch
            // falls through to AppMessage.NotFoundOperate.
            if (CaseWhen(caption, "重置"))
            {//重置
                this.Reset();
                return;
            }
            if (CaseWhen(caption, "保存"))
            {//保存
                if (this.Save())
                {
                    // After the first successful save in add mode, the buttons are switched to the
                    // same edit-mode layout LoadInitialize gives an opened record: Modify
                    // permission, no reset or save-and-new, refresh shown and enabled.
                    this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    this.Buttons.SetButtonVisible("重置", false);
                    this.Buttons.SetButtonVisible("保存并新增", false);
                    this.Buttons.SetButtonVisible("刷新", true);
                    this.Buttons.SetButtonEnabled("刷新", true);
                    this.RefreshButtonVisible();
                    // Set only after Save has returned, so that save still used EmployeeAdd and
                    // the insert broadcast; the next save will call EmployeeModify on the now
                    // non-null Current.
                    this.IsOpenMode = true;
                }
                return;
            }
            if (CaseWhen(caption, "保存并新增"))
            {//保存并新增
                if (this.Save())
                {
                    // Clearing Current makes the next Save start from a new Employee instead of a
                    // clone of the one just saved; IsOpenMode stays false, so the next save is
                    // another add.
                    this.editItem.Current = null;
                    this.Reset();
                }
                return;
            }
            if (CaseWhen(caption, "保存并关闭"))
            {//保存并关闭
                if (this.Save())
                {
                    // The control closes only on success; on failure the entries stay on screen
                    // for correction.
                    this.Close();
                }
                return;
            }
            else if (CaseWhen(caption, "刷新"))
            {//刷新
                string message = "刷新中...";
                Action action = delegate {
                    // Refresh is hidden and disabled in add mode and made available only in edit
                    // mode or after a successful save, so Current is set whenever this runs.
                    DBWhereBase where = DBWhereSingle.Create(DFEmployee.ID, editItem.Current.ID);
                    editItem.Temporary = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.EmployeeGetBy(where));
                };
                base.Run(message, action, "刷新成功！", "刷新失败！");
                // The fetched record is applied only when the run succeeded; otherwise Current and
                // the editors keep their values.
                if (AppProgram.IsFinished)
                {
                    this.editItem.Current = this.editItem.Temporary;
                    Fill();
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
            // Restores the designer defaults: sex "男", enabled ticked, other check boxes cleared.
            // If the login box was ticked, clearing it raises ck_IsLogin_CheckedChanged, which
            // also clears and disables the login name, allow-login and role editors.
            this.txt_Name.EditValue = null;
            this.txt_HelpCode.EditValue = null;
            this.txt_RealName.EditValue = null;
            this.rg_Sex.EditValue = "男";
            this.ck_IsLogin.EditValue = false;
            this.txt_LoginName.EditValue = null;
            this.ck_IsAllowLogin.EditValue = false;
            this.bg_BranchID.EditValue = null;
            this.dt_DepartmentID.EditValue = null;
            this.rg_RegionID.EditValue = null;
            this.txt_IDNumber.EditValue = null;
            this.txt_Street.EditValue = null;
            this.txt_Tel.EditValue = null;
            this.txt_Mobile.EditValue = null;
            this.txt_Email.EditValue = null;
            this.txt_QQNumber.EditValue = null;
            this.date_EntryDate.EditValue = null;
            this.txt_Position.EditValue = null;
            this.cb_RoleIDList.EditValue = null;
            this.ck_IsContract.EditValue = false;
            this.ck_IsEnabled.EditValue = true;
            this.txt_Remark.EditValue = null;
        }

        /// <summary>
        /// 填充值
        /// </summary>
        private void Fill()
        {
            // Once an existing record is shown, the branch lookup becomes read-only, so the
            // employee's branch cannot be changed from this control; Reset does not undo this.
            this.bg_BranchID.Properties.ReadOnly = true;
            this.txt_Name.EditValue = editItem.Current.Name;
            this.txt_HelpCode.EditValue = editItem.Current.HelpCode;
            this.txt_RealName.EditValue = editItem.Current.RealName;
            this.rg_Sex.EditValue = editItem.Current.Sex;
            // Setting this raises ck_IsLogin_CheckedChanged, whose defaults (for example
            // allow-login true) are then overwritten by the lines below and the IsLogin block.
            this.ck_IsLogin.EditValue = editItem.Current.IsLogin;
            this.txt_LoginName.EditValue = editItem.Current.LoginName;
            this.ck_IsAllowLogin.EditValue = editItem.Current.IsAllowLogin;
            this.bg_BranchID.EditValue = editItem.Current.BranchID;
            this.dt_DepartmentID.EditValue = editItem.Current.DepartmentID;
            this.rg_RegionID.EditValue = editItem.Current.RegionID;
            this.txt_IDNumber.EditValue = editItem.Current.IDNumber;
            this.txt_Street.EditValue = editItem.Current.Street;
            this.txt_Tel.EditValue = editItem.Current.Tel;
            this.txt_Mobile.EditValue = editItem.Current.Mobile;
            this.txt_Email.EditValue = editItem.Current.Email;
            this.txt_QQNumber.EditValue = editItem.Current.QQNumber;
            this.date_EntryDate.EditValue = editItem.Current.EntryDate;
            this.txt_Position.EditValue = editItem.Current.Position;
            // RoleIDList is a comma-separated string of role IDs; RefreshEditValue makes the
            // popup's check marks follow the new value.
            this.cb_RoleIDList.EditValue = editItem.Current.RoleIDList;
            this.cb_RoleIDList.RefreshEditValue();
            this.ck_IsContract.EditValue = editItem.Current.IsContract;
            this.ck_IsEnabled.EditValue = editItem.Current.IsEnabled;
            this.txt_Remark.EditValue = editItem.Current.Remark;

            // For an employee who already has a login, neither the create-login box nor the login
            // name can be changed, while allow-login and roles stay editable and the login name
            // caption gets the red required star.
            if (editItem.Current.IsLogin)
            {
                this.ck_IsLogin.Enabled = false;
                this.txt_LoginName.Enabled = false;
                this.ck_IsAllowLogin.Enabled = true;
                this.cb_RoleIDList.Enabled = true;
                this.lci_txt_LoginName.Text = "<color=red>*</color>登录名：";
                this.lci_txt_LoginName.AllowHtmlStringInCaption = true;
            }
            else
            {
                this.ck_IsLogin.Enabled = true;
            }

            // When the record is the signed-in employee's own, the role list and the enabled flag
            // are locked, even if the IsLogin block enabled the roles just above.
            if (editItem.Current.ID == AppOnline.Current.OnlineEmployee.Value.ID)
            {
                this.cb_RoleIDList.Enabled = false;
                this.ck_IsEnabled.Enabled = false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool Save()
        {
            ValidationBuilder vb = new ValidationBuilder();
            vb.Validate(lci_txt_RealName);
            // The duplicate check runs only when Validate returns false for the name item, so a
            // name that fails the basic check does not also get a duplicate message.
            if (!vb.Validate(lci_txt_Name))
            {
                // Names are compared trimmed and lower-cased against the cached AppOnline employee
                // list. In edit mode the check is skipped when the name is unchanged, so the
                // employee's own entry is not counted: Current.Name "Zhang" and input " zhang "
                // give "zhang" both times, and no error is added.
                string Name = this.txt_Name.Text.Trim().ToLower();
                if (this.IsOpenMode)
                {
                    if (editItem.Current.Name.ToLower() != Name)
                    {                                                                           //编辑模式且值修改了
                        if (AppOnline.Current.EmployeeList.Items.Exists
                            (p => p.Name.ToLower() == Name))
                        {
                            vb.Append(new ValidationItem(this.txt_Name, "【名称】已经存在！"));
                        }
                    }
                                                                                                //编辑模式但值没修改
                }
                else
                {                                                                               //新增模式
                    if (AppOnline.Current.EmployeeList.Items.Exists
                        (p => p.Name.ToLower() == Name))
                    {
                        vb.Append(new ValidationItem(this.txt_Name, "【名称】已经存在！"));
                    }
                }
            }
            // The login name is checked only when the create-login box is ticked, using the same
            // trimmed, case-insensitive rules as the name.
            if (this.ck_IsLogin.Checked && !vb.Validate(lci_txt_LoginName))
            {
                string LoginName = this.txt_LoginName.Text.Trim().ToLower();
                if (this.IsOpenMode)
                {                                                                               //编辑模式
                    if (editItem.Current.LoginName.ToLower()!= LoginName)
                    {                                                                           //且值修改了
                        if (AppOnline.Current.EmployeeList.Items.Exists
                            (p => p.LoginName.ToLower() == LoginName))
                        {
                            vb.Append(new ValidationItem(this.txt_LoginName, "【登录名】已经存在！"));
                        }
                    }
                                                                                                //编辑模式但值没修改
                }
                else
                {                                                                               //新增模式
                    if (AppOnline.Current.EmployeeList.Items.Exists
                        (p => p.LoginName.ToLower() == LoginName))
                    {
                        vb.Append(new ValidationItem(this.txt_LoginName, "【登录名】已经存在！"));
                    }
                }
            }
            vb.Validate(lci_bg_BranchID);
            // At least one of telephone and mobile is required. The error is attached to txt_Tel,
            // even though both captions show a required star.
            if (string.IsNullOrEmpty(this.txt_Tel.Text.Trim()) && string.IsNullOrEmpty(this.txt_Mobile.Text.Trim()))
            {
                vb.Append(new ValidationItem(this.txt_Tel, "【电话】或【手机】必填一个！"));
            }
            // When TryShow returns true, Save returns false before anything is copied or sent.
            if (vb.TryShow())
            {
                return false;
            }
            // Editing a deep clone keeps Current intact if the service call fails. Grade is always
            // set to "网点", and CompanyID is always the signed-in company.
            this.editItem.Temporary = (this.editItem.Current == null ? new Employee() : this.editItem.Current.DeepClone());
            this.editItem.Temporary.Grade = "网点";
            this.editItem.Temporary.Name = this.txt_Name.Text.Trim();
            this.editItem.Temporary.HelpCode = this.txt_HelpCode.Text.Trim();
            this.editItem.Temporary.RealName =this.txt_RealName.Text.Trim();
            this.editItem.Temporary.Sex = NullableConvert.ToString(this.rg_Sex.EditValue);
            this.editItem.Temporary.IsLogin = this.ck_IsLogin.Checked;
            this.editItem.Temporary.LoginName = this.txt_LoginName.Text.Trim();
            this.editItem.Temporary.IsAllowLogin = this.ck_IsAllowLogin.Checked;
            this.editItem.Temporary.BranchID = this.bg_BranchID.EditValueString;
            this.editItem.Temporary.DepartmentID = this.dt_DepartmentID.EditValueString;
            this.editItem.Temporary.RegionID = this.rg_RegionID.EditValueString;
            this.editItem.Temporary.IDNumber = this.txt_IDNumber.Text.Trim();
            this.editItem.Temporary.Street = this.txt_Street.Text.Trim();
            this.editItem.Temporary.Tel = this.txt_Tel.Text.Trim();
            this.editItem.Temporary.Mobile = this.txt_Mobile.Text.Trim();
            this.editItem.Temporary.Email = this.txt_Email.Text.Trim();
            this.editItem.Temporary.QQNumber = this.txt_QQNumber.Text.Trim();
            this.editItem.Temporary.EntryDate = this.date_EntryDate.DateTime;
            this.editItem.Temporary.Position = this.txt_Position.Text.Trim();
            this.editItem.Temporary.RoleIDList = NullableConvert.ToString(this.cb_RoleIDList.EditValue);
            this.editItem.Temporary.IsContract = this.ck_IsContract.Checked;
            this.editItem.Temporary.IsEnabled = this.ck_IsEnabled.Checked;
            this.editItem.Temporary.Remark = this.txt_Remark.Text;
            this.editItem.Temporary.CompanyID = AppOnline.Current.OnlineCompany.Value.ID;

            // Taken from the copy before the call. If it is null or empty and the saved employee
            // has a login, the initial-password notice is shown after success.
            string loignPassword = this.editItem.Temporary.LoginPassword;
            base.Run("保存中...", delegate
            {
                // The mode picks EmployeeAdd or EmployeeModify, and the employee returned by the
                // service replaces Temporary.
                if (this.IsOpenMode==false)
                {
                    this.editItem.Temporary = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.EmployeeAdd(this.editItem.Temporary));
                }
                else
                {
                    this.editItem.Temporary.RegionName = "";
                    this.editItem.Temporary = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.EmployeeModify(this.editItem.Temporary));
                }
            }, "保存成功！", "保存失败！");
            // On success the unsaved flag is cleared and the returned employee becomes Current.
            // IsOpenMode has not been switched yet, so the first save of a new employee broadcasts
            // an insert and later saves broadcast updates.
            if (AppProgram.IsFinished)
            {
                this.IsChanged = false;
                this.editItem.Current = this.editItem.Temporary;
                if (this.editItem.Current.IsLogin && string.IsNullOrEmpty(loignPassword))
                {
                    MessageBase.Current.Info("初始化密码：123456");
                }
                //向其它页面和程序广播修改员工资料
                if (!this.IsOpenMode)
                {
                    AppBroadcast.SendInsertEmployee(this, new BroadcastEventArgs(Code, this.editItem.Current));
                }
                else
                {
                    AppBroadcast.SendUpdateEmployee(this, new BroadcastEventArgs(Code, this.editItem.Current));
                }
            }
            // Call uses this result to decide whether to switch modes, reset or close.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 加载的接口
        /// </summary>
        public override void LoadInitialize()
        {
            // Add mode gets Add permission on every save button and hides refresh; edit mode gets
            // Modify permission and hides reset and save-and-new.
            if (this.IsOpenMode == false)
            {
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Add);                         //按钮页面初始修改和查看权限为新增
                this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);                   //按钮页面初始修改和查看权限为新增
                this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);                 //按钮页面初始修改和查看权限为新增
                this.Buttons.SetButtonVisible("刷新", false);
                this.Buttons.SetButtonEnabled("重置", true);
                this.Buttons.SetButtonEnabled("保存", true);
                this.Buttons.SetButtonEnabled("保存并新增", true);
                this.Buttons.SetButtonEnabled("保存并关闭", true);
                this.Buttons.SetButtonEnabled("刷新", false);
            }
            else
            {
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);                         //按钮页面初始修改和查看权限为修改
                this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);                 //按钮页面初始修改和查看权限为修改
                this.Buttons.SetButtonVisible("重置", false);
                this.Buttons.SetButtonVisible("保存并新增", false);
                this.Buttons.SetButtonEnabled("重置", false);
                this.Buttons.SetButtonEnabled("保存", true);
                this.Buttons.SetButtonEnabled("保存并新增", false);
                this.Buttons.SetButtonEnabled("保存并关闭", true);
                this.Buttons.SetButtonEnabled("刷新", true);
            }
            
            // The lookups are initialised here, before ShownInitialize calls Fill to set their
            // values. The authorization update comes before the enabled and visible refresh.
            this.bg_BranchID.LoadInitialize();
            this.dt_DepartmentID.LoadInitialize();
            this.rg_RegionID.LoadInitialize();
            this.Buttons.UpdateAuthorization();
            this.RefreshButtonEnabled();
            this.RefreshButtonVisible();
        }

        /// <summary>
        /// 显示完成的接口
        /// </summary>
        public override void ShownInitialize()
        {
            this.bg_BranchID.ShownInitialize();
            this.dt_DepartmentID.ShownInitialize();
            this.rg_RegionID.ShownInitialize();
            List<EmployeeRole> list_EmployeeRole = new List<EmployeeRole>();
            if (this.IsOpenMode)
            {
                string message = "初始化中...";
                Action action = delegate {
                    // One call returns the employee's role links and, through the out parameter,
                    // the "网点" role list used as the combo's data source.
                    list_EmployeeRole = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.EmployeeRoleAndRoleFindByEmployeeID(out this.list_Role,this.editItem.Current.ID,"网点"));
                };
                base.Run(message, action);
                if (AppProgram.IsFinished)
                {
                    if (this.list_Role!=null)
                    {
                        this.cb_RoleIDList.Properties.DataSource = this.list_Role;
                    }
                    if (list_EmployeeRole != null)
                    {
                        // Rebuilt from the links, with a comma between IDs and none at the end:
                        // role IDs A, B, C give "A,B,C", and an empty list gives "". When the list
                        // is null, the existing RoleIDList is kept.
                        this.editItem.Current.RoleIDList = "";
                        if (list_EmployeeRole.Count >0)
                        {
                            for (int i = 0; i < list_EmployeeRole.Count; i++)
                            {
                                if (i != list_EmployeeRole.Count - 1)
                                {
                                    this.editItem.Current.RoleIDList = this.editItem.Current.RoleIDList + list_EmployeeRole[i].RoleID + ",";
                                }
                                else
                                {
                                    this.editItem.Current.RoleIDList = this.editItem.Current.RoleIDList + list_EmployeeRole[i].RoleID;
                                }
                            }
                        }
                    }
                }
                else
                {
                    AppMessage.Error("初始化失败！");
                }
                // Fill runs even when loading failed, so the editors still show the employee
                // passed to Open.
                Fill();
            }
            else
            {
                string message = "初始化中...";
                Action action = delegate {
                    // Roles are limited to the signed-in company and grade "网点"; the second
                    // condition is chained through Next.
                    DBWhereBase where = DBWhereSingle.Create(DFRole.CompanyID, AppOnline.Current.OnlineCompany.Value.ID);
                    where.Next = DBWhereSingle.Create(DFRole.Grade, "网点");
                    this.list_Role = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.RoleFindBy(where));
                };
                base.Run(message, action);
                if (AppProgram.IsFinished)
                {
                    if (this.list_Role != null)
                    {
                        this.cb_RoleIDList.Properties.DataSource = this.list_Role;
                    }
                }
                else
                {
                    AppMessage.Error("初始化失败！");
                }
            }
        }

        /// <summary>
        /// The help code is regenerated by GetPYString from the trimmed name on every change and
        /// cleared when the name is blank. txt_HelpCode is disabled, so it is set only here and by
        /// Fill, which assigns it right after the name and so overrides the generated value.
        /// </summary>
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txt_Name.Text.Trim()))
            {
                this.txt_HelpCode.Text = Chinese.Spelling.GetPYString(this.txt_Name.Text.Trim());
            }
            else
            {
                this.txt_HelpCode.Text = "";
            }
        }

        /// <summary>
        /// Ticking enables the login editors, defaults allow-login to true and marks the login name
        /// as required. Unticking clears and disables them and removes the star, so Save skips the
        /// login-name check.
        /// </summary>
        private void ck_IsLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_IsLogin.Checked)
            {
                this.txt_LoginName.Enabled = true;
                this.ck_IsAllowLogin.Enabled = true;
                this.cb_RoleIDList.Enabled = true;
                this.ck_IsAllowLogin.EditValue = true;
                this.lci_txt_LoginName.Text = "<color=red>*</color>登录名：";
                this.lci_txt_LoginName.AllowHtmlStringInCaption = true;
            }
            else
            {
                this.txt_LoginName.EditValue = null;
                this.ck_IsAllowLogin.EditValue = false;
                this.cb_RoleIDList.EditValue = null;
                this.cb_RoleIDList.RefreshEditValue();
                this.txt_LoginName.Enabled = false;
                this.ck_IsAllowLogin.Enabled = false;
                this.cb_RoleIDList.Enabled = false;
                this.lci_txt_LoginName.Text = "登录名：";
                this.lci_txt_LoginName.AllowHtmlStringInCaption = false;
            }
        }

    }
}
