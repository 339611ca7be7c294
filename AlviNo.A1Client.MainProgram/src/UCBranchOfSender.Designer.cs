using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using AlviNo.Security.Cryptography;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;

namespace AlviNo.A1Client.MainProgram
{
	partial class UCBranchOfSender
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region 组件设计器生成的代码
		
		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			AlviNo.A1Client.Forms.Schema.FunctionButton fbI = new AlviNo.A1Client.Forms.Schema.FunctionButton();
			AlviNo.A1Client.Forms.Schema.FunctionButton fbO = new AlviNo.A1Client.Forms.Schema.FunctionButton();
			AlviNo.A1Client.Forms.Schema.FunctionButton fbS = new AlviNo.A1Client.Forms.Schema.FunctionButton();
			AlviNo.A1Client.Forms.Schema.FunctionButton fbG = new AlviNo.A1Client.Forms.Schema.FunctionButton();
			AlviNo.A1Client.Forms.Schema.FunctionButton fbA = new AlviNo.A1Client.Forms.Schema.FunctionButton();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.txt_Street = new DevExpress.XtraEditors.TextEdit();
			this.lk_RegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
			this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
			this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
			this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
			this.txt_Name = new DevExpress.XtraEditors.TextEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
			lci_txt_Tel = new DevExpress.XtraLayout.LayoutControlItem();
			lci_lk_RegionID = new DevExpress.XtraLayout.LayoutControlItem();
			lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
			lci_txt_Street = new DevExpress.XtraLayout.LayoutControlItem();
			lci_txt_Mobile = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_Name)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_Tel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lci_lk_RegionID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_HelpCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_Street)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_Mobile)).BeginInit();
			this.SuspendLayout();
			//
			//layoutControl1
			//
			this.layoutControl1.Controls.Add(this.txt_Street);
			this.layoutControl1.Controls.Add(this.lk_RegionID);
			this.layoutControl1.Controls.Add(this.txt_Mobile);
			this.layoutControl1.Controls.Add(this.txt_Tel);
			this.layoutControl1.Controls.Add(this.txt_HelpCode);
			this.layoutControl1.Controls.Add(this.txt_Name);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(400, 172);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			//
			//txt_Street
			//
			this.txt_Street.EnterMoveNextControl = true;
			this.txt_Street.Location = new System.Drawing.Point(71, 144);
			this.txt_Street.Name = "txt_Street";
			this.txt_Street.Size = new System.Drawing.Size(322, 20);
			this.txt_Street.StyleController = this.layoutControl1;
			this.txt_Street.TabIndex = 9;
			//
			//lk_RegionID
			//
			this.lk_RegionID.Location = new System.Drawing.Point(71, 116);
			this.lk_RegionID.Name = "lk_RegionID";
			this.lk_RegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			                                             	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lk_RegionID.Properties.NullText = "";
			this.lk_RegionID.Properties.View = this.regionGridLookUpEdit1View;
			this.lk_RegionID.Size = new System.Drawing.Size(322, 20);
			this.lk_RegionID.StyleController = this.layoutControl1;
			this.lk_RegionID.TabIndex = 8;
			//
			//regionGridLookUpEdit1View
			//
			this.regionGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.regionGridLookUpEdit1View.Name = "regionGridLookUpEdit1View";
			this.regionGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.regionGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			//
			//txt_Mobile
			//
			this.txt_Mobile.EnterMoveNextControl = true;
			this.txt_Mobile.Location = new System.Drawing.Point(71, 88);
			this.txt_Mobile.Name = "txt_Mobile";
			this.txt_Mobile.Size = new System.Drawing.Size(322, 20);
			this.txt_Mobile.StyleController = this.layoutControl1;
			this.txt_Mobile.TabIndex = 7;
			//
			//txt_Tel
			//
			this.txt_Tel.EnterMoveNextControl = true;
			this.txt_Tel.Location = new System.Drawing.Point(71, 60);
			this.txt_Tel.Name = "txt_Tel";
			this.txt_Tel.Size = new System.Drawing.Size(322, 20);
			this.txt_Tel.StyleController = this.layoutControl1;
			this.txt_Tel.TabIndex = 6;
			//
			//txt_HelpCode
			//
			this.txt_HelpCode.EnterMoveNextControl = true;
			this.txt_HelpCode.Location = new System.Drawing.Point(71, 32);
			this.txt_HelpCode.Name = "txt_HelpCode";
			this.txt_HelpCode.Properties.ReadOnly = true;
			this.txt_HelpCode.Size = new System.Drawing.Size(322, 20);
			this.txt_HelpCode.StyleController = this.layoutControl1;
			this.txt_HelpCode.TabIndex = 5;
			//
			//txt_Name
			//
			this.txt_Name.EnterMoveNextControl = true;
			this.txt_Name.Location = new System.Drawing.Point(71, 4);
			this.txt_Name.Name = "txt_Name";
			this.txt_Name.Size = new System.Drawing.Size(322, 20);
			this.txt_Name.StyleController = this.layoutControl1;
			this.txt_Name.TabIndex = 4;
			this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
			//
			//lci_txt_Name
			//
			lci_txt_Name.AllowHtmlStringInCaption = true;
			lci_txt_Name.Control = this.txt_Name;
			lci_txt_Name.CustomizationFormText = "<color=red>*</color>名称：";
			lci_txt_Name.Location = new System.Drawing.Point(0, 0);
			lci_txt_Name.Name = "lci_txt_Name";
			lci_txt_Name.Size = new System.Drawing.Size(400, 28);
			lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			lci_txt_Name.Text = "<color=red>*</color>名称：";
			lci_txt_Name.TextSize = new System.Drawing.Size(60, 14);
			//
			//lci_txt_Tel
			//
			lci_txt_Tel.AllowHtmlStringInCaption = true;
			lci_txt_Tel.Control = this.txt_Tel;
			lci_txt_Tel.CustomizationFormText = "<color=red>*</color>电话：";
			lci_txt_Tel.Location = new System.Drawing.Point(0, 56);
			lci_txt_Tel.Name = "lci_txt_Tel";
			lci_txt_Tel.Size = new System.Drawing.Size(400, 28);
			lci_txt_Tel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			lci_txt_Tel.Text = "<color=red>*</color>电话：";
			lci_txt_Tel.TextSize = new System.Drawing.Size(60, 14);
			//
			//lci_lk_RegionID
			//
			lci_lk_RegionID.AllowHtmlStringInCaption = true;
			lci_lk_RegionID.Control = this.lk_RegionID;
			lci_lk_RegionID.CustomizationFormText = "<color=red>*</color>所在地区：";
			lci_lk_RegionID.Location = new System.Drawing.Point(0, 112);
			lci_lk_RegionID.Name = "lci_lk_RegionID";
			lci_lk_RegionID.Size = new System.Drawing.Size(400, 28);
			lci_lk_RegionID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			lci_lk_RegionID.Text = "所在地区：";
			lci_lk_RegionID.TextSize = new System.Drawing.Size(60, 14);
			//
			//lci_txt_HelpCode
			//
			lci_txt_HelpCode.Control = this.txt_HelpCode;
			lci_txt_HelpCode.CustomizationFormText = "助记码：";
			lci_txt_HelpCode.Location = new System.Drawing.Point(0, 28);
			lci_txt_HelpCode.Name = "lci_txt_HelpCode";
			lci_txt_HelpCode.Size = new System.Drawing.Size(400, 28);
			lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			lci_txt_HelpCode.Text = "助记码：";
			lci_txt_HelpCode.TextSize = new System.Drawing.Size(60, 14);
			//
			//lci_txt_Street
			//
			lci_txt_Street.Control = this.txt_Street;
			lci_txt_Street.CustomizationFormText = "街道地址：";
			lci_txt_Street.Location = new System.Drawing.Point(0, 140);
			lci_txt_Street.Name = "lci_txt_Street";
			lci_txt_Street.Size = new System.Drawing.Size(400, 32);
			lci_txt_Street.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			lci_txt_Street.Text = "街道地址：";
			lci_txt_Street.TextSize = new System.Drawing.Size(60, 14);
			//
			//lci_txt_Mobile
			//
			lci_txt_Mobile.AllowHtmlStringInCaption = true;
			lci_txt_Mobile.Control = this.txt_Mobile;
			lci_txt_Mobile.CustomizationFormText = "<color=red>*</color>手机：";
			lci_txt_Mobile.Location = new System.Drawing.Point(0, 84);
			lci_txt_Mobile.Name = "lci_txt_Mobile";
			lci_txt_Mobile.Size = new System.Drawing.Size(400, 28);
			lci_txt_Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			lci_txt_Mobile.Text = "<color=red>*</color>手机：";
			lci_txt_Mobile.TextSize = new System.Drawing.Size(60, 14);
			//
			//layoutControlGroup1
			//
			layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			                                   	lci_txt_Name,
			                                   	lci_txt_Tel,
			                                   	lci_lk_RegionID,
			                                   	lci_txt_HelpCode,
			                                   	lci_txt_Street,
			                                   	lci_txt_Mobile});
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(400, 172);
			layoutControlGroup1.Text = "layoutControlGroup1";
			layoutControlGroup1.TextVisible = false;
			//
			//fbI
			//
			fbI.Authorization = false;
			fbI.Caption = "重置";
			fbI.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
			//
			//fbO
			//
			fbO.Authorization = false;
			fbO.Caption = "保存";
			fbO.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
			fbO.ShortcutKey = (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
			//
			//fbS
			//
			fbS.Authorization = false;
			fbS.Caption = "保存并新增";
			fbS.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
			//
			//fbG
			//
			fbG.Authorization = false;
			fbG.Caption = "保存并关闭";
			fbG.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
			//
			//fbA
			//
			fbA.Authorization = false;
			fbA.Caption = "刷新";
			fbA.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
			fbA.ShortcutKey = (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R);
			//
			//UCBranchOfSender
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Buttons.Add(fbI);
			this.Buttons.Add(fbO);
			this.Buttons.Add(fbS);
			this.Buttons.Add(fbG);
			this.Buttons.Add(fbA);
			this.Controls.Add(this.layoutControl1);
			this.Name = "UCBranchOfSender";
			this.Size = new System.Drawing.Size(400, 172);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_Name)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_Tel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lci_lk_RegionID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_HelpCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_Street)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lci_txt_Mobile)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
		private DevExpress.XtraEditors.TextEdit txt_HelpCode;
		private DevExpress.XtraEditors.TextEdit txt_Name;
		private DevExpress.XtraEditors.TextEdit txt_Street;
		private AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit lk_RegionID;
		private DevExpress.XtraEditors.TextEdit txt_Mobile;
		private DevExpress.XtraEditors.TextEdit txt_Tel;
		private DevExpress.XtraLayout.LayoutControlItem lci_lk_RegionID;
		private DevExpress.XtraLayout.LayoutControlItem lci_txt_Mobile;
		private DevExpress.XtraLayout.LayoutControlItem lci_txt_Street;
		private DevExpress.XtraLayout.LayoutControlItem lci_txt_Tel;
		private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
		private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit1View;
	}
}
