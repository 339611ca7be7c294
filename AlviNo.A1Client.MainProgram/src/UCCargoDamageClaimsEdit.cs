/*
 * Hosts the edit screen for a cargo-damage claim, working on a deep copy of the claim so that the
 * controls never write into the caller's object. The claim comes from the constructor or, if none
 * was given, from a picker in LoadInitialize. ShownInitialize then binds the copy to the editors
 * through BindingModel. Responsible-party shares are added or changed in modal
 * UCCargoDamageApportion dialogs, which send results back through uc_Notify. The shares are kept
 * in line with the claim amount by spinEdit1_EditValueChanged. The toolbar captions are routed
 * through Call to the accept, confirm and revoke service calls, and each successful call replaces
 * both claim references with the object the server returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using DevExpress.XtraSplashScreen;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCargoDamageClaimsEdit : UserControlBase
    {
        /// <summary>
        /// The last claim known to be saved, or the one passed in before any save; the image dialog
        /// is opened on this object.
        /// </summary>
        CargoDamage cargoDamage = null;
        /// <summary>
        /// The working copy that editors and the share grid are bound to. After a successful
        /// service call it is replaced by the server result and shared with cargoDamage.
        /// </summary>
        CargoDamage bindingCargoDamage = null;

        public UCCargoDamageClaimsEdit()
        {
            InitializeComponent();
        }

        public UCCargoDamageClaimsEdit(CargoDamage cargoDamage)
        {
            InitializeComponent();
            this.cargoDamage = cargoDamage;
            // Cloning keeps unsaved edits off the caller's object until a service call succeeds.
            this.bindingCargoDamage = this.cargoDamage.DeepClone();
        }

        private void SetButtonPermission()
        {
        }

        private void BindingModel(CargoDamage model)
        {
            SplashScreenManager.ShowForm(this, typeof(Generic.WaitFormForSplashScreenManager), true,
                true);
            SplashScreenManager.Default.SetWaitFormCaption("数据加载...");
            // Every caller shown passes bindingCargoDamage, so these checks fill in the model's
            // own missing parts. They must come before the bindings below, which read properties
            // from model.Order.
            if (model.OrderTask == null)
            {
                bindingCargoDamage.OrderTask = new Task();
            }
            if (model.Order == null)
            {
                bindingCargoDamage.Order = new Order();
            }
            // Ensures the share list exists before any binding or later list operation touches it.
            UpdateDataCargoDamageApportionSource();

            #region 为控件绑定数据
            // Old bindings are cleared first because this method runs again after every successful
            // action. Adding a second binding for the same EditValue property would fail.
            txt_EndBranchName.DataBindings.Clear();
            txt_StartBranchName.DataBindings.Clear();

            txt_StartBranchName.DataBindings.Add("EditValue", model, "StartBranchName");
            txt_EndBranchName.DataBindings.Add("EditValue", model.Order, "GridReceiverAddress");

            txt_CargoName.DataBindings.Clear();
            txt_CargoPackage.DataBindings.Clear();
            txt_CargoPiece.DataBindings.Clear();
            txt_CargoSizeType.DataBindings.Clear();
            txt_CargoVolume.DataBindings.Clear();
            txt_CargoWeight.DataBindings.Clear();
            txt_GridReceiver_Name_Phone.DataBindings.Clear();
            txt_GridSender_Name_Phone.DataBindings.Clear();
            txt_OperateDate.DataBindings.Clear();
            txt_orderID.DataBindings.Clear();
            txt_BeginBranchID.DataBindings.Clear();
            txt_BeginCompanyID.DataBindings.Clear();
            txt_TotalFee.DataBindings.Clear();
            txt_TotalFee.DataBindings.Add("EditValue", model.Order, "TotalFee");
            txt_SettlementType.DataBindings.Clear();
            txt_SettlementType.DataBindings.Add("EditValue", model.Order, "SettlementTypeString");

            txt_BeginBranchID.DataBindings.Add("EditValue", model.Order, "BeginBranchName");
            txt_BeginCompanyID.DataBindings.Add("EditValue", model.Order, "BeginCompanyName");

            txt_CargoName.DataBindings.Add("EditValue", model.Order, "CargoName");
            txt_CargoPackage.DataBindings.Add("EditValue", model.Order, "CargoPackage");
            txt_CargoPiece.DataBindings.Add("EditValue", model.Order, "CargoPiece");
            txt_CargoSizeType.DataBindings.Add("EditValue", model.Order, "CargoSizeType");
            txt_CargoVolume.DataBindings.Add("EditValue", model.Order, "CargoVolume");
            txt_CargoWeight.DataBindings.Add("EditValue", model.Order, "CargoWeightForTon");
            txt_GridReceiver_Name_Phone.DataBindings.Add("EditValue", model.Order, "GridReceiver_Name_Phone");
            txt_GridSender_Name_Phone.DataBindings.Add("EditValue", model.Order, "GridSender_Name_Phone");
            txt_OperateDate.DataBindings.Add("EditValue", model.Order, "OperateDate");
            txt_orderID.DataBindings.Add("EditValue", model.Order, "ID");

            // Binds the remaining editors generically; the designer gives those editors Tag values
            // such as ClaimsAmount and Category.
            UITool.InitControlBinding(this, model);

            #endregion
            SetButtonPermission();
            SetButtomEnable();
            SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// 控件禁用/启用
        /// </summary>
        private void SetButtomEnable()
        {

            // A claim already opened for editing cannot be switched to another waybill through the
            // search box.
            if (this.IsOpenMode)
            {

                txt_searchOrder.Enabled = false;
            }
            else
            {
                txt_searchOrder.Enabled = true;
            }
            FunctionButton btn_submit = Buttons.FindButton("确认");
            FunctionButton btn_acceptance = Buttons.FindButton("受理");
            FunctionButton btn_backout = Buttons.FindButton("撤销理赔");
            // A status other than these three leaves each button's Enabled flag as it already was.
            if (bindingCargoDamage.Status.Equals("已上报"))
            {
                btn_submit.Enabled = true;
                btn_acceptance.Enabled = true;
                btn_backout.Enabled = true;
            }
            if (bindingCargoDamage.Status.Equals("理赔确认") || bindingCargoDamage.Status.Equals("撤销"))
            {
                btn_submit.Enabled = false;
                btn_acceptance.Enabled = false;
                btn_backout.Enabled = false;
            }
            // Called last so the enabled flags set above are applied to the visible buttons.
            RefreshButtonEnabled();
        }

        private void UpdateCaption()
        {
            // This appends rather than assigns, so each call adds the ID to the caption again.
            this.Text += cargoDamage.ID;
        }

        private void InitValidationProvider()
        {
        }

        protected override void Call(string caption)
        {
            // Closes any open in-place editor first so pending edits reach the bound model before
            // validation and saving.
            UITool.EditorClose(this);
            switch (caption)
            {
                case "受理":
                    if (CaseWhen(caption, "受理"))
                    {
                        // The && short-circuits, so Save never runs when validation fails. On
                        // success the form rebinds to the server's returned claim, which also
                        // recalculates button states from its new status.
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            this.IsOpenMode = true;
                            this.BindingModel(bindingCargoDamage);
                            MessageBase.Current.Info("理赔受理成功！");
                        }
                        break;
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "确认":
                    if (CaseWhen(caption, "确认"))
                    {
                        // Confirm runs its own field and share checks after the validation
                        // provider passes.
                        if (dxValidationProvider1.Validate() && Confirm())
                        {
                            this.IsOpenMode = true;
                            this.BindingModel(bindingCargoDamage);
                            MessageBase.Current.Info("理赔确认成功！");
                        }
                        break;
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "撤销理赔":
                    if (CaseWhen(caption, "撤销理赔"))
                    {
                        // Revocation has no field checks of its own; only the provider validation
                        // and a yes/no prompt protect it.
                        if (dxValidationProvider1.Validate() && RevocationClaims())
                        {
                            this.IsOpenMode = true;
                            this.BindingModel(bindingCargoDamage);
                            MessageBase.Current.Info("理赔撤销成功！");
                        }
                        break;
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "打印":
                    if (CaseWhen(caption, "打印"))
                    {
                        // Printing is allowed only after a successful action has set IsOpenMode,
                        // or when the screen was opened in that mode.
                        if (this.IsOpenMode)
                        {
                            Report.PrintManager.PrintCargoDamage(bindingCargoDamage);
                        }
                        else
                        {
                            MessageBase.Current.Warn("请先保存！");
                        }
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                default:
                    AppMessage.NotFoundOperate(caption);
                    break;
            }
        }

        private bool Save()
        {
            // Accepting a claim needs at least one responsible party. A null list and an empty
            // list are both rejected.
            if (bindingCargoDamage.List_CargoDamageApportion == null ||
              (bindingCargoDamage.List_CargoDamageApportion != null &&
              bindingCargoDamage.List_CargoDamageApportion.Count == 0))
            {
                MessageBase.Current.Error("请填写责任方信息！");
                return false;
            }
            // The shares must add up exactly to ClaimsAmount. For example, a claim of 1000 passes
            // with shares of 600 and 400, but fails with 600 and 300 and shows both totals in the
            // error.
            var claimsAmountCount = bindingCargoDamage.List_CargoDamageApportion.Sum(x => x.Amount);
            if (!claimsAmountCount.Equals(bindingCargoDamage.ClaimsAmount))
            {
                MessageBase.Current.Error("责任方【分摊金额】合计:" + claimsAmountCount.ToString() + ",与【赔款金额】:" + bindingCargoDamage.ClaimsAmount.ToString() + " 不相等，请修改！");
                return false;
            }

            Run("保存中...", () =>
            {
                // The service result replaces the working copy. The success of the call is read
                // from AppProgram.IsFinished after Run returns.
                bindingCargoDamage=AppService.Invoke<CargoDamageServiceClient, CargoDamage>(AppService.CargoDamageService, p => p.CargoDamageClaimsAccepted(bindingCargoDamage));
            });

            if (AppProgram.IsFinished)
            {
                this.IsChanged = false;
                // From here on, both fields refer to the same object returned by the server.
                cargoDamage = bindingCargoDamage;
                NotifyEventArgs e = new NotifyEventArgs(this.Code, cargoDamage, NotifyType.Edit);
                this.OnNotify(e);
            }
            else
                AppMessage.Error("保存失败！");

            return AppProgram.IsFinished;
        }

        private bool Confirm()
        {
            // The payer and payee checks read the editors' text directly, not the bound model.
            if (string.IsNullOrEmpty(glu_Credit.Text.Trim()))
            {
                MessageBase.Current.Error("请填写付款方！");
                glu_Credit.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(glu_Debit.Text.Trim()))
            {
                MessageBase.Current.Error("请填写收款方！");
                glu_Debit.Focus();
                return false;
            }
            // A ClaimsAmount of exactly zero counts as "not filled in".
            if (bindingCargoDamage.ClaimsAmount.Equals(0))
            {
                MessageBase.Current.Error("请填写理赔金额！");
                txt_amount.Focus();
                return false;
            }

            if (bindingCargoDamage.List_CargoDamageApportion == null ||
              (bindingCargoDamage.List_CargoDamageApportion != null &&
              bindingCargoDamage.List_CargoDamageApportion.Count == 0))
            {
                MessageBase.Current.Error("请填写【责任方】信息！");
                return false;
            }
            var claimsAmountCount = bindingCargoDamage.List_CargoDamageApportion.Sum(x => x.Amount);
            if (!claimsAmountCount.Equals(bindingCargoDamage.ClaimsAmount))
            {
                MessageBase.Current.Error("责任方【分摊金额】合计:" + claimsAmountCount.ToString() + ",与【赔款金额】:" + bindingCargoDamage.ClaimsAmount.ToString() + " 不相等，请修改！");
                return false;
            }
            if (!MessageBase.Current.QuestionYesNo("是否要进行确认！"))
            {
                return false;
            }

            Run("确认中...", () =>
                {
                    bindingCargoDamage = AppService.Invoke<CargoDamageServiceClient, CargoDamage>(AppService.CargoDamageService, p => p.CargoDamageClaimsConfirmor(bindingCargoDamage));
                });

            if (AppProgram.IsFinished)
            {
                this.IsChanged = false;
                cargoDamage = bindingCargoDamage;
                // A screen not yet in open mode sends the notice without an explicit type; an open
                // screen sends it as Edit.
                if (!this.IsOpenMode)
                {
                    NotifyEventArgs e = new NotifyEventArgs(this.Code, cargoDamage);
                    this.OnNotify(e);
                }
                else
                {
                    NotifyEventArgs e = new NotifyEventArgs(this.Code, cargoDamage, NotifyType.Edit);
                    this.OnNotify(e);
                }
            }
            else
                AppMessage.Error("操作失败！");

            return AppProgram.IsFinished;
        }

        private bool RevocationClaims()
        {
            if (!MessageBase.Current.QuestionYesNo("是否要撤销理赔！"))
            {
                return false;
            }

            Run("撤销理赔中...", () =>
            {
                bindingCargoDamage = AppService.Invoke<CargoDamageServiceClient, CargoDamage>(AppService.CargoDamageService, p => p.CargoDamageClaimsRevocation(bindingCargoDamage));
            });

            if (AppProgram.IsFinished)
            {
                this.IsChanged = false;
                cargoDamage = bindingCargoDamage;
                if (!this.IsOpenMode)
                {
                    NotifyEventArgs e = new NotifyEventArgs(this.Code, cargoDamage);
                    this.OnNotify(e);
                }
                else
                {
                    NotifyEventArgs e = new NotifyEventArgs(this.Code, cargoDamage, NotifyType.Edit);
                    this.OnNotify(e);
                }
            }
            else
                AppMessage.Error("操作失败！");

            return AppProgram.IsFinished;
        }

        public override void ShownInitialize()
        {
            glu_vehicle.ShownInitialize();

            // Binding happens here, after LoadInitialize has had a chance to pick a claim.
            this.BindingModel(bindingCargoDamage);
            txt_amount.Focus();
            InitValidationProvider();
        }

        public override void LoadInitialize()
        {
            // Opened from the menu without a damage: one registered by the company is picked first.
            if (cargoDamage == null)
            {
                // The list is limited to damages registered by the signed-in employee's company.
                // Each "Field:caption" string below defines a picker column.
                AlviNo.Data.DBWhereBase where = AlviNo.Data.DBWhereSingle.Create(DFCargoDamage.RegisterCompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
                CargoDamage item = SelectDialog.Pick<CargoDamage>(this, () => AppService.Invoke(AppService.CargoDamageService, p => p.CargoDamageFindBy(where)),
                    "OrderID:运单号", "Category:类别", "RegisterDate:登记日期", "RegisterBranchName:登记网点", "ExpectedClaimsAmount:预计理赔金额", "Status:状态");
                // Cancelling the picker returns before base initialisation, vehicle loading and
                // permission setup.
                if (item == null) return;
                cargoDamage = item;
                bindingCargoDamage = cargoDamage.DeepClone();
            }
            base.LoadInitialize();
            glu_vehicle.LoadInitialize();
            SetButtonPermission();
        }

        private void UpdateDataCargoDamageApportionSource()
        {
            if (bindingCargoDamage.List_CargoDamageApportion == null)
            {
                bindingCargoDamage.List_CargoDamageApportion = new List<CargoDamageApportion>();
            }

            // List<T> raises no change notifications, so the grid sees adds, removes and amount
            // changes only when the DataSource is reassigned and refreshed.
            gc_CargoDamageApportion.DataSource = bindingCargoDamage.List_CargoDamageApportion;
            gv_CargoDamageApportion.RefreshData();
        }

        private void uc_Notify(object sender, NotifyEventArgs e)
        {
            // Notices that carry this control's own Code are ignored.
            if (e.Code == this.Code)
            {
                return;
            }

            // UCCargoDamageApportion announces a new share as Insert (its default notice).
            if (e.NotifyType == NotifyType.Insert)
            {
                CargoDamageApportion model = e.Value as CargoDamageApportion;
                bindingCargoDamage.List_CargoDamageApportion.Add(model);
                UpdateDataCargoDamageApportionSource();
            }
            else
            {
                var item = e.Value as CargoDamageApportion;
                // Any other notice replaces the share with the matching ID. FindIndex returns the
                // first match, so duplicate IDs update only the first share. A share with no
                // matching ID is dropped silently.
                int index = bindingCargoDamage.List_CargoDamageApportion.FindIndex(p => p.ID == item.ID);
                if (index == -1)
                {
                    return;
                }

                bindingCargoDamage.List_CargoDamageApportion[index] = item;
                UpdateDataCargoDamageApportionSource();
            }
        }

        private void btn_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UITool.EditorClose(this);
            // The claim amount is passed so the dialog can work out shares from it. The dialog's
            // result comes back only through the Notify handler attached below.
            UCCargoDamageApportion uc=new UCCargoDamageApportion(new CargoDamageApportion(),bindingCargoDamage.ClaimsAmount,true);
            uc.FunctionID = this.FunctionID;
            uc.Text = this.Text + "-责任方信息";
            uc.Notify += new NotifyEventHandler(uc_Notify);
            FormDialog dialog = FormDialog.Create(uc);
            dialog.ShowDialog(this);
        }

        private void btn_modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdateApportion();
        }

        private void UpdateApportion()
        {
            UITool.EditorClose(this);
            // The index is taken from the data source rather than from the visible row, so it
            // still points to the right list item after the grid is sorted. It is negative when no
            // row is focused.
            int index = gv_CargoDamageApportion.GetFocusedDataSourceRowIndex();
            if (index < 0)
            {
                MessageBase.Current.Warn("请先选择要修改的内容！");
                return;
            }
            // The list element itself is handed to the dialog. The edited version is put back by
            // ID in uc_Notify.
            CargoDamageApportion model = bindingCargoDamage.List_CargoDamageApportion[index];
            UCCargoDamageApportion uc = new UCCargoDamageApportion(model, bindingCargoDamage.ClaimsAmount, true);
            uc.FunctionID = this.FunctionID;
            // Marks the dialog as editing an existing share rather than adding a new one.
            uc.IsOpenMode = true;
            uc.Text = this.Text + "-责任方信息";
            uc.Notify += new NotifyEventHandler(uc_Notify);
            FormDialog dialog = FormDialog.Create(uc);
            dialog.ShowDialog(this);
        }

        private void btn_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int index = gv_CargoDamageApportion.GetFocusedDataSourceRowIndex();
            if (index < 0)
            {
                MessageBase.Current.Warn("请先选择要移除的内容！");
                return;
            }
            // The share is removed at once, without a prompt, and is not saved until a later
            // accept or confirm.
            bindingCargoDamage.List_CargoDamageApportion.RemoveAt(index);
            UpdateDataCargoDamageApportionSource();
        }

        private void gv_CargoDamageApportion_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // A left double-click opens the same edit dialog as the modify button.
                if (e.Clicks.Equals(2))
                {
                    UpdateApportion();
                }
            }
        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            decimal amount = 0;
            try
            {
                // If parsing fails, ClaimsAmount keeps its old value while amount stays 0. A null
                // EditValue throws on ToString, and the catch below shows that as an error
                // message.
                if (decimal.TryParse(txt_amount.EditValue.ToString(), out amount))
                {
                    bindingCargoDamage.ClaimsAmount = amount;
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex.Message);
            }


            bindingCargoDamage.List_CargoDamageApportion.ForEach(model =>
                {
                    // Only proportional shares are recalculated. For example, with an amount of
                    // 1000, a 30% share becomes 300, while fixed-amount shares keep their value.
                    // Shares of 33.33, 33.33 and 33.34 percent give 333.3 + 333.3 + 333.4, exactly
                    // 1000 in decimal arithmetic.
                    if (model.Category.Equals("按比例"))
                    {
                        model.Amount = (amount * model.Proportion) / 100;
                    }
                });
            UpdateDataCargoDamageApportionSource();
        }


        private void ShowOrderDetail()
        {
            // Does nothing while no waybill is bound; otherwise it opens that order's details in a
            // dialog with the toolbar hidden.
            if (!string.IsNullOrEmpty(txt_orderID.Text))
            {
                UCOrder uc = new UCOrder();
                uc.FunctionName = "开单信息";
                uc.IsShowToolsBar = false;
                uc.Open(txt_orderID.Text.Trim());
                UIManager.Current.ShowDialog(uc);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ShowOrderDetail();
        }

        private void btn_uploadPic_Click(object sender, EventArgs e)
        {
            // Uses cargoDamage, the last saved claim, not the working copy, so the caption shows
            // the saved ID.
            UCCargoDamageImageList uc=new UCCargoDamageImageList(cargoDamage);
            uc.FunctionID = this.FunctionID;
            uc.Text ="货损货差图片管理-"+ cargoDamage.ID;
            FormDialog dialog = FormDialog.Create(uc);
            dialog.ShowDialog(this);
        }
    }
}
