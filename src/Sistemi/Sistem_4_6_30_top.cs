/*
 * Wraps the Wheel_4_6_30 rules around the given form and draw array. It sets usedTopNumbersCount
 * to 30 and recalcAfterDrawsFactor to 1, and leaves usedNumbersMode as the base class has it.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_6_30_top : Lotto.Wheels.Wheel_4_6_30
    {
        public Sistem_4_6_30_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;            
            usedTopNumbersCount = 30;
            recalcAfterDrawsFactor = 1;
        }
    }
}
