/*
 * Runs the 10-number wheel on the 10 top-ranked numbers, with the ranking counted over all draws.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_4_4_10_top : Wheel_4_4_10
	{
		public Sistem_4_4_10_top(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 10;
			this.recalcAfterDrawsFactor = 1;
		}
	}
}
