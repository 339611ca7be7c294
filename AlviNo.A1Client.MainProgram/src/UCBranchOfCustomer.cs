/*
 * Edit screen for a single Customer that works in add mode or, after Open, in modify mode.
 * LoadInitialize picks the caption and save-button permissions from IsOpenMode. ShownInitialize
 * fills the editors from fEditItem when opening an existing record. Call routes each toolbar
 * caption to Reset, Fill or Save. Save validates the editors, copies them onto a new or cloned
 * Customer, sends it to the base service, and broadcasts the insert or update. DisabledLinkage is
 * raised around programmatic writes to the name box so the pinyin help-code handler does not
 * overwrite a value that is being set directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Base;
using AlviNo.Data;
using AlviNo.Schema;
using DevExpress.XtraGrid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.ServiceProxy.MainService;


namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 客户单位
    /// </summary>
    public partial class UCBranchOfCustomer : UserControlBase
    {
        /// <summary>
        /// 客户单位
        /// </summary>
        public UCBranchOfCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null in add mode. Open sets it, and it is replaced by the service's returned object
        /// after every successful save or refresh, so it always holds the server's latest copy
        /// rather than the user's unsaved edits.
        /// </summary>
        private Customer fEditItem;//当前编辑项

        /// <summary>
        /// 当前编辑的客户单位
        /// </summary>
        /// <param name="item">客户单位</param>
        public void Open(Customer item)
        {
            // Call before LoadInitialize and ShownInitialize, which read IsOpenMode; item must be
            // non-null because Fill and refresh dereference it.
            IsOpenMode = true;//打开模式
            this.fEditItem = item;//当前编辑项
        }
        public override void LoadInitialize()
        {
            //新增
            if (IsOpenMode == false)
            {
                this.Text = string.Format("{0} - {1}", FunctionName, "新增");
                // Adding needs the Add permission, while editing (below) needs Modify.
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);//保存
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);//保存并新增
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);//保存并关闭
            }
            //修改
            else
            {
                this.Text = string.Format("{0} - {1}", FunctionName, "修改");
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);//保存
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);//保存并新增
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);//保存并关闭
            }
            // Applies the permissions just assigned; UpdateButtons then enables or disables each
            // button according to the mode.
            Buttons.UpdateAuthorization();
            UpdateButtons();
            // The region lookup is initialised here and in ShownInitialize before Fill assigns its
            // EditValue.
            this.lk_RegionID.LoadInitialize();
        }
        public override void ShownInitialize()
        {
            this.lk_RegionID.ShownInitialize();
            if (IsOpenMode == true)
            {
                Fill();
            }
            AddChangedEvent();
        }

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                if (Save() == true)
                {
                    // After the first successful save of a new record, the screen switches to
                    // modify mode so a second Save calls CustomerModify on the returned item
                    // instead of adding a duplicate.
                    IsOpenMode = true;
                    this.Text = string.Format("{0} - {1}", FunctionName, "修改");
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);//保存
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);//保存并新增
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);//保存并关闭
                    Buttons.UpdateAuthorization();
                    UpdateButtons();
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save() == true)
                {
                    // Back to add mode with no current item, so the next Save builds a fresh
                    // Customer from the cleared editors.
                    IsOpenMode = false;
                    fEditItem = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save() == true)
                {
                    Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                string[] suffix = { "刷新中.", "刷新中..", "刷新中...", };
                // Run executes the fetch; AppProgram.IsFinished is checked afterwards, and the
                // editors are refilled only when it reports success.
                Run(suffix,
                    delegate()
                    {
                        // Refresh is enabled only in modify mode (see UpdateButtons), so fEditItem
                        // is non-null here; the record is re-read by its ID.
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.CustomerGetBy(DBWhereSingle.Create(DFCustomer.ID, fEditItem.ID)));
                    },
                    "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished == true)
                {
                    Fill();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }
        void Reset()
        {
            // The linkage flag stops txt_Name_EditValueChanged from writing a help code while the
            // name is cleared; the help code is then cleared explicitly.
            DisabledLinkage = true;
            this.txt_Name.EditValue = null;
            DisabledLinkage = false;
            this.txt_HelpCode.EditValue = null;
            this.txt_Linkman.EditValue = null;
            this.txt_Tel.EditValue = null;
            this.txt_Mobile.EditValue = null;
            this.txt_Fax.EditValue = null;
            this.lk_RegionID.EditValue = null;
            this.txt_Street.EditValue = null;
            this.txt_BankName.EditValue = null;
            this.txt_BankBranch.EditValue = null;
            this.txt_BankAccount.EditValue = null;
            this.txt_BankUserName.EditValue = null;            
            this.txt_Remark.EditValue = null;
            this.txt_Name.Focus();
            // A freshly cleared form is not reported as having unsaved changes.
            IsChanged = false;
        }
        void Fill()
        {
            // With linkage off, the stored HelpCode is shown as saved instead of being recomputed
            // from the name.
            DisabledLinkage = true;
            this.txt_Name.EditValue = fEditItem.Name;
            DisabledLinkage = false;
            this.txt_HelpCode.EditValue = fEditItem.HelpCode;
            this.txt_Linkman.EditValue = fEditItem.Linkman;
            this.txt_Tel.EditValue = fEditItem.Tel;
            this.txt_Mobile.EditValue = fEditItem.Mobile;
            this.txt_Fax.EditValue = fEditItem.Fax;
            this.lk_RegionID.EditValue = fEditItem.RegionID;
            this.txt_Street.EditValue = fEditItem.Street;
            this.txt_BankName.EditValue = fEditItem.BankName;
            this.txt_BankBranch.EditValue = fEditItem.BankBranch;
            this.txt_BankAccount.EditValue = fEditItem.BankAccount;
            this.txt_BankUserName.EditValue = fEditItem.BankUserName;
            this.txt_Remark.EditValue = fEditItem.Remark;
            IsChanged = false;
        }
        bool Save()
        {
            ValidationBuilder validation = new ValidationBuilder();
            // The name is always checked. Tel and Mobile form a pair: if both are empty, a single
            // error is attached to txt_Tel; otherwise each is validated on its own.
            validation.Validate(lci_txt_Name);            
            if (string.IsNullOrEmpty(this.txt_Tel.EditValueToString()) && string.IsNullOrEmpty(this.txt_Mobile.EditValueToString()))
            {
                validation.Append(new ValidationItem(this.txt_Tel, "【电话】或【手机】必填一个！"));
            }
            else
            {
                validation.Validate(lci_txt_Tel, ValidationLengthOption.IsNullOrEmpty);
                validation.Validate(lci_txt_Mobile, ValidationLengthOption.IsNullOrEmpty);
            }            
            // TryShow is true when errors were collected, and then nothing is sent to the service.
            if (validation.TryShow() == true)
            {
                return false;
            }
            // Edits go onto a new object or a deep clone, so fEditItem changes only when the
            // service call returns a result.
            var itemCustomer = fEditItem == null ? new Customer() : fEditItem.DeepClone();
           
            // Grade, company, branch and enabled state are set only for new records, with company
            // and branch taken from the logged-in employee; in modify mode they keep the cloned
            // values.
            if (IsOpenMode == false)
            {
                itemCustomer.Grade = "网点";
                itemCustomer.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                itemCustomer.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
                itemCustomer.IsEnabled = true;
            }
            itemCustomer.Name = this.txt_Name.EditValueToString();
            itemCustomer.HelpCode = this.txt_HelpCode.EditValueToString();
            itemCustomer.Linkman = this.txt_Linkman.EditValueToString();
            itemCustomer.Tel = this.txt_Tel.EditValueToString();
            itemCustomer.Mobile = this.txt_Mobile.EditValueToString();
            itemCustomer.Fax = this.txt_Fax.EditValueToString();
            itemCustomer.RegionID = this.lk_RegionID.EditValueToString();
            itemCustomer.Street = this.txt_Street.EditValueToString();
            itemCustomer.BankName = this.txt_BankName.EditValueToString();
            itemCustomer.BankBranch = this.txt_BankBranch.EditValueToString();
            itemCustomer.BankAccount = this.txt_BankAccount.EditValueToString();
            itemCustomer.BankUserName = this.txt_BankUserName.EditValueToString();
            itemCustomer.Remark = this.txt_Remark.EditValueToString();
            
            string[] suffix = { "保存中.", "保存中..", "保存中...", };
            Run(suffix,
                delegate()
                {
                    // The mode read here picks CustomerAdd or CustomerModify, and the returned
                    // Customer becomes the current item.
                    if (IsOpenMode == false)
                    {
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.CustomerAdd(itemCustomer));                        
                    }
                    else
                    {
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.CustomerModify(itemCustomer));                        
                    }
                },
                "保存成功！", "保存失败！");
            if (AppProgram.IsFinished == true)
            {
                IsChanged = false;
                // Listeners receive both the customer and its BusinessPartner, as an insert in add
                // mode and as an update in modify mode.
                if (IsOpenMode == false)
                {
                    AppBroadcast.SendInsertCustomer(this, new BroadcastEventArgs(Code, fEditItem));
                    AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }
                else
                {
                    AppBroadcast.SendUpdateCustomer(this, new BroadcastEventArgs(Code, fEditItem));
                    AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }
                // Cleared after broadcasting, so the next Save's DeepClone does not carry the
                // partner object along.
                fEditItem.BusinessPartner = null;
            }
            // Callers in Call switch mode, reset or close only when this is true.
            return AppProgram.IsFinished;
        }
        void UpdateButtons()
        {
            // Add mode offers every save variant and Reset but no Refresh, since there is no
            // stored record to re-read. Modify mode disables Reset and save-and-new and enables
            // Refresh.
            if (IsOpenMode == false)
            {
                Buttons.SetButtonEnabled("重置", true);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", false);
            }
            else
            {
                Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", true);
            }
            RefreshButtonEnabled();
        }
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage == true)
            {
                return;
            }
            // txt_HelpCode is read-only, so its value comes only from this pinyin conversion of
            // the name or from Fill and Reset.
            this.txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(this.txt_Name.EditValueToString());
        }
    }
}
