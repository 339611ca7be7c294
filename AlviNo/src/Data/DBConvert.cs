/*
 * Turns where-clause trees and query descriptions into SQL text in two forms. GetSql and
 * GetSqlToTextBuilder write parameter placeholders, and GetParameters supplies the matching
 * name-to-value dictionary. GetSqlString and GetSqlStringToTextBuilder write the values inline as
 * literals built by ToSqlValue. Each form hands a TextBuilder or a dictionary to the clause tree's
 * own AddSqlTo, AddSqlStringTo or AddParametersTo. A null clause gives empty text and an empty
 * dictionary, and GetSql(DBQuery) wraps the placeholder form in a full select statement.
 */
namespace AlviNo.Data
{
    using AlviNo.Schema;
    using System;
    using System.Data;

    /// <summary>
    /// 数据库转换器
    /// </summary>
    public static class DBConvert
    {
        /// <summary>
        /// 转换数据库中的运算符为SQL语句中的运算符。
        /// </summary>
        /// <param name="dbOperator">数据库中的运算符</param>
        /// <returns>SQL语句中的运算符</returns>
        public static string ToSqlOperator(DBOperator dbOperator)
        {
            // Any operator not listed falls through to equality. The three like variants all map
            // to the same keyword, and this method adds no wildcard characters to the compared
            // value.
            switch (dbOperator)
            {
                case DBOperator.Equality:
                    return "=";
                case DBOperator.Greater:
                    return ">";
                case DBOperator.GreaterOrEquality:
                    return ">=";
                case DBOperator.Inequality:
                    return "<>";
                case DBOperator.Less:
                    return "<";
                case DBOperator.LessOrEquality:
                    return "<=";
                case DBOperator.Like:
                    return "like";
                case DBOperator.LikeLeft:
                    return "like";
                case DBOperator.LikeRight:
                    return "like";
                default:
                    return "=";
            }
        }

        /// <summary>
        /// 将数据库值转堆栈SQL参数值
        /// </summary>
        /// <param name="value">数据库值</param>
        /// <returns>SQL参数值</returns>
        public static object ToSqlValue(object value)
        {
            // Builds literal text for inline SQL. A null value becomes the bare keyword null
            // rather than a quoted string.
            if (value == null)
            {
                return "null";
            }
            if (value is string)
            {
                // Single quotes are doubled so the value stays one literal; e.g. it's becomes
                // 'it''s'.
                return string.Format("'{0}'", value.ToString().Replace("'", "''"));
            }
            if (value is DateTime)
            {
                // Dates are written as quoted text down to whole seconds, so any fractional
                // seconds are dropped.
                return string.Format("'{0:yyyy-MM-dd HH:mm:ss}'", value);
            }
            // Other values, such as numbers and booleans, are returned unchanged and take the text
            // of their own ToString when a caller formats them into the clause.
            return value;
        }

        /// <summary>
        /// Where子句转SQL语句。
        /// </summary>
        /// <param name="dbWhereBase">将转换为SQL语句的DBWhereBase实例。</param>
        /// <returns>SQL语句。</returns>
        public static string GetSql(DBWhereBase dbWhereBase)
        {
            // Placeholder form: pair it with GetParameters on the same clause so every @ name in
            // the text has a value.
            return GetSqlToTextBuilder(dbWhereBase).ToString();
        }

        /// <summary>
        /// The values for the parameters GetSql names, keyed "@Name"; empty for a null dbWhereBase.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, object> GetParameters(DBWhereBase dbWhereBase)
        {
            var parameters = new System.Collections.Generic.Dictionary<string, object>();
            if (dbWhereBase != null)
            {
                // The clause tree adds its own entries. Add throws on a name already present, so
                // parameter names must be unique across the tree.
                dbWhereBase.AddParametersTo(parameters);
            }
            return parameters;
        }

        /// <summary>
        /// Where子句转带有值的SQL语句。
        /// </summary>
        /// <param name="dbWhereBase">将转换为带有值的SQL语句的DBWhereBase实例。</param>
        /// <returns>带有值的SQL语句。</returns>
        public static string GetSqlString(DBWhereBase dbWhereBase)
        {
            return GetSqlStringToTextBuilder(dbWhereBase).ToString();
        }

        /// <summary>
        /// Where子句转带有值的SELECT语句。
        /// </summary>
        /// <param name="dbWhereBase">将转换为带有值的SELECT语句的DBWhereBase实例。</param>
        /// <param name="tableName">表名。</param>
        /// <returns>带有值的SELECT语句。</returns>        
        public static string GetSqlString(DBWhereBase dbWhereBase, string tableName)
        {
            string sql = GetSqlStringToTextBuilder(dbWhereBase).ToString();

            // A null clause, or one that writes no text, yields a select with no where keyword, so
            // every row of the table is returned.
            if (string.IsNullOrEmpty(sql))
            {
                return string.Format("select * from {0}", tableName);
            }
            return string.Format("select * from {0} where {1}", tableName, sql);
        }

        /// <summary>
        /// Where子句转SQL语句。
        /// </summary>
        /// <param name="dbWhereBase">将转换为SQL语句的DBWhereBase实例。</param>
        /// <returns>SQL语句。</returns>
        public static TextBuilder GetSqlToTextBuilder(DBWhereBase dbWhereBase)
        {
            // A null clause leaves the builder empty instead of throwing, which lets
            // GetSql(DBQuery) handle a query whose Where is null.
            TextBuilder textBuilder = new TextBuilder(" ");
            {
                if (dbWhereBase != null)
                {
                    dbWhereBase.AddSqlTo(textBuilder);
                }
            }
            return textBuilder;
        }

        /// <summary>
        /// Where子句转带有值的SQL语句。
        /// </summary>
        /// <param name="dbWhereBase">将转换为带有值的SQL语句的DBWhereBase实例。</param>
        /// <returns>带有值的SQL语句。</returns>
        public static TextBuilder GetSqlStringToTextBuilder(DBWhereBase dbWhereBase)
        {
            TextBuilder textBuilder = new TextBuilder(" ");
            {
                if (dbWhereBase != null)
                {
                    dbWhereBase.AddSqlStringTo(textBuilder);
                }
            }
            return textBuilder;
        }

        /// <summary>
        /// DBQuery转SELECT语句。
        /// </summary>
        /// <param name="dbQuery">将转换为带有值的SELECT语句的DBQuery实例。</param>
        /// <returns>带有值的SELECT语句。</returns>
        public static string GetSql(DBQuery dbQuery)
        {
            // Fragments are appended without spaces of their own, so the " " separator passed to
            // the TextBuilder constructor is what keeps the words apart.
            TextBuilder builder = new TextBuilder(" ");
            // dbQuery itself must not be null; its Where may be, which leaves whereBuilder empty.
            TextBuilder whereBuilder = GetSqlToTextBuilder(dbQuery.Where);
            builder.Append("select");
            // A TopCount of zero or less means no row limit; e.g. 10 adds top 10 right after
            // select.
            if (dbQuery.TopCount > 0)
            {
                builder.AppendFormat("top {0}", dbQuery.TopCount);
            }
            // Null or empty ColumnNames selects all columns; otherwise the text is used exactly as
            // given.
            if (string.IsNullOrEmpty(dbQuery.ColumnNames))
            {
                builder.Append("*");
            }
            else
            {
                builder.Append(dbQuery.ColumnNames);
            }
            builder.AppendFormat("from {0}", dbQuery.TableName);
            // The where keyword is added only when the clause wrote some text.
            if (whereBuilder.HasValue)
            {
                builder.AppendFormat("where {0}", whereBuilder.ToString());
            }
            // One grouping field and one sort field are supported, and group by is written before
            // order by as SQL requires.
            if (dbQuery.GroupBy != null)
            {
                builder.AppendFormat("group by {0}", dbQuery.GroupBy.FieldName);
            }
            // Descending picks desc; otherwise asc is written explicitly.
            if (dbQuery.OrderBy != null)
            {
                builder.AppendFormat("order by {0} {1}", dbQuery.OrderBy.FieldName, dbQuery.OrderBy.Descending ? "desc" : "asc");
            }
            return builder.ToString();
        }
    }
}
