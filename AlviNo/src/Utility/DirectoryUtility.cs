/*
 * Creates each missing directory along a backslash-separated relative path under an existing base
 * directory, one level at a time.
 */
namespace AlviNo.Utility
{
    using System;
    using System.IO;

    /// <summary>
    /// 目录助手类
    /// </summary>
    public static class DirectoryUtility
    {
        /// <summary>
        /// 建立目录
        /// </summary>
        /// <param name="baseDirectory">根目录</param>
        /// <param name="directory">建立的目录</param>
        public static void Create(string baseDirectory, string directory)
        {
            // 确认参数正确
            if (string.IsNullOrEmpty(baseDirectory))
            {
                // Returns without creating anything when either argument is empty or the base
                // directory does not exist.
                return;
            }
            if (string.IsNullOrEmpty(directory))
            {
                return;
            }
            if (!Directory.Exists(baseDirectory))
            {
                return;
            }

            // 目录处理
            string[] dirs = directory.Split('\\');
            string basedir = null;
            // One trailing backslash is trimmed so that joining does not double it.
            if (baseDirectory.EndsWith(@"\"))
            {
                basedir = baseDirectory.Substring(0, baseDirectory.Length - 1);
            }
            else
            {
                basedir = baseDirectory;
            }
            foreach (string dir in dirs)
            {
                // For example, base D:\base\ and directory a\b create D:\base\a and then
                // D:\base\a\b.
                basedir = string.Format(@"{0}\{1}", basedir, dir);
                if (!Directory.Exists(basedir))
                {
                    // Only levels that are missing are created; existing ones are left as they
                    // are.
                    Directory.CreateDirectory(basedir);
                }
            }
        }
    }
}
