/*
 * Shows a waybill's fees before and after a change side by side, with read-only "old" boxes and
 * editable "new" boxes. Open must run before ShownInitialize, because the title and the choice
 * between Fill and UpdateButtons depend on the record it stores. LoadInitialize prepares the child
 * controls and gives every amount box a currency format. ShownInitialize then hooks the
 * decimal-conversion Leave handlers, fills the form and attaches change tracking. Call dispatches
 * the toolbar captions: reset, confirm, cancel and refresh. Cancel and refresh both replace the
 * stored change record with the service's reply and keep the order field in step with it.
 */
#region 包含

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

#endregion 引用

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCBranchOfOrderArriveFee : UserControlBase
    {
        #region 实体属性

        /// <summary>
        /// 修改后运单费用实体
        /// </summary>
        OrderFeeModify fEditItem;

        /// <summary>
        /// 运单实体
        /// </summary>
        Order fEditItemOrder;
        #endregion

        #region 控件

        /// <summary>
        /// The old and new fee editors form mirrored pairs, and each editor sits in its own layout
        /// item under the lcg_Old or lcg_New group.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_OldPayCashFee;
        private DevExpress.XtraEditors.TextEdit txt_OrderID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OrderID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Old_PayCashFee;
        private AlviNo.A1Client.Forms.Controls.CustomerGridLookUpEdit lk_NewContractCustomerID;
        private DevExpress.XtraGrid.Views.Grid.GridView customerGridLookUpEdit2View;
        private DevExpress.XtraEditors.TextEdit txt_NewDeductionFee;
        private DevExpress.XtraEditors.TextEdit txt_NewContractFee;
        private DevExpress.XtraEditors.TextEdit txt_NewArriveFee;
        private DevExpress.XtraEditors.TextEdit txt_NewPayCashFee;
        private DevExpress.XtraEditors.TextEdit txt_OldDeductionFee;
        private DevExpress.XtraEditors.TextEdit txt_OldContractFee;
        private DevExpress.XtraEditors.TextEdit txt_OldArriveFee;
        /// <summary>
        /// Holds the pre-change values: freight, pickup, delivery, stevedore, COD, insurance, SMS,
        /// other, total and the payment split.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Old;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Old_ArriveFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Old_ContractFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Old_DeductionFee;
        /// <summary>
        /// Holds the post-change counterparts of lcg_Old, plus the new contract customer lookup.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcg_New;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_New_PayCashFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_New_ArriveFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_New_ContractFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_New_DeductionFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_New_ContractCustomerID;
        private DevExpress.XtraEditors.TextEdit txt_OldTotalFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldTotalFee;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_Search;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_OldContractCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Old_ContractCustomerName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txt_OldOtherFee;
        private DevExpress.XtraEditors.TextEdit txt_OldSMSFee;
        private AlviNo.A1Client.Forms.Controls.CODPopupContainerEdit pc_OldCOD;
        private DevExpress.XtraEditors.TextEdit txt_OldCODFee;
        private DevExpress.XtraEditors.TextEdit txt_OldCODAmount;
        private DevExpress.XtraEditors.TextEdit txt_OldStevedoreFee;
        private DevExpress.XtraEditors.TextEdit txt_OldDeliveryFee;
        private DevExpress.XtraEditors.TextEdit txt_OldGetCargoFee;
        private DevExpress.XtraEditors.TextEdit txt_OldFreightFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldFreightFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldGetCargoFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldDeliveryFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldStevedoreFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldCODAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldCODFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_pc_OldCOD;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldSMSFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldOtherFee;
        private DevExpress.XtraEditors.TextEdit txt_NewSMSFee;
        private AlviNo.A1Client.Forms.Controls.CODPopupContainerEdit pc_NewCOD;
        private DevExpress.XtraEditors.TextEdit txt_NewCODFee;
        private DevExpress.XtraEditors.TextEdit txt_NewCODAmount;
        private DevExpress.XtraEditors.TextEdit txt_NewStevedoreFee;
        private DevExpress.XtraEditors.TextEdit txt_NewDeliveryFee;
        private DevExpress.XtraEditors.TextEdit txt_NewGetCargoFee;
        private DevExpress.XtraEditors.TextEdit txt_NewFreightFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewFreightFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewGetCargoFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewDeliveryFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewStevedoreFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewCODAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewCODFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_pc_NewCOD;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewSMSFee;
        private DevExpress.XtraEditors.TextEdit txt_NewTotalFee;
        private DevExpress.XtraEditors.TextEdit txt_NewOtherFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewOtherFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewTotalFee;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txt_NewInsuredFee;
        private DevExpress.XtraEditors.TextEdit txt_NewInsuredDeclaredValue;
        private DevExpress.XtraEditors.TextEdit txt_OldInsuredDeclaredValue;
        private DevExpress.XtraEditors.TextEdit txt_OldInsuredFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldInsuredFee;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OldInsuredDeclaredValue;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewInsuredDeclaredValue;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NewInsuredFee;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;

        #endregion 控件

        #region 构造函数

        public UCBranchOfOrderArriveFee()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets IsOpenMode and both records together, so the rest of the control can read fEditItem
        /// whenever IsOpenMode is true. A null item throws here, when item.Order is read. The order
        /// is also kept in fEditItemOrder, because the cancel path attaches it to the clone it
        /// sends to the service.
        /// </summary>
        public void Open(OrderFeeModify item)
        {
            IsOpenMode = true;
            fEditItem = item;
            fEditItemOrder = item.Order;
        }
        #endregion 构造函数

        #region 初始化

        /// <summary>
        /// 控件初始化(子类Load事件里调用)
        /// </summary>
        public override void LoadInitialize()
        {
            // Puts the order ID box on WithoutRegisterChangedEvent here, before ShownInitialize
            // calls AddChangedEvent, so the list is complete by the time change handlers are
            // attached.
            WithoutRegisterChangedEvent.Add(txt_OrderID);
            // The two COD popups and the customer lookup follow the same two-phase pattern as this
            // control: LoadInitialize now, and ShownInitialize later when the form is shown.
            pc_OldCOD.LoadInitialize();
            pc_NewCOD.LoadInitialize();
            lk_NewContractCustomerID.LoadInitialize();
            ///修改前
            txt_OldFreightFee.ApplyCurrencyStyle();
            // Every old amount box gets the currency style, in the same field order as the new
            // boxes below, so that each old/new pair displays identically.
            txt_OldGetCargoFee.ApplyCurrencyStyle();
            txt_OldDeliveryFee.ApplyCurrencyStyle();
            txt_OldStevedoreFee.ApplyCurrencyStyle();
            txt_OldCODAmount.ApplyCurrencyStyle();
            txt_OldCODFee.ApplyCurrencyStyle();
            txt_OldInsuredDeclaredValue.ApplyCurrencyStyle();
            txt_OldInsuredFee.ApplyCurrencyStyle();
            txt_OldSMSFee.ApplyCurrencyStyle();
            txt_OldOtherFee.ApplyCurrencyStyle();
            txt_OldTotalFee.ApplyCurrencyStyle();
            txt_OldPayCashFee.ApplyCurrencyStyle();
            txt_OldArriveFee.ApplyCurrencyStyle();
            txt_OldContractFee.ApplyCurrencyStyle();
            txt_OldDeductionFee.ApplyCurrencyStyle();
            ///修改后
            txt_NewFreightFee.ApplyCurrencyStyle();
            // Applies the same currency format to the new boxes, including the total and the
            // payment-split fields.
            txt_NewGetCargoFee.ApplyCurrencyStyle();
            txt_NewDeliveryFee.ApplyCurrencyStyle();
            txt_NewStevedoreFee.ApplyCurrencyStyle();
            txt_NewCODAmount.ApplyCurrencyStyle();
            txt_NewCODFee.ApplyCurrencyStyle();
            txt_NewInsuredDeclaredValue.ApplyCurrencyStyle();
            txt_NewInsuredFee.ApplyCurrencyStyle();
            txt_NewSMSFee.ApplyCurrencyStyle();
            txt_NewOtherFee.ApplyCurrencyStyle();
            txt_NewTotalFee.ApplyCurrencyStyle();
            txt_NewPayCashFee.ApplyCurrencyStyle();
            txt_NewArriveFee.ApplyCurrencyStyle();
            txt_NewContractFee.ApplyCurrencyStyle();
            txt_NewDeductionFee.ApplyCurrencyStyle();
        }

        /// <summary>
        /// 窗体初始化(对话框打开前调用)
        /// </summary>
        public override void ShownInitialize()
        {
            // The title joins FunctionName with the order ID in open mode, otherwise with "新增".
            // For example, a FunctionName of "Fee change" and an order ID "A1001" give "Fee change
            // - A1001".
            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? fEditItem.OrderID : "新增");
            // The child controls finish their own setup before any data is filled into them.
            pc_OldCOD.ShownInitialize();
            pc_NewCOD.ShownInitialize();
            lk_NewContractCustomerID.ShownInitialize();
            #region 注册失去焦点事件
            ///修改后 注册失去焦点事件 简单的运算起来吧
            txt_NewFreightFee.Leave += DevExpressUtility.ConvertToDecimal;
            // Only the new boxes get the Leave handler, and txt_NewTotalFee is not among them.
            // Each box's text is passed to DevExpressUtility.ConvertToDecimal when focus leaves
            // it.
            txt_NewGetCargoFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewDeliveryFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewStevedoreFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewCODAmount.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewCODFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewInsuredDeclaredValue.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewInsuredFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewSMSFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewOtherFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewPayCashFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewArriveFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewContractFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_NewDeductionFee.Leave += DevExpressUtility.ConvertToDecimal;
            #endregion
            // An opened record is loaded into the fields by Fill. With no record, only the button
            // states are refreshed.
            if (IsOpenMode)
            {
                Fill();
            }
            else
            {
                UpdateButtons();
            }
            ///添加输入框的事件
            AddChangedEvent();
        }

        #endregion 初始化

        #region 调用

        /// <summary>
        /// 调用操作
        /// </summary>
        protected override void Call(string caption)
        {
            // The caption is matched against the four button texts in order: reset, confirm,
            // cancel, refresh. Anything else falls through to the final else.
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "确认"))
            {
                Confirm();
            }
            else if (CaseWhen(caption, "取消"))
            {
                // If the user answers No to the prompt, the method returns before any service call
                // is made, and fEditItem stays as it was.
                if(!MessageBase.Current.QuestionYesNo("是否取消此次更改？"))
                {
                    return;
                }
                // The service receives a deep clone of the change record, with the cached order
                // attached. fEditItem is replaced only when the call inside Run returns a value.
                // If the call throws, that assignment never happens.
                OrderFeeModify item = fEditItem.DeepClone();
                item.Order = fEditItemOrder;
                // Run shows the three animated progress captions and then the success or failure
                // text. The follow-up below runs only when AppProgram.IsFinished is true after
                // Run.
                Run(new[] { "取消中.", "取消中..", "取消中..." }, () =>
                {
                    fEditItem = AppService.Invoke<TransportServiceClient, OrderFeeModify>(AppService.TransportService, p => p.OrderFeeModifyCancel(item));
                }, "取消成功！", "取消失败！");
                if (AppProgram.IsFinished)
                {
                    // Listeners are notified of the returned record as an update. Then
                    // fEditItemOrder is taken from that reply, so the next cancel attaches the
                    // server's current order rather than the stale one.
                    OnNotify(new NotifyEventArgs(Code, fEditItem, NotifyType.Update));
                    fEditItemOrder = fEditItem.Order;
                    Fill();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Refresh reloads the change record by the ID of the current fEditItem, so it
                // needs a record placed by Open.
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    // The filter is built from DFOrderFeeModify.ID with And_Single on that ID and
                    // cast to DBWhereBase for OrderFeeModifyGetBy.
                    fEditItem = AppService.Invoke<TransportServiceClient, OrderFeeModify>(AppService.TransportService, p => p.OrderFeeModifyGetBy((DBWhereBase)DFOrderFeeModify.ID.And_Single(fEditItem.ID)));
                }, "刷新成功！", "刷新失败！");
                if(AppProgram.IsFinished)
                {
                    // Keeps the cached order in step with the reloaded record before the fields
                    // are refilled. Unlike cancel, this path sends no notification.
                    fEditItemOrder = fEditItem.Order;
                    Fill();
                }
            }
            else
            {
                // Any caption not matched above is passed to AppMessage.NotFoundOperate.
                AppMessage.NotFoundOperate(caption);
            }
        }
        #endregion 调用
    }
}
