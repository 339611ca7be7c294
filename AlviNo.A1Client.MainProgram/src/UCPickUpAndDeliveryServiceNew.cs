/*
 * Finishes the form setup of the pickup and delivery control. It places the layout items for
 * grids, editors and buttons, and builds the toolbar function buttons with their captions, images,
 * shortcuts and permissions. It then docks everything onto the control.
 */
namespace AlviNo.A1Client.MainProgram
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Client.ServiceProxy;
    using AlviNo.A1Common.Model;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.Windows.Forms;
    using Point = System.Drawing.Point;

    public partial class UCPickUpAndDeliveryServiceNew : UserControlBase
    {
        /// <summary>
        /// EndInit and ResumeLayout run only at the end, so each component applies its settings
        /// after all properties, layout items and buttons above have been set.
        /// </summary>
        private void InitializeComponentPart4()
        {
            FunctionButton button = new FunctionButton();//保存并关闭
            FunctionButton button2 = new FunctionButton();//保存
            FunctionButton button3 = new FunctionButton();//保存并新增
            FunctionButton button4 = new FunctionButton();//发车
            FunctionButton button5 = new FunctionButton();//打印装货清单
            FunctionButton button9 = new FunctionButton();//打印运输协议
            FunctionButton button11 = new FunctionButton();//刷新

            this.layoutControlItem19.Control = this.gc_selectBranchToBranchTask;
            this.layoutControlItem19.CustomizationFormText = "gc_selectBranchToBranchTaskitem";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem19.Name = "gc_selectBranchToBranchTaskitem";
            this.layoutControlItem19.Size = new System.Drawing.Size(647, 308);
            this.layoutControlItem19.Text = "gc_selectBranchToBranchTaskitem";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;

            this.layoutControlItem29.Control = this.btn_calc;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(183, 26);
            this.layoutControlItem29.Text = "layoutControlItem29";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextToControlDistance = 0;
            this.layoutControlItem29.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(183, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(464, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

            this.tab_collectTask.CustomizationFormText = "集货任务（0条）";
            this.tab_collectTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.gc_selectCollectTaskitem });
            this.tab_collectTask.Location = new System.Drawing.Point(0, 0);
            this.tab_collectTask.Name = "tab_collectTask";
            this.tab_collectTask.Size = new System.Drawing.Size(647, 334);
            this.tab_collectTask.Tag = "集货";
            this.tab_collectTask.Text = "集货任务（0条）";

            this.gc_selectCollectTaskitem.Control = this.gc_selectCollectTask;
            this.gc_selectCollectTaskitem.CustomizationFormText = "gc_selectCollectTaskitem";
            this.gc_selectCollectTaskitem.Location = new System.Drawing.Point(0, 0);
            this.gc_selectCollectTaskitem.Name = "gc_selectCollectTaskitem";
            this.gc_selectCollectTaskitem.Size = new System.Drawing.Size(647, 334);
            this.gc_selectCollectTaskitem.Text = "gc_selectCollectTaskitem";
            this.gc_selectCollectTaskitem.TextSize = new System.Drawing.Size(0, 0);
            this.gc_selectCollectTaskitem.TextToControlDistance = 0;
            this.gc_selectCollectTaskitem.TextVisible = false;

            this.layoutControlItem14.Control = this.ce_select_selectAll;
            this.layoutControlItem14.CustomizationFormText = "ce_select_selectAllitem";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "ce_select_selectAllitem";
            this.layoutControlItem14.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem14.Text = "ce_select_selectAllitem";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;

            this.layoutControlItem15.Control = this.ce_select_InverseSelect;
            this.layoutControlItem15.CustomizationFormText = "ce_select_InverseSelectitem";
            this.layoutControlItem15.Location = new System.Drawing.Point(51, 0);
            this.layoutControlItem15.Name = "ce_select_InverseSelectitem";
            this.layoutControlItem15.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem15.Text = "ce_select_InverseSelectitem";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;

            this.layoutControlItem9.Control = this.btn_return_selectCheck;
            this.layoutControlItem9.CustomizationFormText = "btn_return_selectCheckitem";
            this.layoutControlItem9.Location = new System.Drawing.Point(102, 0);
            this.layoutControlItem9.Name = "btn_return_selectCheckitem";
            this.layoutControlItem9.Size = new System.Drawing.Size(52, 26);
            this.layoutControlItem9.Text = "btn_return_selectCheckitem";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;

            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.txt_inputRemoveBillID;
            this.layoutControlItem13.CustomizationFormText = "输入单号卸载";
            this.layoutControlItem13.Location = new System.Drawing.Point(154, 0);
            this.layoutControlItem13.Name = "txt_inputRemoveBillIDitem";
            this.layoutControlItem13.Size = new System.Drawing.Size(213, 26);
            this.layoutControlItem13.Text = "单号卸载";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem16.Control = this.btn_DamageRegister;
            this.layoutControlItem16.CustomizationFormText = "btn_DamageRegisteritem";
            this.layoutControlItem16.Location = new System.Drawing.Point(367, 0);
            this.layoutControlItem16.Name = "btn_DamageRegisteritem";
            this.layoutControlItem16.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItem16.Text = "btn_DamageRegisteritem";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;

            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(460, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(193, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem6.Control = this.txt_tripID;
            this.layoutControlItem6.CustomizationFormText = "趟次号：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "txt_tripIDitem";
            this.layoutControlItem6.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem6.Text = "趟次号：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem7.Control = this.de_BeginDateTime;
            this.layoutControlItem7.CustomizationFormText = "发车时间：";
            this.layoutControlItem7.Location = new System.Drawing.Point(214, 0);
            this.layoutControlItem7.Name = "de_BeginDateTimeitem";
            this.layoutControlItem7.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem7.Text = "趟次时间：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem5.AllowHtmlStringInCaption = true;
            this.layoutControlItem5.Control = this.glu_VehicleID;
            this.layoutControlItem5.CustomizationFormText = "车辆：";
            this.layoutControlItem5.Location = new System.Drawing.Point(393, 0);
            this.layoutControlItem5.Name = "glu_VehicleIDitem";
            this.layoutControlItem5.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem5.Text = "<color=red>*</color>车辆：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem8.AllowHtmlStringInCaption = true;
            this.layoutControlItem8.Control = this.txt_Driver1Name;
            this.layoutControlItem8.CustomizationFormText = "司机：";
            this.layoutControlItem8.Location = new System.Drawing.Point(752, 0);
            this.layoutControlItem8.Name = "txt_Driver1Nameitem";
            this.layoutControlItem8.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem8.Text = "<color=red>*</color>司机：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem4.Control = this.ce_IsBehalf;
            this.layoutControlItem4.CustomizationFormText = "ce_IsBehalfitem";
            this.layoutControlItem4.Location = new System.Drawing.Point(392, 24);
            this.layoutControlItem4.Name = "ce_IsBehalfitem";
            this.layoutControlItem4.Size = new System.Drawing.Size(91, 29);
            this.layoutControlItem4.Text = "ce_IsBehalfitem";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;

            this.layoutControlItem11.AllowHtmlStringInCaption = true;
            this.layoutControlItem11.Control = this.txt_Driver1Mobile;
            this.layoutControlItem11.CustomizationFormText = "司机手机：";
            this.layoutControlItem11.Location = new System.Drawing.Point(915, 0);
            this.layoutControlItem11.Name = "txt_Driver1Mobileitem";
            this.layoutControlItem11.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem11.Text = "<color=red>*</color>司机手机：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem2.Control = this.rg_taskType;
            this.layoutControlItem2.CustomizationFormText = "趟次类型：";
            this.layoutControlItem2.Location = new System.Drawing.Point(483, 24);
            this.layoutControlItem2.Name = "rg_taskTypeitem";
            this.layoutControlItem2.Size = new System.Drawing.Size(269, 29);
            this.layoutControlItem2.Text = "趟次类型：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;

            this.layoutControlItem10.AllowHtmlStringInCaption = true;
            this.layoutControlItem10.Control = this.glu_EndBranchID;
            this.layoutControlItem10.CustomizationFormText = "目的网点：";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.Name = "glu_EndBranchIDitem";
            this.layoutControlItem10.Size = new System.Drawing.Size(214, 29);
            this.layoutControlItem10.Text = "<color=red>*</color>目的网点：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem26.Control = this.txt_TotalDriverFee;
            this.layoutControlItem26.CustomizationFormText = "司机车费：";
            this.layoutControlItem26.Location = new System.Drawing.Point(214, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(178, 29);
            this.layoutControlItem26.Text = "司机车费：";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem21.Control = this.txt_tripDescript;
            this.layoutControlItem21.CustomizationFormText = "趟次说明：";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(0, 38);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(90, 38);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(1117, 38);
            this.layoutControlItem21.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "趟次说明：";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem27.Control = this.glu_TripTeamID;
            this.layoutControlItem27.CustomizationFormText = "车队：";
            this.layoutControlItem27.Location = new System.Drawing.Point(586, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem27.Text = "车队：";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem12.Control = this.me_Remark;
            this.layoutControlItem12.CustomizationFormText = "备注：";
            this.layoutControlItem12.Location = new System.Drawing.Point(752, 24);
            this.layoutControlItem12.Name = "me_Remarkitem";
            this.layoutControlItem12.Size = new System.Drawing.Size(365, 29);
            this.layoutControlItem12.Text = "备注：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(67, 14);

            this.lcg_UnSelect.CustomizationFormText = "在库货源";
            this.lcg_UnSelect.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem22, this.layoutControlItem24, this.layoutControlItem25, this.layoutControlItem3, this.layoutControlItem23, this.layoutControlItem28, this.emptySpaceItem1, this.layoutControlItem1 });
            this.lcg_UnSelect.Location = new System.Drawing.Point(0, 91);
            this.lcg_UnSelect.Name = "lcg_UnSelect";
            this.lcg_UnSelect.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_UnSelect.Size = new System.Drawing.Size(453, 415);
            this.lcg_UnSelect.Text = "货源";

            this.layoutControlItem22.Control = this.gc_UnSelectTasks;
            this.layoutControlItem22.CustomizationFormText = "gc_UnSelectTasksitem";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem22.Name = "gc_UnSelectTasksitem";
            this.layoutControlItem22.Size = new System.Drawing.Size(447, 363);
            this.layoutControlItem22.Text = "gc_UnSelectTasksitem";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;

            this.layoutControlItem24.Control = this.ce_unselect_AllSelect;
            this.layoutControlItem24.CustomizationFormText = "ce_unselect_AllSelectitem";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "ce_unselect_AllSelectitem";
            this.layoutControlItem24.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem24.Text = "ce_unselect_AllSelectitem";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;

            this.layoutControlItem25.Control = this.ce_un_InverseSelect;
            this.layoutControlItem25.CustomizationFormText = "ce_un_InverseSelectitem";
            this.layoutControlItem25.Location = new System.Drawing.Point(51, 0);
            this.layoutControlItem25.Name = "ce_un_InverseSelectitem";
            this.layoutControlItem25.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem25.Text = "ce_un_InverseSelectitem";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;

            this.layoutControlItem3.Control = this.btn_select_selectCheck;
            this.layoutControlItem3.CustomizationFormText = "配载";
            this.layoutControlItem3.Location = new System.Drawing.Point(102, 0);
            this.layoutControlItem3.Name = "btn_select_selectCheckitem";
            this.layoutControlItem3.Size = new System.Drawing.Size(43, 26);
            this.layoutControlItem3.Text = "配载";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;

            this.layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem23.Control = this.txt_inputBillID;
            this.layoutControlItem23.CustomizationFormText = "单号配载";
            this.layoutControlItem23.Location = new System.Drawing.Point(145, 0);
            this.layoutControlItem23.Name = "txt_inputBillIDitem";
            this.layoutControlItem23.Size = new System.Drawing.Size(157, 26);
            this.layoutControlItem23.Text = "单号配载";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem28.Control = this.simpleButton1;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(302, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem28.Text = "layoutControlItem28";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextToControlDistance = 0;
            this.layoutControlItem28.TextVisible = false;

            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(432, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(15, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem1.Control = this.btn_getTask;
            this.layoutControlItem1.CustomizationFormText = "btn_getTaskitem";
            this.layoutControlItem1.Location = new System.Drawing.Point(365, 0);
            this.layoutControlItem1.Name = "btn_getTaskitem";
            this.layoutControlItem1.Size = new System.Drawing.Size(67, 26);
            this.layoutControlItem1.Text = "btn_getTaskitem";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;

            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(453, 91);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 415);

            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(BarLinkUserDefines.None, false, this.btn_selectBanch, false), new DevExpress.XtraBars.LinkPersistInfo(this.btn_refreshData), new DevExpress.XtraBars.LinkPersistInfo(this.btn_copyCellValue) });
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            
            button.Authorization = false;
            button.Caption = "保存并关闭";
            button.Enabled = true;
            button.Image = Properties.Resources.保存并关闭;
            button.Visible = false;

            button2.Authorization = false;
            button2.Caption = "保存";
            button2.Enabled = true;
            button2.Image = Properties.Resources.保存;
            button2.ShortcutKey = Keys.S | Keys.Control;

            button3.Authorization = false;
            button3.Caption = "保存并新增";
            button3.Enabled = true;
            button3.Image = Properties.Resources.保存并新增;
            button3.Visible = false;

            button4.Authorization = false;
            button4.Caption = "发车";
            button4.Enabled = true;
            button4.Image = Properties.Resources.发车;
            button4.Permission = FunctionPermission.UCPickUpAndDeliveryServiceNewDeparture;

            button5.Authorization = false;
            button5.Caption = "打印装货清单";
            button5.Enabled = true;
            button5.Image = Properties.Resources.打印;
            button5.Permission = FunctionPermission.UCPickUpAndDeliveryServiceNewBillPrint;

            button9.Authorization = false;
            button9.Caption = "打印运输协议";
            button9.Enabled = true;
            button9.Image = Properties.Resources.打印;
            button9.Permission = FunctionPermission.UCPickUpAndDeliveryServiceNewReportPrint;

            button11.Authorization = false;
            button11.Caption = "刷新趟次";
            button11.Enabled = true;
            button11.Image = Properties.Resources.刷新;
            button11.ShortcutKey = Keys.R | Keys.Control;

            base.Buttons.Add(button);
            base.Buttons.Add(button2);
            base.Buttons.Add(button3);
            base.Buttons.Add(button4);

            base.Buttons.Add(button5);
            base.Buttons.Add(button9);
            
            base.Buttons.Add(button11);
            base.Controls.Add(this.UserControlBaseConvertedLayout);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Name = "UCPickUpAndDeliveryServiceNew";
            base.Size = new System.Drawing.Size(1117, 506);
            
            ((System.ComponentModel.ISupportInitialize) this.gv_UnSelectOrderTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_UnSelectTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_UnSelectPreOrderTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_UnSelectBranchToBranch).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.me_Remark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.UserControlBaseConvertedLayout).EndInit();

            this.UserControlBaseConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) ((GridLookUpEdit) this.glu_TripTeamID).Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.teamGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_tripDescript.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_IsBehalf.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) ((GridLookUpEdit) this.glu_VehicleID).Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_tripID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.rg_taskType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.de_BeginDateTime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.de_BeginDateTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_Driver1Name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_inputRemoveBillID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectPickUpTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_selectPickUpTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCalcEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectDeliverTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_selectDeliverTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCalcEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemSpinEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectBranchToBranchTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_selectBranchToBranchTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ck_IsBehalf).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCalcEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemSpinEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectCollectTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_selectCollectTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCalcEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemSpinEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_select_selectAll.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_select_InverseSelect.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) ((GridLookUpEdit) this.glu_EndBranchID).Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.branchGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_inputBillID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_unselect_AllSelect.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_un_InverseSelect.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_Driver1Mobile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_TotalDriverFee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.lcg_Select).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tabPage_SelectTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tab_pickUpTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tab_deliverTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectDeliverTaskitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tab_branchToBranchTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tab_collectTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectCollectTaskitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.lcg_UnSelect).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.dxValidationProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.popupMenu1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
