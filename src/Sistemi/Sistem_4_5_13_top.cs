/*
 * Wires Wheel_4_5_13 to a form and draw array, setting usedTopNumbersCount to 13, equal to its
 * usedNumbersCount.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_5_13_top : Wheel_4_5_13
    {
        public Sistem_4_5_13_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 13;
            recalcAfterDrawsFactor = 1;
        }
    }
}
