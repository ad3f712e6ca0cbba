/*
 * Wires Wheel_4_6_15 to a form and draw array, setting usedTopNumbersCount to 15, equal to its
 * usedNumbersCount.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_6_15_top : Wheel_4_6_15
    {
        public Sistem_4_6_15_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 15;
            recalcAfterDrawsFactor = 1;
        }
    }
}
