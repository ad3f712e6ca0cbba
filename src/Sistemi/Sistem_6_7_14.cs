/*
 * Defines two Wheel_6_7_14_mm variants that store the given form and draws. They differ only in
 * setting usedNumbersMode to 1 or usedTopNumbersCount to 14.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
    public class Sistem_6_7_14_last : Lotto.Wheels.Wheel_6_7_14_mm
    {
        public Sistem_6_7_14_last(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            recalcAfterDrawsFactor = 1;
            usedNumbersMode = 1; //последние 
        }
    }
    public class Sistem_6_7_14_top : Lotto.Wheels.Wheel_6_7_14_mm
    {
        public Sistem_6_7_14_top(Form fParent, DrawDate[] alDraws)
        {
            draws = alDraws;
            parent = fParent;
            // Unlike the other variant, this one does not set usedNumbersMode.
            usedTopNumbersCount = 14;
            recalcAfterDrawsFactor = 1;
        }
    }
}
