using System;
using System.Collections;

namespace Lotto
{
	public class Utils
	{
		/// <summary>
		/// 5 gives "05".
		/// </summary>
		public static string LeadingZero(ushort number)
		{
			return number.ToString("00");
		}

		public static string LeadingZero(double number)
		{
			return number.ToString("00");
		}

		/// <summary>
		/// The number of ways to choose k of n numbers.
		/// </summary>
		public static int calculateNumberOfCombinations(int k, int n)
		{
			if (k < 0 || k > n)
			{
				return 0;
			}
			long res = 1;
			for (int i = 1; i <= k; i++)
			{
				res = res * (n - k + i) / i;
			}
			return (int)res;
		}

		public static string formatProcent(double val)
		{
			return val.ToString("0.00");
		}

		public static string formatDouble(double val)
		{
			return val.ToString("0.00");
		}

		public static string addEmptySpaces(string text, int width)
		{
			return text.PadRight(width);
		}

		public static string addEmptySpacesLeft(string text, int width)
		{
			return text.PadLeft(width);
		}

		/// <summary>
		/// Reads back a date written with ToShortDateString.
		/// </summary>
		public static DateTime parseStringToDateTime(string date)
		{
			return DateTime.Parse(date);
		}

		/// <summary>
		/// Inserts the draw into a list kept newest first, by date and then draw number. Returns
		/// its index, or -1 when a draw with that date and draw number is already there.
		/// </summary>
		public static int addDrawToListOrdered(ArrayList draws, DrawDate newDraw)
		{
			for (int i = 0; i < draws.Count; i++)
			{
				DrawDate current = (DrawDate)draws[i];
				int order = newDraw.getDatum().Date.CompareTo(current.getDatum().Date);
				if (order == 0)
				{
					order = newDraw.getDrawNumber().CompareTo(current.getDrawNumber());
				}
				if (order == 0)
				{
					return -1;
				}
				if (order > 0)
				{
					draws.Insert(i, newDraw);
					return i;
				}
			}
			draws.Add(newDraw);
			return draws.Count - 1;
		}
	}
}
