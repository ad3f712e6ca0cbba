/*
 * Configures the inherited Wheel_5_7_20_mm with the form and draws, using a usedTopNumbersCount of
 * 20 rather than setting usedNumbersMode.
 */
using Lotto.Wheels;
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_5_7_20_top : Wheel_5_7_20_mm
    {
        public Sistem_5_7_20_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 20;
            recalcAfterDrawsFactor = 1; // recalculam dupa fiecare tragere
        }
    }
}
