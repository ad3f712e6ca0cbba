/*
 * Sets the inherited wheel to pool the 20 top-ranked numbers, keeping the default ranking mode.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_3_4_20_top : Wheel_3_4_20
	{
		public Sistem_3_4_20_top(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 20;
			this.recalcAfterDrawsFactor = 1;
		}
	}
}
