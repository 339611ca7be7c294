using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 客户端存储表
    /// </summary>
    [DataContract]
    public class ClientCache 
    {
        /// <summary>
        /// 〈s:item value="WindowSize">窗口尺寸</s:item>
        ///〈s:item value="WindowPoint">窗口位置</s:item>
        ///〈s:item value="WindowMaximumData">一次查询数据量</s:item>
        ///〈s:item value="WindowParameterForBranch">单位校内</s:item>
        ///〈s:item value="WindowParameterForCompany">公司校内</s:item>
        ///〈s:item value="WindowParameterForMain">总部校内</s:item>
        ///〈s:item value="ManagementBasicPageMail">邮件通知</s:item>
        ///〈s:item value="ManagementBasicPageDriver">司机通知</s:item>
        /// </summary>
        [DataMember]
        public string CacheType { get; set; }
    }
}
