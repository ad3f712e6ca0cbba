/*
 * Sets the inherited wheel's usedNumbersMode to 1, the value that makes Wheel.calculate gather
 * numbers draw by draw.
 */
using System.Windows.Forms;
using Lotto.Wheels;

namespace Lotto.Sistemi
{
	public class Sistem_3_4_20_last : Wheel_3_4_20
	{
		public Sistem_3_4_20_last(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.recalcAfterDrawsFactor = 1;
			this.usedNumbersMode = 1;
		}
	}
}
