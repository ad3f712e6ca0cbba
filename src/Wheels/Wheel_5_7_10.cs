/*
 * Sets a ten-number wheel of three seven-number rows that together cover every number 1 to 10.
 */
namespace Lotto.Wheels
{
  public  class Wheel_5_7_10:Wheel
    {
         public Wheel_5_7_10()
        {
            usedNumbersCount = 10;

             rules = new int[,] { 
                  {1,2,3,4,6,7,10},
					{1,2,5,6,7,8,9},
					{4,5,6,7,8,9,10}
                  };              
                
        }
    }
}
