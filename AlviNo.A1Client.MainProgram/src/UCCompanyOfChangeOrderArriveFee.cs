/*
 * An empty editor control built on UserControlBase. The constructor only runs InitializeComponent,
 * which docks a borderless layout control with an empty root group to fill it; no data loading,
 * buttons or service calls are wired here.
 */
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfChangeOrderArriveFee : UserControlBase
    {
        public UCCompanyOfChangeOrderArriveFee()
        {
            InitializeComponent();
        }
    }
}
