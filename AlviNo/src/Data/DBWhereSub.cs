/*
 * Shared part of subquery conditions. Subclasses pass their select list to GetSubQuery, and the
 * sub condition's parameters are added beside their own.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// 子查询条件的基类：子表名与子表上的条件。
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class DBWhereSub : DBWhereNot
    {
        [DataMember]
        public string SubTableName { get; set; }

        [DataMember]
        public DBWhereBase SubWhere { get; set; }

        public override void AddParametersTo(System.Collections.Generic.IDictionary<string, object> parameters)
        {
            // With no SubWhere, no sub parameters are added.
            if (SubWhere != null)
            {
                // Sub parameters go into the same dictionary as the outer query's, so their names
                // must not clash with it.
                SubWhere.AddParametersTo(parameters);
            }
            base.AddParametersTo(parameters);
        }

        /// <summary>
        /// "select {columns} from SubTableName", with " where ..." only when SubWhere writes something.
        /// </summary>
        protected string GetSubQuery(string columns, bool withValues)
        {
            // withValues picks the form with values written in; otherwise the parameter form,
            // matching what AddParametersTo adds.
            string where = withValues ? DBConvert.GetSqlString(SubWhere) : DBConvert.GetSql(SubWhere);
            if (string.IsNullOrEmpty(where))
            {
                // With no sub condition text, e.g. "select * from OrderItem".
                return string.Format("select {0} from {1}", columns, SubTableName);
            }
            return string.Format("select {0} from {1} where {2}", columns, SubTableName, where);
        }
    }
}
