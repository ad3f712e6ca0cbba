namespace Lotto {
public partial class frmTopCombs {
	/// <summary>
	/// For each chosen past draw, counts the ticket's numbers that came in it and adds one to the
	/// ticket's hits at that count for the draw's number.
	/// </summary>
	private void checkHits(DrawHit draw) {
		for (int i = 0; i < this.draws.Length; i++) {
			int count = draw.CalculatePrevious(this.draws[i]);
			int drawNumber = this.draws[i].getDrawNumber();
			draw.setHit(count, drawNumber, (ushort)(draw.getHit(count, drawNumber) + 1));
		}
	}
}
}
