namespace Lotto
{
	public partial class VarijantaTopCombinations
	{
		/// <summary>
		/// For each draw, counts the ticket's numbers in it and adds one to the ticket's hits at
		/// that count for that draw number.
		/// </summary>
		private void checkHits(DrawHit drawHit, DrawDate[] alDraws)
		{
			for(int i=0; i<=alDraws.GetUpperBound(0); i++)
			{
				int iHits = 0;
				for(int j=0; j<7; j++)
				{
					for(int k=0; k<7; k++)
					{
						if(drawHit.getNumber(j) == alDraws[i].getNumber(k))
						{
							iHits++;
						}
					}
				}
				int iDrawNumber = alDraws[i].getDrawNumber();
				drawHit.setHit(iHits, iDrawNumber, (ushort)(drawHit.getHit(iHits, iDrawNumber) + 1));
			}
		}
	}
}
