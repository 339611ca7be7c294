using System;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 操作选中基类
    /// </summary>
    [Serializable]
    public class CheckBase
    {
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool IsChecked { get; set; }

        /// <summary>
        /// 记数
        /// </summary>
        public int Num { get; set; }
    }
}
