namespace AlviNo.Data
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 数据库表的排序条件
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class DBOrderBy
    {
        /// <summary>
        /// 获取或设置排序的字段名称
        /// </summary>
        [DataMemberAttribute]
        public string FieldName { get; set; }

        /// <summary>
        /// 获取或设置是否降序
        /// </summary>
        [DataMemberAttribute]
        public bool Descending { get; set; }
    }
}
