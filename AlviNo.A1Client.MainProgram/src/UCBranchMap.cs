/*
 * Shows selected branches as markers on a map page embedded in a browser control. LoadInitialize
 * copies the matching branches into a JSON-ready array. ShownInitialize loads the map page from an
 * embedded resource. When the page finishes loading, the map is centered according to the
 * logged-in employee's grade, and the serialized array is passed to the page's script.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Common.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
namespace AlviNo.A1Client.MainProgram
{
    public class UCBranchMap : UserControlBase
    {
        private IContainer components = null;//定义组件模块
        private WebBrowser wb_Map;

        /// <summary>
        /// Filled by LoadInitialize and read when the page finishes loading. It stays null until
        /// LoadInitialize has run.
        /// </summary>
        private JsonBranch[] fJsonBranchArray;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                //如果有组件模块，则释放它
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary>
        // 设计器支持所需的方法 - 不要
        // 使用代码编辑器修改此方法的内容。
        // </summary>
        private void InitializeComponent()
        {
            this.wb_Map = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wb_Map
            // 
            this.wb_Map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb_Map.IsWebBrowserContextMenuEnabled = false;
            this.wb_Map.Location = new System.Drawing.Point(0, 0);
            this.wb_Map.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_Map.Name = "wb_Map";
            this.wb_Map.ScriptErrorsSuppressed = true;
            this.wb_Map.ScrollBarsEnabled = false;
            this.wb_Map.Size = new System.Drawing.Size(800, 450);
            this.wb_Map.TabIndex = 0;
            this.wb_Map.WebBrowserShortcutsEnabled = false;
            this.wb_Map.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_Map_DocumentCompleted);
            // 
            // UCBranchMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wb_Map);
            this.IsNeedBranch = false;
            this.Name = "UCBranchMap";
            this.ResumeLayout(false);

        }
        public UCBranchMap()
        {
            InitializeComponent();
        }

        public override void LoadInitialize()
        {
            // Only branches whose Category equals "内部网点" are kept. An empty result gives a
            // zero-length array, which serializes to "[]".
            List<Branch> branchList = AppOnline.Current.BranchList.Items.Where<Branch>(p => p.Category == "内部网点").ToList();

            fJsonBranchArray = new JsonBranch[branchList.Count];
            for (int i = 0; i < branchList.Count; i++)
            {
                fJsonBranchArray[i] = new JsonBranch();
                fJsonBranchArray[i].Branch = branchList[i].Name;
                fJsonBranchArray[i].Company = branchList[i].CompanyName;
                fJsonBranchArray[i].Tel = branchList[i].Tel;
                fJsonBranchArray[i].Fax = branchList[i].Fax;
                fJsonBranchArray[i].Address = branchList[i].Address;
                fJsonBranchArray[i].GPS = branchList[i].GPS;
            }
        }
        public override void ShownInitialize()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            // The name must match the embedded file's namespace-qualified resource name, otherwise
            // the stream is null.
            Stream s = asm.GetManifestResourceStream("AlviNo.A1Client.MainProgram.Generic.map.html");
            wb_Map.DocumentStream = s;
        }

        /// <summary>
        /// Grade "平台" uses zoom 5 and grade "公司" uses zoom 8, both centered on the company's GPS.
        /// Grade "网点" uses zoom 11, centered on the branch's GPS. Any other grade skips centering,
        /// but markers are still added.
        /// </summary>
        private void wb_Map_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string grade = AppOnline.Current.OnlineEmployee.Value.Grade;

            if (AppOnline.Current.OnlineEmployee.Value.Grade == "平台")
            {
                this.wb_Map.Document.InvokeScript("setCenterAndZoom", new object[] { grade, AppOnline.Current.OnlineCompany.Value.GPS, 5 });
            }
            else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
            {
                this.wb_Map.Document.InvokeScript("setCenterAndZoom", new object[] { grade, AppOnline.Current.OnlineCompany.Value.GPS, 8 });
            }
            else if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                this.wb_Map.Document.InvokeScript("setCenterAndZoom", new object[] { grade, AppOnline.Current.OnlineBranch.Value.GPS, 11 });
            }

            // The whole array is passed as a single JSON string argument. If the field is still
            // null, this sends "null".
            this.wb_Map.Document.InvokeScript("addMarkers", new object[] { JsonConvert.SerializeObject(fJsonBranchArray) });


        }
    }
}
