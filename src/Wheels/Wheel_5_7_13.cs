/*
 * Sets a thirteen-number wheel of ten seven-number rows, with values running from 1 to 13.
 */
namespace Lotto.Wheels
{
    public class Wheel_5_7_13:Wheel
    {
         public Wheel_5_7_13()
        {
            usedNumbersCount = 13;

            // The first five rows contain 1 and the last five start with 2; rows run in
            // lexicographic order.
            rules = new int[,] { 
                              
					{1,2,3,4,10,12,13},
					{1,3,4,5,6,7,13},
					{1,3,5,9,10,11,12},
					{1,3,6,7,8,10,12},
					{1,3,7,8,9,11,12},
					{2,4,5,6,8,9,13},
					{2,4,5,6,8,11,13},
					{2,4,5,7,8,10,13},
					{2,4,6,9,10,11,13},
					{2,5,6,7,9,11,12}
                  };                   
                
        }
    }
}
