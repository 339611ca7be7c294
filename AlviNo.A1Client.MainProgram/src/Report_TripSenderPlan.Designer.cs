using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace AlviNo.A1Client.MainProgram
{
	partial class Report_TripSenderPlan
	{
		private System.ComponentModel.IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private ReportHeaderBand ReportHeader;
		private ReportFooterBand ReportFooter;
		private XRLabel lbl_Title;
		private XRTable xrTable2;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell6;
		private XRLabel lbl_RouteRemark;
		private XRLabel xrLabel10;
		private XRLabel lbl_VehicleName;
		private XRLabel xrLabel6;
		private XRLabel lbl_BusinessDate;
		private XRLabel xrLabel4;
		private XRLabel lbl_ID;
		private XRLabel xrLabel2;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell15;
		private XRTableCell xrTableCell16;
		private XRTableCell xrTableCell17;
		private XRTable xrTable3;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell7;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell9;
		private GroupHeaderBand GroupHeader1;
		private XRTable xrTable4;
		private XRTableRow xrTableRow4;
		private XRLabel lbl_PrintEmployeeName;
		private XRLabel xrLabel12;
		private XRPageInfo xrPageInfo2;
		private XRPageInfo xrPageInfo1;
		private XRTableCell xrTableCell23;
		private XRTableCell xrTableCell24;
		private XRTableCell xrTableCell25;
		private XRTableCell xrTableCell26;
		private XRTableCell xrTableCell27;
		private XRTableCell xrTableCell28;
		private XRTableCell xrTableCell29;
		private XRTableCell xrTableCell12;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell18;
		private XRTableCell xrTableCell19;
		private XRTableCell xrTableCell10;
		private PageFooterBand PageFooter;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell20;
		private XRLabel xrLabel3;
		private XRLabel lbl_CompanyName;

		/// <summary>
		/// 释放所使用的资源。
		/// </summary>
		/// <param name="disposing">是否释放托管资源。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			XRSummary countSummary = new XRSummary();
			XRSummary pieceSummary = new XRSummary();
			XRSummary weightSummary = new XRSummary();
			XRSummary volumeSummary = new XRSummary();
			this.Detail = new DetailBand();
			this.xrTable2 = new XRTable();
			this.xrTableRow2 = new XRTableRow();
			this.xrTableCell12 = new XRTableCell();
			this.xrTableCell4 = new XRTableCell();
			this.xrTableCell19 = new XRTableCell();
			this.xrTableCell6 = new XRTableCell();
			this.xrTableCell23 = new XRTableCell();
			this.xrTableCell24 = new XRTableCell();
			this.xrTableCell25 = new XRTableCell();
			this.xrTableCell26 = new XRTableCell();
			this.xrTableCell27 = new XRTableCell();
			this.xrTableCell5 = new XRTableCell();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			this.ReportHeader = new ReportHeaderBand();
			this.lbl_CompanyName = new XRLabel();
			this.xrLabel3 = new XRLabel();
			this.lbl_RouteRemark = new XRLabel();
			this.xrLabel10 = new XRLabel();
			this.lbl_VehicleName = new XRLabel();
			this.xrLabel6 = new XRLabel();
			this.lbl_BusinessDate = new XRLabel();
			this.xrLabel4 = new XRLabel();
			this.lbl_ID = new XRLabel();
			this.xrLabel2 = new XRLabel();
			this.lbl_Title = new XRLabel();
			this.xrTable1 = new XRTable();
			this.xrTableRow1 = new XRTableRow();
			this.xrTableCell11 = new XRTableCell();
			this.xrTableCell1 = new XRTableCell();
			this.xrTableCell10 = new XRTableCell();
			this.xrTableCell3 = new XRTableCell();
			this.xrTableCell13 = new XRTableCell();
			this.xrTableCell14 = new XRTableCell();
			this.xrTableCell15 = new XRTableCell();
			this.xrTableCell16 = new XRTableCell();
			this.xrTableCell17 = new XRTableCell();
			this.xrTableCell2 = new XRTableCell();
			this.ReportFooter = new ReportFooterBand();
			this.xrTable3 = new XRTable();
			this.xrTableRow3 = new XRTableRow();
			this.xrTableCell7 = new XRTableCell();
			this.xrTableCell8 = new XRTableCell();
			this.xrTableCell9 = new XRTableCell();
			this.xrTableCell28 = new XRTableCell();
			this.xrTableCell29 = new XRTableCell();
			this.xrTableCell20 = new XRTableCell();
			this.lbl_PrintEmployeeName = new XRLabel();
			this.xrLabel12 = new XRLabel();
			this.xrPageInfo2 = new XRPageInfo();
			this.xrPageInfo1 = new XRPageInfo();
			this.GroupHeader1 = new GroupHeaderBand();
			this.xrTable4 = new XRTable();
			this.xrTableRow4 = new XRTableRow();
			this.xrTableCell18 = new XRTableCell();
			this.PageFooter = new PageFooterBand();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new XRControl[] { this.xrTable2 });
			this.Detail.HeightF = 25F;
			this.Detail.Name = "Detail";
			// 
			// xrTable2
			// 
			this.xrTable2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			this.xrTable2.LocationFloat = new PointFloat(0F, 0F);
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
			this.xrTable2.SizeF = new SizeF(756.9999F, 25F);
			this.xrTable2.StylePriority.UseBorders = false;
			this.xrTable2.StylePriority.UseTextAlignment = false;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell12,
				this.xrTableCell4,
				this.xrTableCell19,
				this.xrTableCell6,
				this.xrTableCell23,
				this.xrTableCell24,
				this.xrTableCell25,
				this.xrTableCell26,
				this.xrTableCell27,
				this.xrTableCell5});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1D;
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.StylePriority.UseTextAlignment = false;
			this.xrTableCell12.Text = "[Num]";
			this.xrTableCell12.TextAlignment = TextAlignment.MiddleRight;
			this.xrTableCell12.Weight = 0.165061892964653D;
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.Text = "[Grid_OrderID_WarehouseName]";
			this.xrTableCell4.Weight = 0.4126547717654558D;
			// 
			// xrTableCell19
			// 
			this.xrTableCell19.Name = "xrTableCell19";
			this.xrTableCell19.Text = "[Order.GridReceiverAddress]";
			this.xrTableCell19.Weight = 0.9078402853733574D;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.Text = "[Order.GridCargoName]";
			this.xrTableCell6.Weight = 0.2888585711115819D;
			// 
			// xrTableCell23
			// 
			this.xrTableCell23.Name = "xrTableCell23";
			this.xrTableCell23.Text = "[Order.GridCargoPackage]";
			this.xrTableCell23.Weight = 0.20632736227043394D;
			// 
			// xrTableCell24
			// 
			this.xrTableCell24.Name = "xrTableCell24";
			this.xrTableCell24.Text = "[Order.GridCargoSizeType]";
			this.xrTableCell24.Weight = 0.20632711827672987D;
			// 
			// xrTableCell25
			// 
			this.xrTableCell25.Name = "xrTableCell25";
			this.xrTableCell25.StylePriority.UseTextAlignment = false;
			this.xrTableCell25.Text = "[Order.GridCargoPiece]";
			this.xrTableCell25.TextAlignment = TextAlignment.MiddleRight;
			this.xrTableCell25.Weight = 0.14442891956523493D;
			// 
			// xrTableCell26
			// 
			this.xrTableCell26.Name = "xrTableCell26";
			this.xrTableCell26.StylePriority.UseTextAlignment = false;
			this.xrTableCell26.Text = "[Order.GridCargoWeight]";
			this.xrTableCell26.TextAlignment = TextAlignment.MiddleRight;
			this.xrTableCell26.Weight = 0.2269603684647048D;
			// 
			// xrTableCell27
			// 
			this.xrTableCell27.Name = "xrTableCell27";
			this.xrTableCell27.StylePriority.UseTextAlignment = false;
			this.xrTableCell27.Text = "[Order.GridCargoVolume]";
			this.xrTableCell27.TextAlignment = TextAlignment.MiddleRight;
			this.xrTableCell27.Weight = 0.2682253360092394D;
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.Text = "[Order.Remark]";
			this.xrTableCell5.Weight = 0.29711154599301265D;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 25F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 25F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new XRControl[] {
				this.lbl_CompanyName,
				this.xrLabel3,
				this.lbl_RouteRemark,
				this.xrLabel10,
				this.lbl_VehicleName,
				this.xrLabel6,
				this.lbl_BusinessDate,
				this.xrLabel4,
				this.lbl_ID,
				this.xrLabel2,
				this.lbl_Title,
				this.xrTable1});
			this.ReportHeader.HeightF = 134F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// lbl_CompanyName
			// 
			this.lbl_CompanyName.Font = new Font("Times New Roman", 13F, FontStyle.Bold | FontStyle.Italic);
			this.lbl_CompanyName.LocationFloat = new PointFloat(59.99999F, 10.00001F);
			this.lbl_CompanyName.Name = "lbl_CompanyName";
			this.lbl_CompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_CompanyName.SizeF = new SizeF(300F, 23F);
			this.lbl_CompanyName.StylePriority.UseFont = false;
			this.lbl_CompanyName.StylePriority.UseTextAlignment = false;
			this.lbl_CompanyName.Text = "公司名称";
			this.lbl_CompanyName.TextAlignment = TextAlignment.MiddleCenter;
			// 
			// xrLabel3
			// 
			this.xrLabel3.LocationFloat = new PointFloat(500F, 39.99999F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new SizeF(257F, 69.00001F);
			this.xrLabel3.Text = "（说明：后到达的应先装车。为方便装车，已按路线相反的顺序打印！）";
			// 
			// lbl_RouteRemark
			// 
			this.lbl_RouteRemark.LocationFloat = new PointFloat(100F, 86F);
			this.lbl_RouteRemark.Name = "lbl_RouteRemark";
			this.lbl_RouteRemark.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_RouteRemark.SizeF = new SizeF(400F, 23F);
			// 
			// xrLabel10
			// 
			this.xrLabel10.LocationFloat = new PointFloat(1.589457E-05F, 86F);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel10.SizeF = new SizeF(100F, 23F);
			this.xrLabel10.StylePriority.UseTextAlignment = false;
			this.xrLabel10.Text = "备注：";
			this.xrLabel10.TextAlignment = TextAlignment.MiddleRight;
			// 
			// lbl_VehicleName
			// 
			this.lbl_VehicleName.LocationFloat = new PointFloat(100F, 63.00001F);
			this.lbl_VehicleName.Name = "lbl_VehicleName";
			this.lbl_VehicleName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_VehicleName.SizeF = new SizeF(150F, 23F);
			// 
			// xrLabel6
			// 
			this.xrLabel6.LocationFloat = new PointFloat(0F, 63.00001F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new SizeF(100F, 23F);
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = "车牌号：";
			this.xrLabel6.TextAlignment = TextAlignment.MiddleRight;
			// 
			// lbl_BusinessDate
			// 
			this.lbl_BusinessDate.LocationFloat = new PointFloat(350F, 39.99999F);
			this.lbl_BusinessDate.Name = "lbl_BusinessDate";
			this.lbl_BusinessDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_BusinessDate.SizeF = new SizeF(150F, 23F);
			// 
			// xrLabel4
			// 
			this.xrLabel4.LocationFloat = new PointFloat(250F, 39.99999F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new SizeF(100F, 23F);
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = "趟次日期：";
			this.xrLabel4.TextAlignment = TextAlignment.MiddleRight;
			// 
			// lbl_ID
			// 
			this.lbl_ID.LocationFloat = new PointFloat(100F, 40F);
			this.lbl_ID.Name = "lbl_ID";
			this.lbl_ID.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_ID.SizeF = new SizeF(150F, 23F);
			// 
			// xrLabel2
			// 
			this.xrLabel2.LocationFloat = new PointFloat(0F, 40F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new SizeF(100F, 23F);
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = "趟次号：";
			this.xrLabel2.TextAlignment = TextAlignment.MiddleRight;
			// 
			// lbl_Title
			// 
			this.lbl_Title.Font = new Font("Times New Roman", 15F, FontStyle.Bold);
			this.lbl_Title.LocationFloat = new PointFloat(379F, 10F);
			this.lbl_Title.Name = "lbl_Title";
			this.lbl_Title.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_Title.SizeF = new SizeF(200F, 23F);
			this.lbl_Title.StylePriority.UseFont = false;
			this.lbl_Title.StylePriority.UseTextAlignment = false;
			this.lbl_Title.Text = "装车计划";
			this.lbl_Title.TextAlignment = TextAlignment.MiddleCenter;
			// 
			// xrTable1
			// 
			this.xrTable1.Borders = BorderSide.All;
			this.xrTable1.LocationFloat = new PointFloat(0F, 109F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
			this.xrTable1.SizeF = new SizeF(757F, 25F);
			this.xrTable1.StylePriority.UseBorders = false;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell11,
				this.xrTableCell1,
				this.xrTableCell10,
				this.xrTableCell3,
				this.xrTableCell13,
				this.xrTableCell14,
				this.xrTableCell15,
				this.xrTableCell16,
				this.xrTableCell17,
				this.xrTableCell2});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1D;
			// 
			// xrTableCell11
			// 
			this.xrTableCell11.Name = "xrTableCell11";
			this.xrTableCell11.Text = "序号";
			this.xrTableCell11.Weight = 0.33947730262472997D;
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.Text = "运单号";
			this.xrTableCell1.Weight = 0.8486933233583809D;
			// 
			// xrTableCell10
			// 
			this.xrTableCell10.Name = "xrTableCell10";
			this.xrTableCell10.Text = "收货方地址";
			this.xrTableCell10.Weight = 1.8671251685288126D;
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.Text = "品名";
			this.xrTableCell3.Weight = 0.59408528129861D;
			// 
			// xrTableCell13
			// 
			this.xrTableCell13.Name = "xrTableCell13";
			this.xrTableCell13.Text = "包装";
			this.xrTableCell13.Weight = 0.42434661529415035D;
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.Text = "规格";
			this.xrTableCell14.Weight = 0.424346636020498D;
			// 
			// xrTableCell15
			// 
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell15.Text = "件数";
			this.xrTableCell15.Weight = 0.29704262766254336D;
			// 
			// xrTableCell16
			// 
			this.xrTableCell16.Name = "xrTableCell16";
			this.xrTableCell16.Text = "重量(T)";
			this.xrTableCell16.Weight = 0.4667812912008294D;
			// 
			// xrTableCell17
			// 
			this.xrTableCell17.Name = "xrTableCell17";
			this.xrTableCell17.Text = "体积(m3)";
			this.xrTableCell17.Weight = 0.5516506342776377D;
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.Text = "备注";
			this.xrTableCell2.Weight = 0.6110590977255548D;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new XRControl[] { this.xrTable3 });
			this.ReportFooter.HeightF = 25F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Scripts.OnBeforePrint = "ReportFooter_BeforePrint";
			// 
			// xrTable3
			// 
			this.xrTable3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			this.xrTable3.LocationFloat = new PointFloat(0F, 0F);
			this.xrTable3.Name = "xrTable3";
			this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow3 });
			this.xrTable3.SizeF = new SizeF(756.9999F, 25F);
			this.xrTable3.StylePriority.UseBorders = false;
			this.xrTable3.StylePriority.UseTextAlignment = false;
			this.xrTable3.TextAlignment = TextAlignment.MiddleRight;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell7,
				this.xrTableCell8,
				this.xrTableCell9,
				this.xrTableCell28,
				this.xrTableCell29,
				this.xrTableCell20});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Weight = 1D;
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.StylePriority.UseTextAlignment = false;
			this.xrTableCell7.Text = "合计";
			this.xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
			this.xrTableCell7.Weight = 0.16506191920053515D;
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.StylePriority.UseTextAlignment = false;
			countSummary.FormatString = "共 {0} 条";
			countSummary.Func = SummaryFunc.Count;
			countSummary.Running = SummaryRunning.Report;
			this.xrTableCell8.Summary = countSummary;
			this.xrTableCell8.TextAlignment = TextAlignment.MiddleLeft;
			this.xrTableCell8.Weight = 2.0220083370497335D;
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Name = "xrTableCell9";
			pieceSummary.Running = SummaryRunning.Report;
			this.xrTableCell9.Summary = pieceSummary;
			this.xrTableCell9.Text = "[Order.NullableCargoPiece]";
			this.xrTableCell9.Weight = 0.14442841583629762D;
			// 
			// xrTableCell28
			// 
			this.xrTableCell28.Name = "xrTableCell28";
			weightSummary.FormatString = "{0:0.000}";
			weightSummary.Running = SummaryRunning.Report;
			this.xrTableCell28.Summary = weightSummary;
			this.xrTableCell28.Text = "[Order.NullableCargoWeight]";
			this.xrTableCell28.Weight = 0.22696060327584994D;
			// 
			// xrTableCell29
			// 
			this.xrTableCell29.Name = "xrTableCell29";
			volumeSummary.FormatString = "{0:0.000}";
			volumeSummary.Running = SummaryRunning.Report;
			this.xrTableCell29.Summary = volumeSummary;
			this.xrTableCell29.Text = "[Order.NullableCargoVolume]";
			this.xrTableCell29.Weight = 0.2682253432241069D;
			// 
			// xrTableCell20
			// 
			this.xrTableCell20.Name = "xrTableCell20";
			this.xrTableCell20.Weight = 0.2971115532078802D;
			// 
			// lbl_PrintEmployeeName
			// 
			this.lbl_PrintEmployeeName.LocationFloat = new PointFloat(379F, 15.00003F);
			this.lbl_PrintEmployeeName.Name = "lbl_PrintEmployeeName";
			this.lbl_PrintEmployeeName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_PrintEmployeeName.SizeF = new SizeF(100F, 23F);
			// 
			// xrLabel12
			// 
			this.xrLabel12.LocationFloat = new PointFloat(279F, 15F);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel12.SizeF = new SizeF(100F, 23F);
			this.xrLabel12.StylePriority.UseTextAlignment = false;
			this.xrLabel12.Text = "打印人：";
			this.xrLabel12.TextAlignment = TextAlignment.MiddleRight;
			// 
			// xrPageInfo2
			// 
			this.xrPageInfo2.Format = "{0:yyyy-MM-dd HH:mm:ss}";
			this.xrPageInfo2.LocationFloat = new PointFloat(606.9999F, 15.00003F);
			this.xrPageInfo2.Name = "xrPageInfo2";
			this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo2.PageInfo = PageInfo.DateTime;
			this.xrPageInfo2.SizeF = new SizeF(150F, 23F);
			this.xrPageInfo2.StylePriority.UseTextAlignment = false;
			this.xrPageInfo2.TextAlignment = TextAlignment.MiddleRight;
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.LocationFloat = new PointFloat(0F, 15F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.SizeF = new SizeF(100F, 23F);
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrTable4 });
			this.GroupHeader1.HeightF = 25F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// xrTable4
			// 
			this.xrTable4.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
			this.xrTable4.LocationFloat = new PointFloat(0F, 0F);
			this.xrTable4.Name = "xrTable4";
			this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow4 });
			this.xrTable4.SizeF = new SizeF(757F, 25F);
			this.xrTable4.StylePriority.UseBorders = false;
			// 
			// xrTableRow4
			// 
			this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell18 });
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.Weight = 1D;
			// 
			// xrTableCell18
			// 
			this.xrTableCell18.Name = "xrTableCell18";
			this.xrTableCell18.Text = "卸货网点：[NextBranchDescription]";
			this.xrTableCell18.Weight = 3.123796423658872D;
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new XRControl[] {
				this.xrPageInfo1,
				this.xrLabel12,
				this.lbl_PrintEmployeeName,
				this.xrPageInfo2});
			this.PageFooter.HeightF = 50F;
			this.PageFooter.Name = "PageFooter";
			// 
			// Report_TripSenderPlan
			// 
			this.Bands.AddRange(new Band[] {
				this.Detail,
				this.TopMargin,
				this.BottomMargin,
				this.ReportHeader,
				this.ReportFooter,
				this.GroupHeader1,
				this.PageFooter});
			this.Margins = new System.Drawing.Printing.Margins(35, 35, 25, 25);
			this.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.TextAlignment = TextAlignment.MiddleLeft;
			this.Version = "13.1";
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
