/*
 * Compares two columns, e.g. to tie a subquery to its outer table. Both names go into the text as
 * given, and no parameters are added.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// 字段间条件："field op linkField"，两边都是字段名，不带值。
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DBWhereLink : DBWhereNot
    {
        public DBWhereLink()
        {
            // With no operator given, the comparison is equality.
            Operator = DBOperator.Equality;
        }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public DBOperator Operator { get; set; }

        [DataMember]
        public string LinkFieldName { get; set; }

        protected override string GetSql()
        {
            // FieldName "o.CustomerId" and LinkFieldName "c.Id" give "(o.CustomerId op c.Id)", or
            // "not (...)" with HasNot.
            string sql = string.Format("({0} {1} {2})", FieldName, DBConvert.ToSqlOperator(Operator), LinkFieldName);
            return HasNot ? "not " + sql : sql;
        }

        /// <summary>
        /// No value to write in, so both forms give the same text.
        /// </summary>
        protected override string GetSqlString()
        {
            return GetSql();
        }

        public static DBWhereLink Create(string fieldName, string linkFieldName)
        {
            // This overload always uses Equality, and so does CreateOr.
            return Create(fieldName, linkFieldName, DBOperator.Equality);
        }

        public static DBWhereLink Create(string fieldName, string linkFieldName, DBOperator dbOperator)
        {
            DBWhereLink item = new DBWhereLink();
            item.FieldName = fieldName;
            item.LinkFieldName = linkFieldName;
            item.Operator = dbOperator;
            return item;
        }

        public static DBWhereLink CreateOr(string fieldName, string linkFieldName)
        {
            DBWhereLink item = Create(fieldName, linkFieldName);
            item.Connector = DBConnector.Or;
            return item;
        }
    }
}
