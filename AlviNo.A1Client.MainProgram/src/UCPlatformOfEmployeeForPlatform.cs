/*
 * Edits one employee record, either created blank for a new record or primed by Open with an
 * existing one. LoadInitialize sets button permissions and the title, and ShownInitialize loads
 * the roles graded "平台" into the role checklist, then either reloads and fills the employee or
 * resets the fields. Toolbar captions reach Call, which resets, saves or reloads. Save checks the
 * required fields, copies the editors onto a clone or a new Employee, adds or modifies it through
 * the service, and broadcasts the result. IsOpenMode and fEditItem hold the shared state, and the
 * edit case needs Open before ShownInitialize because the reload reads fEditItem.ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPlatformOfEmployeeForPlatform : UserControlBase
    {
        /// <summary>
        /// 正在编辑的项目
        /// </summary>
        private Employee fEditItem;

        /// <summary>
        /// 用户控件
        /// </summary>
        public UCPlatformOfEmployeeForPlatform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开编辑窗口
        /// </summary>
        public void Open(Employee item)
        {
            // Open mode drives the later permission, title, button and read-only choices; the item
            // passed here only supplies its ID, since ShownInitialize replaces it with a fresh
            // copy from the service.
            IsOpenMode = true;
            fEditItem = item;
        }

        #region 实现基类方法

        /// <summary>
        /// 加载数据前的初始化工作
        /// </summary>
        public override void LoadInitialize()
        {
            Authorize();
            UpdateText();
        }

        /// <summary>
        /// 加载数据的方法
        /// </summary>
        public override void ShownInitialize()
        {
            // Run performs the service calls behind a cycling progress caption, and the code then
            // reads AppProgram.IsFinished as the outcome, so every UI update below is gated on it.
            List<Role> listRole = null;
            Run(new[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                listRole = AppService.Invoke(AppService.BaseService, p => p.RoleFindBy(DFRole.Grade.And_Single("平台")));
                if (IsOpenMode)
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.EmployeeGetBy(DFEmployee.ID.And_Single(fEditItem.ID)));
            }, "加载失败！");
            if (AppProgram.IsFinished)
            {
                foreach (var item in listRole)
                {
                    // Each role's ID becomes the item value and its Name the caption, so the
                    // combo's edit value is built from role IDs; Save stores that as RoleIDList
                    // and Fill matches it back.
                    ck_Roles.Properties.Items.Add(item.ID, item.Name, CheckState.Unchecked, true);
                }

                if (IsOpenMode)
                    Fill();
                else
                    Reset();
                // Attached only after Fill or Reset has set the starting values and cleared
                // IsChanged.
                AddChangedEvent();
            }
        }

        /// <summary>
        /// 按钮调用方法
        /// </summary>
        /// <param name="caption"></param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // A first save of a new record switches to open mode, so permissions are
                // re-evaluated as Modify.
                if (Save())
                    Authorize();
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Clearing open mode and fEditItem makes the next Save build a new Employee
                    // instead of cloning the one just saved.
                    IsOpenMode = false;
                    fEditItem = null;
                    UpdateText();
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
                // The "刷新" button is enabled only in open mode, so fEditItem is set when this
                // reads its ID.
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, () => fEditItem = AppService.Invoke(AppService.BaseService, p => p.EmployeeGetBy(DFEmployee.ID.And_Single(fEditItem.ID))), "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                    Fill();
            }
        }

        #endregion

        #region 功能的方法

        /// <summary>
        /// 对功能按钮授权
        /// </summary>
        private void Authorize()
        {
            // For example, in open mode all three save buttons need Modify permission; for a new
            // record they need Add.
            if (IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
        }

        /// <summary>
        /// 更新按钮
        /// </summary>
        private void UpdateButtons()
        {
            // The two save buttons stay enabled; "重置" and "保存并新增" work only for new records, "刷新"
            // only for open ones.
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", true);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            RefreshButtons();
            // The login name can be typed only for a new employee and is locked once the record
            // exists.
            txt_LoginName.Properties.ReadOnly = IsOpenMode;
        }

        /// <summary>
        /// 更新 Text 属性
        /// </summary>
        private void UpdateText()
        {
            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
        }

        /// <summary>
        /// 重置当前用户控件中的客户端值
        /// </summary>
        private void Reset()
        {
            // DisabledLinkage stops txt_Name_EditValueChanged from overwriting the help code while
            // the name is set from code.
            DisabledLinkage = true;
            txt_Name.EditValue = null;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            txt_LoginName.EditValue = null;
            txt_RealName.EditValue = null;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ck_Roles.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            txt_Remark.EditValue = null;
            UpdateButtons();
            // Cleared after all fields are set so the starting values count as unchanged.
            IsChanged = false;
        }

        /// <summary>
        /// 使用传递的参数填充当前用户控件中的客户端值
        /// </summary>
        private void Fill()
        {
            DisabledLinkage = true;
            txt_Name.EditValue = fEditItem.Name;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_LoginName.EditValue = fEditItem.LoginName;
            txt_RealName.EditValue = fEditItem.RealName;
            // Example: "3, 7" splits into "3" and "7", so items with values 3 and 7 become checked
            // and all others unchecked; a null list gives an empty array and clears every check.
            var lstRoleID = (fEditItem.RoleIDList ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ck_Roles.Properties.Items)
            {
                // The match uses the string form of item.Value, so an integer ID 7 matches "7".
                if (item.Value != null && lstRoleID.Contains(item.Value.ToString()))
                {
                    item.CheckState = CheckState.Checked;
                }
                else
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
            txt_Remark.EditValue = fEditItem.Remark;
            UpdateButtons();
            IsChanged = false;
        }

        /// <summary>
        /// 保存时触发的事件
        /// </summary>
        private bool Save()
        {
            #region 验证字段

            var builder = new ValidationBuilder();
            builder.Validate(lci_txt_Name);
            builder.Validate(lci_txt_RealName);
            builder.Validate(lci_txt_LoginName);
            // When TryShow reports failures nothing is sent to the service.
            if (builder.TryShow()) return false;
            #endregion

            // Editing a deep clone leaves fEditItem untouched if the service call fails.
            var itemEmployee = fEditItem == null ? new Employee() : fEditItem.DeepClone();
            // These defaults apply only when adding; a modify keeps the stored grade, company and
            // flags.
            if (IsOpenMode == false)
            {
                itemEmployee.Grade = "平台";
                itemEmployee.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                itemEmployee.IsEnabled = true;
                itemEmployee.IsLogin = true;
                itemEmployee.IsAllowLogin = true;
            }
            itemEmployee.Name = txt_Name.EditValueToString();
            itemEmployee.HelpCode = txt_HelpCode.EditValueToString();
            itemEmployee.RealName = txt_RealName.EditValueToString();
            itemEmployee.LoginName = txt_LoginName.EditValueToString();
            itemEmployee.RoleIDList = ck_Roles.EditValueToString();
            itemEmployee.Remark = txt_Remark.EditValueToString();
            Run(new[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                // fEditItem is replaced by the record the service returns.
                if (IsOpenMode)
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.EmployeeModify(itemEmployee));
                else
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.EmployeeAdd(itemEmployee));
            }, "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                if (IsOpenMode)
                {
                    var itemCopy = fEditItem.DeepClone();
                    // Broadcast copies carry no role assignments.
                    itemCopy.RoleIDList = null;
                    AppBroadcast.SendUpdateEmployee(this, new BroadcastEventArgs(Code, itemCopy));
                }
                else
                {
                    // After an add the control stays on the new record in modify mode, and Fill
                    // then updates the buttons for that mode.
                    IsOpenMode = true;
                    UpdateText();
                    var itemCopy = fEditItem.DeepClone();
                    itemCopy.RoleIDList = null;
                    AppBroadcast.SendInsertEmployee(this, new BroadcastEventArgs(Code, itemCopy));
                }
                Fill();
            }
            return AppProgram.IsFinished;
        }

        #endregion

        #region 事件处理

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage) return;
            // Every user edit of the name regenerates the read-only help code through
            // Spelling.GetPYString.
            txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
        }
        #endregion
    }
}
