/*
 * Holds fee and limit settings read from the online setting list and computes a landing fee from a
 * weight in tons. NewInstance looks up each value by its code and uses a fixed default only when
 * that code is absent. Current builds one shared instance on first use and keeps it, so later
 * changes to the online list show up only in a fresh NewInstance.
 */
using System;
using System.Linq;

using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Configuration
{
    /// <summary>
    /// 车辆调度计划设置。
    /// </summary>
    public class TripSetting
    {
        private static TripSetting fCurrent;

        public static TripSetting Current
        {
            get
            {
                if (TripSetting.fCurrent == null)
                {
                    TripSetting.fCurrent = NewInstance();
                }
                return TripSetting.fCurrent;
            }
        }

        public static TripSetting NewInstance()
        {
            TripSetting lresult = new TripSetting();

            var items = AppOnline.Current.OnlineSettingValueList.Items;

            var settings = items.ToList();

            //卸货费率
            var setting = settings.Find(p => p.Code == "Setting_RollLandingFeeRate");
            // A value that is present but not numeric makes Convert throw; it does not fall back
            // to the default.
            lresult.LandingFeeRate = setting == null ? 15 : Convert.ToDecimal(setting.Value);

            //最低卸货费
            setting = settings.Find(p => p.Code == "Setting_RollLandingMinFee");
            lresult.LandingMinFee = setting == null ? 0.5M : Convert.ToDecimal(setting.Value);

            //最大网点数
            setting = settings.Find(p => p.Code == "Setting_MaxArriveBranchCount");
            lresult.MaxArriveBranchCount = setting == null ? 10 : Convert.ToInt32(setting.Value);

            //最低毛利
            setting = settings.Find(p => p.Code == "Setting_RollMinGrossProfit");
            lresult.MinGrossProfit = setting == null ? 30 : Convert.ToDecimal(setting.Value);
            return lresult;
        }

        /// <summary>
        /// 卸货费率。
        /// </summary>
        public decimal LandingFeeRate { get; set; }

        /// <summary>
        /// 卸货最低费用。
        /// </summary>
        public decimal LandingMinFee { get; set; }

        /// <summary>
        /// 最多配送网点数量。
        /// 调度判断条件。
        /// </summary>
        public int MaxArriveBranchCount { get; set; }

        /// <summary>
        /// 最低毛利金额。
        /// </summary>
        public decimal MinGrossProfit { get; set; }

        /// <summary>
        /// 计算卸货费。
        /// </summary>
        public decimal? CalcLandingFee(decimal weightForTon)
        {
            // The fee is rounded before the minimum is applied. For example, 2.345 t at rate 15
            // gives 35.175, which decimal.Round to two decimals turns into 35.18 (midpoint to
            // even), above the 0.5 default minimum.
            decimal landingFee = decimal.Round(weightForTon * this.LandingFeeRate, CommonSetting.Current.AutoCalcCurrencyDecimals);
            landingFee = landingFee < this.LandingMinFee ? this.LandingMinFee : landingFee;
            // Null rather than zero means there is no fee, for example a zero weight when
            // LandingMinFee is 0.
            if (landingFee == 0)
            {
                return null;
            }

            return landingFee;
        }
    }
}
