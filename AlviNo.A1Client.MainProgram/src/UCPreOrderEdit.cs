/*
 * Edits one pickup pre-order in a form whose editors are laid out in the designer part. The
 * constructor keeps the caller's order and edits a deep copy. LoadInitialize picks lookup data
 * sources by the employee's grade and sets button permissions. ShownInitialize then loads the
 * lookups, binds the copy to the editors and registers required-field rules. Toolbar captions
 * arrive in Call, which validates, saves through the pre-order service, and then rebinds, closes
 * or resets. A successful save replaces the kept order with the service's result and raises an
 * insert or update notification, chosen by IsOpenMode.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPreOrderEdit : UserControlBase
    {
        /// <summary>
        ///系统预定单
        /// </summary>
        private PreOrder preOrder;
        /// <summary>
        ///绑定预定单
        /// </summary>
        private PreOrder bindingPreOrder;
        /// <summary>从菜单打开时编辑一张新的预定单。</summary>
        public UCPreOrderEdit() : this(new PreOrder())
        {
        }

        /// <summary>
        /// 系统预定单编辑
        /// </summary>
        /// <param name="preOrder"></param>
        public UCPreOrderEdit(PreOrder preOrder)
        {
            InitializeComponent();
            this.preOrder = preOrder;
            // Edits go to this deep copy, so the caller's object is not touched by editing;
            // preOrder is reassigned only after Save succeeds.
            this.bindingPreOrder = this.preOrder.DeepClone();
        }

        #region 内部函数

        private void SetButtonPermission()
        {
            // A new order (IsOpenMode false) needs Insert permission on both save buttons, and an
            // opened one needs Update; the other buttons are left as they are.
            if (!this.IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Insert);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Insert);
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Update);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Update);
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="bindingPreOrder"></param>
        private void BindingModel(PreOrder bindingPreOrder)
        {
            // Only the branch grade locks the pickup-branch lookup, while company and platform
            // grades keep it editable; a grade matching none of the three strings leaves Enabled
            // unchanged.
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("网点"))
            {
                this.glu_GetCargoBranchID.Enabled = false;
                if (!this.IsOpenMode)
                {
                    // Only new orders are forced to the employee's own branch, so opening an
                    // existing order keeps its stored branch.
                    bindingPreOrder.GetCargoBranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
                }
            }
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("公司"))
            {
                this.glu_GetCargoBranchID.Enabled = true;
            }
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("平台"))
            {
                this.glu_GetCargoBranchID.Enabled = true;
            }
            // The source is filled only when empty, copying the employee's grade string; an order
            // that already has a source keeps it, and an unrecognised grade leaves it empty.
            if (string.IsNullOrEmpty(bindingPreOrder.GetCargoSource))
            {
                if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("网点"))
                {
                    bindingPreOrder.GetCargoSource = "网点";
                }
                if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("公司"))
                {
                    bindingPreOrder.GetCargoSource = "公司";
                }
                if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("平台"))
                {
                    bindingPreOrder.GetCargoSource = "平台";
                }
            }
            // Binding runs after the defaults above, so the editors show the filled-in branch and
            // source.
            UITool.InitControlBinding(this, bindingPreOrder);
            
        }

        /// <summary>
        /// 更新窗体名称
        /// </summary>
        private void UpdateCaption()
        {
            this.Text += this.bindingPreOrder.ID;
        }

        public override void ShownInitialize()
        {
            this.glu_ReceiverRegionID.Focus();
            this.glu_DeliveryRegionID.ShownInitialize();
            this.glu_ReceiverRegionID.ShownInitialize();
            this.glu_SenderRegionID.ShownInitialize();
            this.glu_BusinessEmployeeID.ShownInitialize();
            this.cbe_GetCargoCarType.ShownInitialize();
            this.glu_DestBranchID.ShownInitialize();
            this.glu_GetCargoBranchID.ShownInitialize();
            // Binding comes after every lookup's ShownInitialize and before the validation rules
            // are attached; Call and Reset run BindingModel again later.
            BindingModel(this.bindingPreOrder);
            InitValidationProvider();

        }
        
        /// <summary>
        /// 初始化
        /// </summary>
        public override void LoadInitialize()
        {
            base.LoadInitialize();
            // Grade picks each lookup's source: platform sees all branches, while company and
            // branch grades see the company's branches. Employees come from the platform list,
            // except for the branch grade, which gets its branch's employees. All of this is set
            // before the LoadInitialize calls below.
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("平台"))
            {
                this.glu_GetCargoBranchID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.BranchDataSourceCategory.All;
                this.glu_BusinessEmployeeID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.EmployeeDataSourceCategory.Platform;
            }
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("公司"))
            {
                this.glu_GetCargoBranchID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.BranchDataSourceCategory.Company;
                this.glu_BusinessEmployeeID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.EmployeeDataSourceCategory.Platform;
            }
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("网点"))
            {
                this.glu_GetCargoBranchID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.BranchDataSourceCategory.Company;
                this.glu_BusinessEmployeeID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.EmployeeDataSourceCategory.Branch;
            }
            //地区全名才能搜索
            this.glu_DeliveryRegionID.IsFullNameMode = true;
            this.glu_ReceiverRegionID.IsFullNameMode = true;
            this.glu_SenderRegionID.IsFullNameMode = true;
            this.glu_DeliveryRegionID.LoadInitialize();
            this.glu_ReceiverRegionID.LoadInitialize();
            this.glu_SenderRegionID.LoadInitialize();
            this.glu_BusinessEmployeeID.LoadInitialize();
            this.cbe_GetCargoCarType.LoadInitialize();
            this.glu_DestBranchID.LoadInitialize();
            
            this.glu_GetCargoBranchID.LoadInitialize();
            // Default pickup time is one hour ahead of the clock, e.g. opened at 09:30 it shows
            // 10:30, and at 23:30 it rolls to 00:30 the next day.
            this.de_ReceiverTime.EditValue = DateTime.Now.AddHours(1);
            // Permissions depend on IsOpenMode, so this uses whatever mode is set when loading
            // runs.
            SetButtonPermission();
        }

        /// <summary>
        /// 初始化验证控件
        /// </summary>
        private void InitValidationProvider()
        {
            //控制验证提示显示方式
            dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            //设置控件验证规则
            dxValidationProvider1.SetValidationRule(glu_ReceiverRegionID, ValidationRulesHelper.RuleIsNotBlank);
            // In Manual mode, errors appear only when Call invokes Validate(). Six editors are
            // required; the pickup branch is instead checked in Save, and the remaining editors
            // have no rule.
            dxValidationProvider1.SetValidationRule(glu_SenderRegionID, ValidationRulesHelper.RuleIsNotBlank);
            dxValidationProvider1.SetValidationRule(txt_ReceiverStreet, ValidationRulesHelper.RuleIsNotBlank);
            dxValidationProvider1.SetValidationRule(txt_CargoName, ValidationRulesHelper.RuleIsNotBlank);
            dxValidationProvider1.SetValidationRule(txt_CargoPiece, ValidationRulesHelper.RuleIsNotBlank);
            dxValidationProvider1.SetValidationRule(txt_LinkMan, ValidationRulesHelper.RuleIsNotBlank);
        }

        /// <summary>
        /// 功能菜单栏点击事件
        /// </summary>
        /// <param name="caption"></param>
        protected override void Call(string caption)
        {
            UITool.EditorClose(this);
            this.glu_ReceiverRegionID.Focus();
            switch (caption)
            {
                case "重置":
                    // Each case checks CaseWhen with its own caption; a false result is reported
                    // as an unknown operation, the same as the default branch.
                    if (CaseWhen(caption, "重置"))
                    {
                        Reset();
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "保存":
                    if (CaseWhen(caption, "保存"))
                    {
                        // && stops at a failed validation, so Save and its service call never run
                        // with required fields blank. On success the returned order is rebound and
                        // IsOpenMode is set, so the next save takes the update path.
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            BindingModel(this.bindingPreOrder);
                            this.IsOpenMode = true;
                            MessageBase.Current.Prompt("保存成功！");
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "保存并关闭":
                    if (CaseWhen(caption, "保存并关闭"))
                    {
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            // The control closes before the success prompt is shown.
                            this.Close();
                            MessageBase.Current.Prompt("保存成功！");
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "保存并新增":
                    if (CaseWhen(caption, "保存并新增"))
                    {
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            MessageBase.Current.Prompt("保存成功！");
                            // IsOpenMode is not set here because Reset puts it back to false for
                            // the next new order.
                            Reset();
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                default:
                    AppMessage.NotFoundOperate(caption);
                    break;
            }

        }
        #endregion
     
        #region 事件、委托、回调
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            // The pickup branch has no validation rule, so an empty selection is caught here,
            // before any service call, and Save returns false.
            if (null == this.glu_GetCargoBranchID.EditValue)
            {
                MessageBase.Current.Warn("请选择接货网点！");
                this.glu_GetCargoBranchID.Focus();
                return false;
            }
            Run("保存中...", () =>
            {
                // IsOpenMode picks insert or update, and the order the service returns replaces
                // bindingPreOrder.
                if (!this.IsOpenMode)
                {
                    this.bindingPreOrder = AppService.Invoke(AppService.PreOrderService, p => p.PreOrderInsert(this.bindingPreOrder));
                }
                else
                {
                    this.bindingPreOrder = AppService.Invoke(AppService.PreOrderService, p => p.PreOrderUpdate(this.bindingPreOrder));
                }
            });
            // Success is read from AppProgram.IsFinished after Run, and the same flag is returned
            // to Call.
            if (AppProgram.IsFinished)
            {
                this.IsChanged = false;
                this.preOrder = this.bindingPreOrder;
                if (!this.IsOpenMode)
                {
                    // Listeners get this.Code and the saved order: an insert uses the default
                    // notify type and an update passes NotifyType.Update. After a first insert
                    // IsOpenMode is still false here, because Call sets it only after Save
                    // returns.
                    NotifyEventArgs e = new NotifyEventArgs(this.Code, this.preOrder);
                    this.OnNotify(e);
                }
                else
                {
                    NotifyEventArgs e = new NotifyEventArgs(this.Code, this.preOrder, NotifyType.Update);
                    this.OnNotify(e);
                }
            }
            else
            {
                AppMessage.Error("保存失败！");
            }
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            // Returning to new-order mode recomputes permissions for Insert, then a blank order
            // replaces the copy and is bound, so grade defaults such as branch and source are
            // filled again.
            this.IsOpenMode = false;
            this.glu_ReceiverRegionID.Focus();
            this.SetButtonPermission();
            this.bindingPreOrder = new PreOrder();
            // The containing form's caption is rebuilt from this control's Text with 修改 swapped
            // for 新增.
            this.FindForm().Text = this.Text.Replace("修改", "新增");
            BindingModel(this.bindingPreOrder);
        }

        private void rg_PickUpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing 自提 disables and clears the delivery region, street and fee. Any other
            // choice only re-enables them, e.g. switching from 自提 to 送货 leaves them empty for
            // re-entry.
            if ("自提".Equals(this.rg_PickUpType.EditValue))
            {
                this.glu_DeliveryRegionID.Enabled = false;
                this.glu_DeliveryRegionID.EditValue = null;
                this.glu_DeliveryRegionID.ResetText();
                this.txt_DeliveryStreet.Enabled = false;
                this.txt_DeliveryStreet.ResetText();
                this.txt_DeliveryFee.Enabled = false;
                this.txt_DeliveryFee.ResetText();
            }
            else
            {
                this.glu_DeliveryRegionID.Enabled = true;
                this.txt_DeliveryStreet.Enabled = true;
                this.txt_DeliveryFee.Enabled = true;
            }
        }
        #endregion
    }
}
