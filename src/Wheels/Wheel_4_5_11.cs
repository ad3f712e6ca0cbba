/*
 * Sets an eleven-number wheel: five rules rows, seven numbers each, all between 1 and 11.
 */
namespace Lotto.Wheels
{
    /// <summary>
    /// Total tickets 5
    /// </summary>
    public class Wheel_4_5_11 : Wheel
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Wheel_4_5_11()
        {
            usedNumbersCount = 11;
            // A rectangular int[,] needs every row to stay seven wide.
            rules = new int[,]{
                {1,4,5,6,9,10,11},
				{1,2,3,7,8,9,11},
				{2,3,4,5,6,7,10},
				{2,4,5,6,8,10,11},
				{1,4,5,6,8,9,10}
            };
        }
	}
}
