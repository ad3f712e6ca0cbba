/*
 * Wraps Wheel_5_7_12_a with a form and draws; usedTopNumbersCount 12 equals the usedNumbersCount
 * the base constructor set beforehand.
 */
using Lotto.Wheels;
using System.Windows.Forms;


namespace Lotto.Sistemi
{
    public class Sistem_5_7_12_a_top : Wheel_5_7_12_a
    {
        public Sistem_5_7_12_a_top(Form fParent, DrawDate[] alDraws)
        {

            draws = alDraws;
            parent = fParent;

            usedTopNumbersCount = 12;
            recalcAfterDrawsFactor = 1;

        }

    }
}
