/*
 * Wires Wheel_4_4_9 to a form and draw array, setting usedTopNumbersCount to 9, equal to its
 * usedNumbersCount.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_4_9_top : Wheel_4_4_9
    {
        public Sistem_4_4_9_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 9;
            recalcAfterDrawsFactor = 1;
        }
    }
}
