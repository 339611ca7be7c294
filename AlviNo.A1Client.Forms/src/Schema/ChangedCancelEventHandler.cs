namespace AlviNo.A1Client.Forms.Schema
{
	/// <summary>
	/// Delegate signature for handlers receiving ChangedCancelEventArgs with a sender.
	/// </summary>
	public delegate void ChangedCancelEventHandler(object sender, ChangedCancelEventArgs e);
}
