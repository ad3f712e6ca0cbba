using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lotto.Tests
{
	/// <summary>
	/// The program keeps its files beside the executable; under the tests that is the test host's
	/// folder. Each test class that touches them derives from this and starts from no files and no prices.
	/// </summary>
	public class TestFiles : IDisposable
	{
		public static string Draws = Path.Combine(Application.StartupPath, "loto.drw");
		public static string Prices = Path.Combine(Application.StartupPath, "loto.st");

		public TestFiles()
		{
			Dispose();
			Array.Clear(Constants.combCost, 0, Constants.combCost.Length);
			Array.Clear(Constants.winCost, 0, Constants.winCost.Length);
		}

		public void Dispose()
		{
			File.Delete(Draws);
			File.Delete(Prices);
		}

		/// <summary>
		/// A draw dated days after 1 Jan 2020, for the given draw number.
		/// </summary>
		public static DrawDate D(int days, byte drawNumber, params byte[] n)
		{
			return new DrawDate(n[0], n[1], n[2], n[3], n[4], n[5], n[6], new DateTime(2020, 1, 1).AddDays(days), drawNumber);
		}

		/// <summary>
		/// Writes the draws, given newest first, to loto.drw.
		/// </summary>
		public static void WriteDraws(params DrawDate[] newestFirst)
		{
			DrawsFile.writeAllArray(new ArrayList(newestFirst));
		}
	}
}
