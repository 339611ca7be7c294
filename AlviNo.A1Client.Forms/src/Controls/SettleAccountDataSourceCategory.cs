namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// Selects which settlement accounts a picker loads.
    /// </summary>
    public enum SettleAccountDataSourceCategory
    {
        /// <summary>
        /// 现金
        /// </summary>
        Cash = 0,
        /// <summary>
        /// 银行
        /// </summary>
        Bank = 1
    }
}
