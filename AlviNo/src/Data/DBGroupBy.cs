namespace AlviNo.Data
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 数据库表的分组条件
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class DBGroupBy
    {
        /// <summary>
        /// 获取或设置分组的字段名称
        /// </summary>
        [DataMemberAttribute]
        public string FieldName { get; set; }
    }
}
