/*
 * Sets an eleven-number wheel with three rules rows of seven values each.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 3
    /// </summary>
    public class Wheel_4_6_11 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_6_11()
        {
            usedNumbersCount = 11;
            // Values lie between 1 and 11, matching usedNumbersCount.
            rules = new int[,]{
                {1,3,4,5,7,8,10},
                {1,5,6,7,8,9,11},
				{2,3,6,8,9,10,11}
            };
        }
	}
}
