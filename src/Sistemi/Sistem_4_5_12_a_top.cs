/*
 * Wires Wheel_4_5_12_a to a form and draw array, setting usedTopNumbersCount to 12, matching its
 * usedNumbersCount.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_5_12_a_top : Wheel_4_5_12_a
    {
        public Sistem_4_5_12_a_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 12;
            recalcAfterDrawsFactor = 1;
        }
    }
}
