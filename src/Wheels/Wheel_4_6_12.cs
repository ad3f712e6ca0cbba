/*
 * Sets a twelve-number wheel with four rules rows of seven values each.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 4
    /// </summary>
    public class Wheel_4_6_12 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_6_12()
        {
            usedNumbersCount = 12;
            // Values lie between 1 and 12, and int[,] keeps every row the same width.
            rules = new int[,]{
                {1,2,3,5,7,9,10},
				{1,4,6,8,9,11,12},
				{2,3,5,6,7,10,12},
                {2,4,5,6,8,10,11}
            };
        }
	}
}
