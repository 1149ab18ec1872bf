namespace ZenviRen
{
	/// <summary>
	/// 出题类型：决定按哪一套等级方案出题
	/// </summary>
	public enum GradeName
	{
		初级,
		江苏,
		全国
	}
}
