/*
 * Runs the 13-number wheel on the first 13 distinct numbers met in the draws from index 0.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_3_7_13_last : Wheel_3_7_13
	{
		public Sistem_3_7_13_last(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.recalcAfterDrawsFactor = 1;
			this.usedNumbersMode = 1;
		}
	}
}
