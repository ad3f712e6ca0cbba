/*
 * Configures the inherited Wheel_5_7_17 with the form and draws, setting usedTopNumbersCount to 17
 * instead of a usedNumbersMode.
 */
using Lotto.Wheels;
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_5_7_17_top : Wheel_5_7_17
    {
        public Sistem_5_7_17_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 17;
            recalcAfterDrawsFactor = 1; // recalculam dupa fiecare tragere
        }
    }

}
