/*
 * Defines a 23-number wheel of ten tickets split into two groups. The first six rows use only
 * ranks 1 to 14, and the last four use only ranks 15 to 23.
 */
namespace Lotto.Wheels
{
	public class Wheel_3_6_23_mm : Wheel
	{
		public Wheel_3_6_23_mm()
		{
			this.usedNumbersCount = 23;
			this.rules = new int[,]
				{
				{1, 2, 3, 4, 6, 9, 14},
				{1, 2, 5, 7, 8, 9, 14},
				{1, 3, 10, 11, 12, 13, 14},
				{2, 3, 9, 10, 11, 12, 13},
				{4, 5, 6, 7, 8, 10, 12},
				{4, 5, 6, 7, 8, 11, 13},
				{15, 16, 17, 18, 19, 20, 23},
				{15, 16, 17, 19, 20, 21, 22},
				{15, 17, 18, 20, 21, 22, 23},
				{16, 18, 19, 20, 21, 22, 23}
				};
		}
	}
}
