using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Extensions;
using AlviNo.A1Common.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 订单管理录单界面
    /// </summary>
    public partial class UCOrder : UserControlBase
    {
    }
}
