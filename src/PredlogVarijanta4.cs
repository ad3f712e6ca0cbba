using System.Windows.Forms; //waitForm , form

namespace Lotto
{
	/// <summary>
	/// Summary description for PredlogVarijanta4.
	/// </summary>
	public class PredlogVarijanta4 : Lotto.Wheels.Wheel_5_7_13
	{
		/// <summary>
		/// Uses the 13 top numbers that the 5-7-13 wheel works on, recalculated after every draw.
		/// </summary>
		public PredlogVarijanta4(Form fParent, DrawDate[] alDraws){
			// alDraws // In POD
			draws = alDraws;
			// fParent
			parent = fParent;
			// 13
			usedTopNumbersCount = 13;
			// recalcAfterDrawsFactor == 1
			recalcAfterDrawsFactor = 1;
		}//PredlogVarijanta4

	}//public class PredlogVarijanta4 :
}
