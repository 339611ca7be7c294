/*
 * Prints one fund-transfer bill with DevExpress: the constructor builds a fixed layout of header
 * labels, a six-row bordered table, signature captions, print time and a print-person label, and
 * Fill then supplies the bill. Fill sets the header and computed texts directly and binds the bill
 * so the bracketed field names in the cells pick up its values. The printable area is 820 minus 40
 * plus 40, which is 740 wide, and 529 minus 35 plus 20, which is 474 high, so the 465-high detail
 * band fits on one page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// One-page voucher on a custom 820 by 529 page with fixed-height cells that do not grow, so
    /// long text is clipped.
    /// </summary>
    public class Report_FundTransferOrder : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        /// <summary>
        /// All six rows weigh 1, so each is about 243.02 / 6 ≈ 40.5 high. The four cells in a row
        /// weigh about 3 in total, so 680 / 3 gives about 135 for a caption and 205 for a value.
        /// The last row's two weights also add to 3, so the summary cell spans three columns. Cells
        /// draw only left and top borders, the rightmost add right and the last row adds bottom, so
        /// shared edges are drawn once.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            lbl_BranchName = new DevExpress.XtraReports.UI.XRLabel();
            lbl_CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xr_Current_PrintPerson = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xr_Name = new DevExpress.XtraReports.UI.XRLabel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SenderName = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_SenderPhone = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CargoName = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CargoPiece = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CargoWeightForTon = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_Uppercase_TotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_CODAmount = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lbl_BranchName, lbl_CompanyName, xrLabel2, xrLabel1, xrLabel3, xr_Current_PrintPerson, xrPageInfo1, xr_Name, xrTable1 });
            Detail.HeightF = 465F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbl_BranchName
            // 
            lbl_BranchName.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            lbl_BranchName.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 59.58331F);
            lbl_BranchName.Name = "lbl_BranchName";
            lbl_BranchName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl_BranchName.SizeF = new System.Drawing.SizeF(262.5F, 23F);
            lbl_BranchName.StylePriority.UseFont = false;
            lbl_BranchName.StylePriority.UseTextAlignment = false;
            lbl_BranchName.Text = "网点名称";
            lbl_BranchName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl_CompanyName
            // 
            lbl_CompanyName.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            lbl_CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.58333F);
            lbl_CompanyName.Name = "lbl_CompanyName";
            lbl_CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl_CompanyName.SizeF = new System.Drawing.SizeF(262.5F, 23F);
            lbl_CompanyName.StylePriority.UseFont = false;
            lbl_CompanyName.StylePriority.UseTextAlignment = false;
            lbl_CompanyName.Text = "公司名称";
            lbl_CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(540.0513F, 380.2083F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "接收方签字：";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(308.3333F, 381.25F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "财务签字：";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(67.22917F, 380.2083F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "审批人签字：";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_Current_PrintPerson
            // 
            xr_Current_PrintPerson.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xr_Current_PrintPerson.LocationFloat = new DevExpress.Utils.PointFloat(540.0513F, 419.7917F);
            xr_Current_PrintPerson.Name = "xr_Current_PrintPerson";
            xr_Current_PrintPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xr_Current_PrintPerson.SizeF = new System.Drawing.SizeF(169.6779F, 16.74803F);
            xr_Current_PrintPerson.StylePriority.UseFont = false;
            xr_Current_PrintPerson.StylePriority.UseTextAlignment = false;
            xr_Current_PrintPerson.Text = "制单人：";
            xr_Current_PrintPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrPageInfo1.Format = "{0:yyyy-MM-dd HH:mm}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(29.72922F, 419.7917F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(137.5F, 16.74803F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_Name
            // 
            xr_Name.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xr_Name.LocationFloat = new DevExpress.Utils.PointFloat(262.5F, 37.5F);
            xr_Name.Name = "xr_Name";
            xr_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xr_Name.SizeF = new System.Drawing.SizeF(213.875F, 41F);
            xr_Name.StylePriority.UseFont = false;
            xr_Name.StylePriority.UseTextAlignment = false;
            xr_Name.Text = "资金调拨单";
            xr_Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(29.72922F, 110.3333F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow8, xrTableRow3, xrTableRow5, xrTableRow2, xrTableRow1, xrTableRow6 });
            xrTable1.SizeF = new System.Drawing.SizeF(680F, 243.0192F);
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell6 });
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.Text = "单据编号";
            xrTableCell2.Weight = 0.59512339734068843D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell3.CanGrow = false;
            xrTableCell3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "[BillNum]";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 0.9026034749899955D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.Text = "单据日期";
            xrTableCell4.Weight = 0.59512347285303906D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            xrTableCell6.CanGrow = false;
            xrTableCell6.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "[BillDate!yyyy-MM-dd]";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.90714965481627696D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell9, xr_SenderName, xrTableCell11, xr_SenderPhone });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell9.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.Text = "往来单位";
            xrTableCell9.Weight = 0.59512339734068843D;
            // 
            // xr_SenderName
            // 
            xr_SenderName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xr_SenderName.CanGrow = false;
            xr_SenderName.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xr_SenderName.Name = "xr_SenderName";
            xr_SenderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xr_SenderName.StylePriority.UseBorders = false;
            xr_SenderName.StylePriority.UseFont = false;
            xr_SenderName.StylePriority.UsePadding = false;
            xr_SenderName.StylePriority.UseTextAlignment = false;
            xr_SenderName.Text = "[ReceiverBusinessPartnerName]";
            xr_SenderName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xr_SenderName.Weight = 0.9026034749899955D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell11.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.Text = "科目";
            xrTableCell11.Weight = 0.59512347285303906D;
            // 
            // xr_SenderPhone
            // 
            xr_SenderPhone.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            xr_SenderPhone.CanGrow = false;
            xr_SenderPhone.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xr_SenderPhone.Name = "xr_SenderPhone";
            xr_SenderPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xr_SenderPhone.StylePriority.UseBorders = false;
            xr_SenderPhone.StylePriority.UseFont = false;
            xr_SenderPhone.StylePriority.UsePadding = false;
            xr_SenderPhone.StylePriority.UseTextAlignment = false;
            xr_SenderPhone.Text = "[JournalAccountTypeName]";
            xr_SenderPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xr_SenderPhone.Weight = 0.90714965481627696D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell17, xr_CargoName, xrTableCell19, xr_CargoPiece });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell17.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UsePadding = false;
            xrTableCell17.Text = "结算方式";
            xrTableCell17.Weight = 0.59512339734068843D;
            // 
            // xr_CargoName
            // 
            xr_CargoName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xr_CargoName.CanGrow = false;
            xr_CargoName.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xr_CargoName.Name = "xr_CargoName";
            xr_CargoName.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xr_CargoName.StylePriority.UseBorders = false;
            xr_CargoName.StylePriority.UseFont = false;
            xr_CargoName.StylePriority.UsePadding = false;
            xr_CargoName.StylePriority.UseTextAlignment = false;
            xr_CargoName.Text = "[SettlementType]";
            xr_CargoName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xr_CargoName.Weight = 0.9026036263376861D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell19.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.StylePriority.UsePadding = false;
            xrTableCell19.Text = "凭证号";
            xrTableCell19.Weight = 0.59512332150534842D;
            // 
            // xr_CargoPiece
            // 
            xr_CargoPiece.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            xr_CargoPiece.CanGrow = false;
            xr_CargoPiece.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xr_CargoPiece.Name = "xr_CargoPiece";
            xr_CargoPiece.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xr_CargoPiece.StylePriority.UseBorders = false;
            xr_CargoPiece.StylePriority.UseFont = false;
            xr_CargoPiece.StylePriority.UsePadding = false;
            xr_CargoPiece.StylePriority.UseTextAlignment = false;
            xr_CargoPiece.Text = "[SettlementNum]";
            xr_CargoPiece.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xr_CargoPiece.Weight = 0.90714965481627696D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell5, xr_CargoWeightForTon, xrTableCell7, xr_Uppercase_TotalAmount });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.Text = "调拨金额";
            xrTableCell5.Weight = 0.59512332166684324D;
            // 
            // xr_CargoWeightForTon
            // 
            xr_CargoWeightForTon.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xr_CargoWeightForTon.CanGrow = false;
            xr_CargoWeightForTon.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xr_CargoWeightForTon.Name = "xr_CargoWeightForTon";
            xr_CargoWeightForTon.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xr_CargoWeightForTon.StylePriority.UseBorders = false;
            xr_CargoWeightForTon.StylePriority.UseFont = false;
            xr_CargoWeightForTon.StylePriority.UsePadding = false;
            xr_CargoWeightForTon.Text = "[TotalAmount!#,##0.00]";
            xr_CargoWeightForTon.Weight = 0.902603626337686D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell7.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.Text = "计人民币(大写)";
            xrTableCell7.Weight = 0.59512332150534819D;
            // 
            // xr_Uppercase_TotalAmount
            // 
            xr_Uppercase_TotalAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            xr_Uppercase_TotalAmount.CanGrow = false;
            xr_Uppercase_TotalAmount.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xr_Uppercase_TotalAmount.Name = "xr_Uppercase_TotalAmount";
            xr_Uppercase_TotalAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xr_Uppercase_TotalAmount.StylePriority.UseBorders = false;
            xr_Uppercase_TotalAmount.StylePriority.UseFont = false;
            xr_Uppercase_TotalAmount.StylePriority.UsePadding = false;
            xr_Uppercase_TotalAmount.StylePriority.UseTextAlignment = false;
            xr_Uppercase_TotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xr_Uppercase_TotalAmount.Weight = 0.90714973049012238D;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell10, xrTableCell12, xrTableCell8 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.Text = "经办人";
            xrTableCell1.Weight = 0.59512332166684324D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            xrTableCell8.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "[AuditorName]";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell8.Weight = 0.9071496999069909D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell14, xr_CODAmount });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell14.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UsePadding = false;
            xrTableCell14.Text = "摘要";
            xrTableCell14.Weight = 0.59512332166684319D;
            // 
            // xr_CODAmount
            // 
            xr_CODAmount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xr_CODAmount.CanGrow = false;
            xr_CODAmount.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xr_CODAmount.Name = "xr_CODAmount";
            xr_CODAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xr_CODAmount.StylePriority.UseBorders = false;
            xr_CODAmount.StylePriority.UseFont = false;
            xr_CODAmount.StylePriority.UsePadding = false;
            xr_CODAmount.StylePriority.UseTextAlignment = false;
            xr_CODAmount.Text = "[Summary]";
            xr_CODAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xr_CODAmount.Weight = 2.4048766783331565D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 35F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 20F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell10.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "[OperatorName]";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 0.9026035379975754D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell12.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.Text = "确认人";
            xrTableCell12.Weight = 0.59512344042859024D;
            // 
            // Report_FundTransferOrder
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            Margins = new System.Drawing.Printing.Margins(40, 40, 35, 20);
            PageHeight = 529;
            PageWidth = 820;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            Version = "13.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        
        /// <summary>
        /// Nothing in this class assigns it, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes components only on an explicit dispose and when it is set, then always passes
        /// on to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xr_SenderName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xr_SenderPhone;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xr_CargoName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xr_CargoPiece;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xr_CargoWeightForTon;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xr_Uppercase_TotalAmount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xr_CODAmount;
        private DevExpress.XtraReports.UI.XRLabel xr_Name;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xr_Current_PrintPerson;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private XRLabel lbl_CompanyName;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell8;
        private XRLabel lbl_BranchName;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        

        /// <summary>
        /// Builds the layout only; no data source is set until Fill runs.
        /// </summary>
        public Report_FundTransferOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// item must not be null, as its properties are read first. Calling Fill again replaces the
        /// data source and overwrites all four texts, so only the last bill is shown.
        /// </summary>
        public void Fill(Bill item)
        {
            // The header labels are set directly rather than bound, so they show the bill's
            // company and branch even though they sit outside the table.
            lbl_CompanyName.Text = item.CompanyName;
            lbl_BranchName.Text = item.BranchName;
            // The report binds to a list, so the single bill is wrapped in a one-item list; the
            // detail band then prints exactly once and the bracketed field names in the table
            // cells resolve against this bill.
            List<Bill> items = new List<Bill>();
            items.Add(item);
            DataSource = items;
            // The capital-words cell has no bound field in the designer, so its text comes only
            // from here; the figure cell shows the same TotalAmount with "#,##0.00", e.g. 12345.6
            // prints as 12,345.60.
            xr_Uppercase_TotalAmount.Text = Chinese.RMB.ToWords(item.TotalAmount);
            // This replaces the designer caption "制单人：" with "打印人：" plus the name of the employee
            // currently online, so the printed user is whoever runs the print, not whoever made
            // the bill.
            xr_Current_PrintPerson.Text = "打印人：" + AlviNo.A1Client.Forms.Schema.AppOnline.Current.OnlineEmployee.Value.Name;
        }
    }
}
