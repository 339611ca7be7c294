/*
 * Lets the user enter one trailer and send it to the base service. Call routes the two designer
 * buttons by caption: Reset clears every editor, while Save validates the trailer number, asks for
 * confirmation, builds a Trailer from the editors and submits it inside Run. A successful save
 * broadcasts the returned trailer, stores it in AddedItem and closes the control. Typing a name
 * refills the read-only help code unless DisabledLinkage is set.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using System;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 快速新增挂车界面
    /// </summary>
    public partial class UCQuickAddTrailer : UserControlBase
    {
        /// <summary>
        /// Null until a save succeeds; it then holds the Trailer returned by TrailerAdd, not the
        /// one built locally.
        /// </summary>
        private Trailer fAddedItem;

        public UCQuickAddTrailer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新增的数据
        /// </summary>
        public Trailer AddedItem
        {
            get { return fAddedItem; }
        }

        /// <summary>
        /// Only formats and input rules are set here; the decimal conversion on Leave is attached
        /// later in ShownInitialize.
        /// </summary>
        public override void LoadInitialize()
        {
            this.Text = "快速新增挂车";

            //小数控制规则
            DevExpressUtility.ApplyNumericStyle(txt_Weight, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyNumericStyle(txt_WeightCapacity, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxLong, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxWide, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxHigh, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
        }

        public override void ShownInitialize()
        {
            // Each numeric editor runs ConvertToDecimal when focus leaves it, so the Save step
            // reads values after this conversion.
            txt_Weight.Leave += DevExpressUtility.ConvertToDecimal;
            txt_WeightCapacity.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxLong.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxWide.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxHigh.Leave += DevExpressUtility.ConvertToDecimal;
            AddChangedEvent();
        }

        /// <summary>
        /// The captions must match the FunctionButton captions in the designer exactly; any other
        /// caption goes to NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save()) Close();
            }
            else AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// 重置数据内容
        /// </summary>
        private void Reset()
        {
            // Blocks txt_Name_EditValueChanged while the name is cleared, so the help code is not
            // recalculated from an empty name; the next line clears it directly instead.
            DisabledLinkage = true;
            txt_Name.EditValue = null;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            txt_BodyColor.EditValue = null;
            txt_Weight.EditValue = null;
            txt_WeightCapacity.EditValue = null;
            txt_BoxLong.EditValue = null;
            txt_BoxWide.EditValue = null;
            txt_BoxHigh.EditValue = null;
            txt_Remark.EditValue = null;
            txt_Name.Focus();
            // Runs last so the clearing above does not leave the control marked as changed.
            IsChanged = false;
        }

        /// <summary>
        /// 保存数据内容
        /// </summary>
        /// <returns>返回是否保存成功的判断值</returns>
        private bool Save()
        {
            ValidationBuilder builder = new ValidationBuilder();
            //validate all control is valid base on the configuration.
            if (!builder.Validate(lci_txt_Name))
            {
                // The trailer-number format check runs only when Validate returns false for the
                // name item.
                if (!AppValidation.IsTrailer(txt_Name.EditValueToString()))
                    builder.Append(new ValidationItem(txt_Name, "【挂车号】格式不正确！"));
            }
            // Stops before the confirmation prompt if any validation message was shown.
            if (builder.TryShow()) return false;
            //start commit to database.
            if (!MessageBase.Current.QuestionOKCancel("确定要新增挂车？")) return false;
            Trailer itemTrailer = new Trailer();
            itemTrailer.IsEnabled = true;//默认启用的
            itemTrailer.Name = txt_Name.EditValueToString();
            itemTrailer.HelpCode = txt_HelpCode.EditValueToString();
            itemTrailer.BodyColor = txt_BodyColor.EditValueToString();
            itemTrailer.Weight = txt_Weight.EditValueToDecimal(0);
            itemTrailer.WeightCapacity = txt_WeightCapacity.EditValueToDecimal(0);
            itemTrailer.BoxLong = txt_BoxLong.EditValueToDecimal(0);
            itemTrailer.BoxWide = txt_BoxWide.EditValueToDecimal(0);
            itemTrailer.BoxHigh = txt_BoxHigh.EditValueToDecimal(0);
            itemTrailer.Remark = txt_Remark.EditValueToString();

            // 进度调用
            Run(
                new[] { "保存中.", "保存中..", "保存中..." },
                () =>
                {
                    // Replaces itemTrailer with the service's returned object, so the broadcast
                    // and AddedItem below use that result.
                    itemTrailer = AppService.Invoke<BaseServiceClient, Trailer>(AppService.BaseService,
                        p => p.TrailerAdd(itemTrailer));
                },
                "保存成功！",
                "保存失败！");

            // 成功时做的操作: 广播事件。
            if (AppProgram.IsFinished)
            {
                // AppProgram.IsFinished, read after Run returns, decides both this block and the
                // method's return value.
                AppBroadcast.SendInsertTrailer(this, new BroadcastEventArgs(Code, itemTrailer));
                fAddedItem = itemTrailer;
                IsChanged = false;
            }
            return AppProgram.IsFinished;
        }

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage) return;
            // Derives the help code from the pinyin of the name text, so each name edit overwrites
            // it.
            txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(txt_Name.EditValueToString());
        }
    }
}
