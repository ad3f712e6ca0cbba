using System.Windows.Forms;
namespace Lotto{
	/// <summary>
	/// Summary description for MenuItemTag.
	/// </summary>
	public class MenuItemTag : System.Windows.Forms.MenuItem{
		private string tag = null;
		/// <summary>
		/// Keeps a string alongside the menu item, readable later through getTag; null until given.
		/// </summary>
		public MenuItemTag(string sTag){
			tag = sTag;
		}

		public string getTag(){
			return tag;
		}
	}
}
