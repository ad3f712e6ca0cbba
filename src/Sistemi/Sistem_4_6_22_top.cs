/*
 * Wraps the Wheel_4_6_22 rules around the given form and draw array. It sets usedTopNumbersCount
 * to 22 and recalcAfterDrawsFactor to 1, and it does not set usedNumbersMode.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_6_22_top : Lotto.Wheels.Wheel_4_6_22
    {
        public Sistem_4_6_22_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 22;
            recalcAfterDrawsFactor = 1;
        }
    }
}
