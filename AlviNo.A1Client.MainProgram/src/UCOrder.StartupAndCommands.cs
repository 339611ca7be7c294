/*
 * Sets up the order-entry control when it is shown, runs its toolbar commands by caption, and
 * provides entry points that prepare its edit state beforehand. ShownInitialize attaches handlers
 * so that a change in cargo quantity or unit price recalculates the line fee, then the freight
 * fee, then the total, and so that numeric fields are converted to decimals when focus leaves
 * them. It then either resets the form for a new order or loads the order named by fEditID from
 * the transport service and fills the form read-only. Open and the Init methods only set fields
 * such as IsOpenMode, fEditID, fEditItem and IsOpenFinished, so they take effect here only when
 * called before ShownInitialize runs.
 */
using System;
using System.Windows.Forms;
using System.IO;

using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms.Controls;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms.Extensions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.ServiceModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using Newtonsoft.Json;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 送货开单
    /// </summary>
    public partial class UCOrder : UserControlBase
    {
        #region 绑定属性

        /// <summary>
        /// Runs when the control is shown. It prepares the editors, attaches every calculation,
        /// formatting and key handler, loads or resets the data, and turns on change tracking last.
        /// </summary>
        public override void ShownInitialize()
        {
            //发货人、收货人
            txt_SenderName.ShownInitialize();
            // Each editor prepares itself before any handler below is attached, so value changes
            // made during this step do not trigger fee recalculation.
            lk_SenderRegionID.ShownInitialize();
            txt_ReceiverName.ShownInitialize();
            lk_ReceiverRegionID.ShownInitialize();

            //货物信息
            txt_Cargo1Name.ShownInitialize();
            txt_Cargo1Package.ShownInitialize();
            txt_Cargo2Name.ShownInitialize();
            txt_Cargo2Package.ShownInitialize();

            pc_COD.ShownInitialize();
            lk_ReimburseExternalBranchID.ShownInitialize();
            lk_BusinessBranchID.ShownInitialize();
            tlk_WarehouseID.ShownInitialize();
            lk_ContractCustomerID.ShownInitialize();

            //开单员 和 揽件业务员
            lk_InEmployeeID.ShownInitialize();
            lk_BusinessEmployeeID.ShownInitialize();

            #region 计算单行运费
            //用于修改保存订单，数量，体积，重量变化时及时计算单行运费
            this.txt_Cargo1Piece.EditValueChanged += new EventHandler(SumCargoPiece);
            // Handlers on one event run in the order they were added. For a piece count change,
            // the piece total is summed first, the freight fee next, and the grand total last, so
            // the total reads an up-to-date freight fee.
            this.txt_Cargo1Piece.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo1Piece.EditValueChanged += new EventHandler(SumTotalFee);
            // A price change leaves the piece count as it is, so the line's piece fee is
            // recalculated in place of the piece total, followed by the same freight and total
            // steps.
            this.txt_Cargo1PriceForPiece.EditValueChanged += new EventHandler(SumCargo1FreightFeeForPiece);
            this.txt_Cargo1PriceForPiece.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo1PriceForPiece.EditValueChanged += new EventHandler(SumTotalFee);

            // Weight follows the same three-step pattern as piece count, with weight totals and
            // weight-based line fees.
            this.txt_Cargo1Weight.EditValueChanged += new EventHandler(SumCargoWeight);
            this.txt_Cargo1Weight.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo1Weight.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_Cargo1PriceForWeight.EditValueChanged += new EventHandler(SumCargo1FreightFeeForWeight);
            this.txt_Cargo1PriceForWeight.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo1PriceForWeight.EditValueChanged += new EventHandler(SumTotalFee);

            // Volume follows the same pattern again, with volume totals and volume-based line
            // fees.
            this.txt_Cargo1Volume.EditValueChanged += new EventHandler(SumCargoVolume);
            this.txt_Cargo1Volume.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo1Volume.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_Cargo1PriceForVolume.EditValueChanged += new EventHandler(SumCargo1FreightFeeForVolume);
            this.txt_Cargo1PriceForVolume.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo1PriceForVolume.EditValueChanged += new EventHandler(SumTotalFee);
            #endregion

            #region 计算单行运费
            //用于修改保存订单，数量，体积，重量变化时及时计算单行运费
            this.txt_Cargo2Piece.EditValueChanged += new EventHandler(SumCargoPiece);
            this.txt_Cargo2Piece.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo2Piece.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_Cargo2PriceForPiece.EditValueChanged += new EventHandler(SumCargo2FreightFeeForPiece);
            this.txt_Cargo2PriceForPiece.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo2PriceForPiece.EditValueChanged += new EventHandler(SumTotalFee);

            this.txt_Cargo2Weight.EditValueChanged += new EventHandler(SumCargoWeight);
            this.txt_Cargo2Weight.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo2Weight.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_Cargo2PriceForWeight.EditValueChanged += new EventHandler(SumCargo2FreightFeeForWeight);
            this.txt_Cargo2PriceForWeight.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo2PriceForWeight.EditValueChanged += new EventHandler(SumTotalFee);

            this.txt_Cargo2Volume.EditValueChanged += new EventHandler(SumCargoVolume);
            this.txt_Cargo2Volume.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo2Volume.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_Cargo2PriceForVolume.EditValueChanged += new EventHandler(SumCargo2FreightFeeForVolume);
            this.txt_Cargo2PriceForVolume.EditValueChanged += new EventHandler(SumFreightFee);
            this.txt_Cargo2PriceForVolume.EditValueChanged += new EventHandler(SumTotalFee);
            #endregion

            #region 计算单票运费
            //用于修改保存订单，算总计公式时，及时显示总计
            this.txt_FreightFee.EditValueChanged += new EventHandler(SumTotalFee);
            // Each of these per-order fees feeds the total directly. They do not go through
            // SumFreightFee, because they are added at order level rather than derived from cargo
            // lines.
            this.txt_GetCargoFee.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_DeliveryFee.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_StevedoreFee.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_SMSFee.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_OtherFee.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_CODFee.EditValueChanged += new EventHandler(SumTotalFee);
            this.txt_InsuredFee.EditValueChanged += new EventHandler(SumTotalFee);
            #endregion

            #region 货物信息
            // When focus leaves a cargo weight, volume or unit price field, the shared
            // DevExpressUtility.ConvertToDecimal handler normalizes its text to a decimal.
            this.txt_Cargo1PriceForPiece.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_Cargo1Weight.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_Cargo1PriceForWeight.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_Cargo1Volume.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_Cargo1PriceForVolume.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_Cargo2PriceForPiece.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_Cargo2Weight.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_Cargo2PriceForWeight.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_Cargo2Volume.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_Cargo2PriceForVolume.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            #endregion

            #region 订单其他费用页

            //运费
            this.txt_FreightFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //提货费
            this.txt_GetCargoFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //送货费
            this.txt_DeliveryFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //装卸费
            this.txt_StevedoreFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //短信费
            this.txt_SMSFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //其它
            this.txt_OtherFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //代收货款
            this.txt_CODAmount.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            // Both the collection-on-delivery amount and its fee are normalized, and so are the
            // declared value and insured fee below.
            this.txt_CODFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //保价
            this.txt_InsuredDeclaredValue.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            this.txt_InsuredFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //委托外发
            this.txt_ReimburseFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);


            #endregion

            #region 其他信息页
            //分公司业务费
            this.txt_BranchBusinessFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //回扣款
            this.txt_RebateAmount.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);

            #endregion

            #region 支付方式页
            //当面收银
            this.txt_PayCashFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //货到付款
            this.txt_ArriveFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //合同扣费
            this.txt_ContractFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            //扣款扣费
            this.txt_DeductionFee.Leave += new EventHandler(DevExpressUtility.ConvertToDecimal);
            #endregion



            // Changing the pickup type runs rg_PickUpType_SelectedIndexChanged.
            rg_PickUpType.SelectedIndexChanged += new EventHandler(rg_PickUpType_SelectedIndexChanged);

            // Only the last field of the first cargo line gets a KeyDown handler.
            this.txt_Cargo1PriceForVolume.KeyDown += new KeyEventHandler(txt_Cargo1PriceForVolume_KeyDown);

            // These editors raise SelectItem when the user picks an entry. Each has its own
            // handler that can fill related fields from the chosen entry.
            this.txt_SenderName.SelectItem += new SelectItemEventHandler(txt_SenderName_SelectItem);
            this.txt_ReceiverName.SelectItem += new SelectItemEventHandler(txt_ReceiverName_SelectItem);
            this.txt_Cargo1Name.SelectItem += new SelectItemEventHandler(txt_Cargo1Name_SelectItem);
            this.txt_Cargo1Package.SelectItem += new SelectItemEventHandler(txt_Cargo1Package_SelectItem);
            this.txt_Cargo2Name.SelectItem += new SelectItemEventHandler(txt_Cargo2Name_SelectItem);
            this.txt_Cargo2Package.SelectItem += new SelectItemEventHandler(txt_Cargo2Package_SelectItem);

            //货到付款金额变化事件
            this.txt_CODAmount.EditValueChanged += new EventHandler(txt_CODAmount_EditValueChanged);
            // The COD amount handler is added before SumTotalFee, so any value it writes, such as
            // a derived fee, is already in place when the total is computed.
            this.txt_CODAmount.EditValueChanged += new EventHandler(SumTotalFee);
            //保价金额变化事件
            this.txt_InsuredDeclaredValue.EditValueChanged += new EventHandler(txt_InsuredDeclaredValue_EditValueChanged);
            // The same order applies to the declared value: its own handler runs first, then the
            // total.
            this.txt_InsuredDeclaredValue.EditValueChanged += new EventHandler(SumTotalFee);
            //委托外发费变化事件
            this.txt_ReimburseFee.EditValueChanged += new EventHandler(txt_ReimburseFee_EditValueChanged);

            //分公司业务费变化事件
            this.txt_BranchBusinessFee.EditValueChanged += new EventHandler(txt_BranchBusinessFee_EditValueChanged);
            //回扣款变化事件
            this.txt_RebateAmount.EditValueChanged += new EventHandler(txt_RebateAmount_EditValueChanged);

            // Each of the four payment fields has both a KeyDown and a DoubleClick handler, giving
            // two ways to act on that payment method.
            this.txt_PayCashFee.KeyDown += new KeyEventHandler(txt_PayCashFee_KeyDown);
            this.txt_PayCashFee.DoubleClick += new EventHandler(txt_PayCashFee_DoubleClick);
            this.txt_ArriveFee.KeyDown += new KeyEventHandler(txt_ArriveFee_KeyDown);
            this.txt_ArriveFee.DoubleClick += new EventHandler(txt_ArriveFee_DoubleClick);
            this.txt_ContractFee.KeyDown += new KeyEventHandler(txt_ContractFee_KeyDown);
            this.txt_ContractFee.DoubleClick += new EventHandler(txt_ContractFee_DoubleClick);
            // Only the contract deduction field also reacts to value changes.
            this.txt_ContractFee.EditValueChanged += new EventHandler(txt_ContractFee_EditValueChanged);//合同扣费
            this.txt_DeductionFee.KeyDown += new KeyEventHandler(txt_DeductionFee_KeyDown);
            this.txt_DeductionFee.DoubleClick += new EventHandler(txt_DeductionFee_DoubleClick);

            // Selecting a contract customer runs its own handler, which can interact with the
            // contract fee field above.
            this.lk_ContractCustomerID.EditValueChanged += new EventHandler(lk_ContractCustomerID_EditValueChanged);
            //回单类别
            this.ck_ReceiptType.ItemChecking += new ItemCheckingEventHandler(ck_ReceiptType_ItemChecking);
            // The receipt type checklist also gets KeyDown, Enter and Leave handlers alongside the
            // ItemChecking handler.
            this.ck_ReceiptType.KeyDown += new KeyEventHandler(ck_ReceiptType_KeyDown);

            this.ck_ReceiptType.Enter += new EventHandler(ck_ReceiptType_Enter);
            this.ck_ReceiptType.Leave += new EventHandler(ck_ReceiptType_Leave);
            this.lk_BusinessEmployeeID.KeyDown += new KeyEventHandler(lk_BusinessEmployeeID_KeyDown);
            // A new order starts from Reset. An opened order is shown read-only.
            if (!IsOpenMode)
            {
                Reset();
            }
            else
            {
                // The form is made read-only and popups are released before any data is loaded, so
                // a loaded order cannot be edited straight away.
                ChangeReadOnlyProperty(true);
                ReleasePopupControl();
                // IsOpenFinished is false after Open(string), or after Open(Order) with a null
                // cargo list. In either case the full order is fetched again by fEditID.
                if (!IsOpenFinished)
                {
                    // Run cycles through these three messages while the service call is in
                    // progress.
                    string[] tMessages = new string[] { "加载中.", "加载中..", "加载中..." };
                    Run(tMessages, () =>
                    {
                        // The fetched order replaces fEditItem inside the delegate that Run
                        // executes.
                        fEditItem = AppService.Invoke(AppService.TransportService,
                                                      p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID,
                                                                                             fEditID)));
                    }, "加载失败！");
                }

                // Fill runs when the order was already complete, or when AppProgram.IsFinished is
                // set after the load. Otherwise the form stays read-only and unfilled.
                if (IsOpenFinished || AlviNo.A1Client.Forms.Schema.AppProgram.IsFinished)
                {
                    Fill();
                    // Marking the order complete means a later show does not fetch it again.
                    IsOpenFinished = true;
                    UpdateButtons();
                    RefreshButtons();
                }
            }
            // Change tracking is attached after Reset or Fill, so values written during setup
            // happen before it is in place.
            AddChangedEvent();
        }

        #endregion
        #region 重置数据
        /// <summary>
        /// Dispatches on the toolbar caption through CaseWhen. Any caption that is not matched goes
        /// to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "新增"))
            {
                // New clears the edit identity and leaves open mode before resetting, so a
                // following save treats the form as a new order.
                fEditID = null;
                fEditItem = null;
                IsOpenMode = false;
                // The warehouse and entry employee are read before Reset clears them. For example,
                // a clerk entering orders for one warehouse keeps that warehouse on the next new
                // order.
                var keptWarehouseID = tlk_WarehouseID.EditValueToString();
                var keptInEmployeeID = lk_InEmployeeID.EditValueToString();
                Reset();
                ChangeReadOnlyProperty(false);
                // Those two values are put back only when the previous order was not picked
                // through the search dialog, so an order opened from search does not carry its
                // warehouse into a new one.
                if (!fEditSearch)
                {
                    tlk_WarehouseID.EditValue = keptWarehouseID;
                    lk_InEmployeeID.EditValue = keptInEmployeeID;
                }
                // Clearing the flag means the next New keeps the two values again.
                fEditSearch = false;
                UpdateButtons();
                RefreshButtons();
                // IsChanged is cleared after the values are restored, so putting them back does
                // not count as an unsaved edit.
                IsChanged = false;

            }
            else if (CaseWhen(caption, "重置"))
            {
                Reset();
                IsChanged = false;
            }
            else if (CaseWhen(caption, "保存"))
            {
                // On success fEditID is taken from fEditItem.ID, which relies on Save leaving the
                // saved order in fEditItem.
                if (Save())
                {
                    fEditID = fEditItem.ID;
                    // The print prompt appears only to users authorized to print the consignment
                    // note.
                    if (Buttons.IsAuthorized("打印托运单"))
                    {
                        if (AlviNo.A1Client.Forms.Schema.MessageBase.Current.QuestionYesNo("是否立即打印托运单？"))
                        {
                            Print();
                        }
                    }
                    // The cash prompt appears only when the saved order's PayCashStatus string
                    // equals the enum name 未收银 and the user may collect cash.
                    if (fEditItem.PayCashStatus == EnumPayCashStatus.未收银.ToString() && Buttons.IsAuthorized("收银"))
                    {
                        if (AlviNo.A1Client.Forms.Schema.MessageBase.Current.QuestionYesNo("是否立即收银？"))
                        {
                            Cash();
                        }
                    }
                }
            }
            else if (CaseWhen(caption, "收银"))
            {
                Cash();
            }
            else if (CaseWhen(caption, "打印托运单"))
            {
                Print();
            }
            else if (CaseWhen(caption, "打印收银凭证"))
            {
                PrintPayCashSettlement();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Refresh fetches the order again by fEditID. It uses both a success and a failure
                // message, unlike the load during ShownInitialize.
                string[] tMessages = new string[] { "刷新中.", "刷新中..", "刷新中..." };
                Run(tMessages, () =>
                    {
                        fEditItem = AppService.Invoke(AppService.TransportService,
                                                      p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID,
                                                                                             fEditID)));
                    }, "刷新成功！", "刷新失败！");
                // The form is refilled and IsChanged is cleared only when AppProgram.IsFinished is
                // set, so a failed refresh leaves the current values on screen.
                if (AlviNo.A1Client.Forms.Schema.AppProgram.IsFinished)
                {
                    Fill();
                    UpdateButtons();
                    RefreshButtons();
                    IsChanged = false;
                }
            }
            else if (CaseWhen(caption, "查询"))
            {
                // The search dialog inherits this control's function ID and name. ShowDialog
                // returns before SelectedItem is read.
                UCOrderSearch tUCOrderSearch = new UCOrderSearch();
                tUCOrderSearch.FunctionID = FunctionID;
                tUCOrderSearch.FunctionName = FunctionName;
                AlviNo.A1Client.Forms.Schema.UIManagerBase.Current.ShowDialog(tUCOrderSearch);
                if (tUCOrderSearch.SelectedItem != null)
                {
                    // The search flag stops the next New from carrying over this order's warehouse
                    // and entry employee.
                    fEditSearch = true;
                    fEditItem = tUCOrderSearch.SelectedItem;
                    fEditID = fEditItem.ID;
                    // The selected order is used as returned, without another fetch, and the form
                    // is marked complete, read-only and unchanged.
                    IsOpenMode = true;
                    Fill();
                    IsOpenFinished = true;
                    UpdateButtons();
                    RefreshButtons();
                    ChangeReadOnlyProperty(true);
                    ReleasePopupControl();
                    IsChanged = false;
                }
            }
            else
            {
                // Reached for any caption not handled above.
                AlviNo.A1Client.Forms.Schema.AppMessage.NotFoundOperate(caption);
            }
        }
        #endregion
        #region 初始化自动填写项
        /// <summary>
        /// Only stores the order and sets fEditCustom. The tab title includes the order ID, so
        /// order must not be null.
        /// </summary>
        public void InitByOrder(Order order)
        {
            fEditCustom = true;
            fEditInitOrder = order;
            Text = string.Format("{0} - {1} - {2}", FunctionName, "送货开单", order.ID);
        }

        /// <summary>
        /// Stores the task and trip for converting a pre-order. The title reads task.PreOrder.ID,
        /// so both must be present.
        /// </summary>
        public void InitByPreOrder(Task task, Trip trip)
        {
            fEditCustom = true;
            fEditInitPreTask = task;
            fEditInitPreTrip = trip;
            Text = string.Format("{0} - {1} - {2}", FunctionName, "预订单转承运单", task.PreOrder.ID);
        }

        /// <summary>
        /// Sets only the ID and open mode and leaves IsOpenFinished as it is. When IsOpenFinished
        /// is false, ShownInitialize fetches the order by this ID.
        /// </summary>
        public void Open(string OrderID)
        {
            IsOpenMode = true;
            fEditID = OrderID;
            Text = FunctionName;
        }
        #endregion
        #region 打开订单
        /// <summary>
        /// Uses the given order directly. It counts as complete only when its cargo list is loaded;
        /// with a null cargo list, ShownInitialize fetches it again by ID.
        /// </summary>
        public void Open(Order order)
        {
            IsOpenMode = true;
            fEditID = order.ID;
            fEditItem = order;
            if (order.OrderCargoList != null)
            {
                IsOpenFinished = true;
            }
            Text = FunctionName;
        }
        #endregion
    }
}
