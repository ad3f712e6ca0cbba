using System.Windows.Forms;

namespace Lotto.Sistemi
{
	/// <summary>
	/// 13 used plus the top number fixed, over all draws: C(13,6) = 1716 combinations.
	/// </summary>
	public class Sistem13_1 : VarijantaTopCombinations
	{
		public Sistem13_1(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 13;
			this.fixedTopNumbersCount = 1;
		}
	}

	/// <summary>
	/// 15 used plus the top number fixed, over all draws: C(15,6) = 5005 combinations.
	/// </summary>
	public class Sistem15_1 : VarijantaTopCombinations
	{
		public Sistem15_1(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 15;
			this.fixedTopNumbersCount = 1;
		}
	}

	/// <summary>
	/// 16 used plus the top number fixed, over all draws: C(16,6) = 8008 combinations.
	/// </summary>
	public class Sistem16_1 : VarijantaTopCombinations
	{
		public Sistem16_1(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 16;
			this.fixedTopNumbersCount = 1;
		}
	}

	/// <summary>
	/// 24 used plus the top number fixed, over all draws: C(24,6) = 134596 combinations.
	/// </summary>
	public class Sistem24_1 : VarijantaTopCombinations
	{
		public Sistem24_1(Form fParent, Lotto.DrawDate[] alDraws)
		{
			this.draws = alDraws;
			this.parent = fParent;
			this.usedTopNumbersCount = 24;
			this.fixedTopNumbersCount = 1;
		}
	}
}
