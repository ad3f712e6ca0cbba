/*
 * Sets an eleven-number wheel of three seven-number rows that together cover every number from 1
 * to 11.
 */
namespace Lotto.Wheels
{
    public class Wheel_5_7_11:Wheel
    {
         public Wheel_5_7_11()
        {
            usedNumbersCount = 11;

            rules = new int[,] { 
                   {1,2,3,4,5,10,11},
					{1,2,3,6,7,8,9},
					{4,5,6,7,8,9,10}
                  }                ;            
                
        }
    }
}
