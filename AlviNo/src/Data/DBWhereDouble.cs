/*
 * Writes a two-sided range on one field, either with parameters (GetSql plus AddParametersTo) or
 * with the values written in (GetSqlString). Create and CreateOr differ only in the connector.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// 双值区间条件："field op1 begin and field op2 end"，两端的运算符可分别设置。
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DBWhereDouble : DBWhere
    {
        public DBWhereDouble()
        {
            // The defaults include both ends, like between.
            BeginOperator = DBOperator.GreaterOrEquality;
            EndOperator = DBOperator.LessOrEquality;
        }

        [DataMember]
        public DBOperator BeginOperator { get; set; }

        [DataMember]
        public object BeginValue { get; set; }

        [DataMember]
        public DBOperator EndOperator { get; set; }

        [DataMember]
        public object EndValue { get; set; }

        /// <summary>
        /// Parameters are named like DBWhereBetweenAnd's: @{ParameterName}Begin and @{ParameterName}End.
        /// </summary>
        protected override string GetSql()
        {
            // For Name "Amount" and ParameterName "amount" this gives "(Amount op1 @amountBegin
            // and Amount op2 @amountEnd)", where each op is the text DBConvert gives for the
            // operator. HasNot puts "not " before the brackets.
            string sql = string.Format("({0} {1} @{2}Begin and {0} {3} @{2}End)", Field.Name, DBConvert.ToSqlOperator(BeginOperator), Field.ParameterName, DBConvert.ToSqlOperator(EndOperator));
            return HasNot ? "not " + sql : sql;
        }

        protected override string GetSqlString()
        {
            // Same shape, but DBConvert.ToSqlValue writes the values into the text in place of the
            // parameters.
            string sql = string.Format("({0} {1} {2} and {0} {3} {4})", Field.Name, DBConvert.ToSqlOperator(BeginOperator), DBConvert.ToSqlValue(BeginValue), DBConvert.ToSqlOperator(EndOperator), DBConvert.ToSqlValue(EndValue));
            return HasNot ? "not " + sql : sql;
        }

        public override void AddParametersTo(System.Collections.Generic.IDictionary<string, object> parameters)
        {
            // These names must match the ones GetSql writes. If the dictionary rejects duplicate
            // keys, as Dictionary does, two conditions with the same ParameterName throw here.
            parameters.Add("@" + Field.ParameterName + "Begin", BeginValue);
            parameters.Add("@" + Field.ParameterName + "End", EndValue);
            base.AddParametersTo(parameters);
        }

        public static DBWhereDouble Create(DBField field, object beginValue, object endValue)
        {
            // Connector is left at its default. Only CreateOr sets Or.
            DBWhereDouble @where = new DBWhereDouble();
            @where.Field = field;
            @where.BeginValue = beginValue;
            @where.EndValue = endValue;
            return @where;
        }

        public static DBWhereDouble CreateOr(DBField field, object beginValue, object endValue)
        {
            DBWhereDouble @where = Create(field, beginValue, endValue);
            @where.Connector = DBConnector.Or;
            return @where;
        }
    }
}
