/*
 * Runs the 13-number wheel on the 13 top-ranked numbers, with the ranking counted over all draws.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_3_7_13_top : Wheel_3_7_13
	{
		public Sistem_3_7_13_top(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 13;
			this.recalcAfterDrawsFactor = 1;
		}
	}
}
