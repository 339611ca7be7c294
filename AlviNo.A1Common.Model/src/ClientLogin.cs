using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 客户端登录
    /// </summary>
    [Serializable]
    [DataContract]
    public class ClientLogin
    {
        /// <summary>
        /// 是否强制要求登录
        /// </summary>
        [DataMember]
        public bool IsMandatoryLogin { get; set; }
         
        /// <summary>
        /// 用户名
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        [DataMember]
        public string Password { get; set; }
        /// <summary>
        /// 本机IP地址
        /// </summary>
        [DataMember]
        public string HostIPAddress { get; set; }
        /// <summary>
        /// 本机MAC地址
        /// </summary>
        [DataMember]
        public string HostMACAddress { get; set; }
        /// <summary>
        /// 本机计算机名
        /// </summary>
        [DataMember]
        public string HostName { get; set; }
        /// <summary>
        /// 本机计算机用户名
        /// </summary>
        [DataMember]
        public string HostUserName { get; set; }
    }
}
