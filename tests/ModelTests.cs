/*
 * Exercises the model classes against real files: draws written to and read back from the draws
 * file, prices saved to and loaded from the settings file, the per-draw counts on Draw, edits to a
 * Filter, and ordered insertion into a draw list. File setup and the helpers come from TestFiles,
 * and the prices live in static Constants arrays that every test shares.
 */
using System;
using System.Collections;
using Xunit;

namespace Lotto.Tests
{
	public class ModelTests : TestFiles
	{
		[Fact]
		public void DrawHistoryReadsBackNewestFirstByCountDateAndSelection()
		{
			// The draw added last is the newest and is expected first when read back.
			DrawsFile.addNewDraw(D(0, 1, 1, 2, 3, 4, 5, 6, 7));
			DrawsFile.addNewDraw(D(0, 2, 19, 20, 21, 22, 23, 24, 25));
			DrawsFile.addNewDraw(D(3, 1, 2, 4, 6, 8, 10, 30, 31));

			DrawDate[] all = DrawsFile.readAll(0, -1, -1);
			Assert.Equal(3, all.Length);
			// Newest first: the third draw added carries the latest date, the second added sits in
			// the middle, and index 6 is the seventh number, 31.
			Assert.Equal(new DateTime(2020, 1, 4), all[0].getDatum());
			Assert.Equal(2, all[1].getDrawNumber());
			Assert.Equal(31, all[0].getNumber(6));

			// A positive first argument limits how many draws come back, while a date returns only
			// draws dated on or after it: three from the first of January, one from the second.
			Assert.Equal(2, DrawsFile.readAll(2, -1, -1).Length);
			Assert.Equal(3, DrawsFile.readAll(new DateTime(2020, 1, 1), -1, -1).Length);
			Assert.Single(DrawsFile.readAll(new DateTime(2020, 1, 2), -1, -1));
			// Seven low numbers: only the first draw; six even numbers: only the newest.
			Assert.Equal(7, DrawsFile.readAll(0, 7, -1)[0].getNumber(6));
			Assert.Equal(31, DrawsFile.readAll(0, -1, 6)[0].getNumber(6));

			// The list is written back whole, so dropping the middle entry leaves the oldest draw
			// (starting with 1) at index 1 and the newest still as the last draw.
			ArrayList list = DrawsFile.readAllArray(0, -1, -1);
			list.RemoveAt(1);
			DrawsFile.writeAllArray(list);
			all = DrawsFile.readAll(0, -1, -1);
			Assert.Equal(2, all.Length);
			Assert.Equal(1, all[1].getNumber(0));
			Assert.Equal(31, DrawsFile.getLastDraw().getNumber(6));
		}

		[Fact]
		public void PricesRoundTripThroughTheSettingsFile()
		{
			// Prices are set, saved, then zeroed, so the asserts pass only if readFromFile really
			// restores them from disk.
			Constants.combCost[1] = 20;
			Constants.combCost[2] = 30;
			Constants.winCost[1, 7] = 1000000;
			Constants.winCost[2, 4] = 50;
			Assert.True(new Settings().writeToFile());
			Constants.combCost[1] = 0;
			Constants.combCost[2] = 0;
			Constants.winCost[1, 7] = 0;
			Constants.winCost[2, 4] = 0;

			new Settings().readFromFile();

			Assert.Equal(20, Constants.combCost[1]);
			Assert.Equal(30, Constants.combCost[2]);
			Assert.Equal(1000000, Constants.winCost[1, 7]);
			Assert.Equal(50, Constants.winCost[2, 4]);
		}

		[Fact]
		public void DrawCountsOddLowSumRunsGroupsAndShared()
		{
			// For 1, 2, 3, 10, 11, 20, 30: odd 1, 3, 11; low 1, 2, 3, 10, 11; sum 77; runs 1-2-3,
			// 10-11, 20, 30; groups of ten give 1–10: 4, 11–20: 2, 21–30: 1, 31–37: 0; and 3 and
			// 11 are shared with the other draw.
			Draw d = new Draw(1, 2, 3, 10, 11, 20, 30);
			Assert.Equal(3, d.CountOdd());
			Assert.Equal(5, d.CountLow());
			Assert.Equal(77, d.CalculateSum());
			Assert.Equal("3-2-1-1", Statistics.consText[d.CalculateConsecutive()]);
			Assert.Equal(new byte[] { 4, 2, 1, 0 }, d.CalculateNumberGroups());
			Assert.Equal(2, d.CalculatePrevious(new Draw(3, 11, 12, 13, 14, 15, 16)));

			Assert.Equal("1-1-1-1-1-1-1", Statistics.consText[new Draw(1, 3, 5, 7, 9, 11, 37).CalculateConsecutive()]);
			Assert.Equal("7-0", Statistics.consText[new Draw(31, 32, 33, 34, 35, 36, 37).CalculateConsecutive()]);
			Assert.Equal(new byte[] { 0, 0, 0, 7 }, new Draw(31, 32, 33, 34, 35, 36, 37).CalculateNumberGroups());
			// 18 counts as low and 19 does not: 2, 4, 6, 8 and 18 make five.
			Assert.Equal(5, new Draw(18, 19, 2, 4, 6, 8, 37).CountLow());
		}

		[Fact]
		public void FilterReplacesAndRemovesByTypeAndValue()
		{
			Filter f = new Filter();
			f.replaceElementValue(Filter.FILTER_TYPE_ODD, new ArrayList(new int[] { 3, 4 }));
			// A second replace for the same type swaps the value list instead of adding an
			// element, so only ODD and SUM remain.
			f.replaceElementValue(Filter.FILTER_TYPE_ODD, new ArrayList(new int[] { 2, 3, 4 }));
			f.replaceElementValue(Filter.FILTER_TYPE_SUM, 100, 150);
			Assert.Equal(2, f.getElements().Count);
			Assert.Equal(3, f.getAllowedValuesByType(Filter.FILTER_TYPE_ODD).Count);

			// Values are removed by their text, and removing the last allowed value drops the
			// whole element; the range element of SUM goes with any text.
			f.removeElementByTypeAndValue(Filter.FILTER_TYPE_ODD, "3");
			Assert.Equal(new object[] { 2, 4 }, f.getAllowedValuesByType(Filter.FILTER_TYPE_ODD).ToArray());
			f.removeElementByTypeAndValue(Filter.FILTER_TYPE_SUM, " ");
			Assert.Null(f.getElementByType(Filter.FILTER_TYPE_SUM));
			f.removeElementByTypeAndValue(Filter.FILTER_TYPE_ODD, "2");
			f.removeElementByTypeAndValue(Filter.FILTER_TYPE_ODD, "4");
			Assert.Empty(f.getElements());
		}

		[Fact]
		public void DrawsAreInsertedByDateAndDrawNumberOnce()
		{
			ArrayList list = new ArrayList();
			// The return value is the insertion index: a higher draw number on the same date goes
			// in front, older dates go behind, and a repeat of date and draw number is refused
			// with -1 even when its numbers differ.
			Assert.Equal(0, Utils.addDrawToListOrdered(list, D(5, 1, 1, 2, 3, 4, 5, 6, 7)));
			Assert.Equal(0, Utils.addDrawToListOrdered(list, D(5, 2, 1, 2, 3, 4, 5, 6, 7)));
			Assert.Equal(2, Utils.addDrawToListOrdered(list, D(1, 2, 1, 2, 3, 4, 5, 6, 7)));
			Assert.Equal(2, Utils.addDrawToListOrdered(list, D(3, 1, 1, 2, 3, 4, 5, 6, 7)));
			Assert.Equal(-1, Utils.addDrawToListOrdered(list, D(5, 1, 8, 9, 10, 11, 12, 13, 14)));
			Assert.Equal(4, list.Count);
			Assert.Equal(2, ((DrawDate)list[0]).getDrawNumber());
		}
	}
}
