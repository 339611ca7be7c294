/*
 * Lets the user enter a group, code, name and remark for an income or expense category and save it
 * through the base service. LoadInitialize and ShownInitialize prepare the group lookup and hook
 * change tracking. Call then routes toolbar captions to Reset or Save. Save validates the form and
 * builds a CollectionType from the logged-in employee and the fields. It adds or modifies the
 * record depending on IsOpenMode, stores the returned record in fAddedItem and broadcasts it to
 * other forms.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Extensions;

namespace AlviNo.A1Client.MainProgram
{
    ///<summary>
    ///收支类别
    ///</summary>
    public partial class UCQuickAddCollectionType : UserControlBase
    {
        public UCQuickAddCollectionType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 已新增的收支类别。
        /// </summary>
        public AlviNo.A1Common.Model.CollectionType AddedItem
        {
            get { return fAddedItem; }
        }
        /// <summary>
        /// Holds the record returned by the last add or modify call. Save clones it when set, so a
        /// later save keeps the stored record's fields that the form does not overwrite.
        /// </summary>
        private AlviNo.A1Common.Model.CollectionType fAddedItem;

        public override void LoadInitialize()
        {
            lk_JournalAccountType.LoadInitialize();
            this.Text = "快速新增收支项目";
        }
        public override void ShownInitialize()
        {
            lk_JournalAccountType.ShownInitialize();
            AddChangedEvent();
        }

        protected override void Call(string caption)
        {
            // These strings must match the captions given to the function buttons in
            // InitializeComponent; a renamed button would fall through to NotFoundOperate.
            if (CaseWhen(caption, "重置"))
            {
                this.Reset();
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                // The control closes only on a successful save, so a failed validation or service
                // call leaves the entered values in place.
                if (this.Save())
                {
                    this.Close();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }

            return;
        }

        /// <summary>
        /// 重填。
        /// </summary>
        private void Reset()
        {
            lk_JournalAccountType.EditValue = null;
            txt_Code.EditValue = null;
            txt_Name.EditValue = null;
            me_Remark.EditValue = null;
            txt_Code.Focus();
            // Clearing the flag means the emptied form is not treated as unsaved edits.
            IsChanged = false;
        }

        /// <summary>
        /// 保存。
        /// </summary>
        /// <returns>保存成功返回真，保存失败返回假。</returns>
        private bool Save()
        {
            ValidationBuilder validationBuilder = new ValidationBuilder();
            validationBuilder.Validate(lci_txt_Name);
            // TryShow returning true means validation found problems and displayed them, so the
            // save stops before any service call.
            if (validationBuilder.TryShow())
            {
                return false;
            }

            // Working on a deep clone keeps fAddedItem unchanged if the service call fails.
            AlviNo.A1Common.Model.CollectionType itemCollectionType = fAddedItem == null ? new AlviNo.A1Common.Model.CollectionType() : fAddedItem.DeepClone();

            // Grades "网点" and "公司" are copied as the category; any other grade, including null,
            // gives "平台".
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                itemCollectionType.Category = "网点";
            else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                itemCollectionType.Category = "公司";
            else
                itemCollectionType.Category = "平台";

            itemCollectionType.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            itemCollectionType.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            itemCollectionType.GroupName = lk_JournalAccountType.EditValueToString();
            itemCollectionType.Code = txt_Code.EditValueToString();
            itemCollectionType.Name = txt_Name.EditValueToString();
            itemCollectionType.Remark = me_Remark.EditValueToString();

            string[] savingMessages = new string[] { "保存中.", "保存中..", "保存中..." };
            // IsOpenMode selects CollectionTypeModify over CollectionTypeAdd. Either result
            // replaces fAddedItem.
            this.Run(savingMessages, () =>
            {
                if (!IsOpenMode)
                {
                    fAddedItem = AppService.Invoke(AppService.BaseService, p => p.CollectionTypeAdd(itemCollectionType));
                }
                else
                {
                    fAddedItem = AppService.Invoke(AppService.BaseService, p => p.CollectionTypeModify(itemCollectionType));
                }
            }, "保存成功！", "保存失败！");

            // AppProgram.IsFinished reports whether Run succeeded. Only then is the change flag
            // cleared and the insert or update broadcast sent with the control's Code and the
            // saved record.
            if (AppProgram.IsFinished)
            {
                IsChanged = false;
                if (!IsOpenMode)
                {
                    //发送插入方法表单消息
                    AppBroadcast.SendInsertCollectionType(this, new BroadcastEventArgs(Code, fAddedItem));
                }
                else
                {
                    //发送修改方法表单消息
                    AppBroadcast.SendUpdateCollectionType(this, new BroadcastEventArgs(Code, fAddedItem));
                }
            }

            return AppProgram.IsFinished;
        }
    }
}
