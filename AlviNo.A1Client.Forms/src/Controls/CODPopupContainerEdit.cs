/*
 * Presents a cash-or-transfer choice as a drop-down editor whose popup holds a radio group and,
 * for transfers, fields for bank, card number and account holder. The popup's child controls exist
 * only after LoadInitialize runs. Until then, guarded by fLoadInitialized, every property getter
 * returns null and every setter is ignored. Each change in a child editor calls UpdateEditValue,
 * which rebuilds this control's own EditValue as a summary text; a change of the radio choice also
 * calls UpdateBankEnabled. While the control is disabled every getter reports null, but the child
 * editors keep their contents for when it is enabled again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 实现“现金/转账”单选按钮选择的弹出编辑器。
    /// </summary>
    public class CODPopupContainerEdit : PopupContainerEdit, ISelectEdit
    {
        /// <summary>
        /// Host for the popup contents; it is created in LoadInitialize and assigned to
        /// Properties.PopupControl there.
        /// </summary>
        private PopupContainerControl fPopupContainer;

        private RadioGroup fReturnModeEditor;
        private LabelControl fBankNameLabel;
        private ComboBoxEdit fBankNameEditor;
        private LabelControl fBankAccountLabel;
        private TextEdit fBankAccountEditor;
        private LabelControl fBankUserNameLabel;
        private TextEdit fBankUserNameEditor;

        /// <summary>
        /// Set at the end of LoadInitialize. Every member that touches the child editors checks it
        /// first, because those fields are null before then.
        /// </summary>
        private bool fLoadInitialized = false;

        /// <summary>
        /// 初始化 CODPopupContainerEdit 类的新实例。
        /// </summary>
        public CODPopupContainerEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets an empty NullText so that a null EditValue shows as a blank box; UpdateEditValue
        /// assigns null whenever nothing usable is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.Properties.NullText = "";
        }

        #region 属性
        [Browsable(false)]
        public string ReturnMode
        {
            // Yields null before LoadInitialize or while the control is disabled, an empty string
            // when no radio item is chosen, and otherwise the item value, 现金 or 转账.
            get
            {
                if (!fLoadInitialized)
                {
                    return null;
                }

                if (!this.Enabled)
                {
                    return null;
                }

                return fReturnModeEditor.EditValue != null ? fReturnModeEditor.EditValue.ToString() : "";
            }
            set
            {
                if (!fLoadInitialized)
                {
                    return;
                }

                // The summary is recomputed right away; this setter does not itself call
                // UpdateBankEnabled.
                fReturnModeEditor.EditValue = value;
                UpdateEditValue();
            }
        }

        [Browsable(false)]
        public string BankName
        {
            get
            {
                if (!fLoadInitialized)
                {
                    return null;
                }

                if (!this.Enabled)
                {
                    return null;
                }

                // An empty string comes back both when nothing is selected and when the blank
                // first list item is selected, so UpdateEditValue treats both as no bank.
                return fBankNameEditor.EditValue != null ? fBankNameEditor.EditValue.ToString() : "";
            }
            set
            {
                if (!fLoadInitialized)
                {
                    return;
                }

                fBankNameEditor.EditValue = value;
                UpdateEditValue();
            }
        }

        [Browsable(false)]
        public string BankAccount
        {
            get
            {
                if (!fLoadInitialized)
                {
                    return null;
                }

                if (!this.Enabled)
                {
                    return null;
                }

                // Text is trimmed, so an account of only spaces reads as empty and UpdateEditValue
                // reports it as unset.
                return fBankAccountEditor.Text.Trim();
            }
            set
            {
                if (!fLoadInitialized)
                {
                    return;
                }

                fBankAccountEditor.EditValue = value;
                UpdateEditValue();
            }
        }

        [Browsable(false)]
        public string BankUserName
        {
            get
            {
                if (!fLoadInitialized)
                {
                    return null;
                }

                if (!this.Enabled)
                {
                    return null;
                }

                // Trimmed like BankAccount, so surrounding spaces are dropped and a blank name
                // counts as missing.
                return fBankUserNameEditor.Text.Trim();
            }
            set
            {
                if (!fLoadInitialized)
                {
                    return;
                }

                fBankUserNameEditor.EditValue = value;
                UpdateEditValue();
            }
        }
        #endregion

        #region LoadInitialize / ShownInitialize
        /// <summary>
        /// Builds the popup and its child editors, and only then marks the control initialized;
        /// before this call the properties read null and ignore writes.
        /// </summary>
        public void LoadInitialize()
        {
            fPopupContainer = new PopupContainerControl();
            fReturnModeEditor = new RadioGroup();
            fBankNameLabel = new LabelControl();
            fBankNameEditor = new ComboBoxEdit();
            fBankAccountLabel = new LabelControl();
            fBankAccountEditor = new TextEdit();
            fBankUserNameLabel = new LabelControl();
            fBankUserNameEditor = new TextEdit();
            ((System.ComponentModel.ISupportInitialize)(fPopupContainer)).BeginInit();
            // Layout and property initialization stay suspended for all the new controls while
            // they are configured, and are resumed in the same order near the end of the method.
            fPopupContainer.SuspendLayout();
            fReturnModeEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(fReturnModeEditor.Properties)).BeginInit();
            fBankNameLabel.SuspendLayout();
            fBankNameEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(fBankNameEditor.Properties)).BeginInit();
            fBankAccountLabel.SuspendLayout();
            fBankAccountEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(fBankAccountEditor.Properties)).BeginInit();
            fBankUserNameLabel.SuspendLayout();
            fBankUserNameEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(fBankUserNameEditor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fReturnModeEditor
            // 
            this.fReturnModeEditor.Location = new System.Drawing.Point(60, 5);
            this.fReturnModeEditor.Name = "fReturnModeEditor";
            this.fReturnModeEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Each item's value equals its caption, so ReturnMode returns the visible text, which
            // UpdateEditValue and UpdateBankEnabled compare against 现金 and 转账.
            this.fReturnModeEditor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("现金", "现金"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("转账", "转账")});
            this.fReturnModeEditor.Size = new System.Drawing.Size(230, 26);
            this.fReturnModeEditor.TabIndex = 0;
            this.fReturnModeEditor.BackColor = System.Drawing.Color.Transparent;
            this.fReturnModeEditor.SelectedIndexChanged += new System.EventHandler(this.fReturnModeEditor_SelectedIndexChanged);
            this.fReturnModeEditor.EnterMoveNextControl = true;
            // 
            // fBankNameLabel
            // 
            this.fBankNameLabel.Location = new System.Drawing.Point(10, 38);
            this.fBankNameLabel.Name = "fBankNameLabel";
            this.fBankNameLabel.Text = "开户行：";
            this.fBankNameLabel.TabIndex = 1;
            // 
            // fBankNameEditor
            // 
            this.fBankNameEditor.Location = new System.Drawing.Point(60, 35);
            this.fBankNameEditor.Name = "fBankNameEditor";
            this.fBankNameEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The leading empty item lets the user clear a chosen bank. Because text editing is
            // disabled below, only these four entries can be picked.
            this.fBankNameEditor.Properties.Items.AddRange(new object[] {
            "",
            "中国工商银行",
            "中国建设银行",
            "中国银行"});
            this.fBankNameEditor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fBankNameEditor.Size = new System.Drawing.Size(230, 20);
            this.fBankNameEditor.TabIndex = 2;
            this.fBankNameEditor.SelectedIndexChanged += new System.EventHandler(this.fBankNameEditor_SelectedIndexChanged);
            this.fBankNameEditor.EnterMoveNextControl = true;
            // With text editing disabled, this handler gives the keyboard a way to open the list
            // with Space.
            this.fBankNameEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fBankNameEditor_KeyDown);
            // 
            // fBankAccountLabel
            // 
            this.fBankAccountLabel.Location = new System.Drawing.Point(10, 63);
            this.fBankAccountLabel.Name = "fBankAccountLabel";
            this.fBankAccountLabel.Text = "卡\u3000号：";
            this.fBankAccountLabel.TabIndex = 3;
            // 
            // fBankAccountEditor
            // 
            this.fBankAccountEditor.Location = new System.Drawing.Point(60, 60);
            this.fBankAccountEditor.Name = "fBankAccountEditor";
            this.fBankAccountEditor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // The regular-expression mask limits input to digits, so the card number holds no
            // letters, spaces or separators.
            this.fBankAccountEditor.Properties.Mask.EditMask = @"\d+?";
            this.fBankAccountEditor.Size = new System.Drawing.Size(230, 20);
            this.fBankAccountEditor.TabIndex = 4;
            this.fBankAccountEditor.EditValueChanged += new System.EventHandler(this.fBankAccountEditor_EditValueChanged);
            this.fBankAccountEditor.EnterMoveNextControl = true;
            // 
            // fBankUserNameLabel
            // 
            this.fBankUserNameLabel.Location = new System.Drawing.Point(10, 88);
            this.fBankUserNameLabel.Name = "fBankUserNameLabel";
            this.fBankUserNameLabel.Text = "户\u3000名：";
            this.fBankUserNameLabel.TabIndex = 5;
            // 
            // fBankUserNameEditor
            // 
            this.fBankUserNameEditor.Location = new System.Drawing.Point(60, 85);
            this.fBankUserNameEditor.Name = "fBankUserNameEditor";
            this.fBankUserNameEditor.Size = new System.Drawing.Size(230, 20);
            this.fBankUserNameEditor.TabIndex = 6;
            this.fBankUserNameEditor.EditValueChanged += new System.EventHandler(this.fBankUserNameEditor_EditValueChanged);
            this.fBankUserNameEditor.EnterMoveNextControl = true;
            // 
            // fPopupContainer
            // 
            this.fPopupContainer.Controls.Add(this.fReturnModeEditor);
            this.fPopupContainer.Controls.Add(this.fBankNameLabel);
            this.fPopupContainer.Controls.Add(this.fBankNameEditor);
            this.fPopupContainer.Controls.Add(this.fBankAccountLabel);
            this.fPopupContainer.Controls.Add(this.fBankAccountEditor);
            this.fPopupContainer.Controls.Add(this.fBankUserNameLabel);
            this.fPopupContainer.Controls.Add(this.fBankUserNameEditor);
            this.fPopupContainer.Name = "fPopupContainer";
            this.fPopupContainer.TabIndex = 0;
            //
            this.Properties.PopupControl = fPopupContainer;
            // Initial popup size only; OnSizeChanged replaces it with one whose width follows the
            // control's width.
            this.Properties.PopupFormSize = new System.Drawing.Size(300, 120);
            this.Properties.PopupSizeable = false;
            this.Properties.ShowPopupCloseButton = false;
            //
            ((System.ComponentModel.ISupportInitialize)(fPopupContainer)).EndInit();
            fPopupContainer.ResumeLayout(false);
            fReturnModeEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(fReturnModeEditor.Properties)).EndInit();
            fBankNameLabel.ResumeLayout(false);
            fBankNameEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(fBankNameEditor.Properties)).EndInit();
            fBankAccountLabel.ResumeLayout(false);
            fBankAccountEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(fBankAccountEditor.Properties)).EndInit();
            fBankUserNameLabel.ResumeLayout(false);
            fBankUserNameEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(fBankUserNameEditor.Properties)).EndInit();
            this.ResumeLayout(false);
            //
            fLoadInitialized = true;
            OnSizeChanged(null);
            // No radio item is chosen yet, so ReturnMode is empty and the bank fields start
            // disabled.
            UpdateBankEnabled();
        }

        public void ShownInitialize()
        {
        }
        #endregion

        #region 核心方法
        /// <summary>
        /// 指示是否在按下回车自动移动焦点到下一个控件。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否在按下回车自动移动焦点到下一个控件。")]
        public override bool EnterMoveNextControl
        {
            get
            {
                return fEnterMoveNextControl;
            }
            set
            {
                fEnterMoveNextControl = value;
            }
        }
        /// <summary>
        /// Starts true to match the DefaultValue attribute, so Enter moves focus onward unless a
        /// form turns it off.
        /// </summary>
        private bool fEnterMoveNextControl = true;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // The popup is as wide as the control but never narrower than 300 pixels, and its
            // height is fixed at 120. A control 250 wide gets a 300-pixel popup; one 400 wide gets
            // a 400-pixel popup.
            int tWidth = this.Width;
            if (tWidth < 300)
            {
                tWidth = 300;
            }

            this.Properties.PopupFormSize = new System.Drawing.Size(tWidth, 120);

            // The popup size above applies even before LoadInitialize, but the child editors do
            // not exist until then.
            if (!fLoadInitialized)
            {
                return;
            }

            // The editors start at x = 60, so subtracting 70 leaves a 10-pixel right margin. A
            // 300-pixel popup gives editors 230 wide, the size they were laid out with.
            tWidth -= 70;
            this.fReturnModeEditor.Width = tWidth;
            this.fBankNameEditor.Width = tWidth;
            this.fBankAccountEditor.Width = tWidth;
            this.fBankUserNameEditor.Width = tWidth;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // Disabling makes ReturnMode null, so UpdateEditValue clears EditValue. Enabling again
            // rebuilds the summary from the child editors, which kept their values.
            if (fLoadInitialized)
            {
                UpdateEditValue();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Only a bare Space opens the popup; with Alt, Ctrl or Shift held, the key is left to
            // the base handling.
            if (!e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.Space)
            {
                this.ShowPopup();
            }
        }
        #endregion

        #region 事件
        private void fReturnModeEditor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The summary is updated first, and then the bank fields are enabled or disabled to
            // match the new choice.
            UpdateEditValue();
            UpdateBankEnabled();
        }

        private void fBankNameEditor_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEditValue();
        }

        private void fBankNameEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.Space)
            {
                fBankNameEditor.ShowPopup();
            }
        }

        private void fBankAccountEditor_EditValueChanged(object sender, EventArgs e)
        {
            UpdateEditValue();
        }

        private void fBankUserNameEditor_EditValueChanged(object sender, EventArgs e)
        {
            UpdateEditValue();
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// Rebuilds EditValue from the child editors, checking in a fixed order and stopping at the
        /// first missing piece. A disabled control or no choice gives null, and cash gives 现金
        /// whatever the bank fields hold. For a transfer, the first empty value among bank, card
        /// number and account holder is reported; for example, 转账 with a bank chosen but no card
        /// number gives (未设置卡号).
        /// </summary>
        private void UpdateEditValue()
        {
            if (!this.Enabled)
            {
                this.EditValue = null;
                return;
            }

            if (string.IsNullOrEmpty(this.ReturnMode))
            {
                this.EditValue = null;
                return;
            }

            if (this.ReturnMode == "现金")
            {
                this.EditValue = this.ReturnMode;
                return;
            }

            if (string.IsNullOrEmpty(this.BankName))
            {
                this.EditValue = string.Format("(未设置开户行)", this.ReturnMode);
                return;
            }

            if (string.IsNullOrEmpty(this.BankAccount))
            {
                this.EditValue = string.Format("(未设置卡号)", this.ReturnMode);
                return;
            }

            if (string.IsNullOrEmpty(this.BankUserName))
            {
                this.EditValue = string.Format("(未设置户名)", this.ReturnMode);
                return;
            }

            // The format holds only {0}, so a complete transfer shows just the mode text, 转账.
            this.EditValue = string.Format("{0}", this.ReturnMode, this.BankName);
        }

        private void UpdateBankEnabled()
        {
            // The bank fields are enabled only for 转账; cash, no choice, or a disabled control
            // (where ReturnMode is null) disables them. Their values are kept rather than cleared,
            // so switching back to transfer shows them again.
            bool tEnabled = (this.ReturnMode == "转账");
            this.fBankNameLabel.Enabled = tEnabled;
            this.fBankNameEditor.Enabled = tEnabled;
            this.fBankAccountLabel.Enabled = tEnabled;
            this.fBankAccountEditor.Enabled = tEnabled;
            this.fBankUserNameLabel.Enabled = tEnabled;
            this.fBankUserNameEditor.Enabled = tEnabled;
        }
        #endregion
    }
}
