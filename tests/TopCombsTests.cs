using System;
using System.Windows.Forms;
using Xunit;

namespace Lotto.Tests
{
	public class TopCombsTests : TestFiles
	{
		/// <summary>
		/// The numbers and the columns from the given one on, of row i.
		/// </summary>
		static string Row(ListView lv, int i, int from, int to)
		{
			string s = lv.Items[i].SubItems[1].Text;
			for (int c = from; c <= to; c++)
			{
				s += " " + lv.Items[i].SubItems[c].Text;
			}
			return s;
		}

		[Fact]
		public void ShowRanksTheTicketsOfThePickedNumbersByHitsOrByWinnings()
		{
			WriteDraws(D(5, 1, 1, 2, 3, 8, 30, 31, 32), D(3, 2, 1, 2, 3, 4, 5, 6, 20), D(1, 1, 1, 2, 3, 4, 5, 6, 7));
			int[,] saved = (int[,])Constants.winCost.Clone();
			Constants.winCost[1, 7] = 100;
			Constants.winCost[1, 4] = 500;
			Constants.winCost[2, 6] = 20;
			Constants.winCost[2, 5] = 1;
			try
			{
				using (frmTopCombs f = new frmTopCombs())
				{
					for (int n = 1; n <= 8; n++)
					{
						Call(f, "lblNumber_MouseDown", Field(f, "lblNumber" + n), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
					}
					Assert.Equal("8", ((Label)Field(f, "lblNumComb")).Text);
					((ComboBox)Field(f, "cbStart")).Text = "7";
					ListView lv = (ListView)Field(f, "lvTotal");

					// Columns 7..13 are the draws with 7..1 hits.
					Call(f, "btnShow_Click", null, EventArgs.Empty);
					Assert.Equal(8, lv.Items.Count);
					Assert.Equal("01-02-03-04-05-06-07 1 1 0 0 1 0 0", Row(lv, 0, 7, 13));
					Assert.Equal("01-02-03-04-05-06-08 0 2 0 1 0 0 0", Row(lv, 1, 7, 13));

					// Columns 14..16: winnings in all, in draws number 1 and in draws number 2.
					((RadioButton)Field(f, "rbDobivka")).Checked = true;
					Call(f, "btnShow_Click", null, EventArgs.Empty);
					Assert.Equal("01-02-03-04-05-06-08 520 500 20", Row(lv, 0, 14, 16));
					string order = "";
					foreach (ListViewItem itm in lv.Items)
					{
						order += itm.SubItems[14].Text + " ";
					}
					Assert.Equal("520 501 501 501 120 1 1 1 ", order);

					// The last place is ranked too: with one result the best ticket stays.
					((ComboBox)Field(f, "cbShowNumber")).Text = "1";
					Call(f, "btnShow_Click", null, EventArgs.Empty);
					Assert.Equal("01-02-03-04-05-06-08 520", Row(lv, 0, 14, 14));
					((RadioButton)Field(f, "rbHits")).Checked = true;
					Call(f, "btnShow_Click", null, EventArgs.Empty);
					Assert.Single(lv.Items);
					Assert.Equal("01-02-03-04-05-06-07", Row(lv, 0, 1, 0));
				}
			}
			finally
			{
				Array.Copy(saved, Constants.winCost, saved.Length);
			}
		}
	}
}
