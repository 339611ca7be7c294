/*
 * Edits one trailer record through a form. Open switches the control into modify mode with an
 * existing record; otherwise it starts in add mode. LoadInitialize sets the title, button
 * permissions and numeric input styles. ShownInitialize wires the numeric editors and, in modify
 * mode, fills the form from fEditItem. Call routes toolbar captions to Reset, Save, refresh and
 * close. IsOpenMode is the shared switch: it decides the title, which buttons are enabled, whether
 * the trailer number is editable, and whether Save adds or modifies the record.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.Extensions;
using System;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 挂车车俩档案用户控件【不要随便改动】
    /// </summary>
    public partial class UCBranchOfTrailer : UserControlBase
    {
        /// <summary>
        /// 编辑实体
        /// </summary>
        A1Common.Model.Trailer fEditItem;

        public UCBranchOfTrailer()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开修改模式
        /// </summary>
        public void Open(A1Common.Model.Trailer item)
        {
            // Call this before the control is shown. ShownInitialize checks IsOpenMode to decide
            // whether to run Fill, and Fill reads fEditItem.
            this.IsOpenMode = true;
            this.fEditItem = item;
        }

        /// <summary>
        /// 用于实现加载前的操作
        /// </summary>
        public override void LoadInitialize()
        {
            //初始化窗体

            if (!this.IsOpenMode)
            {
                //新增模式
                this.Text = string.Format("{0} - {1}", this.FunctionName, "新增");

                // In add mode the three save buttons need Add permission. In modify mode they need
                // Modify permission instead.
                this.Buttons.SetButtonPermission("保存",FunctionPermission.Add);
                this.Buttons.SetButtonPermission("保存并新增",FunctionPermission.Add);
                this.Buttons.SetButtonPermission("保存并关闭",FunctionPermission.Add);
            }
            else
            {
                //修改模式
                this.Text = string.Format("{0} - {1}", this.FunctionName, "修改");

				this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }

            // Applies the permissions set just above. UpdateButtons then sets the enabled state
            // for the current mode.
            this.Buttons.UpdateAuthorization();

            //更新按钮状态
            UpdateButtons();

            // 载重量、自重量(吨)
            this.txt_Weight.ApplyNumericStyle(
                AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.WeightForTonFormat,
                AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.WeightForTonRegex);
            // Both weights use the ton format and pattern from CommonSetting.Current. The three
            // box dimensions below use the length settings.
            this.txt_WeightCapacity.ApplyNumericStyle(
               AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.WeightForTonFormat,
               AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.WeightForTonRegex);

            // 车厢长、车厢宽、车厢高
            this.txt_BoxLong.ApplyNumericStyle(
                AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.LengthFormat,
                AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.LengthRegex);
            this.txt_BoxWide.ApplyNumericStyle(
                AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.LengthFormat,
                AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.LengthRegex);
            this.txt_BoxHigh.ApplyNumericStyle(
                AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.LengthFormat,
                AlviNo.A1Client.Forms.Configuration.CommonSetting.Current.LengthRegex);

        }

        /// <summary>
        /// 用于实现加载后的操作
        /// </summary>
        public override void ShownInitialize()
        {
            // 载重量、自重量
            this.txt_Weight.Leave +=
           new System.EventHandler(DevExpressUtility.ConvertToDecimal);
            // Each numeric editor gets the same Leave handler. Because this runs in
            // ShownInitialize, the handlers are attached once per call of that method.
            this.txt_WeightCapacity.Leave +=
            new System.EventHandler(DevExpressUtility.ConvertToDecimal);
            // 车厢长、车厢宽、车厢高
            this.txt_BoxLong.Leave +=
            new System.EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_BoxWide.Leave +=
                new System.EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_BoxHigh.Leave +=
           new System.EventHandler(DevExpressUtility.ConvertToDecimal);

            // Fill runs before AddChangedEvent. Fill also ends by clearing IsChanged, so loading
            // the record does not start out as an unsaved edit.
            if (this.IsOpenMode == true)
            {
                Fill();
            }

            //添加保存状态改变事值
            this.AddChangedEvent();

        }

        /// <summary>
        /// 分析点击的按钮
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {

                // Save decides between Add and Modify, and between the insert and update
                // broadcasts, from IsOpenMode. So the switch to modify mode must happen only after
                // Save returns true.
                if (Save())
                {
                    //转为修改模式
                    this.IsOpenMode = true;
                    //修改窗体标题
                    this.Text = string.Format("{0} - {1}", this.FunctionName, "修改");

                    //切换按钮权限并通知父窗体更新
                    this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);

                    // Updates authorization for the new Modify permissions before UpdateButtons
                    // recomputes the enabled states.
                    this.Buttons.UpdateAuthorization();

                    //更新按钮状态
                    UpdateButtons();
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    //清空
                    this.IsOpenMode = false;
                    // Clearing fEditItem makes the next Save build a fresh Trailer, and IsOpenMode
                    // false sends it to TrailerAdd.
                    fEditItem = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    //关闭窗体
                    this.Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Replaces fEditItem with the server's copy, looked up by the current ID.
                // UpdateButtons enables this button only in modify mode, so fEditItem is expected
                // to be set here.
                this.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () =>
                    {
                        // 防止和服务器的端数据不同步
                        fEditItem = AppService.Invoke(AppService.BaseService, p =>
                           p.TrailerGetBy(A1Common.Data.DFTrailer.ID.And_Single(fEditItem.ID)));
                    },
                    "刷新成功！", "刷新失败！");

                // Like Save, this code uses AppProgram.IsFinished as the success flag of the
                // preceding Run. If the refresh fails, the editors keep their current values.
                if (AppProgram.IsFinished)
                {
                    Fill();
                }
            }
            else
            {
                // Any caption not matched above is reported through AppMessage.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        void Reset()
        {
            //重置窗体
            // 自动显示焦点控件
            this.DisabledLinkage = true;
            // DisabledLinkage makes txt_Name_EditValueChanged return early. Clearing the name
            // therefore does not regenerate the help code; the help code is cleared explicitly on
            // the next line.
            txt_Name.EditValue = null;
            this.DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            txt_BodyColor.EditValue = null;
            txt_Weight.EditValue = null;
            txt_WeightCapacity.EditValue = null;
            txt_BoxLong.EditValue = null;
            txt_BoxWide.EditValue = null;
            txt_BoxHigh.EditValue = null;
            txt_Remark.EditValue = null;
            // Focus returns to the name box and IsChanged is cleared, so a reset form counts as
            // unchanged.
            txt_Name.Focus();
            this.IsChanged = false;
        }

        /// <summary>
        /// 重新填充
        /// </summary>
        void Fill()
        {
            this.DisabledLinkage = true;
            // Linkage is off while the name is loaded. This keeps the stored HelpCode instead of
            // one derived from the name.
            txt_Name.EditValue = fEditItem.Name;
            this.DisabledLinkage = false;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_BodyColor.EditValue = fEditItem.BodyColor;
            // Numeric fields go through ToNullable before display. Save writes a blank numeric
            // editor back as 0 through EditValueToDecimal(0m).
            txt_Weight.EditValue = fEditItem.Weight.ToNullable();
            txt_WeightCapacity.EditValue = fEditItem.WeightCapacity.ToNullable();
            txt_BoxLong.EditValue = fEditItem.BoxLong.ToNullable();
            txt_BoxWide.EditValue = fEditItem.BoxWide.ToNullable();
            txt_BoxHigh.EditValue = fEditItem.BoxHigh.ToNullable();
            txt_Remark.EditValue = fEditItem.Remark;
            txt_Name.Focus();
            this.IsChanged = false;

        }

        /// <summary>
        /// 保存内容
        /// </summary>
        bool Save()
        {
            ValidationBuilder validationBuilder = new ValidationBuilder();
            // The format error is added only when the validation of lci_txt_Name and
            // AppValidation.IsTrailer on the entered text both return false.
            if (!validationBuilder.Validate(lci_txt_Name) &&
                !AppValidation.IsTrailer(txt_Name.EditValueToString()))
            {
                validationBuilder.Append(new
                    ValidationItem(txt_Name, "【挂车号】格式不正确！"));
            }
            // If any validation message is shown, Save stops before building or sending anything.
            if (validationBuilder.TryShow())
            {
                return false;
            }

            // Form values are written into the object that DeepClone returns, or into a new
            // Trailer in add mode. fEditItem itself is reassigned only from the service's reply.
            var itemTrailer = this.fEditItem == null ? new A1Common.Model.Trailer() : this.fEditItem.DeepClone();
            // New records start enabled. In modify mode the existing IsEnabled value carried over
            // from fEditItem is kept.
            if (!this.IsOpenMode) itemTrailer.IsEnabled = true;

            // 车牌

            itemTrailer.Name = txt_Name.EditValueToString();

            itemTrailer.HelpCode = txt_HelpCode.EditValueToString();

            itemTrailer.BodyColor = txt_BodyColor.EditValueToString();

            // An empty or unparsable editor is stored as 0m here and for the other four numeric
            // fields.
            itemTrailer.Weight = txt_Weight.EditValueToDecimal(0m);

            itemTrailer.WeightCapacity = txt_WeightCapacity.EditValueToDecimal(0m);

            itemTrailer.BoxLong = txt_BoxLong.EditValueToDecimal(0m);

            itemTrailer.BoxWide = txt_BoxWide.EditValueToDecimal(0m);

            itemTrailer.BoxHigh = txt_BoxHigh.EditValueToDecimal(0m);

            itemTrailer.Remark = txt_Remark.EditValueToString();

            this.Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                // IsOpenMode chooses TrailerAdd or TrailerModify. Either way, fEditItem becomes
                // the record returned by the service, so later saves and refreshes use the
                // server's version, including its ID.
                if (!IsOpenMode)
                {
                    this.fEditItem = AppService.Invoke(AppService.BaseService, p => p.TrailerAdd(itemTrailer));
                }
                else
                {
                    this.fEditItem = AppService.Invoke(AppService.BaseService, p => p.TrailerModify(itemTrailer));
                }
            }, "保存成功！", "保存失败！");

            if (AppProgram.IsFinished)
            {
                // The broadcast uses the same mode test as the service call. A new record is sent
                // as an insert and an edited one as an update, both carrying this.Code and the
                // returned record.
                if (!this.IsOpenMode)
                {
                    AppBroadcast.SendInsertTrailer(this, new Forms.Message.BroadcastEventArgs(this.Code, this.fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateTrailer(this, new Forms.Message.BroadcastEventArgs(this.Code, this.fEditItem));
                }

                // IsChanged is cleared only on success. A failed save leaves the form marked as
                // changed.
                this.IsChanged = false;
            }

            // Callers in Call act on this value: they switch mode, reset or close only when it is
            // true.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 更新按钮状态
        /// </summary>
        void UpdateButtons()
        {
            //是否“重置”按钮
            this.Buttons.SetButtonEnabled("重置", !this.IsOpenMode);

            //是否“保存”按钮
            this.Buttons.SetButtonEnabled("保存", true);
            // Save-and-new and reset apply only in add mode, and refresh only in modify mode. Save
            // and save-and-close stay enabled in both modes.
            this.Buttons.SetButtonEnabled("保存并新增", !this.IsOpenMode);
            this.Buttons.SetButtonEnabled("保存并关闭", true);
            this.Buttons.SetButtonEnabled("刷新", this.IsOpenMode);

            //是否禁止输入挂车号
            this.txt_Name.Properties.ReadOnly = this.IsOpenMode;

            // Makes the enabled states set above take effect on the toolbar.
            this.RefreshButtonEnabled();
        }

        void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            // Reset and Fill set DisabledLinkage while they write the name, so only user edits
            // reach the next line.
            if (DisabledLinkage) return;
            // Fills the read-only help-code box from Chinese.Spelling.GetPYString of the entered
            // name. An empty name passes an empty string converted by EditValueToString.
            txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(txt_Name.EditValueToString());
        }

    }
}
