/*
 * Wires Wheel_4_6_12 to a form and draw array, setting usedTopNumbersCount to 12, equal to its
 * usedNumbersCount.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_6_12_top : Wheel_4_6_12
    {
        public Sistem_4_6_12_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 12;
            recalcAfterDrawsFactor = 1;
        }
    }
}
