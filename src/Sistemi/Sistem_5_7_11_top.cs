/*
 * Wraps Wheel_5_7_11 with a form and draws; usedTopNumbersCount 11 equals the usedNumbersCount the
 * base constructor set beforehand.
 */
using Lotto.Wheels;
using System.Windows.Forms;


namespace Lotto.Sistemi
{
    public class Sistem_5_7_11_top : Wheel_5_7_11
    {
        public Sistem_5_7_11_top(Form fParent, DrawDate[] alDraws)
        {

            draws = alDraws;
            parent = fParent;

            usedTopNumbersCount = 11;
            recalcAfterDrawsFactor = 1;

        }

    }
}
