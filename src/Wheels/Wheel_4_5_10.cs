/*
 * Sets a ten-number wheel with three rules rows of seven numbers each.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 3
    /// </summary>
    public class Wheel_4_5_10 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_5_10()
        {
            usedNumbersCount = 10;
            // Every value lies between 1 and 10, matching usedNumbersCount.
            rules = new int[,]{
                {1,2,3,4,7,8,9},
                {1,4,5,6,7,8,10},
				{2,3,5,6,8,9,10}
            };
        }
	}
}
