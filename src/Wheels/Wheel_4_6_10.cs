/*
 * Sets a ten-number wheel with three rules rows, a different table from Wheel_4_5_10.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 3
    /// </summary>
    public class Wheel_4_6_10 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_6_10()
        {
            usedNumbersCount = 10;
            // Seven values per row, all between 1 and 10.
            rules = new int[,]{
                {1,2,3,6,7,8,9},
				{1,3,5,6,7,9,10},
				{2,3,4,5,6,7,8}
            };
        }
	}
}
