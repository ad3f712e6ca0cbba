namespace Lotto
{
	/// <summary>
	/// Ticket price and prizes per draw number; slots 1 and 2 are the two draws of the week.
	/// </summary>
	public class Constants
	{
		public static int[] combCost = new int[3];
		/// <summary>
		/// [draw number, hits]: the prize for a ticket with that many hits.
		/// </summary>
		public static int[,] winCost = new int[3, 8];
	}
}
