/*
 * Binds the Wheel_4_7_24_mm wheel to a parent form and a draw array, with usedTopNumbersCount at
 * 24 and recalcAfterDrawsFactor at 1.
 */
using Lotto.Wheels;
using System.Windows.Forms;


namespace Lotto.Sistemi
{
 public   class Sistem_4_7_24_top : Wheel_4_7_24_mm
    {
     public Sistem_4_7_24_top(Form fParent, DrawDate[] alDraws)
        {
          
            draws = alDraws;
            parent = fParent;

            usedTopNumbersCount = 24;
            recalcAfterDrawsFactor = 1;

        }

    }
}
