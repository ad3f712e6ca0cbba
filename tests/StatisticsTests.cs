/*
 * Checks the Statistics tables over a fixed five-draw history, newest first: per-value counts, gap
 * series, their min and max, per-number and per-pair counts, and the overlap with earlier draws. A
 * gap series lists, for each appearance of a value, how many draws passed since the previous
 * appearance, counting the first from the newest draw.
 */
using System.Collections;
using Xunit;

namespace Lotto.Tests
{
	public class StatisticsTests : TestFiles
	{
		// Newest first: A, B, C, A, B. A = odd 3, low 5, sum 77, "3-2-1-1", groups 4-2-1-0;
		// B = odd 4, low 3, sum 146, "1-1-1-1-1-1-1"; C shares 2 numbers with B and 2 with A.
		static Draw[] History()
		{
			return new Draw[] {
				D(12, 1, 1, 2, 3, 10, 11, 20, 30), D(9, 2, 5, 9, 14, 22, 27, 33, 36),
				D(9, 1, 1, 2, 9, 14, 25, 31, 37), D(5, 1, 1, 2, 3, 10, 11, 20, 30),
				D(2, 2, 5, 9, 14, 22, 27, 33, 36) };
		}

		/// <summary>
		/// Compares count, series, minimum and maximum gap in one assert, so a failure shows all
		/// four together.
		/// </summary>
		static void Check(ushort[] counts, string[] series, int value, int count, string gaps, int min, int max)
		{
			int[,] minMax = Statistics.getMinMaxFromSeries(series);
			Assert.Equal(new object[] { count, gaps, min, max }, new object[] { (int)counts[value], series[value], minMax[value, 0], minMax[value, 1] });
		}

		[Fact]
		public void DrawTablesCountAndSeriesByValue()
		{
			Draw[] h = History();
			// Odd 3 is draw A, seen at draws 0 and 3: no draws before the first, then two between,
			// hence "0-2" with min 0 and max 2.
			Check(Statistics.CountOdd(h), Statistics.CountOddSeries(h), 3, 2, "0-2", 0, 2);
			Check(Statistics.CountLow(h), Statistics.CountLowSeries(h), 3, 2, "1-2", 1, 2);
			Check(Statistics.CalculateSums(h), Statistics.CalculateSumsSeries(h), 146, 2, "1-2", 1, 2);
			Check(Statistics.CalculateConsecutive(h), Statistics.CalculateConsecutiveSeries(h), 5, 2, "0-2", 0, 2);
			// Shared with the draw before: A-B 0, B-C 2, C-A 2, A-B 0; the oldest has none.
			Check(Statistics.CalculatePrevious(h), Statistics.CalculatePreviousSeries(h), 2, 2, "1-0", 0, 1);
			// A value that never occurs has count 0, an empty series and zero min and max.
			Check(Statistics.CalculatePrevious(h), Statistics.CalculatePreviousSeries(h), 7, 0, "", 0, 0);

			ushort[,,,] groups = Statistics.CalculateNumberGroups(h);
			string[,,,] groupSeries = Statistics.CountNumberGroupsSeries(h);
			int[,,,,] groupMinMax = Statistics.getMinMaxFromSeries(groupSeries);
			Assert.Equal(2, groups[4, 2, 1, 0]);
			Assert.Equal("0-2", groupSeries[4, 2, 1, 0]);
			Assert.Equal(2, groupMinMax[4, 2, 1, 0, 1]);

			// A has 5 low and 3 odd numbers: twice in all, once in the last 3 draws, twice in the last 5.
			ushort[,,] lowOdd = Statistics.CountLowOdd(h);
			// The last index picks all draws, the last 3, or the last 5.
			Assert.Equal(new int[] { 2, 1, 2 }, new int[] { lowOdd[5, 3, 0], lowOdd[5, 3, 1], lowOdd[5, 3, 2] });
			Assert.Equal("0-2", Statistics.CountLowOddSeries(h)[5, 3]);
		}

		[Fact]
		public void NumbersAndPairsCountTheirGapsFromTheNewest()
		{
			Draw[] h = History();
			// Per number, the columns are: appearances, draws since the last appearance, min gap
			// and max gap; 4 never appears, so its current gap is the whole history of 5.
			ushort[,] numbers = Statistics.CalculateNumbers(h);
			string[] numberSeries = Statistics.CalculateNumbersSeries(h);
			// 1 in draws 0, 2, 3; 5 in draws 1, 4; 4 never.
			Assert.Equal(new int[] { 3, 0, 0, 1 }, new int[] { numbers[1, 0], numbers[1, 1], numbers[1, 2], numbers[1, 3] });
			Assert.Equal("0-1-0", numberSeries[1]);
			Assert.Equal(new int[] { 2, 1, 1, 2 }, new int[] { numbers[5, 0], numbers[5, 1], numbers[5, 2], numbers[5, 3] });
			Assert.Equal("1-2", numberSeries[5]);
			Assert.Equal(new int[] { 0, 5, 0, 0 }, new int[] { numbers[4, 0], numbers[4, 1], numbers[4, 2], numbers[4, 3] });
			Assert.Equal("", numberSeries[4]);

			ushort[,] matrix = Statistics.CalculateMatrix(h);
			// The pair matrix is symmetric: 1 and 2 appear together in A, C and A.
			Assert.Equal(new int[] { 3, 3, 2, 0 }, new int[] { matrix[1, 2], matrix[2, 1], matrix[5, 9], matrix[1, 36] });
			string[,] pairSeries = Statistics.calcPairsGroups(h);
			Assert.Equal("0-1-0", pairSeries[1, 2]);
			Assert.Equal(2, Statistics.getMinMaxFromSeries(pairSeries)[5, 9, 1]);

			// From draw 2 on: C, A, B.
			Assert.Equal(new int[] { 2, 1 }, new int[] { Statistics.CalculateNumbersList(h, 2)[1], Statistics.CalculateNumbersList(h, 2)[5] });
			Assert.Equal(new int[] { 2, 1 }, new int[] { Statistics.CalculateMatrix(h, 2)[2, 1], Statistics.CalculateMatrix(h, 2)[9, 5] });

			// All 666 pairs of 1–37 as "count;low;high", most frequent first, with ties ordered by
			// the low and then the high number.
			ArrayList pairs = Statistics.calcPairsMaxMin(matrix);
			Assert.Equal(666, pairs.Count);
			Assert.Equal(new object[] { "3;1;2", "3;9;14", "2;1;3" }, pairs.GetRange(0, 3).ToArray());
			Assert.Equal("0;36;37", pairs[665]);
			Assert.Equal(new string[] { "3", "9", "14" }, ((string)pairs[1]).Split(Statistics.sepPairs.ToCharArray()));
		}

		[Fact]
		public void LastDrawsCountTheNumbersSeenInTheWindowBefore()
		{
			Draw[] h = History();
			// Counts how many numbers of the draw at the given index appear in the given number of
			// older draws: A against B and C gives 2, and B against C, A, B gives all 7. When too
			// few older draws remain, the result is -1.
			Assert.Equal(2, Statistics.countLastDraws(h, 0, 2));
			Assert.Equal(4, Statistics.countLastDraws(h, 2, 2));
			Assert.Equal(7, Statistics.countLastDraws(h, 1, 3));
			Assert.Equal(-1, Statistics.countLastDraws(h, 3, 2));
		}
	}
}
