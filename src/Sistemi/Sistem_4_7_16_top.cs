/*
 * Wraps Wheel_4_7_16 around the given form and draw array. The base constructor runs first, so the
 * usedTopNumbersCount of 16 here matches its usedNumbersCount.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_7_16_top : Lotto.Wheels.Wheel_4_7_16
    {
        public Sistem_4_7_16_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;            
            usedTopNumbersCount = 16;
            recalcAfterDrawsFactor = 1;
        }
    }
}
