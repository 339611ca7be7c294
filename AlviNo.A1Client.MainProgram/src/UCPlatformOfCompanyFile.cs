/*
 * Edit form that adds or modifies one company file record. When no Company is set, LoadInitialize
 * first asks the user to pick one, then sets save-button permissions by mode. Save validates the
 * fields and optionally reads a chosen local file's bytes into the record. It then sends an add or
 * modify call through the base service, broadcasts the result, switches to modify mode and refills
 * the form. fEditItem and IsOpenMode are shared by every method, and Open must run before
 * LoadInitialize and ShownInitialize, which read the mode flag.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AlviNo.A1Client.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 平台主体文件用户控件。
    /// </summary>
    public partial class UCPlatformOfCompanyFile : UserControlBase
    {
        /// <summary>
        /// Record being edited: null in add mode until the first successful save, then replaced by
        /// the object the service returns on each save or refresh.
        /// </summary>
        private CompanyFile fEditItem;
        /// <summary>
        /// Created on the first button click and then reused for later clicks.
        /// </summary>
        private OpenFileDialog fOpenFileDialog;
        #region 构造函数
        /// <summary>
        /// 初始化 UCPlatformOfCompanyFile 类的新实例。
        /// </summary>
        public UCPlatformOfCompanyFile()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性
        /// <summary>
        /// Owner company: its Name is shown in every Fill and Reset, and its ID is stamped only on
        /// records created in add mode.
        /// </summary>
        public Company Company { get; set; }
        #endregion

        #region 对外方法
        /// <summary>
        /// 打开修改对象。
        /// </summary>
        /// <param name="item">平台主体文件对象。</param>
        public void Open(CompanyFile item)
        {
            // Modify mode takes effect in permissions and initial filling only if set before
            // LoadInitialize and ShownInitialize run.
            IsOpenMode = true;

            fEditItem = item;
        }
        #endregion

        #region 重载方法
        /// <summary>
        /// 初始化功能对象。
        /// </summary>
        public override void LoadInitialize()
        {
            // Opened from the menu without a company: the company is picked first, and its file is added.
            if (Company == null)
            {
                // If the pick returns null, the method returns before setting permissions or the
                // title.
                Company = SelectDialog.Pick<Company>(this, () => AppService.Invoke(AppService.BaseService, p => p.CompanyFindBy(DBWhereNull.Create(DFCompany.ID.Name, true))),
                    "Code:编号", "Name:名称", "Category:类别", "Remark:备注");
                if (Company == null) return;
            }
            // New records need Add permission on all three save buttons; existing ones need
            // Modify.
            if (!IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }

            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
        }
        /// <summary>
        /// 呈现初始化界面。
        /// </summary>
        public override void ShownInitialize()
        {
            // Modify mode shows fEditItem's values; add mode starts from empty fields.
            if (IsOpenMode)
            {
                Fill();
            }
            else
            {
                Reset();
            }
        }
        #endregion

        #region 重载方法
        /// <summary>
        /// 调用功能按钮。
        /// </summary>
        /// <param name="caption">功能按钮名称。</param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // After a first save in add mode the record exists, so later saves count as
                // modifications and need Modify permission.
                if (Save())
                {
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.UpdateAuthorization();
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Save has just switched to modify mode, so this switches back and drops the
                    // saved record, giving an empty form for the next new record.
                    IsOpenMode = false;
                    fEditItem = null;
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
                string[] information = { "刷新中.", "刷新中..", "刷新中..." };
                Action handleWork = () =>
                {
                    // Reloads by the current ID. Refresh is enabled only in modify mode, where
                    // fEditItem has been set.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.CompanyFileGetBy(DFCompanyFile.ID.And_Single(fEditItem.ID)));
                };
                Run(information, handleWork, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    Fill();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 保存数据。
        /// </summary>
        private bool Save()
        {
            string fileLocalPath = btn_SelectFile.EditValueToString();
            ValidationBuilder validation = new ValidationBuilder();
            validation.Validate(lci_txt_Name);
            validation.Validate(lci_txt_FileTitle);
            validation.Validate(lci_txt_FileExtension);
            // An empty path is allowed. A non-empty path that does not exist is reported together
            // with the field errors, and a true result from TryShow aborts the save.
            if (!string.IsNullOrEmpty(fileLocalPath) && !File.Exists(fileLocalPath))
            {
                validation.Append(new ValidationItem(btn_SelectFile, "所选择的文件不存在！"));
            }
            if (validation.TryShow())
                return false;

            // Changes go into a clone, so fEditItem keeps the last saved state if the service call
            // fails. In modify mode the untouched original travels along as OriginalCompanyFile.
            CompanyFile itemCompanyFile = fEditItem == null ? new CompanyFile() : fEditItem.DeepClone();
            if (!IsOpenMode)
            {
                itemCompanyFile.CompanyID = Company.ID;
            }
            else
            {
                itemCompanyFile.OriginalCompanyFile = fEditItem;
            }
            itemCompanyFile.Name = txt_Name.EditValueToString();
            itemCompanyFile.FileDirectory = txt_FileDirectory.EditValueToString();
            // Title and extension are joined with a dot, e.g. "Report" and "repx" give
            // "Report.repx". Fill later shows the record's FileTitle and FileExtension separately.
            itemCompanyFile.FileName = string.Format("{0}.{1}", txt_FileTitle.EditValueToString(), txt_FileExtension.EditValueToString());
            // With no file chosen, FileContent is left as it is: the clone's existing content in
            // modify mode, or unset for a new record.
            if (!string.IsNullOrEmpty(fileLocalPath))
            {
                itemCompanyFile.FileContent = FileUtility.Read(fileLocalPath);
            }
            itemCompanyFile.Remark = txt_Remark.EditValueToString();

            string[] information = { "保存中.", "保存中..", "保存中..." };
            Run(information, () =>
            {
                if (!IsOpenMode)
                {
                    // The returned record, not the local clone, becomes fEditItem.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.CompanyFileAdd(itemCompanyFile));
                }
                else
                {
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.CompanyFileModify(itemCompanyFile));
                }
            }, "保存成功！", "保存失败！");

            if (AppProgram.IsFinished)
            {
                if (!IsOpenMode)
                {
                    // The broadcast type follows the mode at save time, before the mode is
                    // switched below.
                    AppBroadcast.SendInsertCompanyFile(this, new BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateCompanyFile(this, new BroadcastEventArgs(Code, fEditItem));
                }
                // After any successful save the form is in modify mode, so a further Save modifies
                // the same record.
                IsOpenMode = true;
                Fill();
            }
            // Callers use this to decide whether to adjust permissions, reset or close.
            return AppProgram.IsFinished;
        }
        /// <summary>
        /// 重置数据。
        /// </summary>
        private void Reset()
        {
            // Only the company name survives a reset; IsChanged is cleared afterwards, so the
            // emptied form counts as unchanged.
            txt_CompanyName.EditValue = Company.Name;
            txt_Name.EditValue = null;
            txt_FileDirectory.EditValue = null;
            txt_FileTitle.EditValue = null;
            txt_FileExtension.EditValue = null;
            btn_SelectFile.EditValue = null;
            txt_Remark.EditValue = null;

            IsChanged = false;

            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");

            UpdateButtons();
            txt_Name.Focus();
        }
        /// <summary>
        /// 填充数据。
        /// </summary>
        private void Fill()
        {
            txt_CompanyName.EditValue = Company.Name;
            txt_Name.EditValue = fEditItem.Name;
            txt_FileDirectory.EditValue = fEditItem.FileDirectory;
            txt_FileTitle.EditValue = fEditItem.FileTitle;
            txt_FileExtension.EditValue = fEditItem.FileExtension;
            // The chosen path is cleared, so saving again without choosing a file does not reread
            // it.
            btn_SelectFile.EditValue = null;
            txt_Remark.EditValue = fEditItem.Remark;

            IsChanged = false;

            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");

            UpdateButtons();
            txt_Name.Focus();
        }
        /// <summary>
        /// 更新功能按钮。
        /// </summary>
        private void UpdateButtons()
        {
            // Reset and Save-and-new are offered only in add mode, and Refresh only in modify
            // mode.
            Buttons.SetButtonEnabled("重置", IsOpenMode != true);
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", IsOpenMode != true);
            Buttons.SetButtonEnabled("保存并关闭", true);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            RefreshButtonEnabled();
        }
        #endregion

        #region 事件处理
        private void btn_SelectFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (fOpenFileDialog == null)
            {
                fOpenFileDialog = new OpenFileDialog();
                // Filter order sets the default: report files first, then libraries, then all
                // files.
                fOpenFileDialog.Filter = "报表文件(*.repx)|*.repx|动态链接库(*.dll)|*.dll|所有文件(*.*)|*.*";
            }
            if (fOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                btn_SelectFile.EditValue = fOpenFileDialog.FileName;
                // Only the extension is taken from the chosen file; the title stays as typed.
                txt_FileExtension.EditValue = FileUtility.GetExtension(fOpenFileDialog.FileName);
            }
        }
        #endregion

    }
}
