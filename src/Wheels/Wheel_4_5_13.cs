/*
 * Sets a thirteen-number wheel: usedNumbersCount 13 and ten rules rows.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 10
    /// </summary>
    public class Wheel_4_5_13 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_5_13()
        {
            usedNumbersCount = 13;
            // Each row holds seven values from 1 to 13, and any added row must keep that width
            // because int[,] is rectangular.
            rules = new int[,]{
                {1,2,3,4,6,7,11},
				{1,2,3,5,9,10,12},
				{1,3,4,8,10,11,13},
				{1,3,4,8,11,12,13},
				{1,3,5,6,7,8,9},
				{1,3,5,6,7,9,13},
				{2,4,5,8,9,11,13},
				{2,6,7,8,10,12,13},
				{4,5,6,7,10,11,12},
				{4,6,7,9,10,11,12}
            };
        }
	}
}
