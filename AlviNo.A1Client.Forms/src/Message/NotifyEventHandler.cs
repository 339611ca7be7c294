namespace AlviNo.A1Client.Forms.Message
{
	/// <summary>
	/// 对象状态改变通知委托
	/// </summary>
	public delegate void NotifyEventHandler(object sender, NotifyEventArgs e);
}
