/*
 * Variant of the 14-number wheel: the base constructor first sets the count and rules, then this
 * one adds the form, draws, recalculation factor and usedNumbersMode.
 */
using Lotto.Wheels;
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_5_7_14_last : Wheel_5_7_14
    {
        public Sistem_5_7_14_last(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            recalcAfterDrawsFactor = 1;     // recalculam dupa fiecare tragere
            usedNumbersMode = 1;            // numerele ultimei trageri
        }
    }

}
