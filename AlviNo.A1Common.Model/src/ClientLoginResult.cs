using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 登陆结果的数据
    /// </summary>
    [Serializable]
    [DataContract]
    public class ClientLoginResult
    {
        /// <summary>
        /// 服务端当前时间
        /// </summary>
        [DataMember]
        public DateTime Now { get; set; }

        /// <summary>
        /// 登陆成功后返回的在线id
        /// </summary>
        [DataMember]
        public string OnlineID { get; set; }
        /// <summary>
        /// 登陆成功后返回的员工功能列表
        /// </summary>
        [DataMember]
        public List<Function> OnlineFunctionList { get; set; }
        /// <summary>
        /// 服务端所有初始设定值的列表
        /// </summary>
        [DataMember]
        public List<SettingValue> OnlineSettingValueList { get; set; }
        /// <summary>
        /// 有效的系统通知
        /// </summary>
        [DataMember]
        public List<SystemNotice> SystemNoticeList { get; set; }
        /// <summary>
        /// 未读的消息列表
        /// </summary>
        [DataMember]
        public List<EmployeeMessage> EmployeeMessageList { get; set; }
        /// <summary>
        /// 服务端的缓存数据
        /// </summary>
        [DataMember]
        public ClientCacheResult Cache { get; set; }
    }
}
