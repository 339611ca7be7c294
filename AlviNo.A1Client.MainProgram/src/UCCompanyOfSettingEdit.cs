/*
 * Builds a one-row editor for a single SettingValue and keeps the editors and that object in sync.
 * InitializeUI must run once first: it reads SettingParameter.SettingType ("可选", "选择" or "输入") and
 * InputType to choose which of the radio group, single-line text box and memo stay visible, sizes
 * them and the control, and loads the current value. The change handlers then write user edits
 * back into SettingValue.Value and SettingValue.IsUseDefaultValue. The inherited DisabledLinkage
 * flag is raised around programmatic edits so those handlers skip their write-back and do not echo
 * values between editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using DevExpress.XtraEditors.Repository;
using System.ServiceModel;
using AlviNo.A1Client.ServiceProxy;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;
using DevExpress.XtraEditors.Mask;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfSettingEdit : InnerControlBase
    {
        public UCCompanyOfSettingEdit()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Holds the object being edited; the handlers write into it directly, so it must be set
        /// (via InitializeUI) before any editor event fires.
        /// </summary>
        public SettingValue SettingValue { get; set; }

        public void InitializeUI(SettingValue settingValue)
        {
            this.SettingValue = settingValue;
            this.lbl_Name.Text = string.Format("{0}：", settingValue.SettingParameter.Name);
            // Suppresses the write-back in ck_IsUseDefaultValue_CheckedChanged, so loading the
            // stored flag does not overwrite the stored value with the default; that handler's
            // ReadOnly updates still run.
            this.DisabledLinkage = true;
            this.ck_IsUseDefaultValue.Visible = SettingValue.SettingParameter.IsHasDefaultValue;
            this.ck_IsUseDefaultValue.Checked = this.SettingValue.IsUseDefaultValue;
            this.DisabledLinkage = false;
            if (settingValue.SettingParameter.SettingType == "可选")
            {
                if (settingValue.SettingParameter.InputType != "单行")
                {
                    // An unsupported input type disables the whole control and returns before the
                    // read-only setup and position recording below, so OnLoad has nothing to
                    // restore.
                    MessageBase.Current.Error(string.Format("不支持输入类型为[{0}]的定义！", settingValue.SettingParameter.InputType));
                    this.Enabled = false;
                    return;
                }
                this.txt_MultiValue.Visible = false;
                // One 15-pixel row per option plus one for the extra custom item, plus 10: with 3
                // options, (3 + 1) * 15 + 10 = 70, the text box moves to 3 + 70 + 3 = 76, and the
                // control height becomes 76 + 20 + 3 = 99 with the designer's 20-pixel text box.
                this.rg_Value.Height = (settingValue.SettingParameter.SettingOptionList.Count + 1) * 15 + 10;
                this.rg_Value.MaximumSize = this.rg_Value.Size;
                this.txt_Value.Top = this.rg_Value.Top + this.rg_Value.Height + 3;
                this.Height = this.txt_Value.Top + this.txt_Value.Height + 3;
                if (settingValue.SettingParameter.InputIME == "打开")
                {
                    this.txt_Value.ImeMode = ImeMode.On;
                }
                else if (settingValue.SettingParameter.InputIME == "关闭")
                {
                    this.txt_Value.ImeMode = ImeMode.Off;
                }

                //输入类型
                if (!string.IsNullOrEmpty(settingValue.SettingParameter.InputRegex))
                {
                    this.txt_Value.Properties.Mask.MaskType = MaskType.RegEx;
                    this.txt_Value.Properties.Mask.EditMask = settingValue.SettingParameter.InputRegex;
                }

                this.DisabledLinkage = true;
                foreach (SettingOption item in settingValue.SettingParameter.SettingOptionList)
                {
                    this.rg_Value.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(item.Value, item.Text));
                }
                // Extra item whose value and caption are both "自定义"; choosing it is what unlocks
                // the text box for a free value.
                this.rg_Value.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("自定义", "自定义"));
                // A custom value shows the "自定义" item while the text box holds the real value;
                // with DisabledLinkage raised, rg_Value_SelectedIndexChanged only updates ReadOnly
                // and does not write "自定义" back into Value.
                this.rg_Value.EditValue = settingValue.IsCustomValue ? "自定义" : settingValue.Value;
                this.txt_Value.EditValue = settingValue.Value;
                this.DisabledLinkage = false;
            }
            else if (settingValue.SettingParameter.SettingType == "选择")
            {
                this.txt_Value.Visible = false;
                this.txt_MultiValue.Visible = false;

                if (settingValue.SettingParameter.SettingOptionList.Count > 2)
                {
                    // With up to two options the designer's 25-pixel height is kept; with 4
                    // options it becomes 4 * 15 + 10 = 70.
                    this.rg_Value.Height = settingValue.SettingParameter.SettingOptionList.Count * 15 + 10;
                }
                // Pins the radio group to the height chosen above.
                this.rg_Value.MaximumSize = this.rg_Value.Size;
                this.Height = this.rg_Value.Top + this.rg_Value.Height + 3;
                this.DisabledLinkage = true;
                foreach (SettingOption item in settingValue.SettingParameter.SettingOptionList)
                {
                    this.rg_Value.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(item.Value, item.Text));
                }
                this.rg_Value.EditValue = settingValue.Value;
                this.DisabledLinkage = false;

            }
            else if (settingValue.SettingParameter.SettingType == "输入")
            {
                this.rg_Value.Visible = false;
                if (settingValue.SettingParameter.InputType == "单行")
                {
                    this.txt_MultiValue.Visible = false;
                    this.Height = this.txt_Value.Top + this.txt_Value.Height + 3;
                    if (settingValue.SettingParameter.InputIME == "打开")
                    {
                        this.txt_Value.ImeMode = ImeMode.On;
                    }
                    else if (settingValue.SettingParameter.InputIME == "关闭")
                    {
                        this.txt_Value.ImeMode = ImeMode.Disable;
                    }

                    //输入类型
                    if (!string.IsNullOrEmpty(settingValue.SettingParameter.InputRegex))
                    {
                        this.txt_Value.Properties.Mask.MaskType = MaskType.RegEx;
                        this.txt_Value.Properties.Mask.EditMask = settingValue.SettingParameter.InputRegex;
                    }

                    //输入长度
                    if (settingValue.SettingParameter.InputMaxLength > 0)
                    {
                        this.txt_Value.Properties.MaxLength = settingValue.SettingParameter.InputMaxLength;
                    }


                    this.DisabledLinkage = true;
                    this.txt_Value.EditValue = settingValue.Value;
                    this.DisabledLinkage = false;
                }
                else if (settingValue.SettingParameter.InputType == "多行")
                {
                    this.txt_Value.Visible = false;
                    this.Height = this.txt_MultiValue.Top + this.txt_MultiValue.Height + 3;
                    if (settingValue.SettingParameter.InputIME == "打开")
                    {
                        this.txt_MultiValue.ImeMode = ImeMode.On;
                    }
                    else if (settingValue.SettingParameter.InputIME == "关闭")
                    {
                        this.txt_MultiValue.ImeMode = ImeMode.Disable;
                    }

                    //输入长度
                    if (settingValue.SettingParameter.InputMaxLength > 0)
                    {
                        this.txt_MultiValue.Properties.MaxLength = settingValue.SettingParameter.InputMaxLength;
                    }

                    this.DisabledLinkage = true;
                    this.txt_MultiValue.EditValue = settingValue.Value;
                    this.DisabledLinkage = false;
                }
                else
                {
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

            // Final editability once the value is loaded: everything is locked while the default
            // is in use, and for the two radio-based types the text box opens only when "自定义" is
            // selected.
            this.rg_Value.Properties.ReadOnly = this.ck_IsUseDefaultValue.Checked;
            if (this.SettingValue.SettingParameter.SettingType == "可选" || this.SettingValue.SettingParameter.SettingType == "选择")
            {
                string selectedValue = this.rg_Value.EditValueToString();
                this.txt_Value.Properties.ReadOnly = this.ck_IsUseDefaultValue.Checked || selectedValue != "自定义";
            }
            else
            {
                this.txt_Value.Properties.ReadOnly = this.ck_IsUseDefaultValue.Checked;
            }
            // Dictionary.Add throws on a key already present, so InitializeUI can be called only
            // once per instance.
            foreach (Control control in this.Controls)
            {
                this.locationList.Add(control, control.Location);
                this.widthList.Add(control, control.Size);
            }

        }
        //记录其初始位置；
        Dictionary<Control, Point> locationList = new Dictionary<Control, Point>();
        Dictionary<Control, Size> widthList = new Dictionary<Control, Size>();
        /// <summary>
        /// Puts every control back to the location and size recorded at the end of InitializeUI,
        /// undoing any move or resize made between then and load; if InitializeUI returned early or
        /// never ran, the dictionaries are empty and nothing changes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

                foreach (Control ctrl in locationList.Keys)
                {
                    ctrl.Location = locationList[ctrl];
                }

                foreach (Control key in widthList.Keys)
                {
                    key.Size = widthList[key];
                }
            
        }
        /// <summary>
        /// ReadOnly is recomputed on every change, even while DisabledLinkage is raised; the value
        /// logic below runs only for user changes on a parameter that has a default.
        /// </summary>
        private void ck_IsUseDefaultValue_CheckedChanged(object sender, EventArgs e)
        {
            rg_Value.Properties.ReadOnly = this.ck_IsUseDefaultValue.Checked;
            if (this.SettingValue.SettingParameter.SettingType == "可选" || this.SettingValue.SettingParameter.SettingType == "选择")
            {
                string selectedValue = this.rg_Value.EditValueToString();
                // Unlike InitializeUI, this also locks or unlocks the memo, using the same rule as
                // the text box.
                this.txt_MultiValue.Properties.ReadOnly = txt_Value.Properties.ReadOnly = this.ck_IsUseDefaultValue.Checked || selectedValue != "自定义";
            }
            else
            {
                this.txt_MultiValue.Properties.ReadOnly = txt_Value.Properties.ReadOnly = this.ck_IsUseDefaultValue.Checked;
            }
            if (this.DisabledLinkage)
            {
                return;
            }
            if (!SettingValue.SettingParameter.IsHasDefaultValue)
            {
                return;
            }

            // Checking pushes DefaultValue into the editor that matches the type, and that
            // editor's own change handler stores it in SettingValue.Value; unchecking leaves the
            // current value in place.
            if (this.ck_IsUseDefaultValue.Checked)
            {
                if (this.SettingValue.SettingParameter.SettingType == "可选" || this.SettingValue.SettingParameter.SettingType == "选择")
                {
                    this.rg_Value.EditValue = this.SettingValue.SettingParameter.DefaultValue;
                }
                else if (this.SettingValue.SettingParameter.SettingType == "输入")
                {
                    if (this.SettingValue.SettingParameter.InputType == "多行")
                    {
                        this.txt_MultiValue.EditValue = this.SettingValue.SettingParameter.DefaultValue;
                    }
                    else
                    {
                        this.txt_Value.EditValue = this.SettingValue.SettingParameter.DefaultValue;
                    }
                }
            }
            // The flag is stored on both check and uncheck, but only when a default exists and the
            // change is not suppressed.
            this.SettingValue.IsUseDefaultValue = this.ck_IsUseDefaultValue.Checked;

        }

        /// <summary>
        /// Mirrors the radio selection into the text box and into SettingValue.Value; choosing
        /// "自定义" stores that literal string until the user types over it in the text box.
        /// </summary>
        private void rg_Value_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedValue = this.rg_Value.EditValueToString();
            if (this.SettingValue.SettingParameter.SettingType == "可选" || this.SettingValue.SettingParameter.SettingType == "选择")
            {
                this.txt_Value.Properties.ReadOnly = this.ck_IsUseDefaultValue.Checked || selectedValue != "自定义";
            }
            else
            {
                this.txt_Value.Properties.ReadOnly = this.ck_IsUseDefaultValue.Checked;
            }

            // SelectedIndex -1 means the current EditValue matches no item, for example a default
            // that is not among the options; the text box and the stored value are then cleared.
            if (this.rg_Value.SelectedIndex == -1)
            {
                if (this.DisabledLinkage)
                {
                    return;
                }
                this.DisabledLinkage = true;
                this.txt_Value.EditValue = null;
                this.DisabledLinkage = false;
                this.SettingValue.Value = null;

                return;
            }
            if (this.DisabledLinkage)
            {
                return;
            }
            // The text box is filled under suppression so txt_Value_EditValueChanged does not
            // write the same value a second time.
            this.DisabledLinkage = true;
            this.txt_Value.EditValue = selectedValue;
            this.DisabledLinkage = false;
            this.SettingValue.Value = selectedValue;
        }

        private void txt_Value_EditValueChanged(object sender, EventArgs e)
        {
            if (this.DisabledLinkage)
            {
                return;
            }
            // Only single-line parameters take their value from this box; this covers "可选", which
            // InitializeUI restricts to "单行", and single-line "输入".
            if (this.SettingValue.SettingParameter.InputType != "单行")
            {
                return;
            }
            // The stored value is the editor's string form, replacing whatever the radio group
            // last wrote.
            string editValue = this.txt_Value.EditValueToString();
            this.SettingValue.Value = editValue;
        }
        private void txt_MultiValue_EditValueChanged(object sender, EventArgs e)
        {
            if (this.DisabledLinkage)
            {
                return;
            }
            // Only "多行" parameters store the memo text; for the others the memo is hidden and its
            // changes are ignored.
            if (this.SettingValue.SettingParameter.InputType != "多行")
            {
                return;
            }
            string editValue = this.txt_MultiValue.EditValueToString();
            this.SettingValue.Value = editValue;
        }
    }
}
