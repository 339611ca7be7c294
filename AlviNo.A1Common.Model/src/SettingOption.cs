using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 下拉选项值
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettingOption : ModelBase<SettingOption>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 设置类别
        /// </summary>
        [DataMember]
        public string Grade { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        [DataMember]
        public int Sequence { get; set; }
        /// <summary>
        /// 文本
        /// </summary>
        [DataMember]
        public string Text { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        [DataMember]
        public string Value { get; set; }
        /// <summary>
        /// 子对象类别
        /// </summary>
        [DataMember]
        public string SettingGrade { get; set; }

        /// <summary>
        /// Explicit implementation: Version is reachable only through IModel and has no DataMember,
        /// so it never travels with the record.
        /// </summary>
        int IModel.Version { get; set; }

        /// <summary>
        /// Also explicit and not serialised, so the value is kept only on the local instance.
        /// </summary>
        int IModel.OldVersion { get; set; }

        /// <summary>
        /// Returns a SettingOption copy made by the ModelBase helper.
        /// </summary>
        public SettingOption DeepClone()
        {
            return DeepClone<SettingOption>(this);
        }

    }
}
