using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Lotto.Tests
{
	public class HelpTests
	{
		static void Topics(Control c, HelpProvider help, ArrayList pages)
		{
			string keyword = help.GetHelpKeyword(c);
			if (keyword != null && !pages.Contains(keyword.Split('#')[0]))
			{
				pages.Add(keyword.Split('#')[0]);
			}
			foreach (Control child in c.Controls)
			{
				Topics(child, help, pages);
			}
		}

		/// <summary>
		/// The build puts MakLoto7.chm beside the program, and its directory lists a page for every
		/// topic that a form's help keyword names (an entry is the name's length, then "/" and the name).
		/// </summary>
		[Fact]
		public void EveryHelpTopicHasAPageInTheHelpFileBesideTheProgram()
		{
			string chm = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(frmMain).Assembly.CodeBase).LocalPath), "MakLoto7.chm");
			Assert.True(File.Exists(chm), chm);
			string file = Encoding.UTF8.GetString(File.ReadAllBytes(chm));

			ArrayList pages = new ArrayList();
			Form[] forms = { new frmCheckFile(), new frmCombinations(new ArrayList()), new frmCompareVar(), new frmGenCombs("Lotto.Sistemi.Sistem13_1"),
				new frmLoad(new ArrayList(), new ArrayList()), new frmTopCombs(), new frmValues(), new frmWait() };
			foreach (Form f in forms)
			{
				foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
				{
					if (fi.FieldType == typeof(HelpProvider))
					{
						HelpProvider help = (HelpProvider)fi.GetValue(f);
						Assert.Equal("MakLoto7.chm", help.HelpNamespace);
						Topics(f, help, pages);
					}
				}
				f.Dispose();
			}
			Assert.Equal(8, pages.Count);
			foreach (string page in pages)
			{
				Assert.Contains((char)(page.Length + 1) + "/" + page, file);
			}
		}
	}
}
