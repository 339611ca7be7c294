/*
 * Provides a small form for quickly adding one vehicle. LoadInitialize applies numeric formats to
 * the weight and box-size editors. ShownInitialize then wires their Leave conversion and change
 * tracking. Call routes the two toolbar captions set up in the designer: reset goes to Reset, and
 * save-and-close goes to Save followed by Close. Save validates the plate, asks for confirmation,
 * builds a Vehicle from every editor and sends it to the base service. On success it broadcasts
 * the result and exposes it through AddedItem. Editing the plate regenerates the read-only help
 * code, except while DisabledLinkage is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCQuickAddVehicle : UserControlBase
    {
        public UCQuickAddVehicle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until a save completes; it is assigned only in Save, after the broadcasts and
        /// with BusinessPartner cleared.
        /// </summary>
        private Vehicle fAddedItem;
        /// <summary>
        /// 新增的车辆对象。
        /// </summary>
        public Vehicle AddedItem
        {
            get { return fAddedItem; }
        }

        /// <summary>
        /// 用户控件加载初始化。
        /// </summary>
        public override void LoadInitialize()
        {
            this.Text = "快速新增车辆";

            // Both weight editors share the ton format and regex, and the three box editors share
            // the length pair, all read from CommonSetting.Current each time this runs.
            DevExpressUtility.ApplyNumericStyle(txt_Weight, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyNumericStyle(txt_WeightCapacity, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxLong, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxWide, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxHigh, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
        }

        /// <summary>
        /// 用户控件显示初始化。
        /// </summary>
        public override void ShownInitialize()
        {
            // Attached here rather than in LoadInitialize, so each numeric editor converts its
            // text on losing focus only once the control is shown.
            this.txt_Weight.Leave += DevExpressUtility.ConvertToDecimal;
            this.txt_WeightCapacity.Leave += DevExpressUtility.ConvertToDecimal;
            this.txt_BoxLong.Leave += DevExpressUtility.ConvertToDecimal;
            this.txt_BoxWide.Leave += DevExpressUtility.ConvertToDecimal;
            this.txt_BoxHigh.Leave += DevExpressUtility.ConvertToDecimal;

            this.cb_Category.EditValueChanged += cb_Category_EditValueChanged;

            // Called last, after every editor's handlers are in place.
            base.AddChangedEvent();
        }

        /// <summary>
        /// 调用相应的功能。
        /// </summary>
        /// <param name="caption">功能的标题。</param>
        protected override void Call(string caption)
        {
            // Captions are compared against the button captions set in the designer; any other
            // caption falls through to NotFoundOperate.
            if (CaseWhen(caption, "重置"))
            {
                Reset();
                return;
            }

            if (CaseWhen(caption, "保存并关闭"))
            {
                // The control stays open with its entered values whenever Save returns false: a
                // validation error, a cancelled confirmation or an unfinished service call.
                if (Save())
                    base.Close();
                return;
            }

            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// 重置新增操作
        /// </summary>
        private void Reset()
        {
            // Linkage is suppressed only while the plate is cleared, so its change handler does
            // not recompute the help code, which is then cleared explicitly.
            DisabledLinkage = true;
            this.txt_Name.EditValue = null;
            DisabledLinkage = false;

            this.txt_HelpCode.EditValue = null;
            this.cb_Category.EditValue = null;
            this.txt_BodyColor.EditValue = null;
            this.txt_Weight.EditValue = null;
            this.txt_WeightCapacity.EditValue = null;
            this.txt_BoxLong.EditValue = null;
            this.txt_BoxWide.EditValue = null;
            this.txt_BoxHigh.EditValue = null;
            this.txt_Driver1Name.EditValue = null;
            this.txt_Driver1Mobile.EditValue = null;
            this.txt_Driver1LicenceNumber.EditValue = null;
            this.txt_Driver2Name.EditValue = null;
            this.txt_Driver2Mobile.EditValue = null;
            this.txt_Driver2LicenceNumber.EditValue = null;
            this.txt_Remark.EditValue = null;
            this.txt_Name.Focus();
            // Reset last, so the cleared form counts as unchanged regardless of what the clearing
            // assignments above triggered.
            IsChanged = false;
        }

        /// <summary>
        /// 保存新增操作
        /// </summary>
        private bool Save()
        {
            ValidationBuilder vb = new ValidationBuilder();
            if (!vb.Validate(this.lci_txt_Name) && !AppValidation.IsVehicle(this.txt_Name.EditValueToString()))
                vb.Append(new ValidationItem(this.txt_Name, "【车牌号】格式不正确！"));

            // A true result stops the save before the confirmation prompt and before any Vehicle
            // is built.
            if (vb.TryShow())
                return false;

            if (!MessageBase.Current.QuestionOKCancel("确定要新增车辆？"))
                return false;

            Vehicle itemVehicle = new Vehicle();
            itemVehicle.IsEnabled = true;
            itemVehicle.Name = this.txt_Name.EditValueToString();
            itemVehicle.HelpCode = this.txt_HelpCode.EditValueToString();
            itemVehicle.Category = this.cb_Category.EditValueToString();
            itemVehicle.BodyColor = this.txt_BodyColor.EditValueToString();
            // Blank numeric editors fall back to 0m, so an empty weight is saved as 0.
            itemVehicle.Weight = this.txt_Weight.EditValueToDecimal(0m);
            itemVehicle.WeightCapacity = this.txt_WeightCapacity.EditValueToDecimal(0m);
            itemVehicle.BoxLong = this.txt_BoxLong.EditValueToDecimal(0m);
            itemVehicle.BoxWide = this.txt_BoxWide.EditValueToDecimal(0m);
            itemVehicle.BoxHigh = this.txt_BoxHigh.EditValueToDecimal(0m);
            itemVehicle.Driver1Name = this.txt_Driver1Name.EditValueToString();
            itemVehicle.Driver1Mobile = this.txt_Driver1Mobile.EditValueToString();
            itemVehicle.Driver1LicenceNumber = this.txt_Driver1LicenceNumber.EditValueToString();
            itemVehicle.Driver2Name = this.txt_Driver2Name.EditValueToString();
            itemVehicle.Driver2Mobile = this.txt_Driver2Mobile.EditValueToString();
            itemVehicle.Driver2LicenceNumber = this.txt_Driver2LicenceNumber.EditValueToString();
            itemVehicle.Remark = this.txt_Remark.EditValueToString();

            // The lambda replaces itemVehicle with the object returned by VehicleAdd, so the
            // broadcasts below use that result, not the locally built one.
            Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                itemVehicle = AppService.Invoke<BaseServiceClient, Vehicle>(AppService.BaseService, p => p.VehicleAdd(itemVehicle));
            }, "保存成功！", "保存失败！");

            // Read after Run to decide success; the same flag also becomes the return value that
            // decides whether Call closes the control.
            if (AppProgram.IsFinished)
            {
                AppBroadcast.SendInsertVehicle(this, new BroadcastEventArgs(Code, itemVehicle));
                AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, itemVehicle.BusinessPartner));

                // Cleared only after both broadcasts have used it, so AddedItem carries no partner
                // reference.
                itemVehicle.BusinessPartner = null;
                fAddedItem = itemVehicle;
                IsChanged = false;
            }

            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 车牌号联动助记码
        /// </summary>
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            // True only during Reset's clearing of the plate.
            if (DisabledLinkage)
                return;

            // Overwrites the help code on every plate edit; the help code editor is read-only in
            // the designer, so this is its only source of text.
            this.txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(this.txt_Name.EditValueToString());
        }

        private void cb_Category_EditValueChanged(object sender, EventArgs e)
        {
        }
    }
}
