/*
 * Sets a nine-number wheel of six seven-number rows, each omitting two numbers, the first row
 * omitting 8 and 9.
 */
namespace Lotto.Wheels
{
    public class Wheel_4_7_9:Wheel
    {
         public Wheel_4_7_9()
        {
            usedNumbersCount = 9;

            rules = new int[,] { 
{1,2,3,4,5,6,7},
{1,2,3,4,5,8,9},
{1,2,3,6,7,8,9},
{1,4,5,6,7,8,9},
{2,3,4,5,6,7,8},
{2,3,4,5,6,7,9}
        
                
            };           
                
        }
    }
}
