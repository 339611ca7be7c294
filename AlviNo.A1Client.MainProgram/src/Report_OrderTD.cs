/*
 * Lays out a single order on fixed positions of a custom-sized DevExpress report page and fills it
 * for printing. Fill binds the order as the report's data source so that bracketed label
 * expressions resolve. It then writes capital digits taken from the spelled-out cash-on-delivery
 * amount into per-place labels, ticks the pickup and receipt boxes, and splits the business date
 * into year, month and day labels. Last, it shifts the controls of two bands by offsets read from
 * an XML settings file. The designer method builds every band and control, and it must run before
 * Fill touches them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Report whose page is 500 units high on a custom paper kind, with 35, 35, 50 and 30 margins.
    /// Until Fill runs, controls show only their designer text.
    /// </summary>
    public class Report_OrderTD : XtraReport
    {
        public Report_OrderTD()
        {
            // Creates all bands and controls. Without this call, every control field that Fill
            // writes to would be null.
            InitializeComponent();
        }

        /// <summary>
        /// Call once per instance. Each call shifts controls by the offsets again, and place labels
        /// not matched here keep digits from an earlier call.
        /// </summary>
        public void Fill(Order item)
        {
            // Bracketed label expressions such as [SenderName] bind to this one-item list.
            var datasource = new System.Collections.Generic.List<Order>();
            datasource.Add(item);
            this.DataSource = datasource;

            // Each place label takes the capital digit just before its unit character, such as 叁
            // from "叁佰". It is set only when that character is one of these ten digits; otherwise
            // the label keeps its designer default 零.
            var chineseBigwords = "零壹贰叁肆伍陆柒捌玖";
            var strcode = "";
            // The place lookups below read this one spelled-out string. Each unit character is
            // searched for separately in it.
            string strMoney = Chinese.RMB.ToWords(item.CODAmount);
            // IndexOf returns only the first occurrence of the unit, so a unit that appears twice
            // is read at its first position.
            int intloc = strMoney.IndexOf("万");

            if (intloc > -1)
            {
                // Takes the single character just before the unit. If a unit character stood at
                // index 0, intloc - 1 would be -1 and Substring would throw, and Fill does not
                // catch that.
                strcode = strMoney.Substring(intloc - 1, 1);
                // The IndexOf check skips any character that is not one of the ten capital digits,
                // such as another unit character.
                if (chineseBigwords.IndexOf(strcode) > -1) xr_Million.Text = strcode;
            }

            intloc = strMoney.IndexOf("仟");

            if (intloc > -1)
            {
                strcode = strMoney.Substring(intloc - 1, 1);
                if (chineseBigwords.IndexOf(strcode) > -1) xr_Thousand.Text = strcode;
            }

            intloc = strMoney.IndexOf("佰");

            if (intloc > -1)
            {
                strcode = strMoney.Substring(intloc - 1, 1);
                if (chineseBigwords.IndexOf(strcode) > -1) xr_Hundred.Text = strcode;
            }

            intloc = strMoney.IndexOf("拾");

            if (intloc > -1)
            {
                strcode = strMoney.Substring(intloc - 1, 1);
                if (chineseBigwords.IndexOf(strcode) > -1) xr_Ten.Text = strcode;
            }

            intloc = strMoney.IndexOf("元");

            if (intloc > -1)
            {
                strcode = strMoney.Substring(intloc - 1, 1);
                if (chineseBigwords.IndexOf(strcode) > -1) xr_Yuan.Text = strcode;
            }

            intloc = strMoney.IndexOf("角");

            if (intloc > -1)
            {
                strcode = strMoney.Substring(intloc - 1, 1);
                if (chineseBigwords.IndexOf(strcode) > -1) xr_Dime.Text = strcode;
            }

            // Any other value leaves all three pickup boxes unchecked.
            switch (item.PickUpType)
            {
                // Matching is exact and case-sensitive on the whole string, so extra spaces fall
                // through to no box.
                case "直送": xr_PickUpType1.Checked = true;
                    break;
                case "自提": xr_PickUpType2.Checked = true;
                    break;
                case "送货": xr_PickUpType3.Checked = true;
                    break;
            }
            // ReceiptType is a bit set. For example, 18 = 16 | 2 ticks ReceiptType1 and
            // ReceiptType3. Bits 1 and 4 have no box on this form.
            xr_ReceiptType1.Checked = ((item.ReceiptType & 16) == 16); //代收
            xr_ReceiptType2.Checked = ((item.ReceiptType & 32) == 32); //代付
            xr_ReceiptType3.Checked = ((item.ReceiptType & 2) == 2); //回单
            xr_ReceiptType4.Checked = ((item.ReceiptType & 64) == 64); //送票
            xr_ReceiptType5.Checked = ((item.ReceiptType & 8) == 8); //提货

            // The year, month and day labels lose their designer texts 年, 月 and 日. The MM and dd
            // formats pad to two digits, so month 5 prints as 05.
            xr_BusinessDate_Year.Text = string.Format("{0:yyyy}", item.BusinessDate);
            xr_BusinessDate_Month.Text = string.Format("{0:MM}", item.BusinessDate);
            xr_BusinessDate_Day.Text = string.Format("{0:dd}", item.BusinessDate);

            // BottomMargin holds no controls, so it is not shifted.
            ReLocation(Detail);//根据页面设置中设置的横移和竖移来调整模板
            ReLocation(TopMargin);//根据页面设置中设置的横移和竖移来调整模板
        }

        /// <summary>
        /// Moves every direct control of the band by one X/Y pair from the print settings file. If
        /// the file is absent, or both offsets are zero, nothing changes.
        /// </summary>
        private void ReLocation(Band band)
        {
            try
            {
                int addx = 0;
                int addy = 0;
                // The path is resolved against the process's current directory, which can differ
                // from the program folder.
                if (System.IO.File.Exists(Environment.CurrentDirectory + "//打印参数设置//PrintSetParameter.XML"))
                {
                    var xmlDoc = new System.Xml.XmlDocument();
                    // Without a resolver, DTDs and external entities in the settings file are not
                    // fetched.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(Environment.CurrentDirectory + "//打印参数设置//PrintSetParameter.XML");
                    // If the root element is not PrintSetParameters, xn is null. Reading
                    // ChildNodes then throws, and the catch below handles it.
                    var xn = xmlDoc.SelectSingleNode("PrintSetParameters");
                    var childNodes = xn.ChildNodes;

                    // Only the last child node counts, because each pass overwrites the offsets. X
                    // and Y are read by attribute position, not by name.
                    foreach (System.Xml.XmlNode childNode in childNodes)
                    {
                        // Attribute 0 is X and attribute 1 is Y. The second argument, 0, is the
                        // fallback passed to the converter.
                        addx = NullableConvert.ToInt32(childNode.Attributes.Item(0).Value, 0);
                        addy = NullableConvert.ToInt32(childNode.Attributes.Item(1).Value, 0);
                    }

                    // When both offsets are zero, the controls are left untouched.
                    if (addx != 0 || addy != 0)
                    {
                        // Only the band's direct controls move. Offsets are in report units.
                        foreach (XRControl c in band.Controls)
                        {
                            // If the last node's attributes convert to 5 and -3, a control at
                            // (390, 217) moves to (395, 214). The move adds to the current
                            // location, so a second call moves the control again.
                            c.LocationF = new PointF(c.LocationF.X + addx,
                                                     c.LocationF.Y + addy);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If the file cannot be parsed or a node has fewer than two attributes, the error
                // is logged and printing goes on unshifted.
                AppLog.Write(ex);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Calls the container's Dispose only when it exists and the call comes from
            // Dispose(true). Afterwards, the base report releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds every control except the order ID label. ReLocation shifts this band.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Holds only the bold order ID label, and ReLocation shifts it too.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        /// <summary>
        /// The six place labels, from xr_Dime to xr_Million, start as 零. Fill writes a capital
        /// digit into any of them whose unit it finds.
        /// </summary>
        private XRLabel xr_Dime;
        private XRLabel xr_Ten;
        private XRLabel xr_Yuan;
        private XRLabel xr_Hundred;
        private XRLabel xr_Thousand;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRLabel xr_Million;
        private XRLabel xrLabel17;
        private XRLabel xrLabel27;
        private XRLabel xrLabel26;
        private XRLabel xrLabel24;
        private XRLabel xrLabel23;
        private XRLabel xrLabel22;
        /// <summary>
        /// Fill sets these five receipt boxes from bits 16, 32, 2, 64 and 8 of ReceiptType.
        /// </summary>
        private XRCheckBox xr_ReceiptType5;
        private XRCheckBox xr_ReceiptType4;
        private XRCheckBox xr_ReceiptType2;
        private XRCheckBox xr_ReceiptType3;
        private XRCheckBox xr_ReceiptType1;
        /// <summary>
        /// Fill checks at most one of the three pickup boxes, chosen by the exact PickUpType text.
        /// </summary>
        private XRCheckBox xr_PickUpType3;
        private XRCheckBox xr_PickUpType2;
        private XRCheckBox xr_PickUpType1;
        private XRLabel xrLabel25;
        private XRLabel xrLabel21;
        private XRLabel xrLabel18;
        private XRLabel xrLabel12;
        private XRLabel xrLabel28;
        /// <summary>
        /// Fill overwrites these three date labels with two- and four-digit parts of BusinessDate.
        /// </summary>
        private XRLabel xr_BusinessDate_Day;
        private XRLabel xr_BusinessDate_Month;
        private XRLabel xr_BusinessDate_Year;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xr_BusinessDate_Day = new XRLabel();
            xr_BusinessDate_Month = new XRLabel();
            xr_BusinessDate_Year = new XRLabel();
            xrLabel25 = new XRLabel();
            xrLabel21 = new XRLabel();
            xrLabel18 = new XRLabel();
            xrLabel12 = new XRLabel();
            xr_ReceiptType5 = new XRCheckBox();
            xr_ReceiptType4 = new XRCheckBox();
            xr_ReceiptType2 = new XRCheckBox();
            xr_ReceiptType3 = new XRCheckBox();
            xr_ReceiptType1 = new XRCheckBox();
            xr_PickUpType3 = new XRCheckBox();
            xr_PickUpType2 = new XRCheckBox();
            xr_PickUpType1 = new XRCheckBox();
            xr_Dime = new XRLabel();
            xr_Ten = new XRLabel();
            xr_Yuan = new XRLabel();
            xr_Hundred = new XRLabel();
            xr_Thousand = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel19 = new XRLabel();
            xr_Million = new XRLabel();
            xrLabel17 = new XRLabel();
            xrLabel27 = new XRLabel();
            xrLabel26 = new XRLabel();
            xrLabel24 = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel22 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel28 = new XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
            xr_BusinessDate_Day,
            xr_BusinessDate_Month,
            xr_BusinessDate_Year,
            xrLabel25,
            xrLabel21,
            xrLabel18,
            xrLabel12,
            xr_ReceiptType5,
            xr_ReceiptType4,
            xr_ReceiptType2,
            xr_ReceiptType3,
            xr_ReceiptType1,
            xr_PickUpType3,
            xr_PickUpType2,
            xr_PickUpType1,
            xr_Dime,
            xr_Ten,
            xr_Yuan,
            xr_Hundred,
            xr_Thousand,
            xrLabel20,
            xrLabel19,
            xr_Million,
            xrLabel17,
            xrLabel27,
            xrLabel26,
            xrLabel24,
            xrLabel23,
            xrLabel22,
            xrLabel16,
            xrLabel15,
            xrLabel14,
            xrLabel13,
            xrLabel11,
            xrLabel10,
            xrLabel9,
            xrLabel8,
            xrLabel7,
            xrLabel6,
            xrLabel5,
            xrLabel4,
            xrLabel3,
            xrLabel2,
            xrLabel1});
            Detail.HeightF = 400F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseTextAlignment = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_BusinessDate_Day
            // 
            xr_BusinessDate_Day.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xr_BusinessDate_Day.LocationFloat = new DevExpress.Utils.PointFloat(335F, 370F);
            xr_BusinessDate_Day.Name = "xr_BusinessDate_Day";
            xr_BusinessDate_Day.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xr_BusinessDate_Day.SizeF = new SizeF(25F, 20F);
            xr_BusinessDate_Day.StylePriority.UseFont = false;
            xr_BusinessDate_Day.StylePriority.UsePadding = false;
            xr_BusinessDate_Day.StylePriority.UseTextAlignment = false;
            xr_BusinessDate_Day.Text = "日";
            xr_BusinessDate_Day.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_BusinessDate_Month
            // 
            xr_BusinessDate_Month.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xr_BusinessDate_Month.LocationFloat = new DevExpress.Utils.PointFloat(302F, 370F);
            xr_BusinessDate_Month.Name = "xr_BusinessDate_Month";
            xr_BusinessDate_Month.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xr_BusinessDate_Month.SizeF = new SizeF(25F, 20F);
            xr_BusinessDate_Month.StylePriority.UseFont = false;
            xr_BusinessDate_Month.StylePriority.UsePadding = false;
            xr_BusinessDate_Month.StylePriority.UseTextAlignment = false;
            xr_BusinessDate_Month.Text = "月";
            xr_BusinessDate_Month.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_BusinessDate_Year
            // 
            xr_BusinessDate_Year.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xr_BusinessDate_Year.LocationFloat = new DevExpress.Utils.PointFloat(252F, 370F);
            xr_BusinessDate_Year.Name = "xr_BusinessDate_Year";
            xr_BusinessDate_Year.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xr_BusinessDate_Year.SizeF = new SizeF(40F, 20F);
            xr_BusinessDate_Year.StylePriority.UseFont = false;
            xr_BusinessDate_Year.StylePriority.UsePadding = false;
            xr_BusinessDate_Year.StylePriority.UseTextAlignment = false;
            xr_BusinessDate_Year.Text = "年";
            xr_BusinessDate_Year.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            xrLabel25.CanGrow = false;
            xrLabel25.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(390F, 249F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new SizeF(42.75002F, 23F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = "[NullableDeductionFee!#,##0.##]";
            xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            xrLabel21.CanGrow = false;
            xrLabel21.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(280F, 249F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new SizeF(42.75002F, 23F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "[NullableContractFee!#,##0.##]";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            xrLabel18.CanGrow = false;
            xrLabel18.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(198F, 249F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new SizeF(42.75002F, 23F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "[NullableArriveFee!#,##0.##]";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            xrLabel12.CanGrow = false;
            xrLabel12.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(131.25F, 249F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new SizeF(42.75002F, 23F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "[NullablePayCashFee!#,##0.##]";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_ReceiptType5
            // 
            xr_ReceiptType5.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xr_ReceiptType5.LocationFloat = new DevExpress.Utils.PointFloat(458F, 280F);
            xr_ReceiptType5.Name = "xr_ReceiptType5";
            xr_ReceiptType5.SizeF = new SizeF(20F, 20F);
            xr_ReceiptType5.StylePriority.UseFont = false;
            // 
            // xr_ReceiptType4
            // 
            xr_ReceiptType4.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xr_ReceiptType4.LocationFloat = new DevExpress.Utils.PointFloat(380F, 280F);
            xr_ReceiptType4.Name = "xr_ReceiptType4";
            xr_ReceiptType4.SizeF = new SizeF(20F, 20F);
            xr_ReceiptType4.StylePriority.UseFont = false;
            // 
            // xr_ReceiptType2
            // 
            xr_ReceiptType2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xr_ReceiptType2.LocationFloat = new DevExpress.Utils.PointFloat(198F, 280F);
            xr_ReceiptType2.Name = "xr_ReceiptType2";
            xr_ReceiptType2.SizeF = new SizeF(20F, 20F);
            xr_ReceiptType2.StylePriority.UseFont = false;
            // 
            // xr_ReceiptType3
            // 
            xr_ReceiptType3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xr_ReceiptType3.LocationFloat = new DevExpress.Utils.PointFloat(265F, 280F);
            xr_ReceiptType3.Name = "xr_ReceiptType3";
            xr_ReceiptType3.SizeF = new SizeF(20F, 20F);
            xr_ReceiptType3.StylePriority.UseFont = false;
            // 
            // xr_ReceiptType1
            // 
            xr_ReceiptType1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xr_ReceiptType1.LocationFloat = new DevExpress.Utils.PointFloat(102F, 280F);
            xr_ReceiptType1.Name = "xr_ReceiptType1";
            xr_ReceiptType1.SizeF = new SizeF(20F, 20F);
            xr_ReceiptType1.StylePriority.UseFont = false;
            // 
            // xr_PickUpType3
            // 
            xr_PickUpType3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xr_PickUpType3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xr_PickUpType3.LocationFloat = new DevExpress.Utils.PointFloat(674F, 249F);
            xr_PickUpType3.Name = "xr_PickUpType3";
            xr_PickUpType3.SizeF = new SizeF(20F, 20F);
            xr_PickUpType3.StylePriority.UseBorders = false;
            xr_PickUpType3.StylePriority.UseFont = false;
            // 
            // xr_PickUpType2
            // 
            xr_PickUpType2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xr_PickUpType2.LocationFloat = new DevExpress.Utils.PointFloat(590F, 249F);
            xr_PickUpType2.Name = "xr_PickUpType2";
            xr_PickUpType2.SizeF = new SizeF(20F, 20F);
            xr_PickUpType2.StylePriority.UseFont = false;
            // 
            // xr_PickUpType1
            // 
            xr_PickUpType1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xr_PickUpType1.LocationFloat = new DevExpress.Utils.PointFloat(516F, 249F);
            xr_PickUpType1.Name = "xr_PickUpType1";
            xr_PickUpType1.SizeF = new SizeF(20F, 20F);
            xr_PickUpType1.StylePriority.UseFont = false;
            // 
            // xr_Dime
            // 
            xr_Dime.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xr_Dime.LocationFloat = new DevExpress.Utils.PointFloat(464F, 217F);
            xr_Dime.Name = "xr_Dime";
            xr_Dime.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xr_Dime.SizeF = new SizeF(22F, 20F);
            xr_Dime.StylePriority.UseFont = false;
            xr_Dime.StylePriority.UsePadding = false;
            xr_Dime.StylePriority.UseTextAlignment = false;
            xr_Dime.Text = "零";
            xr_Dime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_Ten
            // 
            xr_Ten.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xr_Ten.LocationFloat = new DevExpress.Utils.PointFloat(390F, 217F);
            xr_Ten.Name = "xr_Ten";
            xr_Ten.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xr_Ten.SizeF = new SizeF(22F, 20F);
            xr_Ten.StylePriority.UseFont = false;
            xr_Ten.StylePriority.UsePadding = false;
            xr_Ten.StylePriority.UseTextAlignment = false;
            xr_Ten.Text = "零";
            xr_Ten.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_Yuan
            // 
            xr_Yuan.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xr_Yuan.LocationFloat = new DevExpress.Utils.PointFloat(427F, 217F);
            xr_Yuan.Name = "xr_Yuan";
            xr_Yuan.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xr_Yuan.SizeF = new SizeF(22F, 20F);
            xr_Yuan.StylePriority.UseFont = false;
            xr_Yuan.StylePriority.UsePadding = false;
            xr_Yuan.StylePriority.UseTextAlignment = false;
            xr_Yuan.Text = "零";
            xr_Yuan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_Hundred
            // 
            xr_Hundred.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xr_Hundred.LocationFloat = new DevExpress.Utils.PointFloat(353F, 217F);
            xr_Hundred.Name = "xr_Hundred";
            xr_Hundred.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xr_Hundred.SizeF = new SizeF(22F, 20F);
            xr_Hundred.StylePriority.UseFont = false;
            xr_Hundred.StylePriority.UsePadding = false;
            xr_Hundred.StylePriority.UseTextAlignment = false;
            xr_Hundred.Text = "零";
            xr_Hundred.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_Thousand
            // 
            xr_Thousand.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xr_Thousand.LocationFloat = new DevExpress.Utils.PointFloat(317F, 217F);
            xr_Thousand.Name = "xr_Thousand";
            xr_Thousand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xr_Thousand.SizeF = new SizeF(22F, 20F);
            xr_Thousand.StylePriority.UseFont = false;
            xr_Thousand.StylePriority.UsePadding = false;
            xr_Thousand.StylePriority.UseTextAlignment = false;
            xr_Thousand.Text = "零";
            xr_Thousand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            xrLabel20.CanGrow = false;
            xrLabel20.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(633F, 217F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel20.SizeF = new SizeF(97.70844F, 20F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UsePadding = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "[NullableInsuredDeclaredValue!#,##0.##]";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            xrLabel19.CanGrow = false;
            xrLabel19.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(630F, 280F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel19.SizeF = new SizeF(83.75F, 20F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UsePadding = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "[ReceiptCustom]";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xr_Million
            // 
            xr_Million.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xr_Million.LocationFloat = new DevExpress.Utils.PointFloat(280F, 217F);
            xr_Million.Name = "xr_Million";
            xr_Million.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xr_Million.SizeF = new SizeF(22F, 20F);
            xr_Million.StylePriority.UseFont = false;
            xr_Million.StylePriority.UsePadding = false;
            xr_Million.StylePriority.UseTextAlignment = false;
            xr_Million.Text = "零";
            xr_Million.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            xrLabel17.CanGrow = false;
            xrLabel17.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(156F, 217F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new SizeF(74.375F, 20F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "[NullableCODAmount!#,##0.##]";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel27
            // 
            xrLabel27.CanGrow = false;
            xrLabel27.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(632F, 170F);
            xrLabel27.Multiline = true;
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel27.SizeF = new SizeF(30.2084F, 40F);
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UsePadding = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = "[NullableOtherFee!#,##0.##]";
            xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel26
            // 
            xrLabel26.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(588F, 170F);
            xrLabel26.Multiline = true;
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel26.SizeF = new SizeF(30.2084F, 40F);
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UsePadding = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel24
            // 
            xrLabel24.CanGrow = false;
            xrLabel24.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(680F, 170F);
            xrLabel24.Multiline = true;
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel24.SizeF = new SizeF(45F, 40F);
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.StylePriority.UsePadding = false;
            xrLabel24.StylePriority.UseTextAlignment = false;
            xrLabel24.Text = "[TotalFee!#,##0.##]";
            xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel23
            // 
            xrLabel23.CanGrow = false;
            xrLabel23.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(542F, 170F);
            xrLabel23.Multiline = true;
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel23.SizeF = new SizeF(30.2084F, 40F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.StylePriority.UsePadding = false;
            xrLabel23.StylePriority.UseTextAlignment = false;
            xrLabel23.Text = "[NullableStevedoreFee!#,##0.##]";
            xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel22
            // 
            xrLabel22.CanGrow = false;
            xrLabel22.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(500F, 170F);
            xrLabel22.Multiline = true;
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel22.SizeF = new SizeF(30.2084F, 40F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UsePadding = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "[NullableDeliveryFee!#,##0.##]";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel16
            // 
            xrLabel16.CanGrow = false;
            xrLabel16.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(409F, 170F);
            xrLabel16.Multiline = true;
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel16.SizeF = new SizeF(30.21F, 40F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UsePadding = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "[NullableInsuredFee!#,##0.##]";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel15
            // 
            xrLabel15.CanGrow = false;
            xrLabel15.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(456F, 170F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLabel15.SizeF = new SizeF(30.2084F, 40F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UsePadding = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "[NullableGetCargoFee!#,##0.##]";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel14
            // 
            xrLabel14.CanGrow = false;
            xrLabel14.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(180F, 170F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new SizeF(50F, 40F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "[EliminateZeroGridCargoVolume]";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel13
            // 
            xrLabel13.CanGrow = false;
            xrLabel13.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(300F, 170F);
            xrLabel13.Multiline = true;
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new SizeF(50F, 40F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "[EliminateZeroGridCargoPrice]";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel11
            // 
            xrLabel11.CanGrow = false;
            xrLabel11.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(355F, 170F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new SizeF(42F, 40F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UsePadding = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "[NullableFreightFee!#,##0.##]";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            xrLabel10.CanGrow = false;
            xrLabel10.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(237F, 170F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new SizeF(55F, 40F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "[EliminateZeroGridCargoWeight]";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            xrLabel9.CanGrow = false;
            xrLabel9.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(124F, 170F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(50F, 40F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "[GridCargoPiece]";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel8
            // 
            xrLabel8.CanGrow = false;
            xrLabel8.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(25F, 170F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(90F, 40F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "[GridCargoName]";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            xrLabel7.CanGrow = false;
            xrLabel7.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(270F, 100F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(137.4F, 30F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "[ReceiverAddress]";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(466F, 110F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(156.56F, 20F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "[ReceiverPhone]";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(110F, 110F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(121.25F, 20F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "[ReceiverName]";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.CanGrow = false;
            xrLabel4.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(270F, 69.99998F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(137.4F, 30F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "[SenderAddress]\r\n";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(466F, 79.99998F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(156.56F, 20F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "[SenderPhone]";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(110F, 79.99998F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(121.25F, 20F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "[SenderName]";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(77.02F, 56F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(96.98F, 20F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "[BeginBranchName]";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel28
            // 
            xrLabel28.CanGrow = false;
            xrLabel28.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(590F, 14F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.SizeF = new SizeF(161.125F, 23F);
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.Text = "[ID]";
            xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { xrLabel28 });
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 30F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Report_OrderTD
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            Margins = new System.Drawing.Printing.Margins(35, 35, 50, 30);
            PageHeight = 500;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            Version = "13.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
