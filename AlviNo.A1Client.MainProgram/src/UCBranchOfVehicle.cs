/*
 * Edits one vehicle record on a form, either as a new record or as an existing one loaded through
 * Open. IsOpenMode and fEditItem are the shared state. LoadInitialize reads IsOpenMode to pick the
 * title and button permissions, and ShownInitialize fills the controls from fEditItem only in open
 * mode, so Open has to run before both for an edit. Call sends each toolbar caption to Reset,
 * Save, refresh or close. Save validates the input, copies every control into a Vehicle, calls the
 * add or modify service, broadcasts the result and reports success back to Call, which may then
 * switch the form into open mode.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.Extensions;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCBranchOfVehicle : UserControlBase
    {
        /// <summary>
        /// Record being edited: null for a new record, replaced by the service result after each
        /// successful save or refresh, and read by Fill, by refresh for its ID, and by Save as the
        /// base of the record sent to the service.
        /// </summary>
        private Vehicle fEditItem;

        public UCBranchOfVehicle()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 设置打开模式
        /// <param name="item">窗体内加载的记录</param>
        /// </summary>
        public void Open(Vehicle item)
        {
            // IsOpenMode decides add versus modify in Save and the read-only state in
            // UpdateButtons; item should not be null, because Fill and refresh read its fields and
            // ID without checking.
            IsOpenMode = true;
            fEditItem = item;
        }

        /// <summary>
        /// 初始化页签加载
        /// </summary>
        public override void LoadInitialize()
        {
            // New mode gates the three save buttons on Add permission and open mode gates them on
            // Modify; the title suffix shows which mode is active.
            if (!IsOpenMode)
            {
                Text = string.Format("{0} - {1}", FunctionName, "新增");
                //设置按钮权限
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                Text = string.Format("{0} - {1}", FunctionName, "修改");
                //设置按钮权限
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
            //更新授权显示
            Buttons.UpdateAuthorization();
            // Runs after UpdateAuthorization so that the per-mode enabled states and the read-only
            // name and category are applied on top of the refreshed authorization.
            UpdateButtons();

            //初始化数据绑定
            lk_TypeID.LoadInitialize();
            lk_OwnerRegionID.LoadInitialize();

            //量具规则设置
            txt_EnginePower.ApplyNumericStyle("{0:0}", "\\d+?");
            // Each call pairs a display format with an input pattern: engine power takes whole
            // numbers and fuel consumption up to two decimals, while weights and box dimensions
            // take both values from CommonSetting.Current, so they follow the shared settings
            // rather than fixed values.
            txt_FuelConsumption.ApplyNumericStyle("{0:0.00}", "\\d+(\\.\\d{1,2})?");
            txt_Weight.ApplyNumericStyle(CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            txt_WeightCapacity.ApplyNumericStyle(CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);

            txt_BoxLong.ApplyNumericStyle(CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            txt_BoxWide.ApplyNumericStyle(CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            txt_BoxHigh.ApplyNumericStyle(CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
        }

        /// <summary>
        /// 在窗体显示后执行的初始化页签加载
        /// </summary>
        public override void ShownInitialize()
        {
            lk_TypeID.ShownInitialize();
            lk_OwnerRegionID.ShownInitialize();
            
            // Numeric editors convert their text to a decimal when focus leaves them, so Save
            // reads a number rather than a partly typed string.
            txt_EnginePower.Leave += DevExpressUtility.ConvertToDecimal;
            txt_FuelConsumption.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Weight.Leave += DevExpressUtility.ConvertToDecimal;
            txt_WeightCapacity.Leave += DevExpressUtility.ConvertToDecimal;


            txt_BoxLong.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxWide.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxHigh.Leave += DevExpressUtility.ConvertToDecimal;

            cb_Category.EditValueChanged += cb_Category_EditValueChanged;
            //修改时显示记录详细
            if (IsOpenMode)
            {
                //显示数据
                Fill();
            }
            // Runs after the optional Fill in both modes; Fill itself ends with IsChanged false.
            AddChangedEvent();
        }

        /// <summary>
        /// 功能按钮分发处理
        /// </summary>
        /// <param name="caption"></param>
        protected override void Call(string caption)
        {
            // Captions match the FunctionButton captions set up in the designer; an unknown
            // caption falls through to AppMessage.NotFoundOperate.
            if (CaseWhen(caption, "重置"))
            {
                //重置控件内容
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                //保存
                //1、需要提交数据检查
                //2、保存后界面显示当前保存的数据内容
                if (Save())
                {
                    // A saved new record becomes the open record: fEditItem now holds the service
                    // result, so the next Save calls VehicleModify. Switching permissions to
                    // Modify and calling UpdateButtons disables reset and save-and-new, enables
                    // refresh, and locks the name and category.
                    IsOpenMode = true;
                    //修改界面标志
                    Text = string.Format("{0} - {1}", FunctionName, "修改");
                    //设置按钮权限
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    //更新授权显示
                    Buttons.UpdateAuthorization();
                    //更新按钮状态处理
                    UpdateButtons();
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                //保存并新增：首先保存，然后清空控件内容
                if (Save())
                {
                    // Clearing fEditItem makes the next Save start from a new Vehicle and call
                    // VehicleAdd; Reset then empties the controls and clears IsChanged.
                    IsOpenMode = false;
                    fEditItem = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                //保存并关闭：首先保存，然后关闭窗体
                if (Save())
                    Close();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                //刷新：从数据服务加载该记录的最新数据
                string[] texts = new[] { "刷新中.", "刷新中..", "刷新中..." }; 
                // Run shows the rotating progress texts while the delegate runs and then reports
                // success or failure; AppProgram.IsFinished is read afterwards as the success
                // flag, the same way Save uses it.
                Run(texts, delegate
                {
                    // Reloads by the current ID; fEditItem is non-null here only because refresh
                    // is enabled just in open mode, and the reloaded record replaces it before
                    // Fill.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.VehicleGetBy(DFVehicle.ID.And_Single(fEditItem.ID)));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished) Fill();
            }
            else AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// 重置控件内容
        /// </summary>
        private void Reset()
        {
            // DisabledLinkage stops txt_Name_EditValueChanged from regenerating the help code
            // while the name is cleared; the help code is then cleared on the next line.
            DisabledLinkage = true;
            txt_Name.EditValue = null;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            cb_Category.EditValue = null;
            lk_TypeID.EditValue = null;
            txt_BodyColor.EditValue = null;
            txt_VIN.EditValue = null;
            txt_EngineNumber.EditValue = null;
            txt_EnginePower.EditValue = null;
            txt_FuelConsumption.EditValue = null;
            txt_Weight.EditValue = null;
            txt_WeightCapacity.EditValue = null;
            txt_BoxLong.EditValue = null;
            txt_BoxWide.EditValue = null;
            txt_BoxHigh.EditValue = null;
            txt_OwnerName.EditValue = null;
            txt_OwnerIDNumber.EditValue = null;
            txt_OwnerTel.EditValue = null;
            txt_OwnerMobile.EditValue = null;
            lk_OwnerRegionID.EditValue = null;
            txt_OwnerStreet.EditValue = null;
            txt_Driver1Name.EditValue = null;
            txt_Driver1Mobile.EditValue = null;
            txt_Driver1LicenceNumber.EditValue = null;
            txt_Driver2Name.EditValue = null;
            txt_Driver2Mobile.EditValue = null;
            txt_Driver2LicenceNumber.EditValue = null;
            txt_BankName.EditValue = null;
            txt_BankBranch.EditValue = null;
            txt_BankAccount.EditValue = null;
            txt_BankUserName.EditValue = null;
            txt_Remark.EditValue = null;

            // Clearing IsChanged last keeps the emptied form from counting as unsaved edits,
            // because every assignment above changes an edit value.
            txt_Name.Focus();
            IsChanged = false;
        }

        /// <summary>
        /// 根据fEditItem数据填充控件
        /// </summary>
        private void Fill()
        {
            DisabledLinkage = true;
            // Set inside the DisabledLinkage window so the stored help code is shown as loaded
            // instead of being rebuilt from the name.
            txt_Name.EditValue = fEditItem.Name;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            cb_Category.EditValue = fEditItem.Category;
            lk_TypeID.EditValue = fEditItem.TypeID;
            txt_BodyColor.EditValue = fEditItem.BodyColor;
            txt_VIN.EditValue = fEditItem.VIN;
            txt_EngineNumber.EditValue = fEditItem.EngineNumber;
            // Convert.ToInt32 on a decimal rounds to the nearest whole number, with halves going
            // to the even neighbour: 120.5 shows as 120 and 121.5 as 122, matching the
            // whole-number format given to this editor.
            txt_EnginePower.EditValue = Convert.ToInt32(fEditItem.EnginePower).ToNullable();
            txt_FuelConsumption.EditValue = fEditItem.FuelConsumption.ToNullable();
            txt_Weight.EditValue = fEditItem.Weight.ToNullable();
            txt_WeightCapacity.EditValue = fEditItem.WeightCapacity.ToNullable();
            txt_BoxLong.EditValue = fEditItem.BoxLong.ToNullable();
            txt_BoxWide.EditValue = fEditItem.BoxWide.ToNullable();
            txt_BoxHigh.EditValue = fEditItem.BoxHigh.ToNullable();
            txt_OwnerName.EditValue = fEditItem.OwnerName;
            txt_OwnerIDNumber.EditValue = fEditItem.OwnerIDNumber;
            txt_OwnerTel.EditValue = fEditItem.OwnerTel;
            txt_OwnerMobile.EditValue = fEditItem.OwnerMobile;
            lk_OwnerRegionID.EditValue = fEditItem.OwnerRegionID;
            txt_OwnerStreet.EditValue = fEditItem.OwnerStreet;
            txt_Driver1Name.EditValue = fEditItem.Driver1Name;
            txt_Driver2Name.EditValue = fEditItem.Driver2Name;
            txt_Driver1Mobile.EditValue = fEditItem.Driver1Mobile;
            txt_Driver2Mobile.EditValue = fEditItem.Driver2Mobile;
            txt_Driver1LicenceNumber.EditValue = fEditItem.Driver1LicenceNumber;
            txt_Driver2LicenceNumber.EditValue = fEditItem.Driver2LicenceNumber;
            txt_BankName.EditValue = fEditItem.BankName;
            txt_BankBranch.EditValue = fEditItem.BankBranch;
            txt_BankAccount.EditValue = fEditItem.BankAccount;
            txt_BankUserName.EditValue = fEditItem.BankUserName;
            txt_Remark.EditValue = fEditItem.Remark;

            txt_Name.Focus();
            IsChanged = false;
        }

        /// <summary>
        /// 保存的数据检查
        /// </summary>
        private bool Save()
        {
            //添加内容提交检查代码
            ValidationBuilder validation = new ValidationBuilder();
            // The plate-format error is appended only when Validate on the name's layout item
            // returns false and AppValidation.IsVehicle also rejects the text; driver 1 name and
            // mobile are checked through their layout items, whose captions carry the red
            // asterisk.
            if (!validation.Validate(lci_txt_Name) && !AppValidation.IsVehicle(txt_Name.EditValueToString()))
                validation.Append(new ValidationItem(txt_Name, "【车牌号】格式不正确！"));
            validation.Validate(lci_txt_Driver1Name);
            validation.Validate(lci_txt_Driver1Mobile);
            // TryShow returning true means problems were shown, so nothing is built or sent to the
            // service.
            if (validation.TryShow()) return false;

            //执行后台保存动作
            //1、如果是新加载的记录则提交新增保存的方法
            //2、反之为修改保存的方法
            Vehicle itemVehicle = fEditItem == null ? new Vehicle() : fEditItem.DeepClone();
            // Only new records are forced enabled; a modified record keeps the IsEnabled value it
            // was loaded with.
            if (!IsOpenMode) itemVehicle.IsEnabled = true;
            itemVehicle.Name = txt_Name.EditValueToString();
            itemVehicle.HelpCode = txt_HelpCode.EditValueToString();
            itemVehicle.Category = cb_Category.EditValueToString();
            itemVehicle.TypeID = lk_TypeID.EditValueToString();
            itemVehicle.BodyColor = txt_BodyColor.EditValueToString();
            itemVehicle.VIN = txt_VIN.EditValueToString();
            itemVehicle.EngineNumber = txt_EngineNumber.EditValueToString();
            // An empty numeric editor saves as 0m through the default argument, so a blank weight
            // is stored as zero, not null.
            itemVehicle.EnginePower = txt_EnginePower.EditValueToDecimal(0m);
            itemVehicle.FuelConsumption = txt_FuelConsumption.EditValueToDecimal(0m);
            itemVehicle.Weight = txt_Weight.EditValueToDecimal(0m);
            itemVehicle.WeightCapacity = txt_WeightCapacity.EditValueToDecimal(0m);
            itemVehicle.BoxLong = txt_BoxLong.EditValueToDecimal(0m);
            itemVehicle.BoxWide = txt_BoxWide.EditValueToDecimal(0m);
            itemVehicle.BoxHigh = txt_BoxHigh.EditValueToDecimal(0m);
            itemVehicle.OwnerName = txt_OwnerName.EditValueToString();
            itemVehicle.OwnerIDNumber = txt_OwnerIDNumber.EditValueToString();
            itemVehicle.OwnerTel = txt_OwnerTel.EditValueToString();
            itemVehicle.OwnerMobile = txt_OwnerMobile.EditValueToString();
            itemVehicle.OwnerRegionID = lk_OwnerRegionID.EditValueToString();
            itemVehicle.OwnerStreet = txt_OwnerStreet.EditValueToString();
            itemVehicle.Driver1Name = txt_Driver1Name.EditValueToString();
            itemVehicle.Driver2Name = txt_Driver2Name.EditValueToString();
            itemVehicle.Driver1Mobile = txt_Driver1Mobile.EditValueToString();
            itemVehicle.Driver2Mobile = txt_Driver2Mobile.EditValueToString();
            itemVehicle.Driver1LicenceNumber = txt_Driver1LicenceNumber.EditValueToString();
            itemVehicle.Driver2LicenceNumber = txt_Driver2LicenceNumber.EditValueToString();
            itemVehicle.BankName = txt_BankName.EditValueToString();
            itemVehicle.BankBranch = txt_BankBranch.EditValueToString();
            itemVehicle.BankAccount = txt_BankAccount.EditValueToString();
            itemVehicle.BankUserName = txt_BankUserName.EditValueToString();
            itemVehicle.Remark = txt_Remark.EditValueToString();

            string[] texts = new[] { "保存中.", "保存中..", "保存中..." };
            Run(texts, delegate
            {
                // IsOpenMode picks VehicleAdd or VehicleModify, and the returned record replaces
                // fEditItem so the form then holds the server's version.
                if (!IsOpenMode)
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.VehicleAdd(itemVehicle));
                else
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.VehicleModify(itemVehicle));
            }, "保存成功！", "保存失败！");
            //保存成功后广播消息
            if (AppProgram.IsFinished)
            {
                // IsOpenMode is still false here for a new record, because Call switches modes
                // only after Save returns; this picks insert versus update broadcasts for the
                // vehicle and for any BusinessPartner carried by the returned record.
                if (!IsOpenMode) 
                {
                    AppBroadcast.SendInsertVehicle(this, new BroadcastEventArgs(Code, fEditItem));
                    if (fEditItem.BusinessPartner != null)
                        AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }
                else 
                {
                    AppBroadcast.SendUpdateVehicle(this, new BroadcastEventArgs(Code, fEditItem));
                    if (fEditItem.BusinessPartner != null)
                        AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }
                IsChanged = false;
            }

            // Call uses this result to decide whether to switch modes, reset or close, so a failed
            // service call leaves the form and its mode untouched.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 更新按钮是否按授权可用
        /// </summary>
        private void UpdateButtons()
        {
            // Reset and save-and-new are enabled only for new records and refresh only for open
            // ones; the two save buttons stay enabled in both modes, subject to the authorization
            // refreshed below.
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", true);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);

            // In open mode the plate name and category cannot be edited, so an existing record
            // keeps both values.
            txt_Name.Properties.ReadOnly = IsOpenMode;
            cb_Category.Properties.ReadOnly = IsOpenMode;
            //刷新授权
            RefreshButtonEnabled();
        }

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage) return;
            // Regenerates the read-only help code from the plate text through
            // Chinese.Spelling.GetPYString on every name change, except while Reset or Fill holds
            // DisabledLinkage.
            txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(txt_Name.EditValueToString());
        }

        private void cb_Category_EditValueChanged(object sender, EventArgs e)
        {
        }
    }
}
