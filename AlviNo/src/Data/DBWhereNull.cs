/*
 * Tests a column for null. It takes no value and adds no parameters, so GetSql and GetSqlString
 * give the same text.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// 检查是否为 Null："field is null"，取反时 "field is not null"。
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DBWhereNull : DBWhereNot
    {
        public DBWhereNull() { }

        [DataMember]
        public string FieldName { get; set; }

        protected override string GetSql()
        {
            // HasNot switches to "is not null" instead of adding "not" in front. For example,
            // "Remark" gives "(Remark is not null)".
            return string.Format(HasNot ? "({0} is not null)" : "({0} is null)", FieldName);
        }

        protected override string GetSqlString()
        {
            return GetSql();
        }

        public static DBWhereNull Create(string fieldName)
        {
            return Create(fieldName, false);
        }

        public static DBWhereNull Create(string fieldName, bool hasNot)
        {
            DBWhereNull item = new DBWhereNull();
            item.FieldName = fieldName;
            item.HasNot = hasNot;
            return item;
        }

        /// <summary>
        /// Unlike Create, CreateOr has no overload without hasNot.
        /// </summary>
        public static DBWhereNull CreateOr(string fieldName, bool hasNot)
        {
            DBWhereNull item = Create(fieldName, hasNot);
            item.Connector = DBConnector.Or;
            return item;
        }
    }
}
