/*
 * Defines a 13-number wheel of eight tickets. No row uses ranks 12 or 13, yet all 13 numbers must
 * be pooled.
 */
namespace Lotto.Wheels
{
	public class Wheel_3_7_13 : Wheel
	{
		public Wheel_3_7_13()
		{
			this.usedNumbersCount = 13;
			this.rules = new int[,]
				{
				{1, 2, 3, 4, 5, 6, 7},
				{1, 2, 3, 4, 5, 6, 8},
				{1, 2, 3, 4, 5, 6, 9},
				{1, 2, 3, 4, 5, 6, 10},
				{1, 2, 3, 4, 5, 6, 11},
				{1, 2, 7, 8, 9, 10, 11},
				{3, 4, 7, 8, 9, 10, 11},
				{5, 6, 7, 8, 9, 10, 11}
				};
		}
	}
}
