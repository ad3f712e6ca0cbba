/*
 * Enumerates seven-number tickets from a pool of numbers and keeps the best topCount of them,
 * ranked by hit counts. calculate first fills usedNumbers and fixedNumbers, either from frequency
 * ranks (calcUsedNumbersTop with sortNumbers) or from the draws in array order
 * (calcUsedNumbersLast). It then nests seven loops in which fixed numbers take the last positions.
 * Each ticket is scored against a slice of the draws through checkHits and inserted into a
 * descending top array by checkTopCombs and updateTop. The Sistemi subclasses only set the public
 * fields before calculate runs. When the wait dialog is enabled, the parent form stays disabled
 * until the search ends.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Lotto
{
	public partial class VarijantaTopCombinations : ILottoSystem
	{
		public DrawDate[] draws = null;
		/// <summary>
		/// This is the pool that the free ticket positions are drawn from, and calculate sorts it
		/// ascending. It holds ushort values in rank mode, or whatever getNumber returns in draw
		/// mode.
		/// </summary>
		private ArrayList usedNumbers = new ArrayList();
		/// <summary>
		/// These numbers go on every ticket. Only calcUsedNumbersTop refills the list, so in draw
		/// mode it keeps whatever it held before.
		/// </summary>
		public ArrayList fixedNumbers = new ArrayList();
		public int usedTopNumbersCount = 15;
		public int usedBottomNumbersCount = 0;
		public int fixedTopNumbersCount = 0;
		public Form parent = null;
		public bool showWaitDialog = true;
		public int recalcAfterDrawsFactor = 1;
		/// <summary>
		/// This is the hit level that checkTopCombs compares first, before it falls back to lower
		/// levels.
		/// </summary>
		public int startFromHit = 6;
		/// <summary>
		/// A value from 1 to the draws' upper bound limits ranking to the first calcStatsFrom
		/// draws. Any other value, such as -1, ranks over all draws.
		/// </summary>
		public int calcStatsFrom = -1;
		/// <summary>
		/// Follows the same rule as calcStatsFrom, but selects the draws that each ticket is
		/// checked against.
		/// </summary>
		public int checkStatsAgainst = -1;
		public int usedNumbersMode = 0;


		public VarijantaTopCombinations()
		{
		}

		/// <summary>
		/// Ranks numbers through sortNumbers and slices the ranking. Ranks 1 to
		/// fixedTopNumbersCount become fixed, the next usedTopNumbersCount become the pool, and the
		/// last usedBottomNumbersCount rows are appended. For example, with fixed 2 and top 30,
		/// ranks 1-2 are fixed and ranks 3-32 are pooled. The sum of the fixed and top counts must
		/// not exceed the sorted table's upper bound, or the indexing throws.
		/// </summary>
		public void calcUsedNumbersTop()
		{
			ushort[,] tempSortNumbers = null;
			// For example, calcStatsFrom 7 with 100 draws ranks only draws[0] to draws[6]. A value
			// equal to the length falls back to all draws, which is the same set.
			if(this.calcStatsFrom > 0 && this.calcStatsFrom <= this.draws.GetUpperBound(0))
			{
				DrawDate[] dTemp = new DrawDate[this.calcStatsFrom];
				for(int i=0; i<this.calcStatsFrom; i++)
				{
					dTemp[i] = this.draws[i];
				}
				tempSortNumbers = Statistics.CalculateNumbers(dTemp);
			}
			else
			{
				tempSortNumbers = Statistics.CalculateNumbers(this.draws);
			}
			
			ushort[,] sortedNumbers = this.sortNumbers(tempSortNumbers);

			// Both lists are rebuilt on each call, so repeated runs never accumulate entries.
			this.fixedNumbers.Clear();
			this.usedNumbers.Clear();

			for(int i=1; i<=this.fixedTopNumbersCount;i++)
			{
				this.fixedNumbers.Add(sortedNumbers[i,0]);
			}

			for(int i=this.fixedTopNumbersCount+1; i<=this.usedTopNumbersCount+this.fixedTopNumbersCount;i++)
			{
				this.usedNumbers.Add(sortedNumbers[i,0]);
			}

			// With usedBottomNumbersCount 0, the start lies past the upper bound and nothing is
			// added. With 3, the last three rows of the ranking are appended.
			for(int i=sortedNumbers.GetUpperBound(0)-this.usedBottomNumbersCount+1; i<=sortedNumbers.GetUpperBound(0); i++)
			{
				this.usedNumbers.Add(sortedNumbers[i,0]);
			}
		}

		/// <summary>
		/// Collects distinct numbers from the draws in array order, reading seven per draw, until
		/// usedTopNumbersCount have been gathered. With 24, three draws give at most 21 numbers, so
		/// a fourth draw completes the pool. Too few distinct numbers leave the pool short, and
		/// calculate then rejects it through its seven-number check.
		/// </summary>
		public void calcUsedNumbersLast()
		{	
			if(this.draws != null)
			{
				Statistics.CalculateNumbers(this.draws);
				this.usedNumbers.Clear();
				for (int i = 0; i <= this.draws.GetUpperBound(0); i++)
				{
					if (this.usedNumbers.Count >= this.usedTopNumbersCount)
					{
						return;
					}
					
					Draw oDraw = this.draws[i];
					for (int j = 0; j < 7; j++)
					{
						if (!this.usedNumbers.Contains(oDraw.getNumber(j)))
						{
							this.usedNumbers.Add(oDraw.getNumber(j));
						}

						if (this.usedNumbers.Count >= this.usedTopNumbersCount)
						{
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sorts an index array using the comparer set to descending on column 0. Rows 1 to
		/// Length-1 of the result receive the first Length-1 sorted indices in column 0 and their
		/// nums value in column 1. Row 0 stays zero, which is why callers start reading at rank 1.
		/// </summary>
		private ushort[,] sortNumbers(ushort[,] nums)
		{
			ushort [,] tmpNums = new ushort[nums.GetUpperBound(0) + 1, 2];
			
			//allocate space for the indices as well
			int[] indices = new int[nums.GetUpperBound(0) + 1];
			int i;
			for(i=0;i <= indices.GetUpperBound(0); i++)
			{
				indices[i] = i;
			}
			
			//pass in the numbers array and the indices array
			RectangularComparer rc = new RectangularComparer(nums, SortOrder.Descending, RectangularComparer.SORT_TYPE_INT, 0);
			Array.Sort(indices, rc);

			for(i=0; i<indices.Length-1; i++)
			{
				tmpNums[i+1,0] = (ushort)indices[i];
				tmpNums[i+1,1] = nums[indices[i],0];
			}

			return tmpNums;	
		}


		/// <summary>
		/// Returns topCount slots in ranked order, with trailing slots left null when fewer tickets
		/// qualified. It returns null when the pool and the fixed numbers total fewer than seven.
		/// </summary>
		public ArrayList calculate(int topCount)
		{
			int iCntr = 0;
			ArrayList al = new ArrayList();
			DrawHit[] topDraws = new DrawHit[topCount];
			if(this.usedNumbersMode == 1)
			{
				this.calcUsedNumbersLast();
			}
			else
			{
				this.calcUsedNumbersTop();
			}

			// Ascending order, combined with strictly increasing loop indices, yields each pool
			// subset exactly once and in ascending order.
			this.usedNumbers.Sort();

			int noUsedNumbers = this.usedNumbers.Count;
			int noFixedNumbers = this.fixedNumbers.Count;

			if(noUsedNumbers + noFixedNumbers < 7)
			{
				MessageBox.Show("Изберете најмалку "+ 7 +" броеви!!!", "Грешка", MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return null;
			}

			frmWait f = null;
			// This count sets the progress range and appears in the cancel message. It is given 7
			// minus the fixed count and the pool size, for example 5 and 30 when two numbers are
			// fixed.
			int totNoCombs = Utils.calculateNumberOfCombinations(7-noFixedNumbers, noUsedNumbers);

			if(this.showWaitDialog)
			{
				if(this.parent != null)
				{
					this.parent.Enabled = false;
				}

				f = new frmWait();
				f.setPBRange(totNoCombs);
				f.Show();
				f.Activate();
			}

			DrawDate[] dCheck = null;
			// Follows the same slice rule as calcStatsFrom: the first checkStatsAgainst draws, or
			// otherwise a copy of all draws.
			if(this.checkStatsAgainst > 0 && this.checkStatsAgainst <= this.draws.GetUpperBound(0))
			{
				dCheck = new DrawDate[this.checkStatsAgainst];
				for(int i=0; i<this.checkStatsAgainst; i++)
				{
					dCheck[i] = this.draws[i];
				}
			}
			else
			{
				dCheck = new DrawDate[this.draws.GetUpperBound(0)+1];
				this.draws.CopyTo(dCheck, 0);
			}

			ArrayList alSort = new ArrayList();

			// Level m (i1 to i7) stops at the pool size minus (7-m) plus the fixed count. With k
			// fixed numbers, the first 7-k levels therefore span the whole pool. Each of the last
			// k levels enters once and breaks after one pass, taking its value from fixedNumbers:
			// position 7 uses fixedNumbers[0], position 6 uses fixedNumbers[1], and so on. For
			// example, a pool of 30 with 2 fixed numbers yields every 5-subset of the pool plus
			// both fixed numbers.
			for(int i1=0; i1<noUsedNumbers-6+noFixedNumbers; i1++)
			{
				// Every level tests the cancel flag, so one cancel unwinds all seven loops. The
				// showWaitDialog test comes first because f is null when there is no dialog.
				if(this.showWaitDialog && f.doCancel)
				{
					break;
				}
				for(int i2=i1+1; i2<noUsedNumbers-5+noFixedNumbers; i2++)
				{
					if(this.showWaitDialog && f.doCancel)
					{
						break;
					}
					int i2num = 0;
					if(this.fixedNumbers.Count >= 6)
					{
						i2num = int.Parse(this.fixedNumbers[5].ToString());
					}else
					{
						i2num = int.Parse(usedNumbers[i2].ToString());
					}
					for(int i3=i2+1; i3<noUsedNumbers-4+noFixedNumbers; i3++)
					{
						if(this.showWaitDialog && f.doCancel)
						{
							break;
						}
						int i3num = 0;
						if(this.fixedNumbers.Count >= 5)
						{
							i3num = int.Parse(this.fixedNumbers[4].ToString());
						}else
						{
							i3num = int.Parse(usedNumbers[i3].ToString());
						}
						for(int i4=i3+1; i4<noUsedNumbers-3+noFixedNumbers; i4++)
						{
							if(this.showWaitDialog && f.doCancel)
							{
								break;
							}
							int i4num = 0;
							if(this.fixedNumbers.Count >= 4)
							{
								i4num = int.Parse(this.fixedNumbers[3].ToString());
							}else
							{
								i4num = int.Parse(usedNumbers[i4].ToString());
							}
							for(int i5=i4+1; i5<noUsedNumbers-2+noFixedNumbers; i5++)
							{
								if(this.showWaitDialog && f.doCancel)
								{
									break;
								}
								int i5num = 0;
								if(this.fixedNumbers.Count >= 3)
								{
									i5num = int.Parse(this.fixedNumbers[2].ToString());
								}else
								{
									i5num = int.Parse(usedNumbers[i5].ToString());
								}
								for(int i6=i5+1; i6<noUsedNumbers-1+noFixedNumbers; i6++)
								{
									if(this.showWaitDialog && f.doCancel)
									{
										break;
									}
									int i6num = 0;
									if(this.fixedNumbers.Count >= 2)
									{
										i6num = int.Parse(this.fixedNumbers[1].ToString());
									}else
									{
										i6num = int.Parse(usedNumbers[i6].ToString());
									}
									for(int i7=i6+1; i7<noUsedNumbers+noFixedNumbers; i7++)
									{
										if(this.showWaitDialog && f.doCancel)
										{
											break;
										}
										int i7num = 0;
										if(this.fixedNumbers.Count >= 1)
										{
											i7num = int.Parse(this.fixedNumbers[0].ToString());
										}else
										{
											i7num = int.Parse(usedNumbers[i7].ToString());
										}
										iCntr ++;

										alSort.Clear();
										alSort.Add(int.Parse(usedNumbers[i1].ToString()));
										alSort.Add(i2num);
										alSort.Add(i3num);
										alSort.Add(i4num);
										alSort.Add(i5num);
										alSort.Add(i6num);
										alSort.Add(i7num);
										
										// checkHits must run before checkTopCombs, because the
										// ranking reads the hit counts back through getHit.
										DrawHit drwSort = new DrawHit(alSort);
										this.checkHits(drwSort, dCheck);

										checkTopCombs(topDraws, drwSort, this.startFromHit);
										
										if(this.showWaitDialog)
										{
											f.pbIncrement();
										}

										// Pumps the message loop so the wait dialog repaints and
										// its cancel flag can change mid-search.
										Application.DoEvents();
										if(this.fixedNumbers.Count >= 1)
										{
											break;
										}
									}
									if(this.fixedNumbers.Count >= 2)
									{
										break;
									}
								}
								if(this.fixedNumbers.Count >= 3)
								{
									break;
								}
							}
							if(this.fixedNumbers.Count >= 4)
							{
								break;
							}
						}
						if(this.fixedNumbers.Count >= 5)
						{
							break;
						}
					}
					if(this.fixedNumbers.Count >= 6)
					{
						break;
					}
				}
			}
			
			if(this.showWaitDialog && f.doCancel)
			{
				MessageBox.Show("Прекинато од корисникот. Обработени " + iCntr + " од вкупно " + totNoCombs + " комбинации.",
					"Прекинато од корисникот...",
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}

			if(this.showWaitDialog)
			{
				if(this.parent != null)
				{
					this.parent.Enabled = true;
					this.parent.Activate();
				}

				f.Close();
				f.Dispose();
			}

			Application.DoEvents();

			// Unfilled slots are copied as null, so the list always has topCount entries.
			for(int i=0; i<=topDraws.GetUpperBound(0); i++)
			{
				al.Add(topDraws[i]);
			}

			return al;
		}

		/// <summary>
		/// Finds the slot for newDraw in the descending array. At level iStart, a higher new count
		/// inserts at that slot, while a lower one moves on to the next slot with the level reset.
		/// A tie drops one level and re-examines the same slot, because i-- offsets the loop
		/// increment. A tie at every level down to 1, or a null slot, also inserts there. For
		/// example, with iStart 6, existing (0 at level 6, 2 at level 5) against new (0, 3) ties at
		/// 6 and wins at 5.
		/// </summary>
		private void checkTopCombs(DrawHit[] topDraws, DrawHit newDraw, int iStart)
		{
			int iIndex = 0;
			int iS = iStart;

			for(int i=0; i <= topDraws.GetUpperBound(0); i++)
			{
				if(topDraws[i] != null)
				{
					if(topDraws[i].getHit(iS) < newDraw.getHit(iS))
					{
						iIndex = i;
						break;
					}
					else if(topDraws[i].getHit(iS) > newDraw.getHit(iS))
					{
						// If every filled slot beats the new entry, iIndex ends at -1 and nothing
						// is inserted.
						iIndex = -1;
						iS = iStart;
						continue;
					}
					else
					{
						if(topDraws[i].getHit(iS) == newDraw.getHit(iS))
						{
							if(iS > 1)
							{
								iS--;
								i--;
								continue;
							}
							else
							{
								iIndex = i;
								break;
							}
						}
						continue;
					}
				}
				else
				{
					iIndex = i;
					break;
				}
			}

			if(iIndex >= 0)
			{
				this.updateTop(topDraws, newDraw, iIndex);
			}
		}

		/// <summary>
		/// Shifts the entries from index onward down one slot, dropping the last one, then writes
		/// newDraw. For example, [A,B,C] with index 1 becomes [A,new,B]. The bound check also
		/// covers a zero-length array, for which checkTopCombs passes index 0.
		/// </summary>
		private void updateTop(DrawHit[] topDraws, DrawHit newDraw, int index)
		{
			if(index <= topDraws.GetUpperBound(0))
			{
				for(int i=topDraws.GetUpperBound(0); i>index; i--)
				{
					topDraws[i] = topDraws[i-1];
				}

				topDraws[index] = newDraw;
			}
		}  
		
		public void setShowWaitDialog(bool val)
		{
			this.showWaitDialog = val;
		}

		public int getRecalcAfterDrawsFactor()
		{
			return this.recalcAfterDrawsFactor;
		}
	}
}
