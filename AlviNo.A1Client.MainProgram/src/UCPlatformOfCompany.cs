/*
 * Creates or edits one company record. Open switches the control into edit mode and stores the
 * record; otherwise it starts empty for a new entry. LoadInitialize and ShownInitialize prepare
 * buttons, title and fields, while toolbar clicks arrive in Call by caption. Save checks the
 * required fields, builds a working copy in editItem.Temporary, sends it to the service as an add
 * or a modify, and on success makes it editItem.Current and broadcasts the change. IsOpenMode and
 * editItem are the state these steps share, so Open has to run before LoadInitialize for edit mode
 * to apply there.
 */
using System;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.Chinese;
using AlviNo.Data;
using AlviNo.Schema;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 用户控件平台公司
    /// </summary>
    public partial class UCPlatformOfCompany : UserControlBase
    {
        /// <summary>
        /// 编辑项目
        /// </summary>
        private CurrentTemporary<Company> editItem = new CurrentTemporary<Company>();

        /// <summary>
        /// 初始化类 <see cref="UCPlatformOfCompany" /> 的新实例。
        /// </summary>
        public UCPlatformOfCompany()
        {
            // Builds the layout, registers the txt_Name change handler and adds the five toolbar
            // buttons whose captions Call compares against.
            InitializeComponent();
        }

        #region Open

        /// <summary>
        /// 打开编辑状态
        /// </summary>
        /// <param name="item">相同控件</param>
        public void Open(Company item)
        {
            // Only the mode and the record are stored here; the fields are filled later by
            // ShownInitialize through Fill.
            IsOpenMode = true;
            this.editItem.Current = item;
        }

        #endregion

        #region LoadInitialize

        /// <summary>
        /// 加载前初始化
        /// </summary>
        public override void LoadInitialize()
        {
            // SetButton and SetText both branch on IsOpenMode, and in edit mode SetText reads
            // editItem.Current.Name, so Current must already be set.
            SetButton();
            SetText();
            // Placeholder text only; Save replaces it with the Code returned by the service.
            txt_Code.EditValue = "保存后显示";
            lk_RegionID.LoadInitialize();
            // The three employee fields accept input only while a new company is being created.
            if (IsOpenMode)
            {
                this.txt_EmployeeName.Enabled = false;
                this.txt_EmployeeRealName.Enabled = false;
                this.txt_EmployeeLoginName.Enabled = false;
            }
        }

        #endregion

        #region ShownInitialize

        /// <summary>
        /// 显示界面后初始化
        /// </summary>
        public override void ShownInitialize()
        {
            lk_RegionID.ShownInitialize();
            // Fill runs before AddChangedEvent, so loading the record's values does not register
            // as user edits.
            if (IsOpenMode)
            {
                Fill();  //填充
            }
            AddChangedEvent();
        }

        #endregion

        #region CloseDispose

        /// <summary>
        /// 关闭释放资源
        /// </summary>
        public override void CloseDispose()
        {
            // Undoes the AddChangedEvent call made in ShownInitialize.
            RemoveChangedEvent();
        }

        #endregion

        #region Call

        /// <summary>
        /// 调用方法
        /// </summary>
        /// <param name="caption">标题</param>
        protected override void Call(string caption)
        {
            // The captions must match the designer's FunctionButton captions exactly; any other
            // caption falls through to NotFoundOperate.
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // After the first successful save of a new record the control behaves as an opened
                // record: employee fields locked, title showing the name, edit-mode buttons.
                if (Save())
                {
                    this.txt_EmployeeName.Enabled = false;
                    this.txt_EmployeeRealName.Enabled = false;
                    this.txt_EmployeeLoginName.Enabled = false;
                    // Set before SetText and SetButton, which branch on it; later saves call modify
                    // instead of add.
                    IsOpenMode = true;
                    SetText();
                    SetButton();
                    RefreshButtonVisible();  //刷新可见按钮
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Clearing Current makes the next Save build a fresh Company instead of
                    // cloning the record just saved. IsOpenMode stays false, and SetButton hides
                    // this button in edit mode.
                    this.editItem.Current = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // The fetched record lands in Temporary, and Current is replaced and refilled only
                // when the call finished, so a failed refresh leaves the form unchanged. The
                // button is shown only in edit mode, where Current is set.
                Run("刷新中...", () =>
                {
                    DBWhereBase dbWhere = DBWhereSingle.Create(DFCompany.ID, this.editItem.Current.ID);
                    this.editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.CompanyGetBy(dbWhere));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    this.editItem.Current = this.editItem.Temporary;
                    Fill();  //填充
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);  //没有找到此操作
            }
        }

        #endregion

        #region Reset

        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            // DisabledChanged stays true for the whole reset so clearing fields does not mark the
            // form changed. DisabledLinkage is true only while txt_Name is cleared, so the name
            // handler returns early and HelpCode is cleared on the next line instead.
            DisabledChanged = true;
            DisabledLinkage = true;
            this.txt_Name.EditValue = null;
            DisabledLinkage = false;
            this.txt_HelpCode.EditValue = null;
            this.txt_Code.EditValue = "保存后显示";
            this.txt_Linkman.EditValue = null;
            this.txt_Tel.EditValue = null;
            this.txt_Fax.EditValue = null;
            this.lk_RegionID.EditValue = null;
            this.txt_Street.EditValue = null;
            this.txt_GPS.EditValue = null;
            this.txt_BankName.EditValue = null;
            this.txt_BankBranch.EditValue = null;
            this.txt_BankAccount.EditValue = null;
            this.txt_BankUserName.EditValue = null;
            this.txt_Remark.EditValue = null;
            this.txt_EmployeeName.EditValue = null;
            this.txt_EmployeeRealName.EditValue = null;
            this.txt_EmployeeLoginName.EditValue = null;
            // Puts the cursor on the first required field for the next entry.
            this.txt_Name.Focus();  //获取焦点
            DisabledChanged = false;
        }

        #endregion

        #region Fill

        /// <summary>
        /// 填充
        /// </summary>
        private void Fill()
        {
            DisabledChanged = true;
            // As in Reset, the linkage is off while the name is written, so HelpCode keeps the
            // stored value instead of being regenerated from the name.
            DisabledLinkage = true;
            this.txt_Name.EditValue = this.editItem.Current.Name;
            DisabledLinkage = false;
            this.txt_HelpCode.EditValue = this.editItem.Current.HelpCode;
            this.txt_Code.EditValue = this.editItem.Current.Code;
            this.txt_Linkman.EditValue = this.editItem.Current.Linkman;
            this.txt_Tel.EditValue = this.editItem.Current.Tel;
            this.txt_Fax.EditValue = this.editItem.Current.Fax;
            this.lk_RegionID.EditValue = this.editItem.Current.RegionID;
            this.txt_Street.EditValue = this.editItem.Current.Street;
            this.txt_GPS.EditValue = this.editItem.Current.GPS;
            this.txt_BankName.EditValue = this.editItem.Current.BankName;
            this.txt_BankBranch.EditValue = this.editItem.Current.BankBranch;
            this.txt_BankAccount.EditValue = this.editItem.Current.BankAccount;
            this.txt_BankUserName.EditValue = this.editItem.Current.BankUserName;
            this.txt_Remark.EditValue = this.editItem.Current.Remark;
            // Employee values are not read back from the record; these fields are always left
            // empty after a fill.
            this.txt_EmployeeName.EditValue = null;
            this.txt_EmployeeRealName.EditValue = null;
            this.txt_EmployeeLoginName.EditValue = null;
            DisabledChanged = false;
        }

        #endregion

        #region Save

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>
        /// <c>true</c> 如果成功保存，则为 <c>false</c>。
        /// </returns>
        private bool Save()
        {
            // Validates exactly the layout items whose captions carry the red asterisk. TryShow
            // returning true means at least one check failed and the messages were shown.
            ValidationBuilder builder = new ValidationBuilder();
            builder.Validate(this.lci_txt_Name);
            builder.Validate(this.lci_txt_Linkman);
            builder.Validate(this.lci_txt_Tel);
            builder.Validate(this.lci_lk_RegionID);
            builder.Validate(this.lci_txt_Street);
            builder.Validate(this.lci_txt_EmployeeName);
            builder.Validate(this.lci_txt_EmployeeRealName);
            builder.Validate(this.lci_txt_EmployeeLoginName);
            if (builder.TryShow())
            {
                return false;  //没有通过验证
            }
            // Editing a deep clone leaves Current untouched if the service call fails. A new
            // Company is used when there is no Current, either in new mode or after save-and-new.
            this.editItem.Temporary = this.editItem.Current == null ? new Company() : this.editItem.Current.DeepClone();
            if (!IsOpenMode)
            {
                // New records start enabled; a modify keeps whatever IsEnabled the cloned record
                // had.
                this.editItem.Temporary.IsEnabled = true;
            }
            this.editItem.Temporary.Name = this.txt_Name.EditValueToString();
            this.editItem.Temporary.HelpCode = this.txt_HelpCode.EditValueToString();
            this.editItem.Temporary.Linkman = this.txt_Linkman.EditValueToString();
            this.editItem.Temporary.Tel = this.txt_Tel.EditValueToString();
            this.editItem.Temporary.Fax = this.txt_Fax.EditValueToString();
            this.editItem.Temporary.RegionID = this.lk_RegionID.EditValueToString();
            this.editItem.Temporary.Street = this.txt_Street.EditValueToString();
            this.editItem.Temporary.GPS = this.txt_GPS.EditValueToString();
            this.editItem.Temporary.BankName = this.txt_BankName.EditValueToString();
            this.editItem.Temporary.BankBranch = this.txt_BankBranch.EditValueToString();
            this.editItem.Temporary.BankAccount = this.txt_BankAccount.EditValueToString();
            this.editItem.Temporary.BankUserName = this.txt_BankUserName.EditValueToString();
            this.editItem.Temporary.Remark = this.txt_Remark.EditValueToString();
            this.editItem.Temporary.EmployeeLoginName = this.txt_EmployeeLoginName.EditValueToString();
            this.editItem.Temporary.EmployeeName = this.txt_EmployeeName.EditValueToString();
            this.editItem.Temporary.EmployeeRealName = this.txt_EmployeeRealName.EditValueToString();
            // The service result replaces Temporary, so values set by the server, such as Code,
            // are picked up. Success is read afterwards from AppProgram.IsFinished, not from this
            // lambda.
            Run("保存中...", () =>
            {
                if (!IsOpenMode)
                {
                    this.editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.CompanyAdd(this.editItem.Temporary));
                }
                else
                {
                    this.editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.CompanyModify(this.editItem.Temporary));
                }
            });
            if (AppProgram.IsFinished)
            {
                // On success the shown code, the changed flag and Current are updated together, so
                // Current always holds the last saved state.
                this.txt_Code.EditValue = this.editItem.Temporary.Code;
                IsChanged = false;
                this.editItem.Current = this.editItem.Temporary;
                if (!IsOpenMode)
                {
                    // An insert announces the company and its BusinessPartner and Employee.
                    // Employee is then dropped from Current, so later clones for a modify do not
                    // carry it.
                    AppBroadcast.SendInsertCompany(this, new BroadcastEventArgs(Code, this.editItem.Current));
                    AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, this.editItem.Current.BusinessPartner));
                    AppBroadcast.SendInsertEmployee(this, new BroadcastEventArgs(Code, this.editItem.Current.Employee));
                    this.editItem.Current.Employee = null;
                }
                else
                {
                    // Updates announce only the company and its business partner; no employee
                    // broadcast is sent.
                    AppBroadcast.SendUpdateCompany(this, new BroadcastEventArgs(Code, this.editItem.Current));
                    AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, this.editItem.Current.BusinessPartner));
                }
            }
            else
            {
                AppMessage.Error("保存失败！");
            }
            // Callers in Call move on to reset, close or switch modes only when this is true.
            return AppProgram.IsFinished;
        }

        #endregion

        #region SetButton

        /// <summary>
        /// 设置按钮
        /// </summary>
        private void SetButton()
        {
            // New mode gates the save buttons on Add permission and switches off refresh, since
            // there is no stored record to reload. Edit mode gates them on Modify and switches off
            // reset and save-and-new.
            if (!IsOpenMode)
            {
                Buttons.SetButton("重置", true, true);
                Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                Buttons.SetButton("保存并新增", true, true, FunctionPermission.Add);
                Buttons.SetButton("保存并关闭", true, true, FunctionPermission.Add);
                Buttons.SetButton("刷新", false, false);
            }
            else
            {
                Buttons.SetButton("重置", false, false);
                Buttons.SetButton("保存", true, true, FunctionPermission.Modify);
                Buttons.SetButton("保存并新增", false, false, FunctionPermission.Modify);
                Buttons.SetButton("保存并关闭", true, true, FunctionPermission.Modify);
                Buttons.SetButton("刷新", true, true);
            }
            // Applies the permission settings from the calls above to the buttons.
            Buttons.UpdateAuthorization();
        }

        #endregion

        #region SetText

        /// <summary>
        /// 设置文本
        /// </summary>
        public void SetText()
        {
            if (!IsOpenMode)
            {
                this.Text = FunctionName;
            }
            else
            {
                // For example, a FunctionName of "Company" and a record name of "Acme" give the
                // title "Company - Acme".
                this.Text = string.Format("{0} - {1}", FunctionName, this.editItem.Current.Name);
            }
        }

        #endregion

        #region Event

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            // Reset and Fill set DisabledLinkage while they write the name, so programmatic loads
            // keep their own HelpCode.
            if (DisabledLinkage)
            {
                return;  //失去联动
            }
            // HelpCode is read-only, so this is the only way a value reaches it from the user:
            // each name edit replaces it with Spelling.GetPYString of the name text.
            this.txt_HelpCode.EditValue = Spelling.GetPYString(this.txt_Name.EditValueToString());
        }

        #endregion
    }
}
