/*
 * Tests whether the sub table has any row matching SubWhere. The parameters come from DBWhereSub.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// "exists (select * from subTable where ...)"，取反时 "not exists"。
    /// The sub where is usually tied to the outer table through DBWhereLinkSub.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DBWhereSubExists : DBWhereSub
    {
        public DBWhereSubExists() { }

        protected override string GetSql()
        {
            // SubTableName "OrderItem" gives "exists (select * from OrderItem where ...)", or "not
            // exists (...)" with HasNot. The where clause is dropped when SubWhere writes nothing.
            return string.Format("{0} ({1})", HasNot ? "not exists" : "exists", GetSubQuery("*", false));
        }

        protected override string GetSqlString()
        {
            // Same text, with the sub condition's values written in.
            return string.Format("{0} ({1})", HasNot ? "not exists" : "exists", GetSubQuery("*", true));
        }

        public static DBWhereSubExists Create(string subTableName, DBWhereBase subWhere)
        {
            DBWhereSubExists item = new DBWhereSubExists();
            item.SubTableName = subTableName;
            item.SubWhere = subWhere;
            return item;
        }

        public static DBWhereSubExists CreateOr(string subTableName, DBWhereBase subWhere)
        {
            DBWhereSubExists item = Create(subTableName, subWhere);
            item.Connector = DBConnector.Or;
            return item;
        }
    }
}
