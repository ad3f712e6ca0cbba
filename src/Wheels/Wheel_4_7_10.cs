/*
 * Sets usedNumbersCount to 10 and a single seven-number rule row over 1 to 10. The row leaves out
 * 7, 8 and 9.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_10 : Wheel {
        public Wheel_4_7_10() {
            usedNumbersCount = 10;
            rules = new int[,] {
{ 1,  2,  3,  4,  5,  6, 10}};
        }
    }
}
