/*
 * Builds one SQL condition that compares a column of one table with a column of another table,
 * rather than with a value. Four static factories fill in the table and column names. Two of them
 * also take the operator, and the CreateOr pair set an OR connector; without an operator argument
 * the constructor's equality default stands. GetSql and GetSqlString override the base class and
 * both render the same text. That text is the two qualified columns joined by the operator's SQL
 * text, in parentheses, with a not prefix when the inherited HasNot is set.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// 条件连表子查询模型
    /// </summary>
    [Serializable, DataContract]
    public sealed class DBWhereLinkSub : DBWhereNot
    {
        /// <summary>
        /// 初始化数据库字段间条件模型
        /// </summary>
        public DBWhereLinkSub()
        {
            // Equality is the default so that the Create and CreateOr overloads without a
            // dbOperator argument yield an equality comparison; the overloads that take one
            // overwrite it.
            Operator = DBOperator.Equality;
        }

        /// <summary>
        /// 数据表的名称
        /// </summary>
        [DataMember]
        public String TableName { get; set; }

        /// <summary>
        /// 数据表字段的名称
        /// </summary>
        [DataMember]
        public String FieldName { get; set; }

        /// <summary>
        /// 运算符
        /// </summary>
        [DataMember]
        public DBOperator Operator { get; set; }

        /// <summary>
        /// 子连表的名称
        /// </summary>
        [DataMember]
        public String SubTableName { get; set; }

        /// <summary>
        /// 子连表字段的名称
        /// </summary>
        [DataMember]
        public String SubFieldName { get; set; }


        /// <summary>
        /// For TableName a, FieldName id, SubTableName b and SubFieldName aid this yields (a.id op
        /// b.aid), where op is the text DBConvert.ToSqlOperator returns for Operator. Names are
        /// inserted verbatim with no quoting, and a null name formats as empty text, giving for
        /// example (.id op b.aid).
        /// </summary>
        protected override String GetSql()
        {
            // HasNot comes from the base class; when it is set, the whole parenthesised comparison
            // is wrapped as not (...), so the negation covers the comparison as a unit.
            if (HasNot)
            {
                return String.Format
                    (
                        "not ({0}.{1} {4} {2}.{3})"
                        , TableName
                        , FieldName
                        , SubTableName
                        , SubFieldName
                        , DBConvert.ToSqlOperator(Operator)
                    );
            }

            // Placeholder 4 is the operator and sits between {0}.{1} and {2}.{3}, so the argument
            // order differs from the order of the placeholders.
            return String.Format
                (
                    "({0}.{1} {4} {2}.{3})"
                    , TableName
                    , FieldName
                    , SubTableName
                    , SubFieldName
                    , DBConvert.ToSqlOperator(Operator)
                );
        }

        /// <summary>
        /// Returns the same text as GetSql for the same property values, and the two renderings
        /// stay equal only while both format strings are kept identical.
        /// </summary>
        protected override String GetSqlString()
        {
            if (HasNot)
            {
                return String.Format
                    (
                        "not ({0}.{1} {4} {2}.{3})"
                        , TableName
                        , FieldName
                        , SubTableName
                        , SubFieldName
                        , DBConvert.ToSqlOperator(Operator)
                    );
            }

            return String.Format
                (
                    "({0}.{1} {4} {2}.{3})"
                    , TableName
                    , FieldName
                    , SubTableName
                    , SubFieldName
                    , DBConvert.ToSqlOperator(Operator)
                );
        }

        /// <summary>
        /// 创建条件表达式
        /// </summary>
        /// <returns></returns>
        /// <param name="tableName">数据表的名称</param>
        /// <param name="fieldName">数据表字段的名称</param>
        /// <param name="subTableName">子连表的名称</param>
        /// <param name="subFieldName">子连表字段的名称</param>
        /// <returns></returns>
        public static DBWhereLinkSub Create(String tableName, String fieldName, String subTableName, String subFieldName)
        {
            // The new instance already carries Equality from the constructor and whatever HasNot
            // and Connector the base class sets, and this overload leaves all three unchanged.
            var whereValue = new DBWhereLinkSub();

            whereValue.TableName = tableName;
            whereValue.FieldName = fieldName;

            whereValue.SubTableName = subTableName;
            whereValue.SubFieldName = subFieldName;

            return whereValue;
        }

        /// <summary>
        /// 创建条件表达式
        /// </summary>
        /// <returns></returns>
        /// <param name="tableName">数据表的名称</param>
        /// <param name="fieldName">数据表字段的名称</param>
        /// <param name="subTableName">子连表的名称</param>
        /// <param name="subFieldName">子连表字段的名称</param>
        /// <param name="dbOperator">运算符</param>
        /// <returns></returns>
        public static DBWhereLinkSub Create(String tableName, String fieldName, String subTableName, String subFieldName, DBOperator dbOperator)
        {
            var whereValue = new DBWhereLinkSub();

            whereValue.TableName = tableName;
            whereValue.FieldName = fieldName;

            whereValue.SubTableName = subTableName;
            whereValue.SubFieldName = subFieldName;

            // Replaces the constructor's Equality default with the caller's operator.
            whereValue.Operator = dbOperator;

            return whereValue;
        }

        /// <summary>
        /// 创建条件表达式
        /// </summary>
        /// <returns></returns>
        /// <param name="tableName">数据表的名称</param>
        /// <param name="fieldName">数据表字段的名称</param>
        /// <param name="subTableName">子连表的名称</param>
        /// <param name="subFieldName">子连表字段的名称</param>
        /// <returns></returns>
        public static DBWhereLinkSub CreateOr(String tableName, String fieldName, String subTableName, String subFieldName)
        {
            var whereValue = new DBWhereLinkSub();

            // Setting Connector to Or is the only difference from Create with the same arguments;
            // neither SQL method in this class reads Connector.
            whereValue.Connector = DBConnector.Or;

            whereValue.TableName = tableName;
            whereValue.FieldName = fieldName;

            whereValue.SubTableName = subTableName;
            whereValue.SubFieldName = subFieldName;

            return whereValue;
        }

        /// <summary>
        /// 创建条件表达式
        /// </summary>
        /// <returns></returns>
        /// <param name="tableName">数据表的名称</param>
        /// <param name="fieldName">数据表字段的名称</param>
        /// <param name="subTableName">子连表的名称</param>
        /// <param name="subFieldName">子连表字段的名称</param>
        /// <param name="dbOperator">运算符</param>
        /// <returns></returns>
        public static DBWhereLinkSub CreateOr(String tableName, String fieldName, String subTableName, String subFieldName, DBOperator dbOperator)
        {
            var whereValue = new DBWhereLinkSub();

            whereValue.Connector = DBConnector.Or;

            whereValue.TableName = tableName;
            whereValue.FieldName = fieldName;

            whereValue.SubTableName = subTableName;
            whereValue.SubFieldName = subFieldName;
            // As in the other five-argument factory, the supplied operator replaces the Equality
            // default, and Connector was already set to Or above.
            whereValue.Operator = dbOperator;

            return whereValue;
        }
    }
}
