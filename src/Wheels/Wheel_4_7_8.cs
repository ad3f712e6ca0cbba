/*
 * Sets an eight-number wheel of five seven-number rows, each leaving out one number: 8, 7, 6, 5,
 * then 4.
 */
namespace Lotto.Wheels
{
    public class Wheel_4_7_8 : Wheel
    {
         public Wheel_4_7_8()
        {
            usedNumbersCount = 8;

            rules = new int[,] { 
{1,2,3,4,5,6,7},
{1,2,3,4,5,6,8},
{1,2,3,4,5,7,8},
{1,2,3,4,6,7,8},
{1,2,3,5,6,7,8}
                             


            };           
                
        }
    }
}
