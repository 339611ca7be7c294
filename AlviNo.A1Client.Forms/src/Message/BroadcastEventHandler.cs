namespace AlviNo.A1Client.Forms.Message
{
	/// <summary>
	/// 消息广播回调
	/// </summary>
	public delegate void BroadcastEventHandler(object sender, BroadcastEventArgs e);
}
