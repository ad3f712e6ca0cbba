/*
 * Wires Wheel_4_6_14 to a form and draw array, setting usedTopNumbersCount to 14, equal to its
 * usedNumbersCount.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_6_14_top : Wheel_4_6_14
    {
        public Sistem_4_6_14_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 14;
            recalcAfterDrawsFactor = 1;
        }
    }
}
