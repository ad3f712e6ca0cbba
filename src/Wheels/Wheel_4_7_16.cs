/*
 * Sets usedNumbersCount to 16 and six ascending seven-number rows over 1 to 16. Every number
 * appears in at least one row, and 16 appears in the last three rows.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_16 : Wheel {
        public Wheel_4_7_16() {
            usedNumbersCount = 16;
            rules = new int[,] {
 { 1,  2,  3,  5,  7, 12, 15}, { 1,  2,  6,  8,  9, 12, 15}, { 1,  4, 10, 11, 12, 13, 14}, { 2,  4, 10, 11, 13, 14, 16}, { 3,  5,  6,  7,  8,  9, 16},
 { 4, 10, 11, 13, 14, 15, 16}};
        }
    }
}
