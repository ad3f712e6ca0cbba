/*
 * Sets a twelve-number wheel of eleven seven-number rows, with values running from 1 to 12.
 */
namespace Lotto.Wheels
{
    public class Wheel_5_7_12 : Wheel
    {
        public Wheel_5_7_12()
        {
            usedNumbersCount = 12;

            // Number 1 appears in all eleven rows, and the rows are listed in ascending
            // lexicographic order.
            rules = new int[,] { 
                  
					{1,2,3,4,5,6,7},
					{1,2,3,4,8,9,10},
					{1,2,3,5,8,11,12},
					{1,2,4,6,9,11,12},
					{1,2,5,7,9,10,11},
					{1,2,6,7,8,10,12},
					{1,3,4,7,10,11,12},
					{1,3,5,6,9,10,12},
					{1,3,6,7,8,9,11},
					{1,4,5,6,8,10,11},
					{1,4,5,7,8,9,12}
                  };                   
                
        }
    }
}
