namespace Lotto
{
	/// <summary>
	/// The maker of the program, as the assembly's company names it.
	/// </summary>
	public class frmAuthor : frmAbout
	{
		public frmAuthor() : base("Автор", company)
		{
		}
	}
}
