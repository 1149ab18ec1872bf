namespace ZenviRen
{
	/// <summary>
	/// 题目类型：纯加，或加减混合
	/// </summary>
	internal enum SubjectType
	{
		纯加,
		加减混合
	}
}
