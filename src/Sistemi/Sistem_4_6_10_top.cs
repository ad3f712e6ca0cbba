/*
 * Wires Wheel_4_6_10 to a form and draw array, setting usedTopNumbersCount to 10, equal to its
 * usedNumbersCount.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_6_10_top : Wheel_4_6_10
    {
        public Sistem_4_6_10_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 10;
            recalcAfterDrawsFactor = 1;
        }
    }
}
