/*
 * Wraps Wheel_4_7_14 around the given form and draw array. The base constructor runs first, so the
 * usedTopNumbersCount of 14 here matches its usedNumbersCount.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_7_14_top : Lotto.Wheels.Wheel_4_7_14
    {
        public Sistem_4_7_14_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;            
            usedTopNumbersCount = 14;
            recalcAfterDrawsFactor = 1;
        }
    }
}
