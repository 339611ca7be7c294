/*
 * Holds seven on/off flags for the fees that can be filled in on another party's behalf, and turns
 * them into display text. Instances come only from the two factories. One reads the online setting
 * list, where a flag is on when its setting value is exactly "是". The other copies the flags of a
 * Trip. Current caches the first kind for reuse. The text members append fee names in a fixed
 * order, and the description forms return "无" when nothing was appended. The forms that take a
 * mode keep the outgoing fee apart from the four local fees.
 */
using System.Collections.Generic;
using System.Linq;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.Schema;

namespace AlviNo.A1Client.Forms.Configuration
{
    /// <summary>
    /// 平台业务代填单据里的 代填费用 配置类。
    /// </summary>
    public class TripBehalfItems
    {
        /// <summary>
        /// 获取或设置是否为 代收货款。
        /// </summary>
        public bool CODAmount { get; set; }

        /// <summary>
        /// 获取或设置是否为 到付运费。
        /// </summary>
        public bool ArriveFee { get; set; }

        /// <summary>
        /// 获取或设置是否为 落地费。
        /// </summary>
        public bool LandingFee { get; set; }

        /// <summary>
        /// 获取或设置是否为 中转费。
        /// </summary>
        public bool TransferFee { get; set; }

        /// <summary>
        /// 获取或设置是否为 短驳费。
        /// </summary>
        public bool ShortFee { get; set; }

        /// <summary>
        /// 获取或设置是否为 送货费。
        /// </summary>
        public bool DeliveryFee { get; set; }

        /// <summary>
        /// 获取或设置是否为 外发费。
        /// </summary>
        public bool OutGoingFee { get; set; }

        /// <summary>
        /// 获取代填费用的字符串表达式。
        /// </summary>
        public string ItemsString
        {
            get
            {
                // The builder is created with "、" and each set flag appends its fee name, so the
                // output order follows these checks, not the order in which the flags were set.
                TextBuilder tb = new TextBuilder("、");

                if (CODAmount)
                    tb.Append("代收货款");

                if (ArriveFee)
                    tb.Append("到付运费");

                if (LandingFee)
                    tb.Append("落地费");

                if (TransferFee)
                    tb.Append("中转费");

                if (ShortFee)
                    tb.Append("短驳费");

                if (DeliveryFee)
                    tb.Append("送货费");

                if (OutGoingFee)
                    tb.Append("外发费");

                // With every flag off nothing is appended, and the result is whatever the empty
                // builder yields; unlike ItemsDescription there is no "无" fallback here.
                return tb.ToString();
            }
        }

        /// <summary>
        /// 获取代填费用的字符串表达式。
        /// </summary>
        public string ItemsDescription
        {
            get
            {
                TextBuilder tb = new TextBuilder("、");

                if (CODAmount)
                    tb.Append("代收货款");

                if (ArriveFee)
                    tb.Append("到付运费");

                if (LandingFee)
                    tb.Append("落地费");

                if (TransferFee)
                    tb.Append("中转费");

                if (ShortFee)
                    tb.Append("短驳费");

                if (DeliveryFee)
                    tb.Append("送货费");

                if (OutGoingFee)
                    tb.Append("外发费");

                // HasValue false means none of the seven checks appended a name, so the readable
                // "无" is returned instead of the empty builder's text.
                if (!tb.HasValue)
                {
                    return "无";
                }

                return tb.ToString();
            }
        }

        /// <summary>
        /// 获取代填费用的字符串表达式。
        /// </summary>
        /// <param name="isOutGoingMode">指示是否为外发模式。</param>
        public string GetItemsString(bool isOutGoingMode)
        {
            TextBuilder tb = new TextBuilder("、");

            if (CODAmount)
                tb.Append("代收货款");

            if (ArriveFee)
                tb.Append("到付运费");

            // In outgoing mode only 外发费 can follow the two items that are always checked, and the
            // four local fees are skipped even when set; otherwise 外发费 is skipped. Example: with
            // CODAmount, LandingFee and OutGoingFee on, true gives 代收货款 then 外发费, and false gives
            // 代收货款 then 落地费.
            if (isOutGoingMode)
            {
                if (OutGoingFee)
                    tb.Append("外发费");
            }
            else
            {
                if (LandingFee)
                    tb.Append("落地费");

                if (TransferFee)
                    tb.Append("中转费");

                if (ShortFee)
                    tb.Append("短驳费");

                if (DeliveryFee)
                    tb.Append("送货费");
            }

            // As with ItemsString, there is no "无" fallback, so the empty builder's text comes
            // back when nothing was appended.
            return tb.ToString();
        }

        /// <summary>
        /// 获取代填费用的字符串表达式。
        /// </summary>
        /// <param name="isOutGoingMode">指示是否为外发模式。</param>
        public string GetItemsDescription(bool isOutGoingMode)
        {
            TextBuilder tb = new TextBuilder("、");

            if (CODAmount)
                tb.Append("代收货款");

            if (ArriveFee)
                tb.Append("到付运费");

            if (isOutGoingMode)
            {
                if (OutGoingFee)
                    tb.Append("外发费");
            }
            else
            {
                if (LandingFee)
                    tb.Append("落地费");

                if (TransferFee)
                    tb.Append("中转费");

                if (ShortFee)
                    tb.Append("短驳费");

                if (DeliveryFee)
                    tb.Append("送货费");
            }

            // Same fallback as ItemsDescription, but it also applies when the only set flags
            // belong to the branch not taken, e.g. only OutGoingFee on with isOutGoingMode false.
            if (!tb.HasValue)
            {
                return "无";
            }

            return tb.ToString();
        }

        #region 静态成员

        /// <summary>
        /// Backing field for Current; only that getter assigns it, so once it is filled this class
        /// never rebuilds it from the settings.
        /// </summary>
        private static TripBehalfItems fCurrent;

        /// <summary>
        /// 获取当前用户的计算项目配置说明。
        /// </summary>
        public static TripBehalfItems Current
        {
            get
            {
                // The first read builds the instance from the online settings, and later reads
                // return the same object. Settings changed afterwards are not seen through
                // Current, and changes to its flags are shared by every caller.
                if (fCurrent == null)
                {
                    fCurrent = NewInstance();
                }

                return fCurrent;
            }
        }

        /// <summary>
        /// 创建一个 TripBehalfItems 实例。
        /// </summary>
        public static TripBehalfItems NewInstance()
        {
            TripBehalfItems item = new TripBehalfItems();

            IEnumerable<SettingValue> ieSVs = AppOnline.Current.OnlineSettingValueList.Items;
            // The items are copied once into a List so that every flag lookup below can use
            // List.Exists over the same snapshot.
            List<SettingValue> li = ieSVs.ToList();

            // A flag is on only if some setting has exactly this Code and a Value of exactly "是";
            // a missing setting or any other value leaves it false.
            item.CODAmount = li.Exists(p => p.Code == "Setting_Behalf_CODAmount" && p.Value == "是");
            item.ArriveFee = li.Exists(p => p.Code == "Setting_Behalf_ArriveFee" && p.Value == "是");
            item.LandingFee = li.Exists(p => p.Code == "Setting_Behalf_LandingFee" && p.Value == "是");
            item.TransferFee = li.Exists(p => p.Code == "Setting_Behalf_TransferFee" && p.Value == "是");
            item.ShortFee = li.Exists(p => p.Code == "Setting_Behalf_ShortFee" && p.Value == "是");
            item.DeliveryFee = li.Exists(p => p.Code == "Setting_Behalf_DeliveryFee" && p.Value == "是");
            item.OutGoingFee = li.Exists(p => p.Code == "Setting_Behalf_OutGoingFee" && p.Value == "是");

            return item;
        }

        /// <summary>
        /// 使用 Model.Trip 对象初始化 TripBehalfItems 的一个新实例。
        /// </summary>
        /// <param name="item">原始的 Model.Trip 对象。</param>
        public static TripBehalfItems NewInstance(Trip item)
        {
            // Copies the seven IsBehalfItem flags from the trip one to one; a null trip throws
            // NullReferenceException when the first flag is read.
            return new TripBehalfItems()
            {
                CODAmount = item.IsBehalfItemCODAmount,
                ArriveFee = item.IsBehalfItemArriveFee,
                LandingFee = item.IsBehalfItemLandingFee,
                TransferFee = item.IsBehalfItemTransferFee,
                ShortFee = item.IsBehalfItemShortFee,
                DeliveryFee = item.IsBehalfItemDeliveryFee,
                OutGoingFee = item.IsBehalfItemOutGoingFee
            };
        }

        /// <summary>
        /// Private, so instances are made only through the NewInstance factories or Current.
        /// </summary>
        private TripBehalfItems()
        {
            
        }

        #endregion
    }
}
