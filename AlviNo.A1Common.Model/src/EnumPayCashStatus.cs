namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 现付状态：Order.PayCashStatus holds one of these names as text.
    /// </summary>
    public enum EnumPayCashStatus
    {
        /// <summary>
        /// 无现付
        /// </summary>
        无,

        /// <summary>
        /// 未收银
        /// </summary>
        未收银,

        /// <summary>
        /// 已收银
        /// </summary>
        已收银
    }
}
