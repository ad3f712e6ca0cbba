/*
 * Wraps Wheel_4_7_18_a around the given form and draw array. Its usedTopNumbersCount of 18 matches
 * the usedNumbersCount set by the base, and recalcAfterDrawsFactor is 1.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_7_18_a_top : Lotto.Wheels.Wheel_4_7_18_a
    {
        public Sistem_4_7_18_a_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 18;
            recalcAfterDrawsFactor = 1;
        }
    }
}
