using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 设置参数
    /// </summary>
    [DataContract]
    [Serializable]
    public class SettingParameter : ModelBase<SettingParameter>, IModel
    {
        #region 需要查询载入的数据项

        /// <summary>
        /// 设置选项列表；需要查询载入的数据项
        /// </summary>
        [DataMember]
        public List<SettingOption> SettingOptionList { get; set; }

        #endregion

        /// <summary>
        /// 设置参数ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 设置参数阶层；-1 - 系统阶层；0 - 平台阶层；1 - 公司阶层；2 - 部门阶层；3 - 团队阶层；
        /// </summary>
        [DataMember]
        public string Grade { get; set; }

        /// <summary>
        /// 设置参数组名
        /// </summary>
        [DataMember]
        public string GroupName { get; set; }

        /// <summary>
        /// 设置参数组序号
        /// </summary>
        [DataMember]
        public int GroupSequence { get; set; }

        /// <summary>
        /// 设置参数序号
        /// </summary>
        [DataMember]
        public int Sequence { get; set; }

        /// <summary>
        /// 设置参数名
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 设置参数代码（程序中确保数据项编码唯一性）
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// 初始值
        /// </summary>
        [DataMember]
        public string InitialValue { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }

        /// <summary>
        /// 是否拥有默认值
        /// </summary>
        [DataMember]
        public bool IsHasDefaultValue { get; set; }

        /// <summary>
        /// 是否允许空值
        /// </summary>
        [DataMember]
        public bool IsAllowEmptyValue { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 设置级别；默认Normal - 普通设置；Advanced - 高级设置；Professional - 专业设置；Expert - 专家设置；
        /// </summary>
        [DataMember]
        public string SettingGrade { get; set; }

        /// <summary>
        /// 设置类型；默认Input - 输入框；List - 列表；Check - 选择框；
        /// </summary>
        [DataMember]
        public string SettingType { get; set; }

        /// <summary>
        /// 输入值类型；默认Text - 文本；Integer - 整型；Number - 数字；Date - 日期；Time - 时间；
        /// </summary>
        [DataMember]
        public string InputType { get; set; }

        /// <summary>
        /// 输入IME模式；默认OFF - 英文关；ON - 中文开；
        /// </summary>
        [DataMember]
        public string InputIME { get; set; }

        /// <summary>
        /// 输入正则表达式
        /// </summary>
        [DataMember]
        public string InputRegex { get; set; }

        /// <summary>
        /// 允许最大输入长度
        /// </summary>
        [DataMember]
        public int InputMaxLength { get; set; }

        /// <summary>
        /// 平台阶层适用
        /// </summary>
        [DataMember]
        public bool IsForPlatform { get; set; }

        /// <summary>
        /// 公司阶层适用
        /// </summary>
        [DataMember]
        public bool IsForCompany { get; set; }

        /// <summary>
        /// 部门阶层适用
        /// </summary>
        [DataMember]
        public bool IsForBranch { get; set; }

        /// <summary>
        /// 团队阶层适用
        /// </summary>
        [DataMember]
        public bool IsForTeam { get; set; }

        /// <summary>
        /// 版本/数据校验
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// 旧版本号用于告警提示
        /// </summary>
        public int OldVersion
        {
            // OldVersion has no DataMember attribute, so a data contract serializer does not send
            // it. It stays only on the side that set it, and a copy arriving over the wire has 0
            // here.
            get;
            set;
        }

        #region DeepClone

        /// <summary>
        /// 返回对象的副本(Deep Copy)
        /// </summary>
        public SettingParameter DeepClone()
        {
            // This is a typed wrapper over the inherited DeepClone, so callers get a
            // SettingParameter back without a cast. SettingOptionList is a DataMember, so it is
            // part of what gets copied along with the scalar fields.
            return DeepClone(this);
        }

        #endregion
    }
}
