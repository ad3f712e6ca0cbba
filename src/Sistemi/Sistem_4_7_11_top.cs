/*
 * Wraps Wheel_4_7_11 around the given form and draw array. Its usedTopNumbersCount of 11 matches
 * the usedNumbersCount set by the base, and recalcAfterDrawsFactor is 1.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_7_11_top : Lotto.Wheels.Wheel_4_7_11
    {
        public Sistem_4_7_11_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 11;
            recalcAfterDrawsFactor = 1;
        }
    }
}
