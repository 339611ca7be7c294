/*
 * Carries a broadcast's code and value plus a notification kind. The two-argument constructor
 * leaves NotifyType at the enum's default value. The string overload forces NotifyType.Custom and
 * stores CustomType, which stays null with the other constructors.
 */
namespace AlviNo.A1Client.Forms.Message
{
    public class NotifyEventArgs : BroadcastEventArgs
    {
        #region Members
        private NotifyType notifyType;
        private string customType;
        #endregion

        #region Constructor
        public NotifyEventArgs(string code, object value)
            : base(code, value) { }

        public NotifyEventArgs(string code, object value, NotifyType notifyType)
            : base(code, value) { this.notifyType = notifyType; }

        public NotifyEventArgs(string code, object value, string customType)
            : base(code, value) { this.notifyType = NotifyType.Custom; this.customType = customType; }
        #endregion

        #region Properties
        public NotifyType NotifyType
        {
            get { return this.notifyType; }
        }

        public string CustomType
        {
            get { return this.customType; }
        }
        #endregion
    }
}
