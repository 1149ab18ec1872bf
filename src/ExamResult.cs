/*
 * Plain holder for one grading outcome: the right and wrong counts and the decimal right ratio,
 * such as 0.75 for 15 of 20.
 */
namespace ZenviRen
{
	/// <summary>
	/// 批改结果：对题数、错题数和正确率（保留两位小数）
	/// </summary>
	internal class ExamResult
	{
		public ExamResult()
		{
        }
		private int right;
		public int Right
		{
			get{return right;}
			set{right=value;}
		}
		private int wrong;
		public int Wrong
		{
			get{return wrong;}
			set{wrong=value;}
		}
		private decimal scale;
		public decimal Scale
		{
			get{return scale;}
			set{scale=value;}
		}
	}
}
