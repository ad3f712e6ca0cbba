/*
 * Runs the 16-number wheel on the 16 top-ranked numbers, with the ranking counted over all draws.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_2_7_16_top : Wheel_2_7_16
	{
		public Sistem_2_7_16_top(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 16;
			this.recalcAfterDrawsFactor = 1;
		}
	}
}
