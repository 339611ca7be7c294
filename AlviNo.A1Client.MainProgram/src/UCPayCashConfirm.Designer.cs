namespace AlviNo.A1Client.MainProgram
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using LayoutControlPadding = DevExpress.XtraLayout.Utils.Padding;

    partial class UCPayCashConfirm
    {
        private IContainer components;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_Sure;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Read-only and able to show a negative value while the amount received is below the
        /// amount due.
        /// </summary>
        private TextEdit txt_Change;
        private TextEdit txt_RealAmount;
        private TextEdit txt_SettleAmount;

        /// <summary>
        /// Builds the layout. All three amount boxes use a regex mask allowing an optional minus
        /// sign and at most two decimals. Only the received-amount box is editable (at most 9
        /// characters), and its edits recompute the change.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.txt_Change = new TextEdit();
            this.txt_RealAmount = new TextEdit();
            this.btn_Cancel = new SimpleButton();
            this.btn_Sure = new SimpleButton();
            this.txt_SettleAmount = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem10 = new EmptySpaceItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.txt_Change.Properties.BeginInit();
            this.txt_RealAmount.Properties.BeginInit();
            this.txt_SettleAmount.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.emptySpaceItem2.BeginInit();
            this.emptySpaceItem4.BeginInit();
            this.layoutControlItem13.BeginInit();
            this.layoutControlItem12.BeginInit();
            this.layoutControlItem11.BeginInit();
            this.emptySpaceItem5.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.emptySpaceItem3.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.emptySpaceItem10.BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.txt_Change);
            this.layoutControl1.Controls.Add(this.txt_RealAmount);
            this.layoutControl1.Controls.Add(this.btn_Cancel);
            this.layoutControl1.Controls.Add(this.btn_Sure);
            this.layoutControl1.Controls.Add(this.txt_SettleAmount);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(0xda, 0x8f);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.txt_Change.EnterMoveNextControl = true;
            this.txt_Change.Location = new System.Drawing.Point(0x2f, 70);
            this.txt_Change.Name = "txt_Change";
            this.txt_Change.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Change.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt_Change.Properties.Mask.EditMask = @"(\-)?\d+?(\.\d{1,2})?";
            this.txt_Change.Properties.Mask.MaskType = MaskType.RegEx;
            this.txt_Change.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Change.Properties.ReadOnly = true;
            this.txt_Change.Size = new System.Drawing.Size(0xa4, 20);
            this.txt_Change.StyleController = this.layoutControl1;
            this.txt_Change.TabIndex = 0x12;
            this.txt_RealAmount.EnterMoveNextControl = true;
            this.txt_RealAmount.Location = new System.Drawing.Point(0x2f, 0x2a);
            this.txt_RealAmount.Name = "txt_RealAmount";
            this.txt_RealAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_RealAmount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt_RealAmount.Properties.Mask.EditMask = @"(\-)?\d+?(\.\d{1,2})?";
            this.txt_RealAmount.Properties.Mask.MaskType = MaskType.RegEx;
            this.txt_RealAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_RealAmount.Properties.MaxLength = 9;
            this.txt_RealAmount.Size = new System.Drawing.Size(0xa4, 20);
            this.txt_RealAmount.StyleController = this.layoutControl1;
            this.txt_RealAmount.TabIndex = 0x11;
            this.txt_RealAmount.EditValueChanged += new EventHandler(this.txt_RealAmount_EditValueChanged);
            this.btn_Cancel.Location = new System.Drawing.Point(0x84, 0x6b);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(0x2d, 0x16);
            this.btn_Cancel.StyleController = this.layoutControl1;
            this.btn_Cancel.TabIndex = 0x10;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_Sure.Location = new System.Drawing.Point(0x2f, 0x6b);
            this.btn_Sure.Name = "btn_Sure";
            this.btn_Sure.Size = new System.Drawing.Size(0x2d, 0x16);
            this.btn_Sure.StyleController = this.layoutControl1;
            this.btn_Sure.TabIndex = 15;
            this.btn_Sure.Text = "确定";
            this.btn_Sure.Click += new EventHandler(this.btn_Sure_Click);
            this.txt_SettleAmount.EnterMoveNextControl = true;
            this.txt_SettleAmount.Location = new System.Drawing.Point(0x2f, 14);
            this.txt_SettleAmount.Name = "txt_SettleAmount";
            this.txt_SettleAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SettleAmount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt_SettleAmount.Properties.Mask.EditMask = @"(\-)?\d+?(\.\d{1,2})?";
            this.txt_SettleAmount.Properties.Mask.MaskType = MaskType.RegEx;
            this.txt_SettleAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SettleAmount.Properties.ReadOnly = true;
            this.txt_SettleAmount.Size = new System.Drawing.Size(0xa4, 20);
            this.txt_SettleAmount.StyleController = this.layoutControl1;
            this.txt_SettleAmount.TabIndex = 14;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.emptySpaceItem2, this.emptySpaceItem4, this.layoutControlItem13, this.layoutControlItem12, this.layoutControlItem11, this.emptySpaceItem5, this.layoutControlItem1, this.layoutControlItem2, this.emptySpaceItem3, this.emptySpaceItem1, this.emptySpaceItem10 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new LayoutControlPadding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(0xda, 0x8f);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(184, 104);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(0x22, 0x1c);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 104);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(0x28, 0x1c);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.Control = this.btn_Cancel;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0x7d, 104);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(0x39, 0x1c);
            this.layoutControlItem13.Spacing = new LayoutControlPadding(5, 5, 1, 1);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem12.Control = this.btn_Sure;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0x28, 104);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(0x39, 0x1c);
            this.layoutControlItem12.Spacing = new LayoutControlPadding(5, 5, 1, 1);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem11.Control = this.txt_SettleAmount;
            this.layoutControlItem11.CustomizationFormText = "应收金额";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 10);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(0xda, 0x1c);
            this.layoutControlItem11.Spacing = new LayoutControlPadding(5, 5, 2, 2);
            this.layoutControlItem11.Text = "应收：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0x24, 14);
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0x63, 104);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(0x1a, 0x1c);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.Control = this.txt_RealAmount;
            this.layoutControlItem1.CustomizationFormText = "实收：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0x26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0xda, 0x1c);
            this.layoutControlItem1.Spacing = new LayoutControlPadding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "实收：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0x24, 14);
            this.layoutControlItem2.Control = this.txt_Change;
            this.layoutControlItem2.CustomizationFormText = "找零：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0x42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(0xda, 0x1c);
            this.layoutControlItem2.Spacing = new LayoutControlPadding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "找零：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0x24, 14);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(0xda, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0x84);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(0xda, 11);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 0x5e);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(0xda, 10);
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.layoutControl1);
            base.IsAllowMaximize = false;
            base.IsAllowMinimize = false;
            base.IsNeedBranch = false;
            base.IsShowStatusBar = false;
            base.IsShowToolsBar = false;
            base.Name = "UCPayCashConfirm";
            base.Size = new System.Drawing.Size(0xda, 0x8f);
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.txt_Change.Properties.EndInit();
            this.txt_RealAmount.Properties.EndInit();
            this.txt_SettleAmount.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.emptySpaceItem2.EndInit();
            this.emptySpaceItem4.EndInit();
            this.layoutControlItem13.EndInit();
            this.layoutControlItem12.EndInit();
            this.layoutControlItem11.EndInit();
            this.emptySpaceItem5.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem2.EndInit();
            this.emptySpaceItem3.EndInit();
            this.emptySpaceItem1.EndInit();
            this.emptySpaceItem10.EndInit();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null, so it is disposed only when it exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
