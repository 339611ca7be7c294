namespace AlviNo.Data
{
    /// <summary>
    /// 条件链：把一个条件接到另一个条件链的末尾。
    /// </summary>
    public static class DBWhereExtensions
    {
        /// <summary>
        /// 把 next 接在 where 链的末尾（按 next 自身的连接符连接），返回链头 where。
        /// </summary>
        public static T Link<T>(this T where, DBWhereBase next) where T : DBWhereBase
        {
            where.Last.Next = next;
            return where;
        }
    }
}
