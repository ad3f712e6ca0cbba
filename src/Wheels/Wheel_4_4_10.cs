/*
 * Defines a 10-number wheel of ten tickets. Each row holds seven ascending ranks between 1 and 10,
 * so progress runs to 70.
 */
namespace Lotto.Wheels
{
	public class Wheel_4_4_10 : Wheel
	{
		public Wheel_4_4_10()
		{
			this.usedNumbersCount = 10;
			this.rules = new int[,]
				{
				{1, 2, 3, 4, 5, 7, 8},
				{1, 2, 3, 6, 7, 9, 10},
				{1, 2, 4, 5, 6, 8, 9},
				{1, 2, 4, 5, 7, 8, 10},
				{1, 3, 4, 5, 6, 7, 10},
				{1, 3, 4, 5, 7, 9, 10},
				{1, 3, 6, 7, 8, 9, 10},
				{2, 3, 4, 6, 8, 9, 10},
				{2, 3, 5, 6, 8, 9, 10},
				{2, 4, 5, 6, 7, 8, 9}
				};
		}
	}
}
