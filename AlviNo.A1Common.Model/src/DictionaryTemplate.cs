using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 资料模板字典：对外
    /// </summary>
    [Serializable, DataContract]
    public class DictionaryTemplate : ModelBase<DictionaryTemplate>, IModel
    {
        /// <summary>
        /// 系统生成编号
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 分类
        /// 根据分类，客户端程序知道应该在哪个模块加载它
        /// </summary>
        [DataMember]
        public string Category {get;set;}
        /// <summary>
        /// 分组
        /// 比如：在电商下单模块，可以将模板划分为寄件人信息栏、收件人信息栏
        /// </summary>
        [DataMember]
        public string GroupName {get;set;}
        /// <summary>
        /// 选项代码
        /// </summary>
        [DataMember]
        public string Code {get;set;}
        /// <summary>
        /// 选项名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 选项存储值
        /// </summary>
        [DataMember]
        public string Value { get; set; }
        /// <summary>
        /// 内容输入方式
        /// 文本输入框/复选框/单选框/下拉列表框/文件上传/富文本编辑器
        /// </summary>
        [DataMember]
        public string InputType { get; set; }
        /// <summary>
        /// 内容输入法属性
        /// 为输入框设置输入法属性。
        /// 例如：如果有些输入框只能输入数字，有些只能输入英语，有些只能输入中文，可以通过此属性可以限制用户输入的字符范围。
        /// 该设置适用于字符串输入框，就是document.input[0].type==“text”;该属性在火狐和谷歌下都不上效。
        /// active:开启输入法，允许用户在该输入框输入任何字符。
        /// inactive:关闭输入法，仅允许输入半角英文字符。
        /// disabled:禁用输入法，仅允许输入半角英文字符。
        /// </summary>
        [DataMember]
        public string InputIME { get; set; }
        /// <summary>
        /// 输入内容匹配规则
        /// 写入正则表达式
        /// </summary>
        [DataMember]
        public string InputRegex { get; set; }
        /// <summary>
        /// 内容选项类型
        /// 文本/格式化数据
        /// </summary>
        [DataMember]
        public string OptionType { get; set; }
        /// <summary>
        /// 选项内容
        /// 以一定格式存储的字符串
        /// </summary>
        [DataMember]
        public string OptionContent { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// 是否可见
        /// </summary>
        [DataMember]
        public bool IsVisible { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// 原版本号
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Returns an independent copy of the template entry, including its option content and
        /// regex text.
        /// </summary>
        public DictionaryTemplate DeepClone()
        {
            return DeepClone(this);
        }
    }
}
