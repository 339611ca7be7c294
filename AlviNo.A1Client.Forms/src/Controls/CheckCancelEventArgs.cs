/*
 * Event data that carries a CheckBase, with an inherited Cancel flag that a handler can set.
 */
using System.ComponentModel;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Controls
{
    public class CheckCancelEventArgs : CancelEventArgs
    {
        private CheckBase fValue;

        public CheckCancelEventArgs(CheckBase value)
        {
            fValue = value;
        }

        /// <summary>
        /// Read-only, so the check stays fixed once constructed.
        /// </summary>
        public CheckBase Value
        {
            get { return fValue; }
        }
    }
}
