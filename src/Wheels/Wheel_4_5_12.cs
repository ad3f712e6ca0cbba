/*
 * Sets a twelve-number wheel: usedNumbersCount 12 and eight rules rows of seven numbers.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 8
    /// </summary>
    public class Wheel_4_5_12 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_5_12()
        {
            usedNumbersCount = 12;
            // Values run 1 to 12, and int[,] rejects rows of unequal length at compile time.
            rules = new int[,]{
				{1,2,3,4,8,10,11},
				{1,2,3,5,8,10,12},
				{1,2,3,6,7,8,11},
				{1,2,4,5,9,11,12},
				{1,2,4,6,7,9,10},
				{3,4,5,6,8,9,12},
				{3,4,5,7,8,9,12},
				{5,6,7,9,10,11,12}
            };
        }
	}
}
