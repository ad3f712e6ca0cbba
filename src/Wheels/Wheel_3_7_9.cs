/*
 * Defines a 9-number wheel of four tickets, and every one of them contains rank 1.
 */
namespace Lotto.Wheels
{
	public class Wheel_3_7_9 : Wheel
	{
		public Wheel_3_7_9()
		{
			this.usedNumbersCount = 9;
			this.rules = new int[,]
				{
				{1, 2, 3, 4, 5, 6, 7},
				{1, 2, 3, 4, 5, 8, 9},
				{1, 2, 3, 6, 7, 8, 9},
				{1, 4, 5, 6, 7, 8, 9}
				};
		}
	}
}
