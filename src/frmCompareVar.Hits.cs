using System.Collections;

namespace Lotto
{
	public partial class frmCompareVar
	{
		/// <summary>
		/// Slot k counts the tickets that share k numbers with the draw, 0..7.
		/// </summary>
		private int[] checkHits(ArrayList tickets, Draw draw)
		{
			int[] hits = new int[8];
			for (int i = 0; i < tickets.Count; i++)
			{
				hits[((Draw)tickets[i]).CalculatePrevious(draw)]++;
			}
			return hits;
		}

		/// <summary>
		/// Adds the hits to the system's table row for the draw number; the table is int[3,8], made
		/// on first use.
		/// </summary>
		private void updateHitsSystem(Hashtable hitsTable, int[] hits, string sSys, int drawNumber)
		{
			if (!hitsTable.ContainsKey(sSys))
			{
				hitsTable.Add(sSys, new int[3, 8]);
			}
			int[,] table = (int[,])hitsTable[sSys];
			for (int i = 0; i <= 7; i++)
			{
				table[drawNumber, i] += hits[i];
			}
		}
	}
}
