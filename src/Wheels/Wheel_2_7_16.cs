/*
 * Defines a 16-number wheel of eight tickets. Each row lists seven ascending ranks between 1 and
 * 16, so every ticket comes out in ascending order.
 */
namespace Lotto.Wheels
{
	public class Wheel_2_7_16 : Wheel
	{
		public Wheel_2_7_16()
		{
			this.usedNumbersCount = 16;
			this.rules = new int[,]
				{
					{1, 2, 4, 5, 8, 10, 11}, // 1
					{1, 5, 7, 8, 9, 11, 13}, // 2
					{2, 3, 7, 10, 12, 13, 14}, // 3
					{4, 6, 7, 10, 13, 15, 16}, // 4
					{1, 3, 5, 6, 9, 14, 15}, // 5
					{2, 5, 6, 8, 11, 12, 15}, // 6
					{1, 2, 4, 9, 10, 12, 16}, // 7
					{3, 4, 5, 8, 11, 14, 16}, // 8
				};
		}
	}
}
