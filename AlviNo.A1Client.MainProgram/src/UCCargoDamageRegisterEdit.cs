/*
 * Edits one cargo damage registration. The user loads a waybill by number, and the code builds a
 * new working record from the order, its transport task and its trip. The user then fills in the
 * situation, the claim amount and the responsible-party rows before saving or reporting the
 * record. The editors are bound to bindingCargoDamage, a working copy, while cargoDamage holds the
 * record as passed in or as last returned by the service. BindingModel has to run again after
 * every replacement of the working copy, because the bindings otherwise stay on the old object.
 * Toolbar captions arrive through Call, and each service call goes through Run, with
 * AppProgram.IsFinished read afterwards as the success flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Common;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCargoDamageRegisterEdit : UserControlBase
    {
        OpenFileDialog fileDialog = new OpenFileDialog();  //文件上传控件
        /// <summary>
        /// Upload size limit in megabytes, read and written through FILE_SIZE.
        /// </summary>
        int _FILE_SIZE = 1; // MB  ，默认为1Mb 
        /// <summary>
        /// Record as handed to the constructor or as returned by the last successful save or
        /// report. The picture dialog and UpdateCaption read this one, not the working copy.
        /// </summary>
        private CargoDamage cargoDamage;                        //货损货差对象
        /// <summary>
        /// Working copy that every editor and the apportion grid are bound to. SearchOrder, Reset
        /// and each service call replace it with a new object.
        /// </summary>
        private CargoDamage bindingCargoDamage;
        /// <summary>
        /// Set only by the string constructor. ShownInitialize then loads this waybill at once
        /// instead of waiting for the user to enter one.
        /// </summary>
        private string OrderID;//运单号

        /// <summary>
        /// Opens an existing record. The deep clone keeps cargoDamage unchanged while the user
        /// edits, until a save or report succeeds.
        /// </summary>
        public UCCargoDamageRegisterEdit(CargoDamage cargoDamage)
        {
            InitializeComponent();
            this.cargoDamage = cargoDamage;
            this.bindingCargoDamage = this.cargoDamage.DeepClone();
        }

        /// <summary>
        /// Starts from a waybill number. cargoDamage and bindingCargoDamage stay null here until
        /// ShownInitialize calls SearchOrder, which creates the working copy.
        /// </summary>
        public UCCargoDamageRegisterEdit(string strOrderID)
        {
            InitializeComponent();
            this.OrderID = strOrderID;
        }

        /// <summary>
        /// New records are gated by the Add permission and opened records by Editor, for both save
        /// captions. BindingModel and LoadInitialize call this again, so the gate follows
        /// IsOpenMode whenever it changes.
        /// </summary>
        private void SetButtonPermission()
        {
            if (!IsOpenMode)
            {
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
            }
            else
            {
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Editor);
                this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Editor);
            }
        }

        /// <summary>
        /// Rebinds every editor to the given record, which every caller passes as
        /// bindingCargoDamage. It fills in a missing Order or OrderTask first, so the property
        /// paths below always have an object to read from.
        /// </summary>
        private void BindingModel(CargoDamage model)
        {
            // The wait form is closed only at the end of this method.
            SplashScreenManager.ShowForm(this, typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("数据加载...");

            if (model.OrderTask == null)
            {
                // An empty Task or Order shows blank fields instead of leaving the binding with a
                // null data source.
                this.bindingCargoDamage.OrderTask = new Task();
            }
            if (model.Order == null)
            {
                this.bindingCargoDamage.Order = new Order();
            }
            // Also creates an empty apportion list when the record has none, so later Add and Sum
            // calls can rely on the list being present.
            this.UpdateDataCargoDamageApportionSource();
            // Each control's old binding is cleared before a new one is added. WinForms rejects a
            // second binding on the same property, and the loop below also expects the new binding
            // at index 0.
            this.txt_EndBranchName.DataBindings.Clear();
            this.txt_StartBranchName.DataBindings.Clear();
            this.txt_StartBranchName.DataBindings.Add("EditValue", model, "StartBranchName");
            // The arrival field shows the order's receiver address, not a branch name.
            this.txt_EndBranchName.DataBindings.Add("EditValue", model.Order, "GridReceiverAddress");
            this.txt_CargoName.DataBindings.Clear();
            this.txt_CargoPackage.DataBindings.Clear();
            this.txt_CargoPiece.DataBindings.Clear();
            this.txt_CargoSizeType.DataBindings.Clear();
            this.txt_CargoVolume.DataBindings.Clear();
            this.txt_CargoWeight.DataBindings.Clear();
            this.txt_GridReceiver_Name_Phone.DataBindings.Clear();
            this.txt_GridSender_Name_Phone.DataBindings.Clear();
            this.txt_OperateDate.DataBindings.Clear();
            this.txt_orderID.DataBindings.Clear();
            this.txt_BeginBranchID.DataBindings.Clear();
            this.txt_BeginCompanyID.DataBindings.Clear();
            this.txt_totalfee.DataBindings.Clear();
            this.txt_totalfee.DataBindings.Add("EditValue", model.Order, "TotalFee");
            this.txt_SettlementType.DataBindings.Clear();
            this.txt_SettlementType.DataBindings.Add("EditValue", model.Order, "SettlementTypeString");

            this.txt_BeginBranchID.DataBindings.Add("EditValue", model.Order, "BeginBranchName");
            this.txt_BeginCompanyID.DataBindings.Add("EditValue", model.Order, "BeginCompanyName");
            this.txt_CargoName.DataBindings.Add("EditValue", model.Order, "CargoName");
            this.txt_CargoPackage.DataBindings.Add("EditValue", model.Order, "CargoPackage");
            this.txt_CargoPiece.DataBindings.Add("EditValue", model.Order, "CargoPiece");
            this.txt_CargoSizeType.DataBindings.Add("EditValue", model.Order, "CargoSizeType");
            this.txt_CargoVolume.DataBindings.Add("EditValue", model.Order, "CargoVolume");
            this.txt_CargoWeight.DataBindings.Add("EditValue", model.Order, "CargoWeightForTon");
            this.txt_GridReceiver_Name_Phone.DataBindings.Add("EditValue", model.Order, "GridReceiver_Name_Phone");
            this.txt_GridSender_Name_Phone.DataBindings.Add("EditValue", model.Order, "GridSender_Name_Phone");
            this.txt_OperateDate.DataBindings.Add("EditValue", model.Order, "OperateDateTime");
            this.txt_orderID.DataBindings.Add("EditValue", model.Order, "ID");
            // These editors only show the waybill (read-only): their bindings are never written back, as an
            // empty value comes back from the binding as DBNull, which no string or date property takes.
            foreach (Control c in new Control[] { txt_StartBranchName, txt_EndBranchName, txt_totalfee, txt_SettlementType, txt_BeginBranchID, txt_BeginCompanyID, txt_CargoName, txt_CargoPackage,
                txt_CargoPiece, txt_CargoSizeType, txt_CargoVolume, txt_CargoWeight, txt_GridReceiver_Name_Phone, txt_GridSender_Name_Phone, txt_OperateDate, txt_orderID })
                c.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.Never;
            // Binds the remaining editors to the record after the fixed waybill fields are set.
            UITool.InitControlBinding(this, model);
            SetButtonPermission();
            // Button states depend on IsOpenMode and on the record status, so they have to be
            // recomputed after every rebind.
            SetButtomEnable();

            SplashScreenManager.CloseForm();
        }


        /// <summary>
        /// Opened records can be printed and can show pictures but cannot load another waybill; new
        /// records are the reverse. Save, save-and-new and report stay enabled only while the
        /// status is "未确认", so a reported record becomes read-only here.
        /// </summary>
        private void SetButtomEnable()
        {
            var btn_confirm = this.Buttons.FindButton("上报");
            var btn_save = this.Buttons.FindButton("保存");
            var btn_saveAdd = this.Buttons.FindButton("保存并新增");
            var btn_print = this.Buttons.FindButton("打印");
            if (IsOpenMode)
            {
                btn_load.Enabled = false;
                btn_print.Enabled = true;
                txt_searchOrder.Enabled = false;
                btn_uploadPic.Enabled = true;
            }
            else
            {
                btn_load.Enabled = true;
                txt_searchOrder.Enabled = true;
                btn_print.Enabled = false;
                btn_uploadPic.Enabled = false;
            }
            if (bindingCargoDamage.Status.Equals("未确认"))
            {
                btn_confirm.Enabled = true;
                btn_save.Enabled = true;
                btn_saveAdd.Enabled = true;
            }
            else
            {
                btn_confirm.Enabled = false;
                btn_save.Enabled = false;
                btn_saveAdd.Enabled = false;
            }
            // Lets the base class apply its own rules on top of the states set above.
            RefreshButtonEnabled();
        }

        private void UpdateCaption()
        {
            // Appends the ID to the current caption, so each call adds it once more.
            this.Text += cargoDamage.ID;
        }

        /// <summary>
        /// 验证输入
        /// </summary>
        private void InitValidationProvider()
        {
          
        }

        /// <summary>
        /// Dispatches toolbar captions. Each branch first checks the caption with CaseWhen and
        /// otherwise reports it as an unknown operation.
        /// </summary>
        protected override void Call(string caption)
        {

            // Runs before any branch, for every caption.
            UITool.EditorClose(this);
            switch (caption)
            {
                case "打印":
                    if (CaseWhen(caption, "打印"))
                    {
                        if (IsOpenMode)
                        {
                            // Prints the working copy, which is only offered once the record has
                            // been saved or opened.
                            PrintManager.PrintCargoDamage(bindingCargoDamage);
                        }
                        else
                        {
                            MessageBase.Current.Warn("请先保存！");
                        }

                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "重置":
                    if (CaseWhen(caption, "重置"))
                        Reset();
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "保存":
                    if (CaseWhen(caption, "保存"))
                    {
                        if (dxValidationProvider1.Validate())
                        {
                            if (Save())
                            {
                                // IsOpenMode is set only after Save returns, so Save still takes
                                // the insert path for a new record. Any later save of the same
                                // record then becomes an update.
                                IsOpenMode = true;
                                this.BindingModel(bindingCargoDamage);
                                MessageBase.Current.Prompt("保存成功！");
                            }
                        }
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "保存并关闭":
                    if (CaseWhen(caption, "保存并关闭"))
                    {
                        if (dxValidationProvider1.Validate())
                        {
                            if (Save())
                            {
                                // The success prompt is shown after the control is closed.
                                this.Close();
                                MessageBase.Current.Prompt("保存成功！");
                            }
                        }
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "保存并新增":
                    if (CaseWhen(caption, "保存并新增"))
                    {
                        if (dxValidationProvider1.Validate())
                        {
                            if (Save())
                            {
                                MessageBase.Current.Prompt("保存成功！");
                                // Reset discards the saved record from this view and starts a
                                // blank one.
                                Reset();
                            }
                        }
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "上报":
                    if (CaseWhen(caption, "上报"))
                    {
                        if (dxValidationProvider1.Validate())
                        {
                            if (Confirm())
                            {
                                // Rebinding after the report picks up the new status, which
                                // disables the edit buttons through SetButtomEnable.
                                IsOpenMode = true;
                                this.BindingModel(this.bindingCargoDamage);
                                MessageBase.Current.Info("上报成功！");
                            }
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

        #region 操作

        /// <summary>
        /// Checks run in this order: waybill loaded, situation text filled, at least one
        /// responsible party, and apportioned total equal to the claim amount. The first failing
        /// check shows an error and returns false before anything is sent. Example: a claim of 1000
        /// with rows 600 and 400 passes; rows 600 and 300 sum to 900 and are rejected.
        /// </summary>
        private bool Save()
        {
            // txt_orderID is bound to the loaded order's ID, so an empty value means no waybill
            // has been loaded.
            if (string.IsNullOrEmpty(this.txt_orderID.Text.Trim()))
            {
                MessageBase.Current.Error("请选择输入运单号回车获取运单信息!");
                this.txt_searchOrder.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.me_Remark.Text.Trim()))
            {
                MessageBase.Current.Error("请填写【具体情况】信息!");
                this.me_Remark.Focus();
                return false;
            }

            if (bindingCargoDamage.List_CargoDamageApportion == null ||
                bindingCargoDamage.List_CargoDamageApportion != null && bindingCargoDamage.List_CargoDamageApportion.Count == 0)
            {
                MessageBase.Current.Error("请填写【责任方】信息！");
                return false;
            }


            decimal sumAmout = bindingCargoDamage.List_CargoDamageApportion.Sum(x => x.Amount);
            // decimal.Equals compares values regardless of scale, so 1000.00 and 1000 count as
            // equal.
            if (!sumAmout.Equals(bindingCargoDamage.ClaimsAmount))
            {
                MessageBase.Current.Error("责任方【分摊金额】合计:" + sumAmout.ToString() + ",与【赔款金额】:" + bindingCargoDamage.ClaimsAmount.ToString() + " 不相等，请修改！");
                return false;
            }

            // The service returns the stored record, which replaces the working copy. For an
            // insert, this return value carries the ID assigned by the server.
            Run("保存中...", () =>
            {

                if (!IsOpenMode)
                    bindingCargoDamage = AppService.Invoke(AppService.CargoDamageService, p => p.CargoDamageInsert(bindingCargoDamage));
                else
                {
                    bindingCargoDamage = AppService.Invoke(AppService.CargoDamageService, p => p.CargoDamageUpdate(bindingCargoDamage));
                }

            });
            if (AppProgram.IsFinished)
            {
                // cargoDamage and bindingCargoDamage now refer to the same object until the next
                // rebind or search.
                this.IsChanged = false;
                cargoDamage = bindingCargoDamage;
                // At this point IsOpenMode still tells new from existing. A new record sends the
                // default notice type, while an update asks the host to call back its main list.
                if (!IsOpenMode)
                {
                    var args = new NotifyEventArgs(Code, cargoDamage);
                    this.OnNotify(args);
                }
                else
                {
                    var args = new NotifyEventArgs(Code, cargoDamage, NotifyType.CallBackMain);
                    this.OnNotify(args);
                }
            }
            else
            {
                AppMessage.Error("保存失败！");
            }

            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Runs the same four checks as Save, then asks for confirmation. It makes one report call
        /// whether or not the record was saved before, and notifies the host the same way as Save.
        /// </summary>
        private bool Confirm()
        {
            if (string.IsNullOrEmpty(this.txt_orderID.Text.Trim()))
            {
                MessageBase.Current.Error("请选择输入运单号回车获取运单信息!");
                this.txt_searchOrder.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.me_Remark.Text.Trim()))
            {
                MessageBase.Current.Error("请填写【具体情况】信息!");
                this.me_Remark.Focus();
                return false;
            }

            if (bindingCargoDamage.List_CargoDamageApportion == null ||
                bindingCargoDamage.List_CargoDamageApportion != null && bindingCargoDamage.List_CargoDamageApportion.Count == 0)
            {
                MessageBase.Current.Error("请填写【责任方】信息！");
                return false;
            }


            decimal sumAmout = bindingCargoDamage.List_CargoDamageApportion.Sum(x => x.Amount);
            if (!sumAmout.Equals(bindingCargoDamage.ClaimsAmount))
            {
                MessageBase.Current.Error("责任方【分摊金额】合计:" + sumAmout.ToString() + ",与【赔款金额】:" + bindingCargoDamage.ClaimsAmount.ToString() + " 不相等，请修改！");
                return false;
            }

            if (!MessageBase.Current.QuestionYesNo("是否要进行上报公司！"))
                return false;

            Run("上报中...", () =>
            {
                // The returned record replaces the working copy, so the new status comes from the
                // server.
                bindingCargoDamage = AppService.Invoke(AppService.CargoDamageService, p => p.CargoDamageRegisterComfrim(bindingCargoDamage));
               
            });

            if (AppProgram.IsFinished)
            {
                this.IsChanged = false;
                cargoDamage = bindingCargoDamage;
                if (!IsOpenMode)
                {
                    var args = new NotifyEventArgs(Code, cargoDamage);
                    this.OnNotify(args);
                }
                else
                {
                    var args = new NotifyEventArgs(Code, cargoDamage, NotifyType.CallBackMain);
                    this.OnNotify(args);
                }
            }
            else
            {
                AppMessage.Error("操作失败！");
            }

            return AppProgram.IsFinished;
        }
        /// <summary>
        /// Starts a new blank record for the current employee's branch and switches the host form's
        /// title from "修改" to "新增". It then binds the record and moves focus to the waybill search
        /// box.
        /// </summary>
        private void Reset()
        {
            IsOpenMode = false;
            bindingCargoDamage = new CargoDamage(AppOnline.Current.OnlineEmployee.Value.BranchID);
            this.FindForm().Text = this.Text.Replace("修改", "新增");
            BindingModel(bindingCargoDamage);
            this.txt_searchOrder.Focus();
        }

        #endregion

        #region 事件

        /// <summary>
        /// With a waybill passed to the constructor, this loads it before anything else. An opened
        /// record is bound here. Otherwise the user starts at the search box, and the registration
        /// tab is always selected last.
        /// </summary>
        public override void ShownInitialize()
        {
            this.glu_vehicle.ShownInitialize();

            if (!string.IsNullOrEmpty(OrderID))
            {
                SearchOrder(OrderID);
                // SearchOrder replaces the working copy, so the editors have to be rebound to the
                // new object.
                BindingModel(bindingCargoDamage);
                me_Remark.Focus();
            }

            //编辑状态
            if (IsOpenMode)
            {
                BindingModel(bindingCargoDamage);
                me_Remark.Focus();

            }
            else
            {
                txt_searchOrder.Focus();//新增
            }
            InitValidationProvider();
            this.tab.SelectedTabPage = tab_Registor;
        }


        /// <summary>
        /// Loads the vehicle lookup's data when the control loads, so the lookup has its data
        /// before ShownInitialize runs.
        /// </summary>
        public override void LoadInitialize()
        {
            base.LoadInitialize();
            this.glu_vehicle.LoadInitialize();
            SetButtonPermission();
        }

        /// <summary>
        /// Only Enter reacts here. An empty box gives a warning, and any other text triggers a
        /// search followed by a rebind.
        /// </summary>
        private void txt_searchOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return) && string.IsNullOrEmpty(this.txt_searchOrder.Text.Trim()))
            {
                MessageBase.Current.Warn("请输入运单号！");
                return;
            }
            if (e.KeyCode.Equals(Keys.Return))
            {
                SearchOrder(this.txt_searchOrder.Text.Trim());
                this.BindingModel(bindingCargoDamage);
            }

        }

        /// <summary>
        /// 查询运单
        /// </summary>
        /// <param name="strOrderID"></param>
        void SearchOrder(string strOrderID)
        {
            bindingCargoDamage = new CargoDamage(AppOnline.Current.OnlineEmployee.Value.BranchID);
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFOrder.ID, strOrderID);
            Run("查询中...", () =>
            {
                this.bindingCargoDamage.Order = AppService.Invoke(AppService.TransportService, p => p.OrderGetBy(wb.Value));

            }, "查询运单失败");
            if (AppProgram.IsFinished && this.bindingCargoDamage.Order != null)
            {
                // The task is looked up first among tasks of this waybill at the current branch.
                // If none is found, a task that is on its way ("在途") to this branch is accepted
                // instead.
                bindingCargoDamage.OrderID = bindingCargoDamage.Order.ID;

                WhereBuilder wb1 = new WhereBuilder();
                wb1.Append(DFTask.OrderID, strOrderID);
                wb1.Append(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
                Run("查询中...", () =>
                {
                    this.bindingCargoDamage.OrderTask = AppService.Invoke(AppService.TransportService, p =>
                        p.TaskFindBy(wb1.Value).FirstOrDefault());
                }, "查询运单运输失败");
                if (bindingCargoDamage.OrderTask == null)
                {
                    WhereBuilder wb2 = new WhereBuilder();
                    wb2.Append(DFTask.OrderID, strOrderID);
                    wb2.Append(DFTask.NextBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
                    wb2.Append(DFTask.Status, "在途");
                    Run("查询中...", () =>
                    {
                        this.bindingCargoDamage.OrderTask = AppService.Invoke(AppService.TransportService, p =>
                            p.TaskFindBy(wb2.Value).FirstOrDefault());
                    }, "查询运单运输失败");
                }
                // IsFinished here reflects the last query that ran, which is the fallback query
                // whenever the first one found nothing.
                if (AppProgram.IsFinished && this.bindingCargoDamage.OrderTask != null)
                {
                    bindingCargoDamage.TaskID = bindingCargoDamage.OrderTask.ID;
                    // The vehicle, trailer and driver are copied from the trip only when the task
                    // has a trip.
                    if (!string.IsNullOrEmpty(bindingCargoDamage.OrderTask.TripID))
                    {
                        WhereBuilder wb2 = new WhereBuilder();
                        wb2.Append(DFTrip.ID, bindingCargoDamage.OrderTask.TripID);
                        Run("查询中...", () =>
                        {
                            this.bindingCargoDamage.Trip = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryGetBy(wb2.Value, false));
                        });
                        if (AppProgram.IsFinished && this.bindingCargoDamage.Trip != null)
                        {
                            bindingCargoDamage.TripID = bindingCargoDamage.Trip.ID;
                            bindingCargoDamage.VehicleID = bindingCargoDamage.Trip.VehicleID;
                            bindingCargoDamage.TrailerID = bindingCargoDamage.Trip.TrailerID;
                            bindingCargoDamage.DriverName = bindingCargoDamage.Trip.Driver1Name;
                        }
                    }
                }
                else
                {
                    // A waybill that never passed through this branch gives an empty record with
                    // no order, so the editors are cleared and saving stops at the waybill check.
                    bindingCargoDamage = new CargoDamage();
                    MessageBase.Current.Warn("运单没有在本网点停留过！不能进行登记！");
                }
            }
        }

        /// <summary>
        /// Handles notices from the responsible-party dialogs. Notices carrying this control's own
        /// Code are ignored.
        /// </summary>
        private void uc_Notify(object sender, NotifyEventArgs e)
        {
            if (e.Code == Code) return;

            // Insert (UCCargoDamageApportion's default notice) carries a new row from the add
            // dialog. Any other type is an edit of an existing row.
            if (e.NotifyType == NotifyType.Insert)
            {
                var model = e.Value as CargoDamageApportion;
                bindingCargoDamage.List_CargoDamageApportion.Add(model);
                UpdateDataCargoDamageApportionSource();
                return;
            }

            // An edited row replaces the list entry with the same ID. If no entry has that ID, the
            // notice is dropped.
            var item = e.Value as CargoDamageApportion;
            var index = bindingCargoDamage.List_CargoDamageApportion.FindIndex(p => p.ID == item.ID);
            if (index == -1) return;
            bindingCargoDamage.List_CargoDamageApportion[index] = item;
            UpdateDataCargoDamageApportionSource();
        }

        /// <summary>
        /// Assigns the list again and refreshes the grid. List&lt;T&gt; raises no change events, so
        /// otherwise the grid would not show rows that were added, replaced or removed.
        /// </summary>
        private void UpdateDataCargoDamageApportionSource()
        {
            if (bindingCargoDamage.List_CargoDamageApportion == null)
            {
                bindingCargoDamage.List_CargoDamageApportion = new List<CargoDamageApportion>();
            }
            this.gc_CargoDamageApportion.DataSource = bindingCargoDamage.List_CargoDamageApportion;
            gv_CargoDamageApportion.RefreshData();
        }

        #region 责任方事件

        /// <summary>
        /// Needs a loaded waybill. The dialog gets a blank row and the current claim amount, and a
        /// row confirmed there comes back through uc_Notify as an Insert.
        /// </summary>
        private void btn_add_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txt_orderID.Text.Trim()))
            {
                MessageBase.Current.Warn("请先加载运单！");
                return;
            }
            //新增责任方
            UITool.EditorClose(this);
            UCCargoDamageApportion uc = new UCCargoDamageApportion(new CargoDamageApportion(), bindingCargoDamage.ClaimsAmount,false);
            uc.FunctionID = FunctionID;
            uc.Text = this.Text + "-责任方信息";
            uc.Notify += new NotifyEventHandler(uc_Notify);
            var target = FormDialog.Create(uc);
            target.ShowDialog(this);
        }

        private void btn_modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateApportion();
        }

        /// <summary>
        /// GetFocusedDataSourceRowIndex returns the list index behind the focused grid row, so it
        /// stays correct after the grid is sorted. A negative value means no row is focused.
        /// </summary>
        private void UpdateApportion()
        {
            UITool.EditorClose(this);
            int rowHandle = gv_CargoDamageApportion.GetFocusedDataSourceRowIndex();
            if (rowHandle < 0)
            {
                MessageBase.Current.Warn("请先选择要修改的内容！");
                return;
            }
            var row = bindingCargoDamage.List_CargoDamageApportion[rowHandle];
            // The dialog receives the list's own row object and runs in open mode, so it reports
            // back as an edit rather than an Insert.
            UCCargoDamageApportion uc = new UCCargoDamageApportion(row, bindingCargoDamage.ClaimsAmount,false);
            uc.FunctionID = FunctionID;
            uc.IsOpenMode = true;
            uc.Text = this.Text + "-责任方信息";
            uc.Notify += new NotifyEventHandler(uc_Notify);
            var target = FormDialog.Create(uc);
            target.ShowDialog(this);
        }

        /// <summary>
        /// Removes the focused row at once, without asking for confirmation, and refreshes the
        /// grid.
        /// </summary>
        private void btn_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gv_CargoDamageApportion.GetFocusedDataSourceRowIndex();
            if (rowHandle < 0)
            {
                MessageBase.Current.Warn("请先选择要移除的内容！");
                return;
            }
            bindingCargoDamage.List_CargoDamageApportion.RemoveAt(rowHandle);
            UpdateDataCargoDamageApportionSource();
        }

        /// <summary>
        /// A left double-click on a row opens the same edit dialog as the modify button.
        /// </summary>
        private void gv_CargoDamageApportion_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                if (e.Clicks.Equals(2))
                {
                    UpdateApportion();
                }
            }
        }

        #endregion

        /// <summary>
        /// 赔款金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps ClaimsAmount in step with the editor and recomputes every row of type "按比例" as
            // amount × proportion / 100. Rows of other types keep their fixed amount. Example: for
            // a claim of 1200 with a 60% row and a fixed 400 row, the 60% row becomes 720, the
            // total becomes 1120, and Save rejects it until the rows are adjusted.
            if (this.bindingCargoDamage == null || this.bindingCargoDamage.List_CargoDamageApportion == null)
                return;
            decimal amount = 0;
            bool result = false;
            try
            {
                result = decimal.TryParse(this.txt_amount.EditValue.ToString(), out amount);
                if (result)
                    this.bindingCargoDamage.ClaimsAmount = amount;
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex.Message);
            }
            this.bindingCargoDamage.List_CargoDamageApportion.ForEach(model =>
            {
                if (model.Category.Equals("按比例"))
                {
                    model.Amount = amount * model.Proportion / 100;//重新计算分摊金额
                }
            });
            // Refreshes the grid so that both the rows and the footer sum show the recomputed
            // amounts.
            this.UpdateDataCargoDamageApportionSource();
        }

        /// <summary>
        /// 查询运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                SearchOrder(this.txt_searchOrder.Text.Trim());
                this.BindingModel(bindingCargoDamage);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Choosing a vehicle copies its first driver into both the driver editor and the working
        /// record.
        /// </summary>
        private void glu_vehicle_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var selectedRow = glu_vehicle.GetSelectedDataRow();
                if (selectedRow != null)
                {
                    var vehicle = selectedRow as Vehicle;
                    this.txt_DriverName.EditValue = vehicle.Driver1Name;
                    bindingCargoDamage.DriverName = vehicle.Driver1Name;
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Opens the loaded waybill in a UCOrder dialog with its toolbar hidden. Nothing happens
        /// when no waybill is loaded.
        /// </summary>
        void ShowOrderDetail()
        {
            if (!string.IsNullOrEmpty(this.txt_orderID.Text))
            {
                var uc = new UCOrder();
                uc.FunctionName = "开单信息";
                uc.IsShowToolsBar = false;
                uc.Open(this.txt_orderID.Text.Trim());
                UIManagerBase.Current.ShowDialog(uc);
            }
        }

        private void btn_orderDetail_Click(object sender, EventArgs e)
        {
            ShowOrderDetail();
        }
        #endregion

        #region 图片上传

        /// <summary>
        /// Size limit in megabytes; the upload compares it against the file length in bytes.
        /// </summary>
        public int FILE_SIZE
        {
            get { return _FILE_SIZE; }
            set { _FILE_SIZE = value; }
        }

        /// <summary>
        /// Accepts only gif, jpeg, jpg and png files, compared in lower case, up to FILE_SIZE
        /// megabytes. With the default of 1, the limit is 1 × 1024 × 1024 = 1,048,576 bytes. The
        /// file is sent under a name made from the current time plus its extension.
        /// </summary>
        private void btn_upload_img1_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog(); 
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string extension = Path.GetExtension(fileDialog.FileName).ToLower();
                string[] extensions = { ".gif", ".jpeg", ".jpg", ".png" };
                if (!extensions.Contains(extension))
                {
                    MessageBox.Show("仅能上传gif，jpeg，jpg，png格式的图片！");
                    return;
                }
                FileInfo fi = new FileInfo(fileDialog.FileName);

                if (fi.Length > (FILE_SIZE * 1024 * 1024))
                {
                    MessageBox.Show("上传的图片不能大于1MB");
                    return;
                }

                Stream readStream = fileDialog.OpenFile(); //　将上传文件读取到数据流   
                // 以下几句,将数据流写到一个byte[]中  
                byte[] bytes = new byte[readStream.Length];
                readStream.Read(bytes, 0, bytes.Length);
                string path_name = DateTime.Now.ToString("yyyyMMddHHmmss") + extension;
                //上传图片1
                Run("上传中...", () =>
                {
                    AppService.Invoke(AppService.CargoDamageService, p => p.UpLoadFile(bytes, path_name));
                });
                if (AppProgram.IsFinished)
                {
                    string imgUrl = "http://" + AppService.CargoDamageService.Endpoint.ListenUri.Authority + "/Content/CargoDamageImage/" + path_name;
                    MessageBase.Current.Info("图片1上传成功！");
                }
            }
        }


        /// <summary>
        /// Copies the decoded image into a new Bitmap. An image from Image.FromStream needs its
        /// stream to stay open, so the copy is what allows the stream to be closed here.
        /// </summary>
        public Image ReadImage(byte[] bytes)
        {
            MemoryStream ms = new MemoryStream(bytes, 0, bytes.Length);
            Image value;
            using (Image source = Image.FromStream(ms))
            {
                value = new Bitmap(source);
            }
            ms.Close();
            return value;
        }

        /// <summary>
        /// Encodes the image as PNG. MemoryStream.ToArray still returns the data after the stream
        /// is closed.
        /// </summary>
        public byte[] ConvertImage(Image image)
        {
            MemoryStream ms = new MemoryStream();
            image.Save(ms, ImageFormat.Png);
            ms.Close();
            return ms.ToArray();
        }

        #endregion

        /// <summary>
        /// Opens picture management for cargoDamage, the saved record, with its ID in the title.
        /// SetButtomEnable enables this button only for opened records.
        /// </summary>
        private void btn_uploadPic_Click(object sender, EventArgs e)
        {
            UCCargoDamageImageList uc = new UCCargoDamageImageList(this.cargoDamage);
            uc.FunctionID = FunctionID;
            uc.Text = "货损货差图片管理-" + this.cargoDamage.ID;
            var target = FormDialog.Create(uc);
            target.ShowDialog(this);
        }

    }
}
