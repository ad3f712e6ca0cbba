using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lotto.Tests
{
	public class CheckTests : TestFiles
	{
		static string Label(object form, string name)
		{
			return ((Label)Field(form, name)).Text;
		}

		static string Row(ListView lv, int row)
		{
			string s = "";
			for (int i = 2; i < lv.Items[row].SubItems.Count; i++)
			{
				s += (i > 2 ? " " : "") + lv.Items[row].SubItems[i].Text;
			}
			return s;
		}

		static ArrayList Tickets()
		{
			return new ArrayList(new Draw[] {
				new Draw(1, 2, 3, 4, 5, 6, 7),
				new Draw(10, 11, 12, 13, 20, 21, 30),
				new Draw(30, 31, 32, 33, 34, 35, 36) });
		}

		/// <summary>
		/// Price 10 at draw 1 and 20 at draw 2; prizes differ by draw number so the test sees
		/// which one was used.
		/// </summary>
		static void SetPrices()
		{
			Constants.combCost[1] = 10;
			Constants.combCost[2] = 20;
			for (int h = 0; h <= 7; h++)
			{
				Constants.winCost[1, h] = 0;
				Constants.winCost[2, h] = 0;
			}
			Constants.winCost[1, 2] = 2;
			Constants.winCost[1, 3] = 30;
			Constants.winCost[1, 4] = 100;
			Constants.winCost[2, 3] = 60;
			Constants.winCost[2, 7] = 1000;
		}

		static DrawDate[] PastDraws = {
			D(7, 2, 1, 2, 3, 4, 5, 6, 7),
			D(4, 1, 1, 2, 3, 10, 11, 12, 13),
			D(0, 1, 20, 21, 22, 23, 24, 25, 26) };

		[Fact]
		public void CheckFileCountsHitsPaidAndWonOverThePastDraws()
		{
			SetPrices();
			WriteDraws(PastDraws);
			frmCheckFile f = new frmCheckFile();
			// btnOpen_Click reads the file only after its dialog: fill the list as it does.
			f.GetType().GetField("combinations", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, Tickets());
			f.fillCombinations();
			// Before a check the hit columns are empty and still sort (a shown list sorts at once).
			f.Show();
			Call(f, "lvCombinations_ColumnClick", null, new ColumnClickEventArgs(2));
			Call(f, "btnCheck_Click", null, null);

			ListView lv = (ListView)Field(f, "lvCombinations");
			// Columns: hits 7..1, paid, won, won less paid.
			Assert.Equal("1 0 0 0 1 0 0 40 1030 990", Row(lv, 0));
			Assert.Equal("0 0 0 1 0 1 0 40 102 62", Row(lv, 1));
			Assert.Equal("0 0 0 0 0 0 0 40 0 -40", Row(lv, 2));
			Assert.Equal("1 0 0 1 1 1 0", Label(f, "lblRes7") + " " + Label(f, "lblRes6") + " " + Label(f, "lblRes5") + " " + Label(f, "lblRes4") + " " + Label(f, "lblRes3") + " " + Label(f, "lblRes2") + " " + Label(f, "lblRes1"));
			Assert.True(((Button)Field(f, "btnSave")).Enabled);

			// Only the last two draws.
			((RadioButton)Field(f, "rbStatsLast")).Checked = true;
			((NumericUpDown)Field(f, "nudStats")).Value = 2;
			Call(f, "btnCheck_Click", null, null);
			Assert.Equal("1 0 0 0 1 0 0 30 1030 1000", Row(lv, 0));
			Assert.Equal("0 0 0 1 0 0 0 30 100 70", Row(lv, 1));
			f.Dispose();
		}

		[Fact]
		public void LoadChecksTicketsAgainstTheChosenDraw()
		{
			SetPrices();
			frmLoad f = new frmLoad(Tickets(), new ArrayList(PastDraws));
			f.fillCombinations();
			f.fillDraws();
			// The second draw is a draw 1: its prizes apply.
			((ComboBox)Field(f, "cbPastDraws")).SelectedIndex = 1;
			Call(f, "btnCheck_Click", null, null);

			ListView lv = (ListView)Field(f, "lvCombinations");
			Assert.Equal("3 30", Row(lv, 0));
			Assert.Equal("4 100", Row(lv, 1));
			Assert.Equal("0 0", Row(lv, 2));
			Assert.Equal("0 0 0 1 1 0 0", Label(f, "lblRes7") + " " + Label(f, "lblRes6") + " " + Label(f, "lblRes5") + " " + Label(f, "lblRes4") + " " + Label(f, "lblRes3") + " " + Label(f, "lblRes2") + " " + Label(f, "lblRes1"));
			f.Dispose();
		}

		/// <summary>
		/// A ticket file read by frmLoad's open button: a number that is no byte marks its line as
		/// an error, and the other lines are still read.
		/// </summary>
		[Fact]
		public void LoadOpenListsABadNumberAsAnErrorLine()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "1. 01-02-03-04-05-06-07\n2. 01-02-x3-04-05-06-07\n3. 10-11-12-13-14-15-300\n4. 30-31-32-33-34-35-36\n");
			frmLoad f = new frmLoad(new ArrayList(), new ArrayList(PastDraws));
			((OpenFileDialog)Field(f, "ofdCheck")).FileName = file;
			string shown = Answer(delegate { Call(f, "btnOpen_Click", null, null); });
			File.Delete(file);

			Assert.Equal("Грешка кај редовите 2, 3 !", shown);
			ListView lv = (ListView)Field(f, "lvCombinations");
			Assert.Equal(2, lv.Items.Count);
			Assert.Equal("30-31-32-33-34-35-36", Text((Draw)((ArrayList)Field(f, "combinations"))[1]));
			f.Dispose();
		}

		[Fact]
		public void LoadWithAnEmptyNumberChecksNothing()
		{
			frmLoad f = new frmLoad(Tickets(), new ArrayList(PastDraws));
			f.fillCombinations();
			f.fillDraws();
			((TextBox)Field(f, "tbNum3")).Text = "";
			string shown = Answer(delegate { Call(f, "btnCheck_Click", null, null); });

			Assert.Contains("Внесете вредност за броевите:  3", shown);
			Assert.Equal("", ((ListView)Field(f, "lvCombinations")).Items[0].SubItems[2].Text);
			f.Dispose();
		}
	}
}
