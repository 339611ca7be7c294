/*
 * Handles edits, clicks and editor opening in the task grid of the trip sender. Editing any of
 * four fee columns on a task recalculates a route: the first route for a direct-delivery task,
 * otherwise the task's next route. It then refreshes the route grid and updates gross profit.
 * ShowingEditor stops those same four columns from being edited on direct-delivery tasks. A left
 * double-click on the order ID column opens that order, and other clicks go to the checked-state
 * helper.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCTripSender : AlviNo.A1Client.Forms.UserControlBase
    {
        private void gv_List_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Maps the grid's row handle to a position in fEditList, since sorting or grouping can
            // make the two differ; a negative index means a non-data row such as a group row,
            // which is ignored.
            int index = gv_List.GetDataSourceRowIndex(e.RowHandle);
            if (index < 0)
                return;
            Task item = fEditList[index];
            if (e.Column == col_List_NullableLandingFee)
            {
                // Direct-delivery tasks recalculate through fEditListRoute[0], so that list must
                // hold at least one route; Calc receives the whole task list, not just this task.
                if (item.IsDirectDelivery)
                {
                    fEditListRoute[0].Calc(fEditList);
                    gv_ListRoute.RefreshData();
                }
                else if (item.NextRoute != null)
                {
                    item.NextRoute.Calc(fEditList);
                    gv_ListRoute.RefreshData();
                }
                // Runs even when no route was recalculated because NextRoute is null, so gross
                // profit still reflects the fee change.
                UpdateGrossProfit();
            }
            else if (e.Column == col_List_NullableTransferFee)
            {
                // Same handling as the landing fee branch.
                if (item.IsDirectDelivery)
                {
                    fEditListRoute[0].Calc(fEditList);
                    gv_ListRoute.RefreshData();
                }
                else if (item.NextRoute != null)
                {
                    item.NextRoute.Calc(fEditList);
                    gv_ListRoute.RefreshData();
                }
                UpdateGrossProfit();
            }
            else if (e.Column == col_List_NullableShortFee)
            {
                if (item.IsDirectDelivery)
                {
                    fEditListRoute[0].Calc(fEditList);
                    gv_ListRoute.RefreshData();
                }
                else if (item.NextRoute != null)
                {
                    item.NextRoute.Calc(fEditList);
                    gv_ListRoute.RefreshData();
                }
                UpdateGrossProfit();
            }
            else if (e.Column == col_List_NullableDeliveryFee)
            {
                if (item.IsDirectDelivery)
                {
                    fEditListRoute[0].Calc(fEditList);
                    gv_ListRoute.RefreshData();
                }
                else if (item.NextRoute != null)
                {
                    item.NextRoute.Calc(fEditList);
                    gv_ListRoute.RefreshData();
                }
                UpdateGrossProfit();
            }
        }

        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            // Tests the focused column rather than the clicked one; on the order ID column, single
            // clicks and right-button clicks do nothing.
            if (gv_List.FocusedColumn == col_List_OrderID)
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    Task item = DevExpressUtility.GetFocusedItem<Task>(gv_List, fEditList);
                    if (item != null)
                        UIManagerBase.Current.ShowOrder(item.OrderID);
                }
            }
            else
            {
                // Clicks on every other column, single or double, go to the checked-state helper.
                DevExpressUtility.ChangeIsChecked(e, gv_List);
            }
        }

        private void gv_List_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Uses the focused row because the editor opens on the focused cell; non-data rows
            // leave the editor allowed.
            int index = gv_List.GetFocusedDataSourceRowIndex();
            if (index < 0)
                return;
            Task item = fEditList[index];
            if (gv_List.FocusedColumn == col_List_NullableLandingFee)
            {
                // Cancelling the editor keeps direct-delivery fees read-only in this grid.
                if (item.IsDirectDelivery)
                    e.Cancel = true;
            }
            else if (gv_List.FocusedColumn == col_List_NullableTransferFee)
            {
                if (item.IsDirectDelivery)
                    e.Cancel = true;
            }
            else if (gv_List.FocusedColumn == col_List_NullableShortFee)
            {
                if (item.IsDirectDelivery)
                    e.Cancel = true;
            }
            else if (gv_List.FocusedColumn == col_List_NullableDeliveryFee)
            {
                if (item.IsDirectDelivery)
                    e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
