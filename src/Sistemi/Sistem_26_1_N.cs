/*
 * Defines two configurations of the top-combinations search. Both fix the single highest-ranked
 * number and pool the next 26. They differ only in whether ranking and hit checks use the first 6
 * or the first 7 draws.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
	public class Sistem_26_1_6 : VarijantaTopCombinations
	{
		public Sistem_26_1_6(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 26;
			this.fixedTopNumbersCount = 1;
			this.recalcAfterDrawsFactor = 1;
			this.startFromHit = 6;
			this.calcStatsFrom = 6;
			this.checkStatsAgainst = 6;
		}
	}

	public class Sistem_26_1_7 : VarijantaTopCombinations
	{
		public Sistem_26_1_7(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 26;
			this.fixedTopNumbersCount = 1;
			this.recalcAfterDrawsFactor = 1;
			this.startFromHit = 6;
			this.calcStatsFrom = 7;
			this.checkStatsAgainst = 7;
		}
	}
}
