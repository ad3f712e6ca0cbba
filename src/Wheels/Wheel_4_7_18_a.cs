/*
 * Sets usedNumbersCount to 18 and six rows arranged in three pairs. Each pair shares a four-number
 * head: 1,4,7,9 or 2,6,8,11 or 3,5,10,12. One row of each pair ends with 13,15,17 and the other
 * ends with 14,16,18.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_18_a : Wheel {
        public Wheel_4_7_18_a() {
            usedNumbersCount = 18;
            rules = new int[,] {
  { 1,  4,  7,  9, 13, 15, 17}, { 1,  4,  7,  9, 14, 16, 18}, { 2,  6,  8, 11, 13, 15, 17}, { 2,  6,  8, 11, 14, 16, 18}, { 3,  5, 10, 12, 13, 15, 17}, { 3,  5, 10, 12, 14, 16, 18}};
        }
    }
}
