using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Lotto.Tests
{
	/// <summary>
	/// The main window as the program starts it: new frmMain() shown (which runs its Load
	/// handler), then the handlers its controls are wired to, called by reflection.
	/// </summary>
	public class MainFormTests : TestFiles
	{
		// Newest first: three weeks, draws 2 and 1 of each.
		static readonly DrawDate[] History = {
			D(14, 2, 2, 7, 12, 18, 24, 29, 35), D(14, 1, 5, 8, 14, 19, 25, 33, 37),
			D(7, 2, 1, 2, 3, 10, 11, 20, 30), D(7, 1, 3, 11, 17, 22, 28, 31, 36),
			D(0, 2, 1, 4, 9, 16, 25, 26, 34), D(0, 1, 6, 13, 15, 21, 27, 32, 37) };

		/// <summary>
		/// Writes the prices and the draws first, so that the Load handler shows no message.
		/// </summary>
		static frmMain Open(params DrawDate[] newestFirst)
		{
			new Settings().writeToFile();
			WriteDraws(newestFirst);
			frmMain f = new frmMain();
			f.Show();
			return f;
		}

		/// <summary>
		/// A handler called as its control calls it: the form as sender, no event data.
		/// </summary>
		static void Call(frmMain f, string handler, object sender = null, EventArgs e = null)
		{
			TestFiles.Call(f, handler, sender ?? f, e ?? EventArgs.Empty);
		}

		static void Click(frmMain f, int number, MouseButtons button)
		{
			Call(f, "lblNumber_MouseDown", (Label)Field(f, "lblNumber" + number), new MouseEventArgs(button, 1, 0, 0, 0));
		}

		/// <summary>
		/// Runs the action, cancelling every file dialog it opens.
		/// </summary>
		static void Cancel(MethodInvoker action)
		{
			Answer(action, delegate (Form open) { open.CancelButton.PerformClick(); });
		}

		[Fact]
		public void AddedDrawIsListedHighlightedAndSaved()
		{
			using (frmMain f = Open(History[4], History[5]))
			{
				ListView draws = (ListView)Field(f, "lvDraws");
				Assert.Equal(2, draws.Items.Count);
				Assert.NotEmpty(((MenuItem)Field(f, "miWheelsTop")).MenuItems);
				// The next draw after draw 2 is draw 1 a week later.
				Assert.Equal("1", ((ComboBox)Field(f, "cbAddDrawNumber")).Text);
				Assert.Equal(new DateTime(2020, 1, 8), ((DateTimePicker)Field(f, "dtpAddDraw")).Value.Date);

				string[] typed = { "37", "5", "21", "14", "3", "30", "9" };
				for (int i = 0; i < 7; i++)
				{
					((TextBox)Field(f, "tbAddDrawNumber" + (i + 1))).Text = typed[i];
				}
				Call(f, "btnAddDraw_Click");

				Assert.Equal(3, draws.Items.Count);
				Assert.Equal("03-05-09-14-21-30-37", draws.Items[0].SubItems[2].Text);
				Assert.True(draws.Items[0].Selected);
				Assert.True(((GroupBox)Field(f, "gbSaveChanges")).Visible);
				Assert.Equal("", ((TextBox)Field(f, "tbAddDrawNumber1")).Text);
				// The grid marks exactly the selected draw's numbers.
				Panel grid = (Panel)Field(f, "pnlDraws");
				foreach (Label l in grid.Controls)
				{
					Assert.Equal(Array.IndexOf(typed, l.Text) >= 0, l.Image != null);
				}

				Assert.Equal(2, DrawsFile.readAll(0, -1, -1).Length);
				Call(f, "btnSaveChanges_Click");
				DrawDate[] saved = DrawsFile.readAll(0, -1, -1);
				Assert.Equal(3, saved.Length);
				Assert.Equal(new DateTime(2020, 1, 8), saved[0].getDatum());
				Assert.Equal(1, saved[0].getDrawNumber());
				Assert.Equal(37, saved[0].getNumber(6));
				Assert.False(((GroupBox)Field(f, "gbSaveChanges")).Visible);
			}
		}

		[Fact]
		public void EditDeleteAndCancelChangeOnlyTheList()
		{
			using (frmMain f = Open(History[4], History[5]))
			{
				ListView draws = (ListView)Field(f, "lvDraws");
				draws.Items[1].Selected = true;
				Assert.Equal("06", ((TextBox)Field(f, "tbEditDrawNumber1")).Text);
				Assert.Equal("1", ((ComboBox)Field(f, "cbEditDrawNumber")).Text);
				((TextBox)Field(f, "tbEditDrawNumber1")).Text = "1";
				Call(f, "btnEditDraw_Click");
				Assert.Equal("01-13-15-21-27-32-37", draws.Items[1].SubItems[2].Text);
				// The other draw of that date is draw 2: the edit is refused and the draw kept.
				draws.Items[1].Selected = true;
				((ComboBox)Field(f, "cbEditDrawNumber")).Text = "2";
				Call(f, "btnEditDraw_Click");
				Assert.Equal(2, ((ArrayList)Field(f, "currentDraws")).Count);
				Assert.Equal(1, ((DrawDate)((ArrayList)Field(f, "currentDraws"))[1]).getNumber(0));

				draws.Items[0].Selected = true;
				Call(f, "btnDeleteDraw_Click");
				Assert.Single(draws.Items);
				Assert.Equal("01-13-15-21-27-32-37", draws.Items[0].SubItems[2].Text);
				Assert.Equal(2, DrawsFile.readAll(0, -1, -1).Length);

				Call(f, "btnCancelChanges_Click");
				Assert.Equal(2, draws.Items.Count);
				Assert.Equal("06-13-15-21-27-32-37", draws.Items[1].SubItems[2].Text);
				Assert.False(((GroupBox)Field(f, "gbSaveChanges")).Visible);
			}
		}

		[Fact]
		public void StatisticsFillEveryListOverAllTheLastDrawsOrFromADate()
		{
			using (frmMain f = Open(History))
			{
				Call(f, "btnCalcStats_Click");
				ListView total = (ListView)Field(f, "lvTotal");
				Assert.Equal(6, total.Items.Count);
				Assert.StartsWith("6 ", ((Label)Field(f, "lblNumbCombStats")).Text);
				string[] lists = { "lvEvenOdd", "lvLowHigh", "lvSums", "lvNumbers", "listView3", "lvConsecutive", "lvLastDraw", "lvLHEO" };
				int[] rows = { 8, 8, 211, 37, 37, 15, 8, 64 };
				for (int i = 0; i < lists.Length; i++)
				{
					Assert.Equal(rows[i], ((ListView)Field(f, lists[i])).Items.Count);
				}
				Assert.Equal(38, ((ListView)Field(f, "listView3")).Columns.Count);
				Assert.NotEmpty(((ListView)Field(f, "lvDecads")).Items);
				Assert.NotEmpty(((ListView)Field(f, "lvPairs")).Items);
				Assert.True(((Button)Field(f, "btnShowPairs")).Enabled);
				Assert.NotEqual("", ((Label)Field(f, "lblParniCnt")).Text);
				// Every column of the shared-numbers list sorts, the series column as text. Only a
				// shown list sorts.
				((TabControl)Field(f, "tcMain")).SelectedIndex = 1;
				((TabControl)Field(f, "tcStats")).SelectedTab = (TabPage)Field(f, "tpLastDraw");
				ListView last = (ListView)Field(f, "lvLastDraw");
				for (int c = 0; c < last.Columns.Count; c++)
				{
					Call(f, "lvLastDraw_ColumnClick", last, new ColumnClickEventArgs(c));
				}
				Assert.Equal(8, last.Items.Count);

				((RadioButton)Field(f, "rbStatsLast")).Checked = true;
				Assert.True(((NumericUpDown)Field(f, "nudStats")).Enabled);
				Assert.False(((DateTimePicker)Field(f, "dtpStatsFrom")).Enabled);
				((NumericUpDown)Field(f, "nudStats")).Value = 4;
				Call(f, "btnCalcStats_Click");
				Assert.Equal(4, total.Items.Count);

				((RadioButton)Field(f, "rbStatsDateFrom")).Checked = true;
				Assert.True(((DateTimePicker)Field(f, "dtpStatsFrom")).Enabled);
				((DateTimePicker)Field(f, "dtpStatsFrom")).Value = new DateTime(2020, 1, 15);
				Call(f, "btnCalcStats_Click");
				Assert.Equal(2, total.Items.Count);

				// Only the draws with 4 low (1..18) and 4 even numbers: 2-7-12-18-.. and 1-4-9-16-..
				((RadioButton)Field(f, "rbStatsAll")).Checked = true;
				((CheckBox)Field(f, "cbCalcSel")).Checked = true;
				((ComboBox)Field(f, "cbSelStatsLH")).SelectedIndex = 4;
				((ComboBox)Field(f, "cbSelCalcEO")).SelectedIndex = 4;
				Call(f, "btnCalcStats_Click");
				Assert.Equal(2, total.Items.Count);
				Assert.Equal("4-3", total.Items[0].SubItems[4].Text);
				Assert.Equal("4-3", total.Items[1].SubItems[5].Text);
			}
		}

		[Fact]
		public void PairsCanBeShownForOneNumber()
		{
			using (frmMain f = Open(History))
			{
				Call(f, "btnCalcStats_Click");
				ListView pairs = (ListView)Field(f, "lvPairs");
				int all = pairs.Items.Count;
				((ComboBox)Field(f, "cmbPairNumber")).SelectedIndex = 37;
				Call(f, "btnShowPairs_Click");
				Assert.InRange(pairs.Items.Count, 1, all - 1);
				foreach (ListViewItem item in pairs.Items)
				{
					Assert.Contains("37", item.Text.Split('-'));
				}
			}
		}

		[Fact]
		public void FiltersFromEveryListJoinTheActiveFiltersAndCanBeRemoved()
		{
			using (frmMain f = Open(History))
			{
				Call(f, "btnCalcStats_Click");
				string[] lists = { "lvEvenOdd", "lvLowHigh", "lvConsecutive", "lvLastDraw", "lvDecads" };
				string[] buttons = { "btnFilterEO_Click", "btnFilterLH_Click", "btnFilterCons_Click", "btnFilterLast_Click", "btnFilterDecads_Click" };
				for (int i = 0; i < lists.Length; i++)
				{
					((ListView)Field(f, lists[i])).Items[0].Checked = true;
					Call(f, buttons[i]);
				}
				((NumericUpDown)Field(f, "nudSumsFrom")).Value = 100;
				Call(f, "btnFilterSums_Click");
				((NumericUpDown)Field(f, "nudMatrix")).Value = 1;
				Call(f, "btnFilterMatrix_Click");
				((CheckBox)Field(f, "cbFirst2")).Checked = true;
				Call(f, "btnPartFilterAdd_Click");

				((TabControl)Field(f, "tcMain")).SelectedIndex = 2;
				ListView active = (ListView)Field(f, "lvActiveFilters");
				string names = "";
				foreach (ListViewItem item in active.Items)
				{
					names += item.Text + ";";
				}
				Assert.Equal("Пар/Непар;Мал/Голем;Последователни;Последно влечење;Декади;Сума;Матрица-поголемо од;Декади [1-10];", names);
				Assert.Equal("0-7", active.Items[0].SubItems[1].Text);
				Assert.Equal("100-238", active.Items[5].SubItems[1].Text);

				Assert.False(((Button)Field(f, "btnRemoveFilter")).Enabled);
				active.Items[0].Selected = true;
				Assert.True(((Button)Field(f, "btnRemoveFilter")).Enabled);
				Call(f, "btnRemoveFilter_Click");
				Assert.Equal(7, active.Items.Count);
				Assert.False(((ListView)Field(f, "lvEvenOdd")).Items[0].Checked);
				Assert.True(((ListView)Field(f, "lvLowHigh")).Items[0].Checked);

				Call(f, "btnRemoveAllFilters_Click");
				Assert.Empty(active.Items);
				Assert.Empty(((Filter)Field(f, "mainFilter")).getElements());
				Assert.False(((ListView)Field(f, "lvLowHigh")).Items[0].Checked);
				Assert.Equal(28, ((NumericUpDown)Field(f, "nudSumsFrom")).Value);
				Assert.False(((CheckBox)Field(f, "cbFirst2")).Checked);
			}
		}

		[Fact]
		public void LeftClickPicksAndRightClickFixesANumber()
		{
			using (frmMain f = Open(History))
			{
				for (int n = 1; n <= 8; n++)
				{
					Click(f, n, MouseButtons.Left);
				}
				Click(f, 9, MouseButtons.Right);
				Assert.Equal("9 избрани броеви", ((Label)Field(f, "lblSelectedNumbers")).Text);
				// One fixed number leaves six places for the eight picked: C(8,6).
				Assert.Equal("28", ((Label)Field(f, "lblNumComb")).Text);

				// A right click on a picked number fixes it instead.
				Click(f, 1, MouseButtons.Right);
				Assert.Equal(new ArrayList { 9, 1 }, (ArrayList)Field(f, "fixedNumbers"));
				Assert.Equal("21", ((Label)Field(f, "lblNumComb")).Text);
				Click(f, 2, MouseButtons.Left);
				Assert.Null(((Label)Field(f, "lblNumber2")).Image);
				Assert.Equal(6, ((ArrayList)Field(f, "usedNumbers")).Count);

				Call(f, "btnSelectAll_Click");
				Assert.Equal(35, ((ArrayList)Field(f, "usedNumbers")).Count);
				Call(f, "btnCancelAll_Click");
				Assert.Empty((ArrayList)Field(f, "usedNumbers"));
				Assert.Empty((ArrayList)Field(f, "fixedNumbers"));
				Assert.Null(((Label)Field(f, "lblNumber9")).Image);
				Assert.Equal("Нема избрани броеви", ((Label)Field(f, "lblSelectedNumbers")).Text);
			}
		}

		/// <summary>
		/// A scenario saved through the save dialog and opened on a new window through the open
		/// dialog, each answered with the file name set on it.
		/// </summary>
		[Fact]
		public void ScenarioKeepsThePickedAndTheFixedNumbers()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string file = Path.Combine(dir, "test.scn");
			try
			{
				using (frmMain f = Open(History))
				{
					Click(f, 5, MouseButtons.Left);
					Click(f, 12, MouseButtons.Left);
					Click(f, 30, MouseButtons.Left);
					Click(f, 7, MouseButtons.Right);
					((SaveFileDialog)Field(f, "sfdScenario")).FileName = file;
					Assert.Equal("", Answer(delegate { Call(f, "miSaveScenario_Click"); }));
					// A second save whose dialog is cancelled leaves the file as it was: 20 is not
					// read back below.
					Click(f, 20, MouseButtons.Left);
					Cancel(delegate { Call(f, "miSaveScenario_Click"); });
				}
				using (frmMain f = Open(History))
				{
					((OpenFileDialog)Field(f, "ofdScenario")).FileName = file;
					Assert.Equal("", Answer(delegate { Call(f, "miOpenScenario_Click"); }));
					Assert.Equal(new ArrayList { 5, 12, 30 }, (ArrayList)Field(f, "usedNumbers"));
					Assert.Equal(new ArrayList { 7 }, (ArrayList)Field(f, "fixedNumbers"));
					for (int n = 1; n <= 37; n++)
					{
						Label l = (Label)Field(f, "lblNumber" + n);
						Color mark = n == 7 ? Color.MistyRose : n == 5 || n == 12 || n == 30 ? Color.LemonChiffon : Color.White;
						Assert.Equal(mark, l.BackColor);
						Assert.Equal(mark != Color.White, l.Image != null);
					}
					Assert.Equal("4 избрани броеви", ((Label)Field(f, "lblSelectedNumbers")).Text);
				}
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void TicketsPassOnlyTheActiveFilters()
		{
			using (frmMain f = Open(History))
			{
				Call(f, "btnCalcStats_Click");
				// Rows "3-4" and "4-3" of even-odd: 4 or 3 odd numbers.
				ListView evenOdd = (ListView)Field(f, "lvEvenOdd");
				evenOdd.Items[3].Checked = true;
				evenOdd.Items[4].Checked = true;
				Call(f, "btnFilterEO_Click");
				for (int n = 1; n <= 9; n++)
				{
					Click(f, n, MouseButtons.Left);
				}

				// Of the C(9,7) = 36 tickets of 1..9 (five odd), 20 have 4 odd and 10 have 3 odd.
				Call(f, "btnCalculate_Click");
				Assert.Equal("30", ((Label)Field(f, "lblCombinations")).Text);
				Assert.True(((Button)Field(f, "btnShow")).Enabled);
				foreach (Draw d in (ArrayList)Field(f, "combinations"))
				{
					Assert.InRange(d.CountOdd(), 3, 4);
				}

				// Removing "3-4" keeps the 3-odd value as a filter.
				((TabControl)Field(f, "tcMain")).SelectedIndex = 2;
				ListView active = (ListView)Field(f, "lvActiveFilters");
				active.Items[0].Selected = true;
				Call(f, "btnRemoveFilter_Click");
				Call(f, "btnCalculate_Click");
				Assert.Equal("10", ((Label)Field(f, "lblCombinations")).Text);

				// With 37 fixed, six of 1..9 fill the other places: 10 tickets with 2 of their
				// odd numbers and 40 with 3.
				((ListView)Field(f, "lvEvenOdd")).Items[3].Checked = true;
				Call(f, "btnFilterEO_Click");
				Click(f, 37, MouseButtons.Right);
				Call(f, "btnCalculate_Click");
				foreach (Draw d in (ArrayList)Field(f, "combinations"))
				{
					Assert.Equal(37, d.getNumber(6));
				}
				Assert.Equal("50", ((Label)Field(f, "lblCombinations")).Text);
			}
		}

		/// <summary>
		/// The pair filter reads the pair counts of every draw when the statistics have not run.
		/// </summary>
		[Fact]
		public void MatrixFilterWithoutStatisticsUsesTheDraws()
		{
			using (frmMain f = Open(History))
			{
				((NumericUpDown)Field(f, "nudMatrix")).Value = 1;
				Call(f, "btnFilterMatrix_Click");
				// The newest draw: each of its pairs was drawn once.
				foreach (int n in new int[] { 2, 7, 12, 18, 24, 29, 35 })
				{
					Click(f, n, MouseButtons.Left);
				}
				Call(f, "btnCalculate_Click");
				Assert.Equal("1", ((Label)Field(f, "lblCombinations")).Text);
			}
		}

		/// <summary>
		/// The wait window's cancel is taken while a filter rejects every ticket: a timer sets it
		/// as the cancel button would, and ticks only while the loops let messages through.
		/// </summary>
		[Fact]
		public void CalculationCanBeCancelledWhileNoTicketPasses()
		{
			using (frmMain f = Open(History))
			{
				// Every ticket of 20..33 sums to at least 161.
				((NumericUpDown)Field(f, "nudSumsTo")).Value = 100;
				Call(f, "btnFilterSums_Click");
				for (int n = 20; n <= 33; n++)
				{
					Click(f, n, MouseButtons.Left);
				}
				Timer t = new Timer();
				t.Interval = 10;
				t.Tick += delegate
				{
					foreach (Form open in Application.OpenForms)
					{
						if (open is frmWait)
						{
							((frmWait)open).doCancel = true;
						}
					}
				};
				t.Start();
				string shown;
				try
				{
					shown = Answer(delegate { Call(f, "btnCalculate_Click"); });
				}
				finally
				{
					t.Dispose();
				}
				Assert.StartsWith("Прекинато од корисникот. Обработени ", shown);
				Assert.EndsWith(" од вкупно 3432 комбинации.", shown);
				Assert.Equal("0", ((Label)Field(f, "lblCombinations")).Text);
			}
		}

		/// <summary>
		/// A ticket file checked against one draw: lines with a bad number are listed as errors and
		/// the others go on to frmLoad, which is closed and its tickets kept.
		/// </summary>
		[Fact]
		public void CheckedFileListsLinesWithABadNumber()
		{
			string file = Path.GetTempFileName();
			File.WriteAllLines(file, new string[] { "1. 01-02-03-04-05-06-07", "2. 05-10-1a-20-25-30-35", "3. 300-02-03-04-05-06-07", "4. 08-16-23-29-31-35-36" });
			try
			{
				using (frmMain f = Open(History))
				{
					((OpenFileDialog)Field(f, "ofdCheck")).FileName = file;
					ArrayList tickets = null;
					string shown = Answer(delegate { Call(f, "miCheck_Click"); }, delegate (Form open)
					{
						if (open is frmLoad)
						{
							tickets = (ArrayList)Field(open, "combinations");
							open.Close();
						}
						else
						{
							open.AcceptButton.PerformClick();
						}
					});
					Assert.Equal("Грешка кај редовите 2, 3 !", shown);
					Assert.Equal(2, tickets.Count);
					Assert.Equal("8-16-23-29-31-35-36", Text((Draw)tickets[1]));
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void CancelledExportOfTheDrawsWritesNothing()
		{
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			try
			{
				using (frmMain f = Open(History))
				{
					((SaveFileDialog)Field(f, "sfdCombs")).FileName = file;
					Assert.Equal("", Answer(delegate { Call(f, "button1_Click"); }));
					Assert.Equal(6, File.ReadAllLines(file).Length);
					Assert.Equal("01-01-2020, 6, 13, 15, 21, 27, 32, 37", File.ReadAllLines(file)[0]);
					File.WriteAllText(file, "");
					Cancel(delegate { Call(f, "button1_Click"); });
					Assert.Equal("", File.ReadAllText(file));
				}
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
