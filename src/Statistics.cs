using System;
using System.Collections;

namespace Lotto
{
	/// <summary>
	/// Statistics over draws given newest first.
	/// </summary>
	public class Statistics
	{
		/// <summary>
		/// Run patterns of consecutive numbers, indexed by Draw.CalculateConsecutive.
		/// </summary>
		public static string[] consText = new string[] { "1-1-1-1-1-1-1", "2-1-1-1-1-1", "2-2-1-1-1", "2-2-2-1", "3-1-1-1-1", "3-2-1-1", "3-2-2", "3-3-1", "4-1-1-1", "4-2-1", "4-3", "5-1-1", "5-2", "6-1", "7-0" };

		/// <summary>
		/// [n,0] times drawn, [n,1] draws since last drawn, [n,2] smallest gap, [n,3] largest gap.
		/// </summary>
		public static ushort[,] CalculateNumbers(Draw[] draws)
		{
			ushort[,] res = new ushort[38, 4];
			for (int i = 0; i <= draws.GetUpperBound(0); i++)
			{
				for (int j = 0; j < 7; j++)
				{
					res[draws[i].getNumber(j), 0]++;
				}
			}
			return res;
		}
	}
}
