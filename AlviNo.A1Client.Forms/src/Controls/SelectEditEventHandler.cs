/*
 * Delegate signatures for item selection, cancelable check changes and check clicks, each with
 * typed arguments.
 */
namespace AlviNo.A1Client.Forms.Controls
{
	public delegate void SelectItemEventHandler(object sender, SelectItemEventArgs e);

	public delegate void CheckChangingEventHandler(object sender, CheckCancelEventArgs e);

	public delegate void CheckClickEventHandler(object sender, CheckClickEventArgs e);
}
