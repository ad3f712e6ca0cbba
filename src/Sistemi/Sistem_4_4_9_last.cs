/*
 * Wires Wheel_4_4_9 to a form and draw array, with recalcAfterDrawsFactor and usedNumbersMode both
 * set to 1.
 */
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_4_4_9_last : Wheel_4_4_9
    {
        public Sistem_4_4_9_last(System.Windows.Forms.Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            recalcAfterDrawsFactor = 1;
            usedNumbersMode = 1;
        }
    }
}
