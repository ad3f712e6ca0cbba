/*
 * Runs the split 23-number wheel on the 23 top-ranked numbers, with the ranking counted over all
 * draws.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_3_6_23_mm_top : Wheel_3_6_23_mm
	{
		public Sistem_3_6_23_mm_top(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 23;
			this.recalcAfterDrawsFactor = 1;
		}
	}
}
