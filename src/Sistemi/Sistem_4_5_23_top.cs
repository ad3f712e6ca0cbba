/*
 * Wires Wheel_4_5_23 to a form and draw array, setting usedTopNumbersCount to 23 and
 * recalcAfterDrawsFactor to 1.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_5_23_top : Wheel_4_5_23
    {
        public Sistem_4_5_23_top(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 23;
            recalcAfterDrawsFactor = 1;
        }
    }
}
