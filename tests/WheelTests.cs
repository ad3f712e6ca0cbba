/*
 * Builds lottery systems by class name through reflection and checks the combinations they
 * generate from a small draw history written to the draws file. The top variant draws only on
 * numbers 1–9, while the last variant mixes 1 and 2 with the newest draw's 10–16.
 */
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace Lotto.Tests
{
	public class WheelTests : TestFiles
	{
		/// <summary>
		/// Creates a system by class name and calls its first constructor with (form, draws), as
		/// frmGenCombs does.
		/// </summary>
		public static ILottoSystem Create(string className, DrawDate[] draws)
		{
			System.Type type = typeof(Wheel).Assembly.GetType(className);
			ILottoSystem ls = (ILottoSystem)type.GetConstructors()[0].Invoke(new object[] { null, draws });
			// Keeps the wait dialog from showing while tests run, since the form passed in is
			// null.
			ls.setShowWaitDialog(false);
			return ls;
		}

		[Fact]
		public void ReducedWheelTakesTheTopOrTheNewestNumbers()
		{
			WriteDraws(D(9, 1, 10, 11, 12, 13, 14, 15, 16), D(6, 2, 1, 2, 3, 4, 5, 6, 7),
				D(5, 1, 1, 2, 3, 4, 5, 8, 9), D(2, 2, 6, 7, 8, 9, 20, 21, 22));
			DrawDate[] draws = DrawsFile.readAll(0, -1, -1);

			ArrayList top = Create("Lotto.Sistemi.Sistem_3_7_9_top", draws).calculate(8);
			Assert.Equal(4, top.Count);
			Assert.Equal("1-2-3-4-5-6-7", Text((Draw)top[0]));
			Assert.Equal("1-4-5-6-7-8-9", Text((Draw)top[3]));

			ArrayList last = Create("Lotto.Sistemi.Sistem_3_7_9_last", draws).calculate(8);
			Assert.Equal(4, last.Count);
			Assert.Equal("1-2-10-11-12-13-14", Text((Draw)last[0]));
			Assert.Equal("1-11-12-13-14-15-16", Text((Draw)last[3]));
		}
	}
}
