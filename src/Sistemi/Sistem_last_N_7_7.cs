using System.Windows.Forms;

namespace Lotto.Sistemi
{
	/// <summary>
	/// The 11 newest numbers, with statistics and scoring limited to the 7 newest draws:
	/// C(11,7) = 330 combinations.
	/// </summary>
	public class Sistem_last_11_7_7 : VarijantaTopCombinations
	{
		public Sistem_last_11_7_7(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 11;
			this.usedNumbersMode = 1;
			this.calcStatsFrom = 7;
			this.checkStatsAgainst = 7;
		}
	}

	/// <summary>
	/// The 13 newest numbers over a 7-draw window: C(13,7) = 1716 combinations.
	/// </summary>
	public class Sistem_last_13_7_7 : VarijantaTopCombinations
	{
		public Sistem_last_13_7_7(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 13;
			this.usedNumbersMode = 1;
			this.calcStatsFrom = 7;
			this.checkStatsAgainst = 7;
		}
	}

	/// <summary>
	/// The 15 newest numbers over a 7-draw window: C(15,7) = 6435 combinations.
	/// </summary>
	public class Sistem_last_15_7_7 : VarijantaTopCombinations
	{
		public Sistem_last_15_7_7(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 15;
			this.usedNumbersMode = 1;
			this.calcStatsFrom = 7;
			this.checkStatsAgainst = 7;
		}
	}

	/// <summary>
	/// The 24 newest numbers over a 6-draw window: C(24,7) = 346368 combinations, as many as
	/// Sistem_24_0_7.
	/// </summary>
	public class Sistem_last_24_6_6 : VarijantaTopCombinations
	{
		public Sistem_last_24_6_6(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 24;
			this.usedNumbersMode = 1;
			this.calcStatsFrom = 6;
			this.checkStatsAgainst = 6;
		}
	}
}
