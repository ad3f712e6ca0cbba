/*
 * Runs the 16-number wheel on the first 16 distinct numbers met while walking the draws from index
 * 0.
 */
using System.Windows.Forms;

using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_2_7_16_last : Wheel_2_7_16
	{
		public Sistem_2_7_16_last(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.recalcAfterDrawsFactor = 1;
			this.usedNumbersMode = 1;
		}
	}
}
