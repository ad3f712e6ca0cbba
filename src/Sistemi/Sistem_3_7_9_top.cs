/*
 * Runs the 9-number wheel on the 9 top-ranked numbers, with the ranking counted over all draws.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_3_7_9_top : Wheel_3_7_9
	{
		public Sistem_3_7_9_top(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 9;
			this.recalcAfterDrawsFactor = 1;
		}
	}
}
