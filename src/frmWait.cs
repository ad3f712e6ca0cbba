/*
 * A wait window shows a progress bar and lets the user ask to cancel, and two IComparer classes
 * and a read-only record serve the rest of the program. The code doing the work calls setPBRange
 * once, then pbIncrement once per unit of work, and polls doCancel to see if the user has
 * confirmed a cancel. LineArrayComparer sorts boxed ushort indexes by the values they point to in
 * a shared array. ListViewItemComparer orders ListView rows by one column's text, read as a
 * string, an int or a double.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lotto
{
	/// <summary>
	/// Wait Form
	/// </summary>	
	public class frmWait : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.ProgressBar pbWait;
		private System.Windows.Forms.Button btnCancel;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.Windows.Forms.HelpProvider CNetHelpProvider;
        private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set to true only after the user confirms cancelling, and nothing here sets it back, so a
		/// reused form instance keeps reporting a cancel.
		/// </summary>
		public bool doCancel = false;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public frmWait()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmWait));
            this.lblInfo = new System.Windows.Forms.Label();
            this.pbWait = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.CNetHelpProvider.SetHelpKeyword(this.lblInfo, "frmWait.htm#frmWait_lblInfo");
            this.CNetHelpProvider.SetHelpNavigator(this.lblInfo, System.Windows.Forms.HelpNavigator.Topic);
            this.lblInfo.Location = new System.Drawing.Point(16, 11);
            this.lblInfo.Name = "lblInfo";
            this.CNetHelpProvider.SetShowHelp(this.lblInfo, true);
            this.lblInfo.Size = new System.Drawing.Size(304, 16);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Ве молиме почекајте...";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbWait
            // 
            this.pbWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CNetHelpProvider.SetHelpKeyword(this.pbWait, "frmWait.htm#frmWait_pbWait");
            this.CNetHelpProvider.SetHelpNavigator(this.pbWait, System.Windows.Forms.HelpNavigator.Topic);
            this.pbWait.Location = new System.Drawing.Point(9, 40);
            this.pbWait.Name = "pbWait";
            this.CNetHelpProvider.SetShowHelp(this.pbWait, true);
            this.pbWait.Size = new System.Drawing.Size(312, 23);
            this.pbWait.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.btnCancel, "frmWait.htm#frmWait_btnCancel");
            this.CNetHelpProvider.SetHelpNavigator(this.btnCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCancel.Location = new System.Drawing.Point(120, 72);
            this.btnCancel.Name = "btnCancel";
            this.CNetHelpProvider.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Откажи";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "MakLoto7.chm";
            // 
            // frmWait
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(330, 104);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pbWait);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.CNetHelpProvider.SetHelpKeyword(this, "frmWait.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWait";
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Работам...";
            this.ResumeLayout(false);

        }
		#endregion
	
		/// <summary>
		/// Set Progress Bar Range
		/// </summary>
		public void setPBRange(int iRange)
		{
			// With Step fixed at 1, each pbIncrement adds one, so setPBRange(50) followed by 50
			// pbIncrement calls fills the bar from an empty start.
			pbWait.Value = 0;
			pbWait.Minimum = 0;
			pbWait.Maximum = iRange;
			pbWait.Step = 1;
		}
		
		/// <summary>
		/// Increment Progress bar
		/// </summary>
		public void pbIncrement()
		{
			// Calls beyond the range are ignored, so the bar stays full instead of growing past
			// Maximum.
			if (pbWait.Value < pbWait.Maximum)
			{
				pbWait.PerformStep();
			}
			
			// Brings the window to the front of the z-order on every step, so it stays visible
			// while work runs.
			BringToFront();
		}
		
		/// <summary>
		/// Btn Cancel Click Event Handler
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Answering No leaves doCancel unchanged, and the work carries on.
			if (MessageBox.Show("Дали сте сигурни?", "Инфо...",  MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
			{
				doCancel = true;
			}
			
			// Gives focus back to the wait window once the message box closes.
			Activate();
		}
	}
	
	/// <summary>
	/// LineArrayComparer
	/// </summary>
	public class LineArrayComparer : IComparer
	{
		private System.Windows.Forms.SortOrder sort = System.Windows.Forms.SortOrder.Ascending;
		/// <summary>
		/// The items sorted are ushort indexes into this array, and the comparison uses the values
		/// they point to; with {5, 2, 9}, indexes 0, 1 and 2 sort ascending as 1, 0, 2.
		/// </summary>
		private ushort[] sortArray;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public LineArrayComparer(ushort[] theArray)
		{
			sortArray = theArray;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public LineArrayComparer(ushort[] theArray, System.Windows.Forms.SortOrder soSort)
		{
			sortArray = theArray;
			sort = soSort;
		}
		
		/// <summary>
		/// Comparer
		/// </summary>
		public int Compare(object x, object y) 
		{
			ushort x1 = (ushort)x;
			ushort y1 = (ushort)y;
			
			if (sort == System.Windows.Forms.SortOrder.Descending)
			{
				// Descending order swaps the operands rather than negating the result.
				return (sortArray[y1].CompareTo(sortArray[x1]));
			}
			
			return (sortArray[x1].CompareTo(sortArray[y1]));
		}
	}
	
	/// <summary>
	/// ListViewItemComparer
	/// </summary>
	public class ListViewItemComparer : IComparer
	{
		/// <summary>
		/// Sort types are matched by string equality, so any other string falls through to the text
		/// comparison.
		/// </summary>
		public static string SORT_TYPE_STRING = "string";
		public static string SORT_TYPE_INT = "int";
		public static string SORT_TYPE_DOUBLE = "double";
		
		private int col;
		/// <summary>
		/// Doubles are multiplied by 100 and cut to int before comparing, so 1.234 and 1.239 both
		/// become 123 and count as equal.
		/// </summary>
		private int factor = 100;
		private System.Windows.Forms.SortOrder sort = System.Windows.Forms.SortOrder.Ascending;
		private string sortType = SORT_TYPE_STRING;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ListViewItemComparer()
		{
			col = 0;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ListViewItemComparer(int column) 
		{
			col = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ListViewItemComparer(int column, System.Windows.Forms.SortOrder soSort)
		{
			col = column;
			sort = soSort;
		}
		
		public ListViewItemComparer(int column, System.Windows.Forms.SortOrder soSort, string stSortType)
		{
			col = column;
			sort = soSort;
			sortType = stSortType;
		}
		
		public int Compare(object x, object y) 
		{
			// The names are crossed: xval comes from y and yval from x, so each ascending branch
			// compares x with y, and each descending branch compares y with x.
			string xval = ((System.Windows.Forms.ListViewItem)y).SubItems[col].Text;
			string yval = ((System.Windows.Forms.ListViewItem)x).SubItems[col].Text;
			
			if (sort == System.Windows.Forms.SortOrder.Descending)
			{
				if (sortType == SORT_TYPE_INT)
				{
					// int.Parse and double.Parse throw if a cell in this column is empty or not a
					// number, so a numeric sort type must only be used on numeric columns. A row
					// number's trailing '.' ("12.") is dropped first.
					int i = int.Parse(yval.TrimEnd('.'));
					int j = int.Parse(xval.TrimEnd('.'));
					// Gives y minus x, which puts larger numbers first.
					return j - i;
				}
				else if (sortType == SORT_TYPE_DOUBLE)
				{
					int i = (int)(double.Parse(yval) * factor);
					int j = (int)(double.Parse(xval) * factor);
					return j - i;
				}
				else
				{
					return String.Compare(xval, yval);
				}
			}
			else
			{
				if (sortType == SORT_TYPE_INT)
				{
					int i = int.Parse(yval.TrimEnd('.'));
					int j = int.Parse(xval.TrimEnd('.'));
					return i - j;
				}
				else if (sortType == SORT_TYPE_DOUBLE)
				{
					int i = (int)(double.Parse(yval) * factor);
					int j = (int)(double.Parse(xval) * factor);
					return i - j;
				}
				else
				{
					return String.Compare(yval, xval);
				}
			}
		}
	}
	
	/// <summary>
	/// Holds information about system
	/// </summary>
	public class LottoSystemInfo
	{
		private string systemClass = null;
		private string systemName = null;
		private int numberOfCombinations = 1;
		private int systemType = LottoSystems.LS_TYPE_OTHER;
		
		/// <summary>
		/// All four values are fixed here, and the class has only getters, so a LottoSystemInfo
		/// never changes after it is built.
		/// </summary>
		public LottoSystemInfo(string sClass, string sName, int iCombNum, int iType)
		{
			systemClass = sClass;
			systemName = sName;
			numberOfCombinations = iCombNum;
			systemType = iType;
		}
		
		public string getSystemClass()
		{
			return systemClass;
		}
		
		public string getSystemName()
		{
			return systemName;
		}
		
		public int getNumberOfCombinations()
		{
			return numberOfCombinations;
		}
		
		public int getSystemType()
		{
			return systemType;
		}
	}
}
