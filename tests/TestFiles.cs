using System;
using System.Collections;
using System.IO;
using System.Reflection;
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

		/// <summary>
		/// A non-public instance field of o.
		/// </summary>
		public static object Field(object o, string name)
		{
			return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		/// <summary>
		/// Invokes a non-public instance method of o.
		/// </summary>
		public static object Call(object o, string method, params object[] args)
		{
			return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}

		/// <summary>
		/// The seven numbers joined by "-", unpadded.
		/// </summary>
		public static string Text(Draw d)
		{
			string s = "";
			for (int i = 0; i < 7; i++)
			{
				s += (i > 0 ? "-" : "") + d.getNumber(i);
			}
			return s;
		}

		/// <summary>
		/// Runs the action while answering every modal dialog it opens: a timer ticks inside the
		/// modal loop. Under Mono a message box is a Form that keeps its text in a private field:
		/// it is closed and its text returned (several joined by newlines). Any other modal form
		/// goes to modal where one is given (to cancel a file dialog, or to read and close a
		/// window); else it is accepted, a file dialog with the file name set on its component
		/// beforehand.
		/// </summary>
		public static string Answer(MethodInvoker action, Action<Form> modal = null)
		{
			ArrayList shown = new ArrayList();
			Timer t = new Timer();
			t.Interval = 200;
			t.Tick += delegate
			{
				// Closing a form changes the collection.
				foreach (Form open in new ArrayList(Application.OpenForms))
				{
					if (!open.Modal)
					{
						continue;
					}
					FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null)
					{
						shown.Add(text.GetValue(open));
						open.Close();
					}
					else if (modal != null)
					{
						modal(open);
					}
					else
					{
						open.AcceptButton.PerformClick();
					}
				}
			};
			t.Start();
			try
			{
				action();
			}
			finally
			{
				t.Dispose();
			}
			return String.Join("\n", (string[])shown.ToArray(typeof(string)));
		}
	}
}
