namespace AlviNo.Model
{
    /// <summary>
    /// 二进制模型
    /// </summary>
    public class BinaryModel
    {
        /// <summary>
        /// 获取或设置具体值。
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// 清空当前值。
        /// </summary>
        public void Clear()
        {
            this.Value = 0;
        }

        /// <summary>
        /// 增加值。
        /// </summary>
        /// <param name="value">增加的值。</param>
        public void Add(int value)
        {
            // OR sets the bits in value and leaves the bits already set unchanged. Adding a flag
            // twice has no further effect.
            this.Value |= value;
        }

        /// <summary>
        /// 删除值。
        /// </summary>
        /// <param name="value">删除的值。</param>
        public void Remove(int value)
        {
            // Masking first means only bits that are actually set are subtracted. For example,
            // Value 5 with Remove(6) subtracts 4, leaving 1, and the value never goes wrong.
            value &= this.Value;
            this.Value -= value;
        }

        /// <summary>
        /// 包含的数据。
        /// </summary>
        /// <param name="value">检查包含的数据。</param>
        /// <returns><c>true</c>存在包含。<c>false</c>不存在包含。</returns>
        public bool Contains(int value)
        {
            // This is true only if every bit in value is set. Contains(0) is always true.
            return (this.Value & value) == value;
        }
    }
}
