/*
 * Builds a fixed set of seven-number tickets from a wheel. A subclass supplies usedNumbersCount
 * and rules, which are rows of 1-based ranks into the sorted usedNumbers pool. calculate fills the
 * pool from frequency ranks or from the draws in order. getCombinations then turns each rule row
 * into a Draw, under an optional wait dialog that disables the parent form.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Lotto
{
	public class Wheel : ILottoSystem
	{
		public DrawDate[] draws = null;
		private ArrayList usedNumbers = new ArrayList();
		public int usedTopNumbersCount = 15;
		public int usedBottomNumbersCount = 0;
		public Form parent = null;
		public bool showWaitDialog = true;
		public int recalcAfterDrawsFactor = 1;

		public int usedNumbersCount = 0;
		/// <summary>
		/// Each entry must lie between 1 and usedNumbersCount, because getCombinations subtracts 1
		/// to index the sorted pool.
		/// </summary>
		public int[,] rules = new int[8, 7];

		public int usedNumbersMode = 0;


		public Wheel()
		{
		}

		/// <summary>
		/// Ranks over all draws and stores bytes. With no bottom numbers, a top count below
		/// usedNumbersCount makes getCombinations refuse to build tickets, as with the default 15
		/// against a 16-number wheel.
		/// </summary>
		public void calcUsedNumbersTop()
		{
			ushort[,] tempSortNumbers = Statistics.CalculateNumbers(this.draws);
			ushort[,] sortedNumbers = this.sortNumbers(tempSortNumbers);

			this.usedNumbers.Clear();

			
			for(int i=1; i<=usedTopNumbersCount;i++)
			{
				this.usedNumbers.Add((byte)sortedNumbers[i,0]);
			}

			for(int i=sortedNumbers.GetUpperBound(0)-usedBottomNumbersCount+1; i<=sortedNumbers.GetUpperBound(0); i++)
			{
				this.usedNumbers.Add((byte)sortedNumbers[i,0]);
			}
		}

		/// <summary>
		/// Stops at usedNumbersCount distinct numbers rather than usedTopNumbersCount, so draw mode
		/// gathers exactly the pool size that the wheel's rules need.
		/// </summary>
		public void calcUsedNumbersLast()
		{	
			if(this.draws != null)
			{
				Statistics.CalculateNumbers(this.draws);
				this.usedNumbers.Clear();
				for (int i = 0; i <= this.draws.GetUpperBound(0); i++)
				{
					if (this.usedNumbers.Count >= this.usedNumbersCount)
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

						if (this.usedNumbers.Count >= this.usedNumbersCount)
						{
							break;
						}
					}
				}
			}
		}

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


		public ArrayList calculate(int topCount)
		{	
			if(this.usedNumbersMode == 1)
			{
				this.calcUsedNumbersLast();
			}
			else
			{
				this.calcUsedNumbersTop();
			}
			return this.getCombinations();
		}

		private ArrayList getCombinations()
		{
			ArrayList al = new ArrayList();
			// This path returns an empty list, not null.
			if(this.usedNumbers.Count < this.usedNumbersCount)
			{
				MessageBox.Show("Недоволно броеви за пресметка на системот!", "Грешка", MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return al;
			}

			// After sorting, rank 1 is the smallest pooled number. If the pool exceeds
			// usedNumbersCount, the rules reach only its smallest usedNumbersCount values.
			this.usedNumbers.Sort();

			frmWait f = null;

			if(this.showWaitDialog)
			{
				if(this.parent != null)
				{
					this.parent.Enabled = false;
				}

				f = new frmWait();
				f.Show();
				f.Activate();
				// The range counts one step per cell, for example 8 times 7, or 56.
				f.setPBRange(this.rules.GetLength(0) * this.rules.GetLength(1));
			}

			int i=0;
			for(i=0; i<=this.rules.GetUpperBound(0); i++)
			{
				Draw drw = new Draw();

				for(int j=0; j<=this.rules.GetUpperBound(1); j++)
				{
					if(this.showWaitDialog && f.doCancel)
					{
						break;
					}
					// For example, the row {1, 2, 4, 5, 8, 10, 11} takes the 1st, 2nd, 4th, 5th,
					// 8th, 10th and 11th smallest pooled numbers.
					drw.setNumber(j, (byte)this.usedNumbers[rules[i,j]-1]);
					if(this.showWaitDialog)
					{
						f.pbIncrement();
					}
				}
				// A row cut short by cancel is not a ticket, and no later row is built.
				if(this.showWaitDialog && f.doCancel)
				{
					break;
				}
				al.Add(drw);
			}

			if(showWaitDialog && f.doCancel)
			{
				// i is the number of whole rule rows built when the loop ended.
				MessageBox.Show("Прекинато од корисникот. Обработени " + i + " комбинации.",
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

			return al;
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
