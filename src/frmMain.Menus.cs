/*
 * Menu and button handlers for the main form: most open modal dialogs, and several pass a fully
 * qualified string name to frmGenCombs. addMenuItems builds one menu entry per registered
 * LottoSystems entry, storing that entry's class string on a MenuItemTag, and menuItem_Click reads
 * it back, so dynamic entries reach frmGenCombs the same way the fixed miVar/miLast handlers do.
 * The uncheck helpers reset the filter controls (list views, numeric spinners and a 4×8 grid of
 * check boxes), one element at a time or all together. btnShowPairs_Click fills lvPairs from
 * pairsMain and seriesPairsMain, and button1_Click exports currentDraws to a text file.
 */
using System;

namespace Lotto {
	public partial class frmMain : System.Windows.Forms.Form {

		/// <summary>
		/// Shows frmValues modally; control returns only when that dialog closes.
		/// </summary>
		private void miVrednost_Click(object sender, System.EventArgs e) {
			frmValues cv = new frmValues();
			cv.ShowDialog();	
		}

		private void miSporedba_Click(object sender, System.EventArgs e) {
			// The compare form opens only with more than 20 draws: the oldest 20 are its starting
			// history, so at least 21 are needed.
			if(currentDraws.Count > 20) {
				frmCompareVar frm = new frmCompareVar();
				frm.ShowDialog();
			}
			else {
				System.Windows.Forms.MessageBox.Show("За споредба се потребни минимум " + 21 + " влечења.", 
					"Известување", System.Windows.Forms.MessageBoxButtons.OK);
			}
		
		}
		
		
		/// <summary>
		/// Each fixed variant handler opens frmGenCombs modally with its own hard-coded name
		/// string; the dynamic entries from addMenuItems go through menuItem_Click instead.
		/// </summary>
		private void miVar1_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem13_1");
			frm.ShowDialog();

		}

		private void miVar15_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem15_1");
			frm.ShowDialog();
		}

		private void miVar16_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem16_1");
			frm.ShowDialog();
		}


		/// <summary>
		/// Each entry must be a LottoSystemInfo or the cast throws. An entry whose type is neither
		/// LS_TYPE_WHEEL_TOP nor LS_TYPE_WHEEL_LAST gets a menu item built and wired, but it is
		/// never added to any menu, so it does not appear. Calling this twice adds duplicate items.
		/// </summary>
		private void addMenuItems() {
			System.Collections.ArrayList lsList = LottoSystems.lottoSystems;
			for(int i=0;i<lsList.Count;i++) {
				LottoSystemInfo lsi = (LottoSystemInfo)lsList[i];
				String sName = lsi.getSystemName();
				String sClass = lsi.getSystemClass();

				// The class string rides on the menu item itself, so the single shared handler
				// menuItem_Click can tell which entry was clicked.
				MenuItemTag miNew = new MenuItemTag(sClass);
				miNew.Text = sName;
				miNew.Click += new System.EventHandler(this.menuItem_Click);
					
				if(lsi.getSystemType() == LottoSystems.LS_TYPE_WHEEL_TOP) {
					miWheelsTop.MenuItems.Add(miNew);
				}
				else if(lsi.getSystemType() == LottoSystems.LS_TYPE_WHEEL_LAST) {
					miWheelsLast.MenuItems.Add(miNew);
				}
				
			}
		}	

		/// <summary>
		/// The sender cast assumes only MenuItemTag items are wired to this handler, as
		/// addMenuItems does. A null tag opens nothing.
		/// </summary>
		private void menuItem_Click(object sender, System.EventArgs e) {
			
			MenuItemTag mit = (MenuItemTag)sender;
			String sTag = mit.getTag();
			if(sTag != null) {
				frmGenCombs frm = new frmGenCombs(sTag);
				frm.ShowDialog();
			}
		}
		
		/// <summary>
		/// Resets the one control that matches the filter type, using sValue to find the element.
		/// The sum and matrix cases ignore sValue and restore fixed values, which must match those
		/// in uncheckAllFilterElements. An unlisted filter type does nothing.
		/// </summary>
		private void uncheckFilterElement(int iFilterType, String sValue) {
			switch(iFilterType) {
				case Filter.FILTER_TYPE_ODD: //Even odd
					uncheckElementByValue(lvEvenOdd, sValue);
					break;
				case Filter.FILTER_TYPE_LOW: //Low high
					uncheckElementByValue(lvLowHigh, sValue);					
					break;
				case Filter.FILTER_TYPE_SUM: //Sums
					nudSumsFrom.Value = 28;
					nudSumsTo.Value = 238;
					break;
				case Filter.FILTER_TYPE_DECADES_PART: //Decads part
					uncheckDecadsPartElementByValue(sValue);
					break;
				case Filter.FILTER_TYPE_MATRIX: //Matrix
					nudMatrix.Value = 0;
					break;
				case Filter.FILTER_TYPE_CONSECUTIVE: //Consecutives
					uncheckElementByValue(lvConsecutive, sValue);
					break;
				case Filter.FILTER_TYPE_DECADES: //Decads
					uncheckElementByValue(lvDecads, sValue);
					break;
				case Filter.FILTER_TYPE_LAST_DRAW: //Last number draw
					uncheckElementByValue(lvLastDraw, sValue);					
					break;
			}
		}
		
		/// <summary>
		/// Compares each item's Tag text with sValue, so every item must have a non-null Tag. Only
		/// the first match is unchecked and the loop then returns, so any later duplicate stays
		/// checked. No match leaves the list unchanged.
		/// </summary>
		private void uncheckElementByValue(System.Windows.Forms.ListView list, String sValue) {
			for(int i=0;i<list.Items.Count;i++) {
				System.Windows.Forms.ListViewItem item = list.Items[i];
				if(item.Tag.ToString() == sValue) {
					item.Checked = false;
					return;
				}
			}
		}
		
		/// <summary>
		/// sValue has the form "row~column": the row picks the First, Second, Third or Fourth group
		/// of check boxes (0–3) and the column picks the box (0–7). For example "2~5" unchecks
		/// cbThird5. With no '~' nothing happens, parts after the second are ignored, out-of-range
		/// numbers match no case, and a non-integer part makes int.Parse throw.
		/// </summary>
		private void uncheckDecadsPartElementByValue(String sValue) {
			String [] sVals = sValue.Split('~');
			if(sVals.Length > 1) {
				int iD = int.Parse(sVals[0]);
				int iE = int.Parse(sVals[1]);

				switch(iD) {
					case 0:
						switch(iE) {
							case 0: cbFirst0.Checked = false; break;
							case 1: cbFirst1.Checked = false; break;
							case 2: cbFirst2.Checked = false; break;
							case 3: cbFirst3.Checked = false; break;
							case 4: cbFirst4.Checked = false; break;
							case 5: cbFirst5.Checked = false; break;
							case 6: cbFirst6.Checked = false; break;
							case 7: cbFirst7.Checked = false; break;
						}
						break;
					case 1:
						switch(iE) {
							case 0: cbSecond0.Checked = false; break;
							case 1: cbSecond1.Checked = false; break;
							case 2: cbSecond2.Checked = false; break;
							case 3: cbSecond3.Checked = false; break;
							case 4: cbSecond4.Checked = false; break;
							case 5: cbSecond5.Checked = false; break;
							case 6: cbSecond6.Checked = false; break;
							case 7: cbSecond7.Checked = false; break;
						}
						break;
					case 2:
						switch(iE) {
							case 0: cbThird0.Checked = false; break;
							case 1: cbThird1.Checked = false; break;
							case 2: cbThird2.Checked = false; break;
							case 3: cbThird3.Checked = false; break;
							case 4: cbThird4.Checked = false; break;
							case 5: cbThird5.Checked = false; break;
							case 6: cbThird6.Checked = false; break;
							case 7: cbThird7.Checked = false; break;
						}
						break;
					case 3:
						switch(iE) {
							case 0: cbFourth0.Checked = false; break;
							case 1: cbFourth1.Checked = false; break;
							case 2: cbFourth2.Checked = false; break;
							case 3: cbFourth3.Checked = false; break;
							case 4: cbFourth4.Checked = false; break;
							case 5: cbFourth5.Checked = false; break;
							case 6: cbFourth6.Checked = false; break;
							case 7: cbFourth7.Checked = false; break;
						}						
						break;					
				}
		
			}
		}
		
		/// <summary>
		/// Full reset of every filter control that uncheckFilterElement can reset one at a time,
		/// with the same sum and matrix values.
		/// </summary>
		private void uncheckAllFilterElements() {
			uncheckAllElementsList(lvEvenOdd);
			uncheckAllElementsList(lvLowHigh);
			uncheckAllElementsList(lvLastDraw);
			uncheckAllElementsList(lvConsecutive);
			uncheckAllElementsList(lvDecads);
			
			nudSumsFrom.Value = 28;
			nudSumsTo.Value = 238;
			nudMatrix.Value = 0;
			
			uncheckAllDecadsPartElements();
		}
		
		private void uncheckAllElementsList(System.Windows.Forms.ListView list) {
			for(int i=0;i<list.Items.Count;i++) {
				System.Windows.Forms.ListViewItem item = list.Items[i];
				item.Checked = false;
			}
		}
		
		/// <summary>
		/// Clears all 32 decade-part boxes, the same set that uncheckDecadsPartElementByValue can
		/// address one by one.
		/// </summary>
		private void uncheckAllDecadsPartElements() {
			cbFirst0.Checked = false; 
			cbFirst1.Checked = false; 
			cbFirst2.Checked = false; 
			cbFirst3.Checked = false; 
			cbFirst4.Checked = false; 
			cbFirst5.Checked = false; 
			cbFirst6.Checked = false; 
			cbFirst7.Checked = false; 
			cbSecond0.Checked = false; 
			cbSecond1.Checked = false; 
			cbSecond2.Checked = false; 
			cbSecond3.Checked = false; 
			cbSecond4.Checked = false; 
			cbSecond5.Checked = false; 
			cbSecond6.Checked = false; 
			cbSecond7.Checked = false; 
			cbThird0.Checked = false; 
			cbThird1.Checked = false; 
			cbThird2.Checked = false; 
			cbThird3.Checked = false; 
			cbThird4.Checked = false; 
			cbThird5.Checked = false; 
			cbThird6.Checked = false; 
			cbThird7.Checked = false; 
			cbFourth0.Checked = false; 
			cbFourth1.Checked = false; 
			cbFourth2.Checked = false; 
			cbFourth3.Checked = false; 
			cbFourth4.Checked = false; 
			cbFourth5.Checked = false; 
			cbFourth6.Checked = false; 
			cbFourth7.Checked = false;
		}

		private void miVar24_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem24_1");
			frm.ShowDialog();

		}

		private void miLast3_1_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_last_3_1");
			frm.ShowDialog();

		}

		private void miLast5_1_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_last_5_1");
			frm.ShowDialog();
		}

		private void miLast6_1_1_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_last_6_1_1");
			frm.ShowDialog();
		}

		private void miVar117_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_last_11_7_7");
			frm.ShowDialog();		
		}

		private void miVar137_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_last_13_7_7");
			frm.ShowDialog();				
		}

		private void miVar157_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_last_15_7_7");
			frm.ShowDialog();						
		}

		private void miVar246_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_last_24_6_6");
			frm.ShowDialog();									
		}

		private void miVar2407_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_24_0_7");
			frm.ShowDialog();
		}

		private void miVar2616_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_26_1_6");
			frm.ShowDialog();											
		}

		private void miVar2617_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_26_1_7");
			frm.ShowDialog();											
		}

		private void miVar3026_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_30_2_6");
			frm.ShowDialog();											
		}

		private void miVar3027_Click(object sender, System.EventArgs e) {
			frmGenCombs frm = new frmGenCombs("Lotto.Sistemi.Sistem_30_2_7");
			frm.ShowDialog();											
		}
		
		/// <summary>
		/// The HelpProvider only holds the help file name, which is a relative path with no
		/// directory.
		/// </summary>
		private void miHelp_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.HelpProvider help = new System.Windows.Forms.HelpProvider();
			help.HelpNamespace = @"MakLoto7.chm";
			System.Windows.Forms.Help.ShowHelp(this, help.HelpNamespace);
		}

		/// <summary>
		/// Each pairsMain entry is split on Statistics.sepPairs. Field 0 goes to the second column,
		/// and fields 1 and 2 are the pair's numbers, which index arrMinMax (min at depth 0, max at
		/// depth 1) and seriesPairsMain. Entries with fewer than three fields are skipped.
		/// </summary>
		private void btnShowPairs_Click(object sender, System.EventArgs e) {
			int [,,] arrMinMax = Statistics.getMinMaxFromSeries(seriesPairsMain);
			
			// Combo index 0 means no filter. val stays -1, and because val < 1 every pair is
			// shown. If "7" is picked, val is 7, so "7-12" is listed and "3-9" is skipped.
			int val = -1;
			if(cmbPairNumber.SelectedIndex > 0) {
				val = int.Parse(cmbPairNumber.Items[cmbPairNumber.SelectedIndex].ToString());
			} 
			
			// BeginUpdate/EndUpdate hold off redrawing while the list is rebuilt. The sorter is
			// cleared and sort8 is reset to Ascending before the items are cleared and added.
			lvPairs.BeginUpdate();
			lvPairs.ListViewItemSorter = null;
			sort8 = System.Windows.Forms.SortOrder.Ascending;
			lvPairs.Items.Clear();

			// Row colours alternate by shown row, not by source index, so the stripes stay even
			// when the filter skips pairs.
			bool bWhite = true;
			int iLen = pairsMain.Count;
			for(int i=0;i<iLen;i++) {
				String s = pairsMain[i].ToString();
				String[] sParts = s.Split(Statistics.sepPairs.ToCharArray());
				if(sParts.Length > 2) {
					int iVal1 = int.Parse(sParts[1]);
					int iVal2 = int.Parse(sParts[2]);
					if (val < 1 || 
					    (val > 0 && (val == iVal1 || val == iVal2))
					   ) {
						//add element
						System.Windows.Forms.ListViewItem item;
						item = lvPairs.Items.Add(iVal1 + "-" + iVal2);
						if(bWhite) {
							item.BackColor = System.Drawing.Color.White;	
						} else {
							item.BackColor = System.Drawing.Color.Gainsboro;
						}
						bWhite = !bWhite;
						
						item.SubItems.Add(sParts[0]);
						item.SubItems.Add(arrMinMax[iVal1,iVal2,0].ToString());
						item.SubItems.Add(arrMinMax[iVal1,iVal2,1].ToString());
						item.SubItems.Add(seriesPairsMain[iVal1,iVal2]);
					}
				}				
			}
			lvPairs.EndUpdate();
		}

		private void miProgram_Click(object sender, System.EventArgs e) {
			frmAbout about = new frmAbout();
			about.ShowDialog();
		}

		private void miAuthor_Click(object sender, System.EventArgs e) {
			frmAuthor a = new frmAuthor();
			a.ShowDialog();
		}

		/// <summary>
		/// An empty file name or a cancelled dialog writes nothing. An existing file is handled by
		/// whatever OpenFile does for the save dialog.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e) {
			if(sfdCombs.ShowDialog() == System.Windows.Forms.DialogResult.OK && sfdCombs.FileName != "") {
								
				System.IO.FileStream fs = (System.IO.FileStream) sfdCombs.OpenFile();
				System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
				
				// Walks currentDraws from the last index down to 0, so the file lists draws in the
				// reverse of the list's order. Each line is the date as MM-dd-yyyy followed by the
				// seven numbers at indices 0–6, joined by ", ".
				for(int i=currentDraws.Count-1;i>=0;i--) {
					DrawDate dd = (DrawDate) currentDraws[i];
					sw.WriteLine(dd.getDatum().ToString("MM-dd-yyyy") + ", " +
						dd.getNumber(0) + ", " + 
						dd.getNumber(1) + ", " + 
						dd.getNumber(2) + ", " +
						dd.getNumber(3) +  ", " +
						dd.getNumber(4) + ", " +
						dd.getNumber(5) + ", " +
						dd.getNumber(6));
				}
				
				// Closing the writer flushes the buffered lines. Without it the file could stay
				// short, and an exception inside the loop would leave both streams open.
				sw.Close();
				fs.Close();
			}
		}
	}
}
