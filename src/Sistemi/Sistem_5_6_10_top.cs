/*
 * Wraps Wheel_5_6_10 with a form and draws; usedTopNumbersCount 10 equals the usedNumbersCount the
 * base constructor set beforehand.
 */
using Lotto.Wheels;
using System.Windows.Forms;


namespace Lotto.Sistemi
{
    public class Sistem_5_6_10_top : Wheel_5_6_10
    {
        public Sistem_5_6_10_top(Form fParent, DrawDate[] alDraws)
        {

            draws = alDraws;
            parent = fParent;

            usedTopNumbersCount = 10;
            recalcAfterDrawsFactor = 1;

        }

    }
}
