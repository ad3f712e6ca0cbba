/*
 * Sets usedNumbersCount to 18 and twelve ascending seven-number rows, listed in lexicographic
 * order. Together the rows use every number from 1 to 18, for 84 entries in all. For example, 1
 * heads the first five rows.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_18 : Wheel {
        public Wheel_4_7_18() {
            usedNumbersCount = 18;
            rules = new int[,] {
 { 1,  2,  6,  7, 11, 12, 17}, { 1,  2,  6,  9, 10, 12, 18}, { 1,  3,  4,  6,  9, 10, 12}, { 1,  3,  6,  8, 15, 16, 18}, { 1,  4,  5,  6, 13, 14, 18},
 { 2,  3,  4, 10, 13, 14, 16}, { 2,  3,  5,  8,  9, 10, 15}, { 2,  4,  5,  8,  9, 15, 18}, { 3,  4,  7, 11, 12, 17, 18}, { 5,  7,  8, 10, 11, 15, 17},
 { 5,  8, 12, 13, 14, 15, 16}, { 7,  9, 11, 13, 14, 16, 17}};
        }
    }
}
