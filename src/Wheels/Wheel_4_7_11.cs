/*
 * Sets usedNumbersCount to 11 and two rows. The rows share 1, 2 and 3, and together they cover
 * every number from 1 to 11.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_11 : Wheel {
        public Wheel_4_7_11() {
            usedNumbersCount = 11;
            rules = new int[,] {
  { 1,  2,  3,  4,  5,  6,  7}, { 1,  2,  3,  8,  9, 10, 11}};
        }
    }
}
