using System;
using System.Collections;

namespace Lotto
{
	/// <summary>
	/// Statistics over draws given newest first.
	/// A series is the gaps, newest first, between the draws where a value occurred, joined by
	/// "-"; the first gap counts the draws since its latest occurrence. A value drawn in two
	/// draws in a row has the gap 0.
	/// </summary>
	public class Statistics
	{
		/// <summary>
		/// Run patterns of consecutive numbers, indexed by Draw.CalculateConsecutive.
		/// </summary>
		public static string[] consText = new string[] { "1-1-1-1-1-1-1", "2-1-1-1-1-1", "2-2-1-1-1", "2-2-2-1", "3-1-1-1-1", "3-2-1-1", "3-2-2", "3-3-1", "4-1-1-1", "4-2-1", "4-3", "5-1-1", "5-2", "6-1", "7-0" };

		/// <summary>
		/// Separates count, first and second number in the entries of calcPairsMaxMin.
		/// </summary>
		public static string sepPairs = ";";

		// What a draw is counted by: the tables below. Each value of a table is one index
		// (a key) in 0..size-1; groups and low/odd put their several counts into one key.
		private const int NUMBERS = 0;
		private const int PAIRS = 1;
		private const int ODD = 2;
		private const int LOW = 3;
		private const int SUMS = 4;
		private const int CONSECUTIVE = 5;
		private const int PREVIOUS = 6;
		private const int GROUPS = 7;
		private const int LOW_ODD = 8;
		private static int[] size = new int[] { 38, 38 * 38, 8, 8, 239, 15, 8, 8 * 8 * 8 * 8, 8 * 8 };

		/// <summary>
		/// The keys draw i has in a table: its seven numbers, its 21 pairs both ways (a*38+b and
		/// b*38+a, so the matrix is filled both ways), or one key; the oldest draw has no draw
		/// before it and no key for PREVIOUS.
		/// </summary>
		private static int[] keys(Draw[] draws, int i, int table)
		{
			Draw d = draws[i];
			switch (table)
			{
				case NUMBERS:
					int[] nums = new int[7];
					for (int j = 0; j < 7; j++)
					{
						nums[j] = d.getNumber(j);
					}
					return nums;
				case PAIRS:
					int[] pairs = new int[42];
					int p = 0;
					for (int a = 0; a < 6; a++)
					{
						for (int b = a + 1; b < 7; b++)
						{
							pairs[p++] = d.getNumber(a) * 38 + d.getNumber(b);
							pairs[p++] = d.getNumber(b) * 38 + d.getNumber(a);
						}
					}
					return pairs;
				case ODD:
					return new int[] { d.CountOdd() };
				case LOW:
					return new int[] { d.CountLow() };
				case SUMS:
					return new int[] { d.CalculateSum() };
				case CONSECUTIVE:
					return new int[] { d.CalculateConsecutive() };
				case PREVIOUS:
					return i < draws.Length - 1 ? new int[] { d.CalculatePrevious(draws[i + 1]) } : new int[0];
				case GROUPS:
					byte[] g = d.CalculateNumberGroups();
					return new int[] { ((g[0] * 8 + g[1]) * 8 + g[2]) * 8 + g[3] };
				default:
					return new int[] { d.CountLow() * 8 + d.CountOdd() };
			}
		}

		/// <summary>
		/// How often each key of a table came in draws[from..to-1].
		/// </summary>
		private static ushort[] count(Draw[] draws, int table, int from, int to)
		{
			ushort[] res = new ushort[size[table]];
			for (int i = from; i < Math.Min(to, draws.Length); i++)
			{
				foreach (int k in keys(draws, i, table))
				{
					res[k]++;
				}
			}
			return res;
		}

		/// <summary>
		/// The series of each key of a table; "" for a key that never came.
		/// </summary>
		private static string[] series(Draw[] draws, int table)
		{
			string[] res = new string[size[table]];
			// One past the index of the latest draw seen with the key, 0 before any.
			int[] last = new int[size[table]];
			for (int k = 0; k < res.Length; k++)
			{
				res[k] = "";
			}
			for (int i = 0; i < draws.Length; i++)
			{
				foreach (int k in keys(draws, i, table))
				{
					res[k] += (last[k] == 0 ? "" : "-") + (i - last[k]);
					last[k] = i + 1;
				}
			}
			return res;
		}

		/// <summary>
		/// Copies a flat array, in row-major order, into an array of another shape.
		/// </summary>
		private static Array reshape(Array flat, Array res)
		{
			int[] index = new int[res.Rank];
			for (int k = 0; k < flat.Length; k++)
			{
				int rest = k;
				for (int d = res.Rank - 1; d >= 0; d--)
				{
					index[d] = rest % res.GetLength(d);
					rest = rest / res.GetLength(d);
				}
				res.SetValue(flat.GetValue(k), index);
			}
			return res;
		}

		/// <summary>
		/// [n,0] times drawn, [n,1] draws since last drawn (all the draws when never drawn),
		/// [n,2] smallest gap, [n,3] largest gap.
		/// </summary>
		public static ushort[,] CalculateNumbers(Draw[] draws)
		{
			ushort[,] res = new ushort[38, 4];
			ushort[] counted = count(draws, NUMBERS, 0, draws.Length);
			string[] gaps = CalculateNumbersSeries(draws);
			int[,] minMax = getMinMaxFromSeries(gaps);
			for (int n = 0; n < 38; n++)
			{
				res[n, 0] = counted[n];
				res[n, 1] = (ushort)(gaps[n].Length > 0 ? int.Parse(gaps[n].Split('-')[0]) : draws.Length);
				res[n, 2] = (ushort)minMax[n, 0];
				res[n, 3] = (ushort)minMax[n, 1];
			}
			return res;
		}

		public static string[] CalculateNumbersSeries(Draw[] draws)
		{
			return series(draws, NUMBERS);
		}

		/// <summary>
		/// Times each number was drawn in draws[from..].
		/// </summary>
		public static ushort[] CalculateNumbersList(Draw[] draws, int from)
		{
			return count(draws, NUMBERS, from, draws.Length);
		}

		/// <summary>
		/// Times each pair was drawn together, filled both ways.
		/// </summary>
		public static ushort[,] CalculateMatrix(Draw[] draws)
		{
			return CalculateMatrix(draws, 0);
		}

		public static ushort[,] CalculateMatrix(Draw[] draws, int from)
		{
			return (ushort[,])reshape(count(draws, PAIRS, from, draws.Length), new ushort[38, 38]);
		}

		/// <summary>
		/// Draws by their count of odd numbers.
		/// </summary>
		public static ushort[] CountOdd(Draw[] draws)
		{
			return count(draws, ODD, 0, draws.Length);
		}

		public static string[] CountOddSeries(Draw[] draws)
		{
			return series(draws, ODD);
		}

		/// <summary>
		/// Draws by their count of low numbers (1..18).
		/// </summary>
		public static ushort[] CountLow(Draw[] draws)
		{
			return count(draws, LOW, 0, draws.Length);
		}

		public static string[] CountLowSeries(Draw[] draws)
		{
			return series(draws, LOW);
		}

		/// <summary>
		/// Draws by their sum, 28..238.
		/// </summary>
		public static ushort[] CalculateSums(Draw[] draws)
		{
			return count(draws, SUMS, 0, draws.Length);
		}

		public static string[] CalculateSumsSeries(Draw[] draws)
		{
			return series(draws, SUMS);
		}

		/// <summary>
		/// Draws by their consecutive-number pattern, indexed as consText.
		/// </summary>
		public static ushort[] CalculateConsecutive(Draw[] draws)
		{
			return count(draws, CONSECUTIVE, 0, draws.Length);
		}

		public static string[] CalculateConsecutiveSeries(Draw[] draws)
		{
			return series(draws, CONSECUTIVE);
		}

		/// <summary>
		/// Draws by the numbers they share with the draw before; the oldest draw has none before it.
		/// </summary>
		public static ushort[] CalculatePrevious(Draw[] draws)
		{
			return count(draws, PREVIOUS, 0, draws.Length);
		}

		public static string[] CalculatePreviousSeries(Draw[] draws)
		{
			return series(draws, PREVIOUS);
		}

		/// <summary>
		/// Draws by their counts in 1-10, 11-20, 21-30 and 31-37.
		/// </summary>
		public static ushort[,,,] CalculateNumberGroups(Draw[] draws)
		{
			return (ushort[,,,])reshape(count(draws, GROUPS, 0, draws.Length), new ushort[8, 8, 8, 8]);
		}

		public static string[,,,] CountNumberGroupsSeries(Draw[] draws)
		{
			return (string[,,,])reshape(series(draws, GROUPS), new string[8, 8, 8, 8]);
		}

		/// <summary>
		/// Draws by [low count, odd count, 0]; [.., 1] the same in the last 3 draws, [.., 2] in the last 5.
		/// </summary>
		public static ushort[,,] CountLowOdd(Draw[] draws)
		{
			ushort[,,] res = new ushort[8, 8, 3];
			ushort[] all = count(draws, LOW_ODD, 0, draws.Length);
			ushort[] last3 = count(draws, LOW_ODD, 0, 3);
			ushort[] last5 = count(draws, LOW_ODD, 0, 5);
			for (int k = 0; k < 64; k++)
			{
				res[k / 8, k % 8, 0] = all[k];
				res[k / 8, k % 8, 1] = last3[k];
				res[k / 8, k % 8, 2] = last5[k];
			}
			return res;
		}

		public static string[,] CountLowOddSeries(Draw[] draws)
		{
			return (string[,])reshape(series(draws, LOW_ODD), new string[8, 8]);
		}

		/// <summary>
		/// Every pair a &lt; b as count + sepPairs + a + sepPairs + b, most frequent first, then by a and b.
		/// </summary>
		public static ArrayList calcPairsMaxMin(ushort[,] matrix)
		{
			int max = 0;
			foreach (ushort c in matrix)
			{
				max = Math.Max(max, c);
			}
			ArrayList res = new ArrayList();
			for (int c = max; c >= 0; c--)
			{
				for (int a = 1; a < 37; a++)
				{
					for (int b = a + 1; b < 38; b++)
					{
						if (matrix[a, b] == c)
						{
							res.Add(c + sepPairs + a + sepPairs + b);
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// The series of each pair, filled both ways.
		/// </summary>
		public static string[,] calcPairsGroups(Draw[] draws)
		{
			return (string[,])reshape(series(draws, PAIRS), new string[38, 38]);
		}

		/// <summary>
		/// [.., 0] smallest and [.., 1] largest gap of each series, 0 for an empty one.
		/// </summary>
		public static int[,] getMinMaxFromSeries(string[] series)
		{
			return (int[,])reshape(minMax(series), new int[series.Length, 2]);
		}

		public static int[,,] getMinMaxFromSeries(string[,] series)
		{
			return (int[,,])reshape(minMax(series), new int[series.GetLength(0), series.GetLength(1), 2]);
		}

		public static int[,,,,] getMinMaxFromSeries(string[,,,] series)
		{
			return (int[,,,,])reshape(minMax(series), new int[series.GetLength(0), series.GetLength(1), series.GetLength(2), series.GetLength(3), 2]);
		}

		/// <summary>
		/// Smallest and largest gap of each series in turn, row-major.
		/// </summary>
		private static int[] minMax(Array series)
		{
			int[] res = new int[series.Length * 2];
			int k = 0;
			foreach (string s in series)
			{
				if (s.Length > 0)
				{
					res[k] = int.MaxValue;
					foreach (string gap in s.Split('-'))
					{
						res[k] = Math.Min(res[k], int.Parse(gap));
						res[k + 1] = Math.Max(res[k + 1], int.Parse(gap));
					}
				}
				k += 2;
			}
			return res;
		}

		/// <summary>
		/// How many of draw i's numbers came in the window draws before it (draws[i+1..i+window]);
		/// -1 when fewer than window older draws exist.
		/// </summary>
		public static int countLastDraws(Draw[] draws, int i, int window)
		{
			if (i + window >= draws.Length)
			{
				return -1;
			}
			ushort[] counted = count(draws, NUMBERS, i + 1, i + 1 + window);
			int res = 0;
			for (int j = 0; j < 7; j++)
			{
				if (counted[draws[i].getNumber(j)] > 0)
				{
					res++;
				}
			}
			return res;
		}
	}
}
