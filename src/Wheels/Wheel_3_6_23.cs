/*
 * Defines a 23-number wheel of fourteen tickets whose rows hold ascending ranks between 1 and 23.
 * With the wait dialog on, progress runs to 14 times 7, or 98.
 */
namespace Lotto.Wheels
{
	public class Wheel_3_6_23 : Wheel
	{
		public Wheel_3_6_23()
		{
			this.usedNumbersCount = 23;
			this.rules = new int[,]
				{
				{6, 12, 13, 14, 17, 18, 22},
				{11, 15, 16, 19, 20, 21, 23},
				{1, 2, 3, 4, 7, 8, 10},
				{3, 5, 9, 16, 17, 18, 23},
				{1, 5, 6, 9, 11, 12, 20},
				{7, 13, 14, 15, 19, 21, 22},
				{2, 4, 5, 8, 9, 10, 22},
				{2, 8, 10, 11, 17, 18, 20},
				{4, 6, 12, 13, 14, 16, 23},
				{1, 7, 10, 15, 17, 19, 21},
				{3, 13, 14, 15, 19, 21, 22},
				{1, 2, 5, 7, 9, 16, 23},
				{3, 4, 8, 11, 17, 18, 20},
				{5, 6, 12, 15, 18, 21, 22}
				};
		}
	}
}
