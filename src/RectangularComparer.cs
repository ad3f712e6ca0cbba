/*
 * Sorts row indices of a two-dimensional integer table by the values in one column, so only the
 * index list is reordered and the table is not touched. Constructors set the table, the direction
 * and the column; anything not given defaults to ascending and column 1.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Lotto
{
	/// <summary>
	/// Summary description for RectangularComparer.
	/// </summary>
	public class RectangularComparer : IComparer
	{
		private int[,] sortArray;
		private SortOrder sort = SortOrder.Ascending;
		private string sortType = SORT_TYPE_STRING;
		private int sortIndex = 1;
		public static string SORT_TYPE_STRING = "string";
		public static string SORT_TYPE_INT = "int";

		public RectangularComparer(int[,] theArray)
		{
			sortArray = theArray;
		}//constructor 1
		public RectangularComparer(int[,] theArray,SortOrder soSort)
		{
			sortArray = theArray;
			sort = soSort;
		}//constructor 2
		public RectangularComparer(int[,] theArray,SortOrder soSort,string stSortType)
		{
			sortArray = theArray;
			sort = soSort;
			sortType = stSortType;
		}//constructor 2.1

		public RectangularComparer(int[,] theArray,int iSortIndex)
		{
			sortArray = theArray;
			sortIndex = iSortIndex;
		}//constructor 1.1
		public RectangularComparer(int[,] theArray,SortOrder soSort,int iSortIndex)
		{
			sortArray = theArray;
			sort = soSort;
			sortIndex = iSortIndex;
		}//constructor 2.1

		public RectangularComparer(int[,] theArray,SortOrder soSort,string stSortType,int iSortIndex)
		{
			sortArray = theArray;
			sort = soSort;
			sortType = stSortType;
			sortIndex = iSortIndex;
		}//constructor 2.2
		/// <summary>
		/// A ushort table is copied element by element into a new int table, so later changes to
		/// the input are not seen here.
		/// </summary>
		public RectangularComparer(ushort[,] theArray,SortOrder soSort,string stSortType,int iSortIndex)
		{
			sortArray = convertUShortToInt(theArray);
			sort = soSort;
			sortType = stSortType;
			sortIndex = iSortIndex;
		}//constructor 2.2
		private int[,] convertUShortToInt(ushort[,] input){
			int[,] outArr = new int[input.GetUpperBound(0)+1,input.GetUpperBound(1)+1];
			for (int i = 0;i<=input.GetUpperBound(0);i++){
				for(int j=0;j<=input.GetUpperBound(1);j++){
					outArr[i,j]=input[i,j];
				}
			}//for
			return outArr;
		}//convertUShortToInt

		/// <summary>
		/// x and y are unboxed as ints, so any other type throws; with column 1 holding 5 in row 0
		/// and 3 in row 1, ascending returns a positive value and row 1 goes first.
		/// </summary>
		public int Compare(Object x, Object y){
			int rowX = (int) x;
			int rowY = (int) y;
			// Descending swaps the operands instead of negating the result.
			if (sort == SortOrder.Descending)
			{
				return
					sortArray[rowY,sortIndex].CompareTo(sortArray[rowX,sortIndex]);
			}//if
			else{
				return
					sortArray[rowX,sortIndex].CompareTo(sortArray[rowY,sortIndex]);
			}//else ascending
		}//Compare
	}//class
}
