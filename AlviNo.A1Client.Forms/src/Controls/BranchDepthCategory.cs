namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 公司级别
    /// </summary>
    public enum BranchDepthCategory
    {
        /// <summary>
        /// 所有
        /// </summary>
        All = 0,
        /// <summary>
        /// 最上层
        /// </summary>
        Top = 1,
        /// <summary>
        /// 上级
        /// </summary>
        Parent = 2,
    }
}
