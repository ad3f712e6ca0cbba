/*
 * Sets usedNumbersCount to 14 and two disjoint seven-number rows. Together they use each number
 * from 1 to 14 exactly once.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_14 : Wheel {
        public Wheel_4_7_14() {
            usedNumbersCount = 14;
            rules = new int[,] {
  { 1,  8,  9, 10, 11, 13, 14}, { 2,  3,  4,  5,  6,  7, 12}};
        }
    }
}
