namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// Check actions for a list of checkable items.
    /// </summary>
    public enum CheckType
    {
        /// <summary>
        /// 全选
        /// </summary>
        All = 0,
        /// <summary>
        /// 全不选
        /// </summary>
        None = 1,
        /// <summary>
        /// 反选
        /// </summary>
        Reverse = 2,
        /// <summary>
        /// 自定义
        /// </summary>
        Custom = 3
    }
}
