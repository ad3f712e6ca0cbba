/*
 * Turns a user's chosen lottery numbers into 7-number tickets and shows statistics about past
 * draws; the numbers run from 1 to 37. Clicking number labels fills usedNumbers, and
 * btnCalculate_Click builds each 7-number combination of those plus any fixedNumbers. It keeps a
 * ticket only if it passes every filter element in mainFilter, weights it by number and pair
 * frequencies, and adds it to combinations. btnCalcStats_Click reads a chosen range of draws,
 * fills the statistics list views, replaces numbersMain and matrixMain and sets calcedStats. A
 * later calculation then uses those tables instead of rereading every draw. fillDraws and
 * lvDraws_Click list the stored draws and mark a selected draw's numbers on the label panel.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Media;
using Microsoft.Win32;

namespace Lotto
{
	public partial class frmMain : System.Windows.Forms.Form
	{
        //Main entry point
		[STAThread]
		static void Main() 
		{
            // Application.Run blocks until this form closes; frmMain_Load runs when the form is
            // first shown.
            Application.Run(new frmMain());
		}

        /// <summary>
        /// Builds the tickets in five stages: read the filter settings, sort and check the chosen
        /// numbers, and open the progress dialog. Then the seven nested loops run each combination
        /// through the filters in a fixed order, and the dialog is closed and the result reported.
        /// A ticket that fails one filter skips the rest because each later filter is guarded by
        /// calcAllowed.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // combCount counts tickets kept after filtering; currentCombCount counts every ticket
            // built, kept or not, and feeds the cancel message and the label refresh rule.
            int combCount = 0;
            int currentCombCount = 0;

            // Reset to true for each ticket; the first filter that rejects it sets it false, and
            // no later filter is evaluated for that ticket.
            bool calcAllowed = true;

            //Filter2 - even/odd
            bool filter2 = false;
            //Filter3 - mali/golemi
            bool filter3 = false;
            //Filter4 - suma
            bool filter4 = false;
            //Filter5 - consecutive numbers
            bool filter5 = false;
            //Filter10 - matrix
            bool filter10 = false;
            //Filter6 - number groups
            bool filter6 = false;
            //Filter8 - numbers per group
            bool filter8 = false;
            //Filter9 - same as last draw
            bool filter9 = false;

            // allowed1 is filled by the low-count filter (filter3) and allowed2 by the odd-count
            // filter (filter2); each is only read when its flag is set.
            ArrayList allowed1 = new ArrayList();
            ArrayList allowed2 = new ArrayList();

            // 28 is 1+2+...+7 and 238 is 31+32+...+37, the smallest and largest sums of seven
            // distinct numbers up to 37, so these defaults accept every ticket.
            int lowLimit4 = 28;
            int highLimit4 = 238;

            // allowed5 holds permitted consecutive-number counts; allowed6 holds int[] patterns of
            // the four group counts, each compared as a whole.
            ArrayList allowed5 = new ArrayList();
            ArrayList allowed6 = new ArrayList();

            // Raw value of the numbers-per-group filter: a list whose first four entries are
            // themselves lists, one per number group.
            ArrayList allowed7 = new ArrayList();

            //group1 - 0-9
            ArrayList allowed8group1 = new ArrayList();
            //group2 - 10-19
            ArrayList allowed8group2 = new ArrayList();
            //group3 - 20-29
            ArrayList allowed8group3 = new ArrayList();
            //group4 - 30-39
            ArrayList allowed8group4 = new ArrayList();

            // Permitted counts of numbers a ticket shares with the last stored draw.
            ArrayList allowed9 = new ArrayList();

            // Replaced by DrawsFile.getLastDraw only when a last-draw filter is present, so the
            // draws file is read once rather than per ticket.
            Draw previous = new Draw(); ;

            // Indexed directly by the two numbers of a pair, hence 38 entries per side for numbers
            // up to 37; a cell is 1 when that pair is allowed.
            int[,] matrixAllowed = new int[38, 38];

            //Vneseni se bidejki ke se pravi prov za matrix
            //Frekvencija na broevi, frekvencija na parovi
            if (!calcedStats)
            {
                // Without a prior statistics run, the frequency tables come from all draws with no
                // low/high or even/odd selection, matching the "all draws" branch of
                // btnCalcStats_Click.
                DrawDate[] draws = DrawsFile.readAll(0, -1, -1);
                numbersMain = Statistics.CalculateNumbers(draws);
                matrixMain = Statistics.CalculateMatrix(draws);
            }

            // Each filter element sets its flag and copies its parameters; if one type appears
            // twice, the later element's values overwrite the earlier ones.
            IEnumerator ie = mainFilter.getElements().GetEnumerator();

            while (ie.MoveNext())
            {
                FilterElement item = (FilterElement)ie.Current;

                if (item.getFilterType() == Filter.FILTER_TYPE_ODD)
                {
                    filter2 = true;
                    allowed2 = item.getAllowedValues();
                }

                if (item.getFilterType() == Filter.FILTER_TYPE_LOW)
                {
                    filter3 = true;
                    allowed1 = item.getAllowedValues();
                }

                if (item.getFilterType() == Filter.FILTER_TYPE_SUM)
                {
                    filter4 = true;
                    lowLimit4 = item.getLowLimit();
                    highLimit4 = item.getHighLimit();
                }

                if (item.getFilterType() == Filter.FILTER_TYPE_CONSECUTIVE)
                {
                    filter5 = true;
                    allowed5 = item.getAllowedValues();
                }

                if (item.getFilterType() == Filter.FILTER_TYPE_DECADES)
                {
                    filter6 = true;
                    allowed6 = item.getAllowedValues();
                }

                if (item.getFilterType() == Filter.FILTER_TYPE_DECADES_PART)
                {
                    filter8 = true;
                    allowed7 = item.getAllowedValues();

                    // Only a list with at least four entries fills the four group lists; otherwise
                    // they stay empty, and the group check below then rejects every ticket.
                    if (allowed7.Count > 3)
                    {
                        allowed8group1 = (ArrayList)allowed7[0];
                        allowed8group2 = (ArrayList)allowed7[1];
                        allowed8group3 = (ArrayList)allowed7[2];
                        allowed8group4 = (ArrayList)allowed7[3];
                    }
                }

                if (item.getFilterType() == Filter.FILTER_TYPE_LAST_DRAW)
                {
                    filter9 = true;
                    allowed9 = item.getAllowedValues();
                    // The previous draw is read once here and shared by all tickets.
                    previous = DrawsFile.getLastDraw();
                }

                if (item.getFilterType() == Filter.FILTER_TYPE_MATRIX)
                {
                    filter10 = true;

                    // Every pair whose co-occurrence count in matrixMain reaches low is allowed;
                    // for example, with low 2 a pair seen together once gets 0, and any ticket
                    // holding both numbers is rejected.
                    int low = item.getLowLimit();

                    for (int i = 0; i < 38; i++)
                    {
                        for (int j = 0; j < 38; j++)
                        {
                            if (matrixMain[i, j] >= low)
                            {
                                matrixAllowed[i, j] = 1;
                            }
                            else
                            {
                                matrixAllowed[i, j] = 0;
                            }
                        }
                    }
                }
            }


            // Sorting makes usedNumbers ascending; because each loop index starts after the
            // previous one, every set of chosen numbers is generated once and in ascending order.
            usedNumbers.Sort();

            //Proverka dali ima izbrano dovolno broevi
            int numbersCount = usedNumbers.Count;
            // Fixed numbers count toward the seven a ticket needs, so fewer chosen numbers are
            // required when some are fixed.
            int fixedCount = fixedNumbers.Count;

            // Seven numbers between chosen and fixed are the minimum needed to form a single
            // ticket.
            if ((numbersCount + fixedCount) < 7)
            {
                MessageBox.Show("Изберете најмалку " + 7 + " броеви!!!", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Disabling the form keeps Application.DoEvents inside the loops from letting the user
            // start a second calculation or change the selection mid-run.
            this.Enabled = false;
            //Dialog za proces na presmetuvanje
            frmWait dlg = new frmWait();
            // Called with the number of free slots left after the fixed numbers and the count of
            // chosen numbers; the result sets the progress bar range and is quoted in the cancel
            // message.
            int numberOfCombinations = Utils.calculateNumberOfCombinations(7 - fixedCount, numbersCount);
            dlg.setPBRange(numberOfCombinations);
            dlg.Show();
            dlg.Activate();

            // Tickets from an earlier run are discarded; currentCombination is one list reused and
            // cleared for every ticket.
            combinations.Clear();
            ArrayList currentCombination = new ArrayList();
            //An end cilj e ovde da se generiraat site moznosti za kombini od brojot
            for (int No1 = 0; No1 < numbersCount - 6 + fixedCount; No1++)
            {
                // The cancel flag is checked at every level so that a cancel, set while DoEvents
                // runs, leaves all seven loops without building another ticket.
                if (dlg.doCancel)
                    break;
                for (int No2 = No1 + 1; No2 < numbersCount - 5 + fixedCount; No2++)
                {
                    if (dlg.doCancel)
                        break;

                    int num2 = 0;
                    // With six or more fixed numbers, slot 2 is fixedNumbers[5] and this loop is
                    // left after one pass by the break at its end.
                    if (fixedNumbers.Count >= 6)
                    {
                        // ArrayList elements are boxed objects, so each value is converted through
                        // its string form to an int.
                        num2 = int.Parse(fixedNumbers[5].ToString());
                    }
                    else
                    {
                        num2 = int.Parse(usedNumbers[No2].ToString());
                    }
                    
                    for (int No3 = No2 + 1; No3 < numbersCount - 4 + fixedCount; No3++)
                    {
                        if (dlg.doCancel)
                            break;

                        int num3 = 0;
                        // Same rule one slot further on: five or more fixed numbers make slot 3
                        // fixedNumbers[4].
                        if (fixedNumbers.Count >= 5)
                        {
                            num3 = int.Parse(fixedNumbers[4].ToString());
                        }
                        else
                        {
                            num3 = int.Parse(usedNumbers[No3].ToString());
                        }

                        for (int No4 = No3 + 1; No4 < numbersCount - 3 + fixedCount; No4++)
                        {
                            if (dlg.doCancel)
                                break;

                            int num4 = 0;
                            if (fixedNumbers.Count >= 4)
                            {
                                num4 = int.Parse(fixedNumbers[3].ToString());
                            }
                            else
                            {
                                num4 = int.Parse(usedNumbers[No4].ToString());
                            }

                            for (int No5 = No4 + 1; No5 < numbersCount - 2 + fixedCount; No5++)
                            {
                                if (dlg.doCancel)
                                    break;

                                int num5 = 0;
                                if (fixedNumbers.Count >= 3)
                                {
                                    num5 = int.Parse(fixedNumbers[2].ToString());
                                }
                                else
                                {
                                    num5 = int.Parse(usedNumbers[No5].ToString());
                                }

                                for (int No6 = No5 + 1; No6 < numbersCount - 1 + fixedCount; No6++)
                                {
                                    if (dlg.doCancel)
                                        break;

                                    int num6 = 0;
                                    if (fixedNumbers.Count >= 2)
                                    {
                                        num6 = int.Parse(fixedNumbers[1].ToString());
                                    }
                                    else
                                    {
                                        num6 = int.Parse(usedNumbers[No6].ToString());
                                    }

                                    for (int No7 = No6 + 1; No7 < numbersCount + fixedCount; No7++)
                                    {
                                        if (dlg.doCancel)
                                            break;

                                        int num7 = 0;
                                        // Slot 7 is the first slot taken from fixedNumbers; with
                                        // fixed numbers {5, 9}, num7 is 5 and num6 is 9, and the
                                        // other five slots come from usedNumbers.
                                        if (fixedNumbers.Count >= 1)
                                        {
                                            num7 = int.Parse(fixedNumbers[0].ToString());
                                        }
                                        else
                                        {
                                            num7 = int.Parse(usedNumbers[No7].ToString());
                                        }

                                        // Counted before filtering, so it matches the progress bar
                                        // steps and the total used in the cancel message.
                                        currentCombCount++;

                                        calcAllowed = true;

                                        //Td. kombinacija za presmetuvanje
                                        currentCombination.Clear();
                                        // The first number never comes from fixedNumbers, so at
                                        // least one chosen number is always needed here.
                                        currentCombination.Add(int.Parse(usedNumbers[No1].ToString()));
                                        currentCombination.Add(num2);
                                        currentCombination.Add(num3);
                                        currentCombination.Add(num4);
                                        currentCombination.Add(num5);
                                        currentCombination.Add(num6);
                                        currentCombination.Add(num7);

                                        // The ticket wraps the seven numbers; all filter checks
                                        // and weights below are asked of this object.
                                        DrawWeight currentDraw = new DrawWeight(currentCombination);

                                        if (filter2)
                                        {
                                            // ArrayList.Contains compares with Equals on boxed
                                            // values, so the allowed list must hold boxed ints for
                                            // an int count to match.
                                            int evenodd = currentDraw.CountOdd();
                                            if (!allowed2.Contains(evenodd))
                                            {
                                                calcAllowed = false;
                                            }
                                        }
                                        if (calcAllowed)
                                        {
                                            if (filter3)
                                            {
                                                // The low-count filter checks against allowed1, not
                                                // allowed2.
                                                int lowhigh = currentDraw.CountLow();
                                                if (!allowed1.Contains(lowhigh))
                                                {
                                                    calcAllowed = false;
                                                }
                                            }
                                        }
                                        if (calcAllowed)
                                        {
                                            if (filter4)
                                            {
                                                int sum = currentDraw.CalculateSum();
                                                // Both limits are inclusive: a sum equal to
                                                // lowLimit4 or highLimit4 passes.
                                                if (sum < lowLimit4 || sum > highLimit4)
                                                {
                                                    calcAllowed = false;
                                                }
                                            }
                                        }
                                        if (calcAllowed)
                                        {
                                            if (filter5)
                                            {
                                                int consecutive = currentDraw.CalculateConsecutive();
                                                if (!allowed5.Contains(consecutive))
                                                {
                                                    calcAllowed = false;
                                                }
                                            }
                                        }
                                        if (calcAllowed)
                                        {
                                            if (filter6)
                                            {
                                                // The ticket's four group counts must equal,
                                                // position by position, one allowed pattern; for
                                                // example, an allowed entry {2,1,2,2} passes only a
                                                // ticket whose counts are exactly 2, 1, 2 and 2.
                                                byte[] currentNumberGroups = currentDraw.CalculateNumberGroups();

                                                // Starts as rejected, so an empty allowed6 list
                                                // rejects every ticket; only a matching pattern
                                                // turns it back on.
                                                calcAllowed = false;

                                                for (int k = 0; k < allowed6.Count; k++)
                                                {
                                                    int[] elemGroups = (int[])(allowed6[k]);
                                                    // Patterns with fewer than four entries are skipped,
                                                    // which also keeps the indexing below inside the
                                                    // array.
                                                    if (elemGroups.GetUpperBound(0) >= 3 &&
                                                        currentNumberGroups[0] == elemGroups[0] &&
                                                        currentNumberGroups[1] == elemGroups[1] &&
                                                        currentNumberGroups[2] == elemGroups[2] &&
                                                        currentNumberGroups[3] == elemGroups[3])
                                                    {
                                                        calcAllowed = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        if (calcAllowed)
                                        {
                                            if (filter8)
                                            {
                                                byte[] currentNumberGroups = currentDraw.CalculateNumberGroups();

                                                // Each group count must appear in its own group's
                                                // list. An empty list rejects, and the counts are
                                                // bytes, so Contains matches only entries that are
                                                // boxed bytes.
                                                calcAllowed = false;

                                                if (allowed8group1.Count > 0 &&
                                                    allowed8group1.Contains(currentNumberGroups[0]) &&
                                                    allowed8group2.Count > 0 &&
                                                    allowed8group2.Contains(currentNumberGroups[1]) &&
                                                    allowed8group3.Count > 0 &&
                                                    allowed8group3.Contains(currentNumberGroups[2]) &&
                                                    allowed8group4.Count > 0 &&
                                                    allowed8group4.Contains(currentNumberGroups[3]))
                                                {
                                                    calcAllowed = true;
                                                }
                                            }
                                        }
                                        if (calcAllowed)
                                        {
                                            if (filter9)
                                            {
                                                // Number of this ticket's numbers that also appear
                                                // in the previous draw read above.
                                                int same = currentDraw.CalculatePrevious(previous);

                                                if (!allowed9.Contains(same))
                                                {
                                                    calcAllowed = false;
                                                }
                                            }
                                        }
                                        if (calcAllowed)
                                        {
                                            if (filter10)
                                            {
                                                // Visits all 21 pairs (i < j) of the seven numbers;
                                                // the first disallowed pair rejects the ticket and
                                                // both loops stop.
                                                for (int i11 = 0; i11 < 6; i11++)
                                                {
                                                    for (int j11 = i11 + 1; j11 < 7; j11++)
                                                    {
                                                        // The matrix is indexed by the numbers themselves,
                                                        // not by their positions in the ticket.
                                                        if (matrixAllowed[currentDraw.getNumber(i11), currentDraw.getNumber(j11)] == 0)
                                                        {
                                                            calcAllowed = false;
                                                            break;
                                                        }
                                                    }
                                                    if (!calcAllowed)
                                                        break;
                                                }
                                            }
                                        }

                                        if (calcAllowed)
                                        {
                                            combCount++;
                                            // Kept tickets get a weight from single-number
                                            // frequencies and one from pair frequencies, using the
                                            // same tables the filters above were built from.
                                            currentDraw.setNumberWeight(currentDraw.calcNumberWeight(numbersMain));
                                            currentDraw.setMatrixWeight(currentDraw.calcMatrixWeight(matrixMain));
                                            combinations.Add(currentDraw);
                                        }

                                        // The label is refreshed after every 5 kept tickets, and
                                        // after every 100 built ones so that it happens even when
                                        // the filters reject nearly all. DoEvents lets the window
                                        // repaint and lets the wait dialog's cancel flag be set
                                        // while the loops run.
                                        if ((combCount != 0 && combCount % 5 == 0) || currentCombCount % 100 == 0)
                                        {
                                            lblCombinations.Text = combCount.ToString();
                                            Application.DoEvents();
                                        }

                                        // One progress step per built ticket, so the bar reaches
                                        // its range when every combination has been visited.
                                        dlg.pbIncrement();
                                        dlg.Activate();

                                        // With at least one fixed number, slot 7 is fixed and this
                                        // loop must run only once; the breaks below do the same
                                        // for the outer slots.
                                        if (fixedNumbers.Count >= 1)
                                            break;
                                    }

                                    if (fixedNumbers.Count >= 2)
                                        break;
                                }

                                if (fixedNumbers.Count >= 3)
                                    break;
                            }

                            if (fixedNumbers.Count >= 4)
                                break;
                        }

                        if (fixedNumbers.Count >= 5)
                            break;
                    }

                    if (fixedNumbers.Count >= 6)
                        break;
                }
            }

            // The form is re-enabled before the dialog closes so focus can return to it; any
            // tickets kept before a cancel stay in combinations.
            this.Enabled = true;
            dlg.Close();
            this.Activate();
            // A cancel reports how many combinations were built against the planned total.
            if (dlg.doCancel)
            {
                MessageBox.Show("Прекинато од корисникот. Обработени " + currentCombCount + " од вкупно " + numberOfCombinations + " комбинации.", "Прекинато од корисникот...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Showing results is only possible when at least one ticket survived the filters.
            if (combCount > 0)
            {
                this.btnShow.Enabled = true;
            }
            else
            {
                this.btnShow.Enabled = false;
            }
            this.lblCombinations.Text = combCount.ToString();
            Application.DoEvents();
            // The dialog was closed above; Dispose releases it after the final label update.
            dlg.Dispose();
        }

        /// <summary>
        /// Refills lvDraws from currentDraws. Each row holds the date, then the draw number only
        /// when multipleDraws is set, then the seven numbers joined by '-', with rows in
        /// alternating colours. The first element is taken as the latest draw for the next draw
        /// date. Any exception shows one error message.
        /// </summary>
        public void fillDraws()
        {
            try
            {
                if (currentDraws != null)
                {
                    int count = currentDraws.Count;
                    lvDraws.Items.Clear();

                    for (int i = 0; i < count; i++)
                    {
                        DrawDate draw = (DrawDate)(currentDraws[i]);

                        // Null entries are skipped, so the row colour follows the list index
                        // rather than the count of rows shown.
                        if (draw != null)
                        {
                            ListViewItem li = lvDraws.Items.Add(draw.getDatum().ToShortDateString());

                            if ((i % 2) == 0)
                            {
                                li.BackColor = Color.White;
                            }
                            else
                            {
                                li.BackColor = Color.Gainsboro;
                            }

                            if (multipleDraws)
                            {
                                // This extra column shifts the numbers column from index 1 to 2,
                                // which lvDraws_Click accounts for.
                                li.SubItems.Add(draw.getDrawNumber().ToString());
                            }

                            // lvDraws_Click later matches each '-'-separated piece to a label
                            // named "lblDraw" plus that text, so this format must match the label
                            // names.
                            li.SubItems.Add(Utils.LeadingZero(draw.getNumber(0)) + "-" + Utils.LeadingZero(draw.getNumber(1)) + "-" + Utils.LeadingZero(draw.getNumber(2)) + "-" + Utils.LeadingZero(draw.getNumber(3)) + "-" + Utils.LeadingZero(draw.getNumber(4)) + "-" + Utils.LeadingZero(draw.getNumber(5)) + "-" + Utils.LeadingZero(draw.getNumber(6)));
                        }
                    }

                    // Calls the selection handler directly, with null event arguments, so views
                    // tied to the selection are refreshed for the new list.
                    lvDraws_SelectedIndexChanged(lvDraws, null);

                    if (currentDraws.Count > 0)
                    {
                        // Index 0 is treated as the latest draw; its date and draw number drive
                        // the next draw date.
                        DrawDate lastDraw = (DrawDate)(currentDraws[0]);
                        setNextDrawDate(lastDraw.getDatum(), lastDraw.getDrawNumber());
                    }
                    else
                    {
                        setNextDrawDate(DateTime.Now, 0);
                    }
                }
                else
                {
                    // With no draw list at all, the first tab is selected and the next date is
                    // counted from today with draw number 0.
                    tcMain.TabPages[0].Select();
                    setNextDrawDate(DateTime.Now, 0);
                }
            }
            catch
            {
                MessageBox.Show("Грешка при читање на влечењата.", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // Sets multipleDraws and the draw-number choices before anything reads them.
            checkNumberOfDraws();
            Settings s = new Settings();
            s.readFromFile();

            readDrawsFromFile();

            // Clears the first column of numbersMain for every number 0 to 37, so the table must
            // already have at least 38 rows here.
            for (int i = 0; i < 38; i++)
            {
                numbersMain[i, 0] = 0;
            }

            statusBarPanel3.Text = DateTime.Now.ToShortDateString();

            LottoSystems.loadSystems();
            addMenuItems();
            fillPairsCombo();

            // The "from date" statistics range defaults to 140 days before today.
            dtpStatsFrom.Value = DateTime.Now.AddDays(-140);
        }

        /// <summary>
        /// Index 0 is "Сите", the all-numbers entry, followed by 1 to 37, so the selected index
        /// equals the chosen number.
        /// </summary>
        private void fillPairsCombo()
        {
            cmbPairNumber.Items.Clear();
            cmbPairNumber.Items.Add("Сите");
            cmbPairNumber.SelectedIndex = 0;

            for (int i = 1; i <= 37; i++)
            {
                cmbPairNumber.Items.Add(i.ToString());
            }

            btnShowPairs.Enabled = false;
        }

        /// <summary>
        /// Both draw-number combos get the choices 1 and 2, and multipleDraws is set so the draw
        /// list shows a draw-number column.
        /// </summary>
        private void checkNumberOfDraws()
        {
            multipleDraws = true;
            cbAddDrawNumber.Items.Clear();
            cbEditDrawNumber.Items.Clear();
            
            for (int i = 1; i <= 2; i++)
            {
                cbAddDrawNumber.Items.Add(i);
                cbEditDrawNumber.Items.Add(i);
            }

            this.cbAddDrawNumber.Visible = true;
            this.cbEditDrawNumber.Visible = true;
        }

        /// <summary>
        /// Hover highlight applies only to unselected labels; a label's Image being set is what
        /// marks it as selected.
        /// </summary>
        private void lblNumber_MouseEnter(object sender, EventArgs e)
        {
            Label l = (Label)sender;

            if (l.Image == null)
            {
                l.BackColor = Color.LemonChiffon;
            }
        }

        /// <summary>
        /// Restores white only on unselected labels, leaving the highlight of selected ones.
        /// </summary>
        private void lblNumber_MouseLeave(object sender, EventArgs e)
        {
            Label l = (Label)sender;

            if (l.Image == null)
            {
                l.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Toggles a number on or off. The label's image is the selection marker and the label text
        /// is parsed as the number added to or removed from usedNumbers. The combination label is
        /// reset and shown only for seven or more chosen numbers; fixed numbers are not counted
        /// here.
        /// </summary>
        private void lblNumber_Click(object sender, EventArgs e)
        {
            Label l = (Label)sender;

            if (l.Image != null)
            {
                l.Image = null;
                // Remove uses Equals on boxed ints, so it removes the entry added for this label's
                // text.
                usedNumbers.Remove(int.Parse(l.Text));
                l.BackColor = Color.White;
            }
            else
            {
                l.Image = pbImages.Image;
                usedNumbers.Add(int.Parse(l.Text));
                l.BackColor = Color.LemonChiffon;
            }

            this.lblNumComb.Text = "0";
            if (usedNumbers.Count > 0)
            {
                this.lblSelectedNumbers.Text = usedNumbers.Count + " избрани броеви";

                if (usedNumbers.Count > 6)
                {
                    // Combinations of 7 from the chosen count; this label stays "0" until at least
                    // seven numbers are chosen.
                    this.lblNumComb.Text = Utils.calculateNumberOfCombinations(7, usedNumbers.Count).ToString();
                }
            }
            else
            {
                this.lblSelectedNumbers.Text = "Нема избрани броеви";
            }
        }

        /// <summary>
        /// Marks the selected draw's numbers on pnlDraws: the numbers text is split on '-', every
        /// lblDraw label is cleared, then each label named "lblDraw" plus a piece is marked; pieces
        /// matching no label are ignored.
        /// </summary>
        private void lvDraws_Click(object sender, EventArgs e)
        {
            if (lvDraws.SelectedIndices != null && lvDraws.SelectedIndices.Count > 0)
            {
                // Column 1 holds the numbers when there is no draw-number column; otherwise column
                // 2 does.
                string numbers = lvDraws.Items[lvDraws.SelectedIndices[0]].SubItems[1].Text;

                if (multipleDraws)
                {
                    numbers = lvDraws.Items[lvDraws.SelectedIndices[0]].SubItems[2].Text;
                }

                if (numbers != null && numbers.Trim() != "")
                {
                    string[] numberStrings = numbers.Split(new char[] { '-' });

                    for (int i = 0; i < pnlDraws.Controls.Count; i++)
                    {
                        if (pnlDraws.Controls[i].Name.StartsWith("lblDraw"))
                        {
                            Label l = (Label)pnlDraws.Controls[i];
                            l.Image = null;
                            l.BackColor = Color.White;
                        }
                    }

                    for (int i = 0; i < numberStrings.Length; i++)
                    {
                        for (int j = 0; j < pnlDraws.Controls.Count; j++)
                        {
                            if (pnlDraws.Controls[j].Name == "lblDraw" + numberStrings[i])
                            {
                                Label l = (Label)pnlDraws.Controls[j];
                                l.Image = pbImages.Image;
                                l.BackColor = Color.LemonChiffon;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes all filters, then reads the chosen draws: the last N, those from a date, or all.
        /// It fills eleven statistics views, one progress step each plus a final one, for 12 steps.
        /// Because updateNumbers and updateMatrix replace numbersMain and matrixMain, later
        /// calculations filter and weight by this range. On an exception the message is shown and
        /// calcedStats keeps its old value.
        /// </summary>
        private void btnCalcStats_Click(object sender, EventArgs e)
        {
            try
            {
                btnRemoveAllFilters_Click(this, null);

                pbCalcStat.Value = 0;
                pbCalcStat.Minimum = 0;
                pbCalcStat.Maximum = 12;
                pbCalcStat.Step = 1;

                // -1 means no low/high or even/odd restriction; the combo indices are used only
                // when the selection box is checked.
                int selLH = -1;
                int selEO = -1;

                if (cbCalcSel.Checked)
                {
                    selLH = cbSelStatsLH.SelectedIndex;
                    selEO = cbSelCalcEO.SelectedIndex;
                }

                DrawDate[] draws = null;

                if (rbStatsLast.Checked)
                {
                    draws = DrawsFile.readAll(int.Parse(nudStats.Value.ToString()), selLH, selEO);
                }
                else if (rbStatsDateFrom.Checked)
                {
                    draws = DrawsFile.readAll(dtpStatsFrom.Value, selLH, selEO);
                }
                else
                {
                    // 0 as the first argument reads all draws, the same form btnCalculate_Click
                    // uses.
                    draws = DrawsFile.readAll(0, selLH, selEO);
                }
                
                //Parni/Neparni broevi
                pbCalcStat.PerformStep();
                updateParniNeparni(draws);

                //Mali/Golemi broevi
                pbCalcStat.PerformStep();
                updateMaliGolemi(draws);

                //Sumi
                pbCalcStat.PerformStep();
                updateSums(draws);

                //Numbers
                pbCalcStat.PerformStep();
                updateNumbers(draws);

                //Matrix
                pbCalcStat.PerformStep();
                updateMatrix(draws);

                //Consecutive numbers
                pbCalcStat.PerformStep();
                updateConsecutive(draws);

                //Same as last draw
                pbCalcStat.PerformStep();
                updatePrevious(draws);

                //Total_numbers stats
                pbCalcStat.PerformStep();
                updateTotal(draws);

                //num_groups
                pbCalcStat.PerformStep();
                updateNumberGroups(draws);

                pbCalcStat.PerformStep();
                updateLHEO(draws);

                pbCalcStat.PerformStep();
                updatePairs(draws);

                pbCalcStat.PerformStep();
                // GetUpperBound(0) + 1 is the number of draws read.
                lblNumbCombStats.Text = (draws.GetUpperBound(0) + 1) + " влечења земени во предвид.";

                // Tells btnCalculate_Click the frequency tables are already filled, so it does not
                // rebuild them from all draws.
                calcedStats = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Грешка при пресметка на статистиката.\n" + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One row per split "i-(7-i)" (i even, 7-i odd), read from counted[7 - i], the number of
        /// draws with that many odd numbers. The Tag holds the odd count. Each row shows the count,
        /// its percentage, the average gap, the shortest and longest gaps from the series, and the
        /// series text. The labels then show totals for even and odd numbers drawn.
        /// </summary>
        private void updateParniNeparni(Draw[] draws)
        {
            ushort[] counted = Statistics.CountOdd(draws);

            string[] countedSeries = Statistics.CountOddSeries(draws);

            int[,] minMaxIntervals = Statistics.getMinMaxFromSeries(countedSeries);

            // Kept as a double so the percentages below are not cut by integer division.
            double drawsCount = (double)draws.GetUpperBound(0) + 1;
            int oddCount = 0;

            lvEvenOdd.BeginUpdate();
            lvEvenOdd.ListViewItemSorter = null;
            // Clearing the sorter keeps rows in insertion order, and the stored sort order for
            // this list is reset to descending.
            sort4 = SortOrder.Descending;
            lvEvenOdd.Items.Clear();

            for (int i = 0; i <= 7; i++)
            {
                ListViewItem li = lvEvenOdd.Items.Add(i.ToString() + "-" + (7 - i).ToString());
                li.Tag = (7 - i).ToString();
                if (i % 2 == 0)
                {
                    li.BackColor = Color.White;
                }
                else
                {
                    li.BackColor = Color.Gainsboro;
                }

                li.SubItems.Add(counted[7 - i].ToString());
                // This sums the odd numbers across all draws: the number of
                // draws with k odd numbers, times k.
                oddCount = oddCount + counted[7 - i] * (7 - i);
                // counted * 100 is an int, divided by the double count; for example 25 of 100
                // draws gives 25.00.
                double val = Math.Round((counted[7 - i] * 100) / drawsCount, 2);
                li.SubItems.Add(Utils.formatProcent(val));
                if (val != 0)
                {
                    // 100 divided by the percentage is the average number of draws between
                    // occurrences: 25% gives one in every 4 draws.
                    li.SubItems.Add(Utils.LeadingZero(Math.Round((100 / val), 0)).ToString());
                }
                else
                {
                    li.SubItems.Add("Никогаш");
                }

                li.SubItems.Add(minMaxIntervals[7 - i, 0].ToString());
                li.SubItems.Add(minMaxIntervals[7 - i, 1].ToString());
                li.SubItems.Add(countedSeries[7 - i]);
            }
            lvEvenOdd.EndUpdate();

            // Every draw has 7 numbers, so even numbers are all numbers drawn minus odd ones; for
            // 100 draws with 350 odd, 350 are even, 50%.
            this.lblParniCnt.Text = (drawsCount * 7 - oddCount).ToString();
            this.lblNeparniCnt.Text = (oddCount).ToString();
            this.lblParniPrc.Text = Utils.formatProcent(Math.Round((drawsCount * 7 - oddCount) * 100 / (drawsCount * 7), 2));
            this.lblNeparniPrc.Text = Utils.formatProcent(Math.Round(oddCount * 100 / (drawsCount * 7), 2));
        }

        /// <summary>
        /// Same layout as the even/odd table, but rows are indexed directly by the low count i,
        /// without reversal. The Tag is the low count, and lowCount sums i times counted[i] for the
        /// totals.
        /// </summary>
        private void updateMaliGolemi(Draw[] draws)
        {
            ushort[] counted = Statistics.CountLow(draws);
            string[] countedSeries = Statistics.CountLowSeries(draws);

            int[,] minMaxIntervals = Statistics.getMinMaxFromSeries(countedSeries);

            double drawsCount = (double)draws.GetUpperBound(0) + 1;
            int lowCount = 0;

            lvLowHigh.BeginUpdate();
            lvLowHigh.ListViewItemSorter = null;
            sort5 = SortOrder.Descending;
            lvLowHigh.Items.Clear();

            for (int i = 0; i <= 7; i++)
            {
                ListViewItem li = lvLowHigh.Items.Add(i.ToString() + "-" + (7 - i).ToString());
                li.Tag = i.ToString();
                if (i % 2 == 0)
                {
                    li.BackColor = Color.White;
                }
                else
                {
                    li.BackColor = Color.Gainsboro;
                }

                li.SubItems.Add(counted[i].ToString());
                // Total low numbers over all draws: draws with i low numbers times i.
                lowCount = lowCount + counted[i] * i;
                double val = Math.Round((counted[i] * 100) / drawsCount, 2);
                li.SubItems.Add(Utils.formatProcent(val));
                if (val != 0)
                {
                    li.SubItems.Add(Utils.LeadingZero(Math.Round((100 / val), 0)).ToString());
                }
                else
                {
                    li.SubItems.Add("Никогаш");
                }

                li.SubItems.Add(minMaxIntervals[i, 0].ToString());
                li.SubItems.Add(minMaxIntervals[i, 1].ToString());
                li.SubItems.Add(countedSeries[i]);
            }
            lvLowHigh.EndUpdate();

            this.lblGolemiCnt.Text = (drawsCount * 7 - lowCount).ToString();
            this.lblMaliCnt.Text = (lowCount).ToString();
            this.lblGolemiPrc.Text = Utils.formatProcent(Math.Round((drawsCount * 7 - lowCount) * 100 / (drawsCount * 7), 2));
            this.lblMaliPrc.Text = Utils.formatProcent(Math.Round(lowCount * 100 / (drawsCount * 7), 2));
        }

        /// <summary>
        /// One row per possible sum from 28 to 238, the same range as the sum filter defaults;
        /// counted and the series arrays are indexed by the sum itself.
        /// </summary>
        private void updateSums(Draw[] draws)
        {
            ushort[] counted = Statistics.CalculateSums(draws);
            string[] countedSeries = Statistics.CalculateSumsSeries(draws);

            int[,] minMaxIntervals = Statistics.getMinMaxFromSeries(countedSeries);

            lvSums.BeginUpdate();
            lvSums.ListViewItemSorter = null;
            lvSums.Items.Clear();

            for (int i = 28; i < 239; i++)
            {
                ListViewItem li = lvSums.Items.Add(i.ToString());
                if (i % 2 == 0)
                {
                    li.BackColor = Color.White;
                }
                else
                {
                    li.BackColor = Color.Gainsboro;
                }

                li.SubItems.Add(counted[i].ToString());
                li.SubItems.Add(minMaxIntervals[i, 0].ToString());
                li.SubItems.Add(minMaxIntervals[i, 1].ToString());
                li.SubItems.Add(countedSeries[i]);
            }
            lvSums.EndUpdate();
        }

        /// <summary>
        /// One row per number 1 to 37, with columns 0 to 3 of counted, the percentage, the average
        /// gap and the series text. The table is then kept as numbersMain for the ticket weights.
        /// </summary>
        private void updateNumbers(Draw[] draws)
        {
            ushort[,] counted = Statistics.CalculateNumbers(draws);
            string[] countedInt = Statistics.CalculateNumbersSeries(draws);

            double drawsCount = (double)draws.GetUpperBound(0) + 1;

            lvNumbers.BeginUpdate();
            lvNumbers.ListViewItemSorter = null;
            sort1 = SortOrder.Descending;
            lvNumbers.Items.Clear();

            for (int i = 1; i < 38; i++)
            {
                ListViewItem li = lvNumbers.Items.Add(i.ToString());
                if (i % 2 == 0)
                {
                    li.BackColor = Color.White;
                }
                else
                {
                    li.BackColor = Color.Gainsboro;
                }

                li.SubItems.Add(counted[i, 0].ToString());
                // Percentage of draws containing this number, from column 0 of the table.
                double val = Math.Round((counted[i, 0] * 100) / drawsCount, 2);
                li.SubItems.Add(Utils.formatProcent(val));
                li.SubItems.Add(counted[i, 1].ToString());
                if (val != 0)
                {
                    li.SubItems.Add(Utils.LeadingZero(Math.Round((100 / val), 0)).ToString());
                }
                else
                {
                    li.SubItems.Add("Никогаш");
                }
                li.SubItems.Add(counted[i, 2].ToString());
                li.SubItems.Add(counted[i, 3].ToString());
                li.SubItems.Add(countedInt[i]);
            }
            lvNumbers.EndUpdate();

            // Replaces the table btnCalculate_Click uses, so weights follow the range chosen here.
            this.numbersMain = counted;
        }

        /// <summary>
        /// Fills a 37 by 37 grid whose cell (i, j) is the count from the pair table, then keeps it
        /// as matrixMain. That table sets the pair thresholds of the matrix filter and the pair
        /// weights of tickets.
        /// </summary>
        private void updateMatrix(Draw[] draws)
        {
            ushort[,] counted = Statistics.CalculateMatrix(draws);

            listView3.Items.Clear();
            for (int i = 1; i < 38; i++)
            {
                ListViewItem li = listView3.Items.Add(i.ToString());
                if (i % 2 == 0)
                {
                    li.BackColor = Color.White;
                }
                else
                {
                    li.BackColor = Color.Gainsboro;
                }

                for (int j = 1; j < 38; j++)
                {
                    li.SubItems.Add(counted[i, j].ToString());
                }
            }

            this.matrixMain = counted;
        }

        private void updateConsecutive(Draw[] draws)
        {
            ushort[] counted = Statistics.CalculateConsecutive(draws);
            string[] countedSeries = Statistics.CalculateConsecutiveSeries(draws);

            int[,] minMaxIntervals = Statistics.getMinMaxFromSeries(countedSeries);

            double drawsCount = (double)draws.GetUpperBound(0) + 1;

            lvConsecutive.BeginUpdate();
            lvConsecutive.ListViewItemSorter = null;
            sort6 = SortOrder.Descending;
            lvConsecutive.Items.Clear();

            // Fifteen rows, one per label in Statistics.consText; the Tag holds the row index.
            for (int i = 0; i < 15; i++)
            {
                ListViewItem li = lvConsecutive.Items.Add(Statistics.consText[i]);
                if (i % 2 == 0)
                {
                    li.BackColor = Color.White;
                }
                else
                {
                    li.BackColor = Color.Gainsboro;
                }

                li.Tag = i.ToString();
                li.SubItems.Add(Utils.LeadingZero(counted[i]));
                li.SubItems.Add(Utils.formatProcent(Math.Round((counted[i] * 100) / drawsCount, 2)));
                li.SubItems.Add(minMaxIntervals[i, 0].ToString());
                li.SubItems.Add(minMaxIntervals[i, 1].ToString());
                li.SubItems.Add(countedSeries[i]);
            }
            lvConsecutive.EndUpdate();
        }

        /// <summary>
        /// One row per number of shared numbers with the previous draw, 0 to 7, laid out like the
        /// even/odd table.
        /// </summary>
        private void updatePrevious(Draw[] draws)
        {
            ushort[] counted = Statistics.CalculatePrevious(draws);
            string[] countedSeries = Statistics.CalculatePreviousSeries(draws);

            int[,] minMaxIntervals = Statistics.getMinMaxFromSeries(countedSeries);

            double drawsCount = (double)draws.GetUpperBound(0) + 1;

            lvLastDraw.BeginUpdate();
            lvLastDraw.ListViewItemSorter = null;
            sort2 = SortOrder.Descending;
            lvLastDraw.Items.Clear();

            for (int i = 0; i < 8; i++)
            {
                ListViewItem li = lvLastDraw.Items.Add(i.ToString());
                if (i % 2 == 0)
                {
                    li.BackColor = Color.White;
                }
                else
                {
                    li.BackColor = Color.Gainsboro;
                }

                // The Tag holds the shared count as an int, the value the row stands for.
                li.Tag = i;
                li.SubItems.Add(counted[i].ToString());
                double val = Math.Round((counted[i] * 100) / drawsCount, 2);
                li.SubItems.Add(Utils.formatProcent(val));
                if (val != 0)
                {
                    li.SubItems.Add(Utils.LeadingZero(Math.Round((100 / val), 0)).ToString());
                }
                else
                {
                    li.SubItems.Add("Никогаш");
                }
                li.SubItems.Add(minMaxIntervals[i, 0].ToString());
                li.SubItems.Add(minMaxIntervals[i, 1].ToString());
                li.SubItems.Add(countedSeries[i]);
            }
            lvLastDraw.EndUpdate();
        }
	}
}
