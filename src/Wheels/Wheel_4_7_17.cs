/*
 * Sets usedNumbersCount to 17 and nine ascending seven-number rows, listed in lexicographic order.
 * Together the rows use every number from 1 to 17, for 63 entries in all.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_17 : Wheel {
        public Wheel_4_7_17() {
            usedNumbersCount = 17;
            rules = new int[,] {
 { 1,  2,  6,  8,  9, 15, 17}, { 1,  3,  6,  7,  8,  9, 12}, { 1,  4,  5,  8,  9, 10, 16}, { 2,  3,  5,  6,  7, 12, 15}, { 2,  4, 10, 11, 13, 14, 16},
 { 3,  4,  7, 10, 12, 16, 17}, { 3,  5, 11, 12, 13, 14, 17}, { 4, 10, 11, 13, 14, 15, 16}, { 5,  7,  9, 11, 13, 14, 17}};
        }
    }
}
