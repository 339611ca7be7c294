/*
 * Loads the setting values for one category and link ID from the base service, sorts them by group
 * and sequence, and stacks one UCPlatformOfSettingEdit per value under a group header label.
 * EditCategory, EditLinkID and, outside online mode, EditPermission must be set before
 * LoadInitialize runs; in online mode LoadInitialize derives the first two from the logged-in
 * employee. ShownInitialize then fetches the values and builds the UI. Call handles save and
 * refresh. fEditList is the state shared by all of these steps and by the edit controls built from
 * it.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 编辑完整的参数设置功能界面 (根据应用的选择情况来体现出来对应的选项编辑区)
    /// </summary>
    public partial class UCPlatformOfSettingFull : UserControlBase
    {
        /// <summary>
        /// Online mode is the default, so a caller editing another category must set IsOnlineMode
        /// to false after construction and before LoadInitialize.
        /// </summary>
        public UCPlatformOfSettingFull()
        {
            InitializeComponent();

            IsOnlineMode = true;
        }

        /// <summary>
        /// 获取或设置是否为在线模式对参数进行设置
        /// <para>默认值为：true</para>
        /// </summary>
        public bool IsOnlineMode
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置要编辑的参数的类型
        /// <para>如：平台，公司，网点（站部）</para>
        /// </summary>
        public string EditCategory
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置要编辑参数类型对应的ID
        /// </summary>
        public string EditLinkID
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置要编辑参数类型对应的权限值
        /// </summary>
        public FunctionPermission EditPermission
        {
            get;
            set;
        }

        /// <summary>
        /// In online mode, grades "平台" and "公司" both take CompanyID and "网点" takes BranchID. Any
        /// other grade leaves EditLinkID as it was, which is null unless it was set earlier.
        /// Offline, nothing is derived and the save button only gets EditPermission.
        /// </summary>
        public override void LoadInitialize()
        {
            if (this.IsOnlineMode == true)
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
            List<SettingValue> list = null;

            // The list is read only when AppProgram.IsFinished is true after Run, because list
            // stays null if the service call does not assign it.
            this.Run(new string[] { "加载中.", "加载中..", "加载中..." },
            () =>
            {
                list = AppService.Invoke<ServiceProxy.MainService.BaseServiceClient, List<SettingValue>>
                    (AppService.BaseService, (p) => p.SettingValueListFind(this.EditCategory, this.EditLinkID));
            },
            "加载失败！");

            if (AppProgram.IsFinished == true)
            {
                // Values are appended without clearing fEditList first, so this path assumes it
                // runs once, on first show.
                this.fEditList.AddRange(list);

                this.CreateUI();
            }
        }

        /// <summary>
        /// Orders values by GroupSequence, then by Sequence. For example, (1,5) comes before (2,1),
        /// and (2,1) comes before (2,3). CreateUI writes a header each time GroupName changes from
        /// the previous item, so a group gets a single header only when its items sort next to each
        /// other.
        /// </summary>
        private static Comparison<SettingValue> settingValueComparison =
        (SettingValue p, SettingValue q) =>
        {
            if (p.SettingParameter.GroupSequence != q.SettingParameter.GroupSequence)
            {
                return p.SettingParameter.GroupSequence.CompareTo(q.SettingParameter.GroupSequence);
            }
            else
            {
                return p.SettingParameter.Sequence.CompareTo(q.SettingParameter.Sequence);
            }
        };

        private static Comparison<SettingOption> settingOptionComparison =
        (SettingOption p, SettingOption q) =>
        {
            return p.Sequence.CompareTo(q.Sequence);
        };

        /// <summary>
        /// Holds the SettingValue objects that the edit controls are bound to. Save and refresh
        /// replace its contents, and the whole list is sent on save.
        /// </summary>
        private List<SettingValue> fEditList = new List<SettingValue>();

        /// <summary>
        /// Placement example: nextTop starts at 0, so the first header sits at top 13. With a
        /// header height of 20, nextTop becomes 33. An edit control of height 40 placed there moves
        /// nextTop to 73, and the next group's header goes at 86.
        /// </summary>
        private void CreateUI()
        {
            this.fEditList.Sort(settingValueComparison);

            // Starting from null means the first item gets a header, unless its GroupName is
            // itself null.
            String lastGroupName = null;
            Int32 nextTop = 0;
            DevExpress.XtraEditors.LabelControl groupLabel;
            UCPlatformOfSettingEdit uc;
            foreach (SettingValue sv in this.fEditList)
            {
                if (sv.SettingParameter.SettingOptionList != null && sv.SettingParameter.SettingOptionList.Count > 0)
                {
                    // Sorts the option list in place on the shared SettingParameter object. Null
                    // or empty lists are skipped.
                    sv.SettingParameter.SettingOptionList.Sort(settingOptionComparison);
                }

                //加载应用的分组信息
                if (sv.SettingParameter.GroupName != lastGroupName)
                {
                    groupLabel = new DevExpress.XtraEditors.LabelControl();
                    groupLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
                    groupLabel.Width = 600;
                    groupLabel.LineVisible = true;
                    // The 13-pixel gap leaves room above each separator; nextTop then tracks the
                    // bottom of the last placed control so the next one stacks directly beneath
                    // it.
                    groupLabel.Location = new Point(3, nextTop + 13);
                    groupLabel.Text = sv.SettingParameter.GroupName;
                    this.Controls.Add(groupLabel);
                    nextTop = groupLabel.Top + groupLabel.Height;
                    lastGroupName = sv.SettingParameter.GroupName;
                }

                uc = new UCPlatformOfSettingEdit();
                uc.Location = new Point(0, nextTop);
                uc.InitializeUI(sv);
                this.Controls.Add(uc);
                nextTop = uc.Top + uc.Height;
            }
        }

        /// <summary>
        /// Captions match the button captions set in the designer.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "保存"))
            {
                // Cancelling returns before any service call, so nothing changes.
                if (MessageBase.Current.QuestionOKCancel("确定要保存设置吗？") == false)
                {
                    return;
                }

                List<SettingValue> list = null;

                this.Run(new string[] { "保存中.", "保存中..", "保存中..." },
                () =>
                {
                    // Sends the entire list, not only the edited values, and takes the returned
                    // list as the new state.
                    list = AppService.Invoke<ServiceProxy.MainService.BaseServiceClient, List<SettingValue>>
                        (AppService.BaseService, (p) => p.SettingValueListModify(fEditList));
                },
                    "保存成功！",
                    "保存失败！");

                if (AppProgram.IsFinished == true)
                {
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);

                    // Rebinds the existing edit controls by Code instead of rebuilding them, so
                    // the layout stays as it is. Find yields null for a code missing from the
                    // returned list.
                    foreach (Control c in this.Controls)
                    {
                        if (c is UCPlatformOfSettingEdit)
                        {
                            UCPlatformOfSettingEdit uc = c as UCPlatformOfSettingEdit;
                            uc.SettingValue = this.fEditList.Find(p => p.Code == uc.SettingValue.Code);
                        }
                    }
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                List<SettingValue> list = null;

                this.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                () =>
                {
                    list = AppService.Invoke<ServiceProxy.MainService.BaseServiceClient, List<SettingValue>>
                        (AppService.BaseService, (p) => p.SettingValueListFind(this.EditCategory, this.EditLinkID));
                },
                    "刷新成功！",
                    "刷新失败！");

                if (AppProgram.IsFinished == true)
                {
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);

                    // Iterates over a copy, because disposing a child control removes it from
                    // Controls while it is being enumerated.
                    foreach (Control c in this.Controls.Cast<Control>().ToList())
                    {
                        c.Dispose();
                    }
                    this.Controls.Clear();

                    // Rebuilds from nextTop 0 on the now empty control, using the freshly fetched
                    // values.
                    this.CreateUI();
                }
            }
            else
            {
                // Any caption other than save or refresh is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }
    }
}
