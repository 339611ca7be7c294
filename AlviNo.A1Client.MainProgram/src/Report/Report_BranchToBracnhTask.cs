/*
 * A landscape A4 DevExpress report that prints one trip's branch-to-branch task list as a transfer
 * sheet. InitializeComponent lays out the bands: a report header with company name and title, a
 * page header with trip fields and column captions, a one-row detail table, a report footer
 * holding a per-column sum row and a trip totals table, and a page footer with print time and
 * printer name. After construction a caller must run FillData with a Trip. FillData sorts and
 * numbers the tasks, builds the trip totals in code and writes them as text, then sets the task
 * list as DataSource. It binds the detail and sum cells to task properties and the trip cells to
 * the model. The sum row is computed by the report engine through XRSummary, while the trip totals
 * table comes only from FillData's own arithmetic.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

#endregion

namespace AlviNo.A1Client.MainProgram.Report
{
    /// <summary>
    /// The report is built empty and gets its content only from FillData. xr_title is its only
    /// public control, so outside code can change the title text before FillData appends the branch
    /// suffix to it.
    /// </summary>
    public class Report_BranchToBracnhTask : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTableCell xr_CargoPiece;
        private DevExpress.XtraReports.UI.XRTableCell xr_CargoWeight;
        private DevExpress.XtraReports.UI.XRTableCell xr_CargoVolume;
        private DevExpress.XtraReports.UI.XRTableCell xr_ArriveFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_CODAmount;
        private DevExpress.XtraReports.UI.XRTableCell xr_CarriageFee;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        public DevExpress.XtraReports.UI.XRLabel xr_title;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTableCell xr_TaskTransferFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_TaskLandingFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_TaskDeliveryFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_IsBehalf_TAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTableCell xr_OrderID;
        private DevExpress.XtraReports.UI.XRTableCell xr_senderinfo;
        private DevExpress.XtraReports.UI.XRTableCell xr_LinkmanInfo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xr_teamName;
        private DevExpress.XtraReports.UI.XRTableCell xr_TripVehicleName;
        private DevExpress.XtraReports.UI.XRTableCell xr_TripDriver1Name;
        private DevExpress.XtraReports.UI.XRTableCell xr_TripDriver1Mobile;
        private DevExpress.XtraReports.UI.XRTableCell xr_TotalDriverFee;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xr_totalIsBehalf_TAmount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xr_totalTransferFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_totalLandingFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_totalDeliveryFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_totalYFFee;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xr_TripRemark;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xr_TotalCODAmount;
        private DevExpress.XtraReports.UI.XRTableCell xr_TotalArriveFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_totalYSFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_totalDriverBalancesFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_totalDriverOwedFee;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xr_jss;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xr_num;
        private DevExpress.XtraReports.UI.XRTableCell xr_CargoName;
        private DevExpress.XtraReports.UI.XRTableCell xr_DeliveryRegionName;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumCargoPiece;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumCargoWeight;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumCargoVolume;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumArriveFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumCODAmount;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumCarriageFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumTaskTransferFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumTaskLandingFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumTaskDeliveryFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumIsBehalf_TAmount;
        private DevExpress.XtraReports.UI.XRTableCell xr_SumDriverFee;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xr_Current_PrintPerson;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xr_TripBeginDateTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xr_RouteDescription;
        private DevExpress.XtraReports.UI.XRLabel xr_TripID;
        private DevExpress.XtraReports.UI.XRTableCell xr_DriverFee;
        private DevExpress.XtraReports.UI.XRTableCell xr_ReceiptTypeDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRTableCell xr_PickUpType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel lbl_CompanyName;
        private DevExpress.XtraReports.UI.XRTableCell txt_BeginBranchName;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lbl_ReportHeader_BranchName;
        private DevExpress.XtraReports.UI.XRLabel lbl_ReportHeader_VehicleName;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components may be null here, so the check stops a NullReferenceException on the
            // managed path. base.Dispose runs in both paths so the report's own resources are
            // still released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xr_num = new DevExpress.XtraReports.UI.XRTableCell();
            xr_OrderID = new DevExpress.XtraReports.UI.XRTableCell();
            txt_BeginBranchName = new DevExpress.XtraReports.UI.XRTableCell();
            xr_senderinfo = new DevExpress.XtraReports.UI.XRTableCell();
            xr_LinkmanInfo = new DevExpress.XtraReports.UI.XRTableCell();
            xr_DeliveryRegionName = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CargoName = new DevExpress.XtraReports.UI.XRTableCell();
            xr_PickUpType = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CargoPiece = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CargoWeight = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CargoVolume = new DevExpress.XtraReports.UI.XRTableCell();
            xr_ArriveFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CODAmount = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CarriageFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TaskTransferFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TaskLandingFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TaskDeliveryFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_IsBehalf_TAmount = new DevExpress.XtraReports.UI.XRTableCell();
            xr_DriverFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_ReceiptTypeDescription = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xr_title = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            lbl_ReportHeader_BranchName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            lbl_ReportHeader_VehicleName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            lbl_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xr_RouteDescription = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xr_TripBeginDateTime = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xr_TripID = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xr_teamName = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TripVehicleName = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TripDriver1Name = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TripDriver1Mobile = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TotalDriverFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_totalIsBehalf_TAmount = new DevExpress.XtraReports.UI.XRTableCell();
            xr_totalDriverBalancesFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_totalDriverOwedFee = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xr_totalTransferFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_totalLandingFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_totalDeliveryFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_totalYFFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TotalCODAmount = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TotalArriveFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_totalYSFee = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_TripRemark = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_jss = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumCargoPiece = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumCargoWeight = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumCargoVolume = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumArriveFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumCODAmount = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumCarriageFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumTaskTransferFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumTaskLandingFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumTaskDeliveryFee = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumIsBehalf_TAmount = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SumDriverFee = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xr_Current_PrintPerson = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable1});
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTable1
            //
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(1099F, 25F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow1
            //
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xr_num,
            xr_OrderID,
            txt_BeginBranchName,
            xr_senderinfo,
            xr_LinkmanInfo,
            xr_DeliveryRegionName,
            xr_CargoName,
            xr_PickUpType,
            xr_CargoPiece,
            xr_CargoWeight,
            xr_CargoVolume,
            xr_ArriveFee,
            xr_CODAmount,
            xr_CarriageFee,
            xr_TaskTransferFee,
            xr_TaskLandingFee,
            xr_TaskDeliveryFee,
            xr_IsBehalf_TAmount,
            xr_DriverFee,
            xr_ReceiptTypeDescription});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            //
            // xr_num
            //
            xr_num.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            xr_num.Name = "xr_num";
            xr_num.StylePriority.UseFont = false;
            xr_num.Weight = 0.072491703600458847D;
            //
            // xr_OrderID
            //
            xr_OrderID.Name = "xr_OrderID";
            xr_OrderID.Weight = 0.21733373871593897D;
            //
            // txt_BeginBranchName
            //
            txt_BeginBranchName.Name = "txt_BeginBranchName";
            txt_BeginBranchName.Weight = 0.15274933989753609D;
            //
            // xr_senderinfo
            //
            xr_senderinfo.Multiline = true;
            xr_senderinfo.Name = "xr_senderinfo";
            xr_senderinfo.Weight = 0.17235988978264121D;
            //
            // xr_LinkmanInfo
            //
            xr_LinkmanInfo.Multiline = true;
            xr_LinkmanInfo.Name = "xr_LinkmanInfo";
            xr_LinkmanInfo.Weight = 0.20458165811692241D;
            //
            // xr_DeliveryRegionName
            //
            xr_DeliveryRegionName.Multiline = true;
            xr_DeliveryRegionName.Name = "xr_DeliveryRegionName";
            xr_DeliveryRegionName.Weight = 0.23957391533158283D;
            //
            // xr_CargoName
            //
            xr_CargoName.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            xr_CargoName.Name = "xr_CargoName";
            xr_CargoName.StylePriority.UseFont = false;
            xr_CargoName.Weight = 0.12125664251667885D;
            //
            // xr_PickUpType
            //
            xr_PickUpType.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            xr_PickUpType.Name = "xr_PickUpType";
            xr_PickUpType.StylePriority.UseFont = false;
            xr_PickUpType.Weight = 0.083618722014273808D;
            //
            // xr_CargoPiece
            //
            xr_CargoPiece.Name = "xr_CargoPiece";
            xr_CargoPiece.StylePriority.UseTextAlignment = false;
            xr_CargoPiece.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_CargoPiece.Weight = 0.0829098755931665D;
            //
            // xr_CargoWeight
            //
            xr_CargoWeight.Name = "xr_CargoWeight";
            xr_CargoWeight.StylePriority.UseTextAlignment = false;
            xr_CargoWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_CargoWeight.Weight = 0.13568582195985637D;
            //
            // xr_CargoVolume
            //
            xr_CargoVolume.Name = "xr_CargoVolume";
            xr_CargoVolume.StylePriority.UseTextAlignment = false;
            xr_CargoVolume.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_CargoVolume.Weight = 0.13878828145599029D;
            //
            // xr_ArriveFee
            //
            xr_ArriveFee.Name = "xr_ArriveFee";
            xr_ArriveFee.StylePriority.UseTextAlignment = false;
            xr_ArriveFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_ArriveFee.Weight = 0.14495205292356739D;
            //
            // xr_CODAmount
            //
            xr_CODAmount.Name = "xr_CODAmount";
            xr_CODAmount.StylePriority.UseTextAlignment = false;
            xr_CODAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_CODAmount.Weight = 0.14495289549366169D;
            //
            // xr_CarriageFee
            //
            xr_CarriageFee.Name = "xr_CarriageFee";
            xr_CarriageFee.StylePriority.UseTextAlignment = false;
            xr_CarriageFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_CarriageFee.Weight = 0.14495255661616079D;
            //
            // xr_TaskTransferFee
            //
            xr_TaskTransferFee.Name = "xr_TaskTransferFee";
            xr_TaskTransferFee.StylePriority.UseTextAlignment = false;
            xr_TaskTransferFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_TaskTransferFee.Weight = 0.14495255371191351D;
            //
            // xr_TaskLandingFee
            //
            xr_TaskLandingFee.Name = "xr_TaskLandingFee";
            xr_TaskLandingFee.StylePriority.UseTextAlignment = false;
            xr_TaskLandingFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_TaskLandingFee.Weight = 0.14563265970044609D;
            //
            // xr_TaskDeliveryFee
            //
            xr_TaskDeliveryFee.Name = "xr_TaskDeliveryFee";
            xr_TaskDeliveryFee.StylePriority.UseTextAlignment = false;
            xr_TaskDeliveryFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_TaskDeliveryFee.Weight = 0.14495304307429216D;
            //
            // xr_IsBehalf_TAmount
            //
            xr_IsBehalf_TAmount.Name = "xr_IsBehalf_TAmount";
            xr_IsBehalf_TAmount.StylePriority.UseTextAlignment = false;
            xr_IsBehalf_TAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_IsBehalf_TAmount.Weight = 0.14495238182739578D;
            //
            // xr_DriverFee
            //
            xr_DriverFee.Name = "xr_DriverFee";
            xr_DriverFee.StylePriority.UseTextAlignment = false;
            xr_DriverFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_DriverFee.Weight = 0.14495254843837738D;
            //
            // xr_ReceiptTypeDescription
            //
            xr_ReceiptTypeDescription.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            xr_ReceiptTypeDescription.Name = "xr_ReceiptTypeDescription";
            xr_ReceiptTypeDescription.StylePriority.UseFont = false;
            xr_ReceiptTypeDescription.Weight = 0.21834971922913919D;
            //
            // TopMargin
            //
            TopMargin.HeightF = 25F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // BottomMargin
            //
            BottomMargin.HeightF = 25F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xr_title
            //
            xr_title.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            xr_title.LocationFloat = new DevExpress.Utils.PointFloat(389.2887F, 20.83333F);
            xr_title.Name = "xr_title";
            xr_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xr_title.SizeF = new System.Drawing.SizeF(485.289F, 30.625F);
            xr_title.StylePriority.UseFont = false;
            xr_title.StylePriority.UseTextAlignment = false;
            xr_title.Text = "短途运输协议（转货清单）";
            xr_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // ReportHeader
            //
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lbl_CompanyName,
            xr_title});
            ReportHeader.HeightF = 61.24776F;
            ReportHeader.Name = "ReportHeader";
            //
            // xrLabel29
            //
            xrLabel29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(447.0552F, 0F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.SizeF = new System.Drawing.SizeF(80F, 19.99999F);
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            xrLabel29.Text = "趟次网点：";
            xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // lbl_ReportHeader_BranchName
            //
            lbl_ReportHeader_BranchName.LocationFloat = new DevExpress.Utils.PointFloat(527.0552F, 0F);
            lbl_ReportHeader_BranchName.Name = "lbl_ReportHeader_BranchName";
            lbl_ReportHeader_BranchName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl_ReportHeader_BranchName.SizeF = new System.Drawing.SizeF(129.8251F, 19.99998F);
            lbl_ReportHeader_BranchName.StylePriority.UseTextAlignment = false;
            lbl_ReportHeader_BranchName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel28
            //
            xrLabel28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(246.6878F, 0F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.SizeF = new System.Drawing.SizeF(80.00002F, 20F);
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.Text = "车牌号：";
            xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // lbl_ReportHeader_VehicleName
            //
            lbl_ReportHeader_VehicleName.LocationFloat = new DevExpress.Utils.PointFloat(327.0552F, 0F);
            lbl_ReportHeader_VehicleName.Name = "lbl_ReportHeader_VehicleName";
            lbl_ReportHeader_VehicleName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl_ReportHeader_VehicleName.SizeF = new System.Drawing.SizeF(120F, 20.65971F);
            lbl_ReportHeader_VehicleName.StylePriority.UseTextAlignment = false;
            lbl_ReportHeader_VehicleName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel9
            //
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel9.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(106.1727F, 20.65973F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(55.95716F, 41.09498F);
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "收货站";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // lbl_CompanyName
            //
            lbl_CompanyName.Font = new System.Drawing.Font("Times New Roman", 13F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)));
            lbl_CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lbl_CompanyName.Name = "lbl_CompanyName";
            lbl_CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl_CompanyName.SizeF = new System.Drawing.SizeF(300F, 23F);
            lbl_CompanyName.StylePriority.UseFont = false;
            lbl_CompanyName.StylePriority.UseTextAlignment = false;
            lbl_CompanyName.Text = "公司名称";
            lbl_CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel27
            //
            xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel27.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(432.4004F, 20.65973F);
            xrLabel27.Multiline = true;
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.SizeF = new System.Drawing.SizeF(30.63245F, 41.09498F);
            xrLabel27.StylePriority.UseBorders = false;
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = "交货\r\n方式";
            xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel26
            //
            xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel26.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(300.2162F, 20.65973F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.SizeF = new System.Drawing.SizeF(87.76395F, 41.09498F);
            xrLabel26.StylePriority.UseBorders = false;
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = "收货人地址";
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel25
            //
            xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel25.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(225.2711F, 20.65973F);
            xrLabel25.Multiline = true;
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new System.Drawing.SizeF(74.9451F, 41.09498F);
            xrLabel25.StylePriority.UseBorders = false;
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = "收货人";
            xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel42
            //
            xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel42.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(162.1299F, 20.65973F);
            xrLabel42.Multiline = true;
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel42.SizeF = new System.Drawing.SizeF(63.14114F, 41.09498F);
            xrLabel42.StylePriority.UseBorders = false;
            xrLabel42.StylePriority.UseFont = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.Text = "发货人\r\n";
            xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel7
            //
            xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(656.8803F, 0F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.SizeF = new System.Drawing.SizeF(68.67279F, 20.65972F);
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "卸货网点：";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xr_RouteDescription
            //
            xr_RouteDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xr_RouteDescription.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xr_RouteDescription.LocationFloat = new DevExpress.Utils.PointFloat(725.5531F, 0F);
            xr_RouteDescription.Name = "xr_RouteDescription";
            xr_RouteDescription.SizeF = new System.Drawing.SizeF(136.2723F, 20.65972F);
            xr_RouteDescription.StylePriority.UseBorders = false;
            xr_RouteDescription.StylePriority.UseFont = false;
            xr_RouteDescription.StylePriority.UseTextAlignment = false;
            xr_RouteDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel20
            //
            xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(861.8255F, 0F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.SizeF = new System.Drawing.SizeF(104.0848F, 20.65972F);
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "趟次日期 ：";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xr_TripBeginDateTime
            //
            xr_TripBeginDateTime.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xr_TripBeginDateTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xr_TripBeginDateTime.LocationFloat = new DevExpress.Utils.PointFloat(965.9103F, 0F);
            xr_TripBeginDateTime.Name = "xr_TripBeginDateTime";
            xr_TripBeginDateTime.SizeF = new System.Drawing.SizeF(133.0897F, 20.65972F);
            xr_TripBeginDateTime.StylePriority.UseBorders = false;
            xr_TripBeginDateTime.StylePriority.UseFont = false;
            xr_TripBeginDateTime.StylePriority.UseTextAlignment = false;
            xr_TripBeginDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel5
            //
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.SizeF = new System.Drawing.SizeF(94.71445F, 20.65972F);
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "趟次编号 ：";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xr_TripID
            //
            xr_TripID.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xr_TripID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xr_TripID.LocationFloat = new DevExpress.Utils.PointFloat(94.71442F, 0F);
            xr_TripID.Name = "xr_TripID";
            xr_TripID.SizeF = new System.Drawing.SizeF(151.9734F, 20.65972F);
            xr_TripID.StylePriority.UseBorders = false;
            xr_TripID.StylePriority.UseFont = false;
            xr_TripID.StylePriority.UseTextAlignment = false;
            xr_TripID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel6
            //
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrLabel6.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.65973F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(26.55612F, 41.09498F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "序号";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel8
            //
            xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel8.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(26.55614F, 20.65973F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(79.61661F, 41.09498F);
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "单号";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel13
            //
            xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(700.1563F, 20.6597F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(53.10095F, 41.09498F);
            xrLabel13.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "承运费";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel14
            //
            xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel14.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(593.9543F, 20.65973F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(53.10095F, 41.09498F);
            xrLabel14.StylePriority.UseBorders = false;
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "到付\r\n运费";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel15
            //
            xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(647.0552F, 20.6597F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(53.10095F, 41.09498F);
            xrLabel15.StylePriority.UseBorders = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "代收\r\n货款";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel16
            //
            xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel16.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(912.8093F, 20.65973F);
            xrLabel16.Multiline = true;
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(53.10095F, 41.09498F);
            xrLabel16.StylePriority.UseBorders = false;
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "代收付金额";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel18
            //
            xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(387.9801F, 20.6597F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(44.42032F, 41.09498F);
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "货物";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel19
            //
            xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(463.0328F, 20.6597F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(30.37259F, 41.09498F);
            xrLabel19.StylePriority.UseBorders = false;
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "件数";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel21
            //
            xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(493.4054F, 20.6597F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(49.70632F, 41.09498F);
            xrLabel21.StylePriority.UseBorders = false;
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "重量(T)";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel22
            //
            xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(543.1116F, 20.6597F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new System.Drawing.SizeF(50.84271F, 41.09498F);
            xrLabel22.StylePriority.UseBorders = false;
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "体积(m3)";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel23
            //
            xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel23.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(965.9103F, 20.65973F);
            xrLabel23.Multiline = true;
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new System.Drawing.SizeF(53.10095F, 41.09498F);
            xrLabel23.StylePriority.UseBorders = false;
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.StylePriority.UseTextAlignment = false;
            xrLabel23.Text = "司机\r\n车费";
            xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel24
            //
            xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel24.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1019.011F, 20.65973F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.SizeF = new System.Drawing.SizeF(79.98883F, 41.09498F);
            xrLabel24.StylePriority.UseBorders = false;
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.StylePriority.UseTextAlignment = false;
            xrLabel24.Text = "回单要求";
            xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel12
            //
            xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel12.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(859.7083F, 20.65973F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(53.10095F, 41.09498F);
            xrLabel12.StylePriority.UseBorders = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "送货费";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel11
            //
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel11.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(806.3582F, 20.6597F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(53.10095F, 41.09498F);
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "落地费";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel10
            //
            xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel10.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(753.2572F, 20.65973F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(53.10095F, 41.09498F);
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "中转费";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable2,
            xrLabel4,
            xrLabel3,
            xrLabel2,
            xrLabel1,
            xrTable3});
            ReportFooter.HeightF = 176.5955F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            //
            // xrTable2
            //
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow3,
            xrTableRow6,
            xrTableRow7,
            xrTableRow8,
            xrTableRow4});
            xrTable2.SizeF = new System.Drawing.SizeF(1099F, 125F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow3
            //
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell7,
            xrTableCell11,
            xrTableCell12,
            xrTableCell14,
            xrTableCell16,
            xrTableCell19,
            xrTableCell22,
            xrTableCell24});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            //
            // xrTableCell7
            //
            xrTableCell7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.Text = "车队";
            xrTableCell7.Weight = 0.3316869067538316D;
            //
            // xrTableCell11
            //
            xrTableCell11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.Text = "承运车号";
            xrTableCell11.Weight = 0.341710140099842D;
            //
            // xrTableCell12
            //
            xrTableCell12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.Text = "司机姓名";
            xrTableCell12.Weight = 0.29644436614962477D;
            //
            // xrTableCell14
            //
            xrTableCell14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.Text = "司机手机";
            xrTableCell14.Weight = 0.39503579664707605D;
            //
            // xrTableCell16
            //
            xrTableCell16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.Text = "总车费";
            xrTableCell16.Weight = 0.35796961554404919D;
            //
            // xrTableCell19
            //
            xrTableCell19.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.Text = "司机代收付总额";
            xrTableCell19.Weight = 0.40339251406307752D;
            //
            // xrTableCell22
            //
            xrTableCell22.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.Text = "结存司机款";
            xrTableCell22.Weight = 0.44113104510459178D;
            //
            // xrTableCell24
            //
            xrTableCell24.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.Text = "结欠司机款";
            xrTableCell24.Weight = 0.43262961563790681D;
            //
            // xrTableRow6
            //
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xr_teamName,
            xr_TripVehicleName,
            xr_TripDriver1Name,
            xr_TripDriver1Mobile,
            xr_TotalDriverFee,
            xr_totalIsBehalf_TAmount,
            xr_totalDriverBalancesFee,
            xr_totalDriverOwedFee});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            //
            // xr_teamName
            //
            xr_teamName.Name = "xr_teamName";
            xr_teamName.Weight = 0.33168688592745874D;
            //
            // xr_TripVehicleName
            //
            xr_TripVehicleName.Name = "xr_TripVehicleName";
            xr_TripVehicleName.Weight = 0.3417101609262149D;
            //
            // xr_TripDriver1Name
            //
            xr_TripDriver1Name.Name = "xr_TripDriver1Name";
            xr_TripDriver1Name.Weight = 0.29644436614962471D;
            //
            // xr_TripDriver1Mobile
            //
            xr_TripDriver1Mobile.Name = "xr_TripDriver1Mobile";
            xr_TripDriver1Mobile.Weight = 0.39503587995256667D;
            //
            // xr_TotalDriverFee
            //
            xr_TotalDriverFee.Name = "xr_TotalDriverFee";
            xr_TotalDriverFee.Weight = 0.35796953223855854D;
            //
            // xr_totalIsBehalf_TAmount
            //
            xr_totalIsBehalf_TAmount.Name = "xr_totalIsBehalf_TAmount";
            xr_totalIsBehalf_TAmount.Weight = 0.40339251406307758D;
            //
            // xr_totalDriverBalancesFee
            //
            xr_totalDriverBalancesFee.Name = "xr_totalDriverBalancesFee";
            xr_totalDriverBalancesFee.Weight = 0.44113104510459183D;
            //
            // xr_totalDriverOwedFee
            //
            xr_totalDriverOwedFee.Name = "xr_totalDriverOwedFee";
            xr_totalDriverOwedFee.Weight = 0.43262961563790676D;
            //
            // xrTableRow7
            //
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell27,
            xrTableCell28,
            xrTableCell29,
            xrTableCell30,
            xrTableCell36,
            xrTableCell45,
            xrTableCell34,
            xrTableCell9});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            //
            // xrTableCell27
            //
            xrTableCell27.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.Text = "总中转费";
            xrTableCell27.Weight = 0.33168690570725528D;
            //
            // xrTableCell28
            //
            xrTableCell28.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.Text = "总落地费";
            xrTableCell28.Weight = 0.34171017481046345D;
            //
            // xrTableCell29
            //
            xrTableCell29.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseFont = false;
            xrTableCell29.Text = "总送货费";
            xrTableCell29.Weight = 0.29644420648076708D;
            //
            // xrTableCell30
            //
            xrTableCell30.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseFont = false;
            xrTableCell30.Text = "应付到达站";
            xrTableCell30.Weight = 0.39503589383681547D;
            //
            // xrTableCell36
            //
            xrTableCell36.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.StylePriority.UseFont = false;
            xrTableCell36.Text = "总代收货款";
            xrTableCell36.Weight = 0.35796965719679457D;
            //
            // xrTableCell45
            //
            xrTableCell45.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.StylePriority.UseFont = false;
            xrTableCell45.Text = "总到付运费";
            xrTableCell45.Weight = 0.40339251406307758D;
            //
            // xrTableCell34
            //
            xrTableCell34.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.Text = "应收到达站";
            xrTableCell34.Weight = 0.44113107287308859D;
            //
            // xrTableCell9
            //
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Weight = 0.43262958092728572D;
            //
            // xrTableRow8
            //
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xr_totalTransferFee,
            xr_totalLandingFee,
            xr_totalDeliveryFee,
            xr_totalYFFee,
            xr_TotalCODAmount,
            xr_TotalArriveFee,
            xr_totalYSFee,
            xrTableCell10});
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            //
            // xr_totalTransferFee
            //
            xr_totalTransferFee.Name = "xr_totalTransferFee";
            xr_totalTransferFee.Weight = 0.33168698311719796D;
            //
            // xr_totalLandingFee
            //
            xr_totalLandingFee.Name = "xr_totalLandingFee";
            xr_totalLandingFee.Weight = 0.34171009150497254D;
            //
            // xr_totalDeliveryFee
            //
            xr_totalDeliveryFee.Name = "xr_totalDeliveryFee";
            xr_totalDeliveryFee.Weight = 0.29644412317527646D;
            //
            // xr_totalYFFee
            //
            xr_totalYFFee.Name = "xr_totalYFFee";
            xr_totalYFFee.Weight = 0.3950359771423062D;
            //
            // xr_TotalCODAmount
            //
            xr_TotalCODAmount.Name = "xr_TotalCODAmount";
            xr_TotalCODAmount.Weight = 0.35796965719679474D;
            //
            // xr_TotalArriveFee
            //
            xr_TotalArriveFee.Name = "xr_TotalArriveFee";
            xr_TotalArriveFee.Weight = 0.4033925140630775D;
            //
            // xr_totalYSFee
            //
            xr_totalYSFee.Name = "xr_totalYSFee";
            xr_totalYSFee.Weight = 0.44113107287308865D;
            //
            // xrTableCell10
            //
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Weight = 0.43262958092728572D;
            //
            // xrTableRow4
            //
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell25,
            xr_TripRemark,
            xrTableCell46,
            xr_jss});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            //
            // xrTableCell25
            //
            xrTableCell25.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.Text = "备注";
            xrTableCell25.Weight = 0.33168696923294948D;
            //
            // xr_TripRemark
            //
            xr_TripRemark.Name = "xr_TripRemark";
            xr_TripRemark.StylePriority.UseTextAlignment = false;
            xr_TripRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xr_TripRemark.Weight = 1.033190188351494D;
            //
            // xrTableCell46
            //
            xrTableCell46.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.StylePriority.UseFont = false;
            xrTableCell46.Text = "代收付项目";
            xrTableCell46.Weight = 0.35796969364294684D;
            //
            // xr_jss
            //
            xr_jss.Name = "xr_jss";
            xr_jss.Weight = 1.2771531487726111D;
            //
            // xrLabel4
            //
            xrLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(303.1046F, 153.595F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "配载员：";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel3
            //
            xrLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(860.2412F, 153.595F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "到达站：";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel2
            //
            xrLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(29.27971F, 153.595F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "制单人：";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel1
            //
            xrLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(577.4496F, 153.595F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "承运司机：";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrTable3
            //
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable3.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow2});
            xrTable3.SizeF = new System.Drawing.SizeF(1099F, 25F);
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow2
            //
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3,
            xrTableCell4,
            xrTableCell5,
            xrTableCell6,
            xrTableCell2,
            xr_SumCargoPiece,
            xr_SumCargoWeight,
            xr_SumCargoVolume,
            xr_SumArriveFee,
            xr_SumCODAmount,
            xr_SumCarriageFee,
            xr_SumTaskTransferFee,
            xr_SumTaskLandingFee,
            xr_SumTaskDeliveryFee,
            xr_SumIsBehalf_TAmount,
            xr_SumDriverFee,
            xrTableCell37});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            //
            // xrTableCell3
            //
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "合计";
            xrTableCell3.Weight = 0.44257477850320049D;
            //
            // xrTableCell4
            //
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Weight = 0.37694146830480629D;
            //
            // xrTableCell5
            //
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Weight = 0.23957399863707368D;
            //
            // xrTableCell6
            //
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Weight = 0.12125664251667892D;
            //
            // xrTableCell2
            //
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Weight = 0.083618638708782998D;
            //
            // xr_SumCargoPiece
            //
            xr_SumCargoPiece.Name = "xr_SumCargoPiece";
            xr_SumCargoPiece.StylePriority.UseTextAlignment = false;
            xr_SumCargoPiece.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumCargoPiece.Weight = 0.082908958898657304D;
            //
            // xr_SumCargoWeight
            //
            xr_SumCargoWeight.Name = "xr_SumCargoWeight";
            xr_SumCargoWeight.StylePriority.UseTextAlignment = false;
            xr_SumCargoWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumCargoWeight.Weight = 0.1356858219598564D;
            //
            // xr_SumCargoVolume
            //
            xr_SumCargoVolume.Name = "xr_SumCargoVolume";
            xr_SumCargoVolume.StylePriority.UseTextAlignment = false;
            xr_SumCargoVolume.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumCargoVolume.Weight = 0.13878828145599023D;
            //
            // xr_SumArriveFee
            //
            xr_SumArriveFee.Name = "xr_SumArriveFee";
            xr_SumArriveFee.StylePriority.UseTextAlignment = false;
            xr_SumArriveFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumArriveFee.Weight = 0.1449520529235672D;
            //
            // xr_SumCODAmount
            //
            xr_SumCODAmount.Name = "xr_SumCODAmount";
            xr_SumCODAmount.StylePriority.UseTextAlignment = false;
            xr_SumCODAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumCODAmount.Weight = 0.14495289549366175D;
            //
            // xr_SumCarriageFee
            //
            xr_SumCarriageFee.Name = "xr_SumCarriageFee";
            xr_SumCarriageFee.StylePriority.UseTextAlignment = false;
            xr_SumCarriageFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumCarriageFee.Weight = 0.14495255661616085D;
            //
            // xr_SumTaskTransferFee
            //
            xr_SumTaskTransferFee.Name = "xr_SumTaskTransferFee";
            xr_SumTaskTransferFee.StylePriority.UseTextAlignment = false;
            xr_SumTaskTransferFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumTaskTransferFee.Weight = 0.14495255371191362D;
            //
            // xr_SumTaskLandingFee
            //
            xr_SumTaskLandingFee.Name = "xr_SumTaskLandingFee";
            xr_SumTaskLandingFee.StylePriority.UseTextAlignment = false;
            xr_SumTaskLandingFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumTaskLandingFee.Weight = 0.14563265970044617D;
            //
            // xr_SumTaskDeliveryFee
            //
            xr_SumTaskDeliveryFee.Name = "xr_SumTaskDeliveryFee";
            xr_SumTaskDeliveryFee.StylePriority.UseTextAlignment = false;
            xr_SumTaskDeliveryFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumTaskDeliveryFee.Weight = 0.14495304307429216D;
            //
            // xr_SumIsBehalf_TAmount
            //
            xr_SumIsBehalf_TAmount.Name = "xr_SumIsBehalf_TAmount";
            xr_SumIsBehalf_TAmount.StylePriority.UseTextAlignment = false;
            xr_SumIsBehalf_TAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumIsBehalf_TAmount.Weight = 0.1449523922405821D;
            //
            // xr_SumDriverFee
            //
            xr_SumDriverFee.Name = "xr_SumDriverFee";
            xr_SumDriverFee.StylePriority.UseTextAlignment = false;
            xr_SumDriverFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_SumDriverFee.Weight = 0.14495238182739581D;
            //
            // xrTableCell37
            //
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.Weight = 0.21834987542693445D;
            //
            // PageFooter
            //
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel17,
            xrPageInfo2,
            xr_Current_PrintPerson,
            xrPageInfo1});
            PageFooter.HeightF = 24.03971F;
            PageFooter.Name = "PageFooter";
            //
            // xrLabel17
            //
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(402.1971F, 0F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(97.80292F, 16.74803F);
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "当前打印人：";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrPageInfo2
            //
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(989F, 0F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.SizeF = new System.Drawing.SizeF(99.99994F, 16.74803F);
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xr_Current_PrintPerson
            //
            xr_Current_PrintPerson.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            xr_Current_PrintPerson.Name = "xr_Current_PrintPerson";
            xr_Current_PrintPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xr_Current_PrintPerson.SizeF = new System.Drawing.SizeF(131.1362F, 16.74803F);
            xr_Current_PrintPerson.StylePriority.UseTextAlignment = false;
            xr_Current_PrintPerson.Text = "当前打印人：";
            xr_Current_PrintPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrPageInfo1
            //
            xrPageInfo1.Format = "{0:yyyy-MM-dd HH:mm}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(137.5F, 16.74803F);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xr_TripBeginDateTime,
            xrLabel11,
            xrLabel12,
            xrLabel24,
            xrLabel23,
            xrLabel22,
            xrLabel21,
            xrLabel19,
            xrLabel18,
            xrLabel16,
            xrLabel15,
            xrLabel14,
            xrLabel13,
            xrLabel8,
            xrLabel6,
            xr_TripID,
            xrLabel5,
            xrLabel10,
            xrLabel20,
            xr_RouteDescription,
            xrLabel7,
            xrLabel42,
            xrLabel25,
            xrLabel26,
            xrLabel27,
            xrLabel9,
            lbl_ReportHeader_VehicleName,
            xrLabel28,
            lbl_ReportHeader_BranchName,
            xrLabel29});
            PageHeader.HeightF = 61.75471F;
            PageHeader.Name = "PageHeader";
            //
            // Report_BranchToBracnhTask
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            ReportHeader,
            ReportFooter,
            PageFooter,
            PageHeader});
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(35, 35, 25, 25);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "13.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Only builds the layout. Every label value, binding and data source is set later by
        /// FillData, so a report shown without that call has blank fields and no detail rows.
        /// </summary>
        public Report_BranchToBracnhTask()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 填充报表数据
        /// </summary>
        public void FillData(Trip model)
        {
            // Appends to whatever text the title already holds, so each call on the same instance
            // adds one more "(branch)" suffix.
            xr_title.Text += "(" + model.BeginBranchName + ")";//添加当前业务网点
            
            lbl_CompanyName.Text = model.BeginCompanyName;
            var num = 0;
            var list = new List<Task>();
            // OrderBy is a stable sort, so tasks with the same ReceiverRegionID keep their order
            // from ListBranchToBranchTask. Each task needs a non-null Order or this line throws.
            // Example: region IDs 3, 1, 3 come out as 1, 3, 3.
            list.AddRange(model.ListBranchToBranchTask.OrderBy(x => x.Order.ReceiverRegionID));
            var totalDriverFee = new decimal(0);
            var totalCODAmount = new decimal(0);
            var totalArriveFee = new decimal(0);
            var totalYSFee = new decimal(0);
            var totalYFFee = new decimal(0);
            var totalDriverBalancesFee = new decimal(0);//计算司机总结存
            var totalIsBehalf_TAmount = new decimal(0);
            var totalDriverOwedFee = new decimal(0);//计算司机总结欠
            var totalDeliveryFee = new decimal(0);
            var totalShortFee = new decimal(0);
            var totalLandingFee = new decimal(0);
            var totalTransferFee = new decimal(0);
            // One pass does the numbering, the star marking and every running total. It must run
            // before DataSource and the bindings are set, because the detail cells read the Num
            // and OrderID values written here.
            list.ForEach(task =>
            {
                /*总到达站应收=总到达站应收代收付金额+总到达站应收运费*/
                num++;
                // num is incremented before it is assigned, so numbering starts at 1 and follows
                // the region order from the sort. Sorted regions 1, 3, 3 get Num 1, 2, 3.
                task.Num = num;//序号
                totalDriverFee += task.DriverFee;
                totalCODAmount += task.Order.CODAmount;
                totalArriveFee += task.Order.ArriveFee;
                totalIsBehalf_TAmount += task.IsBehalf_TAmount; ;
                totalDeliveryFee += task.DeliveryFee;
                totalShortFee += task.ShortFee;
                totalLandingFee += task.LandingFee;
                totalTransferFee += task.TransferFee;
                // A task counts as failed if its Status text is "失败" or IsSuccess is false. A null
                // Status would throw here.
                if (task.Status.Equals("失败") || !task.IsSuccess)
                {
                    // The star is written into OrderID itself, so it shows in the bound xr_OrderID
                    // cell.
                    task.OrderID = "★" + task.OrderID;//前加星非 运单全称
                }

            });
            // The receivable total is COD plus arrive fee. For example, 200 + 50 = 250 goes to
            // xr_totalYSFee.
            totalYSFee = totalCODAmount + totalArriveFee;
            // ShortFee has no detail or sum column of its own and reaches the report only through
            // this payable total. Example: delivery 30 + short 10 + landing 20 + transfer 40 =
            // 100.
            totalYFFee = totalDeliveryFee + totalShortFee + totalLandingFee + totalTransferFee;
            // The trip driver fee minus the trip's behalf amount decides which of the two driver
            // settlement cells gets a value.
            var driverFeeDifference = totalDriverFee - totalIsBehalf_TAmount;//计算司机车费与代收付差值

            // A positive difference goes to the owed cell. Zero or negative goes, as an absolute
            // value, to the balance cell. Fee 300 with behalf 120 gives owed 180 and balance 0.
            // Fee 100 with behalf 150 gives balance 50. A difference of exactly 0 leaves both at
            // 0, so both cells print blank.
            if (driverFeeDifference > 0)//判断差值
                totalDriverOwedFee = driverFeeDifference;
            else
                totalDriverBalancesFee = Math.Abs(driverFeeDifference);

            /*添加Detial*/
            DataSource = list;
            // Each total prints as an empty string when it is zero. Otherwise it uses decimal's
            // default ToString with no thousands separator, unlike the "#,##0.00" detail cells. An
            // empty task list leaves every one of these cells blank.
            xr_TotalDriverFee.Text = totalDriverFee == 0 ? "" : totalDriverFee.ToString();
            xr_TotalCODAmount.Text = totalCODAmount == 0 ? "" : totalCODAmount.ToString();
            xr_TotalArriveFee.Text = totalArriveFee == 0 ? "" : totalArriveFee.ToString();
            xr_totalDeliveryFee.Text = totalDeliveryFee == 0 ? "" : totalDeliveryFee.ToString();
            xr_totalLandingFee.Text = totalLandingFee == 0 ? "" : totalLandingFee.ToString();
            xr_totalTransferFee.Text = totalTransferFee == 0 ? "" : totalTransferFee.ToString();
            xr_totalYSFee.Text = totalYSFee == 0 ? "" : totalYSFee.ToString();
            xr_totalYFFee.Text = totalYFFee == 0 ? "" : totalYFFee.ToString();
            xr_totalDriverBalancesFee.Text = totalDriverBalancesFee == 0 ? "" : totalDriverBalancesFee.ToString();
            xr_totalDriverOwedFee.Text = totalDriverOwedFee == 0 ? "" : totalDriverOwedFee.ToString();
            xr_totalIsBehalf_TAmount.Text = totalIsBehalf_TAmount == 0 ? "" : totalIsBehalf_TAmount.ToString();

            // Header labels get plain text copied now, while the cells below get data bindings to
            // the model that the report engine resolves when it renders.
            lbl_ReportHeader_VehicleName.Text = model.VehicleName;
            lbl_ReportHeader_BranchName.Text = model.BeginBranchName;
            // Bindings with the Trip model as their data source show trip-level values, not
            // per-row ones. The member names are strings, so the compiler does not check them
            // against Trip's properties.
            xr_RouteDescription.DataBindings.Add("Text", model, "EndBranchName");
            // The format string shows only the date part of BusinessDate, e.g. 2-digit month and
            // day separated by slashes after the 4-digit year.
            xr_TripBeginDateTime.DataBindings.Add("Text", model, "BusinessDate", "{0:yyyy/MM/dd}");
            xr_TripDriver1Mobile.DataBindings.Add("Text", model, "Driver1Mobile");
            xr_TripDriver1Name.DataBindings.Add("Text", model, "Driver1Name");
            xr_TripID.DataBindings.Add("Text", model, "ID");
            xr_TripRemark.DataBindings.Add("Text", model, "Remark");
            xr_TripVehicleName.DataBindings.Add("Text", model, "VehicleName");
            xr_jss.DataBindings.Add("Text", model, "IsBehalf_ItemsDescription");
            xr_teamName.DataBindings.Add("Text", model, "TeamName");
            // Bindings to list are evaluated per detail row against the current task. Dotted
            // members such as "Order.BeginBranchName" walk into each task's Order.
            xr_num.DataBindings.Add("Text", list, "Num");
            txt_BeginBranchName.DataBindings.Add("Text", list, "Order.BeginBranchName");
            xr_CargoName.DataBindings.Add("Text", list, "Order.CargoName");
            xr_CargoPiece.DataBindings.Add("Text", list, "Order.CargoPiece");
            // "{0:0.000}" always shows three decimals, so 1.5 prints as 1.500.
            xr_CargoVolume.DataBindings.Add("Text", list, "Order.CargoVolume", "{0:0.000}");
            xr_CargoWeight.DataBindings.Add("Text", list, "Order.CargoWeightForTon", "{0:0.000}");
            xr_PickUpType.DataBindings.Add("Text", list, "Order.PickUpType");
            xr_DeliveryRegionName.DataBindings.Add("Text", list, "Order.GridReceiverAddress");
            xr_LinkmanInfo.DataBindings.Add("Text", list, "Order.GridReceiverNameAndPhone");
            xr_senderinfo.DataBindings.Add("Text", list, "Order.SenderName");
            xr_IsBehalf_TAmount.DataBindings.Add("Text", list, "NullableIsBehalf_TAmount");
            xr_OrderID.DataBindings.Add("Text", list, "OrderID");
            xr_ReceiptTypeDescription.DataBindings.Add("Text", list, "Order.ReceiptTypeDescription");
            // "{0:#,##0.00}" groups thousands and shows two decimals, so 1234.5 prints as
            // 1,234.50.
            xr_ArriveFee.DataBindings.Add("Text", list, "Order.NullableArriveFee", "{0:#,##0.00}");
            xr_CODAmount.DataBindings.Add("Text", list, "Order.NullableCODAmount", "{0:#,##0.00}");
            xr_CarriageFee.DataBindings.Add("Text", list, "NullableCarriageFee", "{0:#,##0.00}");
            xr_TaskDeliveryFee.DataBindings.Add("Text", list, "NullableDeliveryFee", "{0:#,##0.00}");
            xr_TaskLandingFee.DataBindings.Add("Text", list, "NullableLandingFee", "{0:#,##0.00}");
            xr_TaskTransferFee.DataBindings.Add("Text", list, "NullableTransferFee", "{0:#,##0.00}");
            xr_DriverFee.DataBindings.Add("Text", list, "DriverFee", "{0:#,##0.00}");
            /*添加Footer*/
            xr_SumDriverFee.DataBindings.Add("Text", list, "DriverFee", "{0:#,##0.00}");
            // Sum-row cells bind to the same per-task members as the detail cells. The Summary
            // assigned below turns each into a total over the rows, not a single row's value.
            xr_SumCargoPiece.DataBindings.Add("Text", list, "Order.CargoPiece");
            xr_SumCargoVolume.DataBindings.Add("Text", list, "Order.CargoVolume", "{0:0.000}");
            xr_SumCargoWeight.DataBindings.Add("Text", list, "Order.CargoWeightForTon", "{0:0.000}");
            xr_SumTaskDeliveryFee.DataBindings.Add("Text", list, "DeliveryFee", "{0:#,##0.00}");
            xr_SumTaskLandingFee.DataBindings.Add("Text", list, "LandingFee", "{0:#,##0.00}");
            xr_SumTaskTransferFee.DataBindings.Add("Text", list, "TransferFee", "{0:#,##0.00}");
            xr_SumArriveFee.DataBindings.Add("Text", list, "Order.ArriveFee", "{0:#,##0.00}");
            xr_SumCODAmount.DataBindings.Add("Text", list, "Order.CODAmount", "{0:#,##0.00}");
            // This binding carries no format string, so the format on its XRSummary at the next
            // block decides how the total prints.
            xr_SumCarriageFee.DataBindings.Add("Text", list, "CarriageFee");
            xr_SumIsBehalf_TAmount.DataBindings.Add("Text", list, "IsBehalf_TAmount", "{0:#,##0.00}");

            // SummaryRunning.Report with SummaryFunc.Sum totals the bound member over every detail
            // row of the whole report, and the summary's own format string sets the printed text.
            // These sums are computed by the engine and are separate from the totals written as
            // text above.
            xr_SumIsBehalf_TAmount.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:#,##0.00}");
            xr_SumCarriageFee.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:#,##0.00}");
            // The empty format leaves the piece count sum in its default string form.
            xr_SumCargoPiece.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "");
            xr_SumCargoVolume.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:0.000}");
            xr_SumCargoWeight.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:0.000}");
            xr_SumTaskDeliveryFee.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:#,##0.00}");
            xr_SumTaskLandingFee.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:#,##0.00}");
            xr_SumTaskTransferFee.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:#,##0.00}");
            xr_SumDriverFee.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:#,##0.00}");
            xr_SumArriveFee.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:#,##0.00}");
            xr_SumCODAmount.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:#,##0.00}");

            // Overwrites the designer placeholder with the logged-in employee's name. The caption
            // beside it is carried by xrLabel17.
            xr_Current_PrintPerson.Text = AppOnline.Current.OnlineEmployee.Value.Name;
        }
    }
}
