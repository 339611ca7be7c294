namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// Selects which branches a branch picker loads.
    /// </summary>
    public enum BranchDataSourceCategory
    {
        /// <summary>
        /// 所有网点
        /// </summary>
        All = 0,
        /// <summary>
        /// 公司网点
        /// </summary>
        Company = 1
    }
}
