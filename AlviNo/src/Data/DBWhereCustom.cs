/*
 * Writes caller-supplied SQL text as a condition, in brackets. It has no parameters.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// 自定义条件：调用方给出的 SQL 文本原样写入。
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DBWhereCustom : DBWhereNot
    {
        public DBWhereCustom() { }

        [DataMember]
        public string SqlText { get; set; }

        protected override string GetSql()
        {
            // An empty SqlText writes nothing rather than "()".
            if (string.IsNullOrEmpty(SqlText))
            {
                return "";
            }
            // "a = 1 or b = 2" becomes "(a = 1 or b = 2)", or "not (a = 1 or b = 2)" with HasNot.
            // The brackets keep an inner "or" from mixing with neighbouring conditions.
            return HasNot ? string.Format("not ({0})", SqlText) : string.Format("({0})", SqlText);
        }

        protected override string GetSqlString()
        {
            return GetSql();
        }

        public static DBWhereCustom Create(string sqlText)
        {
            DBWhereCustom item = new DBWhereCustom();
            item.SqlText = sqlText;
            return item;
        }

        public static DBWhereCustom CreateOr(string sqlText)
        {
            DBWhereCustom item = Create(sqlText);
            item.Connector = DBConnector.Or;
            return item;
        }
    }
}
