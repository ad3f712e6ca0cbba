/*
 * Sets a second twelve-number wheel with six seven-number rows, fewer than the eleven in
 * Wheel_5_7_12, values 1 to 12.
 */
namespace Lotto.Wheels
{
   public class Wheel_5_7_12_a : Wheel
    {
       public Wheel_5_7_12_a() {
            usedNumbersCount = 12;

			rules = new int [,]{
                      {1,2,3,7,8,9,10},
					{1,2,4,6,9,11,12},
					{1,4,5,6,9,10,12},
					{1,5,6,9,10,11,12},
					{2,3,5,6,7,8,12},
					{3,4,5,7,8,10,11}                  
                  };
       }
    }
}
