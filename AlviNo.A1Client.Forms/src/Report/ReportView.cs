/*
 * Report whose empty detail and margin bands are replaced by a layout loaded from a stream or
 * file, and which is then bound to data. Fill runs ReportSetting's band setup only once, on the
 * first fill. A layout should therefore be loaded before the first Fill for that setup to reach
 * the layout's controls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace AlviNo.A1Client.Forms.Report
{
    /// <summary>
    /// 报表视图类。
    /// </summary>
    public class ReportView : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Field

        /// <summary>
        /// 组件容器。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        /// <summary>
        /// 指示是否已进行初始化的布尔值。
        /// </summary>
        private bool fIsInitialized;

        #endregion Private Field

        #region Constructor Method

        /// <summary>
        /// 初始化 <see cref="ReportView"/> 类的新实例。
        /// </summary>
        public ReportView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 释放所使用的资源。
        /// </summary>
        /// <param name="disposing">是否释放托管资源。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Name = "Detail";
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            // 
            // ReportView
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "13.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion Constructor Method

        #region Public Method

        /// <summary>
        /// 加载报表布局文件。
        /// </summary>
        /// <param name="stream">布局文件的流。</param>
        public void InitializeUI(Stream stream)
        {
            // A null stream leaves the built-in empty bands in place without raising an error.
            if (stream != null)
            {
                base.LoadLayout(stream);
            }
        }

        /// <summary>
        /// 加载报表布局文件。
        /// </summary>
        /// <param name="filename">布局文件。</param>
        public void InitializeUI(string filename)
        {
            // A missing file is ignored in the same way, and the current layout is kept.
            if (File.Exists(filename))
            {
                base.LoadLayout(filename);
            }
        }

        /// <summary>
        /// 为报表填充数据。
        /// </summary>
        /// <param name="dataSource">表示数据源。</param>
        public void Fill(object dataSource)
        {
            // fIsInitialized makes the band setup run once per report instance; later calls only
            // swap the data source.
            if (!fIsInitialized)
            {
                ReportSetting.InitializeBand(base.Controls);

                fIsInitialized = true;
            }

            // Setting DataSource again replaces the previous data for the next document build.
            base.DataSource = dataSource;
        }

        #endregion Public Method
    }
}
