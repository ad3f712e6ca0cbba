/*
 * Wraps Wheel_4_7_12 around the given form and draw array. Its usedTopNumbersCount of 12 matches
 * the usedNumbersCount set by the base, and recalcAfterDrawsFactor is 1.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi {
    public class Sistem_4_7_12_top : Lotto.Wheels.Wheel_4_7_12 {
        public Sistem_4_7_12_top(Form fParent, DrawDate[] alDraws) {
            draws = alDraws;
            parent = fParent;
            usedTopNumbersCount = 12;
            recalcAfterDrawsFactor = 1;
        }
    }
}
