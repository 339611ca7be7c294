/*
 * Carries either a CheckType or a custom string, which implies CheckType.Custom, plus a Handled
 * flag that the event handler can set.
 */
using System;

namespace AlviNo.A1Client.Forms.Controls {
	public class CheckClickEventArgs : EventArgs {
		private readonly CheckType fCheckType;
		private readonly string fCustom;
		private bool fHandled;

		public CheckClickEventArgs(CheckType checkType) {
			fCheckType = checkType;
		}
		public CheckClickEventArgs(string custom) {
			fCheckType = CheckType.Custom;
			fCustom = custom;
		}

		public CheckType CheckType { get { return fCheckType; } }
		public string Custom { get { return fCustom; } }
		public bool Handled { get { return fHandled; } set { fHandled = value; } }
	}
}
