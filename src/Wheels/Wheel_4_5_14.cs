/*
 * Sets a fourteen-number wheel of twelve rows, each seven values from 1 to 14.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 12
    /// </summary>
    public class Wheel_4_5_14 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_5_14()
        {
            usedNumbersCount = 14;
            // Rows pair up: one of six triples from 1 to 6, followed by either 7,9,11,13 or
            // 8,10,12,14.
            rules = new int[,]{
		        {1,2,5,7,9,11,13},
				{1,2,5,8,10,12,14},
				{1,2,6,7,9,11,13},
				{1,2,6,8,10,12,14},
				{1,3,4,7,9,11,13},
				{1,3,4,8,10,12,14},
				{2,3,4,7,9,11,13},
				{2,3,4,8,10,12,14},
				{3,5,6,7,9,11,13},
				{3,5,6,8,10,12,14},
				{4,5,6,7,9,11,13},
				{4,5,6,8,10,12,14}
            };
        }
	}
}
