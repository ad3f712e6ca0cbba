/*
 * Shows a list of seven-number combinations and lets the user compare them with one draw, either
 * typed into seven two-digit boxes or picked from a list of past draws. The constructor stores the
 * combination list and the past-draw list. The Load handler fills the list view first and then the
 * draw combo box. Picking a draw copies its numbers into the boxes. The open button can replace
 * the combinations with ones read from a text file, which also zeroes the per-hit-count labels.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Lotto
{
	public partial class frmLoad : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lvCombinations;
		private System.Windows.Forms.Panel pnlHits;

		private System.Windows.Forms.TextBox tbNum1;
		private System.Windows.Forms.TextBox tbNum2;
		private System.Windows.Forms.TextBox tbNum3;
		private System.Windows.Forms.TextBox tbNum4;
		private System.Windows.Forms.TextBox tbNum5;
		private System.Windows.Forms.TextBox tbNum6;
		private System.Windows.Forms.TextBox tbNum7;
		private System.Windows.Forms.Button btnCheck;
		private System.Windows.Forms.ColumnHeader ch1;
		private System.Windows.Forms.ColumnHeader ch2;

		private System.Windows.Forms.Label lblCap1;
		private System.Windows.Forms.Label lblCap2;
		private System.Windows.Forms.Label lblCap3;
		private System.Windows.Forms.Label lblRes1;
		private System.Windows.Forms.Label lblRes2;
		private System.Windows.Forms.Label lblRes3;
		private System.Windows.Forms.Label lblRes7;
		private System.Windows.Forms.Label lblRes6;
		private System.Windows.Forms.Label lblRes5;
		private System.Windows.Forms.Label lblRes4;
		private System.Windows.Forms.Label lblCap7;
		private System.Windows.Forms.Label lblCap6;
		private System.Windows.Forms.Label lblCap5;
		private System.Windows.Forms.Label lblCap4;

		private System.Windows.Forms.Panel pnlNumbers;
		private System.Windows.Forms.OpenFileDialog ofdCheck;
		/// <summary>
		/// Holds Draw objects. fillCombinations casts each element to Draw, so any other element
		/// type throws InvalidCastException. The constructor and btnOpen_Click replace the whole
		/// list.
		/// </summary>
		private System.Collections.ArrayList combinations = new ArrayList();
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.ColumnHeader ch3;
		private System.Windows.Forms.ComboBox cbPastDraws;
		/// <summary>
		/// Holds DrawDate objects, cast one by one in fillDraws.
		/// </summary>
		private System.Collections.ArrayList pastDraws = new ArrayList();
		private System.Windows.Forms.ColumnHeader ch4;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.HelpProvider CNetHelpProvider;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// When true, fillDraws puts the draw number between the date and the numbers. The shown
		/// constructor always sets it to true.
		/// </summary>
		private bool multipleDraws = false;

		/// <summary>
		/// Both lists are kept by reference, so the caller and this form share the same ArrayList
		/// objects.
		/// </summary>
		public frmLoad( ArrayList combs, ArrayList draws )
		{
			
			InitializeComponent();

			combinations = combs;
			pastDraws = draws;
			multipleDraws = true;
			
		}

		protected override void Dispose ( bool disposing )
		{
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLoad));
			this.lvCombinations = new System.Windows.Forms.ListView();
			this.ch1 = new System.Windows.Forms.ColumnHeader();
			this.ch2 = new System.Windows.Forms.ColumnHeader();
			this.ch3 = new System.Windows.Forms.ColumnHeader();
			this.ch4 = new System.Windows.Forms.ColumnHeader();
			this.tbNum1 = new System.Windows.Forms.TextBox();
			this.tbNum2 = new System.Windows.Forms.TextBox();
			this.tbNum3 = new System.Windows.Forms.TextBox();
			this.tbNum4 = new System.Windows.Forms.TextBox();
			this.tbNum5 = new System.Windows.Forms.TextBox();
			this.tbNum6 = new System.Windows.Forms.TextBox();
			this.tbNum7 = new System.Windows.Forms.TextBox();
			this.btnCheck = new System.Windows.Forms.Button();
			this.lblCap1 = new System.Windows.Forms.Label();
			this.lblCap2 = new System.Windows.Forms.Label();
			this.lblCap3 = new System.Windows.Forms.Label();
			this.lblRes1 = new System.Windows.Forms.Label();
			this.lblRes2 = new System.Windows.Forms.Label();
			this.lblRes3 = new System.Windows.Forms.Label();
			this.lblRes7 = new System.Windows.Forms.Label();
			this.lblRes6 = new System.Windows.Forms.Label();
			this.lblRes5 = new System.Windows.Forms.Label();
			this.lblRes4 = new System.Windows.Forms.Label();
			this.lblCap7 = new System.Windows.Forms.Label();
			this.lblCap6 = new System.Windows.Forms.Label();
			this.lblCap5 = new System.Windows.Forms.Label();
			this.lblCap4 = new System.Windows.Forms.Label();
			this.pnlHits = new System.Windows.Forms.Panel();
			this.pnlNumbers = new System.Windows.Forms.Panel();
			this.cbPastDraws = new System.Windows.Forms.ComboBox();
			this.ofdCheck = new System.Windows.Forms.OpenFileDialog();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
			this.pnlHits.SuspendLayout();
			this.pnlNumbers.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvCombinations
			// 
			this.lvCombinations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lvCombinations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							  this.ch1,
																							  this.ch2,
																							  this.ch3,
																							  this.ch4});
			this.lvCombinations.FullRowSelect = true;
			this.lvCombinations.GridLines = true;
			this.lvCombinations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.CNetHelpProvider.SetHelpKeyword(this.lvCombinations, "frmLoad.htm#frmLoad_lvCombinations");
			this.CNetHelpProvider.SetHelpNavigator(this.lvCombinations, System.Windows.Forms.HelpNavigator.Topic);
			this.lvCombinations.Location = new System.Drawing.Point(8, 8);
			this.lvCombinations.Name = "lvCombinations";
			this.CNetHelpProvider.SetShowHelp(this.lvCombinations, true);
			this.lvCombinations.Size = new System.Drawing.Size(376, 328);
			this.lvCombinations.TabIndex = 0;
			this.lvCombinations.View = System.Windows.Forms.View.Details;
			// 
			// ch1
			// 
			this.ch1.Text = "Р.Б.";
			this.ch1.Width = 38;
			// 
			// ch2
			// 
			this.ch2.Text = "Комбинација";
			this.ch2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ch2.Width = 159;
			// 
			// ch3
			// 
			this.ch3.Text = "Погодоци";
			this.ch3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ch3.Width = 69;
			// 
			// ch4
			// 
			this.ch4.Text = "Добивка";
			this.ch4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ch4.Width = 87;
			// 
			// tbNum1
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbNum1, "frmLoad.htm#frmLoad_tbNum1");
			this.CNetHelpProvider.SetHelpNavigator(this.tbNum1, System.Windows.Forms.HelpNavigator.Topic);
			this.tbNum1.Location = new System.Drawing.Point(8, 56);
			this.tbNum1.MaxLength = 2;
			this.tbNum1.Name = "tbNum1";
			this.CNetHelpProvider.SetShowHelp(this.tbNum1, true);
			this.tbNum1.Size = new System.Drawing.Size(24, 20);
			this.tbNum1.TabIndex = 1;
			this.tbNum1.Text = "";
			this.tbNum1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbNum_MouseDown);
			this.tbNum1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNum_KeyPress);
			this.tbNum1.Enter += new System.EventHandler(this.tbNum_Enter);
			// 
			// tbNum2
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbNum2, "frmLoad.htm#frmLoad_tbNum2");
			this.CNetHelpProvider.SetHelpNavigator(this.tbNum2, System.Windows.Forms.HelpNavigator.Topic);
			this.tbNum2.Location = new System.Drawing.Point(40, 56);
			this.tbNum2.MaxLength = 2;
			this.tbNum2.Name = "tbNum2";
			this.CNetHelpProvider.SetShowHelp(this.tbNum2, true);
			this.tbNum2.Size = new System.Drawing.Size(24, 20);
			this.tbNum2.TabIndex = 2;
			this.tbNum2.Text = "";
			this.tbNum2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbNum_MouseDown);
			this.tbNum2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNum_KeyPress);
			this.tbNum2.Enter += new System.EventHandler(this.tbNum_Enter);
			// 
			// tbNum3
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbNum3, "frmLoad.htm#frmLoad_tbNum3");
			this.CNetHelpProvider.SetHelpNavigator(this.tbNum3, System.Windows.Forms.HelpNavigator.Topic);
			this.tbNum3.Location = new System.Drawing.Point(72, 56);
			this.tbNum3.MaxLength = 2;
			this.tbNum3.Name = "tbNum3";
			this.CNetHelpProvider.SetShowHelp(this.tbNum3, true);
			this.tbNum3.Size = new System.Drawing.Size(24, 20);
			this.tbNum3.TabIndex = 3;
			this.tbNum3.Text = "";
			this.tbNum3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbNum_MouseDown);
			this.tbNum3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNum_KeyPress);
			this.tbNum3.Enter += new System.EventHandler(this.tbNum_Enter);
			// 
			// tbNum4
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbNum4, "frmLoad.htm#frmLoad_tbNum4");
			this.CNetHelpProvider.SetHelpNavigator(this.tbNum4, System.Windows.Forms.HelpNavigator.Topic);
			this.tbNum4.Location = new System.Drawing.Point(104, 56);
			this.tbNum4.MaxLength = 2;
			this.tbNum4.Name = "tbNum4";
			this.CNetHelpProvider.SetShowHelp(this.tbNum4, true);
			this.tbNum4.Size = new System.Drawing.Size(24, 20);
			this.tbNum4.TabIndex = 4;
			this.tbNum4.Text = "";
			this.tbNum4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbNum_MouseDown);
			this.tbNum4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNum_KeyPress);
			this.tbNum4.Enter += new System.EventHandler(this.tbNum_Enter);
			// 
			// tbNum5
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbNum5, "frmLoad.htm#frmLoad_tbNum5");
			this.CNetHelpProvider.SetHelpNavigator(this.tbNum5, System.Windows.Forms.HelpNavigator.Topic);
			this.tbNum5.Location = new System.Drawing.Point(136, 56);
			this.tbNum5.MaxLength = 2;
			this.tbNum5.Name = "tbNum5";
			this.CNetHelpProvider.SetShowHelp(this.tbNum5, true);
			this.tbNum5.Size = new System.Drawing.Size(24, 20);
			this.tbNum5.TabIndex = 5;
			this.tbNum5.Text = "";
			this.tbNum5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbNum_MouseDown);
			this.tbNum5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNum_KeyPress);
			this.tbNum5.Enter += new System.EventHandler(this.tbNum_Enter);
			// 
			// tbNum6
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbNum6, "frmLoad.htm#frmLoad_tbNum6");
			this.CNetHelpProvider.SetHelpNavigator(this.tbNum6, System.Windows.Forms.HelpNavigator.Topic);
			this.tbNum6.Location = new System.Drawing.Point(168, 56);
			this.tbNum6.MaxLength = 2;
			this.tbNum6.Name = "tbNum6";
			this.CNetHelpProvider.SetShowHelp(this.tbNum6, true);
			this.tbNum6.Size = new System.Drawing.Size(24, 20);
			this.tbNum6.TabIndex = 6;
			this.tbNum6.Text = "";
			this.tbNum6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbNum_MouseDown);
			this.tbNum6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNum_KeyPress);
			this.tbNum6.Enter += new System.EventHandler(this.tbNum_Enter);
			// 
			// tbNum7
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbNum7, "frmLoad.htm#frmLoad_tbNum7");
			this.CNetHelpProvider.SetHelpNavigator(this.tbNum7, System.Windows.Forms.HelpNavigator.Topic);
			this.tbNum7.Location = new System.Drawing.Point(200, 56);
			this.tbNum7.MaxLength = 2;
			this.tbNum7.Name = "tbNum7";
			this.CNetHelpProvider.SetShowHelp(this.tbNum7, true);
			this.tbNum7.Size = new System.Drawing.Size(24, 20);
			this.tbNum7.TabIndex = 7;
			this.tbNum7.Text = "";
			this.tbNum7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbNum_MouseDown);
			this.tbNum7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNum_KeyPress);
			this.tbNum7.Enter += new System.EventHandler(this.tbNum_Enter);
			// 
			// btnCheck
			// 
			this.btnCheck.Enabled = false;
			this.CNetHelpProvider.SetHelpKeyword(this.btnCheck, "frmLoad.htm#frmLoad_btnCheck");
			this.CNetHelpProvider.SetHelpNavigator(this.btnCheck, System.Windows.Forms.HelpNavigator.Topic);
			this.btnCheck.Location = new System.Drawing.Point(80, 88);
			this.btnCheck.Name = "btnCheck";
			this.CNetHelpProvider.SetShowHelp(this.btnCheck, true);
			this.btnCheck.Size = new System.Drawing.Size(72, 24);
			this.btnCheck.TabIndex = 8;
			this.btnCheck.Text = "Спореди";
			this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
			// 
			// lblCap1
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblCap1, "frmLoad.htm#frmLoad_lblCap1");
			this.CNetHelpProvider.SetHelpNavigator(this.lblCap1, System.Windows.Forms.HelpNavigator.Topic);
			this.lblCap1.Location = new System.Drawing.Point(16, 160);
			this.lblCap1.Name = "lblCap1";
			this.CNetHelpProvider.SetShowHelp(this.lblCap1, true);
			this.lblCap1.Size = new System.Drawing.Size(80, 16);
			this.lblCap1.TabIndex = 10;
			this.lblCap1.Text = "1   погодок:";
			// 
			// lblCap2
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblCap2, "frmLoad.htm#frmLoad_lblCap2");
			this.CNetHelpProvider.SetHelpNavigator(this.lblCap2, System.Windows.Forms.HelpNavigator.Topic);
			this.lblCap2.Location = new System.Drawing.Point(16, 136);
			this.lblCap2.Name = "lblCap2";
			this.CNetHelpProvider.SetShowHelp(this.lblCap2, true);
			this.lblCap2.Size = new System.Drawing.Size(80, 16);
			this.lblCap2.TabIndex = 11;
			this.lblCap2.Text = "2 погодоци:";
			// 
			// lblCap3
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblCap3, "frmLoad.htm#frmLoad_lblCap3");
			this.CNetHelpProvider.SetHelpNavigator(this.lblCap3, System.Windows.Forms.HelpNavigator.Topic);
			this.lblCap3.Location = new System.Drawing.Point(16, 112);
			this.lblCap3.Name = "lblCap3";
			this.CNetHelpProvider.SetShowHelp(this.lblCap3, true);
			this.lblCap3.Size = new System.Drawing.Size(80, 16);
			this.lblCap3.TabIndex = 12;
			this.lblCap3.Text = "3 погодоци:";
			// 
			// lblRes1
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblRes1, "frmLoad.htm#frmLoad_lblRes1");
			this.CNetHelpProvider.SetHelpNavigator(this.lblRes1, System.Windows.Forms.HelpNavigator.Topic);
			this.lblRes1.Location = new System.Drawing.Point(96, 160);
			this.lblRes1.Name = "lblRes1";
			this.CNetHelpProvider.SetShowHelp(this.lblRes1, true);
			this.lblRes1.Size = new System.Drawing.Size(100, 16);
			this.lblRes1.TabIndex = 14;
			this.lblRes1.Text = "0";
			// 
			// lblRes2
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblRes2, "frmLoad.htm#frmLoad_lblRes2");
			this.CNetHelpProvider.SetHelpNavigator(this.lblRes2, System.Windows.Forms.HelpNavigator.Topic);
			this.lblRes2.Location = new System.Drawing.Point(96, 136);
			this.lblRes2.Name = "lblRes2";
			this.CNetHelpProvider.SetShowHelp(this.lblRes2, true);
			this.lblRes2.Size = new System.Drawing.Size(100, 16);
			this.lblRes2.TabIndex = 15;
			this.lblRes2.Text = "0";
			// 
			// lblRes3
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblRes3, "frmLoad.htm#frmLoad_lblRes3");
			this.CNetHelpProvider.SetHelpNavigator(this.lblRes3, System.Windows.Forms.HelpNavigator.Topic);
			this.lblRes3.Location = new System.Drawing.Point(96, 112);
			this.lblRes3.Name = "lblRes3";
			this.CNetHelpProvider.SetShowHelp(this.lblRes3, true);
			this.lblRes3.Size = new System.Drawing.Size(100, 16);
			this.lblRes3.TabIndex = 16;
			this.lblRes3.Text = "0";
			// 
			// lblRes7
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblRes7, "frmLoad.htm#frmLoad_lblRes7");
			this.CNetHelpProvider.SetHelpNavigator(this.lblRes7, System.Windows.Forms.HelpNavigator.Topic);
			this.lblRes7.Location = new System.Drawing.Point(96, 16);
			this.lblRes7.Name = "lblRes7";
			this.CNetHelpProvider.SetShowHelp(this.lblRes7, true);
			this.lblRes7.Size = new System.Drawing.Size(100, 16);
			this.lblRes7.TabIndex = 24;
			this.lblRes7.Text = "0";
			// 
			// lblRes6
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblRes6, "frmLoad.htm#frmLoad_lblRes6");
			this.CNetHelpProvider.SetHelpNavigator(this.lblRes6, System.Windows.Forms.HelpNavigator.Topic);
			this.lblRes6.Location = new System.Drawing.Point(96, 40);
			this.lblRes6.Name = "lblRes6";
			this.CNetHelpProvider.SetShowHelp(this.lblRes6, true);
			this.lblRes6.Size = new System.Drawing.Size(100, 16);
			this.lblRes6.TabIndex = 23;
			this.lblRes6.Text = "0";
			// 
			// lblRes5
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblRes5, "frmLoad.htm#frmLoad_lblRes5");
			this.CNetHelpProvider.SetHelpNavigator(this.lblRes5, System.Windows.Forms.HelpNavigator.Topic);
			this.lblRes5.Location = new System.Drawing.Point(96, 64);
			this.lblRes5.Name = "lblRes5";
			this.CNetHelpProvider.SetShowHelp(this.lblRes5, true);
			this.lblRes5.Size = new System.Drawing.Size(100, 16);
			this.lblRes5.TabIndex = 22;
			this.lblRes5.Text = "0";
			// 
			// lblRes4
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblRes4, "frmLoad.htm#frmLoad_lblRes4");
			this.CNetHelpProvider.SetHelpNavigator(this.lblRes4, System.Windows.Forms.HelpNavigator.Topic);
			this.lblRes4.Location = new System.Drawing.Point(96, 88);
			this.lblRes4.Name = "lblRes4";
			this.CNetHelpProvider.SetShowHelp(this.lblRes4, true);
			this.lblRes4.Size = new System.Drawing.Size(100, 16);
			this.lblRes4.TabIndex = 21;
			this.lblRes4.Text = "0";
			// 
			// lblCap7
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblCap7, "frmLoad.htm#frmLoad_lblCap7");
			this.CNetHelpProvider.SetHelpNavigator(this.lblCap7, System.Windows.Forms.HelpNavigator.Topic);
			this.lblCap7.Location = new System.Drawing.Point(16, 16);
			this.lblCap7.Name = "lblCap7";
			this.CNetHelpProvider.SetShowHelp(this.lblCap7, true);
			this.lblCap7.Size = new System.Drawing.Size(80, 16);
			this.lblCap7.TabIndex = 20;
			this.lblCap7.Text = "7 погодоци:";
			// 
			// lblCap6
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblCap6, "frmLoad.htm#frmLoad_lblCap6");
			this.CNetHelpProvider.SetHelpNavigator(this.lblCap6, System.Windows.Forms.HelpNavigator.Topic);
			this.lblCap6.Location = new System.Drawing.Point(16, 40);
			this.lblCap6.Name = "lblCap6";
			this.CNetHelpProvider.SetShowHelp(this.lblCap6, true);
			this.lblCap6.Size = new System.Drawing.Size(80, 16);
			this.lblCap6.TabIndex = 19;
			this.lblCap6.Text = "6 погодоци:";
			// 
			// lblCap5
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblCap5, "frmLoad.htm#frmLoad_lblCap5");
			this.CNetHelpProvider.SetHelpNavigator(this.lblCap5, System.Windows.Forms.HelpNavigator.Topic);
			this.lblCap5.Location = new System.Drawing.Point(16, 64);
			this.lblCap5.Name = "lblCap5";
			this.CNetHelpProvider.SetShowHelp(this.lblCap5, true);
			this.lblCap5.Size = new System.Drawing.Size(80, 16);
			this.lblCap5.TabIndex = 18;
			this.lblCap5.Text = "5 погодоци:";
			// 
			// lblCap4
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblCap4, "frmLoad.htm#frmLoad_lblCap4");
			this.CNetHelpProvider.SetHelpNavigator(this.lblCap4, System.Windows.Forms.HelpNavigator.Topic);
			this.lblCap4.Location = new System.Drawing.Point(16, 88);
			this.lblCap4.Name = "lblCap4";
			this.CNetHelpProvider.SetShowHelp(this.lblCap4, true);
			this.lblCap4.Size = new System.Drawing.Size(80, 16);
			this.lblCap4.TabIndex = 17;
			this.lblCap4.Text = "4 погодоци:";
			// 
			// pnlHits
			// 
			this.pnlHits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlHits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlHits.Controls.Add(this.lblCap6);
			this.pnlHits.Controls.Add(this.lblCap1);
			this.pnlHits.Controls.Add(this.lblCap3);
			this.pnlHits.Controls.Add(this.lblCap2);
			this.pnlHits.Controls.Add(this.lblRes1);
			this.pnlHits.Controls.Add(this.lblRes2);
			this.pnlHits.Controls.Add(this.lblCap4);
			this.pnlHits.Controls.Add(this.lblRes3);
			this.pnlHits.Controls.Add(this.lblRes7);
			this.pnlHits.Controls.Add(this.lblRes6);
			this.pnlHits.Controls.Add(this.lblCap5);
			this.pnlHits.Controls.Add(this.lblRes5);
			this.pnlHits.Controls.Add(this.lblRes4);
			this.pnlHits.Controls.Add(this.lblCap7);
			this.pnlHits.Location = new System.Drawing.Point(392, 144);
			this.pnlHits.Name = "pnlHits";
			this.pnlHits.Size = new System.Drawing.Size(236, 192);
			this.pnlHits.TabIndex = 25;
			// 
			// pnlNumbers
			// 
			this.pnlNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlNumbers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlNumbers.Controls.Add(this.cbPastDraws);
			this.pnlNumbers.Controls.Add(this.btnCheck);
			this.pnlNumbers.Controls.Add(this.tbNum1);
			this.pnlNumbers.Controls.Add(this.tbNum2);
			this.pnlNumbers.Controls.Add(this.tbNum3);
			this.pnlNumbers.Controls.Add(this.tbNum4);
			this.pnlNumbers.Controls.Add(this.tbNum5);
			this.pnlNumbers.Controls.Add(this.tbNum6);
			this.pnlNumbers.Controls.Add(this.tbNum7);
			this.pnlNumbers.Location = new System.Drawing.Point(392, 8);
			this.pnlNumbers.Name = "pnlNumbers";
			this.pnlNumbers.Size = new System.Drawing.Size(236, 128);
			this.pnlNumbers.TabIndex = 1;
			// 
			// cbPastDraws
			// 
			this.cbPastDraws.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CNetHelpProvider.SetHelpKeyword(this.cbPastDraws, "frmLoad.htm#frmLoad_cbPastDraws");
			this.CNetHelpProvider.SetHelpNavigator(this.cbPastDraws, System.Windows.Forms.HelpNavigator.Topic);
			this.cbPastDraws.Location = new System.Drawing.Point(6, 16);
			this.cbPastDraws.Name = "cbPastDraws";
			this.CNetHelpProvider.SetShowHelp(this.cbPastDraws, true);
			this.cbPastDraws.Size = new System.Drawing.Size(224, 21);
			this.cbPastDraws.TabIndex = 0;
			this.cbPastDraws.SelectedIndexChanged += new System.EventHandler(this.cbPastDraws_SelectedIndexChanged);
			// 
			// ofdCheck
			// 
			this.ofdCheck.DefaultExt = "txt";
			this.ofdCheck.Filter = "Text Files|*.txt";
			this.ofdCheck.Title = "Отвори...";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlButtons.Controls.Add(this.btnClose);
			this.pnlButtons.Controls.Add(this.btnOpen);
			this.pnlButtons.Location = new System.Drawing.Point(8, 344);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(616, 40);
			this.pnlButtons.TabIndex = 2;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.CNetHelpProvider.SetHelpKeyword(this.btnClose, "frmLoad.htm#frmLoad_btnClose");
			this.CNetHelpProvider.SetHelpNavigator(this.btnClose, System.Windows.Forms.HelpNavigator.Topic);
			this.btnClose.Location = new System.Drawing.Point(528, 8);
			this.btnClose.Name = "btnClose";
			this.CNetHelpProvider.SetShowHelp(this.btnClose, true);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Затвори";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnOpen
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.btnOpen, "frmLoad.htm#frmLoad_btnOpen");
			this.CNetHelpProvider.SetHelpNavigator(this.btnOpen, System.Windows.Forms.HelpNavigator.Topic);
			this.btnOpen.Location = new System.Drawing.Point(8, 8);
			this.btnOpen.Name = "btnOpen";
			this.CNetHelpProvider.SetShowHelp(this.btnOpen, true);
			this.btnOpen.Size = new System.Drawing.Size(112, 23);
			this.btnOpen.TabIndex = 0;
			this.btnOpen.Text = "Нова Проверка";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// CNetHelpProvider
			// 
			this.CNetHelpProvider.HelpNamespace = "MakLoto7.chm";
			// 
			// frmLoad
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.ClientSize = new System.Drawing.Size(634, 392);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlNumbers);
			this.Controls.Add(this.pnlHits);
			this.Controls.Add(this.lvCombinations);
			this.Font = new System.Drawing.Font("Verdana", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.CNetHelpProvider.SetHelpKeyword(this, "frmLoad.htm");
			this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLoad";
			this.CNetHelpProvider.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Проверка";
			this.Load += new System.EventHandler(this.frmLoad_Load);
			this.pnlHits.ResumeLayout(false);
			this.pnlNumbers.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion



		/// <summary>
		/// Rebuilds every row. Each row holds a running number such as "1.", the seven numbers
		/// padded by Utils.LeadingZero and joined with '-', and two empty cells for hits and prize.
		/// </summary>
		public void fillCombinations()
		{

			lvCombinations.BeginUpdate();
			lvCombinations.Items.Clear();

			IEnumerator myenum = combinations.GetEnumerator();
			int rb = 1;
			while ( myenum.MoveNext() )
			{

				Draw d = (Draw) myenum.Current;
				ListViewItem li = lvCombinations.Items.Add( rb + "." );
				li.SubItems.Add( 
					Utils.LeadingZero( d.getNumber( 0 ) ) + "-" +
					Utils.LeadingZero( d.getNumber( 1 ) ) + "-" +
					Utils.LeadingZero( d.getNumber( 2 ) ) + "-" +
					Utils.LeadingZero( d.getNumber( 3 ) ) + "-" +
					Utils.LeadingZero( d.getNumber( 4 ) ) + "-" +
					Utils.LeadingZero( d.getNumber( 5 ) ) + "-" +
					Utils.LeadingZero( d.getNumber( 6 ) ) );
				li.SubItems.Add( "" );
				li.SubItems.Add( "" );

				rb++;

			}

			lvCombinations.EndUpdate();

			// rb ends at count + 1. Three combinations give rb = 4 and enable the check button. An
			// empty list leaves rb = 1 and disables it.
			if ( rb > 1 )
				btnCheck.Enabled = true;
			else
				btnCheck.Enabled = false;

		}


		/// <summary>
		/// Appends one combo entry per DrawDate to whatever the combo already holds. The numbers
		/// are not padded here.
		/// </summary>
		public void fillDraws()
		{

			IEnumerator myenum = pastDraws.GetEnumerator();
			while ( myenum.MoveNext() )
			{
			
				DrawDate dd = (DrawDate)myenum.Current;
				string str = dd.getDatum().ToShortDateString() + " ";
				if ( multipleDraws )
					str += dd.getDrawNumber() + " ";
				int i;
				for ( i=0; i<7; i++ )
					str += dd.getNumber( i ) + "-";
				// Drops the trailing '-' left by the loop, so "...33-40-" becomes "...33-40".
				str = str.Substring( 0, str.Length - 1 );
				cbPastDraws.Items.Add( str );
					
			}

			// Setting index 0 raises SelectedIndexChanged, which loads the first draw into the
			// seven boxes.
			if ( cbPastDraws.Items.Count > 0 )
				cbPastDraws.SelectedIndex = 0;

		}



		private void frmLoad_Load(object sender, System.EventArgs e)
		{

			fillCombinations();
			fillDraws();
			
		}


		/// <summary>
		/// Selects the whole text on focus so that typing replaces both digits.
		/// </summary>
		private void tbNum_Enter(object sender, System.EventArgs e)
		{
		
			TextBox tb = (TextBox) sender;
			tb.SelectionStart = 0;
			tb.SelectionLength = tb.Text.Length;

		}


		/// <summary>
		/// Valid key are:<br/>
		/// - numbers from 0 to 9<br/>
		/// - backspace (0x08)
		/// </summary>
		private void tbNum_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		
			// Returning without setting Handled lets a digit or backspace through. Every other
			// character is swallowed.
			if ( ( ( e.KeyChar >= '0' ) && ( e.KeyChar <= '9' ) ) || ( e.KeyChar == (char)8 ) )
				return;
			else
				e.Handled = true;

		}


		/// <summary>
		/// Reads one combination per line. The combination is the first space-separated token after
		/// the first '.', made of at least seven '-'-separated numbers. A line with no '.' is
		/// reported as an error. A line whose token has fewer than seven parts is neither added nor
		/// reported.
		/// </summary>
		private void btnOpen_Click(object sender, System.EventArgs e)
		{

			ArrayList combos = new ArrayList();

			if ( ofdCheck.ShowDialog() == DialogResult.OK )
			{

				StreamReader sr = new StreamReader( ofdCheck.FileName );
				string str;
				string errors = "";
				int line = 0;

				while ( ( str = sr.ReadLine() ) != null )
				{

					line++;
					// Example: "3. 05-12-18-23-30-33-40" splits into "3" and " 05-12-...".
					// Trimming that part and splitting it on ' ' gives the token, and splitting
					// the token on '-' gives seven strings parsed as bytes.
					string[] str1 = str.Split('.');
					if ( str1.Length > 1 )
					{
						string[] str2 = str1[1].Trim().Split( ' ' );

						if ( str2.Length > 0 )
						{
							string[] str3 = str2[0].Trim().Split( '-' );
							if ( str3.Length >= 7 )
							{
								try
								{
									byte b1 = Byte.Parse( str3[0] );
									byte b2 = Byte.Parse( str3[1] );
									byte b3 = Byte.Parse( str3[2] );
									byte b4 = Byte.Parse( str3[3] );
									byte b5 = Byte.Parse( str3[4] );
									byte b6 = Byte.Parse( str3[5] );
									byte b7 = Byte.Parse( str3[6] );
									Draw dr = new Draw( b1, b2, b3, b4, b5, b6, b7 );
									combos.Add( dr );
								}
								// A number that is not a whole number from 0 to 255 marks the line as an error.
								catch ( Exception ex ) when ( ex is FormatException || ex is OverflowException )
								{
									errors += line + ", ";
								}
							}
						}
						else
						{
							errors += line + ", ";
						}
					}
					else
					{
						errors += line + ", ";
					}
					
				}
				
				sr.Close();

				// Each bad line adds "n, " to errors, so a length above 2 means at least one.
				// Substring removes the final ", ", turning "4, 9, " into "4, 9".
				if ( errors.Length > 2 )
					MessageBox.Show( "Грешка кај редовите " + errors.Substring(0, errors.Length-2) + " !" );

				// Runs only when the dialog returns OK. The old list is replaced even if every
				// line failed, and an empty result disables the check button.
				combinations = combos;
				fillCombinations();

				// The counters described the previous list, so they go back to 0.
				resetLabels();

			}

		}


		private void resetLabels()
		{
		
			lblRes1.Text = "0";
			lblRes2.Text = "0";
			lblRes3.Text = "0";
			lblRes4.Text = "0";
			lblRes5.Text = "0";
			lblRes6.Text = "0";
			lblRes7.Text = "0";

		}


		/// <summary>
		/// Takes the last space-separated field of the entry, which is the numbers part built by
		/// fillDraws. It fills the boxes only when that field splits into at least seven parts.
		/// </summary>
		private void cbPastDraws_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
			if ( cbPastDraws.SelectedIndex >= 0 )
			{
			
				string str = cbPastDraws.SelectedItem.ToString();
				string[] str1 = str.Split( ' ' );
				if ( str1.Length > 0 )
				{
					string str2 = str1[str1.Length-1];
					string[] str3 = str2.Split( '-' );
					if ( str3.Length > 6 )
					{
					
						tbNum1.Text = str3[0];
						tbNum2.Text = str3[1];
						tbNum3.Text = str3[2];
						tbNum4.Text = str3[3];
						tbNum5.Text = str3[4];
						tbNum6.Text = str3[5];
						tbNum7.Text = str3[6];

					}
				}

			}
		
		}

		/// <summary>
		/// Gives a mouse click the same select-all behaviour as tbNum_Enter.
		/// </summary>
		private void tbNum_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
			TextBox tb = (TextBox) sender;
			tb.SelectionStart = 0;
			tb.SelectionLength = tb.Text.Length;

		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

	}
}
