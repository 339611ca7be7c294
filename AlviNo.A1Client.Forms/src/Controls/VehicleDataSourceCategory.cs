namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// Selects which vehicles a picker loads, by vehicle type.
    /// </summary>
    public enum VehicleDataSourceCategory
    {
        /// <summary>
        /// 所有车辆
        /// </summary>
        All = 0,
        /// <summary>
        /// 合并式车
        /// </summary>
        Integration = 1,
        /// <summary>
        /// 拖挂
        /// </summary>
        TrailerTractor = 2,
        MyBranch, OutGoing
    }
}
