/*
 * Configures the inherited Wheel_5_7_20_mm with the parent form, draw history, a recalculation
 * factor of 1 and usedNumbersMode 1; usedTopNumbersCount is not set here.
 */
using Lotto.Wheels;
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_5_7_20_last : Wheel_5_7_20_mm
    {
        public Sistem_5_7_20_last(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            recalcAfterDrawsFactor = 1;     // recalculam dupa fiecare tragere
            usedNumbersMode = 1;            // numerele ultimei trageri
        }
    }

}
