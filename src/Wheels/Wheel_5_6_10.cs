/*
 * Sets a ten-number wheel of five seven-number rows, each entry lying between 1 and
 * usedNumbersCount, here 10.
 */
namespace Lotto.Wheels
{
    public class Wheel_5_6_10:Wheel
    {
         public Wheel_5_6_10()
        {
            usedNumbersCount = 10;

            rules = new int[,] { 
                  {1,2,3,4,7,9,10},
					{1,2,5,6,7,8,10},
					{1,3,5,6,7,8,10},
					{1,4,5,7,8,9,10},
					{2,3,4,5,6,8,9}
                  };                   
                
        }
    }
}
