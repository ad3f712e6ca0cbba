/*
 * Wraps the nine rows of Wheel_4_7_17 around the given form and draw array, and sets
 * recalcAfterDrawsFactor and usedNumbersMode to 1.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_7_17_last : Lotto.Wheels.Wheel_4_7_17
    {
        public Sistem_4_7_17_last(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;            
            recalcAfterDrawsFactor = 1;
            usedNumbersMode = 1;
        }
    }
}
