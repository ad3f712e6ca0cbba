/*
 * Sets another twelve-number wheel, eight rows in a different table from Wheel_4_5_12, with
 * usedNumbersCount again 12.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 8
    /// </summary>
    public class Wheel_4_5_12_a : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_5_12_a()
        {
            usedNumbersCount = 12;
            // Seven values per row, each between 1 and 12, keeping the int[,] rectangular.
            rules = new int[,]{
                {1,2,3,5,8,10,11},
				{1,2,3,5,8,11,12},
				{1,4,5,6,7,9,12},
				{1,4,6,7,9,10,12},
				{1,4,6,7,8,9,12},
				{2,3,4,6,7,9,11},
				{2,3,5,8,10,11,12},
				{4,5,6,7,8,9,10}
            };
        }
	}
}
