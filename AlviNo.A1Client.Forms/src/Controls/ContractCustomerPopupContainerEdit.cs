/*
 * Popup container editor whose empty null text shows nothing for a missing value, and whose
 * ISelectEdit hooks LoadInitialize and ShownInitialize do nothing.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;

namespace AlviNo.A1Client.Forms.Controls
{
    public class ContractCustomerPopupContainerEdit : DevExpress.XtraEditors.PopupContainerEdit, ISelectEdit
    {
        public ContractCustomerPopupContainerEdit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Properties.NullText = "";
        }

        public void LoadInitialize()
        {
            
        }

        public void ShownInitialize()
        {
        }
    }
}
