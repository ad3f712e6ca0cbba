/*
 * Runs the split 23-number wheel on the first 23 distinct numbers met in the draws from index 0.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_3_6_23_mm_last : Wheel_3_6_23_mm
	{
		public Sistem_3_6_23_mm_last(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.recalcAfterDrawsFactor = 1;
			this.usedNumbersMode = 1;
		}
	}
}
