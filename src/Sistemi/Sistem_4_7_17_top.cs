/*
 * Wraps Wheel_4_7_17 around the given form and draw array. Its usedTopNumbersCount of 17 matches
 * the usedNumbersCount set by the base, and recalcAfterDrawsFactor is 1.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi {
    public class Sistem_4_7_17_top : Lotto.Wheels.Wheel_4_7_17 {
        public Sistem_4_7_17_top(Form fParent, DrawDate[] alDraws) {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 17;
            recalcAfterDrawsFactor = 1;
        }
    }
}
