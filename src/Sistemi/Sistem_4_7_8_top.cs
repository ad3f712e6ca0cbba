/*
 * Wraps Wheel_4_7_8 with a form and draws; usedTopNumbersCount 8 equals the usedNumbersCount the
 * base constructor set beforehand.
 */
using Lotto.Wheels;
using System.Windows.Forms;


namespace Lotto.Sistemi
{
 public   class Sistem_4_7_8_top : Wheel_4_7_8
    {
     public Sistem_4_7_8_top(Form fParent, DrawDate[] alDraws)
        {
          
            draws = alDraws;
            parent = fParent;

            usedTopNumbersCount = 8;
            recalcAfterDrawsFactor = 1;

        }

    }
}
