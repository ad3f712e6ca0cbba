/*
 * Wraps Wheel_5_7_13 with a form and draws; usedTopNumbersCount 13 equals the base's
 * usedNumbersCount, set beforehand.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_5_7_13_top : Lotto.Wheels.Wheel_5_7_13
    {
        public Sistem_5_7_13_top(Form fParent, DrawDate[] alDraws)
        {

            draws = alDraws;
            parent = fParent;

            usedTopNumbersCount = 13;
            recalcAfterDrawsFactor = 1;

        }

    }
}
