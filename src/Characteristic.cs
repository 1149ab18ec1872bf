using System;

namespace ZenviRen
{
	/// <summary>
	/// 出题和显示用到的小工具：中文数字，随机取舍
	/// </summary>
	internal class Characteristic
	{
		private static readonly string[] chsDigits = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
		/// <summary>
		/// 把 0 到 99 的数写成中文数字，如 10 为 十，11 为 十一，20 为 二十
		/// </summary>
		public static string GetChsNum(int num)
		{
			if (num < 10)
				return chsDigits[num];
			return (num / 10 == 1 ? "" : chsDigits[num / 10]) + "十" + (num % 10 == 0 ? "" : chsDigits[num % 10]);
		}
		/// <summary>
		/// 抛一次硬币：真假各占一半
		/// </summary>
		public static bool Odds()
		{
			Random ra = new Random(Guid.NewGuid().GetHashCode());
			return ra.Next(2) == 0;
		}
	}
}
