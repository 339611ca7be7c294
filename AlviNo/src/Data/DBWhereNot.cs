using System;
using System.Runtime.Serialization;
using AlviNo.Schema;

namespace AlviNo.Data
{
    /// <summary>
    /// 可取反的单个条件：由 GetSql / GetSqlString 给出本条件的文本。
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class DBWhereNot : DBWhereBase
    {
        /// <summary>
        /// Negates the condition.
        /// </summary>
        [DataMember]
        public bool HasNot { get; set; }

        protected abstract string GetSql();

        protected abstract string GetSqlString();

        public override void AddSqlTo(TextBuilder tb)
        {
            Add(tb, GetSql());
            if (Next != null)
            {
                Next.AddSqlTo(tb);
            }
        }

        public override void AddSqlStringTo(TextBuilder tb)
        {
            Add(tb, GetSqlString());
            if (Next != null)
            {
                Next.AddSqlStringTo(tb);
            }
        }

        /// <summary>
        /// An empty condition adds nothing, not even its connector; the connector is written only
        /// when something stands before it.
        /// </summary>
        private void Add(TextBuilder tb, string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return;
            }
            if (tb.HasValue)
            {
                tb.Append(ConnectorString);
            }
            tb.Append(sql);
        }
    }
}
