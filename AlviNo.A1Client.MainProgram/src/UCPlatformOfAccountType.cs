/*
 * Edits one dictionary entry in the "记账类型" group, either a new one or one handed in through Open.
 * LoadInitialize sets the toolbar by IsOpenMode, ShownInitialize loads the editors, and Call sends
 * each toolbar caption to Reset, Save, Close or a server reload. Save checks the name and code
 * against AppOnline's cached dictionary list, sends an add or modify through AppService inside
 * Run, then promotes the result and broadcasts it. Once a new entry is first saved with "保存",
 * IsOpenMode turns true, so later saves modify instead of add.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Schema;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>平台记账类型</summary>
    public partial class UCPlatformOfAccountType : UserControlBase
    {
        /// <summary>
        /// Current is the last loaded or saved entry; Temporary holds what is being sent or
        /// reloaded, and only becomes Current after AppProgram.IsFinished is true following Run, so
        /// a failed call leaves Current and the editors as they were.
        /// </summary>
        private CurrentTemporary<Dictionary> editItem = new CurrentTemporary<Dictionary>();

        public UCPlatformOfAccountType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call before the control is initialized, since LoadInitialize and ShownInitialize read
        /// IsOpenMode and Current.
        /// </summary>
        public void Open(Dictionary item)
        {
            IsOpenMode = true;
            editItem.Current = item;
        }

        protected override void Call(String caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset(); return;
            }
            else if (CaseWhen(caption, "保存"))
            {
                // Switches to the edit-mode toolbar and sets IsOpenMode so the next "保存" calls
                // DictionaryModify rather than DictionaryAdd again.
                if (Save())
                {
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.SetButtonVisible("重置", false);
                    Buttons.SetButtonVisible("保存并新增", false);
                    Buttons.SetButtonVisible("刷新", true);
                    Buttons.SetButtonEnabled("刷新", true);
                    RefreshButtonVisible();
                    IsOpenMode = true;
                }
                return;
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                // Clearing Current makes the next Save build a new Dictionary; IsOpenMode is left
                // as it is.
                if (Save()) { Reset(); editItem.Current = null; } return;
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save()) Close(); return;
            }
            else if (CaseWhen(caption, "刷新"))
            {
                String text = "刷新中...";
                // Reads editItem.Current.ID, which Open or an earlier save has set, since "刷新" is
                // only shown in open mode.
                Action action = delegate
                {
                    DBWhereBase where = DBWhereSingle.Create(DFDictionary.ID, editItem.Current.ID);
                    editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.DictionaryGetBy(where));
                };

                Run(text, action, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    editItem.Current = editItem.Temporary;
                    this.Fill();
                }

                return;
            }

            // Reached only when no caption above matched.
            AppMessage.NotFoundOperate(caption);
        }

        private void Reset()
        {
            txt_Name.EditValue = null;
            txt_Value.EditValue = null;
            txt_Remark.EditValue = null;
        }

        private void Fill()
        {
            txt_Name.EditValue = editItem.Current.Name;
            txt_Value.EditValue = editItem.Current.Value;
            txt_Remark.EditValue = editItem.Current.Remark;
        }

        private Boolean Save()
        {
            var validationBuilder = new ValidationBuilder();

            // The duplicate check runs only when Validate returns false for the item; names are
            // trimmed and compared lower-cased, so an existing "Cash" blocks " cash ".
            if (!validationBuilder.Validate(lci_txt_Name))
            {
                String Name = this.txt_Name.Text.Trim().ToLower();

                // In open mode the lookup is skipped when the name is unchanged apart from case,
                // so the entry never clashes with itself, e.g. renaming "Cash" to "CASH" passes.
                if (IsOpenMode)
                {
                    if (editItem.Current.Name.ToLower() != Name)
                    {
                        if (AppOnline.Current.DictionaryList.Items.Exists(p => p.GroupName == "记账类型" && p.Name.ToLower() == Name))
                        {
                            validationBuilder.Append(new ValidationItem(this.txt_Name, "【名称】已经存在！"));
                        }
                    }
                }
                else
                {
                    if (AppOnline.Current.DictionaryList.Items.Exists(p => p.GroupName == "记账类型" && p.Name.ToLower() == Name))
                    {
                        validationBuilder.Append(new ValidationItem(this.txt_Name, "【名称】已经存在！"));
                    }
                }
            }

            // Same rule as for the name, applied to the code field.
            if (!validationBuilder.Validate(lci_txt_Value))
            {
                String Value = this.txt_Value.Text.Trim().ToLower();

                if (IsOpenMode)
                {
                    if (editItem.Current.Value.ToLower() != Value)
                    {
                        if (AppOnline.Current.DictionaryList.Items.Exists(p => p.GroupName == "记账类型" && p.Value.ToLower() == Value))
                        {
                            validationBuilder.Append(new ValidationItem(this.txt_Value, "【编码】已经存在！"));
                        }
                    }
                }
                else
                {
                    if (AppOnline.Current.DictionaryList.Items.Exists(p => p.GroupName == "记账类型" && p.Value.ToLower() == Value))
                    {
                        validationBuilder.Append(new ValidationItem(this.txt_Value, "【编码】已经存在！"));
                    }
                }
            }

            // Stops before any editor value is copied into Temporary.
            if (validationBuilder.TryShow()) return false;

            // A new entry starts from an empty Dictionary; an existing one starts from DeepClone
            // of Current, keeping fields this form does not edit.
            editItem.Temporary = editItem.Current == null ? new Dictionary() : editItem.Current.DeepClone();
            editItem.Temporary.Name = this.txt_Name.Text.Trim();
            editItem.Temporary.Value = this.txt_Value.Text.Trim();
            editItem.Temporary.Remark = this.txt_Remark.Text.Trim();
            // These fixed values mark the entry as this company's platform entry; GroupName must
            // match the "记账类型" used by the duplicate lookups above.
            editItem.Temporary.Code = "0";
            editItem.Temporary.Category = "平台";
            editItem.Temporary.CompanyID = AppOnline.Current.OnlineCompany.Value.ID;
            editItem.Temporary.GroupName = "记账类型";
            editItem.Temporary.InputType = "单行";
            editItem.Temporary.InputIME = "无";
            editItem.Temporary.OptionType = "无";
            editItem.Temporary.IsVisible = true;

            Run("保存中...", delegate
            {
                // The service's returned entry replaces Temporary, so Current later gets the
                // server's copy.
                if (!IsOpenMode)
                {
                    editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.DictionaryAdd(editItem.Temporary));
                    return;
                }
                else
                {
                    editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.DictionaryModify(editItem.Temporary));
                    return;
                }
            }, "保存成功！", "保存失败！");

            // AppProgram.IsFinished after Run is the success flag here and is also what Save
            // returns.
            if (AppProgram.IsFinished)
            {
                IsChanged = false;

                editItem.Current = editItem.Temporary;

                // IsOpenMode is still false here for a first save, because Call sets it only after
                // Save returns, so an insert is broadcast.
                if (!IsOpenMode)
                {
                    AppBroadcast.SendInsertDictionary(this, new BroadcastEventArgs(this.Code, this.editItem.Current));
                }
                else
                {
                    AppBroadcast.SendUpdateDictionary(this, new BroadcastEventArgs(this.Code, this.editItem.Current));
                }
            }

            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Add mode enables all buttons except "刷新"; open mode hides "重置" and "保存并新增" and uses
        /// Modify permission. UpdateAuthorization then runs before the enabled and visible state is
        /// refreshed.
        /// </summary>
        public override void LoadInitialize()
        {
            if (!IsOpenMode)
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
            else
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

            Buttons.UpdateAuthorization();
            RefreshButtonEnabled();
            RefreshButtonVisible();
        }

        public override void ShownInitialize()
        {
            // In add mode the editors stay empty as created by the designer.
            if (IsOpenMode)
            {
                this.Fill();
            }
        }
    }
}
