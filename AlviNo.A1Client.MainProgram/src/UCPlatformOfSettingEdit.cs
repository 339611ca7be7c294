/*
 * Edits one SettingValue in a row-style user control: InitializeUI reads its SettingParameter,
 * shows a radio group, a single-line box, a memo box or a mix of them, sizes the control to fit
 * and loads the current value. The radio, text and memo handlers then copy the user's edits back
 * into SettingValue.Value, and the checkbox handler flips IsUseDefaultValue and can load
 * DefaultValue. Each programmatic change to an editor is wrapped in DisabledLinkage = true/false,
 * and each handler returns early while it is set, so loading data does not echo back into the
 * model. The handlers read SettingValue.SettingParameter, so InitializeUI must run before the user
 * edits anything.
 */
using System;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using System.Collections.Generic;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 平台设置编辑输入控件
    /// </summary>
    public class UCPlatformOfSettingEdit : InnerControlBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lbl_Name;
        /// <summary>
        /// All three value editors start at (120,3) in the designer; InitializeUI hides those the
        /// setting type does not use and, for "可选", moves the text box below the radio group.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Value;
        private DevExpress.XtraEditors.RadioGroup rg_Value;
        private DevExpress.XtraEditors.CheckEdit ck_IsUseDefaultValue;
        private DevExpress.XtraEditors.MemoEdit txt_MultiValue;

        /// <summary>
        /// Position and size of every child as InitializeUI leaves them, replayed by OnLoad; both
        /// stay empty if InitializeUI returns early on an unsupported definition.
        /// </summary>
        private Dictionary<Control, System.Drawing.Point> locationList = new Dictionary<Control, System.Drawing.Point>();
        private Dictionary<Control, System.Drawing.Size> widthList = new Dictionary<Control, System.Drawing.Size>();

        public UCPlatformOfSettingEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置值。
        /// </summary>
        public SettingValue SettingValue { get; set; }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitializeUI(SettingValue settingValue)
        {
            SettingValue = settingValue;
            lbl_Name.Text = string.Format("{0}：", settingValue.SettingParameter.Name);
            // Linkage is off while the checkbox is set, so its CheckedChanged handler only updates
            // the read-only flags and neither loads the default nor writes IsUseDefaultValue back.
            DisabledLinkage = true;
            ck_IsUseDefaultValue.Visible = SettingValue.SettingParameter.IsHasDefaultValue;
            ck_IsUseDefaultValue.Checked = SettingValue.IsUseDefaultValue;
            DisabledLinkage = false;
            // "可选" shows the radio options plus a trailing "自定义" item, with a text box below it
            // for a custom value; only the "单行" input type is accepted here.
            if (settingValue.SettingParameter.SettingType == "可选")
            {
                if (settingValue.SettingParameter.InputType != "单行")
                {
                    MessageBase.Current.Error(string.Format("不支持输入类型为[{0}]的定义！", settingValue.SettingParameter.InputType));
                    this.Enabled = false;
                    return;
                }
                txt_MultiValue.Visible = false;
                // One 15px row per option plus one for "自定义", plus 10px padding: 3 options give
                // 4*15+10 = 70. MaximumSize then stops the group from growing past that.
                rg_Value.Height = (settingValue.SettingParameter.SettingOptionList.Count + 1) * 15 + 10;
                rg_Value.MaximumSize = rg_Value.Size;
                // With the group at top 3 and height 70, the text box goes to 76 and the control
                // height becomes 76+20+3 = 99.
                txt_Value.Top = rg_Value.Top + rg_Value.Height + 3;
                this.Height = txt_Value.Top + txt_Value.Height + 3;
                if (settingValue.SettingParameter.InputIME == "打开")
                {
                    txt_Value.ImeMode = ImeMode.On;
                }
                else if (settingValue.SettingParameter.InputIME == "关闭")
                {
                    txt_Value.ImeMode = ImeMode.Off;
                }
                if (!string.IsNullOrEmpty(settingValue.SettingParameter.InputRegex))
                {
                    txt_Value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    txt_Value.Properties.Mask.EditMask = settingValue.SettingParameter.InputRegex;
                }
                // Items and values are loaded with linkage off, so SelectedIndexChanged does not
                // overwrite SettingValue.Value while the list is being filled.
                DisabledLinkage = true;
                foreach (SettingOption item in settingValue.SettingParameter.SettingOptionList)
                {
                    rg_Value.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(item.Value, item.Text));
                }
                rg_Value.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("自定义", "自定义"));
                // A custom value selects the "自定义" item rather than trying to match an option,
                // while the text box always shows the stored value.
                rg_Value.EditValue = settingValue.IsCustomValue ? "自定义" : settingValue.Value;
                txt_Value.EditValue = settingValue.Value;
                DisabledLinkage = false;
            }
            else if (settingValue.SettingParameter.SettingType == "选择")
            {
                txt_Value.Visible = false;
                txt_MultiValue.Visible = false;
                // With 2 or fewer options the designer height of 25 is kept; 4 options give
                // 4*15+10 = 70.
                if (settingValue.SettingParameter.SettingOptionList.Count > 2)
                {
                    rg_Value.Height = settingValue.SettingParameter.SettingOptionList.Count * 15 + 10;
                }
                rg_Value.MaximumSize = rg_Value.Size;
                // With the designer sizes this is 3+25+3 = 31, the control's original height.
                this.Height = rg_Value.Top + rg_Value.Height + 3;
                DisabledLinkage = true;
                foreach (SettingOption item in settingValue.SettingParameter.SettingOptionList)
                {
                    rg_Value.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(item.Value, item.Text));
                }
                rg_Value.EditValue = settingValue.Value;
                DisabledLinkage = false;
            }
            else if (settingValue.SettingParameter.SettingType == "输入")
            {
                rg_Value.Visible = false;
                if (settingValue.SettingParameter.InputType == "单行")
                {
                    txt_MultiValue.Visible = false;
                    this.Height = txt_Value.Top + txt_Value.Height + 3;
                    if (settingValue.SettingParameter.InputIME == "打开")
                    {
                        txt_Value.ImeMode = ImeMode.On;
                    }
                    else if (settingValue.SettingParameter.InputIME == "关闭")
                    {
                        txt_Value.ImeMode = ImeMode.Disable;
                    }
                    if (!string.IsNullOrEmpty(settingValue.SettingParameter.InputRegex))
                    {
                        txt_Value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                        txt_Value.Properties.Mask.EditMask = settingValue.SettingParameter.InputRegex;
                    }
                    // A MaxLength of zero or less leaves the editor's own limit in place.
                    if (settingValue.SettingParameter.InputMaxLength > 0)
                    {
                        txt_Value.Properties.MaxLength = settingValue.SettingParameter.InputMaxLength;
                    }
                    DisabledLinkage = true;
                    txt_Value.EditValue = settingValue.Value;
                    DisabledLinkage = false;
                }
                else if (settingValue.SettingParameter.InputType == "多行")
                {
                    txt_Value.Visible = false;
                    // Using the memo's designer height of 96 gives 3+96+3 = 102; no regex mask is
                    // applied in this branch.
                    this.Height = txt_MultiValue.Top + txt_MultiValue.Height + 3;
                    if (settingValue.SettingParameter.InputIME == "打开")
                    {
                        txt_MultiValue.ImeMode = ImeMode.On;
                    }
                    else if (settingValue.SettingParameter.InputIME == "关闭")
                    {
                        txt_MultiValue.ImeMode = ImeMode.Disable;
                    }
                    if (settingValue.SettingParameter.InputMaxLength > 0)
                    {
                        txt_MultiValue.Properties.MaxLength = settingValue.SettingParameter.InputMaxLength;
                    }
                    DisabledLinkage = true;
                    txt_MultiValue.EditValue = settingValue.Value;
                    DisabledLinkage = false;
                }
                else
                {
                    // Unsupported definitions show an error, disable the whole control and return
                    // before the read-only rules are set and the positions are recorded.
                    MessageBase.Current.Error(string.Format("不支持输入类型为[{0}]的定义！", settingValue.SettingParameter.InputType));
                    this.Enabled = false;
                    return;
                }
            }
            else
            {
                MessageBase.Current.Error(string.Format("不支持设置类型为[{0}]的定义！", settingValue.SettingParameter.SettingType));
                this.Enabled = false;
                return;
            }
            // These locks are set directly because CheckedChanged fires only on a change, and an
            // unchecked box that stays unchecked raises no event.
            rg_Value.Properties.ReadOnly = ck_IsUseDefaultValue.Checked;
            if (this.SettingValue.SettingParameter.SettingType == "可选" || this.SettingValue.SettingParameter.SettingType == "选择")
            {
                string isCustomValue = rg_Value.EditValueToString();
                // The text box is editable only when the default is not in use and "自定义" is
                // selected.
                txt_Value.Properties.ReadOnly = ck_IsUseDefaultValue.Checked || (isCustomValue != "自定义");
            }
            else
            {
                txt_Value.Properties.ReadOnly = ck_IsUseDefaultValue.Checked;
            }
            //记录界面控件位置
            foreach (Control c in this.Controls)
            {
                locationList.Add(c, c.Location);
                widthList.Add(c, c.Size);
            }
        }

        /// <summary>
        /// Puts each child back to the location and size InitializeUI recorded, so moves or resizes
        /// made to the children before load do not persist.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (Control c in locationList.Keys)
            {
                c.Location = locationList[c];
            }
            foreach (Control c in widthList.Keys)
            {
                c.Size = widthList[c];
            }
        }
        /// <summary>
        /// The read-only locks are refreshed on every change, even with linkage off. Loading the
        /// default happens only for a user change on a setting that has a default.
        /// </summary>
        private void ck_IsUseDefaultValue_CheckedChanged(object sender, EventArgs e)
        {
            rg_Value.Properties.ReadOnly = ck_IsUseDefaultValue.Checked;
            if (this.SettingValue.SettingParameter.SettingType == "可选" || this.SettingValue.SettingParameter.SettingType == "选择")
            {
                string isCustomValue = rg_Value.EditValueToString();
                txt_MultiValue.Properties.ReadOnly = txt_Value.Properties.ReadOnly = ck_IsUseDefaultValue.Checked || (isCustomValue != "自定义");
            }
            else
            {
                txt_MultiValue.Properties.ReadOnly = txt_Value.Properties.ReadOnly = ck_IsUseDefaultValue.Checked;
            }
            if (this.DisabledLinkage)
            {
                return;
            }
            if (!this.SettingValue.SettingParameter.IsHasDefaultValue)
            {
                return;
            }
            if (ck_IsUseDefaultValue.Checked)
            {
                if (this.SettingValue.SettingParameter.SettingType == "可选" || this.SettingValue.SettingParameter.SettingType == "选择")
                {
                    // Setting EditValue with linkage on lets rg_Value_SelectedIndexChanged or the
                    // text handlers copy the default into SettingValue.Value whenever the
                    // selection or text actually changes. Unchecking leaves the current values in
                    // place and only unlocks editing.
                    rg_Value.EditValue = this.SettingValue.SettingParameter.DefaultValue;
                }
                else if (this.SettingValue.SettingParameter.SettingType == "输入")
                {
                    // Both boxes receive the default. Only the one matching the input type writes
                    // it back.
                    txt_Value.EditValue = this.SettingValue.SettingParameter.DefaultValue;
                    txt_MultiValue.EditValue = this.SettingValue.SettingParameter.DefaultValue;
                }
            }
            this.SettingValue.IsUseDefaultValue = ck_IsUseDefaultValue.Checked;
        }

        /// <summary>
        /// First re-applies the text-box lock for the newly selected item, then mirrors the
        /// selection into the text box and the model.
        /// </summary>
        private void rg_Value_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup radioGroup = rg_Value;
            string value = radioGroup.EditValueToString();
            if (this.SettingValue.SettingParameter.SettingType == "可选" || this.SettingValue.SettingParameter.SettingType == "选择")
            {
                txt_Value.Properties.ReadOnly = ck_IsUseDefaultValue.Checked || (value != "自定义");
            }
            else
            {
                txt_Value.Properties.ReadOnly = ck_IsUseDefaultValue.Checked;
            }

            // An index of -1 means nothing is selected, so both the text box and
            // SettingValue.Value are cleared.
            if (radioGroup.SelectedIndex == -1)
            {
                if (this.DisabledLinkage)
                {
                    return;
                }
                DisabledLinkage = true;
                txt_Value.EditValue = null;
                DisabledLinkage = false;
                this.SettingValue.Value = null;
            }
            else
            {
                if (this.DisabledLinkage)
                {
                    return;
                }
                // The text box is filled with linkage off so its own handler does not write the
                // value a second time. Choosing "自定义" stores the literal "自定义" until the user
                // types a value over it.
                DisabledLinkage = true;
                txt_Value.EditValue = value;
                DisabledLinkage = false;
                this.SettingValue.Value = value;
            }
        }

        private void txt_Value_EditValueChanged(object sender, EventArgs e)
        {
            if (this.DisabledLinkage)
            {
                return;
            }
            // Only a single-line definition writes back from here, which also covers "可选", where
            // InputType must be "单行".
            if (this.SettingValue.SettingParameter.InputType != "单行")
            {
                return;
            }
            this.SettingValue.Value = txt_Value.EditValueToString();
        }

        private void txt_MultiValue_EditValueChanged(object sender, EventArgs e)
        {
            if (this.DisabledLinkage)
            {
                return;
            }
            if (this.SettingValue.SettingParameter.InputType != "多行")
            {
                return;
            }
            // The mirror of the single-line handler, used only when InputType is "多行".
            this.SettingValue.Value = txt_MultiValue.EditValueToString();
        }

        /// <summary>
        /// Disposes the designer container when disposing, then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the five children, places them at their designer positions and wires the four
        /// change handlers; property initialization is bracketed by BeginInit/EndInit and layout is
        /// suspended until all the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Name = new DevExpress.XtraEditors.LabelControl();
            this.txt_Value = new DevExpress.XtraEditors.TextEdit();
            this.rg_Value = new DevExpress.XtraEditors.RadioGroup();
            this.ck_IsUseDefaultValue = new DevExpress.XtraEditors.CheckEdit();
            this.txt_MultiValue = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsUseDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MultiValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Name
            // 
            this.lbl_Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Name.Location = new System.Drawing.Point(3, 6);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(111, 14);
            this.lbl_Name.TabIndex = 0;
            this.lbl_Name.Text = "名称：";
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(120, 3);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(300, 20);
            this.txt_Value.TabIndex = 1;
            this.txt_Value.EditValueChanged += new System.EventHandler(this.txt_Value_EditValueChanged);
            // 
            // rg_Value
            // 
            this.rg_Value.Location = new System.Drawing.Point(120, 3);
            this.rg_Value.Name = "rg_Value";
            this.rg_Value.Size = new System.Drawing.Size(300, 25);
            this.rg_Value.TabIndex = 2;
            this.rg_Value.SelectedIndexChanged += new System.EventHandler(this.rg_Value_SelectedIndexChanged);
            // 
            // ck_IsUseDefaultValue
            // 
            this.ck_IsUseDefaultValue.Location = new System.Drawing.Point(426, 4);
            this.ck_IsUseDefaultValue.Name = "ck_IsUseDefaultValue";
            this.ck_IsUseDefaultValue.Properties.Caption = "使用默认值";
            this.ck_IsUseDefaultValue.Size = new System.Drawing.Size(85, 19);
            this.ck_IsUseDefaultValue.TabIndex = 3;
            this.ck_IsUseDefaultValue.CheckedChanged += new System.EventHandler(this.ck_IsUseDefaultValue_CheckedChanged);
            // 
            // txt_MultiValue
            // 
            this.txt_MultiValue.Location = new System.Drawing.Point(120, 3);
            this.txt_MultiValue.Name = "txt_MultiValue";
            this.txt_MultiValue.Size = new System.Drawing.Size(300, 96);
            this.txt_MultiValue.TabIndex = 4;
            this.txt_MultiValue.EditValueChanged += new System.EventHandler(this.txt_MultiValue_EditValueChanged);
            // 
            // UCPlatformOfSettingEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_MultiValue);
            this.Controls.Add(this.ck_IsUseDefaultValue);
            this.Controls.Add(this.rg_Value);
            this.Controls.Add(this.txt_Value);
            this.Controls.Add(this.lbl_Name);
            this.Name = "UCPlatformOfSettingEdit";
            this.Size = new System.Drawing.Size(600, 31);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsUseDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MultiValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
