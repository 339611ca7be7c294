/*
 * Builds a condition matching a column that is null or holds an empty string. With HasNot set, it
 * matches a column that is not empty instead. Both SQL forms produce identical text with FieldName
 * placed in it as given. The factories set the field name, the optional HasNot flag and the Or
 * connector.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// 检查是否为 Null Or Empty
    /// 输出的Sql格式类似： field is null or field = ''
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DBWhereNullOrEmpty : DBWhereNot
    {
        public DBWhereNullOrEmpty() { }

        [DataMember]
        public string FieldName { get; set; }

        protected override string GetSql()
        {
            // Under SQL's three-valued logic, null<>'' is not true, so the negated form also
            // excludes null rows without an explicit "is not null".
            if (this.HasNot)
            {
                return string.Format("({0}<>'')", FieldName);
            }
            else
            {
                // FieldName appears twice, e.g. "Name" gives "(Name is null or Name='')".
                return string.Format("({0} is null or {0}='')", FieldName);
            }
        }

        protected override string GetSqlString()
        {
            if (this.HasNot)
            {
                return string.Format("({0}<>'')", FieldName);
            }
            else
            {
                return string.Format("({0} is null or {0}='')", FieldName);
            }
        }

        public static DBWhereNullOrEmpty Create(string fieldName)
        {
            DBWhereNullOrEmpty item = new DBWhereNullOrEmpty();
            item.FieldName = fieldName;
            return item;
        }

        public static DBWhereNullOrEmpty Create(string fieldName, bool hasNot)
        {
            DBWhereNullOrEmpty item = new DBWhereNullOrEmpty();
            item.FieldName = fieldName;
            item.HasNot = hasNot;
            return item;
        }

        public static DBWhereNullOrEmpty CreateOr(string fieldName)
        {
            DBWhereNullOrEmpty item = new DBWhereNullOrEmpty();
            item.Connector = DBConnector.Or;
            item.FieldName = fieldName;
            return item;
        }

        public static DBWhereNullOrEmpty CreateOr(string fieldName, bool hasNot)
        {
            DBWhereNullOrEmpty item = new DBWhereNullOrEmpty();
            item.Connector = DBConnector.Or;
            item.FieldName = fieldName;
            item.HasNot = hasNot;
            return item;
        }
    }
}
