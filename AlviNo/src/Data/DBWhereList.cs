/*
 * Represents a condition that a field matches one of a list of values, or, with HasNot, none of
 * them. GetSql writes one-based placeholders named from Field.ParameterName, such as @Id1 to @Id3,
 * and AddParametersTo adds values under exactly those names. GetSqlString writes the same shapes
 * with the values inlined through DBConvert.ToSqlValue. UseIn chooses between an in (...) list and
 * a chain of equality tests joined by or, and both forms special-case zero, one and two items. The
 * factories differ only in the connector, whether UseIn is set, and whether Items is a new list or
 * the caller's list.
 */
namespace AlviNo.Data
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// List子句
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public sealed class DBWhereList : DBWhere
    {
        /// <summary>
        /// 初始化一个<c>DBWhereList</c>类型的实例。
        /// </summary>
        public DBWhereList()
        {
        }

        /// <summary>
        /// 获取值列表
        /// </summary>
        [DataMemberAttribute]
        public List<object> Items { get; set; }

        /// <summary>
        /// 获取或设置是否使用In
        /// </summary>
        [DataMemberAttribute]
        public bool UseIn { get; set; }

        /// <summary>
        /// 获取DBWhere的SQL语句。
        /// </summary>
        /// <returns>DBWhere的SQL语句。</returns>
        protected override string GetSql()
        {
            // Items must be set before this runs because every branch reads Items.Count. An empty
            // list yields an empty string rather than an empty in () list.
            if (UseIn)
            {
                if (HasNot)
                {
                    if (this.Items.Count == 0)
                    {
                        return "";
                    }
                    // A single item is written as an equality rather than a one-element list, so
                    // with HasNot it becomes not (Id=@Id1).
                    if (this.Items.Count == 1)
                    {
                        return string.Format("not ({0}=@{1}1)", this.Field.Name, this.Field.ParameterName);
                    }
                    // Two items are written in one format call; three or more are built in a loop
                    // below.
                    if (this.Items.Count == 2)
                    {
                        return string.Format("{0} not in (@{1}1,@{1}2)", this.Field.Name, this.Field.ParameterName);
                    }
                    // Writes @p1, then @p2 to @p(Count-1) in the loop, then closes with @pCount;
                    // e.g. Count 4 gives Id not in (@Id1,@Id2,@Id3,@Id4).
                    StringBuilder notInSql = new StringBuilder();
                    notInSql.AppendFormat("{0} not in (@{1}1", this.Field.Name, this.Field.ParameterName);
                    // The loop starts at 2 because the suffix 1 is already written, and it stops
                    // before Count, which the closing format appends together with the
                    // parenthesis.
                    for (int i = 2; i < this.Items.Count; i++)
                    {
                        notInSql.AppendFormat(",@{1}{2}", this.Field.Name, this.Field.ParameterName, i);
                    }
                    notInSql.AppendFormat(",@{1}{2})", this.Field.Name, this.Field.ParameterName, this.Items.Count);
                    return notInSql.ToString();
                }
                // These are the same shapes as the not branch above, without the not keyword.
                if (this.Items.Count == 0)
                {
                    return "";
                }
                if (this.Items.Count == 1)
                {
                    // One item gives (Id=@Id1), wrapped in parentheses like the multi-item or
                    // forms.
                    return string.Format("({0}=@{1}1)", this.Field.Name, this.Field.ParameterName);
                }
                if (this.Items.Count == 2)
                {
                    return string.Format("{0} in (@{1}1,@{1}2)", this.Field.Name, this.Field.ParameterName);
                }
                StringBuilder inSql = new StringBuilder();
                inSql.AppendFormat("{0} in (@{1}1", this.Field.Name, this.Field.ParameterName);
                for (int j = 2; j < this.Items.Count; j++)
                {
                    inSql.AppendFormat(",@{1}{2}", this.Field.Name, this.Field.ParameterName, j);
                }
                inSql.AppendFormat(",@{1}{2})", this.Field.Name, this.Field.ParameterName, this.Items.Count);
                return inSql.ToString();
            }
            // Without UseIn, each value gets its own equality test and the tests are joined by or.
            // HasNot negates the whole group, so no item may match.
            if (HasNot)
            {
                if (this.Items.Count == 0)
                {
                    return "";
                }
                if (this.Items.Count == 1)
                {
                    return string.Format("not ({0}=@{1}1)", this.Field.Name, this.Field.ParameterName);
                }
                if (this.Items.Count == 2)
                {
                    // Two items give not ((Id=@Id1) or (Id=@Id2)).
                    return string.Format("not (({0}=@{1}1) or ({0}=@{1}2))", this.Field.Name, this.Field.ParameterName);
                }
                // For Count 3 this gives not ((Id=@Id1) or (Id=@Id2) or (Id=@Id3)). The loop adds
                // only the middle terms, and the last format closes both the final term and the
                // outer parenthesis.
                StringBuilder noneEqualSql = new StringBuilder();
                noneEqualSql.AppendFormat("not (({0}=@{1}1)", this.Field.Name, this.Field.ParameterName);
                for (int k = 2; k < this.Items.Count; k++)
                {
                    noneEqualSql.AppendFormat(" or ({0}=@{1}{2})", this.Field.Name, this.Field.ParameterName, k);
                }
                noneEqualSql.AppendFormat(" or ({0}=@{1}{2}))", this.Field.Name, this.Field.ParameterName, this.Items.Count);
                return noneEqualSql.ToString();
            }
            // In the plain match-any form, the outer parentheses keep the or chain together as one
            // term when this clause is joined with others.
            if (this.Items.Count == 0)
            {
                return "";
            }
            if (this.Items.Count == 1)
            {
                return string.Format("({0}=@{1}1)", this.Field.Name, this.Field.ParameterName);
            }
            if (this.Items.Count == 2)
            {
                return string.Format("(({0}=@{1}1) or ({0}=@{1}2))", this.Field.Name, this.Field.ParameterName);
            }
            // Count 3 traces as ((Id=@Id1) or (Id=@Id2) or (Id=@Id3)), mirroring the HasNot branch
            // above.
            StringBuilder anyEqualSql = new StringBuilder();
            anyEqualSql.AppendFormat("(({0}=@{1}1)", this.Field.Name, this.Field.ParameterName);
            for (int m = 2; m < this.Items.Count; m++)
            {
                anyEqualSql.AppendFormat(" or ({0}=@{1}{2})", this.Field.Name, this.Field.ParameterName, m);
            }
            anyEqualSql.AppendFormat(" or ({0}=@{1}{2}))", this.Field.Name, this.Field.ParameterName, this.Items.Count);
            return anyEqualSql.ToString();
        }

        /// <summary>
        /// 获取DBWhere的SQL语句。其中参数是直接嵌入的字符串，适用于存储过程。
        /// </summary>
        /// <returns>DBWhere的SQL语句。</returns>
        protected override string GetSqlString()
        {
            // Mirrors GetSql branch for branch, but the values themselves are written in. Null
            // becomes null, strings are quoted with inner quotes doubled, and dates become quoted
            // text to the second.
            if (this.UseIn)
            {
                if (this.HasNot)
                {
                    if (this.Items.Count == 0)
                    {
                        return "";
                    }
                    if (this.Items.Count == 1)
                    {
                        // One item with HasNot gives not (Id=5) for a value of 5.
                        return string.Format("not ({0}={1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]));
                    }
                    if (this.Items.Count == 2)
                    {
                        return string.Format("{0} not in ({1},{2})", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]), DBConvert.ToSqlValue(this.Items[1]));
                    }
                    // Inline lists are built by position rather than by name. Items[0] opens the
                    // list, the loop writes Items[1] to Items[Count-2], and Items[Count-1] closes
                    // it; e.g. items 1, 2, 3 give Id not in (1,2,3).
                    StringBuilder notInSql = new StringBuilder();
                    notInSql.AppendFormat("{0} not in ({1}", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]));
                    // The loop starts at index 1 and stops before the last index, unlike GetSql,
                    // whose loop counts placeholder suffixes from 2.
                    for (int i = 1; i < this.Items.Count - 1; i++)
                    {
                        notInSql.AppendFormat(",{1}", this.Field.Name, DBConvert.ToSqlValue(this.Items[i]));
                    }
                    notInSql.AppendFormat(",{1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[this.Items.Count - 1]));
                    return notInSql.ToString();
                }
                if (this.Items.Count == 0)
                {
                    return "";
                }
                if (this.Items.Count == 1)
                {
                    return string.Format("({0}={1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]));
                }
                if (this.Items.Count == 2)
                {
                    // Two string items a and b give Id in ('a','b').
                    return string.Format("{0} in ({1},{2})", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]), DBConvert.ToSqlValue(this.Items[1]));
                }
                StringBuilder inSql = new StringBuilder();
                inSql.AppendFormat("{0} in ({1}", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]));
                for (int j = 1; j < this.Items.Count - 1; j++)
                {
                    inSql.AppendFormat(",{1}", this.Field.Name, DBConvert.ToSqlValue(this.Items[j]));
                }
                inSql.AppendFormat(",{1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[this.Items.Count - 1]));
                return inSql.ToString();
            }
            if (this.HasNot)
            {
                if (this.Items.Count == 0)
                {
                    return "";
                }
                if (this.Items.Count == 1)
                {
                    return string.Format("not ({0}={1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]));
                }
                if (this.Items.Count == 2)
                {
                    // Two items give not ((Id=1) or (Id=2)).
                    return string.Format("not (({0}={1}) or ({0}={2}))", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]), DBConvert.ToSqlValue(this.Items[1]));
                }
                StringBuilder noneEqualSql = new StringBuilder();
                noneEqualSql.AppendFormat("not (({0}={1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]));
                for (int k = 1; k < this.Items.Count - 1; k++)
                {
                    noneEqualSql.AppendFormat(" or ({0}={1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[k]));
                }
                // The final term also closes the outer not (...) group.
                noneEqualSql.AppendFormat(" or ({0}={1}))", this.Field.Name, DBConvert.ToSqlValue(this.Items[this.Items.Count - 1]));
                return noneEqualSql.ToString();
            }
            if (this.Items.Count == 0)
            {
                return "";
            }
            if (this.Items.Count == 1)
            {
                return string.Format("({0}={1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]));
            }
            if (this.Items.Count == 2)
            {
                // Two items give ((Id=1) or (Id=2)).
                return string.Format("(({0}={1}) or ({0}={2}))", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]), DBConvert.ToSqlValue(this.Items[1]));
            }
            StringBuilder anyEqualSql = new StringBuilder();
            anyEqualSql.AppendFormat("(({0}={1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[0]));
            for (int m = 1; m < this.Items.Count - 1; m++)
            {
                anyEqualSql.AppendFormat(" or ({0}={1})", this.Field.Name, DBConvert.ToSqlValue(this.Items[m]));
            }
            // Items 1, 2, 3 give ((Id=1) or (Id=2) or (Id=3)).
            anyEqualSql.AppendFormat(" or ({0}={1}))", this.Field.Name, DBConvert.ToSqlValue(this.Items[this.Items.Count - 1]));
            return anyEqualSql.ToString();
        }

        /// <summary>
        /// Items[0..Count-1] become @{ParameterName}1..@{ParameterName}Count, the names GetSql writes.
        /// </summary>
        public override void AddParametersTo(IDictionary<string, object> parameters)
        {
            // An empty list adds nothing, which matches the empty text GetSql returns for it.
            for (int i = 0; i < this.Items.Count; i++)
            {
                // i + 1 turns the zero-based index into the one-based suffix GetSql writes; e.g.
                // Items[0] with ParameterName Id is stored under @Id1. Another clause using the
                // same ParameterName would collide here and make Add throw.
                parameters.Add("@" + this.Field.ParameterName + (i + 1), this.Items[i]);
            }
            // Entries from the base DBWhere are added after the list values.
            base.AddParametersTo(parameters);
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList Create(DBField field)
        {
            // Starts with an empty list that is filled through Items. UseIn keeps its default of
            // false, so the or-chain form is written.
            DBWhereList list = new DBWhereList();
            list.Field = field;
            list.Items = new List<object>();
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="useIn">是否使用In</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList Create(DBField field, bool useIn)
        {
            // Because bool is an exact match, a call such as Create(field, true) binds here rather
            // than treating true as a single list item.
            DBWhereList list = new DBWhereList();
            list.Field = field;
            list.Items = new List<object>();
            list.UseIn = useIn;
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="items">DBWhereList的子句值列表。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList Create(DBField field, List<object> items)
        {
            // The caller's list is stored as Items itself, so later changes to that list change
            // the generated SQL. A null list makes GetSql and AddParametersTo throw when they read
            // Count.
            DBWhereList list = new DBWhereList();
            list.Field = field;
            list.Items = items;
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="useIn">是否使用In</param>
        /// <param name="items">DBWhereList的子句值列表。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList Create(DBField field, bool useIn, List<object> items)
        {
            DBWhereList list = new DBWhereList();
            list.Field = field;
            list.Items = items;
            list.UseIn = useIn;
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="items">DBWhereList的条件值列表。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList Create(DBField field, params object[] items)
        {
            // The values are copied into a new list. A null array makes AddRange throw
            // ArgumentNullException.
            DBWhereList list = new DBWhereList();
            list.Field = field;
            list.Items = new List<object>();
            list.Items.AddRange(items);
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="useIn">是否使用In</param>
        /// <param name="items">DBWhereList的条件。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList Create(DBField field, bool useIn, params object[] items)
        {
            // Same as the overload above, with UseIn also set.
            DBWhereList list = new DBWhereList();
            list.Field = field;
            list.Items = new List<object>();
            list.Items.AddRange(items);
            list.UseIn = useIn;
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList CreateOr(DBField field)
        {
            DBWhereList list = new DBWhereList();
            // Same as Create(field), except that the clause joins its neighbours with Or.
            list.Connector = DBConnector.Or;
            list.Field = field;
            list.Items = new List<object>();
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="useIn">是否使用In</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList CreateOr(DBField field, bool useIn)
        {
            DBWhereList list = new DBWhereList();
            list.Connector = DBConnector.Or;
            list.Field = field;
            list.Items = new List<object>();
            list.UseIn = useIn;
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="items">DBWhereList的子句值列表。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList CreateOr(DBField field, List<object> items)
        {
            // As with Create, the caller's list is used directly rather than copied.
            DBWhereList list = new DBWhereList();
            list.Connector = DBConnector.Or;
            list.Field = field;
            list.Items = items;
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="useIn">是否使用In</param>
        /// <param name="items">DBWhereList的子句值列表。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList CreateOr(DBField field, bool useIn, List<object> items)
        {
            DBWhereList list = new DBWhereList();
            list.Connector = DBConnector.Or;
            list.Field = field;
            list.Items = items;
            list.UseIn = useIn;
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="items">DBWhereList的条件值列表。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList CreateOr(DBField field, params object[] items)
        {
            // Copies the values into a new list, like the params overload of Create.
            DBWhereList list = new DBWhereList();
            list.Connector = DBConnector.Or;
            list.Field = field;
            list.Items = new List<object>();
            list.Items.AddRange(items);
            return list;
        }

        /// <summary>
        /// 创建一个DBWhereList实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="useIn">是否使用In</param>
        /// <param name="items">DBWhereList的条件。</param>
        /// <returns>DBWhereList的实例。</returns>
        public static DBWhereList CreateOr(DBField field, bool useIn, params object[] items)
        {
            DBWhereList list = new DBWhereList();
            list.Connector = DBConnector.Or;
            list.Field = field;
            list.Items = new List<object>();
            list.Items.AddRange(items);
            list.UseIn = useIn;
            return list;
        }
    }
}
