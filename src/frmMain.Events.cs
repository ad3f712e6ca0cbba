/*
 * Event handlers for the main form that keep the on-screen controls in step with shared in-memory
 * state: the draws list currentDraws, the picked and fixed number lists usedNumbers and
 * fixedNumbers, the filter mainFilter and the multipleDraws switch. Edits and deletions change
 * only currentDraws, refill the list view through fillDraws and show gbSaveChanges. That panel's
 * visibility marks unsaved changes until btnSaveChanges_Click writes them to the draws file or
 * btnCancelChanges_Click reloads from it. Number picking runs through lblNumber_MouseDown, which
 * scenario loading also replays. A draw is seven distinct numbers from 1 to 37, checked on edit.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace Lotto
{
	public partial class frmMain : Form
	{
		#region Private Functions
		/// <summary>
		/// Walks the seven numbers in order, keeping the first copy of each and logging every later
		/// repeat, so a number given three times is listed twice in the message. Example:
		/// 4,9,4,12,20,30,35 reports 4 and returns null. Without repeats it returns the seven
		/// values as bytes sorted ascending (9,4,12 becomes 4,9,12), which callers index as
		/// positions 0 to 6. A null return means an error was already shown to the user.
		/// </summary>
		private ArrayList checkDuplicates(byte num1, byte num2, byte num3, byte num4, byte num5, byte num6, byte num7)
		{
			ArrayList dupNumbers = new ArrayList();
			ArrayList newNumbers = new ArrayList();
			
			if (newNumbers.Contains(num1))
			{
				dupNumbers.Add(num1);
			}
			else
			{
				newNumbers.Add(num1);
			}
			if (newNumbers.Contains(num2))
			{
				dupNumbers.Add(num2);
			}
			else
			{
				newNumbers.Add(num2);
			}
			if (newNumbers.Contains(num3))
			{
				dupNumbers.Add(num3);
			}
			else
			{
				newNumbers.Add(num3);
			}
			if (newNumbers.Contains(num4))
			{
				dupNumbers.Add(num4);
			}
			else
			{
				newNumbers.Add(num4);
			}
			if (newNumbers.Contains(num5))
			{
				dupNumbers.Add(num5);
			}
			else
			{
				newNumbers.Add(num5);
			}
			if (newNumbers.Contains(num6))
			{
				dupNumbers.Add(num6);
			}
			else
			{
				newNumbers.Add(num6);
			}
			if (newNumbers.Contains(num7))
			{
				dupNumbers.Add(num7);
			}
			else
			{
				newNumbers.Add(num7);
			}

			// One repeat gets a singular message; two or more are joined with ", " and no trailing
			// comma.
			if (dupNumbers.Count > 0)
			{
				if (dupNumbers.Count == 1)
				{
					MessageBox.Show("Бројот " + dupNumbers[0] + " се повторува.", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					string error = "Броевите ";
					for (int count = 0; count < dupNumbers.Count; count++)
					{
						error += dupNumbers[count];
						if (count != dupNumbers.Count - 1)
						{
							error += ", ";
						}
					}
					error += " се повторуваат.";
					MessageBox.Show(error, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return null;
			}

			newNumbers.Sort();
			return newNumbers;
		}

		/// <summary>
		/// Resets the add-draw inputs to draw number 1 with empty number boxes, and puts the cursor
		/// in the first box so the next draw can be typed straight away.
		/// </summary>
		private void emptyNewEdits()
		{
			cbAddDrawNumber.Text = "1";
			tbAddDrawNumber1.Text = "";
			tbAddDrawNumber2.Text = "";
			tbAddDrawNumber3.Text = "";
			tbAddDrawNumber4.Text = "";
			tbAddDrawNumber5.Text = "";
			tbAddDrawNumber6.Text = "";
			tbAddDrawNumber7.Text = "";
			tbAddDrawNumber1.Focus();
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Keeps the number boxes to digits only: any other key is marked handled so the text box
		/// never receives it, with backspace as the one exception.
		/// </summary>
		private void tbAddDrawNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				//If the key was a backspace, allow it.
				if (e.KeyChar != (char)8)
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Selects the whole content on entry so that typing replaces the old number instead of
		/// adding digits to it.
		/// </summary>
		private void tbAddDrawNumber_Enter(object sender, EventArgs e)
		{
			TextBox tbox = (TextBox)sender;
			tbox.SelectionStart = 0;
			tbox.SelectionLength = tbox.Text.Length;
		}

		/// <summary>
		/// With multipleDraws off the row holds the date then the numbers; with it on, column 1 is
		/// the draw number and the numbers move to column 2. The numbers are read as one text
		/// joined by '-', and fields 0 to 6 of the split fill the edit and delete panels. A
		/// selected row with an empty numbers cell changes nothing on screen.
		/// </summary>
		private void lvDraws_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lvDraws.SelectedIndices != null && lvDraws.SelectedIndices.Count > 0)
			{
				string drawed = lvDraws.Items[lvDraws.SelectedIndices[0]].SubItems[1].Text;
				if (multipleDraws)
				{
					drawed = lvDraws.Items[lvDraws.SelectedIndices[0]].SubItems[2].Text;
				}
				if ((drawed != null) && (drawed.Trim() != "")) 
				{
					string[] numbers = drawed.Split('-');

					// All grid labels are cleared first so that only the selected draw's numbers
					// stay highlighted.
					for (int count = 0; count < pnlDraws.Controls.Count; count++)
					{
						if (pnlDraws.Controls[count].Name.StartsWith("lblDraw"))
						{
							Label lblCurrent = ((Label)(pnlDraws.Controls[count]));
							lblCurrent.Image = null;
							lblCurrent.BackColor = System.Drawing.Color.White;
						}
					}

					for (int number = 0; number < numbers.Length; number++)
					{
						for (int count = 0; count < pnlDraws.Controls.Count; count++)
						{
							// Matching is by exact name: the list shows the numbers zero-padded, so
							// "05" finds lblDraw05.
							if (pnlDraws.Controls[count].Name == ("lblDraw" + numbers[number]))
							{
								Label lblCurrent = ((Label)(pnlDraws.Controls[count]));
								lblCurrent.Image = pbImages.Image;
								lblCurrent.BackColor = System.Drawing.Color.LemonChiffon;
							}
						}
					}

					// The date column is parsed back into the picker, so it must keep the form
					// that Utils.parseStringToDateTime reads.
					string strDate = lvDraws.Items[lvDraws.SelectedIndices[0]].SubItems[0].Text;
					dtpEditDraw.Value = Utils.parseStringToDateTime(strDate);
					if (multipleDraws)
					{
						cbEditDrawNumber.Text = lvDraws.Items[lvDraws.SelectedIndices[0]].SubItems[1].Text;
					}
					tbEditDrawNumber1.Text = numbers[0];
					tbEditDrawNumber2.Text = numbers[1];
					tbEditDrawNumber3.Text = numbers[2];
					tbEditDrawNumber4.Text = numbers[3];
					tbEditDrawNumber5.Text = numbers[4];
					tbEditDrawNumber6.Text = numbers[5];
					tbEditDrawNumber7.Text = numbers[6];
					btnEditDraw.Enabled = true;
					gbEditDraw.Visible = true;
					
					lblDeleteDate.Text = strDate;
					if (multipleDraws)
					{
						lblDeleteDrawNumber.Text = lvDraws.Items[lvDraws.SelectedIndices[0]].SubItems[1].Text;
					}
					lblDeleteNum1.Text = numbers[0];
					lblDeleteNum2.Text = numbers[1];
					lblDeleteNum3.Text = numbers[2];
					lblDeleteNum4.Text = numbers[3];
					lblDeleteNum5.Text = numbers[4];
					lblDeleteNum6.Text = numbers[5];
					lblDeleteNum7.Text = numbers[6];
					btnDeleteDraw.Enabled = true;
					gbDeleteDraw.Visible = true;					
				}
			}
			else
			{
				// With no row selected the highlights are removed and both panels are emptied,
				// disabled and hidden.
				for (int count = 0; count < pnlDraws.Controls.Count; count++)
				{
					if (pnlDraws.Controls[count].Name.StartsWith("lblDraw"))
					{
						Label lblCurrent = ((Label)(pnlDraws.Controls[count]));
						lblCurrent.Image = null;
						lblCurrent.BackColor = System.Drawing.Color.White;
					}
				}

				dtpEditDraw.Value = DateTime.Now;
				cbEditDrawNumber.Text = "1";
				tbEditDrawNumber1.Text = "";
				tbEditDrawNumber2.Text = "";
				tbEditDrawNumber3.Text = "";
				tbEditDrawNumber4.Text = "";
				tbEditDrawNumber5.Text = "";
				tbEditDrawNumber6.Text = "";
				tbEditDrawNumber7.Text = "";
				btnEditDraw.Enabled = false;

				gbEditDraw.Visible = false;

				lblDeleteDate.Text = "";
				lblDeleteDrawNumber.Text = "";
				lblDeleteNum1.Text = "";
				lblDeleteNum2.Text = "";
				lblDeleteNum3.Text = "";
				lblDeleteNum4.Text = "";
				lblDeleteNum5.Text = "";
				lblDeleteNum6.Text = "";
				lblDeleteNum7.Text = "";
				btnDeleteDraw.Enabled = false;
				gbDeleteDraw.Visible = false;					
			}
		}

		/// <summary>
		/// Choosing "all" turns off both limits, the start date and the count of last draws.
		/// </summary>
		private void rbStatsAll_CheckedChanged(object sender, System.EventArgs e)
		{
			bool limitsEnabled = true;
			if (rbStatsAll.Checked)
			{
				limitsEnabled = false;			
			}
			dtpStatsFrom.Enabled = limitsEnabled;
			nudStats.Enabled = limitsEnabled;
		}

		/// <summary>
		/// Checked, this enables only the start date picker and disables the count.
		/// </summary>
		private void rbStatsDateFrom_CheckedChanged(object sender, System.EventArgs e)
		{
			bool limitsEnabled = true;
			if (rbStatsDateFrom.Checked)
			{
				limitsEnabled = false;			
			}
			dtpStatsFrom.Enabled = !limitsEnabled;
			nudStats.Enabled = limitsEnabled;
		}

		/// <summary>
		/// Checked, this enables only the count of last draws and disables the date picker.
		/// </summary>
		private void rbStatsLast_CheckedChanged(object sender, System.EventArgs e)
		{
			bool limitsEnabled = true;
			if (rbStatsLast.Checked)
			{
				limitsEnabled = false;			
			}
			dtpStatsFrom.Enabled = limitsEnabled;
			nudStats.Enabled = !limitsEnabled;
		}

		/// <summary>
		/// Left click toggles a number as picked (LemonChiffon); right click toggles it as fixed
		/// (MistyRose). Any button other than the right one counts as a left click. Adding a number
		/// to one list removes it from the other, so a number is never both. Fixed numbers are
		/// capped at six. The label text must be the number itself, since it is parsed with
		/// Int32.Parse on every branch.
		/// </summary>
		private void lblNumber_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bool leftClick = true;
			if (e.Button == MouseButtons.Right)
			{
				leftClick = false;
			}
			Label lbl = (Label)sender;
			if (leftClick)
			{
				if (usedNumbers.Contains(Int32.Parse(lbl.Text)))
				{						
					lbl.Image = null;
					usedNumbers.Remove(Int32.Parse(lbl.Text));
					lbl.BackColor = System.Drawing.Color.White;
				}
				else
				{
					lbl.Image = pbImages.Image;
					usedNumbers.Add(Int32.Parse(lbl.Text));
					lbl.BackColor = System.Drawing.Color.LemonChiffon;
					if (fixedNumbers.Contains(Int32.Parse(lbl.Text)))
					{
						fixedNumbers.Remove(Int32.Parse(lbl.Text));
					}
				}
			}
			else
			{
				if (fixedNumbers.Contains(Int32.Parse(lbl.Text)))
				{
					lbl.Image = null;
					fixedNumbers.Remove(Int32.Parse(lbl.Text));
					lbl.BackColor = System.Drawing.Color.White;
				}
				else
				{
					if (fixedNumbers.Count < 6)
					{
						lbl.Image = pbImages.Image;
						fixedNumbers.Add(Int32.Parse(lbl.Text));
						lbl.BackColor = System.Drawing.Color.MistyRose;
						if (usedNumbers.Contains(Int32.Parse(lbl.Text)))
						{
							usedNumbers.Remove(Int32.Parse(lbl.Text));
						}
					}
					else
					{
						MessageBox.Show("Може да има најмногу 6 фиксни броеви.", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			// The combination count stays "0" until more than six numbers are chosen in total. It
			// is then worked out from the free positions and the picked count: with 2 fixed and 8
			// picked, calculateNumberOfCombinations gets (5, 8).
			lblNumComb.Text = "0";
			int totalNums = usedNumbers.Count + fixedNumbers.Count;
			if (totalNums > 0)
			{
				lblSelectedNumbers.Text = totalNums + " избрани броеви";
				if (totalNums > 6)
				{
					lblNumComb.Text = Utils.calculateNumberOfCombinations(7 - fixedNumbers.Count, usedNumbers.Count).ToString();
				}
			}
			else
			{
				lblSelectedNumbers.Text = "Нема избрани броеви";
			}
		}

		/// <summary>
		/// Each click flips the direction whatever column was clicked, so the first click on a
		/// fresh list sorts descending. Columns 2, 5 and 6 are compared as integers, the rest as
		/// text, and the rows are repainted after sorting.
		/// </summary>
		private void lvLHEO_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (sort7 == SortOrder.Descending)
			{
				sort7 = SortOrder.Ascending;
			}
			else
			{	
				sort7 = SortOrder.Descending;
			}
			string sortType = ListViewItemComparer.SORT_TYPE_STRING;
			if ((e.Column == 2)||(e.Column == 5)||(e.Column == 6))
			{
				sortType = ListViewItemComparer.SORT_TYPE_INT;
			}
			lvLHEO.ListViewItemSorter = new ListViewItemComparer(e.Column, sort7, sortType);
			lvLHEO.Sort();
			repaintListView(lvLHEO);
		}

		private void miExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Writes the picked numbers as a comma list, then separator, then the fixed numbers, e.g.
		/// "3,7,12" + separator + "5,9". This is the layout miOpenScenario_Click splits back apart.
		/// </summary>
		private void miSaveScenario_Click(object sender, System.EventArgs e)
		{
			if (sfdScenario.ShowDialog() == DialogResult.OK && sfdScenario.FileName != "")
			{
				FileStream fs = (System.IO.FileStream) sfdScenario.OpenFile();
				StreamWriter r = new StreamWriter(fs);
				r.Write(String.Join(",", usedNumbers.ToArray()));
				r.Write(separator);
				r.Write(String.Join(",", fixedNumbers.ToArray()));
				r.Close();
				fs.Close();
			}
		}

		/// <summary>
		/// Runs the cancel-all handler before replaying the file's numbers, and reads at most two
		/// lists, ignoring anything after a second separator.
		/// </summary>
		private void miOpenScenario_Click(object sender, System.EventArgs e)
		{
			if (ofdScenario.ShowDialog() == DialogResult.OK)
			{
				string[] lists = File.ReadAllText(ofdScenario.FileName).Split(new string[] { separator }, StringSplitOptions.None);
				// The picked numbers come before the separator and the fixed ones after it; each
				// is marked as a left or a right click on its label would mark it.
				btnCancelAll_Click(sender, e);
				// Replaying through lblNumber_MouseDown applies its rules too, so a seventh fixed
				// number is refused with the usual message.
				for (int l = 0; l < lists.Length && l < 2; l++)
				{
					foreach (string number in lists[l].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
					{
						lblNumber_MouseDown(pnlNumbers.Controls["lblNumber" + number.Trim()], new MouseEventArgs(l == 0 ? MouseButtons.Left : MouseButtons.Right, 1, 0, 0, 0));
					}
				}
			}
		}

		/// <summary>
		/// Same direction toggle as lvLHEO, with columns 1 to 3 compared as integers.
		/// </summary>
		private void lvPairs_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (sort8 == SortOrder.Descending)
			{
				sort8 = SortOrder.Ascending;
			}
			else
			{	
				sort8 = SortOrder.Descending;
			}
			string sortType = ListViewItemComparer.SORT_TYPE_STRING;
			if ((e.Column == 1)||(e.Column == 2)||(e.Column == 3))
			{
				sortType = ListViewItemComparer.SORT_TYPE_INT;
			}
			lvPairs.ListViewItemSorter = new ListViewItemComparer(e.Column, sort8, sortType);
			lvPairs.Sort();
			repaintListView(lvPairs);
		}

		/// <summary>
		/// Here every column except column 4 is numeric.
		/// </summary>
		private void lvSums_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (sort9 == SortOrder.Descending)
			{
				sort9 = SortOrder.Ascending;
			}
			else
			{	
				sort9 = SortOrder.Descending;
			}
			string sortType = ListViewItemComparer.SORT_TYPE_INT;
			if (e.Column == 4)
			{
				sortType = ListViewItemComparer.SORT_TYPE_STRING;
			}
			lvSums.ListViewItemSorter = new ListViewItemComparer(e.Column, sort9, sortType);
			lvSums.Sort();
			repaintListView(lvSums);
		}

		/// <summary>
		/// Collects, for each of the four rows of check boxes, the values 0 to 7 that are ticked.
		/// Any previous decades-part element is removed first, so the filter holds at most one. A
		/// new one is added only when some box is ticked. All four lists are stored even if some
		/// are empty, so each list keeps its position.
		/// </summary>
		private void btnPartFilterAdd_Click(object sender, System.EventArgs e)
		{
			ArrayList filterValue = new ArrayList();

			ArrayList firstValues = new ArrayList();
			if (cbFirst0.Checked)
			{
				firstValues.Add((byte)0);
			}
			if (cbFirst1.Checked)
			{
				firstValues.Add((byte)1);
			}
			if (cbFirst2.Checked)
			{
				firstValues.Add((byte)2);
			}
			if (cbFirst3.Checked)
			{
				firstValues.Add((byte)3);
			}
			if (cbFirst4.Checked)
			{
				firstValues.Add((byte)4);
			}
			if (cbFirst5.Checked)
			{
				firstValues.Add((byte)5);
			}
			if (cbFirst6.Checked)
			{
				firstValues.Add((byte)6);
			}
			if (cbFirst7.Checked)
			{
				firstValues.Add((byte)7);
			}

			ArrayList secondValues = new ArrayList();
			if (cbSecond0.Checked)
			{
				secondValues.Add((byte)0);
			}
			if (cbSecond1.Checked)
			{
				secondValues.Add((byte)1);
			}
			if (cbSecond2.Checked)
			{
				secondValues.Add((byte)2);
			}
			if (cbSecond3.Checked)
			{
				secondValues.Add((byte)3);
			}
			if (cbSecond4.Checked)
			{
				secondValues.Add((byte)4);
			}
			if (cbSecond5.Checked)
			{
				secondValues.Add((byte)5);
			}
			if (cbSecond6.Checked)
			{
				secondValues.Add((byte)6);
			}
			if (cbSecond7.Checked)
			{
				secondValues.Add((byte)7);
			}

			ArrayList thirdValues = new ArrayList();
			if (cbThird0.Checked)
			{
				thirdValues.Add((byte)0);
			}
			if (cbThird1.Checked)
			{
				thirdValues.Add((byte)1);
			}
			if (cbThird2.Checked)
			{
				thirdValues.Add((byte)2);
			}
			if (cbThird3.Checked)
			{
				thirdValues.Add((byte)3);
			}
			if (cbThird4.Checked)
			{
				thirdValues.Add((byte)4);
			}
			if (cbThird5.Checked)
			{
				thirdValues.Add((byte)5);
			}
			if (cbThird6.Checked)
			{
				thirdValues.Add((byte)6);
			}
			if (cbThird7.Checked)
			{
				thirdValues.Add((byte)7);
			}

			ArrayList fourthValues = new ArrayList();
			if (cbFourth0.Checked)
			{
				fourthValues.Add((byte)0);
			}
			if (cbFourth1.Checked)
			{
				fourthValues.Add((byte)1);
			}
			if (cbFourth2.Checked)
			{
				fourthValues.Add((byte)2);
			}
			if (cbFourth3.Checked)
			{
				fourthValues.Add((byte)3);
			}
			if (cbFourth4.Checked)
			{
				fourthValues.Add((byte)4);
			}
			if (cbFourth5.Checked)
			{
				fourthValues.Add((byte)5);
			}
			if (cbFourth6.Checked)
			{
				fourthValues.Add((byte)6);
			}
			if (cbFourth7.Checked)
			{
				fourthValues.Add((byte)7);
			}

			mainFilter.removeElementByType(Filter.FILTER_TYPE_DECADES_PART);

			if ((firstValues.Count > 0)||(secondValues.Count > 0)||(thirdValues.Count > 0)||(fourthValues.Count > 0))
			{
				filterValue.Add(firstValues);
				filterValue.Add(secondValues);
				filterValue.Add(thirdValues);
				filterValue.Add(fourthValues);
				FilterElement fe = new FilterElement(Filter.FILTER_TYPE_DECADES_PART, filterValue);
				mainFilter.addElement(fe);
			}

			updateActiveFilters();
		}

		/// <summary>
		/// Clears the filter, then the list of active filters, then the check boxes that built
		/// them.
		/// </summary>
		private void btnRemoveAllFilters_Click(object sender, System.EventArgs e)
		{
			mainFilter.removeAllElements();
			updateActiveFilters();
			uncheckAllFilterElements();
		}

		/// <summary>
		/// Each selected row's Tag is read as "type;value"; tags without a ';' are skipped. The
		/// active list is rebuilt only after the loop, so SelectedItems is not changed while it is
		/// being walked.
		/// </summary>
		private void btnRemoveFilter_Click(object sender, System.EventArgs e)
		{
			if (lvActiveFilters.SelectedItems.Count > 0)
			{												  
				for (int count = 0; count < lvActiveFilters.SelectedItems.Count; count++)
				{
					string data = lvActiveFilters.SelectedItems[count].Tag.ToString();                                               
					string[] dataValues = data.Split(';');
					if (dataValues.Length > 1)
					{
						mainFilter.removeElementByTypeAndValue(Int32.Parse(dataValues[0]), dataValues[1]);
						uncheckFilterElement(Int32.Parse(dataValues[0]), dataValues[1]);
					}	
				}
				updateActiveFilters();
			}
			else
				MessageBox.Show("Прво изберете барем еден филтер!", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);			
		}
		#endregion
							
		private void miTopComb_Click(object sender, System.EventArgs e)
		{
			frmTopCombs tc = new frmTopCombs();
			tc.ShowDialog();
		}

		/// <summary>
		/// Each line is expected as a label, a '.', then the numbers joined by '-', ending at the
		/// first space. For example "12. 3-8-15-21-27-30-36 x" yields seven values. Only the first
		/// seven are read, and they are not checked against 1 to 37 here. Lines without a '.' count
		/// as errors.
		/// </summary>
		private void miCheck_Click(object sender, System.EventArgs e)
		{
			ArrayList allDraws = new ArrayList();
			if (ofdCheck.ShowDialog() == DialogResult.OK)
			{
				StreamReader streamReader = new StreamReader(ofdCheck.FileName);
				string line;
				string lineErrors = "";
				int lineCounter = 0;
				while ((line = streamReader.ReadLine()) != null)
				{
					lineCounter++;
					string[] lineSplit = line.Split('.');
					if (lineSplit.Length > 1)
					{
						string[] numbers = lineSplit[1].Trim().Split(' ');
						if (numbers.Length > 0)
						{
							string[] splitNumbers = numbers[0].Trim().Split('-');
							// Lines with fewer than seven numbers are skipped without being listed
							// as errors. A non-numeric value or one above 255 lists the line as an
							// error.
							if (splitNumbers.Length >= 7)
							{
								try
								{
									byte num1 = byte.Parse(splitNumbers[0]);
									byte num2 = byte.Parse(splitNumbers[1]);
									byte num3 = byte.Parse(splitNumbers[2]);
									byte num4 = byte.Parse(splitNumbers[3]);
									byte num5 = byte.Parse(splitNumbers[4]);
									byte num6 = byte.Parse(splitNumbers[5]);
									byte num7 = byte.Parse(splitNumbers[6]);

									Draw testDraw = new Draw(num1,num2,num3,num4,num5,num6,num7);
									allDraws.Add(testDraw);
								}
								catch (Exception ex) when (ex is FormatException || ex is OverflowException)
								{
									lineErrors += lineCounter + ", ";
								}
							}
						}
						else
						{
							lineErrors += lineCounter + ", ";
						}
					}
					else
					{
						lineErrors += lineCounter + ", ";
					}
				}
				streamReader.Close();
				// Every error entry ends with ", ", so a length over 2 means at least one error,
				// and the last two characters are cut off before showing. The parsed draws are
				// passed on with currentDraws even when some lines failed.
				if (lineErrors.Length > 2)
				{
					MessageBox.Show("Грешка кај редовите " + lineErrors.Substring(0, lineErrors.Length - 2) + " !");
				}
				frmLoad fl = new frmLoad(allDraws, currentDraws);
				fl.ShowDialog();
			}
		}

		/// <summary>
		/// Switches to the first tab, the one with the draws list.
		/// </summary>
		private void miDraws_Click(object sender, System.EventArgs e)
		{		
			tcMain.SelectedIndex = 0;
			tcMain.Focus();
		}

		/// <summary>
		/// Each box is checked on its own, and empty and unparsable boxes are gathered as lists of
		/// positions such as " 2 5". Empty boxes are reported before invalid ones. Parsing as byte
		/// rejects anything over 255; the range check then narrows that to 1 to 37, and
		/// checkDuplicates makes the seven distinct and sorted.
		/// </summary>
		private void btnEditDraw_Click(object sender, System.EventArgs e)
		{
			if (lvDraws.SelectedIndices != null && lvDraws.SelectedIndices.Count > 0)
			{
				byte inNum1=0, inNum2=0, inNum3=0, inNum4=0, inNum5=0, inNum6=0, inNum7=0;
				string empty = "";
				string wrong = "";

				string num1 = tbEditDrawNumber1.Text.Trim();
				if (num1 != null && num1 != "")
				{
					try
					{
						inNum1 = byte.Parse(num1);
					}
					catch
					{
						wrong += " 1";
					}
				}
				else
				{
					empty += " 1";
				}

				string num2 = tbEditDrawNumber2.Text.Trim();
				if (num2 != null && num2 != "")
				{
					try
					{
						inNum2 = byte.Parse(num2);
					} 
					catch
					{
						wrong += " 2";
					}
				}
				else
				{
					empty += " 2";
				}

				string num3 = tbEditDrawNumber3.Text.Trim();
				if (num3 != null && num3 != "")
				{
					try
					{
						inNum3 = byte.Parse(num3);
					}
					catch
					{
						wrong += " 3";
					}
				}
				else
				{
					empty += " 3";
				}

				string num4 = tbEditDrawNumber4.Text.Trim();
				if (num4 != null && num4 != "")
				{
					try
					{
						inNum4 = byte.Parse(num4);
					}
					catch
					{
						wrong += " 4";
					}
				}
				else
				{
					empty += " 4";
				}

				string num5 = tbEditDrawNumber5.Text.Trim();
				if (num5 != null && num5 != "")
				{
					try
					{
						inNum5 = byte.Parse(num5);
					}
					catch
					{
						wrong += " 5";
					}
				}
				else
				{
					empty += " 5";
				}

				string num6 = tbEditDrawNumber6.Text.Trim();
				if (num6 != null && num6 != "")
				{
					try
					{
						inNum6 = byte.Parse(num6);
					}
					catch
					{
						wrong += " 6";
					}
				}
				else
				{
					empty += " 6";
				}

				string num7 = tbEditDrawNumber7.Text.Trim();
				if (num7 != null && num7 != "")
				{
					try
					{
						inNum7 = byte.Parse(num7);
					}
					catch
					{
						wrong += " 7";
					}
				}
				else
				{
					empty += " 7";
				}
				
				if (empty.Length > 0)
				{
					MessageBox.Show("Внесете вредност за броевите: " + empty, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else if (wrong.Length > 0)
				{
					MessageBox.Show("Невалидна вредност за броевите: " + wrong, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else 
				{
					if ((inNum1 > 0 && inNum1 <= 37) && (inNum2 > 0 && inNum2 <= 37) && (inNum3 > 0 && inNum3 <= 37) && (inNum4 > 0 && inNum4 <= 37) && (inNum5 > 0 && inNum5 <= 37) && (inNum6 > 0 && inNum6 <= 37) && (inNum7 > 0 && inNum7 <= 37))
					{
						int toEdit = lvDraws.SelectedIndices[0];
						ArrayList distinct = checkDuplicates(inNum1, inNum2, inNum3, inNum4, inNum5, inNum6, inNum7);
						if (distinct != null)
						{
							byte drawNum = 1;
							if (multipleDraws)
							{
								drawNum = Byte.Parse(cbEditDrawNumber.Text);
							}
							// The stored draw uses the sorted values, so its numbers are ascending
							// whatever order they were typed in.
							DrawDate dd = new DrawDate((byte)distinct[0],(byte)distinct[1],(byte)distinct[2],(byte)distinct[3],(byte)distinct[4],(byte)distinct[5],(byte)distinct[6],dtpEditDraw.Value, drawNum);
							// The old draw is taken out before the new one is placed, so it cannot
							// collide with itself when its date and draw number stay the same. The
							// list view index is used directly as the index into currentDraws.
							DrawDate original = (DrawDate)currentDraws[toEdit];
							currentDraws.RemoveAt(toEdit);
							int editIndex = Utils.addDrawToListOrdered(currentDraws, dd);
							// Only a non-negative index refills the list, reselects the moved row
							// and flags unsaved changes. On -1 (another draw has that date and
							// draw number) the original draw goes back in its place.
							if (editIndex != -1)
							{
								fillDraws();
								lvDraws.Items[editIndex].Selected = true;							
								lvDraws.Focus();
								gbSaveChanges.Visible = true;
							}
							else
							{
								currentDraws.Insert(toEdit, original);
							}
						}	
					}
					else
					{
						MessageBox.Show("Броевите треба да бидат помеѓу 1 и 37.", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				MessageBox.Show("Изберете влечење од листата!", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Removes the draw at the selected row's index from currentDraws and refills the list. The
		/// file is written only by btnSaveChanges_Click.
		/// </summary>
		private void btnDeleteDraw_Click(object sender, System.EventArgs e)
		{
			if (lvDraws.SelectedIndices != null && lvDraws.SelectedIndices.Count > 0)
			{
				int toDelete = lvDraws.SelectedIndices[0];
				removeDrawFromCurrent(toDelete);
				gbSaveChanges.Visible = true;
				fillDraws();
			}
		}
		
		public void removeDrawFromCurrent(int index)
		{
			currentDraws.RemoveAt(index);
		}

		/// <summary>
		/// Discards all unsaved edits and deletions by reloading the draws from the file.
		/// </summary>
		private void btnCancelChanges_Click(object sender, System.EventArgs e)
		{
			readDrawsFromFile();
			gbSaveChanges.Visible = false;
		}

		private void readDrawsFromFile()
		{
			currentDraws = DrawsFile.readAllArray(0, -1, -1);							
			// With no draws file yet the list starts empty, so that the first draw can be added.
			if (currentDraws == null)
			{
				currentDraws = new ArrayList();
			}
			fillDraws();
		}

		/// <summary>
		/// A date carries two draws. After draw 1 the next is draw 2 on the same date; after draw 2
		/// it is draw 1 seven days later. Any other number is just increased by one.
		/// </summary>
		private void setNextDrawDate(DateTime lastDate, byte drawNumber)
		{
			DateTime nextDate = lastDate;
			byte nextNumber = drawNumber;
			if (drawNumber == 2)
			{
				nextDate = lastDate.AddDays(7);
				nextNumber = 1;
			}
			else
			{
				nextNumber = (byte)(drawNumber + 1);
			}
			cbAddDrawNumber.Text = nextNumber.ToString();
			// MaxDate is raised to a day past the later of the next date and today before Value is
			// set. A DateTimePicker throws if Value is above MaxDate.
			if (nextDate > DateTime.Now)
			{
				dtpAddDraw.MaxDate = nextDate.AddDays(1);
			}
			else
			{
				dtpAddDraw.MaxDate = DateTime.Now.AddDays(1);
			}
			dtpAddDraw.Value = nextDate;
		}

		/// <summary>
		/// Writes the whole of currentDraws to the draws file and hides the unsaved-changes panel.
		/// </summary>
		private void btnSaveChanges_Click(object sender, System.EventArgs e)
		{
			DrawsFile.writeAllArray(currentDraws);
			gbSaveChanges.Visible = false;
		}

		/// <summary>
		/// Enables the remove button on selection; nothing here disables it again.
		/// </summary>
		private void lvActiveFilters_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lvActiveFilters.SelectedIndices != null && lvActiveFilters.SelectedIndices.Count > 0)
			{
				btnRemoveFilter.Enabled = true;
			}
		}

		/// <summary>
		/// Leaving the draws tab with unsaved changes offers to save them. Answering No keeps them
		/// in memory with the panel still shown.
		/// </summary>
		private void tpDraws_Leave(object sender, System.EventArgs e)
		{
			if (gbSaveChanges.Visible)
			{
				if (MessageBox.Show("Промените на влечењата не се снимени!\nДали сакате да ги снимите?", "Снимање...", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					btnSaveChanges_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Selects all the text on a click as well, since a mouse click would otherwise drop the
		/// caret in one spot and undo the selection made on entry.
		/// </summary>
		private void tbAddDrawNumber_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			TextBox tbox = (TextBox)sender;
			tbox.SelectionStart = 0;
			tbox.SelectionLength = tbox.Text.Length;
		}

		/// <summary>
		/// Opens the file check form as a modal dialog.
		/// </summary>
		private void menuItem1_Click(object sender, EventArgs e)
		{
			frmCheckFile fcf = new frmCheckFile();
			fcf.ShowDialog();
		}
	}
}
