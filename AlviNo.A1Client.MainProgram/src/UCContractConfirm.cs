/*
 * A confirmation panel for settling a list of contract orders. The caller fills EditOrderList
 * before the panel is shown, and ShownInitialize puts the sum of their fees into the amount due
 * and amount received boxes. Editing the amount received updates the change box. On confirm the
 * input is checked, the user is asked to go ahead, and the settlement call runs through Run. If
 * AppProgram.IsFinished then reads true, the panel sets IsSuccess, offers to print a receipt,
 * clears the list and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Extensions;
using DevExpress.XtraEditors.Controls;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCContractConfirm : UserControlBase
    {
       /// <summary>
       /// Must be filled before the panel is shown, because ShownInitialize reads it then. After a
       /// successful settlement it is cleared, so it is empty once the panel closes.
       /// </summary>
       public List<Order> EditOrderList= new List<Order>();

       /// <summary>
       /// Set to true only on the finished path of btn_Sure_Click, so the caller can read it after
       /// the panel closes.
       /// </summary>
       public bool IsSuccess = false;

        public UCContractConfirm()
        {
            InitializeComponent();
        }

        public override void LoadInitialize()
        {

        }

        public override void ShownInitialize()
        {         
            // An empty list sums to 0. Fees of 100 and 250.5 give 350.5, which goes into both
            // boxes, so the change starts at 0.
            var feeSum = EditOrderList.Sum(x => x.ContractFee);
            txt_SettleAmount.EditValue = feeSum;
            txt_RealAmount.EditValue = feeSum;
            btn_Sure.Focus();
        }

        /// <summary>
        /// 确定  
        /// </summary>   
        private void btn_Sure_Click(object sender, EventArgs e)
        {
            // A blank amount received stops the settlement here, before the amount comparison
            // below.
            if (string.IsNullOrEmpty(txt_RealAmount.EditValueToString()))
            {
                MessageBase.Current.Info("请输入实收金额！");
                return;
            }
            // With 350.5 due and 300 received the user is told the amount is short and nothing is
            // sent. An equal amount passes.
            if (txt_SettleAmount.EditValueToDecimal() > (txt_RealAmount.EditValueToDecimal()))
            {
                MessageBase.Current.Info("实收金额小于应收金额！");
                return;
            }
            try
            {
                if (!MessageBase.Current.QuestionYesNo("是否确认收银？"))
                {
                    return;
                }


                //summit
                string[] loadInfos = new string[] { "收银中.", "收银中..", "收银中..." };
                // The service call is wrapped in a delegate so that Run can execute it while
                // showing the loadInfos texts and the success or failure message.
                Action action = delegate
                {
                    AppService.Invoke(AppService.FinanceService, p => p.ContractCustomerSettlement(EditOrderList));//包年不存票据信息
                };
                Run(loadInfos, action, "收银成功！", "收银失败！");
                // Success is judged from AppProgram.IsFinished after Run returns. It is not judged
                // from a return value.
                if (AppProgram.IsFinished)
                {
                    IsSuccess = true;
                    if (MessageBase.Current.QuestionYesNo("是否打印收银凭证!"))
                    {
                        MainProgram.Report.PrintManager.PrintContractSettlement(EditOrderList);
                    }                  
                    // The list is cleared only after printing, because PrintContractSettlement
                    // reads it.
                    EditOrderList.Clear();
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>   
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 计算找零
        /// </summary>      
        private void txt_RealAmount_EditValueChanged(object sender, EventArgs e)
        {
            // With 400 received and 350.5 due this shows 49.5. The result is negative when less is
            // received, and the mask's optional minus sign allows that.
            txt_Change.EditValue = (txt_RealAmount.EditValueToDecimal() -  txt_SettleAmount.EditValueToDecimal());
        }

        # region Dispose and Method Created by Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Amounts due and change are read-only. Amount received is limited to 9 characters. All
        /// three boxes use a regex mask that allows an optional minus sign and at most two decimal
        /// places.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txt_Change = new DevExpress.XtraEditors.TextEdit();
            txt_RealAmount = new DevExpress.XtraEditors.TextEdit();
            btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            btn_Sure = new DevExpress.XtraEditors.SimpleButton();
            txt_SettleAmount = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_Change.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_RealAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_SettleAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txt_Change);
            layoutControl1.Controls.Add(txt_RealAmount);
            layoutControl1.Controls.Add(btn_Cancel);
            layoutControl1.Controls.Add(btn_Sure);
            layoutControl1.Controls.Add(txt_SettleAmount);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(218, 143);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txt_Change
            // 
            txt_Change.EnterMoveNextControl = true;
            txt_Change.Location = new Point(47, 70);
            txt_Change.Name = "txt_Change";
            txt_Change.Properties.Appearance.Options.UseTextOptions = true;
            txt_Change.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_Change.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            txt_Change.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txt_Change.Properties.Mask.ShowPlaceHolders = false;
            txt_Change.Properties.ReadOnly = true;
            txt_Change.Size = new Size(164, 20);
            txt_Change.StyleController = layoutControl1;
            txt_Change.TabIndex = 18;
            // 
            // txt_RealAmount
            // 
            txt_RealAmount.EnterMoveNextControl = true;
            txt_RealAmount.Location = new Point(47, 42);
            txt_RealAmount.Name = "txt_RealAmount";
            txt_RealAmount.Properties.Appearance.Options.UseTextOptions = true;
            txt_RealAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_RealAmount.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            txt_RealAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txt_RealAmount.Properties.Mask.ShowPlaceHolders = false;
            txt_RealAmount.Properties.MaxLength = 9;
            txt_RealAmount.Size = new Size(164, 20);
            txt_RealAmount.StyleController = layoutControl1;
            txt_RealAmount.TabIndex = 17;
            txt_RealAmount.EditValueChanged += txt_RealAmount_EditValueChanged;
            // 
            // btn_Cancel
            // 
            btn_Cancel.Location = new Point(132, 107);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(45, 22);
            btn_Cancel.StyleController = layoutControl1;
            btn_Cancel.TabIndex = 16;
            btn_Cancel.Text = "取消";
            btn_Cancel.Click += btn_Cancel_Click;
            // 
            // btn_Sure
            // 
            btn_Sure.Location = new Point(47, 107);
            btn_Sure.Name = "btn_Sure";
            btn_Sure.Size = new Size(45, 22);
            btn_Sure.StyleController = layoutControl1;
            btn_Sure.TabIndex = 15;
            btn_Sure.Text = "确定";
            btn_Sure.Click += btn_Sure_Click;
            // 
            // txt_SettleAmount
            // 
            txt_SettleAmount.EnterMoveNextControl = true;
            txt_SettleAmount.Location = new Point(47, 14);
            txt_SettleAmount.Name = "txt_SettleAmount";
            txt_SettleAmount.Properties.Appearance.Options.UseTextOptions = true;
            txt_SettleAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SettleAmount.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            txt_SettleAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txt_SettleAmount.Properties.Mask.ShowPlaceHolders = false;
            txt_SettleAmount.Properties.ReadOnly = true;
            txt_SettleAmount.Size = new Size(164, 20);
            txt_SettleAmount.StyleController = layoutControl1;
            txt_SettleAmount.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem2, emptySpaceItem4, layoutControlItem13, layoutControlItem12, layoutControlItem11, emptySpaceItem5, layoutControlItem1, layoutControlItem2, emptySpaceItem3, emptySpaceItem1, emptySpaceItem10 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(218, 143);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(184, 104);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(34, 28);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new Point(0, 104);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(40, 28);
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = btn_Cancel;
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new Point(125, 104);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(59, 28);
            layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            layoutControlItem13.Text = "layoutControlItem13";
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextToControlDistance = 0;
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = btn_Sure;
            layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            layoutControlItem12.Location = new Point(40, 104);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(59, 28);
            layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            layoutControlItem12.Text = "layoutControlItem12";
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextToControlDistance = 0;
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = txt_SettleAmount;
            layoutControlItem11.CustomizationFormText = "应收金额";
            layoutControlItem11.Location = new Point(0, 10);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(218, 28);
            layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem11.Text = "应收：";
            layoutControlItem11.TextSize = new Size(36, 14);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            emptySpaceItem5.Location = new Point(99, 104);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(26, 28);
            emptySpaceItem5.Text = "emptySpaceItem5";
            emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txt_RealAmount;
            layoutControlItem1.CustomizationFormText = "实收：";
            layoutControlItem1.Location = new Point(0, 38);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(218, 28);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem1.Text = "实收：";
            layoutControlItem1.TextSize = new Size(36, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txt_Change;
            layoutControlItem2.CustomizationFormText = "找零：";
            layoutControlItem2.Location = new Point(0, 66);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(218, 28);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem2.Text = "找零：";
            layoutControlItem2.TextSize = new Size(36, 14);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new Point(0, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(218, 10);
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 132);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(218, 11);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            emptySpaceItem10.Location = new Point(0, 94);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new Size(218, 10);
            emptySpaceItem10.Text = "emptySpaceItem10";
            emptySpaceItem10.TextSize = new Size(0, 0);
            // 
            // UCContractConfirm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            IsAllowMaximize = false;
            IsAllowMinimize = false;
            IsNeedBranch = false;
            IsShowStatusBar = false;
            IsShowToolsBar = false;
            Name = "UCContractConfirm";
            Size = new Size(218, 143);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txt_Change.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_RealAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_SettleAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private IContainer components;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Sure;

        private DevExpress.XtraEditors.TextEdit txt_SettleAmount;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.TextEdit txt_Change;
        private DevExpress.XtraEditors.TextEdit txt_RealAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
