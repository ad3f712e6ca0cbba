/*
 * Sets a thirteen-number wheel with five rules rows of seven values each.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 5
    /// </summary>
    public class Wheel_4_6_13 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_6_13()
        {
            usedNumbersCount = 13;
            // Values lie between 1 and 13, and int[,] forces each row to seven entries.
            rules = new int[,]{
                {1,2,4,6,7,9,13},
				{1,2,5,8,10,11,12},
				{3,4,5,7,8,10,11},
				{3,4,6,7,9,12,13},
                {3,5,8,9,10,11,13}
            };
        }
	}
}
