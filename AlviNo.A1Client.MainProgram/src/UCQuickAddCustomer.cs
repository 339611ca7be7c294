/*
 * Lets a user enter a new customer, checks the input, asks for confirmation, sends it to the base
 * service and keeps the saved record for the caller. The host calls LoadInitialize and then
 * ShownInitialize, and ShownInitialize starts change tracking only after the region lookup is
 * ready. Button captions reach Call, which runs either Reset or Save, and a successful save closes
 * the control. Typing a name refills the read-only help code unless DisabledLinkage is set.
 * AddedItem returns the record that Save stores.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.Schema;
using AlviNo.Chinese;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCQuickAddCustomer : UserControlBase
    {
        /// <summary>
        /// Stays null until a save succeeds, so a caller can test it after the control closes to
        /// see whether a customer was added.
        /// </summary>
        Customer fAddedItem;

        public UCQuickAddCustomer()
        {
            InitializeComponent();
        }

        #region Public

        public Customer AddedItem
        {
            get { return fAddedItem; }
        }

        #endregion

        #region UserControlBase

        public override void LoadInitialize()
        {
            this.Text = "快速新增客户";

            lk_RegionID.LoadInitialize();
        }

        public override void ShownInitialize()
        {
            lk_RegionID.ShownInitialize();

            AddChangedEvent();
        }

        #endregion

        #region Call

        /// <summary>
        /// Captions are matched against the two button captions set up in the designer; any other
        /// caption is reported as an unknown operation.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                //保存数据
                if (Save())
                {
                    //关闭界面
                    Close();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void Reset()
        {
            // Suppresses txt_Name_EditValueChanged while the name is cleared, so the help code is
            // not rebuilt from an empty name; the help code is then cleared directly below.
            DisabledLinkage = true;

            txt_Name.EditValue = null;

            DisabledLinkage = false;

            txt_HelpCode.EditValue = null;
            txt_Linkman.EditValue = null;
            txt_Tel.EditValue = null;
            txt_Mobile.EditValue = null;
            txt_Fax.EditValue = null;
            lk_RegionID.EditValue = null;
            txt_Street.EditValue = null;
            txt_BankName.EditValue = null;
            txt_BankBranch.EditValue = null;
            txt_BankAccount.EditValue = null;
            txt_BankUserName.EditValue = null;
            txt_Remark.EditValue = null;

            txt_Name.Focus();

            // Set after every field is cleared so the form ends up marked unchanged, whatever the
            // clears did before.
            IsChanged = false;
        }

        private bool Save()
        {
            ValidationBuilder builder = new ValidationBuilder();

            builder.Validate(lci_txt_Name);

            // At least one of Tel and Mobile is required. For example, an empty Tel with Mobile
            // filled goes to the else branch, where both fields are checked with the Single length
            // option.
            if (string.IsNullOrEmpty(txt_Tel.EditValueToString()) && string.IsNullOrEmpty(txt_Mobile.EditValueToString()))
            {
                builder.Append(new ValidationItem(txt_Tel, "【电话】或【手机】必填一个！"));
            }
            else
            {
                builder.Validate(lci_txt_Tel, ValidationLengthOption.Single);
                builder.Validate(lci_txt_Mobile, ValidationLengthOption.Single);
            }

            // When TryShow returns true, the checks found problems, so nothing is sent and the
            // control stays open.
            if (builder.TryShow())
            {
                return false;
            }

            if (!MessageBase.Current.QuestionOKCancel("确定要新增客户？"))
            {
                return false;
            }

            Customer itemCustomer = new Customer();

            itemCustomer.Grade = AppOnline.Current.OnlineEmployee.Value.Grade;
            itemCustomer.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            itemCustomer.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;

            //上面部分

            itemCustomer.IsEnabled = true;
            itemCustomer.Name = txt_Name.EditValueToString();
            itemCustomer.HelpCode = txt_HelpCode.EditValueToString();
            itemCustomer.Linkman = txt_Linkman.EditValueToString();
            itemCustomer.Tel = txt_Tel.EditValueToString();
            itemCustomer.Mobile = txt_Mobile.EditValueToString();
            itemCustomer.Fax = txt_Fax.EditValueToString();
            itemCustomer.RegionID = lk_RegionID.EditValueToString();
            itemCustomer.Street = txt_Street.EditValueToString();
            itemCustomer.BankName = txt_BankName.EditValueToString();
            itemCustomer.BankBranch = txt_BankBranch.EditValueToString();
            itemCustomer.BankAccount = txt_BankAccount.EditValueToString();
            itemCustomer.BankUserName = txt_BankUserName.EditValueToString();
            itemCustomer.Remark = txt_Remark.EditValueToString();

            string[] states = new string[] { "保存中.", "保存中..", "保存中..." };

            // The service's returned customer replaces the local one. AppProgram.IsFinished, read
            // next, is the only signal of whether this call succeeded.
            Run(states, () => { itemCustomer = AppService.Invoke(AppService.BaseService, p => p.CustomerAdd(itemCustomer)); }, "保存成功！", "保存失败！");

            if (AppProgram.IsFinished)
            {
                //广播新增客户
                AppBroadcast.SendInsertCustomer(this, new Forms.Message.BroadcastEventArgs(Code, itemCustomer));
                // The business partner is broadcast on its own and then detached before the
                // customer is stored in fAddedItem.
                AppBroadcast.SendInsertBusinessPartner(this, new Forms.Message.BroadcastEventArgs(Code, itemCustomer.BusinessPartner));

                //本地数据
                itemCustomer.BusinessPartner = null;
                fAddedItem = itemCustomer;
                IsChanged = false;
            }

            return AppProgram.IsFinished;
        }

        #endregion

        #region Handles

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage)
            {
                return;
            }

            // Because txt_HelpCode is read-only, the help code can only come from the name through
            // Spelling.GetPYString.
            this.txt_HelpCode.EditValue = Spelling.GetPYString(this.txt_Name.EditValueToString());
        }

        #endregion
    }
}
