/*
 * Wraps the five rows of Wheel_4_7_15 around the given form and draw array, and sets
 * recalcAfterDrawsFactor and usedNumbersMode to 1.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_7_15_last : Lotto.Wheels.Wheel_4_7_15
    {
        public Sistem_4_7_15_last(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;            
            recalcAfterDrawsFactor = 1;
            usedNumbersMode = 1;
        }
    }
}
