namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// Selects which employees a picker loads.
    /// </summary>
    public enum EmployeeDataSourceCategory
    {
        All = 0,
        /// <summary>
        /// 设置所属公司后的数据
        /// </summary>
        Company = 1,
        /// <summary>
        /// 设置所属网点后的数据
        /// </summary>
        Branch = 2,
        本地范围, Platform
    }
}
