/*
 * Wraps Wheel_4_7_9, whose implicit constructor fills rules first, then stores the form and draws
 * and sets both values to 1.
 */
using Lotto.Wheels;
using System.Windows.Forms;

namespace Lotto.Sistemi
{
   public class Sistem_4_7_9_last : Wheel_4_7_9
    {
        public Sistem_4_7_9_last(Form fParent, DrawDate[] alDraws)
        {
            

            draws = alDraws;
              parent = fParent;

         recalcAfterDrawsFactor =1;
            usedNumbersMode = 1;

        }

    }
}
