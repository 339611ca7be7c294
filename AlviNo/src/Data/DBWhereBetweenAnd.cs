/*
 * Represents a condition that a field lies within an inclusive range, written either with named
 * placeholders or with inline literals. Both the placeholder names GetSql writes and the keys
 * AddParametersTo adds come from Field.ParameterName with Begin or End appended, so the two must
 * be used together on the same instance.
 */
namespace AlviNo.Data
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// BetweenAnd子句
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DBWhereBetweenAnd : DBWhere
    {
        /// <summary>
        /// 初始化一个<c>DBWhereBetweenAnd</c>类型的实例。
        /// </summary>
        public DBWhereBetweenAnd()
        {
        }

        /// <summary>
        /// 获取或设置Between值
        /// </summary>
        [DataMember]
        public object BeginValue { get; set; }

        /// <summary>
        /// 获取或设置And值
        /// </summary>
        [DataMember]
        public object EndValue { get; set; }

        /// <summary>
        /// 获取DBWhere的SQL语句。
        /// </summary>
        /// <returns>DBWhere的SQL语句。</returns>
        protected override string GetSql()
        {
            // HasNot wraps the whole range test in not (...). For example, Name Age and
            // ParameterName Age give not (Age between @AgeBegin and @AgeEnd).
            if (HasNot)
            {
                return string.Format("not ({0} between @{1}Begin and @{1}End)", this.Field.Name, this.Field.ParameterName);
            }
            return string.Format("{0} between @{1}Begin and @{1}End", this.Field.Name, this.Field.ParameterName);
        }

        /// <summary>
        /// 获取DBWhere的SQL语句。其中参数是直接嵌入的字符串，适用于存储过程。
        /// </summary>
        /// <returns>DBWhere的SQL语句。</returns>
        protected override string GetSqlString()
        {
            if (HasNot)
            {
                // Both bounds pass through ToSqlValue, so a null bound is written as the keyword
                // null and string bounds are quoted.
                return string.Format("not ({0} between {1} and {2})", this.Field.Name, DBConvert.ToSqlValue(this.BeginValue), DBConvert.ToSqlValue(this.EndValue));
            }
            return string.Format("{0} between {1} and {2}", this.Field.Name, DBConvert.ToSqlValue(this.BeginValue), DBConvert.ToSqlValue(this.EndValue));
        }

        public override void AddParametersTo(System.Collections.Generic.IDictionary<string, object> parameters)
        {
            // These keys match the placeholders in GetSql. A second clause with the same
            // ParameterName would make Add throw on the duplicate key.
            parameters.Add("@" + this.Field.ParameterName + "Begin", this.BeginValue);
            parameters.Add("@" + this.Field.ParameterName + "End", this.EndValue);
            // Entries from the base DBWhere are added after the two bounds.
            base.AddParametersTo(parameters);
        }

        /// <summary>
        /// 创建一个DBWhereBetweenAnd实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="beginValue">起始值。</param>
        /// <param name="endValue">结束值。</param>
        /// <returns>DBWhereBetweenAnd的实例。</returns>
        public static DBWhereBetweenAnd Create(DBField field, object beginValue, object endValue)
        {
            // The connector is left at its default; only CreateOr sets it.
            DBWhereBetweenAnd between = new DBWhereBetweenAnd();
            between.Field = field;
            between.BeginValue = beginValue;
            between.EndValue = endValue;
            return between;
        }

        /// <summary>
        /// 创建一个DBWhereBetweenAnd实例。
        /// </summary>
        /// <param name="field">对应字段。</param>
        /// <param name="beginValue">起始值。</param>
        /// <param name="endValue">结束值。</param>
        /// <returns>DBWhereBetweenAnd的实例。</returns>
        public static DBWhereBetweenAnd CreateOr(DBField field, object beginValue, object endValue)
        {
            DBWhereBetweenAnd between = new DBWhereBetweenAnd();
            // The only difference from Create is that the connector is set to Or.
            between.Connector = DBConnector.Or;
            between.Field = field;
            between.BeginValue = beginValue;
            between.EndValue = endValue;
            return between;
        }
    }
}
