/*
 * Loads the operating company record from the online session into a fixed form, and lets the user
 * save it back or reload it. ShownInitialize deep-copies the online company into fEditItem and
 * calls Fill to copy its fields into the editors before change tracking starts. Call dispatches on
 * the button caption. Save checks the required items, copies the editor values into a clone, sends
 * it to CompanyModify, then broadcasts the returned company and its business partner. Refresh
 * reloads the record by ID through CompanyGetBy and refills the form. fEditItem is the state all
 * these paths share, so ShownInitialize must run before Call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Common.Data;
using System.Drawing.Drawing2D;
using System.IO;
using DevExpress.XtraLayout;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.Data;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Screen for viewing and editing the operating company's details, with Save (Ctrl+S) and
    /// Refresh (Ctrl+R) buttons.
    /// </summary>
    public class UCPlatformOfInfo : UserControlBase
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txt_CompanyFax;
        private TextEdit txt_CompanyTel;
        private TextEdit txt_CompanyLinkman;
        private TextEdit txt_CompanyName;
        private LayoutControlItem lci_txt_CompanyName;
        private LayoutControlItem lci_txt_CompanyLinkman;
        private LayoutControlItem lci_txt_CompanyTel;
        private LayoutControlItem lci_txt_CompanyFax;
        private TextEdit txt_CompanyStreet;
        private AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit lk_CompanyRegionID;
        private GridView regionGridLookUpEdit1View;
        private LayoutControlItem lci_lk_CompanyRegionID;
        private LayoutControlItem lci_txt_CompanyStreet;
        private MemoEdit txt_CompanyRemark;
        private LayoutControlItem lci_txt_CompanyRemark;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit txt_Name;
        private LayoutControlItem lci_txt_Name;
        private TextEdit txt_CompanyGPS;
        private LayoutControlItem lci_txt_CompanyGPS;
        /// <summary>
        /// The company shown on screen. It is null until ShownInitialize runs, and it is replaced
        /// by the service result after each finished save or refresh.
        /// </summary>
        private Company fEditItem;

        /// <summary>
        /// Disposes the components container only on an explicit dispose and only when it exists,
        /// then lets the base class release the rest.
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
        /// Builds one column of editors on a 28-pixel pitch (Y = 0, 28, 56 ... 196), with the
        /// 62-pixel remark below and empty space filling the rest. It also registers the Save and
        /// Refresh buttons, whose captions are the strings Call matches.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_CompanyRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_CompanyStreet = new DevExpress.XtraEditors.TextEdit();
            this.lk_CompanyRegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_CompanyFax = new DevExpress.XtraEditors.TextEdit();
            this.txt_CompanyTel = new DevExpress.XtraEditors.TextEdit();
            this.txt_CompanyLinkman = new DevExpress.XtraEditors.TextEdit();
            this.txt_CompanyName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_CompanyTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_CompanyRegionID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_CompanyRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_CompanyLinkman = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_CompanyFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_CompanyStreet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_CompanyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_CompanyGPS = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_CompanyGPS = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_CompanyRegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyLinkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_CompanyRegionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyGPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyGPS)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_CompanyGPS);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.txt_CompanyRemark);
            this.layoutControl1.Controls.Add(this.txt_CompanyStreet);
            this.layoutControl1.Controls.Add(this.lk_CompanyRegionID);
            this.layoutControl1.Controls.Add(this.txt_CompanyFax);
            this.layoutControl1.Controls.Add(this.txt_CompanyTel);
            this.layoutControl1.Controls.Add(this.txt_CompanyLinkman);
            this.layoutControl1.Controls.Add(this.txt_CompanyName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(78, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(257, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 11;
            // 
            // txt_CompanyRemark
            // 
            this.txt_CompanyRemark.Location = new System.Drawing.Point(78, 228);
            this.txt_CompanyRemark.Name = "txt_CompanyRemark";
            this.txt_CompanyRemark.Size = new System.Drawing.Size(257, 54);
            this.txt_CompanyRemark.StyleController = this.layoutControl1;
            this.txt_CompanyRemark.TabIndex = 10;
            // 
            // txt_CompanyStreet
            // 
            this.txt_CompanyStreet.Location = new System.Drawing.Point(78, 172);
            this.txt_CompanyStreet.Name = "txt_CompanyStreet";
            this.txt_CompanyStreet.Size = new System.Drawing.Size(257, 20);
            this.txt_CompanyStreet.StyleController = this.layoutControl1;
            this.txt_CompanyStreet.TabIndex = 9;
            // 
            // lk_CompanyRegionID
            // 
            this.lk_CompanyRegionID.Location = new System.Drawing.Point(78, 144);
            this.lk_CompanyRegionID.Name = "lk_CompanyRegionID";
            this.lk_CompanyRegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_CompanyRegionID.Properties.NullText = "";
            this.lk_CompanyRegionID.Properties.View = this.regionGridLookUpEdit1View;
            this.lk_CompanyRegionID.Size = new System.Drawing.Size(257, 20);
            this.lk_CompanyRegionID.StyleController = this.layoutControl1;
            this.lk_CompanyRegionID.TabIndex = 8;
            // 
            // regionGridLookUpEdit1View
            // 
            this.regionGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.regionGridLookUpEdit1View.Name = "regionGridLookUpEdit1View";
            this.regionGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regionGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_CompanyFax
            // 
            this.txt_CompanyFax.Location = new System.Drawing.Point(78, 116);
            this.txt_CompanyFax.Name = "txt_CompanyFax";
            this.txt_CompanyFax.Size = new System.Drawing.Size(257, 20);
            this.txt_CompanyFax.StyleController = this.layoutControl1;
            this.txt_CompanyFax.TabIndex = 7;
            // 
            // txt_CompanyTel
            // 
            this.txt_CompanyTel.Location = new System.Drawing.Point(78, 88);
            this.txt_CompanyTel.Name = "txt_CompanyTel";
            this.txt_CompanyTel.Size = new System.Drawing.Size(257, 20);
            this.txt_CompanyTel.StyleController = this.layoutControl1;
            this.txt_CompanyTel.TabIndex = 6;
            // 
            // txt_CompanyLinkman
            // 
            this.txt_CompanyLinkman.Location = new System.Drawing.Point(78, 60);
            this.txt_CompanyLinkman.Name = "txt_CompanyLinkman";
            this.txt_CompanyLinkman.Size = new System.Drawing.Size(257, 20);
            this.txt_CompanyLinkman.StyleController = this.layoutControl1;
            this.txt_CompanyLinkman.TabIndex = 5;
            // 
            // txt_CompanyName
            // 
            this.txt_CompanyName.Location = new System.Drawing.Point(78, 32);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Size = new System.Drawing.Size(257, 20);
            this.txt_CompanyName.StyleController = this.layoutControl1;
            this.txt_CompanyName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_CompanyTel,
            this.lci_lk_CompanyRegionID,
            this.lci_txt_CompanyRemark,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.lci_txt_CompanyLinkman,
            this.lci_txt_CompanyFax,
            this.lci_txt_CompanyStreet,
            this.lci_txt_Name,
            this.lci_txt_CompanyName,
            this.lci_txt_CompanyGPS});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_CompanyTel
            // 
            this.lci_txt_CompanyTel.AllowHtmlStringInCaption = true;
            this.lci_txt_CompanyTel.Control = this.txt_CompanyTel;
            this.lci_txt_CompanyTel.CustomizationFormText = "<color=red>*</color>电话：";
            this.lci_txt_CompanyTel.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_CompanyTel.Name = "lci_txt_CompanyTel";
            this.lci_txt_CompanyTel.Size = new System.Drawing.Size(342, 28);
            this.lci_txt_CompanyTel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CompanyTel.Text = "<color=red>*</color>电话：";
            this.lci_txt_CompanyTel.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_CompanyRegionID
            // 
            this.lci_lk_CompanyRegionID.AllowHtmlStringInCaption = true;
            this.lci_lk_CompanyRegionID.Control = this.lk_CompanyRegionID;
            this.lci_lk_CompanyRegionID.CustomizationFormText = "<color=red>*</color>所在地区：";
            this.lci_lk_CompanyRegionID.Location = new System.Drawing.Point(0, 140);
            this.lci_lk_CompanyRegionID.Name = "lci_lk_CompanyRegionID";
            this.lci_lk_CompanyRegionID.Size = new System.Drawing.Size(342, 28);
            this.lci_lk_CompanyRegionID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_CompanyRegionID.Text = "<color=red>*</color>所在地区：";
            this.lci_lk_CompanyRegionID.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_CompanyRemark
            // 
            this.lci_txt_CompanyRemark.AllowHtmlStringInCaption = true;
            this.lci_txt_CompanyRemark.Control = this.txt_CompanyRemark;
            this.lci_txt_CompanyRemark.CustomizationFormText = "备注：";
            this.lci_txt_CompanyRemark.Location = new System.Drawing.Point(0, 224);
            this.lci_txt_CompanyRemark.Name = "lci_txt_CompanyRemark";
            this.lci_txt_CompanyRemark.Size = new System.Drawing.Size(342, 62);
            this.lci_txt_CompanyRemark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CompanyRemark.Text = "备注：";
            this.lci_txt_CompanyRemark.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 286);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(342, 164);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(342, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(458, 450);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_CompanyLinkman
            // 
            this.lci_txt_CompanyLinkman.AllowHtmlStringInCaption = true;
            this.lci_txt_CompanyLinkman.Control = this.txt_CompanyLinkman;
            this.lci_txt_CompanyLinkman.CustomizationFormText = "<color=red>*</color>联系人：";
            this.lci_txt_CompanyLinkman.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_CompanyLinkman.Name = "lci_txt_CompanyLinkman";
            this.lci_txt_CompanyLinkman.Size = new System.Drawing.Size(342, 28);
            this.lci_txt_CompanyLinkman.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CompanyLinkman.Text = "<color=red>*</color>联系人：";
            this.lci_txt_CompanyLinkman.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_CompanyFax
            // 
            this.lci_txt_CompanyFax.AllowHtmlStringInCaption = true;
            this.lci_txt_CompanyFax.Control = this.txt_CompanyFax;
            this.lci_txt_CompanyFax.CustomizationFormText = "传真：";
            this.lci_txt_CompanyFax.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_CompanyFax.Name = "lci_txt_CompanyFax";
            this.lci_txt_CompanyFax.Size = new System.Drawing.Size(342, 28);
            this.lci_txt_CompanyFax.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CompanyFax.Text = "传真：";
            this.lci_txt_CompanyFax.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_CompanyStreet
            // 
            this.lci_txt_CompanyStreet.AllowHtmlStringInCaption = true;
            this.lci_txt_CompanyStreet.Control = this.txt_CompanyStreet;
            this.lci_txt_CompanyStreet.CustomizationFormText = "<color=red>*</color>街道地址：";
            this.lci_txt_CompanyStreet.Location = new System.Drawing.Point(0, 168);
            this.lci_txt_CompanyStreet.Name = "lci_txt_CompanyStreet";
            this.lci_txt_CompanyStreet.Size = new System.Drawing.Size(342, 28);
            this.lci_txt_CompanyStreet.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CompanyStreet.Text = "<color=red>*</color>街道地址：";
            this.lci_txt_CompanyStreet.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "<color=red>*</color>平台名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(342, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>平台名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_CompanyName
            // 
            this.lci_txt_CompanyName.AllowHtmlStringInCaption = true;
            this.lci_txt_CompanyName.Control = this.txt_CompanyName;
            this.lci_txt_CompanyName.CustomizationFormText = "<color=red>*</color>公司名称：";
            this.lci_txt_CompanyName.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_CompanyName.Name = "lci_txt_CompanyName";
            this.lci_txt_CompanyName.Size = new System.Drawing.Size(342, 28);
            this.lci_txt_CompanyName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CompanyName.Text = "<color=red>*</color>运营方：";
            this.lci_txt_CompanyName.TextSize = new System.Drawing.Size(67, 14);
            // 
            // txt_CompanyGPS
            // 
            this.txt_CompanyGPS.EnterMoveNextControl = true;
            this.txt_CompanyGPS.Location = new System.Drawing.Point(78, 200);
            this.txt_CompanyGPS.Name = "txt_CompanyGPS";
            this.txt_CompanyGPS.Size = new System.Drawing.Size(257, 20);
            this.txt_CompanyGPS.StyleController = this.layoutControl1;
            this.txt_CompanyGPS.TabIndex = 12;
            // 
            // lci_txt_CompanyGPS
            // 
            this.lci_txt_CompanyGPS.Control = this.txt_CompanyGPS;
            this.lci_txt_CompanyGPS.CustomizationFormText = "位置：";
            this.lci_txt_CompanyGPS.Location = new System.Drawing.Point(0, 196);
            this.lci_txt_CompanyGPS.Name = "lci_txt_CompanyGPS";
            this.lci_txt_CompanyGPS.Size = new System.Drawing.Size(342, 28);
            this.lci_txt_CompanyGPS.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CompanyGPS.Text = "位置：";
            this.lci_txt_CompanyGPS.TextSize = new System.Drawing.Size(67, 14);
            // 
            // UCPlatformOfInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton
{
    Authorization = false,
    Caption = "保存",
    Enabled = true,
    Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存,
    Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify,
    ShortcutKey = (System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)
});
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton
{
    Authorization = false,
    Caption = "刷新",
    Enabled = true,
    Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新,
    ShortcutKey = (System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)
});
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCPlatformOfInfo";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_CompanyRegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyLinkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_CompanyRegionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyGPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyGPS)).EndInit();
            this.ResumeLayout(false);

        }



        /// <summary>
        /// Only builds the UI; no company data is read until ShownInitialize.
        /// </summary>
        public UCPlatformOfInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the region lookup at load time, so it is set up before Fill assigns a RegionID
        /// to it.
        /// </summary>
        public override void LoadInitialize()
        {
            this.lk_CompanyRegionID.LoadInitialize();
        }

        public override void ShownInitialize()
        {
            this.lk_CompanyRegionID.ShownInitialize();
            // Works on a deep copy, so edits never touch the shared online company object
            // directly.
            fEditItem = (Company)(AppOnline.Current.OnlineCompany.Value.DeepClone());
            Fill();
            // Hooked up after Fill, so the initial values are not counted as user changes.
            base.AddChangedEvent();

        }

        /// <summary>
        /// Receives the caption of the pressed function button, which is matched against the two
        /// captions registered in InitializeComponent.
        /// </summary>
        protected override void Call(string caption)
        {
            if (base.CaseWhen(caption, "保存"))
            {
                // Collects the checks for the required items; when TryShow returns true, the save
                // ends before any service call is made.
                var vb = new ValidationBuilder();

                // Only the items whose captions carry a red asterisk are validated here; fax,
                // location and remark may stay empty.
                vb.Validate(this.lci_txt_CompanyName);
                vb.Validate(this.lci_txt_CompanyLinkman);
                vb.Validate(this.lci_txt_CompanyTel);
                vb.Validate(this.lci_lk_CompanyRegionID);
                vb.Validate(this.lci_txt_CompanyStreet);
                if (vb.TryShow())
                    return;

                // Edits go into a fresh clone, so a failed save leaves fEditItem unchanged.
                var item = fEditItem.DeepClone();
                // Every editor value is stored as a string, including the region key. Fields not
                // set here, such as ID and BusinessPartner, keep the values cloned from fEditItem.
                item.Name = txt_CompanyName.EditValueToString();
                item.Linkman = txt_CompanyLinkman.EditValueToString();
                item.Tel = txt_CompanyTel.EditValueToString();
                item.Fax = txt_CompanyFax.EditValueToString();
                item.RegionID = lk_CompanyRegionID.EditValueToString();
                item.Street = txt_CompanyStreet.EditValueToString();
                item.GPS = txt_CompanyGPS.EditValueToString();
                item.Remark = txt_CompanyRemark.EditValueToString();

                // Run shows the three progress texts in turn and then the success or failure
                // message. The lambda replaces fEditItem with the company returned by
                // CompanyModify, so the broadcasts below carry the saved version.
                Run(new string[] { "保存中.", "保存中..", "保存中..." },
                     () => { fEditItem = AppService.Invoke<BaseServiceClient, Company>(AppService.BaseService, p => p.CompanyModify(item)); },
                    "保存成功！",
                    "保存失败！");
                // Broadcasting and clearing IsChanged happen only after the run reports it
                // finished; on failure the screen keeps its edits and stays marked as changed.
                if (AppProgram.IsFinished)
                {
                    //给还控件同步新数据
                    AppBroadcast.SendUpdateCompany(this, new BroadcastEventArgs(Code, fEditItem));
                    // Must run before BusinessPartner is nulled below, or listeners would receive
                    // null.
                    AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                    // The partner is dropped from the kept copy once it has been sent on its own.
                    fEditItem.BusinessPartner = null;
                    // Marks the form as matching the saved record, so it no longer counts as
                    // having pending edits.
                    IsChanged = false;
                }
            }
            else if (base.CaseWhen(caption, "刷新"))
            {
                // Reloads by the current ID and overwrites any unsaved edits without asking.
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () => fEditItem = AppService.Invoke<BaseServiceClient, Company>(AppService.BaseService, p => p.CompanyGetBy(DBWhereSingle.Create(DFCompany.ID, fEditItem.ID))),
                    "刷新成功！",
                    "刷新失败！");
                // After a finished refresh, Fill rewrites all eight editors from the reloaded
                // record, and IsChanged is cleared to match.
                if (AppProgram.IsFinished)
                {
                    Fill();
                    IsChanged = false;
                }
            }
            else
            {
                // Any caption other than Save or Refresh is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Copies the eight editable fields of fEditItem into their editors. It requires fEditItem
        /// to be non-null.
        /// </summary>
        private void Fill()
        {
            // DisabledChanged brackets the assignments so that filling fields from code is kept
            // apart from the user edits tracked by AddChangedEvent.
            base.DisabledChanged = true;
            txt_CompanyName.EditValue = fEditItem.Name;
            txt_CompanyLinkman.EditValue = fEditItem.Linkman;
            txt_CompanyTel.EditValue = fEditItem.Tel;
            txt_CompanyFax.EditValue = fEditItem.Fax;
            lk_CompanyRegionID.EditValue = fEditItem.RegionID;
            txt_CompanyStreet.EditValue = fEditItem.Street;
            txt_CompanyGPS.EditValue = fEditItem.GPS;
            txt_CompanyRemark.EditValue = fEditItem.Remark;
            base.DisabledChanged = false;
        }
    }
}
