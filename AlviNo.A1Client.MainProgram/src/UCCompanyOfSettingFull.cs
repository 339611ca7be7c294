/*
 * A settings page that fetches setting values for one category and link ID from the base service
 * and shows them in a scrolling column. Values are sorted by group and sequence, and each one gets
 * its own edit control, with a header label before each new group. LoadInitialize has to set
 * EditCategory and EditLinkID before ShownInitialize runs, because ShownInitialize uses them to do
 * the first fetch. fEditList holds the state that loading, saving, refreshing and layout all
 * share. Saving keeps the existing edit controls and rebinds them, while refreshing disposes every
 * child control and builds the layout again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    public class UCCompanyOfSettingFull : UserControlBase
    {
        public UCCompanyOfSettingFull()
        {
            InitializeComponent();
            // Online mode is on by default, so the employee's own scope is used unless a caller
            // sets this to false before LoadInitialize and supplies the category, link ID and
            // permission itself.
            this.IsOnlineMode = true;
        }

        public bool IsOnlineMode
        {
            get;
            set;
        }

        public string EditCategory
        {
            get;
            set;
        }

        public string EditLinkID
        {
            get;
            set;
        }

        public FunctionPermission EditPermission
        {
            get;
            set;
        }

        /// <summary>
        /// Online, the employee's grade becomes the category. Two grade values link to the company
        /// ID, one links to the branch ID, and any other grade leaves EditLinkID unchanged.
        /// Offline, only the save button's permission is applied from EditPermission.
        /// </summary>
        public override void LoadInitialize()
        {
            if (this.IsOnlineMode)
            {
                this.EditCategory = AppOnline.Current.OnlineEmployee.Value.Grade;

                if (this.EditCategory == "平台")
                {
                    this.EditLinkID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                }
                else if (this.EditCategory == "公司")
                {
                    this.EditLinkID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                }
                else if (this.EditCategory == "网点")
                {
                    this.EditLinkID = AppOnline.Current.OnlineEmployee.Value.BranchID;
                }
            }
            else
            {
                this.Buttons.SetButtonPermission("保存", this.EditPermission);
            }
        }

        public override void ShownInitialize()
        {
            // The list is read only when AppProgram.IsFinished is set after Run, so it is never
            // added while still null from a call that did not assign it.
            List<SettingValue> list = null;
            this.Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                list = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) =>
                {
                    return p.SettingValueListFind(this.EditCategory, this.EditLinkID);
                });
            },
            "加载失败！");

            if (AppProgram.IsFinished)
            {
                this.fEditList.AddRange(list);
                this.CreateUI();
            }
        }

        /// <summary>
        /// Handles the two toolbar captions, save and refresh; any other caption is passed to
        /// NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (this.CaseWhen(caption, "保存"))
            {
                // Cancelling here returns before anything is sent to the service.
                if (!MessageBase.Current.QuestionOKCancel("确定要保存设置吗？"))
                {
                    return;
                }
                List<SettingValue> list = null;
                this.Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
                {
                    list = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) =>
                    {
                        // The whole list is sent, not just edited entries, and the returned list
                        // replaces the local one.
                        return p.SettingValueListModify(this.fEditList);
                    });
                },
                "保存成功！", "保存失败！");

                if (AppProgram.IsFinished)
                {
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);

                    // Existing edit controls are kept and pointed at the returned objects, matched
                    // by Code. List.Find returns null when a code is absent from the returned
                    // list.
                    foreach (Control control in this.Controls)
                    {
                        if (control is UCCompanyOfSettingEdit)
                        {
                            UCCompanyOfSettingEdit uc = control as UCCompanyOfSettingEdit;
                            uc.SettingValue = this.fEditList.Find((SettingValue p) =>
                            {
                                return p.Code == uc.SettingValue.Code;
                            });
                        }
                    }
                }
            }
            else if (this.CaseWhen(caption, "刷新"))
            {
                List<SettingValue> list = null;
                this.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    list = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) =>
                    {
                        return p.SettingValueListFind(this.EditCategory, this.EditLinkID);
                    });
                },
                "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);

                    // The controls are copied into an array first, because disposing a child
                    // removes it from this.Controls, which would change the collection while it is
                    // being enumerated.
                    Control[] controls = new Control[this.Controls.Count];
                    this.Controls.CopyTo(controls, 0);
                    foreach (Control control in controls)
                    {
                        control.Dispose();
                    }
                    this.Controls.Clear();
                    this.CreateUI();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void CreateUI()
        {
            // Sorts by GroupSequence and then by Sequence. A header is added whenever GroupName
            // differs from the previous item, so this order is what keeps each group's items under
            // one label.
            this.fEditList.Sort((SettingValue p, SettingValue q) =>
            {
                if (p.SettingParameter.GroupSequence != q.SettingParameter.GroupSequence)
                {
                    return p.SettingParameter.GroupSequence.CompareTo(q.SettingParameter.GroupSequence);
                }
                else
                {
                    return p.SettingParameter.Sequence.CompareTo(q.SettingParameter.Sequence);
                }
            });

            string groupName = null;
            // top is the y position for the next control. With a 14-pixel label, the first header
            // sits at 13 and top becomes 27, so the first edit control is placed at 27.
            int top = 0;

            foreach (SettingValue settingValue in fEditList)
            {
                // The options are sorted in place by Sequence before InitializeUI, so the edit
                // control receives them in order.
                if (settingValue.SettingParameter.SettingOptionList != null && settingValue.SettingParameter.SettingOptionList.Count > 0)
                {
                    settingValue.SettingParameter.SettingOptionList.Sort((SettingOption p, SettingOption q) =>
                    {
                        return p.Sequence.CompareTo(q.Sequence);
                    });
                }

                // groupName starts as null, so the first value gets a header unless its own
                // GroupName is null.
                if (settingValue.SettingParameter.GroupName != groupName)
                {
                    LabelControl labelControl = new DevExpress.XtraEditors.LabelControl();
                    labelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
                    labelControl.Width = 600;
                    // The fixed 600-pixel width, together with LineVisible, draws a separator line
                    // after the group title.
                    labelControl.LineVisible = true;
                    labelControl.Location = new System.Drawing.Point(3, top + 13);
                    labelControl.Text = settingValue.SettingParameter.GroupName;
                    this.Controls.Add(labelControl);
                    top = labelControl.Top + labelControl.Height;
                    groupName = settingValue.SettingParameter.GroupName;
                }
                UCCompanyOfSettingEdit uc = new UCCompanyOfSettingEdit();
                uc.Location = new System.Drawing.Point(0, top);
                uc.InitializeUI(settingValue);
                this.Controls.Add(uc);
                // Each edit control is stacked directly below the previous one, with no gap.
                top = uc.Top + uc.Height;
            }
        }

        private IContainer components;

        /// <summary>
        /// Shared between loading, saving, refreshing and CreateUI, and replaced in place after
        /// each service call.
        /// </summary>
        private List<SettingValue> fEditList = new List<SettingValue>();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Adds the two toolbar buttons. Save requires Modify permission and uses Ctrl+S, while
        /// refresh uses Ctrl+R and sets no permission. AutoScroll lets a long list of settings
        /// scroll.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton fbSave = new FunctionButton();
            FunctionButton fbReload = new FunctionButton();
            this.SuspendLayout();
            // 
            // fbSave
            // 
            fbSave.Authorization = false;
            fbSave.Caption = "保存";
            fbSave.Enabled = true;
            fbSave.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            fbSave.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify;
            fbSave.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            // 
            // fbReload
            // 
            fbReload.Authorization = false;
            fbReload.Caption = "刷新";
            fbReload.Enabled = true;
            fbReload.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            fbReload.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.Buttons.Add(fbSave);
            this.Buttons.Add(fbReload);
            // 
            // UCCompanyOfSettingFull
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.IsNeedBranch = false;
            this.Name = "UCCompanyOfSettingFull";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
