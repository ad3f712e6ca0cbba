using System.Windows.Forms; //waitForm , form

namespace Lotto
{
	/// <summary>
	/// Summary description for PredlogVarijanta1.
	/// </summary>
	public class PredlogVarijanta1: VarijantaTopCombinations{
		public PredlogVarijanta1(Form fParent, DrawDate[] alDraws){
			// alDraws // In POD
			draws = alDraws;
			// fParent
			parent = fParent;
			// Uses the top 15 numbers with none held fixed.
			usedTopNumbersCount = 15;

			fixedTopNumbersCount = 0;

			recalcAfterDrawsFactor = 1;

			// Hit, statistics and check settings are passed on to the base class unchanged.
			startFromHit = 6;
			calcStatsFrom = 7;
			checkStatsAgainst = 14;

			usedNumbersMode = 1;
		}//PredlogVarijanta1
	}//PredlogVarijanta1
}
