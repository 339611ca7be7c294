namespace AlviNo.Utility
{
    /// <summary>
    /// 深度克隆的实例写法：obj.DeepClone() 等同于 SerializeUtility.DeepClone(obj)（经二进制序列化往返，
    /// 结果与原对象不共享引用）。用于没有自带 DeepClone() 的对象，如 List&lt;Task&gt;。
    /// </summary>
    public static class DeepCloneExtensions
    {
        public static T DeepClone<T>(this T obj)
        {
            return SerializeUtility.DeepClone(obj);
        }
    }
}
