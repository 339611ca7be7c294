using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlviNo.A1Common.Model {
	/// <summary>
	/// SystemSetting
	/// </summary>
	[Serializable]
	[DataContract]
	public class SystemSetting : ModelBase<SystemSetting>, IModel {

        /// <summary>
        /// 系统通知界面
        /// </summary>
        [DataMember]
        public SystemNotice SystemNotice { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Remark
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// OnlineTimeout
        /// </summary>
        [DataMember]
        public int OnlineTimeout { get; set; }
        /// <summary>
        /// IsDisabled
        /// </summary>
        [DataMember]
        public bool IsDisabled { get; set; }
        /// <summary>
        /// DisabledDateTime
        /// </summary>
        [DataMember]
        public DateTime? DisabledDateTime { get; set; }
        /// <summary>
        /// DisabledRemark
        /// </summary>
        [DataMember]
        public string DisabledRemark { get; set; }
        /// <summary>
        /// DisabledFormat
        /// </summary>
        [DataMember]
        public string DisabledFormat { get; set; }
        /// <summary>
        /// NoticeName
        /// </summary>
        [DataMember]
        public string NoticeName { get; set; }
        /// <summary>
        /// NoticeFormat
        /// </summary>
        [DataMember]
        public string NoticeFormat { get; set; }
        /// <summary>
        /// Version
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// 原版本号
        /// </summary>
        public int OldVersion { get; set; }

		/// <summary>
		/// 深度拷贝
		/// </summary>
		/// <returns></returns>
		public SystemSetting DeepClone() {
			// Delegates to the generic copy in ModelBase<SystemSetting>. The nested SystemNotice
			// is part of the object graph, so the copy must not share it with the original.
			return DeepClone(this);
		}
	}
}
