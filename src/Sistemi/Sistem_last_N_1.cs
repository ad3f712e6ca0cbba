using System.Windows.Forms;

namespace Lotto.Sistemi
{
	/// <summary>
	/// The numbers of the 3 newest draws (21, taken newest first), scored over all draws:
	/// C(21,7) = 116280 combinations. The name's 1 fixed has no place here: numbers taken from
	/// the newest draws leave none fixed.
	/// </summary>
	public class Sistem_last_3_1 : VarijantaTopCombinations
	{
		public Sistem_last_3_1(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 21;
			this.usedNumbersMode = 1;
		}
	}

	/// <summary>
	/// The numbers of the 5 newest draws, held to the newest 24 (about what 5 draws hold) so that
	/// no more than C(24,7) = 346368 combinations are scored, over all draws; none fixed, as in
	/// Sistem_last_3_1.
	/// </summary>
	public class Sistem_last_5_1 : VarijantaTopCombinations
	{
		public Sistem_last_5_1(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 24;
			this.usedNumbersMode = 1;
		}
	}

	/// <summary>
	/// The numbers of the 6 newest draws, held to the newest 24 as in Sistem_last_5_1, none fixed,
	/// with statistics and scoring limited to the newest draw.
	/// </summary>
	public class Sistem_last_6_1_1 : VarijantaTopCombinations
	{
		public Sistem_last_6_1_1(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 24;
			this.usedNumbersMode = 1;
			this.calcStatsFrom = 1;
			this.checkStatsAgainst = 1;
		}
	}
}
