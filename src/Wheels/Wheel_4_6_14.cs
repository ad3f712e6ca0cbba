/*
 * Sets a fourteen-number wheel: usedNumbersCount 14 and seven rules rows.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 7
    /// </summary>
    public class Wheel_4_6_14 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_6_14()
        {
            usedNumbersCount = 14;
            // Each row holds seven values from 1 to 14, and a new row must match that width since
            // int[,] is rectangular.
            rules = new int[,]{
                {1,2,5,7,8,10,14},
				{1,3,4,6,8,9,11},
				{1,3,8,9,10,12,14},
				{1,4,8,10,12,13,14},
				{2,3,5,7,9,12,13},
				{2,4,5,6,7,11,12},
                {3,6,9,10,11,13,14}
            };
        }
	}
}
