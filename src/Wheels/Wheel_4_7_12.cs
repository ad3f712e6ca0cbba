/*
 * Sets usedNumbersCount to 12 and two rows. The rows share only 2 and 3, and together they cover
 * every number from 1 to 12.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_12 : Wheel {
        public Wheel_4_7_12() {
            usedNumbersCount = 12;
            rules = new int[,] {
  { 1,  2,  3,  8,  9, 10, 11}, { 2,  3,  4,  5,  6,  7, 12}};
        }
    }
}
