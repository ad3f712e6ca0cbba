using System.Collections;

namespace Lotto
{
	/// <summary>
	/// A system that builds tickets from the draws it was given.
	/// </summary>
	public interface ILottoSystem
	{
		ArrayList calculate(int topCount);
		void setShowWaitDialog(bool val);
		int getRecalcAfterDrawsFactor();
	}
}
