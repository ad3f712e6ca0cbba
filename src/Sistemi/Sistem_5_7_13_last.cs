/*
 * Wraps Wheel_5_7_13, whose constructor fills rules first, then stores the form and draws and sets
 * both values to 1.
 */
using Lotto.Wheels;
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_5_7_13_last : Wheel_5_7_13
    {
        public Sistem_5_7_13_last(Form fParent, DrawDate[] alDraws)
        {


            draws = alDraws;
            parent = fParent;

            recalcAfterDrawsFactor = 1;
            usedNumbersMode = 1;

        }

    }
}
