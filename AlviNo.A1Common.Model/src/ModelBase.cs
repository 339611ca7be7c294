/*
 * Gives every model class a deep copy made by binary serialization, plus two text helpers for
 * building short summaries. DeepClone writes an object to a byte array with BinaryFormatter and
 * reads it back, so the copy shares no references with the source. Each derived model calls it
 * through its own parameterless DeepClone. GetFirstLines splits text into lines and passes each
 * one to Append, whose bool return tells the next call whether a separator must come first. The
 * selection flag and counter from CheckBase are inherited too.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 实体基类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class ModelBase<T> : CheckBase
    {
        #region 扩展XXX+
        /// <summary>
        /// Every derived model inherits these two objects. BinaryFormatter walks the whole object
        /// graph, so DeepClone copies whatever they reference, and their types must be serializable
        /// or the clone fails.
        /// </summary>
        [DataMember]
        public RewardWin RewardWin { get; set; }
        [DataMember]
        public WinAPrize WinAPrize { get; set; }
        #endregion

        /// <summary>
        /// 深度克隆
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="serializeObj"></param>
        /// <returns></returns>
        public static T DeepClone<T>(T serializeObj)
        {
            // This T belongs to the method and hides the class T. It is inferred from the
            // argument, so a derived class calling DeepClone(this) gets its own type back.
            return DeserializeObject<T>(SerializeObject(serializeObj));
        }
        /// <summary>
        /// 将序列化对象序列化为字节数组
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="serializeObj"></param>
        /// <returns></returns>
        public static byte[] SerializeObject<T>(T serializeObj)
        {
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            try
            {
                // BinaryFormatter throws a SerializationException if any object reached belongs to
                // a type not marked serializable. The catch rethrows it unchanged, so it reaches
                // the caller.
                bf.Serialize(ms, serializeObj);
                return ms.ToArray();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 将字节数组反序列化为对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="byArrayObj"></param>
        /// <returns></returns>
        public static T DeserializeObject<T>(byte[] byArrayObj)
        {
            MemoryStream ms = new MemoryStream(byArrayObj);
            BinaryFormatter bf = new BinaryFormatter();
            try
            {
                // The cast throws InvalidCastException if the bytes hold an object of some other
                // type.
                return (T)bf.Deserialize(ms);
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// 拼接字符串
        /// </summary>
        /// <param name="hasValue"></param>
        /// <param name="separator"></param>
        /// <param name="container"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool Append(bool hasValue, string separator, StringBuilder container, string value)
        {
            // hasValue means something was already written, so the separator goes before the new
            // piece. If the value is then empty, the separator still stays and the method returns
            // true. For example, hasValue true with value "" appends only the separator.
            if (hasValue) container.Append(separator);
            if (string.IsNullOrEmpty(value)) return hasValue;
            container.Append(value);
            return true;
        }
        /// <summary>
        /// 获取前几行的字符串
        /// </summary>
        /// <param name="value"></param>
        /// <param name="lineCount"></param>
        /// <returns></returns>
        public static string GetFirstLines(string value, int lineCount)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // Splitting on either character with RemoveEmptyEntries treats "\r\n" as one break and
            // also drops blank lines, so "a\r\n\r\nb" yields two lines.
            string[] lines = value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder container = new StringBuilder();
            // When there are more lines than lineCount, one slot is kept for the "..." marker.
            // With 5 lines and lineCount 3, two lines are copied and "..." fills the third. With 3
            // or fewer lines, all of them are copied.
            int length = lines.Length > lineCount ? lineCount - 1 : lines.Length;
            const string separator = "\r\n";
            bool hasValue = false;
            for (int i = 0; i < length; i++)
            {
                hasValue = Append(hasValue, separator, container, lines[i]);
            }
            // This is true only when lines were held back above, so the marker appears only on
            // text that was cut short.
            if (lines.Length > length)
            {
                Append(hasValue, separator, container, "...");
            }
            return container.ToString();
        }
        /// <summary>
        /// 获取文本的前X行的提要文本
        /// </summary>
        /// <param name="value">原文内容</param>
        /// <param name="lineCount">文本行数</param>
        /// <param name="words">提要内容的长度</param>
        /// <returns></returns>
        public static string GetFirstLines(string value, int lineCount, int words)
        {
            if (string.IsNullOrEmpty(value)) return value;
            string[] lines = value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder container = new StringBuilder();
            // Uses the same rule as the two-argument overload: one line slot is kept for "..."
            // when the text has more than lineCount lines.
            int length = lines.Length > lineCount ? lineCount - 1 : lines.Length;
            const string separator = "\r\n";
            bool hasValue = false;
            for (int i = 0; i < length; i++)
            {
                hasValue = Append(hasValue, separator, container, lines[i]);
            }

            // The character limit counts the joined text, "\r\n" separators included. When it is
            // exceeded, the text is cut to the first words characters and "..." is added directly,
            // skipping the line marker. For example, joined text "abcdef" with words 4 returns
            // "abcd...".
            if (container.Length > words)
            {
                return container.ToString().Substring(0, words) + "...";
            }

            if (lines.Length > length)
            {
                Append(hasValue, separator, container, "...");
            }
            return container.ToString();
        }
    }
}
