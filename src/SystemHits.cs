namespace Lotto
{
	/// <summary>
	/// One system's totals from a comparison run. The table row is the draw number (1, 2); column 0
	/// holds the tickets played and columns 1..7 the tickets with that many hits.
	/// </summary>
	public class SystemHits
	{
		private LottoSystemInfo systemInfo = null;
		private int[,] hits = null;

		public SystemHits(LottoSystemInfo lsInfo, int[,] table)
		{
			systemInfo = lsInfo;
			hits = table;
		}

		public LottoSystemInfo getSystemInfo()
		{
			return systemInfo;
		}

		public int[] getHitsByDrawNumber(int drawNumber)
		{
			int[] res = new int[8];
			for (int i = 0; i <= 7; i++)
			{
				res[i] = hits[drawNumber, i];
			}
			return res;
		}

		public int[] getHitsTotal()
		{
			int[] res = new int[8];
			for (int d = 1; d <= 2; d++)
			{
				for (int i = 0; i <= 7; i++)
				{
					res[i] += hits[d, i];
				}
			}
			return res;
		}

		public int getUplataByDrawNumber(int drawNumber)
		{
			return hits[drawNumber, 0] * Constants.combCost[drawNumber];
		}

		public int getDobivkaByDrawNumber(int drawNumber)
		{
			int res = 0;
			for (int i = 1; i <= 7; i++)
			{
				res += hits[drawNumber, i] * Constants.winCost[drawNumber, i];
			}
			return res;
		}

		/// <summary>
		/// Properties, not methods: ObjectComparer reads these four by name.
		/// </summary>
		public int uplata
		{
			get { return getUplataByDrawNumber(1) + getUplataByDrawNumber(2); }
		}

		public int dobivka
		{
			get { return getDobivkaByDrawNumber(1) + getDobivkaByDrawNumber(2); }
		}

		public int razlika
		{
			get { return dobivka - uplata; }
		}

		/// <summary>
		/// Won x 100 / paid, 0 when nothing was paid, as the result list shows it.
		/// </summary>
		public double uspesnost
		{
			get
			{
				if (uplata == 0)
				{
					return 0;
				}
				return dobivka * 100d / uplata;
			}
		}
	}
}
