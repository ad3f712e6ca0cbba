/*
 * Configures the top-combinations search to rank 24 numbers with none fixed, drawing statistics
 * and hit checks from the first 7 draws.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
	public class Sistem_24_0_7 : VarijantaTopCombinations
	{
		public Sistem_24_0_7(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 24;
			this.fixedTopNumbersCount = 0;
			this.recalcAfterDrawsFactor = 1;
			this.startFromHit = 6;
			this.calcStatsFrom = 7;
			this.checkStatsAgainst = 7;
		}
	}
}
