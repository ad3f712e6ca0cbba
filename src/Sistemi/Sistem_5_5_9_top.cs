/*
 * Wraps Wheel_5_5_9 with a form and draws; usedTopNumbersCount 9 equals the usedNumbersCount the
 * base constructor set beforehand.
 */
using Lotto.Wheels;
using System.Windows.Forms;


namespace Lotto.Sistemi
{
 public   class Sistem_5_5_9_top : Wheel_5_5_9
    {
     public Sistem_5_5_9_top(Form fParent, DrawDate[] alDraws)
        {
            
            draws = alDraws;
            parent = fParent;

            usedTopNumbersCount = 9;
            recalcAfterDrawsFactor = 1;

        }

    }
}
