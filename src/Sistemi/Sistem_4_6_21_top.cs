/*
 * Wires Wheel_4_6_21 to a form and draw array, setting usedTopNumbersCount to 21 and
 * recalcAfterDrawsFactor to 1.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_6_21_top : Wheel_4_6_21
    {
        public Sistem_4_6_21_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 21;
            recalcAfterDrawsFactor = 1;
        }
    }
}
