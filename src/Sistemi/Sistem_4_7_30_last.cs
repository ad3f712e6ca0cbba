/*
 * Binds the Wheel_4_7_30 wheel to a parent form and a draw array, and sets recalcAfterDrawsFactor
 * and usedNumbersMode to 1.
 */
using Lotto.Wheels;
using System.Windows.Forms;

namespace Lotto.Sistemi
{
  public  class Sistem_4_7_30_last : Wheel_4_7_30
    {
        public Sistem_4_7_30_last(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;

            recalcAfterDrawsFactor =1;
            usedNumbersMode = 1;

        }

    }
}
