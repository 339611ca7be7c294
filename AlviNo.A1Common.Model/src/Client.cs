using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 客户端
    /// </summary>
    [Serializable, DataContract]
    public class Client : ModelBase<Client>, IModel
    {

        /// <summary>
        /// 客户端ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 客户端名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// 当前客户端版本号
        /// </summary>
        [DataMember]
        public int CurrentVersion {get;set;}
        /// <summary>
        /// 需求客户端版本号
        /// </summary>
        [DataMember]
        public int NeedVersion {get;set;}
        /// <summary>
        /// 已禁用
        /// </summary>
        [DataMember]
        public bool IsDisabled {get;set;}
        /// <summary>
        /// 禁用时间
        /// </summary>
        [DataMember]
        public DateTime? DisabledDateTime {get;set;}
        /// <summary>
        /// 禁用说明
        /// </summary>
        [DataMember]
        public string DisabledRemark {get;set;}
        /// <summary>
        /// 新增时间
        /// </summary>
        [DataMember]
        public DateTime AddDateTime {get;set;}
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version {get;set;}
    	/// <summary>
    	/// 原版本号
    	/// </summary>
    	public int OldVersion { get; set; }

        /// <summary>
        /// Returns an independent copy of the client record, with its version fields as they stand.
        /// </summary>
        public Client DeepClone()
        {
            return DeepClone(this);
        }
    }
}
