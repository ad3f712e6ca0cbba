using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace Lotto.Tests
{
	public class SystemsTests : TestFiles
	{
		[Fact]
		public void GenCombsShowsTheTicketsOfTheNamedSystem()
		{
			// 1 is the most frequent number, 2..14 follow, every other number is never drawn.
			WriteDraws(D(5, 1, 1, 14, 2, 3, 4, 5, 6), D(2, 2, 1, 8, 9, 10, 11, 12, 13), D(1, 1, 1, 2, 3, 4, 5, 6, 7));
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem13_1");
			Call(frm, "btnShow_Click", null, null);

			ListView lv = (ListView)Field(frm, "lvCombinations");
			Assert.Equal(8, lv.Items.Count);
			// 6 hits with both draws that hold 1..6 ranks a ticket 1..6 plus one of 8..13 first.
			Assert.StartsWith("01-02-03-04-05-06-", lv.Items[0].SubItems[1].Text);
			foreach (ListViewItem li in lv.Items)
			{
				string[] n = li.SubItems[1].Text.Split('-');
				Assert.Equal("01", n[0]);
				Assert.InRange(int.Parse(n[6]), 2, 14);
			}
			Assert.True(((Button)Field(frm, "btnSave")).Enabled);
			// Every column sorts (a shown list sorts at once); the last click, on the row numbers,
			// sorts them downwards as numbers.
			frm.Show();
			for (int c = lv.Columns.Count - 1; c >= 0; c--)
			{
				Call(frm, "lvCombinations_ColumnClick", null, new ColumnClickEventArgs(c));
			}
			Assert.Equal("8.", lv.Items[0].Text);
			frm.Dispose();
		}

		[Fact]
		public void GenCombsBuildsNoSystemFromADrawsFileItCannotRead()
		{
			// One row whose date reads as month 13.
			byte[] row = new byte[12];
			System.BitConverter.GetBytes(20201340).CopyTo(row, 0);
			System.IO.File.WriteAllBytes(Draws, row);
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem13_1");

			Assert.StartsWith("Грешка при читање на влечењата.", Answer(delegate { Call(frm, "btnShow_Click", null, null); }));
			Assert.Empty(((ListView)Field(frm, "lvCombinations")).Items);
			frm.Dispose();
		}

		[Fact]
		public void TopCombinationsRankTheTicketWithMoreHitsFirst()
		{
			// Each newest draw holds six of 1..7; their numbers make the 11 newest: 1..7, 20..23.
			WriteDraws(D(9, 1, 1, 2, 3, 4, 5, 6, 20), D(6, 2, 1, 2, 3, 4, 5, 7, 21),
				D(5, 1, 1, 2, 3, 4, 6, 7, 22), D(2, 2, 1, 2, 3, 5, 6, 7, 23), D(1, 1, 30, 31, 32, 33, 34, 35, 36));
			DrawDate[] draws = DrawsFile.readAll(0, -1, -1);

			Assert.Equal("1-2-3-4-5-6-7", Text((Draw)WheelTests.Create("Lotto.Sistemi.Sistem_last_11_7_7", draws).calculate(1)[0]));
			ArrayList top = WheelTests.Create("Lotto.Sistemi.Sistem_last_11_7_7", draws).calculate(5);
			Assert.Equal(5, top.Count);
			Assert.Equal("1-2-3-4-5-6-7", Text((Draw)top[0]));
			foreach (Draw d in top)
			{
				Assert.InRange(d.getNumber(6), 7, 23);
			}

			// A top system calculated again on the same object gives the same tickets.
			ILottoSystem twice = WheelTests.Create("Lotto.Sistemi.Sistem13_1", draws);
			string first = Text((Draw)twice.calculate(3)[0]);
			Assert.Equal(first, Text((Draw)twice.calculate(3)[0]));
		}
	}
}
