/*
 * Binds the Wheel_4_7_30 wheel to a parent form and a draw array, with usedTopNumbersCount at 30
 * and recalcAfterDrawsFactor at 1.
 */
using Lotto.Wheels;
using System.Windows.Forms;

namespace Lotto.Sistemi
{
    public class Sistem_4_7_30_top : Wheel_4_7_30
    {
        public Sistem_4_7_30_top(Form fParent, DrawDate[] alDraws)
        {


            draws = alDraws;
            parent = fParent;

            usedTopNumbersCount = 30;
            recalcAfterDrawsFactor = 1;

         }

    }
}
