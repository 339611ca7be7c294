/*
 * Returned to a client on each activation call. It carries the server's clock, whether this
 * session is still online, how many seconds to wait before the next call, and the notices and
 * messages not yet shown. It is plain data with no behaviour of its own, and unlike the model
 * classes it neither derives from ModelBase nor implements IModel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    [Serializable]
    [DataContract]
    public class ClientActiveResult
    {
        /// <summary>
        /// 服务端当前时间
        /// </summary>
        [DataMember]
        public DateTime Now { get; set; }
        /// <summary>
        /// 当前的在线状态，如果为False表示被挤掉，表单应该要关闭
        /// </summary>
        [DataMember]
        public bool IsOnline { get; set; }

        /// <summary>
        /// 服务器要求的下一次激活时间的间隔（单位为秒），客户端应该根据此值启动下一次计时，不要依赖于计时器本身，因为此值是动态的，可能超过60秒
        /// </summary>
        [DataMember]
        public int TickEventInterval { get; set; }

        /// <summary>
        /// 还没有显示给当前客户端的系统公告
        /// </summary>
        [DataMember]
        public List<SystemNotice> SystemNoticeList { get; set; }
        /// <summary>
        /// 还没有显示给当前客户端的动态消息（仅限于未读的消息）
        /// </summary>
        [DataMember]
        public List<EmployeeMessage> EmployeeMessageList { get; set; }
    }
}
