/*
 * User control showing a read-only order number and old arrive fee beside an editable new fee.
 */
using System.Windows.Forms;

using AlviNo.A1Client.Forms;
using DevExpress.XtraEditors;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCBranchOfOrderArriveFeeForLastBranch : UserControlBase
    {
        public UCBranchOfOrderArriveFeeForLastBranch()
        {
            // Builds the layout and adds the reset, confirm, cancel and refresh buttons.
            InitializeComponent();
        }
    }
}
