/*
 * Supplies the composite format strings used to describe a value change, each taking a label in
 * {0} and two values in {1} and {2} shown as "[{1}] -> [{2}]" in the built-in defaults. Each
 * string is read from the online setting list by its setting code, and the matching default is
 * used when the code is missing. Current builds one shared instance on first use and returns it
 * afterwards.
 */
using System;
using System.Linq;

using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Configuration
{
    public class CommonChangeDescriptionFormat
    {
        /// <summary>
        /// Filled by the first read of Current and not reread after that, so later setting edits
        /// only show up through a new NewInstance call.
        /// </summary>
        private static CommonChangeDescriptionFormat fCurrent;

        public String NormalFormat { get; set; }
        public String DateFormat { get; set; }
        public String WeightForTonFormat { get; set; }
        public String VolumeFormat { get; set; }
        public String CurrencyFormat { get; set; }

        public static CommonChangeDescriptionFormat Current
        {
            get
            {
                if (fCurrent == null)
                    fCurrent = NewInstance();

                return fCurrent;
            }
        }

        /// <summary>
        /// Builds a fresh instance on every call from the settings as they are at that moment.
        /// </summary>
        public static CommonChangeDescriptionFormat NewInstance()
        {
            CommonChangeDescriptionFormat result = new CommonChangeDescriptionFormat();

            var allItems = AppOnline.Current.OnlineSettingValueList.Items;

            // Copied to a List so that List.Find can be used for each lookup; if two settings
            // share a code, Find returns the first.
            var all = allItems.ToList();

            SettingValue item = null;
            item = all.Find(p => p.Code == "Setting_ChangeFormatNormal");
            result.NormalFormat = item == null ? "【{0}】[{1}] -> [{2}]" : item.Value;

            item = all.Find(p => p.Code == "Setting_ChangeFormatDate");
            result.DateFormat = item == null ? "【{0}】[{1:yyyy-MM-dd}] -> [{2:yyyy-MM-dd}]" : item.Value;

            item = all.Find(p => p.Code == "Setting_ChangeFormatWeight");
            // Example with the default: 1.5 and 2 give "[1.500] -> [2.000]" after the label.
            result.WeightForTonFormat = item == null ? "【{0}】[{1:0.000}] -> [{2:0.000}]" : item.Value;

            item = all.Find(p => p.Code == "Setting_ChangeFormatVolume");
            result.VolumeFormat = item == null ? "【{0}】[{1:0.000}] -> [{2:0.000}]" : item.Value;

            item = all.Find(p => p.Code == "Setting_ChangeFormatCurrency");
            // The default groups thousands and keeps two decimals, so 1234.5 prints as "1,234.50".
            result.CurrencyFormat = item == null ? "【{0}】[{1:#,##0.00}] -> [{2:#,##0.00}]" : item.Value;

            return result;
            
        }

    }
}
