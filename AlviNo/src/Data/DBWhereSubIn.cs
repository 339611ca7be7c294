/*
 * Tests a column against the values of one column of the sub table. Parameters come from
 * DBWhereSub.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// "field in (select subField from subTable where ...)"，取反时 "not in"。
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DBWhereSubIn : DBWhereSub
    {
        public DBWhereSubIn() { }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string SubFieldName { get; set; }

        protected override string GetSql()
        {
            // FieldName "Id", SubTableName "OrderItem" and SubFieldName "OrderId" with an empty
            // SubWhere give "(Id in (select OrderId from OrderItem))", or "(Id not in (...))" with
            // HasNot.
            return string.Format("({0} {1} ({2}))", FieldName, HasNot ? "not in" : "in", GetSubQuery(SubFieldName, false));
        }

        protected override string GetSqlString()
        {
            // Same text, with the sub condition's values written in.
            return string.Format("({0} {1} ({2}))", FieldName, HasNot ? "not in" : "in", GetSubQuery(SubFieldName, true));
        }

        public static DBWhereSubIn Create(string fieldName, string subTableName, string subFieldName, DBWhereBase subWhere)
        {
            DBWhereSubIn item = new DBWhereSubIn();
            item.FieldName = fieldName;
            item.SubTableName = subTableName;
            item.SubFieldName = subFieldName;
            item.SubWhere = subWhere;
            return item;
        }

        public static DBWhereSubIn CreateOr(string fieldName, string subTableName, string subFieldName, DBWhereBase subWhere)
        {
            DBWhereSubIn item = Create(fieldName, subTableName, subFieldName, subWhere);
            item.Connector = DBConnector.Or;
            return item;
        }
    }
}
