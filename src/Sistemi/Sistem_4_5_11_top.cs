/*
 * Wires Wheel_4_5_11 to a form and draw array, setting usedTopNumbersCount to 11, equal to its
 * usedNumbersCount.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_5_11_top : Wheel_4_5_11
    {
        public Sistem_4_5_11_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 11;
            recalcAfterDrawsFactor = 1;
        }
    }
}
