/*
 * Sorts a list of system notices in place, newest AddDateTime first, with notices that have no
 * date placed after every dated one.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 系统公告排序。
    /// </summary>
    public static class SystemNoticeSort
    {
        /// <summary>
        /// 按添加时间倒序（最新添加的在前），没有添加时间的排在最后。
        /// </summary>
        public static void ByAddDateTimeDesc(this List<SystemNotice> list)
        {
            list.Sort((p, q) =>
            {
                if (p.AddDateTime == null && q.AddDateTime == null) return 0;
                if (p.AddDateTime == null) return 1;
                if (q.AddDateTime == null) return -1;
                // Negating the ascending comparison gives descending order; for example, a notice
                // from the 5th sorts before one from the 3rd.
                return -p.AddDateTime.Value.CompareTo(q.AddDateTime.Value);
            });
        }
    }
}
