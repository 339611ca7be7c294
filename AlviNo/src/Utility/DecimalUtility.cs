namespace AlviNo.Utility
{
    /// <summary>
    /// 小数的工具类。
    /// </summary>
    public static class DecimalUtility
    {
        /// <summary>
        /// 获取四舍五入后的小数值，支持null值。
        /// </summary>
        /// <param name="value">要进行运算的值</param>
        /// <param name="decimals">四舍五入的小数位数</param>
        /// <returns>将 d 舍入到小数点后指定位数的数字。</returns>
        public static decimal? Round(decimal? value, int decimals)
        {
            if (!value.HasValue)
            {
                return null;
            }
            return decimal.Round(value.Value, decimals, System.MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 获取四舍五入后的小数值，支持null值。
        /// </summary>
        /// <param name="value">要进行运算的值</param>
        /// <param name="decimals">四舍五入的小数位数。</param>
        /// <param name="nullvalue">null的默认值。</param>
        /// <returns>将 d 舍入到小数点后指定位数的数字。</returns>
        public static decimal Round(decimal? value, int decimals, decimal nullvalue)
        {
            // A null input gives nullvalue without rounding it.
            if (!value.HasValue)
            {
                return nullvalue;
            }
            return decimal.Round(value.Value, decimals, System.MidpointRounding.AwayFromZero);
        }
    }
}
