/*
 * Sets usedNumbersCount to 15 and five ascending seven-number rows. Every number from 1 to 15
 * appears in at least one row, and 1 appears in three rows.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_15 : Wheel {
        public Wheel_4_7_15() {
            usedNumbersCount = 15;
            rules = new int[,] {
  { 1,  2,  3,  9, 12, 14, 15}, { 1,  5,  6,  7,  8, 14, 15}, { 1,  8,  9, 10, 11, 13, 15}, { 2,  3,  4,  5,  6,  7, 12}, { 4,  8,  9, 10, 11, 13, 14}};
        }
    }
}
