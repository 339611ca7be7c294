using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AlviNo.Schema;

namespace AlviNo.Data
{
    /// <summary>
    /// 条件链的基类：每个条件由 Connector 接到前一个条件之后，经 Next 串成链。
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(DBWhereBetweenAnd))]
    [KnownType(typeof(DBWhereCustom))]
    [KnownType(typeof(DBWhereDouble))]
    [KnownType(typeof(DBWhereGroup))]
    [KnownType(typeof(DBWhereLink))]
    [KnownType(typeof(DBWhereLinkSub))]
    [KnownType(typeof(DBWhereList))]
    [KnownType(typeof(DBWhereNull))]
    [KnownType(typeof(DBWhereNullOrEmpty))]
    [KnownType(typeof(DBWhereSingle))]
    [KnownType(typeof(DBWhereSubExists))]
    [KnownType(typeof(DBWhereSubIn))]
    public abstract class DBWhereBase
    {
        [DataMember]
        public DBConnector Connector { get; set; }

        [DataMember]
        public DBWhereBase Next { get; set; }

        /// <summary>
        /// The connector as SQL: "and" or "or".
        /// </summary>
        public string ConnectorString
        {
            get { return Connector == DBConnector.Or ? "or" : "and"; }
        }

        /// <summary>
        /// The end of the chain started by this condition (this one when Next is null).
        /// </summary>
        public DBWhereBase Last
        {
            get
            {
                DBWhereBase item = this;
                while (item.Next != null)
                {
                    item = item.Next;
                }
                return item;
            }
        }

        /// <summary>
        /// Writes this condition and the rest of the chain with @parameters for the values.
        /// </summary>
        public abstract void AddSqlTo(TextBuilder tb);

        /// <summary>
        /// Writes this condition and the rest of the chain with the values written into the text.
        /// </summary>
        public abstract void AddSqlStringTo(TextBuilder tb);

        /// <summary>
        /// Adds the values the parameter form names, keyed as written there ("@Name"), for this
        /// condition and the rest of the chain. A name met twice throws, as the SQL could not
        /// tell the two values apart (DBField.Append gives distinct names).
        /// </summary>
        public virtual void AddParametersTo(IDictionary<string, object> parameters)
        {
            if (Next != null)
            {
                Next.AddParametersTo(parameters);
            }
        }
    }
}
