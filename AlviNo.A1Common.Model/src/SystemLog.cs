/*
 * Records one log entry: a Category, the table and row it concerns, the Content text, a
 * soft-delete flag, and who added it. It keeps both AddDateTime and a separate AddDate column.
 * Version is in the data contract and OldVersion is not. DeepClone delegates to
 * ModelBase<SystemNotice>'s sibling ModelBase<SystemLog>.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class SystemLog : ModelBase<SystemLog>, IModel
    {
        #region 数据表中的列
        [DataMember]
        public string ID { get; set; }
        #endregion
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string TargetTableName { get; set; }
        [DataMember]
        public string TargetDataRowID { get; set; }
        [DataMember]
        public string Content { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        [DataMember]
        public string AddEmployeeID { get; set; }
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        [DataMember]
        public DateTime? AddDate { get; set; }
        [DataMember]
        public int Version { get; set; }
        public int OldVersion { get; set; }
        public SystemLog DeepClone()
        {
            return ModelBase<SystemLog>.DeepClone(this);
        }
    }
}
