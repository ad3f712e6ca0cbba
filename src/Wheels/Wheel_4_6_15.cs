/*
 * Sets a fifteen-number wheel: usedNumbersCount 15 and nine rules rows.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 9
    /// </summary>
    public class Wheel_4_6_15 : Wheel
    {
        /// <summary>
        /// Construct 
        /// </summary>
        public Wheel_4_6_15()
        {
            usedNumbersCount = 15;
            // Each row holds seven values between 1 and 15, and int[,] rejects a row of any other
            // length.
            rules = new int[,]{
                {1,2,3,7,9,13,15},
				{1,3,4,5,7,8,12},
				{1,3,6,7,10,11,14},
				{1,5,6,12,13,14,15},
				{2,3,4,5,9,13,14},
				{2,4,8,9,12,14,15},
				{2,5,6,9,10,11,15},
				{4,6,8,10,11,12,13},
				{5,7,8,10,11,13,14}
            };
        }
	}
}
