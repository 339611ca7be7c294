/*
 * Builds one settings object for the client from the server-supplied setting list: each property
 * is looked up by a fixed code, and a built-in default is used when the code is absent. Current
 * creates the object on first read and returns that same instance afterwards, so its values
 * reflect the list as it was at that moment. NewInstance builds a fresh object on every call and
 * does not replace the cached one. The format strings are composite formats and the regex strings
 * are plain patterns; this class only stores them for callers.
 */
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using System;
using System.Linq;
using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Configuration
{
    /// <summary>
    /// 表示A1的通用设置类。
    /// </summary>
    public class CommonSetting
    {
        /// <summary>
        /// 获取或设置名称。
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 获取或设置产品类型。
        /// </summary>
        public string ProductTypes { get; set; }

        #region Format Property Method

        /// <summary>
        /// 获取或设置重量（以吨为单位）格式。
        /// </summary>
        public string WeightForTonFormat { get; set; }

        /// <summary>
        /// 获取或设置体积格式。
        /// </summary>
        public string VolumeFormat { get; set; }

        /// <summary>
        /// 获取或设置长度（以米为单位）格式。
        /// </summary>
        public string LengthFormat { get; set; }

        /// <summary>
        /// 获取或设置货币格式。
        /// </summary>
        public string CurrencyFormat { get; set; }

        #endregion Format Property Method

        #region Regex Property Method

        /// <summary>
        /// 获取或设置重量（以吨为单位）正则表达式。
        /// </summary>
        public string WeightForTonRegex { get; set; }

        /// <summary>
        /// 获取或设置体积正则表达式。
        /// </summary>
        public string VolumeRegex { get; set; }

        /// <summary>
        /// 获取或设置长度（以米为单位）正则表达式。
        /// </summary>
        public string LengthRegex { get; set; }

        /// <summary>
        /// 获取或设置货币正则表达式。
        /// </summary>
        public string CurrencyRegex { get; set; }

        #endregion Regex Property Method

        /// <summary>
        /// 获取或设置货币自动计算小数位数。
        /// </summary>
        public int AutoCalcCurrencyDecimals { get; set; }

        /// <summary>
        /// 获取一个设置实例。
        /// </summary>
        public static CommonSetting Current
        {
            get
            {
                // Creation is lazy, so nothing is read from AppOnline until Current is first
                // accessed; AppOnline.Current and its setting list must already be loaded by then.
                if (fCurrent == null)
                {
                    fCurrent = NewInstance();
                }

                return fCurrent;
            }
        }

        private static CommonSetting fCurrent;

        /// <summary>
        /// 创建一个新实例。
        /// </summary>
        public static CommonSetting NewInstance()
        {
            var result = new CommonSetting();

            var collection = AppOnline.Current.OnlineSettingValueList.Items;
            // ToList takes a snapshot so List.Find can be used. Find returns the first matching
            // item, so if a code appears twice the earlier entry wins.
            var list = collection.ToList();

            SettingValue setting = null;
            setting = list.Find(p => p.Code == "Setting_Name");
            result.Name = setting == null ? "A1物流云平台" : setting.Value;

            setting = list.Find(p => p.Code == "Setting_ProductTypes");
            result.ProductTypes = setting == null ? null : setting.Value;

            #region Format

            setting = list.Find(p => p.Code == "Setting_DisplayFormatWeight");
            // The default keeps three decimals: String.Format("{0:0.000}", 1.5) gives "1.500".
            result.WeightForTonFormat = setting == null ? "{0:0.000}" : setting.Value;

            setting = list.Find(p => p.Code == "Setting_DisplayFormatVolume");
            result.VolumeFormat = setting == null ? "{0:0.000}" : setting.Value;

            setting = list.Find(p => p.Code == "Setting_DisplayFormatLength");
            result.LengthFormat = setting == null ? "{0:0.00}" : setting.Value;

            setting = list.Find(p => p.Code == "Setting_DisplayFormatCurrency");
            // The default adds group separators and two decimals, so 1234.5 is shown as
            // "1,234.50".
            result.CurrencyFormat = setting == null ? "{0:#,##0.00}" : setting.Value;

            #endregion Format

            #region Regex

            setting = list.Find(p => p.Code == "Setting_RegexWeight");
            // The default pattern accepts digits with an optional fraction of one to three digits,
            // such as "12" or "12.345".
            result.WeightForTonRegex = setting == null ? @"\d+(\.\d{1,3})?" : setting.Value;

            setting = list.Find(p => p.Code == "Setting_RegexVolume");
            result.VolumeRegex = setting == null ? @"\d+(\.\d{1,3})?" : setting.Value;

            setting = list.Find(p => p.Code == "Setting_RegexLength");
            // The length and currency patterns allow at most two fraction digits, in line with
            // their two-decimal default formats.
            result.LengthRegex = setting == null ? @"\d+(\.\d{1,2})?" : setting.Value;

            setting = list.Find(p => p.Code == "Setting_RegexCurrency");
            result.CurrencyRegex = setting == null ? @"\d+(\.\d{1,2})?" : setting.Value;

            #endregion Regex

            #region Common

            setting = list.Find(p => p.Code == "Setting_DecimalsAutoCalcCurrency");
            // Convert.ToInt32 turns a null value into 0 and throws FormatException on non-numeric
            // text. When the code is missing, the value is 1.
            result.AutoCalcCurrencyDecimals = setting == null ? 1 : Convert.ToInt32(setting.Value);

            #endregion Common

            return result;
        }
    }
}
