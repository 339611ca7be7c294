using System;
using System.Runtime.Serialization;

namespace AlviNo.Data
{
    /// <summary>
    /// 查询模型：表、列、条件、分组、排序，由 DBConvert.GetSql 拼成 SELECT 语句。
    /// </summary>
    [Serializable]
    [DataContract]
    public class DBQuery
    {
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// Empty selects "*".
        /// </summary>
        [DataMember]
        public string ColumnNames { get; set; }

        /// <summary>
        /// 0 or less means no "top".
        /// </summary>
        [DataMember]
        public int TopCount { get; set; }

        [DataMember]
        public DBWhereBase Where { get; set; }

        [DataMember]
        public DBGroupBy GroupBy { get; set; }

        [DataMember]
        public DBOrderBy OrderBy { get; set; }
    }
}
