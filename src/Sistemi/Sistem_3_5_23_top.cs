/*
 * Sets the inherited wheel to pool the 23 top-ranked numbers, keeping the default ranking mode.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_3_5_23_top : Wheel_3_5_23
	{
		public Sistem_3_5_23_top(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 23;
			this.recalcAfterDrawsFactor = 1;
		}
	}
}
