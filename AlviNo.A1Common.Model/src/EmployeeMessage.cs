using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 员工消息表
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmployeeMessage : ModelBase<EmployeeMessage>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 方向
        /// </summary>
        [DataMember]
        public string Orientation { get; set; }
        /// <summary>
        /// 发送employeeID
        /// </summary>
        [DataMember]
        public string EmployeeID { get; set; }
        /// <summary>
        /// 接受employeeID
        /// </summary>
        [DataMember]
        public string OppositeEmployeeID { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        [DataMember]
        public string Content { get; set; }
        /// <summary>
        /// 是否系统公告
        /// </summary>
        [DataMember]
        public bool IsSystemMessage { get; set; }
        /// <summary>
        /// 系统公告的guid
        /// </summary>
        [DataMember]
        public string SystemMessageID { get; set; }
        /// <summary>
        /// 是否查看
        /// </summary>
        [DataMember]
        public bool IsView { get; set; }
        /// <summary>
        /// 查看时间
        /// </summary>
        [DataMember]
        public DateTime? ViewDateTime { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        [DataMember]
        public bool IsDelete { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime { get; set; }

        /// <summary>
        /// EmployeeMessage has no serialised version; this explicit member exists only to satisfy
        /// IModel.
        /// </summary>
        int IModel.Version { get; set; }

        /// <summary>
        /// Same as Version: reachable only through IModel and never sent with the message.
        /// </summary>
        int IModel.OldVersion { get; set; }

        /// <summary>
        /// Returns an EmployeeMessage copy made by the ModelBase helper.
        /// </summary>
        public EmployeeMessage DeepClone()
        {
            return DeepClone<EmployeeMessage>(this);
        }

    }
}
