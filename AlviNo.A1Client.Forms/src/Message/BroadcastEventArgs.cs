/*
 * Immutable event data for a broadcast: a string code and an untyped value, both set only by the
 * constructor.
 */
using System;

namespace AlviNo.A1Client.Forms.Message
{
    public class BroadcastEventArgs : EventArgs
    {
        #region Private fields

        private string code;
        /// <summary>
        /// Held as object, so a receiver must cast it, and nothing stops it from being null.
        /// </summary>
        private object value;
        #endregion

        #region Public properties

        /// <summary>
        /// 广播消息代码
        /// </summary>
        public string Code
        {
            get { return code; }
        }

        /// <summary>
        /// 广播传递的参数
        /// </summary>
        public object Value
        {
            get { return value; }
        }
        #endregion

        #region Constructor

        public BroadcastEventArgs(string code, object value)
        {
            this.code = code;
            this.value = value;
        }
        #endregion
    }
}
