/*
 * Defines two configurations of the top-combinations search. Both fix the two highest-ranked
 * numbers and fill each ticket with five of the next 30. They differ only in whether ranking and
 * hit checks use the first 6 or the first 7 draws.
 */
using System.Windows.Forms;

namespace Lotto.Sistemi
{
	public class Sistem_30_2_6 : VarijantaTopCombinations
	{
		public Sistem_30_2_6(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 30;
			this.fixedTopNumbersCount = 2;
			this.recalcAfterDrawsFactor = 1;
			this.startFromHit = 6;
			this.calcStatsFrom = 6;
			this.checkStatsAgainst = 6;
		}
	}

	public class Sistem_30_2_7 : VarijantaTopCombinations
	{
		public Sistem_30_2_7(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 30;
			this.fixedTopNumbersCount = 2;
			this.recalcAfterDrawsFactor = 1;
			this.startFromHit = 6;
			this.calcStatsFrom = 7;
			this.checkStatsAgainst = 7;
		}
	}

}
