/*
 * Lets the user create or edit one company-level employee record. Open puts the control in edit
 * mode by storing the record in editItem.Current. LoadInitialize then sets up the buttons for new
 * or edit mode, and ShownInitialize loads the role list (in edit mode, also the employee's role
 * assignments) before Fill copies the record into the editors. Call routes each button caption to
 * Reset, Save or a server refresh. Save validates the form, builds a deep-cloned Temporary record,
 * sends it to the service as an add or a modify, and only on success promotes Temporary to Current
 * and broadcasts the change.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using AlviNo.Data;
using AlviNo.Schema;
using System;
using System.Collections.Generic;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 公司员工资料。
    /// </summary>
    public partial class UCCompanyOfEmployeeForCompany : UserControlBase
    {
        /// <summary>
        /// 员工表，包括：当前数据、临时数据。
        /// </summary>
        private CurrentTemporary<Employee> editItem = new CurrentTemporary<Employee>();

        /// <summary>
        /// Data source of cb_RoleIDList. ShownInitialize replaces it, either through the out
        /// parameter of EmployeeRoleAndRoleFindByEmployeeID or with the result of RoleFindBy; in
        /// edit mode, roles the employee holds but the list lacks are appended to this same list
        /// object.
        /// </summary>
        private List<Role> list_Role = new List<Role>();

        /// <summary>
        /// 初始化控件。
        /// </summary>
        public UCCompanyOfEmployeeForCompany()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开一行数据以显示详细信息。
        /// </summary>
        public void Open(Employee item)
        {
            // Only stores the reference and switches to edit mode; the editors are filled later by
            // ShownInitialize, which also rewrites RoleIDList directly on this object.
            IsOpenMode = true; editItem.Current = item;
        }

        /// <summary>
        /// 功能按钮事件，如：保存。
        /// </summary>
        protected override void Call(string caption)
        {
            // Captions must match the FunctionButton captions set in the designer; an unmatched
            // caption falls through to AppMessage.NotFoundOperate.
            if (CaseWhen(caption, "重置")) { Reset(); }

            else if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    // After the first successful save of a new record, the buttons switch to the
                    // same layout LoadInitialize uses for edit mode, and IsOpenMode becomes true
                    // so later saves call EmployeeModify and compare names against this record.
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.SetButtonVisible("重置", false);
                    Buttons.SetButtonVisible("保存并新增", false);
                    Buttons.SetButtonVisible("刷新", true);
                    Buttons.SetButtonEnabled("刷新", true);
                    RefreshButtonVisible(); IsOpenMode = true;
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                // Clearing Current makes the next Save build a fresh Employee instead of cloning
                // the record just saved.
                if (Save()) { editItem.Current = null; Reset(); }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save()) { Close(); }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                Run("刷新中...",
                () =>
                {
                    // The fetched record goes into Temporary and replaces Current only when the
                    // Run succeeds, so a failed refresh keeps the old data on screen.
                    editItem.Temporary = AppService.Invoke(AppService.BaseService, p =>
                        p.EmployeeGetBy(DBWhereSingle.Create(DFEmployee.ID, editItem.Current.ID)));
                },
                "刷新成功！",
                "刷新失败！");
                if (AppProgram.IsFinished) { editItem.Current = editItem.Temporary; Fill(); }
            }
            else { AppMessage.NotFoundOperate(caption); }
        }

        /// <summary>
        /// 重置控件的数据源或文本。
        /// </summary>
        private void Reset()
        {
            // Restores the designer defaults (sex 男, enabled checked, other boxes unchecked).
            // Clearing txt_Name and unchecking ck_IsLogin may also fire their change handlers,
            // which clear the help code and disable the login editors.
            this.txt_Name.EditValue = null;
            this.txt_HelpCode.EditValue = null;
            this.txt_RealName.EditValue = null;
            this.rg_Sex.EditValue = "男";
            this.ck_IsLogin.EditValue = false;
            this.txt_LoginName.EditValue = null;
            this.ck_IsAllowLogin.EditValue = false;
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
        /// 在控件里显示当前记录的详细信息。
        /// </summary>
        private void Fill()
        {
            this.txt_Name.EditValue = editItem.Current.Name;
            this.txt_HelpCode.EditValue = editItem.Current.HelpCode;
            this.txt_RealName.EditValue = editItem.Current.RealName;
            this.rg_Sex.EditValue = editItem.Current.Sex;
            // Setting this may fire ck_IsLogin_CheckedChanged, which clears or defaults the login
            // name and allow-login values; the next two assignments come after it so the stored
            // values win.
            this.ck_IsLogin.EditValue = editItem.Current.IsLogin;
            this.txt_LoginName.EditValue = editItem.Current.LoginName;
            this.ck_IsAllowLogin.EditValue = editItem.Current.IsAllowLogin;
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
            this.cb_RoleIDList.EditValue = editItem.Current.RoleIDList;
            // Makes the checked items in the combo match the comma-separated ID string just
            // assigned.
            this.cb_RoleIDList.RefreshEditValue();
            this.ck_IsContract.EditValue = editItem.Current.IsContract;
            this.ck_IsEnabled.EditValue = editItem.Current.IsEnabled;
            this.txt_Remark.EditValue = editItem.Current.Remark;
            // An employee who already has a login cannot lose it or change its login name, but
            // their roles and login permission stay editable.
            if (editItem.Current.IsLogin)//已经是登录用户
            {
                this.ck_IsLogin.Enabled = false;
                this.txt_LoginName.Enabled = false;
                this.ck_IsAllowLogin.Enabled = true;
                this.cb_RoleIDList.Enabled = true;
                this.lci_txt_LoginName.Text = "<color=red>*</color>登录名：";
                this.lci_txt_LoginName.AllowHtmlStringInCaption = true;
            }
            else { this.ck_IsLogin.Enabled = true; }
            // When the record is the signed-in employee, their own roles and enabled flag are
            // locked. This runs after the login block so it overrides the Enabled = true set
            // there.
            if (editItem.Current.ID == AppOnline.Current.OnlineEmployee.Value.ID)
            {
                this.cb_RoleIDList.Enabled = false;
                this.ck_IsEnabled.Enabled = false;
            }
        }

        /// <summary>
        /// 验证并保存控件的数据。
        /// </summary>
        private bool Save()
        {
            // Each Validate call records problems on the builder; the duplicate checks below run
            // only when Validate returns false for that item, and TryShow reports whether any
            // problem was collected.
            ValidationBuilder valid = new ValidationBuilder();

            valid.Validate(this.lci_txt_RealName);
            if (!valid.Validate(lci_txt_Name))
            {
                // The comparison ignores case and surrounding spaces: with an existing name
                // "Zhang", entering " zhang " gives "zhang" and is reported as a duplicate. In
                // edit mode an unchanged name skips the check so the record does not clash with
                // itself.
                string Name = this.txt_Name.Text.Trim().ToLower();
                if (IsOpenMode)
                {
                    if (editItem.Current.Name.ToLower() != Name)
                    {
                        if (AppOnline.Current.EmployeeList.Items.Exists(p => p.Name.ToLower() == Name))
                        { valid.Append(new ValidationItem(this.txt_Name, "【名称】已经存在！")); }
                    }
                }
                else
                {
                    if (AppOnline.Current.EmployeeList.Items.Exists(p => p.Name.ToLower() == Name))
                    { valid.Append(new ValidationItem(this.txt_Name, "【名称】已经存在！")); }
                }
            }
            // Login names are checked only when a login is being created or kept, against the same
            // client-side EmployeeList cache used for names.
            if (ck_IsLogin.Checked && !valid.Validate(lci_txt_LoginName))
            {
                string LoginName = this.txt_LoginName.Text.Trim().ToLower();
                if (IsOpenMode)
                {
                    if (editItem.Current.LoginName.ToLower() != LoginName)
                    {
                        if (AppOnline.Current.EmployeeList.Items.Exists(p => p.LoginName.ToLower() == LoginName))
                        { valid.Append(new ValidationItem(this.txt_LoginName, "【登录名】已经存在！")); }
                    }
                }
                else
                {
                    if (AppOnline.Current.EmployeeList.Items.Exists(p => p.LoginName.ToLower() == LoginName))
                    { valid.Append(new ValidationItem(this.txt_LoginName, "【登录名】已经存在！")); }
                }
            }
            // At least one contact number is required; the error is attached to the telephone
            // editor even when only the mobile is missing.
            if (String.IsNullOrEmpty(this.txt_Tel.Text.Trim()) &&
                String.IsNullOrEmpty(this.txt_Mobile.Text.Trim()))
            {
                valid.Append(new ValidationItem(this.txt_Tel, "【电话】或【手机】必填一个！"));
            }

            if (valid.TryShow()) { return false; }

            // Working on a deep clone keeps Current untouched if validation passes but the service
            // call fails; fields the form does not show, such as LoginPassword, carry over from
            // Current.
            editItem.Temporary = editItem.Current == null ? new Employee() : editItem.Current.DeepClone();
            // Grade is always 公司, the same grade used when querying roles for this control.
            editItem.Temporary.Grade = "公司";
            editItem.Temporary.Name = this.txt_Name.Text.Trim();
            editItem.Temporary.HelpCode = this.txt_HelpCode.Text.Trim();
            editItem.Temporary.RealName = this.txt_RealName.Text.Trim();
            editItem.Temporary.Sex = NullableConvert.ToString(this.rg_Sex.EditValue);
            editItem.Temporary.IsLogin = this.ck_IsLogin.Checked;
            editItem.Temporary.LoginName = this.txt_LoginName.Text.Trim();
            editItem.Temporary.IsAllowLogin = this.ck_IsAllowLogin.Checked;
            editItem.Temporary.DepartmentID = this.dt_DepartmentID.EditValueString;
            editItem.Temporary.RegionID = this.rg_RegionID.EditValueString;
            editItem.Temporary.IDNumber = this.txt_IDNumber.Text.Trim();
            editItem.Temporary.Street = this.txt_Street.Text.Trim();
            editItem.Temporary.Tel = this.txt_Tel.Text.Trim();
            editItem.Temporary.Mobile = this.txt_Mobile.Text.Trim();
            editItem.Temporary.Email = this.txt_Email.Text.Trim();
            editItem.Temporary.QQNumber = this.txt_QQNumber.Text.Trim();
            editItem.Temporary.EntryDate = this.date_EntryDate.DateTime;
            editItem.Temporary.Position = this.txt_Position.Text.Trim();
            editItem.Temporary.RoleIDList = NullableConvert.ToString(this.cb_RoleIDList.EditValue);
            editItem.Temporary.IsContract = this.ck_IsContract.Checked;
            editItem.Temporary.IsEnabled = this.ck_IsEnabled.Checked;
            // Unlike the other text fields, the remark is stored untrimmed.
            editItem.Temporary.Remark = this.txt_Remark.Text;
            editItem.Temporary.CompanyID = AppOnline.Current.OnlineCompany.Value.ID;
            // Captured before the service call so that, after a successful save, a record that had
            // no password can be reported as having the initial password.
            string strLoginPassword = editItem.Temporary.LoginPassword;

            Run("保存中...",
            () =>
            {
                // New records go through EmployeeAdd, existing ones through EmployeeModify; either
                // way the returned record replaces Temporary.
                if (!IsOpenMode) { editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.EmployeeAdd(editItem.Temporary)); }
                else
                {
                    editItem.Temporary.RegionName = "";
                    editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.EmployeeModify(editItem.Temporary));
                }
            },
            "保存成功！",
            "保存失败！");

            if (AppProgram.IsFinished)
            {
                // IsOpenMode is still false here for a first save, because Call switches it only
                // after Save returns, so a new record is broadcast as an insert.
                IsChanged = false; editItem.Current = editItem.Temporary;
                if (editItem.Current.IsLogin && string.IsNullOrEmpty(strLoginPassword)) { MessageBase.Current.Info("初始化密码：123456"); }
                if (!IsOpenMode)
                {
                    AppBroadcast.SendInsertEmployee(this, new BroadcastEventArgs(Code, editItem.Current));
                }
                else
                {
                    AppBroadcast.SendUpdateEmployee(this, new BroadcastEventArgs(Code, editItem.Current));
                }
            }
            // Callers in Call rely on this result to decide whether to switch modes, reset or
            // close.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 子窗体第一打开会触发一次。
        /// </summary>
        public override void LoadInitialize()
        {
            // New mode requires Add permission on the save buttons and hides refresh; edit mode
            // requires Modify and hides reset and save-and-new. UpdateAuthorization and the two
            // Refresh calls afterwards apply these settings.
            if (!IsOpenMode)//新增处理按钮
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
                Buttons.SetButtonVisible("刷新", false);

                Buttons.SetButtonEnabled("重置", true);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", false);
            }
            else//编辑处理按钮
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                Buttons.SetButtonVisible("重置", false);
                Buttons.SetButtonVisible("保存并新增", false);

                Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", true);
            }
            // Both lookup editors are initialized here and again in ShownInitialize, in the same
            // order as the control's own two phases.
            this.dt_DepartmentID.LoadInitialize();
            this.rg_RegionID.LoadInitialize();
            Buttons.UpdateAuthorization();
            RefreshButtonEnabled();
            RefreshButtonVisible();
        }

        /// <summary>
        /// 初始化子窗体显示的数据。
        /// </summary>
        public override void ShownInitialize()
        {
            this.dt_DepartmentID.ShownInitialize();
            this.rg_RegionID.ShownInitialize();
            List<EmployeeRole> list_EmployeeRole = new List<EmployeeRole>();
            if (IsOpenMode)
            {
                Run("初始化中...",
                () =>
                {
                    // A single call returns both the employee's role assignments and, through the
                    // out parameter, the company's role list.
                    list_EmployeeRole = AppService.Invoke(AppService.BaseService, p => p.EmployeeRoleAndRoleFindByEmployeeID(out list_Role, editItem.Current.ID, "公司"));
                });
                if (AppProgram.IsFinished)
                {
                    if (list_Role != null) { this.cb_RoleIDList.Properties.DataSource = list_Role; }
                    if (list_EmployeeRole != null)
                    {
                        // Rebuilds RoleIDList from the assignments; for role IDs "a", "b", "c" the
                        // loop yields "a,b,c", and an empty assignment list leaves "" so no roles
                        // are checked.
                        editItem.Current.RoleIDList = "";
                        if (list_EmployeeRole.Count > 0)
                        {
                            for (int i = 0; i < list_EmployeeRole.Count; i++)
                            {
                                // Roles the employee holds that the list lacks are appended, so
                                // the combo can still show them as checked.
                                if (!list_Role.Exists(x => x.ID == list_EmployeeRole[i].RoleID)) { list_Role.Add(list_EmployeeRole[i].role); }
                                if (i != list_EmployeeRole.Count - 1)
                                {
                                    editItem.Current.RoleIDList += list_EmployeeRole[i].RoleID + ",";
                                }
                                else
                                {
                                    editItem.Current.RoleIDList += list_EmployeeRole[i].RoleID;
                                }
                            }
                        }
                    }
                }
                else { AppMessage.Error("初始化失败！"); }
                // Runs even when initialization failed, in which case the editors show the record
                // as passed to Open.
                Fill();
            }
            else
            {
                Run("初始化中...",
                () =>
                {
                    // New records can only pick roles of the signed-in company with grade 公司; the
                    // second condition is chained through Next.
                    DBWhereBase dbWhereBase = DBWhereSingle.Create(DFRole.CompanyID, AppOnline.Current.OnlineCompany.Value.ID);
                    dbWhereBase.Next = DBWhereSingle.Create(DFRole.Grade, "公司");
                    list_Role = AppService.Invoke(AppService.BaseService, p => p.RoleFindBy(dbWhereBase));
                });
                if (AppProgram.IsFinished)
                {
                    if (list_Role != null) { this.cb_RoleIDList.Properties.DataSource = list_Role; }
                }
                else { AppMessage.Error("初始化失败！"); }
            }
        }

        /// <summary>
        /// Regenerates the disabled help-code field from the trimmed name on every change,
        /// including changes made by Fill and Reset.
        /// </summary>
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.txt_Name.Text.Trim()))
            {
                this.txt_HelpCode.Text = AlviNo.Chinese.Spelling.GetPYString(this.txt_Name.Text.Trim());
            }
            else { this.txt_HelpCode.Text = ""; }
        }

        /// <summary>
        /// Checking turns on the login editors, defaults allow-login to true and marks the login
        /// name as required with a red star in the HTML caption. Unchecking clears the login name,
        /// allow-login and roles before disabling them.
        /// </summary>
        private void ck_IsLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_IsLogin.Checked)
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

        //刷新当前员工
        private void DataRefreshEmployeeModel()
        {
            // Runs the same ID query as the refresh button, leaving the result in Temporary
            // without touching Current.
            DBWhereBase dbWhereBase = DBWhereSingle.Create(DFEmployee.ID, editItem.Current.ID);
            editItem.Temporary = AppService.Invoke(AppService.BaseService, p =>
                p.EmployeeGetBy(dbWhereBase)
            );
        }

        //刷新角色集合
        private void DataRefreshRoleModel()
        {
            //筛选公司下所有角色
            DBWhereBase dbWhereBase = DBWhereSingle.Create(DFRole.CompanyID, AppOnline.Current.OnlineCompany.Value.ID);
            // Uses the same company and grade filter as ShownInitialize does in new mode.
            dbWhereBase.Next = DBWhereSingle.Create(DFRole.Grade, "公司");
            list_Role = AppService.Invoke(AppService.BaseService, p =>
                p.RoleFindBy(dbWhereBase)
            );
        }
    }
}
