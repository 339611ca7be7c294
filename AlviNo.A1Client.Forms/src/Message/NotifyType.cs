namespace AlviNo.A1Client.Forms.Message
{
	/// <summary>
	/// Kind of change carried by a notify event.
	/// </summary>
	public enum NotifyType
	{
		/// <summary>
		/// 新增
		/// </summary>
		Insert = 0, 
		/// <summary>
		/// 修改
		/// </summary>
		Update = 1, 
		/// <summary>
		/// 删除
		/// </summary>
		Delete = 2, 
		/// <summary>
		/// 自定义消息
		/// </summary>
		Custom = 3, 
		Add, CallBackMain, Edit, FunctionChanged, Modified, New, ReceiveNotify, Refresh, Related, Saved, Updated,
	}
}
