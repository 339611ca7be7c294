/*
 * Wraps a chain of where conditions in parentheses so the chain acts as one condition inside a
 * larger chain. Rendering first writes this group's connector, then renders the Current chain into
 * a separate TextBuilder. That text is wrapped in parentheses, and the outer builder is then
 * passed on to Next. Parameters are collected from Current before the base class adds its own.
 * Append grows the inner chain, and the factories set Current and the Or connector up front.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using AlviNo.Schema;

namespace AlviNo.Data
{
    /// <summary>
    /// DBWhere分组器
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DBWhereGroup : DBWhereBase
    {
        public DBWhereGroup() { }

        [DataMember]
        public DBWhereBase Current { get; set; }

        public override void AddSqlTo(TextBuilder tb)
        {
            // The connector is written only when this group adds something and the builder already
            // has text. A group without Current leaves the connector to Next.
            if (Current != null)
            {
                if (tb.HasValue)
                {
                    tb.Append(this.ConnectorString);
                }
            }

            if (Current != null)
            {
                // A fresh builder starts with no text, so HasValue is false for the first element
                // of the inner chain.
                TextBuilder tbChild = new TextBuilder(" ");
                Current.AddSqlTo(tbChild);
                tb.AppendFormat("({0})", tbChild.ToString());
            }
            if (Next != null)
            {
                Next.AddSqlTo(tb);
            }
        }

        /// <summary>
        /// Follows the same order as AddSqlTo, using each element's AddSqlStringTo form.
        /// </summary>
        public override void AddSqlStringTo(TextBuilder tb)
        {
            if (Current != null)
            {
                if (tb.HasValue)
                {
                    tb.Append(this.ConnectorString);
                }
            }

            if (Current != null)
            {
                TextBuilder tbChild = new TextBuilder(" ");
                Current.AddSqlStringTo(tbChild);
                tb.AppendFormat("({0})", tbChild.ToString());
            }
            if (Next != null)
            {
                Next.AddSqlStringTo(tb);
            }
        }

        public override void AddParametersTo(System.Collections.Generic.IDictionary<string, object> parameters)
        {
            // The inner chain's parameters are added first, then the base class adds its own.
            if (Current != null)
            {
                Current.AddParametersTo(parameters);
            }
            base.AddParametersTo(parameters);
        }

        /// <summary>
        /// The first appended condition becomes Current, and later ones are linked after
        /// Current.Last. The order of Append calls is therefore the order inside the parentheses.
        /// </summary>
        public void Append(DBWhereBase dbWhereBase)
        {
            if (Current == null)
            {
                Current = dbWhereBase;
            }
            else
            {
                Current.Last.Next = dbWhereBase;
            }
        }

        public static DBWhereGroup Create()
        {
            DBWhereGroup item = new DBWhereGroup();
            return item;
        }
        public static DBWhereGroup Create(DBWhereBase current)
        {
            DBWhereGroup item = new DBWhereGroup();
            item.Current = current;
            return item;
        }
        /// <summary>
        /// Sets Connector to Or, which AddSqlTo writes before the parentheses when the builder
        /// already holds text.
        /// </summary>
        public static DBWhereGroup CreateOr()
        {
            DBWhereGroup item = new DBWhereGroup();
            item.Connector = DBConnector.Or;
            return item;
        }
        public static DBWhereGroup CreateOr(DBWhereBase current)
        {
            DBWhereGroup item = new DBWhereGroup();
            item.Connector = DBConnector.Or;
            item.Current = current;
            return item;
        }
    }
}
