using System.Windows.Forms; //waitForm , form

namespace Lotto
{
	/// <summary>
	/// Summary description for PredlogVarijanta3.
	/// </summary>
	public class PredlogVarijanta3 : Lotto.Wheels.Wheel_5_7_12
	{
		/// <summary>
		/// Uses the 12 top numbers that the 5-7-12 wheel works on, recalculated after every draw.
		/// </summary>
		public PredlogVarijanta3(Form fParent, DrawDate[] alDraws){
			// alDraws // In POD
			draws = alDraws;
			// fParent
			parent = fParent;
			// 12
			usedTopNumbersCount = 12;
			// recalcAfterDrawsFactor == 1
			recalcAfterDrawsFactor = 1;
		}//PredlogVarijanta3
	}//public class PredlogVarijanta3 :
}
