/*
 * Masks the middle of phone and identity numbers for display, returning values of any unexpected
 * length unchanged.
 */
namespace AlviNo
{
    /// <summary>
    /// 转换仅用于页面显示的数据
    /// </summary>
    public static class FormatConvert
    {
        public static string MobileConvert(string Mobile)
        {
            if (string.IsNullOrEmpty(Mobile))
            {
                return Mobile;
            }
            if (Mobile.Length != 11)
            {
                return Mobile;
            }
            // Only 11-character values are masked: "12345678901" becomes "123****8901".
            return Mobile.Substring(0, 3) + "****" + Mobile.Substring(7, 4);
        }

        public static string IDNumberConvert(string IDNumber)
        {
            if (string.IsNullOrEmpty(IDNumber))
            {
                return IDNumber;
            }
            if (IDNumber.Length < 15)
            {
                return IDNumber;
            }
            // A 15-character number keeps 7 leading and 4 trailing characters. Longer numbers keep
            // 10 leading and 4 trailing, so an 18-character number stays 18 characters long.
            if (IDNumber.Length == 15)
            {
                return IDNumber.Substring(0, 7) + "****" + IDNumber.Substring(IDNumber.Length - 4, 4);
            }
            else
            {
                return IDNumber.Substring(0, 10) + "****" + IDNumber.Substring(IDNumber.Length - 4, 4);
            }
        }
    }
}
