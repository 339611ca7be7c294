namespace AlviNo.A1Client.Forms.Controls
{
	/// <summary>
	/// 科目级别
	/// </summary>
	public enum SubjectDepth
	{
		/// <summary>
		/// 一级科目
		/// </summary>
		One = 0,

		/// <summary>
		/// 二级科目
		/// </summary>
		Two = 1,

		/// <summary>
		/// 三级科目
		/// </summary>
		Three = 2
	}
}
