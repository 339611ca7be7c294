/*
 * This part of the user control declares the controls that make up the screen and the state behind
 * them. A DevExpress layout control hosts two grids with their views and columns, text editors,
 * lookup editors, a date editor, action buttons and the layout items that place them. Four more
 * private fields hold the branch, trip record, route text and amount currently being edited. The
 * Dispose override releases the designer's component container before handing cleanup to the base
 * class. Every field is private but visible to all other parts of this partial class, which share
 * them as common state.
 */
namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfChangeTripSender : AlviNo.A1Client.Forms.UserControlBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The LayoutControl positions hosted controls through LayoutControlItem and
        /// LayoutControlGroup entries rather than fixed coordinates. The lci_ and lcg_ names pair
        /// each item or group with the editor, grid or button named after its prefix, for example
        /// lci_txt_Remark with txt_Remark.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// A GridControl shows its rows through a view, here the GridView gv_List. The col_List_
        /// column names tie those columns to this list by naming only.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_List;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        /// <summary>
        /// A second grid and view pair, separate from gc_List, with its own columns such as
        /// col_ListRoute_IsBehalf.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_ListRoute;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ListRoute;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_Driver2Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Driver2Name;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Name;
        private DevExpress.XtraEditors.TextEdit txt_PrepayDriverFee;
        private DevExpress.XtraEditors.TextEdit txt_TotalDriverFee;
        /// <summary>
        /// These lookup types are declared in AlviNo.A1Client.Forms.Controls. Each is paired with a
        /// GridView field whose name suggests it serves as that lookup's dropdown view.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.TrailerGridLookUpEdit lk_TrailerID;
        private DevExpress.XtraGrid.Views.Grid.GridView trailerGridLookUpEdit1View;
        private AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit lk_VehicleID;
        private DevExpress.XtraGrid.Views.Grid.GridView vehicleGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_StatusDescription;
        private DevExpress.XtraEditors.TextEdit txt_ID;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_TrailerID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_PrepayDriverFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_gc_List;
        private DevExpress.XtraLayout.LayoutControlItem lci_gc_ListRoute;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_ListRoute;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraEditors.SimpleButton btn_MoveDownRoute;
        private DevExpress.XtraEditors.SimpleButton btn_MoveUpRoute;
        private DevExpress.XtraEditors.SimpleButton btn_RemoveRoute;
        private DevExpress.XtraEditors.SimpleButton btn_AddRoute;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_AddRoute;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_RemoveRoute;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_MoveUpRoute;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_MoveDownRoute;
        private DevExpress.XtraEditors.SimpleButton btn_Select;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_Select;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn col_List_OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn col_List_IsDirectDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn col_List_NullableLandingFee;
        private DevExpress.XtraGrid.Columns.GridColumn col_List_NullableTransferFee;
        private DevExpress.XtraGrid.Columns.GridColumn col_List_NullableShortFee;
        private DevExpress.XtraGrid.Columns.GridColumn col_List_NullableDeliveryFee;
        /// <summary>
        /// A repository item is an editor template that grid columns can reference for in-place
        /// editing, so it is not placed as a standalone control. This one is a multi-line memo
        /// editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txt_Multitext;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.SimpleButton btn_Remove;
        private DevExpress.XtraGrid.Columns.GridColumn col_List_IsChecked;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_Remove;
        private DevExpress.XtraEditors.SimpleButton btn_Setting;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_Setting;
        /// <summary>
        /// Another repository item, this time a single-line text editor, available to grid columns
        /// rather than placed on the layout directly.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txt_Money;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        /// <summary>
        /// An EmptySpaceItem fills space inside the layout so neighbouring items keep their
        /// positions and sizes.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private AlviNo.A1Client.Forms.Controls.CheckControl cc_List;
        private DevExpress.XtraLayout.LayoutControlItem lci_cc_List;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_SetIsBehalf;
        private DevExpress.XtraEditors.TextEdit txt_IsBehalf_ItemsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn col_ListRoute_IsBehalf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private AlviNo.A1Client.Forms.Controls.TeamGridLookUpEdit lk_TeamID;
        private DevExpress.XtraGrid.Views.Grid.GridView teamGridLookUpEdit1View;
        private DevExpress.XtraEditors.DateEdit date_BusinessDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.SimpleButton btn_Select2;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_Select2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_StatusDescription;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_BusinessDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_VehicleID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_TotalDriverFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_TeamID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver2Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver2Mobile;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1Mobile;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_IsBehalf_ItemsString;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;

        /// <summary>
        /// Unlike the designer controls above, these four fields carry the edit state of the
        /// screen. Until assigned they hold their defaults: null for the two strings and the Trip,
        /// and 0m for the decimal.
        /// </summary>
        private string fEditBranchID;
        /// <summary>
        /// This Trip comes from the AlviNo.A1Common.Model namespace. It is a reference, so it
        /// remains null until an instance is assigned.
        /// </summary>
        private AlviNo.A1Common.Model.Trip fEditItem;
        private string fEditRouteDescription;
        /// <summary>
        /// Decimal keeps base-10 amounts exact, so adding 0.1m and 0.2m gives exactly 0.3m with no
        /// binary rounding drift.
        /// </summary>
        private decimal fEditGrossProfit;
     
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing is true for an explicit Dispose call and false during finalization.
            // Managed components are released only in the first case, because during finalization
            // other objects may already have been finalized.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes each component that was added to it, so
                // none of them need releasing one by one here.
                components.Dispose();
            }
            // This runs for both values of disposing and after the container is released, so the
            // UserControlBase chain can complete its own cleanup.
            base.Dispose(disposing);
        }
    }
}
