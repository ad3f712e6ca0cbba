using System.Windows.Forms; //waitForm , form

namespace Lotto
{
	/// <summary>
	/// Summary description for PredlogVarijanta2.
	/// </summary>
	public class PredlogVarijanta2 : Lotto.Wheels.Wheel_4_5_12
	{
		/// <summary>
		/// Uses the 12 top numbers that the 4-5-12 wheel works on, recalculated after every draw.
		/// </summary>
		public PredlogVarijanta2(Form fParent, DrawDate[] alDraws){
			// alDraws // In POD
			draws = alDraws;
			// fParent
			parent = fParent;
			// 12
			usedTopNumbersCount = 12;
			// recalcAfterDrawsFactor == 1
			recalcAfterDrawsFactor = 1;
		}//PredlogVarijanta2

		
	}//public class PredlogVarijanta2 :
}
