/*
 * Fills the main form's statistics list views from arrays of draws, sorts those lists when a
 * column header is clicked, turns checked rows and numeric inputs into filter elements, and
 * handles number selection and adding a new draw. The Statistics class computes the counts, and
 * the update methods render them with alternating White/Gainsboro rows. Each filter button calls
 * mainFilter.replaceElementValue and then updateActiveFilters, which rebuilds lvActiveFilters from
 * mainFilter. The sort fields sort1 to sort8 keep one toggle state per list, and the update
 * methods reset some of them so that the next header click sorts descending.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using Lotto;

namespace Lotto
{
    public partial class frmMain : System.Windows.Forms.Form
    {

		#region Update methods

		/// <summary>
		/// Adds one row per draw in array order. Columns that compare with other draws use the
		/// elements after index i, so the order of the array decides what "previous" and the series
		/// counts mean.
		/// </summary>
		private void updateTotal(DrawDate[] draws) {

			// GetUpperBound(0) is the last index, so an empty array gives -1, the loop never runs
			// and the list is only cleared.
			int n = draws.GetUpperBound(0);

			// BeginUpdate stops the list from redrawing until EndUpdate, so adding many rows does
			// not repaint the list after each row.
			lvTotal.BeginUpdate();
			lvTotal.Items.Clear();

			for (int i=0; i<=n; i++) {
				ListViewItem lvi = lvTotal.Items.Add(draws[i].getDatum().ToShortDateString());
				// Shading follows the row index, the same rule that repaintListView applies after
				// a sort.
				if (i%2==0)
					lvi.BackColor = Color.White;
				else
					lvi.BackColor = Color.Gainsboro;

				// The draw-number column exists only when multipleDraws is set; without it, every
				// later subitem sits one column further left.
				if (multipleDraws) {
					lvi.SubItems.Add(draws[i].getDrawNumber().ToString() );
				}

                lvi.SubItems.Add(Utils.LeadingZero(draws[i].getNumber(0)) + "-" + Utils.LeadingZero(draws[i].getNumber(1)) + "-" + Utils.LeadingZero(draws[i].getNumber(2)) + "-" + Utils.LeadingZero(draws[i].getNumber(3)) + "-" + Utils.LeadingZero(draws[i].getNumber(4)) + "-" + Utils.LeadingZero(draws[i].getNumber(5)) + "-" + Utils.LeadingZero(draws[i].getNumber(6)));
				
				lvi.SubItems.Add(draws[i].CalculateSum().ToString());
				int low = draws[i].CountLow();
				// Shown as low count, then the remainder out of seven; for example, low=3 gives
				// "3-4".
				lvi.SubItems.Add(low + "-" + (7-low));
				int odd = draws[i].CountOdd();
				// The order is reversed here: the count of even numbers comes first, so odd=5
				// gives "2-5".
				lvi.SubItems.Add((7-odd) + "-" + odd);
				string prev = "/";
				// The last element has no element after it to compare with, so its row shows "/".
				if (i != n) {
					prev = draws[i].CalculatePrevious(draws[i+1]).ToString();
				}
				lvi.SubItems.Add(prev);
				string series3 = "/";
				// A negative result from countLastDraws is displayed as "/" instead of a number.
				int s3 = Statistics.countLastDraws(draws, i, 3);
				
				if (s3 >=0 )
					series3=s3.ToString();
				lvi.SubItems.Add(series3);
				string series5 = "/";
				int s5 = Statistics.countLastDraws(draws, i, 5);
				
				if (s5 >= 0)
					series5 = s5.ToString();
				lvi.SubItems.Add(series5);
				int cons = draws[i].CalculateConsecutive();
				// The CalculateConsecutive result is used directly as an index into consText, so
				// it has to fall within that array.
				lvi.SubItems.Add(Statistics.consText[cons] );
				byte[] groups4 = draws[i].CalculateNumberGroups();
				
                // The four group counts are joined with dashes, for example "2-2-2-1".
                lvi.SubItems.Add( groups4[0] + "-" + groups4[1] + "-" + groups4[2] + "-" + groups4[3] );
				
                // The weights are built from the draws after index i, so the last two rows (i =
                // n-1 and i = n) get "0" in all three weight columns; with 10 draws, n=9 and rows
                // 8 and 9 show zeros. The third column is the product nw*mw.
                if (i < n-1) {
					ushort[] numList = Statistics.CalculateNumbersList(draws, i+1);
					int nw = draws[i].calcNumberWeight(numList);
					lvi.SubItems.Add(nw.ToString());
					ushort[,] matrixlist = Statistics.CalculateMatrix(draws, i+1);
					int mw = draws[i].calcMatrixWeight(matrixlist);
					lvi.SubItems.Add(mw.ToString());
					lvi.SubItems.Add( (nw*mw).ToString());
				} else {
					lvi.SubItems.Add( "0");
					lvi.SubItems.Add( "0");
					lvi.SubItems.Add( "0");
				}

			}

			lvTotal.EndUpdate();

		}


		/// <summary>
		/// Walks all 8^4 = 4096 combinations of four group counts and adds a row only where counts
		/// is nonzero. Each row's Tag holds the combination as "x0-x1-x2-x3".
		/// </summary>
		private void updateNumberGroups(Draw[] draws) {

			ushort[,,,] counts = Statistics.CalculateNumberGroups(draws);
			string[,,,] series = Statistics.CountNumberGroupsSeries(draws);
			int[,,,,] minmax = Statistics.getMinMaxFromSeries(series);
			// total is a double, so count*100/total below is floating division; for example, count
			// 15 with 300 draws gives 5.
			double total = draws.GetUpperBound(0)+1;

			lvDecads.BeginUpdate();
			// Removing the sorter keeps rows in insertion order, and setting sort3 to Ascending
			// makes the next header click sort descending.
			lvDecads.ListViewItemSorter = null;
			sort3 = SortOrder.Ascending;
			lvDecads.Items.Clear();
			bool color = true;

			for (int x0 = 0; x0 < 8; x0++) {
				for (int x1 = 0; x1 < 8; x1++) {
					for (int x2 = 0; x2 < 8; x2++) {
						for (int x3 = 0; x3 < 8; x3++) {
							int count = counts[x0,x1,x2,x3];
							if (count > 0) {
								
                                ListViewItem lvi = lvDecads.Items.Add(x0.ToString());
								lvi.Tag = x0.ToString() +"-" + x1.ToString() + "-" + x2.ToString() + "-" + x3.ToString();
								
								if (color)
									lvi.BackColor = Color.White;
								else
									lvi.BackColor = Color.Gainsboro;
								// Colour toggles only when a row is actually added, so skipped
								// combinations do not break the alternation.
								color = !color;

								lvi.SubItems.Add(x1.ToString() );
								lvi.SubItems.Add(x2.ToString());
								lvi.SubItems.Add(x3.ToString());
								lvi.SubItems.Add(count.ToString());
								lvi.SubItems.Add(Utils.formatProcent(Math.Round((count*100/total), 2)));
								lvi.SubItems.Add(minmax[x0,x1,x2,x3,0].ToString());
								lvi.SubItems.Add(minmax[x0,x1,x2,x3,1].ToString());
								lvi.SubItems.Add(series[x0,x1,x2,x3]);
							}
						}
					}
				}
			}
			
			lvDecads.EndUpdate();
		}
		
		/// <summary>
		/// Adds all 64 rows of an 8x8 grid, even those with zero count. The first column is the low
		/// split "x1-(7-x1)" and the second is the even-odd split "(7-x2)-x2". The third index of
		/// counts selects the total, last-3 or last-5 figure.
		/// </summary>
		private void updateLHEO(Draw[] draws) {
			ushort[,,] counts = Statistics.CountLowOdd(draws);
			string[,] series = Statistics.CountLowOddSeries(draws);
			double total = draws.GetUpperBound(0)+1;

			lvLHEO.BeginUpdate();
			lvLHEO.ListViewItemSorter = null;
			sort7 = SortOrder.Ascending;
			lvLHEO.Items.Clear();
			bool color = true;

			for (int x1 = 0; x1 < 8; x1++) {
				string grupa = x1.ToString() + "-" + (7-x1).ToString();

				for (int x2 = 0; x2 < 8; x2++) {

					ListViewItem lvi = lvLHEO.Items.Add(grupa);
					if (color)
						lvi.BackColor = Color.White;
					else
						lvi.BackColor = Color.Gainsboro;
					color = !color;					
					
                    lvi.SubItems.Add((7 - x2).ToString() + "-" + x2.ToString());

					lvi.SubItems.Add(counts[x1,x2, 0].ToString());//броеви што биле влечени
				
					// counts*100 is evaluated as an integer before it is divided by the double
					// total, so the result is a fraction rounded to two places.
					double percent = Math.Round(counts[x1,x2, 0]*100/total, 2); //% на влечење
					lvi.SubItems.Add(Utils.formatProcent(percent)); 
					// 100/percent gives the average number of draws between occurrences; 12.5%
					// becomes 8. A zero percentage shows fixed text instead, so there is no
					// division by zero.
					if (percent != 0)
						lvi.SubItems.Add( Utils.LeadingZero(Math.Round(100/percent, 0)).ToString()  );
					else
						lvi.SubItems.Add("Никогаш");
					lvi.SubItems.Add(counts[x1,x2, 1].ToString());//num of times in last 3 draws
					lvi.SubItems.Add(counts[x1,x2, 2].ToString());//num of times in last 5 draws
					lvi.SubItems.Add(series[x1,x2]);
				} 				
				
			} 


			lvLHEO.EndUpdate();
		}


		private void updatePairs(Draw[] draws) {
			// matrixMain is read from a form field. The resulting list and the series are stored
			// back into form fields at the end of this method.
			ArrayList maxmin = Statistics.calcPairsMaxMin(matrixMain);

			
			string[,] series = Statistics.calcPairsGroups(draws);
			int[,,] minmax = Statistics.getMinMaxFromSeries(series); //minmax -> [0]-min times, [1]-max times
			
			lvPairs.BeginUpdate();
			lvPairs.ListViewItemSorter = null;
			sort8 = SortOrder.Ascending;
			lvPairs.Items.Clear();
			bool color = true;
			int n = maxmin.Count;

			for (int x = 0; x < n; x++) {
				string parseme = maxmin[x].ToString(); //[0]-колку пати [1]-од бр [2]-до бр.
				// Split with ToCharArray breaks the string at any character found in sepPairs.
				string [] parts = parseme.Split(Statistics.sepPairs.ToCharArray());

				// Entries that split into fewer than three parts are skipped without adding a row.
				if (parts.Length > 2) {
					int from = int.Parse(parts[1]);
					int to = int.Parse(parts[2]);

					ListViewItem lvi = lvPairs.Items.Add(from + "-" + to);
				

					if (color)
						lvi.BackColor = Color.White;
					else
						lvi.BackColor = Color.Gainsboro;
					color = !color;

					lvi.SubItems.Add(parts[0]);
					// minmax is indexed by the parsed pair numbers, so from and to must lie within
					// the bounds of the series array.
					lvi.SubItems.Add(minmax[from, to, 0].ToString());
					lvi.SubItems.Add(minmax[from, to, 1].ToString());
					lvi.SubItems.Add(series[from, to]);
					
				}
			}

			lvPairs.EndUpdate();
			// btnShowPairs becomes usable only after pairsMain and seriesPairsMain have been
			// filled here.
			pairsMain = maxmin;
			seriesPairsMain = series;
			btnShowPairs.Enabled = true;

		}



		#endregion

		#region Sort methods

		/// <summary>
		/// Each click flips sort1. Columns 2, 4 and 7 are compared as strings and all other columns
		/// as integers.
		/// </summary>
		private void lvNumbers_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			if (sort1 == SortOrder.Descending) 
				sort1 = SortOrder.Ascending;
			else
				sort1 = SortOrder.Descending;
			string sortType = ListViewItemComparer.SORT_TYPE_INT;
			if (e.Column == 2 || e.Column == 4 || e.Column == 7) { 
				sortType = ListViewItemComparer.SORT_TYPE_STRING; 
			}
			//објектот ListViewItemComparer поседува логика за тоа кои типови на колони
			//се сортираат нумерички, а кои не. сегашни можности - INT, STRING
			lvNumbers.ListViewItemSorter = new ListViewItemComparer(e.Column, sort1, sortType);
			lvNumbers.Sort();
			// Sorting moves rows together with their colours, so the shading has to be reapplied
			// by position.
			repaintListView(lvNumbers);
		}

		private void lvLastDraw_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			if (sort2 == SortOrder.Descending) 
				sort2 = SortOrder.Ascending;
			else
				sort2 = SortOrder.Descending;
			string sortType = ListViewItemComparer.SORT_TYPE_INT;
			if (e.Column == 2 || e.Column == 3 || e.Column == 6) {
				sortType = ListViewItemComparer.SORT_TYPE_STRING; 
			}
			lvLastDraw.ListViewItemSorter = new ListViewItemComparer(e.Column,  sort2, sortType);
			lvLastDraw.Sort();
			repaintListView(lvLastDraw);
		}
		
		
		
		/// <summary>
		/// Reassigns the alternating colours by current row position: even indexes get White and
		/// odd indexes get Gainsboro.
		/// </summary>
		private void repaintListView( ListView lvSorted ) { 
			lvSorted.BeginUpdate();
			for (int x = 0; x < lvSorted.Items.Count; x++) {
				ListViewItem lvi = lvSorted.Items[x];
				if (x%2 == 0)
					lvi.BackColor = Color.White;
				else
					lvi.BackColor = Color.Gainsboro;
			}
			lvSorted.EndUpdate();
		}

		private void lvDecads_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			if (sort3 == SortOrder.Descending) 
				sort3 = SortOrder.Ascending;
			else
				sort3 = SortOrder.Descending;
			string sortType = ListViewItemComparer.SORT_TYPE_INT;
			if (e.Column == 5 || e.Column == 8) {
				sortType = ListViewItemComparer.SORT_TYPE_STRING; 
			}
			lvDecads.ListViewItemSorter = new ListViewItemComparer(e.Column, sort3, sortType);
			lvDecads.Sort();
			repaintListView(lvDecads);
		}

		

		/// <summary>
		/// Collects the integer Tag of each checked row. A Tag that does not parse throws
		/// FormatException, and with nothing checked an empty list is passed to the filter.
		/// </summary>
		private void btnFilterEO_Click(object sender, System.EventArgs e) {
			int count = lvEvenOdd.Items.Count;
			int tag = -1;
			ArrayList values = new ArrayList();
			for (int x = 0; x < count; x++) {
				if (lvEvenOdd.Items[x].Checked) {
					tag = int.Parse(lvEvenOdd.Items[x].Tag.ToString());
					values.Add(tag);
				}
			}

			mainFilter.replaceElementValue(Filter.FILTER_TYPE_ODD, values);
			updateActiveFilters();
		}

		private void lvEvenOdd_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			if (sort4 == SortOrder.Descending) 
				sort4 = SortOrder.Ascending;
			else
				sort4 = SortOrder.Descending;
			string sortType = ListViewItemComparer.SORT_TYPE_STRING;
			if (e.Column == 1 || e.Column == 4 || e.Column == 5) { 
				sortType = ListViewItemComparer.SORT_TYPE_INT; 
			}
			lvEvenOdd.ListViewItemSorter = new ListViewItemComparer(e.Column, sort4, sortType);
			lvEvenOdd.Sort();
			repaintListView(lvEvenOdd);
		}



		/// <summary>
		/// Clears the list and rebuilds it from every element of mainFilter. Each allowed value
		/// becomes one row whose Tag is "type;value". Filter types not handled here produce no
		/// rows.
		/// </summary>
		public void updateActiveFilters() {
			lvActiveFilters.Items.Clear();
			IEnumerator rn = mainFilter.getElements().GetEnumerator();
			while (rn.MoveNext()) {
				FilterElement fe = (FilterElement)rn.Current;
				if (fe.getFilterType() == Filter.FILTER_TYPE_ODD) {
					ArrayList values = fe.getAllowedValues();
					for (int y = 0; y < values.Count;y++) {
						int val = int.Parse(values[y].ToString());
                        ListViewItem lv = lvActiveFilters.Items.Add("Пар/Непар");
				        // The value is shown in the same even-odd order that updateTotal uses, so
				        // 5 becomes "2-5".
				        lv.SubItems.Add((7-val).ToString() + "-" + val.ToString());
				        lv.Tag = Filter.FILTER_TYPE_ODD + ";" + val;
					}
				}

				if (fe.getFilterType() == Filter.FILTER_TYPE_LOW) {
					ArrayList values = fe.getAllowedValues();
					for (int y = 0; y < values.Count;y++) {
						int val = int.Parse(values[y].ToString());
						ListViewItem lv = lvActiveFilters.Items.Add("Мал/Голем");
						// A low filter value is shown low-first, so 3 becomes "3-4".
						lv.SubItems.Add(val.ToString() +"-" + (7-val).ToString());
                        lv.Tag = Filter.FILTER_TYPE_LOW + ";" + val;
					}
				}
				
				if (fe.getFilterType() == Filter.FILTER_TYPE_SUM) {
					int low = fe.getLowLimit();
					int high = fe.getHighLimit();
					ListViewItem lv = lvActiveFilters.Items.Add("Сума");
					lv.SubItems.Add(low.ToString() + "-" + high.ToString());
					// The sum row's Tag carries only the type and no limits.
					lv.Tag = Filter.FILTER_TYPE_SUM + "; ";
				}
                
				if (fe.getFilterType() == Filter.FILTER_TYPE_CONSECUTIVE) {
					ArrayList values = fe.getAllowedValues();					
					for (int y = 0; y < values.Count;y++) {
						int val = int.Parse(values[y].ToString());
						ListViewItem lv = lvActiveFilters.Items.Add("Последователни");
						// Maps codes 0 to 14 to group patterns; for example, 5 becomes "3-2-1-1".
						// Any other code leaves the row without a second column.
						switch (val) {
							case 0 : lv.SubItems.Add("1-1-1-1-1-1-1"); break;
							case 1 : lv.SubItems.Add("2-1-1-1-1-1"); break;
							case 2 : lv.SubItems.Add("2-2-1-1-1"); break;
							case 3 : lv.SubItems.Add("2-2-2-1"); break;
							case 4 : lv.SubItems.Add("3-1-1-1-1"); break;
							case 5 : lv.SubItems.Add("3-2-1-1"); break;
							case 6 : lv.SubItems.Add("3-2-2"); break;
							case 7 : lv.SubItems.Add("3-3-1"); break;
							case 8 : lv.SubItems.Add("4-1-1-1"); break;
							case 9 : lv.SubItems.Add("4-2-1"); break;
							case 10 : lv.SubItems.Add("4-3"); break;
							case 11 : lv.SubItems.Add("5-1-1"); break;
							case 12 : lv.SubItems.Add("5-2"); break;
							case 13 : lv.SubItems.Add("6-1"); break;
							case 14 : lv.SubItems.Add("7-0"); break;
						}
						lv.Tag = Filter.FILTER_TYPE_CONSECUTIVE + ";" + val;
					}
				}
                
				//групи од (1-10,11-20,21-30,31-37)
				if (fe.getFilterType() == Filter.FILTER_TYPE_DECADES) {
					ArrayList values = fe.getAllowedValues();
					
					for (int y = 0; y < values.Count; y++) {
                        int[] val = (int[])values[y];
						// An upper bound of at least 3 means four or more elements. Shorter arrays
						// are skipped.
						if (val.GetUpperBound(0) >= 3) {
							ListViewItem lv = lvActiveFilters.Items.Add("Декади");				
							string bit = val[0].ToString() + "-" + val[1].ToString() + "-" + val[2].ToString() + "-" + val[3].ToString();
							lv.SubItems.Add(bit);
							lv.Tag = Filter.FILTER_TYPE_DECADES + ";" + bit;
						}
					}
				}
                
				//бројот од последното влечење
				if (fe.getFilterType() == Filter.FILTER_TYPE_LAST_DRAW) {	
					ArrayList values = fe.getAllowedValues();
					for (int y = 0; y < values.Count; y++) {
						ListViewItem lv = lvActiveFilters.Items.Add("Последно влечење");				
						lv.SubItems.Add(values[y].ToString());
						lv.Tag = Filter.FILTER_TYPE_LAST_DRAW + ";" + values[y].ToString();
					}
				}

				//параметрите за матрицата
				if (fe.getFilterType() == Filter.FILTER_TYPE_MATRIX) {
					int low = fe.getLowLimit();
					
					ListViewItem lv = lvActiveFilters.Items.Add("Матрица-поголемо од");
					lv.SubItems.Add(low.ToString());
					lv.Tag = Filter.FILTER_TYPE_MATRIX + ";" + low.ToString();
				}

				//валидни комбинации од парови
				if (fe.getFilterType() == Filter.FILTER_TYPE_DECADES_PART) {
					ArrayList values = fe.getAllowedValues();
					// More than three entries are needed because indexes 0 to 3 each hold an
					// ArrayList for one number range. The prefixes 0~ to 3~ in each Tag mark which
					// range a row belongs to.
					if (values.Count > 3) {
						ArrayList a1l = (ArrayList)values[0];
						for (int x = 0; x < a1l.Count; x++) {
							ListViewItem lvi = lvActiveFilters.Items.Add("Декади [1-10]");
							lvi.SubItems.Add( a1l[x].ToString() );
							lvi.Tag = Filter.FILTER_TYPE_DECADES_PART + ";0~" + a1l[x];
						}
						
						a1l = (ArrayList)values[1];
						for (int x = 0; x < a1l.Count; x++) {
							ListViewItem lvi = lvActiveFilters.Items.Add("Декади [11-20]");
							lvi.SubItems.Add( a1l[x].ToString() );
							lvi.Tag = Filter.FILTER_TYPE_DECADES_PART + ";1~" + a1l[x];							
						}
						
						a1l = (ArrayList)values[2];
						for (int x = 0; x < a1l.Count; x++) {
							ListViewItem lvi = lvActiveFilters.Items.Add("Декади [21-30]");
							lvi.SubItems.Add( a1l[x].ToString() );
							lvi.Tag = Filter.FILTER_TYPE_DECADES_PART + ";2~" + a1l[x];							
						}
						
						a1l = (ArrayList)values[3];
						for (int x = 0; x < a1l.Count; x++) {
							ListViewItem lvi = lvActiveFilters.Items.Add("Декади [31-37]");
							lvi.SubItems.Add( a1l[x].ToString() );
							lvi.Tag = Filter.FILTER_TYPE_DECADES_PART + ";3~" + a1l[x];							
						}
					}
				}

            }
		}


		#endregion

		#region Filtering controls

		/// <summary>
		/// Works like the other column handlers, except that here columns 1, 4 and 5 sort as
		/// integers and all others as strings.
		/// </summary>
		private void lvLowHigh_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			if (sort5 == SortOrder.Descending) 
				sort5 = SortOrder.Ascending;
			else
				sort5 = SortOrder.Descending;
			string sortType = ListViewItemComparer.SORT_TYPE_STRING;
			if (e.Column == 1 || e.Column == 4 || e.Column == 5) { 
				sortType = ListViewItemComparer.SORT_TYPE_INT; 
			}
			lvLowHigh.ListViewItemSorter = new ListViewItemComparer(e.Column, sort5, sortType);
			lvLowHigh.Sort();
			repaintListView(lvLowHigh);
		}

		/// <summary>
		/// Same collection of checked Tags as the even/odd button, stored under the low filter
		/// type.
		/// </summary>
		private void btnFilterLH_Click(object sender, System.EventArgs e) {
			int count = lvLowHigh.Items.Count;	
			ArrayList values = new ArrayList();
			for (int x = 0; x < count; x++) {
				if (lvLowHigh.Items[x].Checked) {
					int tag = int.Parse(lvLowHigh.Items[x].Tag.ToString());
					values.Add(tag);
				}
			}
			
			mainFilter.replaceElementValue(Filter.FILTER_TYPE_LOW, values);
			updateActiveFilters();
		}

		private void btnFilterSums_Click(object sender, System.EventArgs e) {
			int low = int.Parse(nudSumsFrom.Value.ToString());
			int high = int.Parse(nudSumsTo.Value.ToString());
			// Equal limits are rejected as well, so the range must span at least one step before
			// the filter changes.
			if (low >= high) {
				MessageBox.Show("Долната граница не смее да биде поголема или еднаква од горната!", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				mainFilter.replaceElementValue(Filter.FILTER_TYPE_SUM, low, high);	
				updateActiveFilters();
			}
		}
		
		private void lvConsecutive_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			if (sort6 == SortOrder.Descending) 
				sort6 = SortOrder.Ascending;
			else
				sort6 = SortOrder.Descending;
			string sortType = ListViewItemComparer.SORT_TYPE_STRING;
			if (e.Column == 1 || e.Column == 3 || e.Column == 4) { 
				sortType = ListViewItemComparer.SORT_TYPE_INT; 
			}
			lvConsecutive.ListViewItemSorter = new ListViewItemComparer(e.Column, sort6, sortType);
			lvConsecutive.Sort();
			repaintListView(lvConsecutive);
		}

		/// <summary>
		/// The Tags of checked rows are the consecutive codes that updateActiveFilters turns back
		/// into pattern text.
		/// </summary>
		private void btnFilterCons_Click(object sender, System.EventArgs e) {	
			int count = lvConsecutive.Items.Count;
			int tag = -1;
			ArrayList values = new ArrayList();
			for (int x = 0; x < count; x++) {
				if (lvConsecutive.Items[x].Checked) {
					tag = int.Parse(lvConsecutive.Items[x].Tag.ToString());
					values.Add(tag);
				}
			}

			mainFilter.replaceElementValue(Filter.FILTER_TYPE_CONSECUTIVE, values);
			updateActiveFilters();
		}
		
		/// <summary>
		/// Reads the four leading cell texts of each checked row rather than its Tag. These are the
		/// x0 to x3 values written by updateNumberGroups.
		/// </summary>
		private void btnFilterDecads_Click(object sender, System.EventArgs e) {
			int count = lvDecads.Items.Count;
			ArrayList values = new ArrayList();
			
			for (int x = 0; x < count; x++) {
				if (lvDecads.Items[x].Checked) {
					int[] decis = new int[4];
					decis[0] = int.Parse(lvDecads.Items[x].SubItems[0].Text.ToString());
					decis[1] = int.Parse(lvDecads.Items[x].SubItems[1].Text.ToString());
					decis[2] = int.Parse(lvDecads.Items[x].SubItems[2].Text.ToString());
					decis[3] = int.Parse(lvDecads.Items[x].SubItems[3].Text.ToString());
					values.Add(decis);
				}
			}

			mainFilter.replaceElementValue(Filter.FILTER_TYPE_DECADES, values);
			updateActiveFilters();
		}
		
		private void btnShow_Click(object sender, System.EventArgs e) {
            
            // valid combinations frame

			frmCombinations frm = new frmCombinations(combinations);
			
			// ShowDialog blocks until the combinations window is closed.
			frm.ShowDialog();
		}
        
		
		private void btnFilterLast_Click(object sender, System.EventArgs e) {	
			int count = lvLastDraw.Items.Count;
			int tag = -1;
			ArrayList values = new ArrayList();
			for (int x = 0; x < count; x++) {
				if (lvLastDraw.Items[x].Checked) {
					tag = int.Parse(lvLastDraw.Items[x].Tag.ToString());
					values.Add(tag);
				}
			}

			mainFilter.replaceElementValue(Filter.FILTER_TYPE_LAST_DRAW, values);
			updateActiveFilters();
		}

		private void btnFilterMatrix_Click(object sender, System.EventArgs e) {
			int low = int.Parse(nudMatrix.Value.ToString());			
			
			// Only the lower limit matters for the matrix filter, so the upper limit is passed as
			// 0.
			mainFilter.replaceElementValue(Filter.FILTER_TYPE_MATRIX, low, 0);	
			updateActiveFilters();
		}

		
		
		/// <summary>
		/// Marks each "lblNumber" label that has no image yet, adds its number to usedNumbers and
		/// highlights it. Labels that already have an image are skipped, so this loop adds no
		/// number twice.
		/// </summary>
		private void btnSelectAll_Click(object sender, System.EventArgs e) {
			for (int x = 0; x < pnlNumbers.Controls.Count; x++) {		
				if (pnlNumbers.Controls[x].Name.StartsWith("lblNumber")) {
					Label lbl = (Label)pnlNumbers.Controls[x];
					if (lbl.Image == null) {
						lbl.Image = pbImages.Image;
						usedNumbers.Add(int.Parse(lbl.Text));
						lbl.BackColor = Color.LemonChiffon;
					}
				}
			}
			if (usedNumbers.Count + fixedNumbers.Count > 0) {
				lblSelectedNumbers.Text = Convert.ToString(usedNumbers.Count + fixedNumbers.Count) + " избрани броеви";
				// Shows the result of calculateNumberOfCombinations for the positions left after
				// the fixed numbers and the count of used numbers; with 2 fixed and 10 used, the
				// call receives 5 and 10.
				lblNumComb.Text = Convert.ToString(Utils.calculateNumberOfCombinations(7-fixedNumbers.Count, usedNumbers.Count));
			}
		}

		/// <summary>
		/// Resets both number lists and every number label, then puts the labels back to the
		/// empty-selection text.
		/// </summary>
		private void btnCancelAll_Click(object sender, System.EventArgs e) {
			usedNumbers.Clear();
			fixedNumbers.Clear();
			for (int x = 0; x < pnlNumbers.Controls.Count; x++) {
				if (pnlNumbers.Controls[x].Name.StartsWith("lblNumber")) {
					Label lbl = (Label)pnlNumbers.Controls[x];					
					lbl.Image = null;
					lbl.BackColor = Color.White;
				}
			}		
			lblSelectedNumbers.Text = "Нема избрани броеви";
			lblNumComb.Text = "0";
		}
        /***Adding a new draw to historical data**/
		private void btnAddDraw_Click(object sender, System.EventArgs e) {
			// Each of the seven boxes is trimmed and parsed as a byte. Empty boxes are reported
			// first, then unparsable ones, and the method returns before any range check;
			// byte.Parse also rejects negative values and values above 255.
			byte n1 = 0, n2 = 0, n3 = 0, n4 = 0, n5 = 0, n6 = 0, n7 = 0;

			string missing = "";
			string invalid = "";

			//parse the numbers, should be 1-37
			string num1 = tbAddDrawNumber1.Text.Trim();
			if (num1 != "") {
				try {
					n1 = byte.Parse(num1);
				} catch {
					invalid += " 1";
				}
			} else {
				missing += " 1";
			}

			string num2 = tbAddDrawNumber2.Text.Trim();
			if (num2 != "") {
				try {
					n2 = byte.Parse(num2);
				} catch {
					invalid += " 2";
				}
			} else {
				missing += " 2";
			}

			string num3 = tbAddDrawNumber3.Text.Trim();
			if (num3 != "") {
				try {
					n3 = byte.Parse(num3);
				} catch {
					invalid += " 3";
				}
			} else {
				missing += " 3";
			}

			string num4 = tbAddDrawNumber4.Text.Trim();
			if (num4 != "") {
				try {
					n4 = byte.Parse(num4);
				} catch {
					invalid += " 4";
				}
			} else {
				missing += " 4";
			}

			string num5 = tbAddDrawNumber5.Text.Trim();
			if (num5 != "") {
				try {
					n5 = byte.Parse(num5);
				} catch {
					invalid += " 5";
				}
			} else {
				missing += " 5";
			}

			string num6 = tbAddDrawNumber6.Text.Trim();
			if (num6 != "") {
				try {
					n6 = byte.Parse(num6);
				} catch {
					invalid += " 6";
				}
			} else {
				missing += " 6";
			}

			string num7 = tbAddDrawNumber7.Text.Trim();
			if (num7 != "") {
				try {
					n7 = byte.Parse(num7);
				} catch {
					invalid += " 7";
				}
			} else {
				missing += " 7";
			}

			if (missing.Length > 0) {
				MessageBox.Show("Внесете вредност за броевите: " + missing, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (invalid.Length > 0) {
				MessageBox.Show("Невалидна вредност за броевите: " + invalid, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Each of the seven numbers must lie between 1 and 37 inclusive. A zero left from a
			// failed parse cannot reach this check because of the earlier returns.
			if (n1 > 0 && n1 <= 37 && n2 > 0 && n2 <= 37 && n3 > 0 && n3 <= 37 && n4 > 0 && n4 <= 37 && n5 > 0 && n5 <= 37 && n6 > 0 && n6 <= 37 && n7 > 0 && n7 <= 37) {
				ArrayList newNumbers = checkDuplicates(n1, n2, n3, n4, n5, n6, n7);
				// A null result from checkDuplicates stops the add. Otherwise its seven elements
				// are cast back to byte in list order.
				if (newNumbers != null) {
					// byte.Parse throws if the draw-number box does not hold a value from 0 to
					// 255.
					byte drawNum = byte.Parse(cbAddDrawNumber.Text);
					DrawDate newDraw = new DrawDate((byte)newNumbers[0], (byte)newNumbers[1], (byte)newNumbers[2], (byte)newNumbers[3], (byte)newNumbers[4], (byte)newNumbers[5], (byte)newNumbers[6], dtpAddDraw.Value, drawNum);
					int index = Utils.addDrawToListOrdered(currentDraws, newDraw);
					// addDrawToListOrdered returns -1 when the draw is not added. Otherwise the
					// inputs are cleared, saving is offered, the draw list is refilled, and the
					// row at the returned index is selected.
					if (index != -1) {
						emptyNewEdits();
						gbSaveChanges.Visible = true;
						fillDraws();
						lvDraws.Items[index].Selected = true;
						lvDraws.Focus();
					}
				}
			} else {
				MessageBox.Show("Броевите треба да бидат помеѓу 1 и 37.", "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
