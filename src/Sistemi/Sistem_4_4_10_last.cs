/*
 * Runs the 10-number wheel on the first 10 distinct numbers met in the draws from index 0.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_4_4_10_last : Wheel_4_4_10
	{
		public Sistem_4_4_10_last(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.recalcAfterDrawsFactor = 1;
			this.usedNumbersMode = 1;
		}
	}
}
