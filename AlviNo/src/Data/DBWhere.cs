/*
 * Holds the single field that subclasses write by its Name and ParameterName.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// 针对一个字段的条件。
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class DBWhere : DBWhereNot
    {
        [DataMember]
        public DBField Field { get; set; }
    }
}
