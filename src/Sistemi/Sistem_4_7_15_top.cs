/*
 * Wraps Wheel_4_7_15 around the given form and draw array. The base constructor runs first, so the
 * usedTopNumbersCount of 15 here matches its usedNumbersCount.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_7_15_top : Lotto.Wheels.Wheel_4_7_15
    {
        public Sistem_4_7_15_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;            
            usedTopNumbersCount = 15;
            recalcAfterDrawsFactor = 1;
        }
    }
}
