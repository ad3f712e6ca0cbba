/*
 * Shows the program's title, version and company in a fixed dialog, all read from the assembly's
 * attributes. The public constructor builds that text and passes it to the protected one, which a
 * derived form calls with its own caption and text.
 */
using System;
using System.Reflection;

namespace Lotto
{
	/// <summary>
	/// About the program: the title, version and company that the assembly declares.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Button btnClose;

		private static Assembly program = typeof(frmAbout).Assembly;
		protected static string company = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(program, typeof(AssemblyCompanyAttribute))).Company;

		public frmAbout() : this("За програмата",
			((AssemblyTitleAttribute)Attribute.GetCustomAttribute(program, typeof(AssemblyTitleAttribute))).Title
			+ "\nВерзија " + program.GetName().Version + "\n" + company)
		{
		}

		/// <summary>
		/// frmAuthor is the same dialog with its own caption and text.
		/// </summary>
		protected frmAbout(string caption, string info)
		{
			// Must run first, because lblInfo is only created inside InitializeComponent and
			// setting its Text before that would hit a null field.
			InitializeComponent();
			this.Text = caption;
			this.lblInfo.Text = info;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAbout));
			this.lblInfo = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(8, 8);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(264, 64);
			this.lblInfo.TabIndex = 1;
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(102, 80);
			this.btnClose.Name = "btnClose";
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Затвори";
			// 
			// frmAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(280, 112);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("Verdana", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
