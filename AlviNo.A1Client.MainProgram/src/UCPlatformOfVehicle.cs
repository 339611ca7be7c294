/*
 * Provides a DevExpress-based WinForms user control for adding or editing one vehicle record and
 * sending it through AppService.BaseService. A caller puts it into edit mode by calling Open
 * before LoadInitialize and ShownInitialize run; otherwise it starts in add mode with fEditItem
 * null. Toolbar captions arrive at Call, which routes them to Reset, Save, a refresh followed by
 * Fill, or Close. Save validates the plate and first-driver fields, copies the editors onto a copy
 * of fEditItem, calls VehicleAdd or VehicleModify, keeps the returned record in fEditItem and
 * broadcasts an insert or an update. The IsOpenMode flag decides the title, button permissions,
 * enabled buttons and which service call is made, while DisabledLinkage stops the plate handler
 * from overwriting the help code while Reset and Fill write the plate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using AlviNo.Extensions;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Add and edit screen for one vehicle record. It validates the plate and the required
    /// first-driver fields, saves through the base service and broadcasts the result.
    /// </summary>
    public class UCPlatformOfVehicle : A1Client.Forms.UserControlBase
    {
        #region Constructors

        /// <summary>
        /// Only builds the designer layout; the mode and the record come later from Open.
        /// </summary>
        public UCPlatformOfVehicle()
        {
            InitializeComponent();
        }

        #endregion

        #region Fields

        /// <summary>
        /// The record being edited; null while adding a new vehicle. It is replaced by the
        /// service's returned record after each save or refresh.
        /// </summary>
        private Vehicle fEditItem;

        #endregion

        #region Methods

        /// <summary>
        /// Must be called before the control is shown; it puts the control into edit mode, which
        /// LoadInitialize and ShownInitialize read.
        /// </summary>
        public void Open(Vehicle item)
        {
            // Set before LoadInitialize runs, because that method reads IsOpenMode to pick the
            // title and permissions.
            IsOpenMode = true;
            fEditItem = item;
        }

        /// <summary>
        /// Sets the title and the permission each save button needs from the current mode: add
        /// permission for a new vehicle, modify permission for an existing one.
        /// </summary>
        public override void LoadInitialize()
        {
            if (IsOpenMode == false)
            {
                Text = string.Format("{0} - {1}", FunctionName, "新增");
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                Text = string.Format("{0} - {1}", FunctionName, "修改");
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
            // Permissions are applied together once all three are set, and then UpdateButtons
            // narrows the enabled set by mode; Call repeats this same sequence after the first
            // successful save in add mode.
            Buttons.UpdateAuthorization();
            UpdateButtons();
            //
            lk_TypeID.LoadInitialize();
            // Both lookups are prepared in this phase and finished in ShownInitialize, matching
            // this control's own two phases.
            lk_OwnerRegionID.LoadInitialize();
            //
            DevExpressUtility.ApplyNumericStyle(txt_EnginePower, "{0:0}", "\\d+?");
            // With String.Format, {0:0} renders 120.6 as 121 and {0:0.00} renders 7.5 as 7.50; the
            // second pattern accepts at most two decimals, so 7.25 matches and 7.255 does not.
            DevExpressUtility.ApplyNumericStyle(txt_FuelConsumption, "{0:0.00}", "\\d+(\\.\\d{1,2})?");
            //
            DevExpressUtility.ApplyNumericStyle(txt_Weight, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyNumericStyle(txt_WeightCapacity, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxLong, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxWide, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxHigh, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
        }

        /// <summary>
        /// Runs after the control is visible. Handlers are attached here, and the record is filled
        /// before change tracking is attached, so loading does not mark the form dirty.
        /// </summary>
        public override void ShownInitialize()
        {
            // Second phase of the two lookups, paired with their LoadInitialize calls.
            lk_TypeID.ShownInitialize();
            lk_OwnerRegionID.ShownInitialize();
            //
            txt_EnginePower.Leave += DevExpressUtility.ConvertToDecimal;
            // These Leave handlers pass each field through DevExpressUtility.ConvertToDecimal when
            // focus leaves it; they cover the same seven numeric editors that LoadInitialize
            // styled.
            txt_FuelConsumption.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Weight.Leave += DevExpressUtility.ConvertToDecimal;
            txt_WeightCapacity.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxLong.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxWide.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxHigh.Leave += DevExpressUtility.ConvertToDecimal;
            //
            cb_Category.EditValueChanged += cb_Category_EditValueChanged;
            //
            if (IsOpenMode == true) { Fill(); }
            // Attached last so only user edits after filling are tracked.
            AddChangedEvent();
        }

        /// <summary>
        /// Dispatches on the clicked toolbar caption through CaseWhen, so each tested caption must
        /// match the Caption given to a FunctionButton in InitializeComponent, and each branch
        /// returns so that only one branch runs.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置")) { Reset(); return; }
            if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    // After a successful save the control stays on the saved record and behaves as
                    // an edit screen: title, permissions and buttons all switch to modify.
                    this.IsOpenMode = true;
                    Text = string.Format("{0} - {1}", FunctionName, "修改");
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.UpdateAuthorization();
                    UpdateButtons();
                }
                return;
            }
            // Clears the edited record and returns to add mode so the next save creates a new
            // vehicle.
            if (CaseWhen(caption, "保存并新增")) { if (Save()) { this.IsOpenMode = false; fEditItem = null; Reset(); } return; }
            // Close runs only when Save returned true; a failed validation or service call leaves
            // the screen open with the user's input intact.
            if (CaseWhen(caption, "保存并关闭")) { if (Save()) { Close(); } return; }
            if (CaseWhen(caption, "刷新"))
            {
                string[] wait = new string[] { "刷新中.", "刷新中..", "刷新中..." };
                // Replaces the edited record with a fresh copy fetched by its ID; the form is
                // refilled only when the call finished.
                Run(wait, () => { fEditItem = AppService.Invoke(AppService.BaseService, p => p.VehicleGetBy(DFVehicle.ID.And_Single(fEditItem.ID))); }, "刷新成功！", "刷新失败！");
                // When IsFinished is false, Fill is skipped and the editors keep their current
                // contents.
                if (AppProgram.IsFinished)
                {
                    Fill();
                }
                return;
            }
            // Any caption not handled above is reported as an unknown operation.
            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// Empties every editor to prepare a new entry; it does not touch fEditItem or IsOpenMode,
        /// which the save-and-new branch of Call sets itself.
        /// </summary>
        private void Reset()
        {
            // Clearing the name with linkage off stops the handler from writing a help code for an
            // empty plate; the help code is then cleared explicitly below.
            DisabledLinkage = true;
            //
            txt_Name.EditValue = null;
            //
            DisabledLinkage = false;
            //
            txt_HelpCode.EditValue = null;
            // The category and type lookup are cleared to null, so an empty selection reaches Save
            // as whatever EditValueToString returns for null.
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
            //
            txt_OwnerName.EditValue = null;
            // The owner editors are cleared even though their layout items are placed among the
            // layout's hidden items.
            txt_OwnerIDNumber.EditValue = null;
            txt_OwnerTel.EditValue = null;
            txt_OwnerMobile.EditValue = null;
            lk_OwnerRegionID.EditValue = null;
            txt_OwnerStreet.EditValue = null;
            //
            txt_Driver1Name.EditValue = null;
            txt_Driver1Mobile.EditValue = null;
            txt_Driver1LicenceNumber.EditValue = null;
            txt_Driver2Name.EditValue = null;
            txt_Driver2Mobile.EditValue = null;
            txt_Driver2LicenceNumber.EditValue = null;
            //
            txt_BankName.EditValue = null;
            txt_BankBranch.EditValue = null;
            txt_BankAccount.EditValue = null;
            txt_BankUserName.EditValue = null;
            //
            txt_Remark.EditValue = null;
            //
            txt_Name.Focus();
            // Cleared last because every assignment above can mark the form as changed.
            IsChanged = false;
        }

        /// <summary>
        /// Copies the stored fields of fEditItem into the editors; fEditItem is read without a null
        /// check, so callers invoke Fill only in open mode or after a refresh.
        /// </summary>
        private void Fill()
        {
            // Suppresses the name-change handler while the stored name is loaded, so the help code
            // shown is the one saved with the record rather than one recomputed from the plate.
            DisabledLinkage = true;
            //
            txt_Name.EditValue = fEditItem.Name;
            //
            DisabledLinkage = false;
            //
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            cb_Category.EditValue = fEditItem.Category;
            lk_TypeID.EditValue = fEditItem.TypeID;
            txt_BodyColor.EditValue = fEditItem.BodyColor;
            txt_VIN.EditValue = fEditItem.VIN;
            txt_EngineNumber.EditValue = fEditItem.EngineNumber;
            // Convert.ToInt32 on a decimal rounds half to even, so a stored power of 120.5 shows
            // as 120 and 121.5 shows as 122; fractional power is not shown.
            txt_EnginePower.EditValue = Convert.ToInt32(fEditItem.EnginePower).ToNullable();
            txt_FuelConsumption.EditValue = fEditItem.FuelConsumption.ToNullable();
            txt_Weight.EditValue = fEditItem.Weight.ToNullable();
            txt_WeightCapacity.EditValue = fEditItem.WeightCapacity.ToNullable();
            txt_BoxLong.EditValue = fEditItem.BoxLong.ToNullable();
            txt_BoxWide.EditValue = fEditItem.BoxWide.ToNullable();
            txt_BoxHigh.EditValue = fEditItem.BoxHigh.ToNullable();
            //
            txt_OwnerName.EditValue = fEditItem.OwnerName;
            txt_OwnerIDNumber.EditValue = fEditItem.OwnerIDNumber;
            txt_OwnerTel.EditValue = fEditItem.OwnerTel;
            txt_OwnerMobile.EditValue = fEditItem.OwnerMobile;
            // The region lookup gets the stored ID, and the lookup displays the matching row.
            lk_OwnerRegionID.EditValue = fEditItem.OwnerRegionID;
            txt_OwnerStreet.EditValue = fEditItem.OwnerStreet;
            //
            txt_Driver1Name.EditValue = fEditItem.Driver1Name;
            txt_Driver2Name.EditValue = fEditItem.Driver2Name;
            txt_Driver1Mobile.EditValue = fEditItem.Driver1Mobile;
            txt_Driver2Mobile.EditValue = fEditItem.Driver2Mobile;
            txt_Driver1LicenceNumber.EditValue = fEditItem.Driver1LicenceNumber;
            txt_Driver2LicenceNumber.EditValue = fEditItem.Driver2LicenceNumber;
            //
            txt_BankName.EditValue = fEditItem.BankName;
            txt_BankBranch.EditValue = fEditItem.BankBranch;
            txt_BankAccount.EditValue = fEditItem.BankAccount;
            txt_BankUserName.EditValue = fEditItem.BankUserName;
            //
            txt_Remark.EditValue = fEditItem.Remark;
            //
            txt_Name.Focus();
            // Cleared last so that loading a record does not count as an unsaved edit.
            IsChanged = false;
        }

        /// <summary>
        /// Returns true only when validation collects no message and the service call inside Run
        /// finishes; in that case fEditItem holds the record the service returned and IsChanged is
        /// cleared.
        /// </summary>
        private bool Save()
        {
            // A single builder collects every failure so that TryShow reports them in one pass.
            ValidationBuilder vld = new ValidationBuilder();
            // The plate format is checked only when the basic validation of the field returns
            // false; a rejected format adds its own message to the same builder so all errors are
            // shown together.
            if (vld.Validate(lci_txt_Name) == false) { if (AppValidation.IsVehicle(txt_Name.EditValueToString()) == false) { vld.Append(new ValidationItem(txt_Name, "【车牌号】格式不正确！")); } }
            // Both first-driver fields are checked through their layout items, whose designer
            // captions carry the red asterisk that marks required fields.
            vld.Validate(lci_txt_Driver1Name);
            vld.Validate(lci_txt_Driver1Mobile);
            // Nothing is built or sent when any validation message was collected.
            if (vld.TryShow() == true) { return false; }
            //
            Vehicle itemVehicle = (fEditItem == null) ? new Vehicle() : fEditItem.DeepClone();
            //
            if (IsOpenMode == false) { itemVehicle.IsEnabled = true; }
            //
            itemVehicle.Name = txt_Name.EditValueToString();
            // The editor values are written onto a DeepClone of fEditItem (or onto a new Vehicle
            // in add mode), so fields this screen does not show keep their stored values and
            // fEditItem itself is changed only by the service result.
            itemVehicle.HelpCode = txt_HelpCode.EditValueToString();
            itemVehicle.Category = cb_Category.EditValueToString();
            // The type and region lookup values are saved as strings, the same form Fill writes
            // back into the lookups.
            itemVehicle.TypeID = lk_TypeID.EditValueToString();
            itemVehicle.BodyColor = txt_BodyColor.EditValueToString();
            itemVehicle.VIN = txt_VIN.EditValueToString();
            itemVehicle.EngineNumber = txt_EngineNumber.EditValueToString();
            // Empty numeric fields are stored as zero, not null.
            itemVehicle.EnginePower = txt_EnginePower.EditValueToDecimal(0m);
            itemVehicle.FuelConsumption = txt_FuelConsumption.EditValueToDecimal(0m);
            itemVehicle.Weight = txt_Weight.EditValueToDecimal(0m);
            itemVehicle.WeightCapacity = txt_WeightCapacity.EditValueToDecimal(0m);
            itemVehicle.BoxLong = txt_BoxLong.EditValueToDecimal(0m);
            itemVehicle.BoxWide = txt_BoxWide.EditValueToDecimal(0m);
            itemVehicle.BoxHigh = txt_BoxHigh.EditValueToDecimal(0m);
            // The owner and bank editors are saved like the visible ones although their layout
            // items sit among the hidden items.
            itemVehicle.OwnerName = txt_OwnerName.EditValueToString();
            itemVehicle.OwnerIDNumber = txt_OwnerIDNumber.EditValueToString();
            itemVehicle.OwnerTel = txt_OwnerTel.EditValueToString();
            itemVehicle.OwnerMobile = txt_OwnerMobile.EditValueToString();
            itemVehicle.OwnerRegionID = lk_OwnerRegionID.EditValueToString();
            itemVehicle.OwnerStreet = txt_OwnerStreet.EditValueToString();
            // The two drivers are saved field by field; only the first driver's name and mobile
            // are validated above.
            itemVehicle.Driver1Name = txt_Driver1Name.EditValueToString();
            itemVehicle.Driver2Name = txt_Driver2Name.EditValueToString();
            itemVehicle.Driver1Mobile = txt_Driver1Mobile.EditValueToString();
            itemVehicle.Driver2Mobile = txt_Driver2Mobile.EditValueToString();
            itemVehicle.Driver1LicenceNumber = txt_Driver1LicenceNumber.EditValueToString();
            itemVehicle.Driver2LicenceNumber = txt_Driver2LicenceNumber.EditValueToString();
            // The bank account editor's designer mask limits it to digits, up to 32 characters.
            itemVehicle.BankName = txt_BankName.EditValueToString();
            itemVehicle.BankBranch = txt_BankBranch.EditValueToString();
            itemVehicle.BankAccount = txt_BankAccount.EditValueToString();
            itemVehicle.BankUserName = txt_BankUserName.EditValueToString();
            itemVehicle.Remark = txt_Remark.EditValueToString();
            //
            string[] wait = new string[] { "保存中.", "保存中..", "保存中..." };
            //
            Run(wait, () => { if (IsOpenMode == false) { fEditItem = AppService.Invoke(AppService.BaseService, p => p.VehicleAdd(itemVehicle)); } else { fEditItem = AppService.Invoke(AppService.BaseService, p => p.VehicleModify(itemVehicle)); } }, "保存成功！", "保存失败！");
            //
            if (AppProgram.IsFinished)
            {
                //
                if (IsOpenMode == false)
                {
                    // Other screens are told about the vehicle and, when the returned record
                    // carries a business partner, about that partner too. Inserts and updates are
                    // announced separately so listeners can add or replace rows.
                    AppBroadcast.SendInsertVehicle(this, new BroadcastEventArgs(Code, fEditItem));
                    // Uses the record returned by the service, not itemVehicle, so listeners
                    // receive what the service stored.
                    if (fEditItem.BusinessPartner != null) { AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner)); }
                }
                else
                {
                    AppBroadcast.SendUpdateVehicle(this, new BroadcastEventArgs(Code, fEditItem));
                    if (fEditItem.BusinessPartner != null) { AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner)); }
                }
                //
                IsChanged = false;
            }
            //
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Reset and save-and-new apply only when adding, and refresh only when editing; save and
        /// save-and-close are always enabled.
        /// </summary>
        private void UpdateButtons()
        {
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", true);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            // Called after the five enable flags are set.
            RefreshButtonEnabled();
        }

        /// <summary>
        /// Keeps the help code in step with the plate by converting the plate text to its pinyin
        /// form; skipped while a value is being loaded or cleared.
        /// </summary>
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            // DisabledLinkage is true only during the plate writes inside Reset and Fill.
            if (DisabledLinkage == true) return;
            // The help code editor is read-only in the designer, so this handler and Fill are the
            // only code shown that writes to it.
            txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
        }

        /// <summary>
        /// Attached in ShownInitialize; its body is empty, so choosing a category triggers nothing
        /// here.
        /// </summary>
        private void cb_Category_EditValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Components

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the container when one exists, then lets the base class dispose the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the bank, owner and category items go into HiddenItems while the rest
        /// go into the root group; numeric editors get regex masks; only txt_Name gets an
        /// EditValueChanged handler here; and five toolbar buttons are added with Authorization
        /// false, Ctrl+S on save and Ctrl+R on refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lk_TypeID = new AlviNo.A1Client.Forms.Controls.VehicleTypeGridLookUpEdit();
            this.vehicleTypeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_BankUserName = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankBranch = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankName = new DevExpress.XtraEditors.TextEdit();
            this.lk_OwnerRegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cb_Category = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BoxWide = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Driver2LicenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver2Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1LicenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver2Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_BoxLong = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_OwnerStreet = new DevExpress.XtraEditors.TextEdit();
            this.txt_OwnerMobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_OwnerTel = new DevExpress.XtraEditors.TextEdit();
            this.txt_OwnerIDNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_OwnerName = new DevExpress.XtraEditors.TextEdit();
            this.txt_BoxHigh = new DevExpress.XtraEditors.TextEdit();
            this.txt_WeightCapacity = new DevExpress.XtraEditors.TextEdit();
            this.txt_Weight = new DevExpress.XtraEditors.TextEdit();
            this.txt_FuelConsumption = new DevExpress.XtraEditors.TextEdit();
            this.txt_EnginePower = new DevExpress.XtraEditors.TextEdit();
            this.txt_EngineNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_VIN = new DevExpress.XtraEditors.TextEdit();
            this.txt_BodyColor = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_BankName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankBranch = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OwnerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OwnerIDNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OwnerTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OwnerMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_OwnerRegionID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OwnerStreet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver1Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Weight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_WeightCapacity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_EnginePower = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_EngineNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_FuelConsumption = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_cb_Category = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BoxLong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BoxWide = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver2Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver2Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver2LicenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver1Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver1LicenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BoxHigh = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_BodyColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_VIN = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_lk_TypeID = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lk_TypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleTypeGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_OwnerRegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxWide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2LicenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1LicenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerIDNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxHigh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WeightCapacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FuelConsumption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EnginePower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EngineNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BodyColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerIDNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_OwnerRegionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_WeightCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EnginePower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EngineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_FuelConsumption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cb_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxWide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2LicenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1LicenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BodyColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_VIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_TypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lk_TypeID);
            this.layoutControl1.Controls.Add(this.txt_BankUserName);
            this.layoutControl1.Controls.Add(this.txt_BankBranch);
            this.layoutControl1.Controls.Add(this.txt_BankAccount);
            this.layoutControl1.Controls.Add(this.txt_BankName);
            this.layoutControl1.Controls.Add(this.lk_OwnerRegionID);
            this.layoutControl1.Controls.Add(this.cb_Category);
            this.layoutControl1.Controls.Add(this.txt_BoxWide);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Driver2LicenceNumber);
            this.layoutControl1.Controls.Add(this.txt_Driver2Mobile);
            this.layoutControl1.Controls.Add(this.txt_Driver1LicenceNumber);
            this.layoutControl1.Controls.Add(this.txt_Driver2Name);
            this.layoutControl1.Controls.Add(this.txt_BoxLong);
            this.layoutControl1.Controls.Add(this.txt_Driver1Name);
            this.layoutControl1.Controls.Add(this.txt_OwnerStreet);
            this.layoutControl1.Controls.Add(this.txt_OwnerMobile);
            this.layoutControl1.Controls.Add(this.txt_OwnerTel);
            this.layoutControl1.Controls.Add(this.txt_OwnerIDNumber);
            this.layoutControl1.Controls.Add(this.txt_OwnerName);
            this.layoutControl1.Controls.Add(this.txt_BoxHigh);
            this.layoutControl1.Controls.Add(this.txt_WeightCapacity);
            this.layoutControl1.Controls.Add(this.txt_Weight);
            this.layoutControl1.Controls.Add(this.txt_FuelConsumption);
            this.layoutControl1.Controls.Add(this.txt_EnginePower);
            this.layoutControl1.Controls.Add(this.txt_EngineNumber);
            this.layoutControl1.Controls.Add(this.txt_VIN);
            this.layoutControl1.Controls.Add(this.txt_BodyColor);
            this.layoutControl1.Controls.Add(this.txt_Driver1Mobile);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_BankName,
            this.lci_txt_BankBranch,
            this.lci_txt_BankAccount,
            this.lci_txt_BankUserName,
            this.lci_txt_OwnerName,
            this.lci_txt_OwnerIDNumber,
            this.lci_txt_OwnerTel,
            this.lci_txt_OwnerMobile,
            this.lci_lk_OwnerRegionID,
            this.lci_txt_OwnerStreet,
            this.lci_cb_Category});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(566, 253, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 281);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lk_TypeID
            // 
            this.lk_TypeID.Location = new System.Drawing.Point(90, 32);
            this.lk_TypeID.Name = "lk_TypeID";
            this.lk_TypeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_TypeID.Properties.NullText = "";
            this.lk_TypeID.Properties.View = this.vehicleTypeGridLookUpEdit1View;
            this.lk_TypeID.Size = new System.Drawing.Size(132, 20);
            this.lk_TypeID.StyleController = this.layoutControl1;
            this.lk_TypeID.TabIndex = 42;
            // 
            // vehicleTypeGridLookUpEdit1View
            // 
            this.vehicleTypeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.vehicleTypeGridLookUpEdit1View.Name = "vehicleTypeGridLookUpEdit1View";
            this.vehicleTypeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vehicleTypeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_BankUserName
            // 
            this.txt_BankUserName.EnterMoveNextControl = true;
            this.txt_BankUserName.Location = new System.Drawing.Point(105, 334);
            this.txt_BankUserName.Name = "txt_BankUserName";
            this.txt_BankUserName.Properties.MaxLength = 16;
            this.txt_BankUserName.Size = new System.Drawing.Size(688, 20);
            this.txt_BankUserName.StyleController = this.layoutControl1;
            this.txt_BankUserName.TabIndex = 40;
            // 
            // txt_BankBranch
            // 
            this.txt_BankBranch.EnterMoveNextControl = true;
            this.txt_BankBranch.Location = new System.Drawing.Point(105, 334);
            this.txt_BankBranch.Name = "txt_BankBranch";
            this.txt_BankBranch.Properties.MaxLength = 16;
            this.txt_BankBranch.Size = new System.Drawing.Size(688, 20);
            this.txt_BankBranch.StyleController = this.layoutControl1;
            this.txt_BankBranch.TabIndex = 39;
            // 
            // txt_BankAccount
            // 
            this.txt_BankAccount.EnterMoveNextControl = true;
            this.txt_BankAccount.Location = new System.Drawing.Point(105, 334);
            this.txt_BankAccount.Name = "txt_BankAccount";
            this.txt_BankAccount.Properties.Mask.EditMask = "[0-9]*";
            this.txt_BankAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BankAccount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_BankAccount.Properties.MaxLength = 32;
            this.txt_BankAccount.Size = new System.Drawing.Size(289, 20);
            this.txt_BankAccount.StyleController = this.layoutControl1;
            this.txt_BankAccount.TabIndex = 38;
            // 
            // txt_BankName
            // 
            this.txt_BankName.EnterMoveNextControl = true;
            this.txt_BankName.Location = new System.Drawing.Point(105, 334);
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.Properties.MaxLength = 16;
            this.txt_BankName.Size = new System.Drawing.Size(289, 20);
            this.txt_BankName.StyleController = this.layoutControl1;
            this.txt_BankName.TabIndex = 37;
            // 
            // lk_OwnerRegionID
            // 
            this.lk_OwnerRegionID.Location = new System.Drawing.Point(105, 142);
            this.lk_OwnerRegionID.Name = "lk_OwnerRegionID";
            this.lk_OwnerRegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_OwnerRegionID.Properties.NullText = "";
            this.lk_OwnerRegionID.Properties.View = this.regionGridLookUpEdit1View;
            this.lk_OwnerRegionID.Size = new System.Drawing.Size(287, 20);
            this.lk_OwnerRegionID.StyleController = this.layoutControl1;
            this.lk_OwnerRegionID.TabIndex = 35;
            // 
            // regionGridLookUpEdit1View
            // 
            this.regionGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.regionGridLookUpEdit1View.Name = "regionGridLookUpEdit1View";
            this.regionGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regionGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // cb_Category
            // 
            this.cb_Category.EnterMoveNextControl = true;
            this.cb_Category.Location = new System.Drawing.Point(552, 4);
            this.cb_Category.Name = "cb_Category";
            this.cb_Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Category.Properties.Items.AddRange(new object[] {
            "一体车",
            "挂车用牵引车"});
            this.cb_Category.Properties.MaxLength = 16;
            this.cb_Category.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Category.Size = new System.Drawing.Size(141, 20);
            this.cb_Category.StyleController = this.layoutControl1;
            this.cb_Category.TabIndex = 34;
            // 
            // txt_BoxWide
            // 
            this.txt_BoxWide.EnterMoveNextControl = true;
            this.txt_BoxWide.Location = new System.Drawing.Point(319, 116);
            this.txt_BoxWide.Name = "txt_BoxWide";
            this.txt_BoxWide.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.txt_BoxWide.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BoxWide.Properties.MaxLength = 18;
            this.txt_BoxWide.Size = new System.Drawing.Size(120, 20);
            this.txt_BoxWide.StyleController = this.layoutControl1;
            this.txt_BoxWide.TabIndex = 30;
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(90, 200);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.MaxLength = 128;
            this.txt_Remark.Size = new System.Drawing.Size(603, 77);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 29;
            // 
            // txt_Driver2LicenceNumber
            // 
            this.txt_Driver2LicenceNumber.EnterMoveNextControl = true;
            this.txt_Driver2LicenceNumber.Location = new System.Drawing.Point(552, 172);
            this.txt_Driver2LicenceNumber.Name = "txt_Driver2LicenceNumber";
            this.txt_Driver2LicenceNumber.Properties.MaxLength = 32;
            this.txt_Driver2LicenceNumber.Size = new System.Drawing.Size(141, 20);
            this.txt_Driver2LicenceNumber.StyleController = this.layoutControl1;
            this.txt_Driver2LicenceNumber.TabIndex = 27;
            // 
            // txt_Driver2Mobile
            // 
            this.txt_Driver2Mobile.EnterMoveNextControl = true;
            this.txt_Driver2Mobile.Location = new System.Drawing.Point(319, 172);
            this.txt_Driver2Mobile.Name = "txt_Driver2Mobile";
            this.txt_Driver2Mobile.Properties.MaxLength = 16;
            this.txt_Driver2Mobile.Size = new System.Drawing.Size(136, 20);
            this.txt_Driver2Mobile.StyleController = this.layoutControl1;
            this.txt_Driver2Mobile.TabIndex = 26;
            // 
            // txt_Driver1LicenceNumber
            // 
            this.txt_Driver1LicenceNumber.EnterMoveNextControl = true;
            this.txt_Driver1LicenceNumber.Location = new System.Drawing.Point(552, 144);
            this.txt_Driver1LicenceNumber.Name = "txt_Driver1LicenceNumber";
            this.txt_Driver1LicenceNumber.Properties.MaxLength = 32;
            this.txt_Driver1LicenceNumber.Size = new System.Drawing.Size(141, 20);
            this.txt_Driver1LicenceNumber.StyleController = this.layoutControl1;
            this.txt_Driver1LicenceNumber.TabIndex = 24;
            // 
            // txt_Driver2Name
            // 
            this.txt_Driver2Name.EnterMoveNextControl = true;
            this.txt_Driver2Name.Location = new System.Drawing.Point(90, 172);
            this.txt_Driver2Name.Name = "txt_Driver2Name";
            this.txt_Driver2Name.Properties.MaxLength = 16;
            this.txt_Driver2Name.Size = new System.Drawing.Size(132, 20);
            this.txt_Driver2Name.StyleController = this.layoutControl1;
            this.txt_Driver2Name.TabIndex = 23;
            // 
            // txt_BoxLong
            // 
            this.txt_BoxLong.EnterMoveNextControl = true;
            this.txt_BoxLong.Location = new System.Drawing.Point(90, 116);
            this.txt_BoxLong.Name = "txt_BoxLong";
            this.txt_BoxLong.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.txt_BoxLong.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BoxLong.Properties.MaxLength = 18;
            this.txt_BoxLong.Size = new System.Drawing.Size(117, 20);
            this.txt_BoxLong.StyleController = this.layoutControl1;
            this.txt_BoxLong.TabIndex = 22;
            // 
            // txt_Driver1Name
            // 
            this.txt_Driver1Name.EnterMoveNextControl = true;
            this.txt_Driver1Name.Location = new System.Drawing.Point(90, 144);
            this.txt_Driver1Name.Name = "txt_Driver1Name";
            this.txt_Driver1Name.Properties.MaxLength = 16;
            this.txt_Driver1Name.Size = new System.Drawing.Size(132, 20);
            this.txt_Driver1Name.StyleController = this.layoutControl1;
            this.txt_Driver1Name.TabIndex = 21;
            // 
            // txt_OwnerStreet
            // 
            this.txt_OwnerStreet.EnterMoveNextControl = true;
            this.txt_OwnerStreet.Location = new System.Drawing.Point(105, 142);
            this.txt_OwnerStreet.Name = "txt_OwnerStreet";
            this.txt_OwnerStreet.Properties.MaxLength = 16;
            this.txt_OwnerStreet.Size = new System.Drawing.Size(688, 20);
            this.txt_OwnerStreet.StyleController = this.layoutControl1;
            this.txt_OwnerStreet.TabIndex = 20;
            // 
            // txt_OwnerMobile
            // 
            this.txt_OwnerMobile.EnterMoveNextControl = true;
            this.txt_OwnerMobile.Location = new System.Drawing.Point(105, 142);
            this.txt_OwnerMobile.Name = "txt_OwnerMobile";
            this.txt_OwnerMobile.Properties.MaxLength = 16;
            this.txt_OwnerMobile.Size = new System.Drawing.Size(688, 20);
            this.txt_OwnerMobile.StyleController = this.layoutControl1;
            this.txt_OwnerMobile.TabIndex = 19;
            // 
            // txt_OwnerTel
            // 
            this.txt_OwnerTel.EditValue = "";
            this.txt_OwnerTel.EnterMoveNextControl = true;
            this.txt_OwnerTel.Location = new System.Drawing.Point(105, 142);
            this.txt_OwnerTel.Name = "txt_OwnerTel";
            this.txt_OwnerTel.Properties.MaxLength = 16;
            this.txt_OwnerTel.Size = new System.Drawing.Size(287, 20);
            this.txt_OwnerTel.StyleController = this.layoutControl1;
            this.txt_OwnerTel.TabIndex = 18;
            // 
            // txt_OwnerIDNumber
            // 
            this.txt_OwnerIDNumber.EnterMoveNextControl = true;
            this.txt_OwnerIDNumber.Location = new System.Drawing.Point(105, 142);
            this.txt_OwnerIDNumber.Name = "txt_OwnerIDNumber";
            this.txt_OwnerIDNumber.Properties.Mask.EditMask = "\\d{17,17}[xX0-9]";
            this.txt_OwnerIDNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OwnerIDNumber.Properties.MaxLength = 18;
            this.txt_OwnerIDNumber.Size = new System.Drawing.Size(688, 20);
            this.txt_OwnerIDNumber.StyleController = this.layoutControl1;
            this.txt_OwnerIDNumber.TabIndex = 16;
            // 
            // txt_OwnerName
            // 
            this.txt_OwnerName.EnterMoveNextControl = true;
            this.txt_OwnerName.Location = new System.Drawing.Point(105, 142);
            this.txt_OwnerName.Name = "txt_OwnerName";
            this.txt_OwnerName.Properties.MaxLength = 16;
            this.txt_OwnerName.Size = new System.Drawing.Size(287, 20);
            this.txt_OwnerName.StyleController = this.layoutControl1;
            this.txt_OwnerName.TabIndex = 15;
            // 
            // txt_BoxHigh
            // 
            this.txt_BoxHigh.EnterMoveNextControl = true;
            this.txt_BoxHigh.Location = new System.Drawing.Point(552, 116);
            this.txt_BoxHigh.Name = "txt_BoxHigh";
            this.txt_BoxHigh.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.txt_BoxHigh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BoxHigh.Properties.MaxLength = 18;
            this.txt_BoxHigh.Size = new System.Drawing.Size(122, 20);
            this.txt_BoxHigh.StyleController = this.layoutControl1;
            this.txt_BoxHigh.TabIndex = 14;
            // 
            // txt_WeightCapacity
            // 
            this.txt_WeightCapacity.EnterMoveNextControl = true;
            this.txt_WeightCapacity.Location = new System.Drawing.Point(319, 88);
            this.txt_WeightCapacity.Name = "txt_WeightCapacity";
            this.txt_WeightCapacity.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,3})?";
            this.txt_WeightCapacity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_WeightCapacity.Properties.MaxLength = 18;
            this.txt_WeightCapacity.Size = new System.Drawing.Size(120, 20);
            this.txt_WeightCapacity.StyleController = this.layoutControl1;
            this.txt_WeightCapacity.TabIndex = 13;
            // 
            // txt_Weight
            // 
            this.txt_Weight.EnterMoveNextControl = true;
            this.txt_Weight.Location = new System.Drawing.Point(90, 88);
            this.txt_Weight.Name = "txt_Weight";
            this.txt_Weight.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,3})?";
            this.txt_Weight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Weight.Properties.MaxLength = 18;
            this.txt_Weight.Size = new System.Drawing.Size(117, 20);
            this.txt_Weight.StyleController = this.layoutControl1;
            this.txt_Weight.TabIndex = 12;
            // 
            // txt_FuelConsumption
            // 
            this.txt_FuelConsumption.EnterMoveNextControl = true;
            this.txt_FuelConsumption.Location = new System.Drawing.Point(552, 60);
            this.txt_FuelConsumption.Name = "txt_FuelConsumption";
            this.txt_FuelConsumption.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,3})?";
            this.txt_FuelConsumption.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_FuelConsumption.Properties.MaxLength = 18;
            this.txt_FuelConsumption.Size = new System.Drawing.Size(123, 20);
            this.txt_FuelConsumption.StyleController = this.layoutControl1;
            this.txt_FuelConsumption.TabIndex = 11;
            // 
            // txt_EnginePower
            // 
            this.txt_EnginePower.EnterMoveNextControl = true;
            this.txt_EnginePower.Location = new System.Drawing.Point(319, 60);
            this.txt_EnginePower.Name = "txt_EnginePower";
            this.txt_EnginePower.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,3})?";
            this.txt_EnginePower.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_EnginePower.Properties.MaxLength = 18;
            this.txt_EnginePower.Size = new System.Drawing.Size(120, 20);
            this.txt_EnginePower.StyleController = this.layoutControl1;
            this.txt_EnginePower.TabIndex = 10;
            // 
            // txt_EngineNumber
            // 
            this.txt_EngineNumber.EnterMoveNextControl = true;
            this.txt_EngineNumber.Location = new System.Drawing.Point(90, 60);
            this.txt_EngineNumber.Name = "txt_EngineNumber";
            this.txt_EngineNumber.Properties.MaxLength = 16;
            this.txt_EngineNumber.Size = new System.Drawing.Size(132, 20);
            this.txt_EngineNumber.StyleController = this.layoutControl1;
            this.txt_EngineNumber.TabIndex = 9;
            // 
            // txt_VIN
            // 
            this.txt_VIN.EnterMoveNextControl = true;
            this.txt_VIN.Location = new System.Drawing.Point(552, 32);
            this.txt_VIN.Name = "txt_VIN";
            this.txt_VIN.Properties.MaxLength = 17;
            this.txt_VIN.Size = new System.Drawing.Size(141, 20);
            this.txt_VIN.StyleController = this.layoutControl1;
            this.txt_VIN.TabIndex = 8;
            // 
            // txt_BodyColor
            // 
            this.txt_BodyColor.EnterMoveNextControl = true;
            this.txt_BodyColor.Location = new System.Drawing.Point(319, 32);
            this.txt_BodyColor.Name = "txt_BodyColor";
            this.txt_BodyColor.Properties.MaxLength = 16;
            this.txt_BodyColor.Size = new System.Drawing.Size(136, 20);
            this.txt_BodyColor.StyleController = this.layoutControl1;
            this.txt_BodyColor.TabIndex = 7;
            // 
            // txt_Driver1Mobile
            // 
            this.txt_Driver1Mobile.EnterMoveNextControl = true;
            this.txt_Driver1Mobile.Location = new System.Drawing.Point(319, 144);
            this.txt_Driver1Mobile.Name = "txt_Driver1Mobile";
            this.txt_Driver1Mobile.Properties.MaxLength = 16;
            this.txt_Driver1Mobile.Size = new System.Drawing.Size(136, 20);
            this.txt_Driver1Mobile.StyleController = this.layoutControl1;
            this.txt_Driver1Mobile.TabIndex = 6;
            // 
            // txt_Name
            // 
            this.txt_Name.EditValue = "";
            this.txt_Name.EnterMoveNextControl = true;
            this.txt_Name.Location = new System.Drawing.Point(90, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 16;
            this.txt_Name.Size = new System.Drawing.Size(132, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 5;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.EnterMoveNextControl = true;
            this.txt_HelpCode.Location = new System.Drawing.Point(319, 4);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(136, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 4;
            // 
            // lci_txt_BankName
            // 
            this.lci_txt_BankName.Control = this.txt_BankName;
            this.lci_txt_BankName.CustomizationFormText = "开户行名称：";
            this.lci_txt_BankName.Location = new System.Drawing.Point(0, 330);
            this.lci_txt_BankName.Name = "lci_txt_BankName";
            this.lci_txt_BankName.Size = new System.Drawing.Size(401, 28);
            this.lci_txt_BankName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankName.Text = "开户行名称：";
            this.lci_txt_BankName.TextSize = new System.Drawing.Size(94, 14);
            this.lci_txt_BankName.TextToControlDistance = 5;
            // 
            // lci_txt_BankBranch
            // 
            this.lci_txt_BankBranch.Control = this.txt_BankBranch;
            this.lci_txt_BankBranch.CustomizationFormText = "开户行网点：";
            this.lci_txt_BankBranch.Location = new System.Drawing.Point(0, 330);
            this.lci_txt_BankBranch.Name = "lci_txt_BankBranch";
            this.lci_txt_BankBranch.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_BankBranch.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankBranch.Text = "开户行网点：";
            this.lci_txt_BankBranch.TextSize = new System.Drawing.Size(94, 14);
            this.lci_txt_BankBranch.TextToControlDistance = 5;
            // 
            // lci_txt_BankAccount
            // 
            this.lci_txt_BankAccount.Control = this.txt_BankAccount;
            this.lci_txt_BankAccount.CustomizationFormText = "开户行账号：";
            this.lci_txt_BankAccount.Location = new System.Drawing.Point(0, 330);
            this.lci_txt_BankAccount.Name = "lci_txt_BankAccount";
            this.lci_txt_BankAccount.Size = new System.Drawing.Size(401, 28);
            this.lci_txt_BankAccount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankAccount.Text = "开户行账号：";
            this.lci_txt_BankAccount.TextSize = new System.Drawing.Size(94, 14);
            this.lci_txt_BankAccount.TextToControlDistance = 5;
            // 
            // lci_txt_BankUserName
            // 
            this.lci_txt_BankUserName.Control = this.txt_BankUserName;
            this.lci_txt_BankUserName.CustomizationFormText = "开户行户名：";
            this.lci_txt_BankUserName.Location = new System.Drawing.Point(0, 330);
            this.lci_txt_BankUserName.Name = "lci_txt_BankUserName";
            this.lci_txt_BankUserName.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_BankUserName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankUserName.Text = "开户行户名：";
            this.lci_txt_BankUserName.TextSize = new System.Drawing.Size(94, 14);
            this.lci_txt_BankUserName.TextToControlDistance = 5;
            // 
            // lci_txt_OwnerName
            // 
            this.lci_txt_OwnerName.Control = this.txt_OwnerName;
            this.lci_txt_OwnerName.CustomizationFormText = "layoutControlItem12";
            this.lci_txt_OwnerName.Location = new System.Drawing.Point(0, 138);
            this.lci_txt_OwnerName.Name = "lci_txt_OwnerName";
            this.lci_txt_OwnerName.Size = new System.Drawing.Size(399, 28);
            this.lci_txt_OwnerName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OwnerName.Text = "车主姓名：";
            this.lci_txt_OwnerName.TextSize = new System.Drawing.Size(94, 14);
            this.lci_txt_OwnerName.TextToControlDistance = 5;
            // 
            // lci_txt_OwnerIDNumber
            // 
            this.lci_txt_OwnerIDNumber.Control = this.txt_OwnerIDNumber;
            this.lci_txt_OwnerIDNumber.CustomizationFormText = "layoutControlItem13";
            this.lci_txt_OwnerIDNumber.Location = new System.Drawing.Point(0, 138);
            this.lci_txt_OwnerIDNumber.Name = "lci_txt_OwnerIDNumber";
            this.lci_txt_OwnerIDNumber.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_OwnerIDNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OwnerIDNumber.Text = "车主身份证号：";
            this.lci_txt_OwnerIDNumber.TextSize = new System.Drawing.Size(94, 14);
            this.lci_txt_OwnerIDNumber.TextToControlDistance = 5;
            // 
            // lci_txt_OwnerTel
            // 
            this.lci_txt_OwnerTel.Control = this.txt_OwnerTel;
            this.lci_txt_OwnerTel.CustomizationFormText = "车主电话：";
            this.lci_txt_OwnerTel.Location = new System.Drawing.Point(0, 138);
            this.lci_txt_OwnerTel.Name = "lci_txt_OwnerTel";
            this.lci_txt_OwnerTel.Size = new System.Drawing.Size(399, 28);
            this.lci_txt_OwnerTel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OwnerTel.Text = "车主电话：";
            this.lci_txt_OwnerTel.TextSize = new System.Drawing.Size(94, 14);
            this.lci_txt_OwnerTel.TextToControlDistance = 5;
            // 
            // lci_txt_OwnerMobile
            // 
            this.lci_txt_OwnerMobile.Control = this.txt_OwnerMobile;
            this.lci_txt_OwnerMobile.CustomizationFormText = "layoutControlItem16";
            this.lci_txt_OwnerMobile.Location = new System.Drawing.Point(0, 138);
            this.lci_txt_OwnerMobile.Name = "lci_txt_OwnerMobile";
            this.lci_txt_OwnerMobile.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_OwnerMobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OwnerMobile.Text = "车主手机：";
            this.lci_txt_OwnerMobile.TextSize = new System.Drawing.Size(94, 14);
            this.lci_txt_OwnerMobile.TextToControlDistance = 5;
            // 
            // lci_lk_OwnerRegionID
            // 
            this.lci_lk_OwnerRegionID.Control = this.lk_OwnerRegionID;
            this.lci_lk_OwnerRegionID.CustomizationFormText = "车主地区：";
            this.lci_lk_OwnerRegionID.Location = new System.Drawing.Point(0, 138);
            this.lci_lk_OwnerRegionID.Name = "lci_lk_OwnerRegionID";
            this.lci_lk_OwnerRegionID.Size = new System.Drawing.Size(399, 28);
            this.lci_lk_OwnerRegionID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_OwnerRegionID.Text = "车主地区：";
            this.lci_lk_OwnerRegionID.TextSize = new System.Drawing.Size(94, 14);
            this.lci_lk_OwnerRegionID.TextToControlDistance = 5;
            // 
            // lci_txt_OwnerStreet
            // 
            this.lci_txt_OwnerStreet.Control = this.txt_OwnerStreet;
            this.lci_txt_OwnerStreet.CustomizationFormText = "layoutControlItem17";
            this.lci_txt_OwnerStreet.Location = new System.Drawing.Point(0, 138);
            this.lci_txt_OwnerStreet.Name = "lci_txt_OwnerStreet";
            this.lci_txt_OwnerStreet.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_OwnerStreet.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OwnerStreet.Text = "车主街道信息：";
            this.lci_txt_OwnerStreet.TextSize = new System.Drawing.Size(94, 14);
            this.lci_txt_OwnerStreet.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Remark,
            this.lci_txt_Driver1Mobile,
            this.lci_txt_Weight,
            this.lci_txt_WeightCapacity,
            this.lci_txt_EnginePower,
            this.lci_txt_EngineNumber,
            this.lci_txt_FuelConsumption,
            this.lci_txt_Name,
            this.lci_txt_HelpCode,
            this.lci_txt_BoxLong,
            this.lci_txt_BoxWide,
            this.lci_txt_Driver2Mobile,
            this.lci_txt_Driver2Name,
            this.lci_txt_Driver2LicenceNumber,
            this.lci_txt_Driver1Name,
            this.lci_txt_Driver1LicenceNumber,
            this.lci_txt_BoxHigh,
            this.emptySpaceItem2,
            this.lci_txt_BodyColor,
            this.lci_txt_VIN,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.lci_lk_TypeID,
            this.emptySpaceItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 281);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 196);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(700, 85);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver1Mobile
            // 
            this.lci_txt_Driver1Mobile.AllowHtmlStringInCaption = true;
            this.lci_txt_Driver1Mobile.Control = this.txt_Driver1Mobile;
            this.lci_txt_Driver1Mobile.CustomizationFormText = "司机1手机：";
            this.lci_txt_Driver1Mobile.Location = new System.Drawing.Point(229, 140);
            this.lci_txt_Driver1Mobile.Name = "lci_txt_Driver1Mobile";
            this.lci_txt_Driver1Mobile.Size = new System.Drawing.Size(233, 28);
            this.lci_txt_Driver1Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver1Mobile.Text = "<color=red>*</color>司机1手机：";
            this.lci_txt_Driver1Mobile.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Weight
            // 
            this.lci_txt_Weight.Control = this.txt_Weight;
            this.lci_txt_Weight.CustomizationFormText = "自重量：";
            this.lci_txt_Weight.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_Weight.Name = "lci_txt_Weight";
            this.lci_txt_Weight.Size = new System.Drawing.Size(209, 28);
            this.lci_txt_Weight.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_Weight.Text = "自重量：";
            this.lci_txt_Weight.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_WeightCapacity
            // 
            this.lci_txt_WeightCapacity.Control = this.txt_WeightCapacity;
            this.lci_txt_WeightCapacity.CustomizationFormText = "载重量：";
            this.lci_txt_WeightCapacity.Location = new System.Drawing.Point(229, 84);
            this.lci_txt_WeightCapacity.Name = "lci_txt_WeightCapacity";
            this.lci_txt_WeightCapacity.Size = new System.Drawing.Size(212, 28);
            this.lci_txt_WeightCapacity.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_WeightCapacity.Text = "载重量：";
            this.lci_txt_WeightCapacity.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_EnginePower
            // 
            this.lci_txt_EnginePower.Control = this.txt_EnginePower;
            this.lci_txt_EnginePower.CustomizationFormText = "发动机功率：";
            this.lci_txt_EnginePower.Location = new System.Drawing.Point(229, 56);
            this.lci_txt_EnginePower.Name = "lci_txt_EnginePower";
            this.lci_txt_EnginePower.Size = new System.Drawing.Size(212, 28);
            this.lci_txt_EnginePower.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_EnginePower.Text = "发动机功率：";
            this.lci_txt_EnginePower.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_EngineNumber
            // 
            this.lci_txt_EngineNumber.Control = this.txt_EngineNumber;
            this.lci_txt_EngineNumber.CustomizationFormText = "发动机编号：";
            this.lci_txt_EngineNumber.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_EngineNumber.Name = "lci_txt_EngineNumber";
            this.lci_txt_EngineNumber.Size = new System.Drawing.Size(229, 28);
            this.lci_txt_EngineNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_EngineNumber.Text = "发动机编号：";
            this.lci_txt_EngineNumber.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_FuelConsumption
            // 
            this.lci_txt_FuelConsumption.Control = this.txt_FuelConsumption;
            this.lci_txt_FuelConsumption.CustomizationFormText = "百公里油耗：";
            this.lci_txt_FuelConsumption.Location = new System.Drawing.Point(462, 56);
            this.lci_txt_FuelConsumption.Name = "lci_txt_FuelConsumption";
            this.lci_txt_FuelConsumption.Size = new System.Drawing.Size(215, 28);
            this.lci_txt_FuelConsumption.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_FuelConsumption.Text = "百公里油耗：";
            this.lci_txt_FuelConsumption.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "<color=red>*</color>车牌号：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(229, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>车牌号：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(229, 0);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(233, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_cb_Category
            // 
            this.lci_cb_Category.AllowHtmlStringInCaption = true;
            this.lci_cb_Category.Control = this.cb_Category;
            this.lci_cb_Category.CustomizationFormText = "<color=red>*</color>分类：";
            this.lci_cb_Category.Location = new System.Drawing.Point(462, 0);
            this.lci_cb_Category.Name = "lci_cb_Category";
            this.lci_cb_Category.Size = new System.Drawing.Size(238, 28);
            this.lci_cb_Category.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_cb_Category.Text = "<color=red>*</color>分类：";
            this.lci_cb_Category.TextSize = new System.Drawing.Size(79, 14);
            this.lci_cb_Category.TextToControlDistance = 5;
            // 
            // lci_txt_BoxLong
            // 
            this.lci_txt_BoxLong.Control = this.txt_BoxLong;
            this.lci_txt_BoxLong.CustomizationFormText = "车厢长：";
            this.lci_txt_BoxLong.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_BoxLong.Name = "lci_txt_BoxLong";
            this.lci_txt_BoxLong.Size = new System.Drawing.Size(209, 28);
            this.lci_txt_BoxLong.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_BoxLong.Text = "车厢长：";
            this.lci_txt_BoxLong.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_BoxWide
            // 
            this.lci_txt_BoxWide.Control = this.txt_BoxWide;
            this.lci_txt_BoxWide.CustomizationFormText = "车厢宽：";
            this.lci_txt_BoxWide.Location = new System.Drawing.Point(229, 112);
            this.lci_txt_BoxWide.Name = "lci_txt_BoxWide";
            this.lci_txt_BoxWide.Size = new System.Drawing.Size(212, 28);
            this.lci_txt_BoxWide.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_BoxWide.Text = "车厢宽：";
            this.lci_txt_BoxWide.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver2Mobile
            // 
            this.lci_txt_Driver2Mobile.Control = this.txt_Driver2Mobile;
            this.lci_txt_Driver2Mobile.CustomizationFormText = "司机2手机：";
            this.lci_txt_Driver2Mobile.Location = new System.Drawing.Point(229, 168);
            this.lci_txt_Driver2Mobile.Name = "lci_txt_Driver2Mobile";
            this.lci_txt_Driver2Mobile.Size = new System.Drawing.Size(233, 28);
            this.lci_txt_Driver2Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver2Mobile.Text = "司机2手机：";
            this.lci_txt_Driver2Mobile.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver2Name
            // 
            this.lci_txt_Driver2Name.Control = this.txt_Driver2Name;
            this.lci_txt_Driver2Name.CustomizationFormText = "司机2姓名：";
            this.lci_txt_Driver2Name.Location = new System.Drawing.Point(0, 168);
            this.lci_txt_Driver2Name.Name = "lci_txt_Driver2Name";
            this.lci_txt_Driver2Name.Size = new System.Drawing.Size(229, 28);
            this.lci_txt_Driver2Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver2Name.Text = "司机2姓名：";
            this.lci_txt_Driver2Name.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver2LicenceNumber
            // 
            this.lci_txt_Driver2LicenceNumber.Control = this.txt_Driver2LicenceNumber;
            this.lci_txt_Driver2LicenceNumber.CustomizationFormText = "司机2驾驶证：";
            this.lci_txt_Driver2LicenceNumber.Location = new System.Drawing.Point(462, 168);
            this.lci_txt_Driver2LicenceNumber.Name = "lci_txt_Driver2LicenceNumber";
            this.lci_txt_Driver2LicenceNumber.Size = new System.Drawing.Size(238, 28);
            this.lci_txt_Driver2LicenceNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver2LicenceNumber.Text = "司机2驾驶证：";
            this.lci_txt_Driver2LicenceNumber.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver1Name
            // 
            this.lci_txt_Driver1Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Driver1Name.Control = this.txt_Driver1Name;
            this.lci_txt_Driver1Name.CustomizationFormText = "司机1姓名：";
            this.lci_txt_Driver1Name.Location = new System.Drawing.Point(0, 140);
            this.lci_txt_Driver1Name.Name = "lci_txt_Driver1Name";
            this.lci_txt_Driver1Name.Size = new System.Drawing.Size(229, 28);
            this.lci_txt_Driver1Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver1Name.Text = "<color=red>*</color>司机1姓名：";
            this.lci_txt_Driver1Name.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver1LicenceNumber
            // 
            this.lci_txt_Driver1LicenceNumber.Control = this.txt_Driver1LicenceNumber;
            this.lci_txt_Driver1LicenceNumber.CustomizationFormText = "司机1驾驶证：";
            this.lci_txt_Driver1LicenceNumber.Location = new System.Drawing.Point(462, 140);
            this.lci_txt_Driver1LicenceNumber.Name = "lci_txt_Driver1LicenceNumber";
            this.lci_txt_Driver1LicenceNumber.Size = new System.Drawing.Size(238, 28);
            this.lci_txt_Driver1LicenceNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver1LicenceNumber.Text = "司机1驾驶证：";
            this.lci_txt_Driver1LicenceNumber.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_BoxHigh
            // 
            this.lci_txt_BoxHigh.Control = this.txt_BoxHigh;
            this.lci_txt_BoxHigh.CustomizationFormText = "车厢高：";
            this.lci_txt_BoxHigh.Location = new System.Drawing.Point(462, 112);
            this.lci_txt_BoxHigh.Name = "lci_txt_BoxHigh";
            this.lci_txt_BoxHigh.Size = new System.Drawing.Size(214, 28);
            this.lci_txt_BoxHigh.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_BoxHigh.Text = "车厢高：";
            this.lci_txt_BoxHigh.TextSize = new System.Drawing.Size(79, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(462, 84);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(238, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_BodyColor
            // 
            this.lci_txt_BodyColor.Control = this.txt_BodyColor;
            this.lci_txt_BodyColor.CustomizationFormText = "车身颜色：";
            this.lci_txt_BodyColor.Location = new System.Drawing.Point(229, 28);
            this.lci_txt_BodyColor.Name = "lci_txt_BodyColor";
            this.lci_txt_BodyColor.Size = new System.Drawing.Size(233, 28);
            this.lci_txt_BodyColor.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BodyColor.Text = "车身颜色：";
            this.lci_txt_BodyColor.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_VIN
            // 
            this.lci_txt_VIN.Control = this.txt_VIN;
            this.lci_txt_VIN.CustomizationFormText = "车辆识别号：";
            this.lci_txt_VIN.Location = new System.Drawing.Point(462, 28);
            this.lci_txt_VIN.Name = "lci_txt_VIN";
            this.lci_txt_VIN.Size = new System.Drawing.Size(238, 28);
            this.lci_txt_VIN.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_VIN.Text = "车辆识别号：";
            this.lci_txt_VIN.TextSize = new System.Drawing.Size(79, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(676, 112);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(24, 28);
            this.emptySpaceItem1.Text = "m";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem3.CustomizationFormText = "m";
            this.emptySpaceItem3.Location = new System.Drawing.Point(441, 112);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(21, 28);
            this.emptySpaceItem3.Text = "m";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem4.CustomizationFormText = "m";
            this.emptySpaceItem4.Location = new System.Drawing.Point(209, 112);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(20, 28);
            this.emptySpaceItem4.Text = "m";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem4.TextVisible = true;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem5.CustomizationFormText = "w";
            this.emptySpaceItem5.Location = new System.Drawing.Point(441, 56);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(21, 28);
            this.emptySpaceItem5.Text = "w";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem5.TextVisible = true;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem6.CustomizationFormText = "L";
            this.emptySpaceItem6.Location = new System.Drawing.Point(677, 56);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(23, 28);
            this.emptySpaceItem6.Text = "L";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem6.TextVisible = true;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem7.CustomizationFormText = "T";
            this.emptySpaceItem7.Location = new System.Drawing.Point(441, 84);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(21, 28);
            this.emptySpaceItem7.Text = "T";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem7.TextVisible = true;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem8.CustomizationFormText = "T";
            this.emptySpaceItem8.Location = new System.Drawing.Point(209, 84);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(20, 28);
            this.emptySpaceItem8.Text = "T";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem8.TextVisible = true;
            // 
            // lci_lk_TypeID
            // 
            this.lci_lk_TypeID.Control = this.lk_TypeID;
            this.lci_lk_TypeID.CustomizationFormText = "车型：";
            this.lci_lk_TypeID.Location = new System.Drawing.Point(0, 28);
            this.lci_lk_TypeID.Name = "lci_lk_TypeID";
            this.lci_lk_TypeID.Size = new System.Drawing.Size(229, 28);
            this.lci_lk_TypeID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_TypeID.Text = "车型：";
            this.lci_lk_TypeID.TextSize = new System.Drawing.Size(79, 14);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(462, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(238, 28);
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCPlatformOfVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            FunctionButton appButton1 = new FunctionButton();
            appButton1.Authorization = false;
            appButton1.Caption = "重置";
            appButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            FunctionButton appButton2 = new FunctionButton();
            appButton2.Authorization = false;
            appButton2.Caption = "保存";
            appButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            appButton2.ShortcutKey = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            FunctionButton appButton3 = new FunctionButton();
            appButton3.Authorization = false;
            appButton3.Caption = "保存并新增";
            appButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
            FunctionButton appButton4 = new FunctionButton();
            appButton4.Authorization = false;
            appButton4.Caption = "保存并关闭";
            appButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            FunctionButton appButton5 = new FunctionButton();
            appButton5.Authorization = false;
            appButton5.Caption = "刷新";
            appButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            appButton5.ShortcutKey = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.Buttons.Add(appButton1);
            this.Buttons.Add(appButton2);
            this.Buttons.Add(appButton3);
            this.Buttons.Add(appButton4);
            this.Buttons.Add(appButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfVehicle";
            this.Size = new System.Drawing.Size(700, 281);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lk_TypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleTypeGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_OwnerRegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxWide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2LicenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1LicenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerIDNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OwnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxHigh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WeightCapacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FuelConsumption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EnginePower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EngineNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BodyColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerIDNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_OwnerRegionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OwnerStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_WeightCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EnginePower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EngineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_FuelConsumption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cb_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxWide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2LicenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1LicenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BodyColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_VIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_TypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Controls

        /// <summary>
        /// Hosts every editor, docks to fill the control and uses layoutControlGroup1 as its root.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The three box-size masks allow an optional minus sign and up to two decimals, so -3.25
        /// and 12.5 fit and 12.555 does not.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_BoxLong;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Name;
        private DevExpress.XtraEditors.TextEdit txt_OwnerStreet;
        private DevExpress.XtraEditors.TextEdit txt_OwnerMobile;
        private DevExpress.XtraEditors.TextEdit txt_OwnerTel;
        /// <summary>
        /// The designer mask takes seventeen digits followed by a digit, x or X, for eighteen
        /// characters in total, which matches MaxLength 18; for example, 12345678901234567X fits.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_OwnerIDNumber;
        private DevExpress.XtraEditors.TextEdit txt_OwnerName;
        private DevExpress.XtraEditors.TextEdit txt_BoxHigh;
        /// <summary>
        /// The two weight masks allow up to three decimals, such as 12.345, one more than the box
        /// sizes allow.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_WeightCapacity;
        private DevExpress.XtraEditors.TextEdit txt_Weight;
        private DevExpress.XtraEditors.TextEdit txt_FuelConsumption;
        private DevExpress.XtraEditors.TextEdit txt_EnginePower;
        private DevExpress.XtraEditors.TextEdit txt_EngineNumber;
        private DevExpress.XtraEditors.TextEdit txt_VIN;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Mobile;
        /// <summary>
        /// Limited to 16 characters; each change, unless linkage is disabled, regenerates the help
        /// code.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Name;
        /// <summary>
        /// Read-only; its value comes from the plate handler or from the stored record.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_Driver2LicenceNumber;
        private DevExpress.XtraEditors.TextEdit txt_Driver2Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Driver1LicenceNumber;
        private DevExpress.XtraEditors.TextEdit txt_Driver2Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_BoxWide;
        private DevExpress.XtraEditors.TextEdit txt_BodyColor;
        /// <summary>
        /// Offers two fixed items with the text editor disabled, so only a listed item or null can
        /// be chosen; its layout item is hidden.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cb_Category;
        /// <summary>
        /// Custom region lookup, initialized in both phases and read and written as a string ID.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit lk_OwnerRegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_BankUserName;
        private DevExpress.XtraEditors.TextEdit txt_BankBranch;
        private DevExpress.XtraEditors.TextEdit txt_BankAccount;
        private DevExpress.XtraEditors.TextEdit txt_BankName;
        /// <summary>
        /// This and the other bank and owner layout items are listed in HiddenItems, so the root
        /// group does not lay them out, while their editors stay in layoutControl1.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankAccount;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankBranch;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankUserName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OwnerName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OwnerIDNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OwnerTel;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OwnerMobile;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_OwnerRegionID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OwnerStreet;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver2LicenceNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1LicenceNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver2Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1Name;
        /// <summary>
        /// Passed to the validation builder in Save together with lci_txt_Driver1Name.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1Mobile;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver2Mobile;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Weight;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BoxLong;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_WeightCapacity;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BoxHigh;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BoxWide;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_VIN;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_EnginePower;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_EngineNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_FuelConsumption;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BodyColor;
        /// <summary>
        /// Passed to the validation builder in Save; its HTML caption draws a red asterisk.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_cb_Category;
        /// <summary>
        /// Items 1, 3 and 4 show the caption m beside the three box fields, 5 shows w beside engine
        /// power, 6 shows L beside fuel consumption, and 7 and 8 show T beside the two weight
        /// fields; items 2 and 10 are blank fillers.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// Custom vehicle type lookup, initialized in both phases, whose value is saved as TypeID.
        /// </summary>
        private VehicleTypeGridLookUpEdit lk_TypeID;
        private DevExpress.XtraGrid.Views.Grid.GridView vehicleTypeGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_TypeID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;

        #endregion
    }
}
