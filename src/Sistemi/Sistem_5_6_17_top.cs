/*
 * Binds the Wheel_5_6_17 wheel to a parent form and a draw array, with usedTopNumbersCount at 17
 * and recalcAfterDrawsFactor at 1.
 */
using Lotto.Wheels;
using System.Windows.Forms;


namespace Lotto.Sistemi
{
    public class Sistem_5_6_17_top : Wheel_5_6_17
    {
        public Sistem_5_6_17_top(Form fParent, DrawDate[] alDraws)
        {

            draws = alDraws;
            parent = fParent;

            usedTopNumbersCount = 17;
            recalcAfterDrawsFactor = 1;

        }

    }
}
