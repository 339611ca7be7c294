/*
 * Prints a deduction receipt for a list of Order records with a DevExpress XtraReport. Fill copies
 * the caller's list and pads it with blank Order rows. It numbers every row, binds the list as
 * DataSource, and writes the company, branch, operator and column totals into labels.
 * InitializeComponent builds the page header with column titles, a detail row whose bracketed
 * fields bind to Order properties, a totals row, and a page footer with signature lines and print
 * time. Call Fill after construction and before rendering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 运单上款代扣 回单打印
    /// </summary>
    public class Report_DeductionFeeSettlement : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell32;
        private XRTableCell xr_SumDeductionFee;
        private XRTableCell xrTableCell19;
        private XRTableCell xr_SumCargoPiece;
        private XRTableCell xr_SumWeightForTon;
        private XRTableCell xr_SumCargoVolume;
        private XRTableCell xrTableCell17;
        public XRLabel xr_Name;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow2;
        private XRTableCell xr_num;
        private XRTableCell xr_Subject;
        private XRTableCell xrTableCell10;
        private XRTableCell xrLabel31;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell12;
        private XRTableCell xr_Remark;
        private XRTable xr_Table;
        private XRLabel lbl_BranchName;
        private XRLabel lbl_CompanyName;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private XRLabel xr_Current_PrintPerson;

        public Report_DeductionFeeSettlement()
        {
            InitializeComponent();
        }
        public void Fill(List<Order> list)
        {
            // Only the list is copied, so padding never changes the caller's list; the Order
            // objects themselves are shared and get Num overwritten below.
            List<Order> ls = new List<Order>();
            ls.AddRange(list);
            lbl_CompanyName.Text = AppOnline.Current.OnlineCompany.Value.Name;
            lbl_BranchName.Text = AppOnline.Current.OnlineBranch.Value.Name;


            // Pads the count up to the next value ending in 9: 3 orders give 10-3-1=6 blanks (9
            // rows), 10 orders give 9 blanks (19 rows), 9 orders give 0.
            int DataCount = 10 - ls.Count % 10 - 1;
            if (DataCount != 0)
            {
                for (int i = 0; i < DataCount; i++) // 数据空行
                {
                    ls.Add(new Order());
                }
            }
            int num = 0;
            // Numbering runs 1..n over real and blank rows alike, so blank rows also show a number
            // in the [Num] cell.
            ls.ForEach(order => { num++; order.Num = num; });
            DataSource = ls;

            if (ls != null && ls.Count > 0)
            {
                // Totals are summed over the padded list, so the blank rows' default values are
                // included; weight and volume are rounded to 3 decimals.
                xr_SumDeductionFee.Text = ls.Sum(x => x.DeductionFee).ToString();

                xr_SumCargoPiece.Text = ls.Sum(x => x.CargoPiece).ToString();
                xr_SumWeightForTon.Text = Math.Round(ls.Sum(x => x.CargoWeight), 3).ToString();
                xr_SumCargoVolume.Text = Math.Round(ls.Sum(x => x.CargoVolume), 3).ToString();
            }
            xr_Current_PrintPerson.Text = "制单人：" + AppOnline.Current.OnlineEmployee.Value.Name;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The footer's 合计 weight 1.7757 equals the first four detail column weights summed
        /// (0.2778+0.5585+0.4697+0.4697). So the label spans those columns, and the remaining
        /// footer cells line up under fee, cargo, pieces, weight, volume and remark.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xr_Table = new XRTable();
            xrTableRow2 = new XRTableRow();
            xr_num = new XRTableCell();
            xr_Subject = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrLabel31 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xr_Remark = new XRTableCell();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            lbl_BranchName = new XRLabel();
            lbl_CompanyName = new XRLabel();
            xr_Name = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell23 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell52 = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrTable4 = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTableCell32 = new XRTableCell();
            xr_SumDeductionFee = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xr_SumCargoPiece = new XRTableCell();
            xr_SumWeightForTon = new XRTableCell();
            xr_SumCargoVolume = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            PageFooter = new PageFooterBand();
            xrLabel2 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrPageInfo2 = new XRPageInfo();
            xrPageInfo1 = new XRPageInfo();
            xr_Current_PrintPerson = new XRLabel();
            ((ISupportInitialize)xr_Table).BeginInit();
            ((ISupportInitialize)xrTable1).BeginInit();
            ((ISupportInitialize)xrTable4).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xr_Table });
            Detail.HeightF = 32F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xr_Table
            // 
            xr_Table.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xr_Table.Font = new Font("Times New Roman", 8F);
            xr_Table.LocationFloat = new PointFloat(3.995196F, 0F);
            xr_Table.Name = "xr_Table";
            xr_Table.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xr_Table.SizeF = new SizeF(750F, 32F);
            xr_Table.StylePriority.UseBorders = false;
            xr_Table.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xr_num, xr_Subject, xrTableCell10, xrLabel31, xrTableCell14, xrTableCell13, xrTableCell11, xrTableCell15, xrTableCell12, xr_Remark });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 0.9791931696905016D;
            // 
            // xr_num
            // 
            xr_num.Borders = BorderSide.Left | BorderSide.Bottom;
            xr_num.CanGrow = false;
            xr_num.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xr_num.Name = "xr_num";
            xr_num.StylePriority.UseBorders = false;
            xr_num.StylePriority.UseFont = false;
            xr_num.StylePriority.UseTextAlignment = false;
            xr_num.Text = "[Num]";
            xr_num.TextAlignment = TextAlignment.MiddleCenter;
            xr_num.Weight = 0.2778413012735995D;
            // 
            // xr_Subject
            // 
            xr_Subject.Borders = BorderSide.Left | BorderSide.Bottom;
            xr_Subject.CanGrow = false;
            xr_Subject.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xr_Subject.Name = "xr_Subject";
            xr_Subject.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            xr_Subject.StylePriority.UseBorders = false;
            xr_Subject.StylePriority.UseFont = false;
            xr_Subject.StylePriority.UsePadding = false;
            xr_Subject.StylePriority.UseTextAlignment = false;
            xr_Subject.Text = "[ID]";
            xr_Subject.TextAlignment = TextAlignment.MiddleLeft;
            xr_Subject.Weight = 0.5585402916359351D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell10.CanGrow = false;
            xrTableCell10.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "[SenderName]";
            xrTableCell10.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 0.46968193503579736D;
            // 
            // xrLabel31
            // 
            xrLabel31.Borders = BorderSide.Left | BorderSide.Bottom;
            xrLabel31.CanGrow = false;
            xrLabel31.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrLabel31.Multiline = true;
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            xrLabel31.StylePriority.UseBorders = false;
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.StylePriority.UsePadding = false;
            xrLabel31.StylePriority.UseTextAlignment = false;
            xrLabel31.Text = "[ReceiverName]";
            xrLabel31.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel31.Weight = 0.4696823087968359D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell14.CanGrow = false;
            xrTableCell14.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "[NullableDeductionFee!#,##0.00]";
            xrTableCell14.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell14.Weight = 0.5712344175997403D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell13.CanGrow = false;
            xrTableCell13.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "[GridCargoName]";
            xrTableCell13.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell13.Weight = 0.4887229896438008D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell11.CanGrow = false;
            xrTableCell11.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "[GridCargoPiece]";
            xrTableCell11.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell11.Weight = 0.3808232234329143D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell15.CanGrow = false;
            xrTableCell15.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.Text = "[GridCargoWeightForTon]";
            xrTableCell15.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell15.Weight = 0.38082357390261035D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell12.CanGrow = false;
            xrTableCell12.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "[GridCargoVolume]";
            xrTableCell12.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell12.Weight = 0.4125580648278108D;
            // 
            // xr_Remark
            // 
            xr_Remark.CanGrow = false;
            xr_Remark.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xr_Remark.Multiline = true;
            xr_Remark.Name = "xr_Remark";
            xr_Remark.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            xr_Remark.StylePriority.UseFont = false;
            xr_Remark.StylePriority.UsePadding = false;
            xr_Remark.StylePriority.UseTextAlignment = false;
            xr_Remark.Text = "[Remark]";
            xr_Remark.TextAlignment = TextAlignment.MiddleLeft;
            xr_Remark.Weight = 0.750412354724407D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 35F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 20F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { lbl_BranchName, lbl_CompanyName, xr_Name, xrTable1 });
            PageHeader.HeightF = 86F;
            PageHeader.Name = "PageHeader";
            // 
            // lbl_BranchName
            // 
            lbl_BranchName.Font = new Font("Times New Roman", 13F, FontStyle.Bold | FontStyle.Italic);
            lbl_BranchName.LocationFloat = new PointFloat(9.999998F, 23F);
            lbl_BranchName.Name = "lbl_BranchName";
            lbl_BranchName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lbl_BranchName.SizeF = new SizeF(263.5417F, 23F);
            lbl_BranchName.StylePriority.UseFont = false;
            lbl_BranchName.StylePriority.UseTextAlignment = false;
            lbl_BranchName.Text = "网点名称";
            lbl_BranchName.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbl_CompanyName
            // 
            lbl_CompanyName.Font = new Font("Times New Roman", 13F, FontStyle.Bold | FontStyle.Italic);
            lbl_CompanyName.LocationFloat = new PointFloat(9.999998F, 0F);
            lbl_CompanyName.Name = "lbl_CompanyName";
            lbl_CompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lbl_CompanyName.SizeF = new SizeF(263.5417F, 23F);
            lbl_CompanyName.StylePriority.UseFont = false;
            lbl_CompanyName.StylePriority.UseTextAlignment = false;
            lbl_CompanyName.Text = "公司名称";
            lbl_CompanyName.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xr_Name
            // 
            xr_Name.Font = new Font("宋体", 24F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xr_Name.LocationFloat = new PointFloat(273.5417F, 0F);
            xr_Name.Name = "xr_Name";
            xr_Name.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xr_Name.SizeF = new SizeF(224.4783F, 41F);
            xr_Name.StylePriority.UseFont = false;
            xr_Name.StylePriority.UseTextAlignment = false;
            xr_Name.Text = "代扣收银凭证";
            xr_Name.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            xrTable1.Borders = BorderSide.All;
            xrTable1.Font = new Font("Times New Roman", 8F);
            xrTable1.LocationFloat = new PointFloat(3.995196F, 57.40503F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(750.0048F, 28.59497F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell23, xrTableCell4, xrTableCell1, xrTableCell3, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell52 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell23.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.Text = "序号";
            xrTableCell23.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell23.Weight = 0.2877636853230082D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell4.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "运单号";
            xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.5784886500125589D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell1.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "发货人";
            xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.4864563580841215D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell3.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "收货人";
            xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.4864563580841218D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell5.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "代扣金额";
            xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.5916361332729135D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell6.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "货物";
            xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.5061775765514387D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell7.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "件数";
            xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.39442408509006055D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell8.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "重量(T)";
            xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.39442408186589945D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            xrTableCell9.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "体积(m3)";
            xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.42729275616622764D;
            // 
            // xrTableCell52
            // 
            xrTableCell52.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.StylePriority.UseFont = false;
            xrTableCell52.StylePriority.UseTextAlignment = false;
            xrTableCell52.Text = "备注";
            xrTableCell52.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell52.Weight = 0.7772131576846977D;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable4 });
            ReportFooter.HeightF = 32F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrTable4
            // 
            xrTable4.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTable4.Font = new Font("Times New Roman", 8F);
            xrTable4.LocationFloat = new PointFloat(3.995196F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow5 });
            xrTable4.SizeF = new SizeF(750F, 32F);
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell32, xr_SumDeductionFee, xrTableCell19, xr_SumCargoPiece, xr_SumWeightForTon, xr_SumCargoVolume, xrTableCell17 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell32.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = "合计";
            xrTableCell32.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell32.Weight = 1.7757457267378545D;
            // 
            // xr_SumDeductionFee
            // 
            xr_SumDeductionFee.Borders = BorderSide.Left | BorderSide.Bottom;
            xr_SumDeductionFee.CanGrow = false;
            xr_SumDeductionFee.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xr_SumDeductionFee.Name = "xr_SumDeductionFee";
            xr_SumDeductionFee.StylePriority.UseBorders = false;
            xr_SumDeductionFee.StylePriority.UseFont = false;
            xr_SumDeductionFee.StylePriority.UseTextAlignment = false;
            xr_SumDeductionFee.TextAlignment = TextAlignment.MiddleRight;
            xr_SumDeductionFee.Weight = 0.5712343830629989D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Borders = BorderSide.Left | BorderSide.Bottom;
            xrTableCell19.CanGrow = false;
            xrTableCell19.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.Weight = 0.4887232900183687D;
            // 
            // xr_SumCargoPiece
            // 
            xr_SumCargoPiece.Borders = BorderSide.Left | BorderSide.Bottom;
            xr_SumCargoPiece.CanGrow = false;
            xr_SumCargoPiece.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xr_SumCargoPiece.Name = "xr_SumCargoPiece";
            xr_SumCargoPiece.StylePriority.UseBorders = false;
            xr_SumCargoPiece.StylePriority.UseFont = false;
            xr_SumCargoPiece.StylePriority.UseTextAlignment = false;
            xr_SumCargoPiece.TextAlignment = TextAlignment.MiddleRight;
            xr_SumCargoPiece.Weight = 0.3808230016116487D;
            // 
            // xr_SumWeightForTon
            // 
            xr_SumWeightForTon.Borders = BorderSide.Left | BorderSide.Bottom;
            xr_SumWeightForTon.CanGrow = false;
            xr_SumWeightForTon.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xr_SumWeightForTon.Name = "xr_SumWeightForTon";
            xr_SumWeightForTon.StylePriority.UseBorders = false;
            xr_SumWeightForTon.StylePriority.UseFont = false;
            xr_SumWeightForTon.StylePriority.UseTextAlignment = false;
            xr_SumWeightForTon.TextAlignment = TextAlignment.MiddleRight;
            xr_SumWeightForTon.Weight = 0.3808236795500696D;
            // 
            // xr_SumCargoVolume
            // 
            xr_SumCargoVolume.Borders = BorderSide.Left | BorderSide.Bottom;
            xr_SumCargoVolume.CanGrow = false;
            xr_SumCargoVolume.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xr_SumCargoVolume.Name = "xr_SumCargoVolume";
            xr_SumCargoVolume.StylePriority.UseBorders = false;
            xr_SumCargoVolume.StylePriority.UseFont = false;
            xr_SumCargoVolume.StylePriority.UseTextAlignment = false;
            xr_SumCargoVolume.TextAlignment = TextAlignment.MiddleRight;
            xr_SumCargoVolume.Weight = 0.41255806291220687D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.CanGrow = false;
            xrTableCell17.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.Weight = 0.750412269515034D;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrLabel2, xrLabel3, xrPageInfo2, xrPageInfo1, xr_Current_PrintPerson });
            PageFooter.HeightF = 53F;
            PageFooter.Name = "PageFooter";
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrLabel2.LocationFloat = new PointFloat(71.34174F, 11.1255F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(100F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "出纳签字：";
            xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            xrLabel3.LocationFloat = new PointFloat(519.2748F, 11.1255F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(100F, 23F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "客户签字：";
            xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrPageInfo2.LocationFloat = new PointFloat(644.0001F, 34.12549F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.SizeF = new SizeF(99.99994F, 16.74803F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrPageInfo1.Format = "{0:yyyy-MM-dd HH:mm}";
            xrPageInfo1.LocationFloat = new PointFloat(47.76996F, 34.12549F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = PageInfo.DateTime;
            xrPageInfo1.SizeF = new SizeF(137.5F, 16.74803F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xr_Current_PrintPerson
            // 
            xr_Current_PrintPerson.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xr_Current_PrintPerson.LocationFloat = new PointFloat(317.2748F, 34.12549F);
            xr_Current_PrintPerson.Name = "xr_Current_PrintPerson";
            xr_Current_PrintPerson.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xr_Current_PrintPerson.SizeF = new SizeF(158.2195F, 16.74803F);
            xr_Current_PrintPerson.StylePriority.UseFont = false;
            xr_Current_PrintPerson.StylePriority.UseTextAlignment = false;
            xr_Current_PrintPerson.Text = "制单人：";
            xr_Current_PrintPerson.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // Report_DeductionFeeSettlement
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, PageHeader, ReportFooter, PageFooter });
            Margins = new Margins(33, 33, 35, 20);
            PageHeight = 529;
            PageWidth = 820;
            PaperKind = PaperKind.Custom;
            Version = "13.1";
            ((ISupportInitialize)xr_Table).EndInit();
            ((ISupportInitialize)xrTable1).EndInit();
            ((ISupportInitialize)xrTable4).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
