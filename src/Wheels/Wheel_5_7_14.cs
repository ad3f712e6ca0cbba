/*
 * Fills the inherited usedNumbersCount and rules fields with a fixed 14-row, seven-column table
 * over 14 numbers.
 */
namespace Lotto.Wheels
{
    public class Wheel_5_7_14 : Wheel
    {
        public Wheel_5_7_14()
        {
            usedNumbersCount = 14;

            // Each row holds seven distinct values between 1 and 14, which matches
            // usedNumbersCount.
            rules = new int[,] { 
{ 1, 2, 3, 4, 5, 6, 7 },
{ 1, 2, 3, 8, 9, 10, 11 },
{ 1, 2, 4, 5, 8, 12, 13 },
{ 1, 3, 4, 6, 9, 12, 14 },
{ 1, 5, 6, 10, 11, 13, 14 },
{ 1, 7, 8, 10, 11, 12, 14 },
{ 1, 7, 9, 10, 11, 12, 13 },
{ 2, 3, 4, 7, 12, 13, 14 },
{ 2, 3, 5, 6, 10, 11, 12 },
{ 2, 4, 6, 8, 9, 13, 14 },
{ 2, 5, 7, 9, 10, 11, 14 },
{ 3, 4, 5, 8, 9, 13, 14 },
{ 3, 6, 7, 8, 10, 11, 13 },
{ 4, 5, 6, 7, 8, 9, 12 }
                          };
        }
    }
}
