/*
 * Sets a nine-number wheel as nine rows of seven ascending numbers, each value lying between 1 and
 * usedNumbersCount, 9.
 */
namespace Lotto.Wheels
{
   public class Wheel_5_5_9 : Wheel
    {
       public Wheel_5_5_9()
        {
            usedNumbersCount = 9;

            rules = new int[,] { 

{1,2,3,4,5,7,8},
{1,2,3,4,6,7,8},
{1,2,3,4,7,8,9},
{1,2,3,5,6,8,9},
{1,2,4,5,6,7,9},
{1,3,4,5,6,7,9},
{1,4,5,6,7,8,9},
{2,3,4,5,6,8,9},
{2,3,5,6,7,8,9}
           


            };          
                
        }
    }
}
