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
				int iHits = drawHit.CalculatePrevious(alDraws[i]);
				int iDrawNumber = alDraws[i].getDrawNumber();
				drawHit.setHit(iHits, iDrawNumber, (ushort)(drawHit.getHit(iHits, iDrawNumber) + 1));
			}
		}
	}
}
