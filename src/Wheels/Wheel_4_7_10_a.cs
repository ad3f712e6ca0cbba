/*
 * Sets usedNumbersCount to 10 and ten seven-number rows built cyclically. Row k leaves out k+4,
 * k+8 and k+9, wrapped into the range 1 to 10. For example, row 2 omits 6, 10 and 11, which wraps
 * to 1. As a result, every number appears in exactly seven rows.
 */
using System.Windows.Forms;

namespace Lotto.Wheels {
    public class Wheel_4_7_10_a : Wheel {
        public Wheel_4_7_10_a() {
            usedNumbersCount = 10;
            rules = new int[,] {
{ 1,  2,  3,  4,  6,  7,  8},{ 2,  3,  4,  5,  7,  8,  9},{ 3,  4,  5,  6,  8,  9, 10},{ 1,  4,  5,  6,  7,  9, 10},{ 1,  2,  5,  6,  7,  8, 10}, { 1,  2,  3,  6,  7,  8,  9},
{ 2,  3,  4,  7,  8,  9, 10},{ 1,  3,  4,  5,  8,  9, 10},{ 1,  2,  4,  5,  6,  9, 10},{ 1,  2,  3,  5,  6,  7, 10}};
        }
    }
}
