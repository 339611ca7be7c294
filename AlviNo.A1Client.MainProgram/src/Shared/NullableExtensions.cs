/*
 * Maps zero to null for decimal, nullable decimal and int, leaving every other value unchanged, so
 * bound editors show zero as blank.
 */
namespace AlviNo.Extensions
{
    /// <summary>
    /// 数值转可空值：零转为 null，使编辑框显示为空而不是 0。
    /// </summary>
    public static class NullableExtensions
    {
        /// <summary>零返回 null，其它返回原值。</summary>
        public static decimal? ToNullable(this decimal value)
        {
            return value == 0m ? (decimal?)null : value;
        }

        /// <summary>零返回 null，其它（含 null）返回原值。</summary>
        public static decimal? ToNullable(this decimal? value)
        {
            // A null input compares unequal to 0m under lifted comparison, so it passes through as
            // null.
            return value == 0m ? null : value;
        }

        /// <summary>零返回 null，其它返回原值。</summary>
        public static int? ToNullable(this int value)
        {
            return value == 0 ? (int?)null : value;
        }
    }
}
