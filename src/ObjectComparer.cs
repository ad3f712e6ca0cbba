/*
 * Orders objects by a list of property names looked up by reflection on each call. Properties are
 * compared in the given order, the first unequal pair decides, and a matching flag per property
 * reverses that result.
 */
using System;
using System.Reflection; 
using System.Collections;
namespace Lotto
{
	//objekt za sortiranje
	[Serializable]
	public class ObjectComparer:IComparer{
		protected string[] Fields;
		protected bool[] Descending;

		public int Compare(object x, object y)
		{
			Type type1 = x.GetType();
			Type type2 = y.GetType();
			for (int i=0; i<Fields.Length;i++)
			{
				PropertyInfo pInfo1 = type1.GetProperty(Fields[i]);
				PropertyInfo pInfo2 = type2.GetProperty(Fields[i]);

				IComparable iCompX = (IComparable)pInfo1.GetValue(x,null);
				object iCompY = pInfo2.GetValue(y,null);
				
				int iResult = iCompX.CompareTo(iCompY);
				if (iResult !=0)
				{
					if (Descending[i])
						return iResult*-1;
					else return iResult;
				}
			}
			return 0;
		}//Compare

		/// <summary>
		/// Passing only names gives a false flag for each, so every property sorts ascending.
		/// </summary>
		public ObjectComparer(params string[] fields)
			:this(fields, new bool[fields.Length])
		{
		}//constructor
        
		public ObjectComparer(string[] fields, bool[] descending)
		{
			Fields = fields;
			Descending = descending;
		}//constructor

	}//class
}
