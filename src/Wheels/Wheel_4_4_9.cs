/*
 * Fills in a nine-number wheel: usedNumbersCount 9 and six rules rows of seven numbers each.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 6
    /// </summary>
    public class Wheel_4_4_9 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_4_9()
        {
            usedNumbersCount = 9;
            // Values stay within 1 to 9, and int[,] forces equal row lengths.
            rules = new int[,]{
                {1,2,3,4,5,6,7},
                {1,2,3,4,6,7,8},
                {1,2,3,4,6,7,9},
                {1,2,3,5,6,8,9},
                {1,2,4,5,7,8,9},
                {3,4,5,6,7,8,9}
            };
        }
	}
}
