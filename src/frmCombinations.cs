/*
 * Shows a list of DrawWeight combinations in a dialog, with their number weight, matrix weight and
 * the product of the two, and lets the user filter, sort and save them. The list passed to the
 * constructor is kept and never changed. fillCombinations rebuilds the ListView from it on load,
 * on Filter and on Reset, while a frmWait window shows progress and offers a cancel. Column clicks
 * sort only what is shown. Save writes exactly the visible rows in their current order.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace Lotto
{
	public class frmCombinations : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ColumnHeader chCnt;
		private System.Windows.Forms.ColumnHeader chCombination;
		public System.Windows.Forms.ListView lvCombinations;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.SaveFileDialog sfdCombs;
		private System.Windows.Forms.ColumnHeader chNumW;
		private System.Windows.Forms.ColumnHeader chMatW;
		private System.Windows.Forms.ColumnHeader chComb;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.GroupBox gbButtons;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox gbFilters;
		private System.Windows.Forms.NumericUpDown nudMatricaTo;
		private System.Windows.Forms.NumericUpDown nudMatricaFrom;
		private System.Windows.Forms.NumericUpDown nudBrojkiTo;
		private System.Windows.Forms.NumericUpDown nudBrojkiFrom;
		private System.Windows.Forms.NumericUpDown nudKombiniranoTo;
		private System.Windows.Forms.NumericUpDown nudKombiniranoFrom;

		private System.Windows.Forms.HelpProvider CNetHelpProvider;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Source list for every rebuild; the constructor replaces this empty list with the
		/// caller's ArrayList reference.
		/// </summary>
		private ArrayList combinations = new ArrayList();
		/// <summary>
		/// Order used by the last header click. Each click flips it, so the first click sorts
		/// descending.
		/// </summary>
		private SortOrder sort = SortOrder.Ascending;

		public frmCombinations(ArrayList values)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			combinations = values;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCombinations));
			this.btnClose = new System.Windows.Forms.Button();
			this.lvCombinations = new System.Windows.Forms.ListView();
			this.chCnt = new System.Windows.Forms.ColumnHeader();
			this.chCombination = new System.Windows.Forms.ColumnHeader();
			this.chNumW = new System.Windows.Forms.ColumnHeader();
			this.chMatW = new System.Windows.Forms.ColumnHeader();
			this.chComb = new System.Windows.Forms.ColumnHeader();
			this.btnSave = new System.Windows.Forms.Button();
			this.sfdCombs = new System.Windows.Forms.SaveFileDialog();
			this.btnReset = new System.Windows.Forms.Button();
			this.btnFilter = new System.Windows.Forms.Button();
			this.nudMatricaTo = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.nudMatricaFrom = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.nudBrojkiTo = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.nudBrojkiFrom = new System.Windows.Forms.NumericUpDown();
			this.gbButtons = new System.Windows.Forms.GroupBox();
			this.nudKombiniranoTo = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.nudKombiniranoFrom = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.gbFilters = new System.Windows.Forms.GroupBox();
			this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.nudMatricaTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMatricaFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBrojkiTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBrojkiFrom)).BeginInit();
			this.gbButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudKombiniranoTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudKombiniranoFrom)).BeginInit();
			this.gbFilters.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CNetHelpProvider.SetHelpKeyword(this.btnClose, "frmCombinations.htm#frmCombinations_btnClose");
			this.CNetHelpProvider.SetHelpNavigator(this.btnClose, System.Windows.Forms.HelpNavigator.Topic);
			this.btnClose.Location = new System.Drawing.Point(432, 16);
			this.btnClose.Name = "btnClose";
			this.CNetHelpProvider.SetShowHelp(this.btnClose, true);
			this.btnClose.Size = new System.Drawing.Size(80, 24);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Затвори";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lvCombinations
			// 
			this.lvCombinations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lvCombinations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.chCnt,
																							 this.chCombination,
																							 this.chNumW,
																							 this.chMatW,
																							 this.chComb});
			this.lvCombinations.FullRowSelect = true;
			this.lvCombinations.GridLines = true;
			this.CNetHelpProvider.SetHelpKeyword(this.lvCombinations, "frmCombinations.htm#frmCombinations_lvCombinations");
			this.CNetHelpProvider.SetHelpNavigator(this.lvCombinations, System.Windows.Forms.HelpNavigator.Topic);
			this.lvCombinations.Location = new System.Drawing.Point(8, 8);
			this.lvCombinations.Name = "lvCombinations";
			this.CNetHelpProvider.SetShowHelp(this.lvCombinations, true);
			this.lvCombinations.Size = new System.Drawing.Size(522, 272);
			this.lvCombinations.TabIndex = 0;
			this.lvCombinations.View = System.Windows.Forms.View.Details;
			this.lvCombinations.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCombinations_ColumnClick);
			// 
			// chCnt
			// 
			this.chCnt.Text = "Р.Б.";
			this.chCnt.Width = 42;
			// 
			// chCombination
			// 
			this.chCombination.Text = "Комбинација";
			this.chCombination.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chCombination.Width = 153;
			// 
			// chNumW
			// 
			this.chNumW.Text = "Теж. бројки";
			this.chNumW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chNumW.Width = 86;
			// 
			// chMatW
			// 
			this.chMatW.Text = "Теж. матрица";
			this.chMatW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chMatW.Width = 94;
			// 
			// chComb
			// 
			this.chComb.Text = "Комбинирано";
			this.chComb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chComb.Width = 90;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CNetHelpProvider.SetHelpKeyword(this.btnSave, "frmCombinations.htm#frmCombinations_btnSave");
			this.CNetHelpProvider.SetHelpNavigator(this.btnSave, System.Windows.Forms.HelpNavigator.Topic);
			this.btnSave.Location = new System.Drawing.Point(8, 16);
			this.btnSave.Name = "btnSave";
			this.CNetHelpProvider.SetShowHelp(this.btnSave, true);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Сними";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// sfdCombs
			// 
			this.sfdCombs.DefaultExt = "txt";
			this.sfdCombs.FileName = "combinations";
			this.sfdCombs.Filter = "Text Files|*.txt";
			this.sfdCombs.Title = "Сними во...";
			// 
			// btnReset
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.btnReset, "frmCombinations.htm#frmCombinations_btnReset");
			this.CNetHelpProvider.SetHelpNavigator(this.btnReset, System.Windows.Forms.HelpNavigator.Topic);
			this.btnReset.Location = new System.Drawing.Point(432, 40);
			this.btnReset.Name = "btnReset";
			this.CNetHelpProvider.SetShowHelp(this.btnReset, true);
			this.btnReset.Size = new System.Drawing.Size(80, 24);
			this.btnReset.TabIndex = 7;
			this.btnReset.Text = "Ресет";
			this.btnReset.Click += new System.EventHandler(this.button2_Click);
			// 
			// btnFilter
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.btnFilter, "frmCombinations.htm#frmCombinations_btnFilter");
			this.CNetHelpProvider.SetHelpNavigator(this.btnFilter, System.Windows.Forms.HelpNavigator.Topic);
			this.btnFilter.Location = new System.Drawing.Point(336, 40);
			this.btnFilter.Name = "btnFilter";
			this.CNetHelpProvider.SetShowHelp(this.btnFilter, true);
			this.btnFilter.Size = new System.Drawing.Size(88, 23);
			this.btnFilter.TabIndex = 6;
			this.btnFilter.Text = "Филтрирај";
			this.btnFilter.Click += new System.EventHandler(this.button1_Click);
			// 
			// nudMatricaTo
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.nudMatricaTo, "frmCombinations.htm#frmCombinations_nudMatricaTo");
			this.CNetHelpProvider.SetHelpNavigator(this.nudMatricaTo, System.Windows.Forms.HelpNavigator.Topic);
			this.nudMatricaTo.Location = new System.Drawing.Point(248, 40);
			this.nudMatricaTo.Maximum = new System.Decimal(new int[] {
																		 9999999,
																		 0,
																		 0,
																		 0});
			this.nudMatricaTo.Name = "nudMatricaTo";
			this.CNetHelpProvider.SetShowHelp(this.nudMatricaTo, true);
			this.nudMatricaTo.Size = new System.Drawing.Size(80, 20);
			this.nudMatricaTo.TabIndex = 3;
			// 
			// label4
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.label4, "frmCombinations.htm#frmCombinations_label4");
			this.CNetHelpProvider.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.Topic);
			this.label4.Location = new System.Drawing.Point(216, 40);
			this.label4.Name = "label4";
			this.CNetHelpProvider.SetShowHelp(this.label4, true);
			this.label4.Size = new System.Drawing.Size(24, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "до";
			// 
			// nudMatricaFrom
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.nudMatricaFrom, "frmCombinations.htm#frmCombinations_nudMatricaFrom");
			this.CNetHelpProvider.SetHelpNavigator(this.nudMatricaFrom, System.Windows.Forms.HelpNavigator.Topic);
			this.nudMatricaFrom.Location = new System.Drawing.Point(136, 40);
			this.nudMatricaFrom.Maximum = new System.Decimal(new int[] {
																		   9999999,
																		   0,
																		   0,
																		   0});
			this.nudMatricaFrom.Name = "nudMatricaFrom";
			this.CNetHelpProvider.SetShowHelp(this.nudMatricaFrom, true);
			this.nudMatricaFrom.Size = new System.Drawing.Size(72, 20);
			this.nudMatricaFrom.TabIndex = 2;
			// 
			// label3
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.label3, "frmCombinations.htm#frmCombinations_label3");
			this.CNetHelpProvider.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.Topic);
			this.label3.Location = new System.Drawing.Point(10, 40);
			this.label3.Name = "label3";
			this.CNetHelpProvider.SetShowHelp(this.label3, true);
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Тежина матрица од";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudBrojkiTo
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.nudBrojkiTo, "frmCombinations.htm#frmCombinations_nudBrojkiTo");
			this.CNetHelpProvider.SetHelpNavigator(this.nudBrojkiTo, System.Windows.Forms.HelpNavigator.Topic);
			this.nudBrojkiTo.Location = new System.Drawing.Point(248, 16);
			this.nudBrojkiTo.Maximum = new System.Decimal(new int[] {
																		9999999,
																		0,
																		0,
																		0});
			this.nudBrojkiTo.Name = "nudBrojkiTo";
			this.CNetHelpProvider.SetShowHelp(this.nudBrojkiTo, true);
			this.nudBrojkiTo.Size = new System.Drawing.Size(80, 20);
			this.nudBrojkiTo.TabIndex = 1;
			// 
			// label2
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.label2, "frmCombinations.htm#frmCombinations_label2");
			this.CNetHelpProvider.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
			this.label2.Location = new System.Drawing.Point(216, 16);
			this.label2.Name = "label2";
			this.CNetHelpProvider.SetShowHelp(this.label2, true);
			this.label2.Size = new System.Drawing.Size(24, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "до";
			// 
			// label1
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.label1, "frmCombinations.htm#frmCombinations_label1");
			this.CNetHelpProvider.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(17, 16);
			this.label1.Name = "label1";
			this.CNetHelpProvider.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Тежина бројки од";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudBrojkiFrom
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.nudBrojkiFrom, "frmCombinations.htm#frmCombinations_nudBrojkiFrom");
			this.CNetHelpProvider.SetHelpNavigator(this.nudBrojkiFrom, System.Windows.Forms.HelpNavigator.Topic);
			this.nudBrojkiFrom.Location = new System.Drawing.Point(136, 16);
			this.nudBrojkiFrom.Maximum = new System.Decimal(new int[] {
																		  9999999,
																		  0,
																		  0,
																		  0});
			this.nudBrojkiFrom.Name = "nudBrojkiFrom";
			this.CNetHelpProvider.SetShowHelp(this.nudBrojkiFrom, true);
			this.nudBrojkiFrom.Size = new System.Drawing.Size(72, 20);
			this.nudBrojkiFrom.TabIndex = 0;
			// 
			// gbButtons
			// 
			this.gbButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbButtons.Controls.Add(this.btnSave);
			this.gbButtons.Controls.Add(this.btnClose);
			this.CNetHelpProvider.SetHelpKeyword(this.gbButtons, "frmCombinations.htm#frmCombinations_gbButtons");
			this.CNetHelpProvider.SetHelpNavigator(this.gbButtons, System.Windows.Forms.HelpNavigator.Topic);
			this.gbButtons.Location = new System.Drawing.Point(8, 384);
			this.gbButtons.Name = "gbButtons";
			this.CNetHelpProvider.SetShowHelp(this.gbButtons, true);
			this.gbButtons.Size = new System.Drawing.Size(520, 48);
			this.gbButtons.TabIndex = 2;
			this.gbButtons.TabStop = false;
			// 
			// nudKombiniranoTo
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.nudKombiniranoTo, "frmCombinations.htm#frmCombinations_nudKombiniranoTo");
			this.CNetHelpProvider.SetHelpNavigator(this.nudKombiniranoTo, System.Windows.Forms.HelpNavigator.Topic);
			this.nudKombiniranoTo.Location = new System.Drawing.Point(248, 64);
			this.nudKombiniranoTo.Maximum = new System.Decimal(new int[] {
																			 9999999,
																			 0,
																			 0,
																			 0});
			this.nudKombiniranoTo.Name = "nudKombiniranoTo";
			this.CNetHelpProvider.SetShowHelp(this.nudKombiniranoTo, true);
			this.nudKombiniranoTo.Size = new System.Drawing.Size(80, 20);
			this.nudKombiniranoTo.TabIndex = 5;
			// 
			// label5
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.label5, "frmCombinations.htm#frmCombinations_label5");
			this.CNetHelpProvider.SetHelpNavigator(this.label5, System.Windows.Forms.HelpNavigator.Topic);
			this.label5.Location = new System.Drawing.Point(216, 64);
			this.label5.Name = "label5";
			this.CNetHelpProvider.SetShowHelp(this.label5, true);
			this.label5.Size = new System.Drawing.Size(24, 16);
			this.label5.TabIndex = 12;
			this.label5.Text = "до";
			// 
			// nudKombiniranoFrom
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.nudKombiniranoFrom, "frmCombinations.htm#frmCombinations_nudKombiniranoFrom");
			this.CNetHelpProvider.SetHelpNavigator(this.nudKombiniranoFrom, System.Windows.Forms.HelpNavigator.Topic);
			this.nudKombiniranoFrom.Location = new System.Drawing.Point(136, 64);
			this.nudKombiniranoFrom.Maximum = new System.Decimal(new int[] {
																			   9999999,
																			   0,
																			   0,
																			   0});
			this.nudKombiniranoFrom.Name = "nudKombiniranoFrom";
			this.CNetHelpProvider.SetShowHelp(this.nudKombiniranoFrom, true);
			this.nudKombiniranoFrom.Size = new System.Drawing.Size(72, 20);
			this.nudKombiniranoFrom.TabIndex = 4;
			// 
			// label6
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.label6, "frmCombinations.htm#frmCombinations_label6");
			this.CNetHelpProvider.SetHelpNavigator(this.label6, System.Windows.Forms.HelpNavigator.Topic);
			this.label6.Location = new System.Drawing.Point(25, 64);
			this.label6.Name = "label6";
			this.CNetHelpProvider.SetShowHelp(this.label6, true);
			this.label6.Size = new System.Drawing.Size(104, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "Комбинирано од";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gbFilters
			// 
			this.gbFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbFilters.Controls.Add(this.nudMatricaTo);
			this.gbFilters.Controls.Add(this.label5);
			this.gbFilters.Controls.Add(this.label4);
			this.gbFilters.Controls.Add(this.nudMatricaFrom);
			this.gbFilters.Controls.Add(this.nudKombiniranoFrom);
			this.gbFilters.Controls.Add(this.label1);
			this.gbFilters.Controls.Add(this.nudBrojkiFrom);
			this.gbFilters.Controls.Add(this.btnReset);
			this.gbFilters.Controls.Add(this.nudBrojkiTo);
			this.gbFilters.Controls.Add(this.label2);
			this.gbFilters.Controls.Add(this.nudKombiniranoTo);
			this.gbFilters.Controls.Add(this.label6);
			this.gbFilters.Controls.Add(this.btnFilter);
			this.gbFilters.Controls.Add(this.label3);
			this.CNetHelpProvider.SetHelpKeyword(this.gbFilters, "frmCombinations.htm#frmCombinations_gbFilters");
			this.CNetHelpProvider.SetHelpNavigator(this.gbFilters, System.Windows.Forms.HelpNavigator.Topic);
			this.gbFilters.Location = new System.Drawing.Point(8, 288);
			this.gbFilters.Name = "gbFilters";
			this.CNetHelpProvider.SetShowHelp(this.gbFilters, true);
			this.gbFilters.Size = new System.Drawing.Size(520, 96);
			this.gbFilters.TabIndex = 1;
			this.gbFilters.TabStop = false;
			this.gbFilters.Text = "Филтрирај по";
			// 
			// CNetHelpProvider
			// 
			this.CNetHelpProvider.HelpNamespace = "MakLoto7.chm";
			// 
			// frmCombinations
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.ClientSize = new System.Drawing.Size(538, 440);
			this.Controls.Add(this.lvCombinations);
			this.Controls.Add(this.gbButtons);
			this.Controls.Add(this.gbFilters);
			this.Font = new System.Drawing.Font("Verdana", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.CNetHelpProvider.SetHelpKeyword(this, "frmCombinations.htm");
			this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmCombinations";
			this.CNetHelpProvider.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Комбинации";
			this.Load += new System.EventHandler(this.frmCombinations_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudMatricaTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMatricaFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBrojkiTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBrojkiFrom)).EndInit();
			this.gbButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudKombiniranoTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudKombiniranoFrom)).EndInit();
			this.gbFilters.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmCombinations_Load(object sender, System.EventArgs e)
		{
			fillCombinations();
		}

		public void fillCombinations() 
		{
			// A range of 0 to 9999999 for all three weights matches every combination whose
			// weights fall within the spinners' maximum.
			fillCombinations(0, 9999999, 0, 9999999, 0, 9999999);
		}

		public void fillCombinations(int iNumLow, int iNumHigh,
			int iMatLow, int iMatHigh, int iKombLow, int iKombHigh) 
		{
			// The loop below calls DoEvents, so disabling the form stops Filter, Reset or header
			// clicks from starting a second rebuild mid-loop.
			this.Enabled = false;
			frmWait fWait = new frmWait();
			fWait.setPBRange(combinations.Count);
			fWait.Show();
			fWait.Activate();

			lvCombinations.BeginUpdate();
			// Dropping the sorter keeps new rows in source order instead of being placed by an old
			// sort. The sort field is not reset, so the next click still flips from its last
			// value.
			lvCombinations.ListViewItemSorter = null;
			lvCombinations.Items.Clear();
			
			IEnumerator iEnumDraws = combinations.GetEnumerator();
			int i = 1;
			// processed counts every combination looked at, shown or not.
			int processed = 0;
			while (iEnumDraws.MoveNext()) 
			{
				// doCancel is read before each item, so a cancel takes effect at the next
				// combination and keeps the rows added so far.
				if (fWait.doCancel == true) 
				{
					break;
				}
				processed++;

				DrawWeight dwComb = (DrawWeight)iEnumDraws.Current;
				int numW = dwComb.getNumberWeight();
				int matW = dwComb.getMatrixWeight();
				// Combined weight is the product: number weight 12 and matrix weight 5 give 60,
				// and each of the three must lie inside its own inclusive range.
				int combW
					= dwComb.getNumberWeight() * dwComb.getMatrixWeight();
				if (numW >= iNumLow && numW <= iNumHigh && matW >= iMatLow 
					&& matW <= iMatHigh && combW >= iKombLow 
					&& combW <= iKombHigh) 
				{
					// i counts only the rows shown. With five combinations where the second fails
					// the filter, the rows are numbered 1. to 4.
					ListViewItem lvi = lvCombinations.Items.Add(i+".");
					lvi.SubItems.Add(Utils.LeadingZero(dwComb.getNumber(0))+"-"+
						Utils.LeadingZero(dwComb.getNumber(1))+"-"+
						Utils.LeadingZero(dwComb.getNumber(2))+"-"+
						Utils.LeadingZero(dwComb.getNumber(3))+"-"+
						Utils.LeadingZero(dwComb.getNumber(4))+"-"+
						Utils.LeadingZero(dwComb.getNumber(5))+"-"+
						Utils.LeadingZero(dwComb.getNumber(6)));
					lvi.SubItems.Add(numW.ToString());
					lvi.SubItems.Add(matW.ToString());
					lvi.SubItems.Add((dwComb.getNumberWeight() 
						* dwComb.getMatrixWeight()).ToString());
					i++;
				}

				// Pumping messages here lets the wait window redraw and register a cancel click
				// during the long loop.
				System.Windows.Forms.Application.DoEvents();
				fWait.pbIncrement();
			}
			lvCombinations.EndUpdate();

			fWait.Close();
			if (fWait.doCancel == true) 
			{
				// For example, cancelling after 250 of 1000 combinations reports 250 processed out
				// of 1000.
				System.Windows.Forms.MessageBox.Show(
					"Прекинато од корисникот. Обработени "+processed+
					" од вкупно "+combinations.Count+" комбинации.",
					"Прекинато од корисникот...",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Information);
			}

			fWait.Dispose();
			this.Enabled = true;
			this.Focus();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			DialogResult result = sfdCombs.ShowDialog();
			// Rows are written in their current sorted order, one per line, with fields separated
			// by spaces. Filtered-out combinations are not written.
			if (result == DialogResult.OK && sfdCombs.FileName != "") 
			{
				FileStream fileStream = (FileStream)sfdCombs.OpenFile();
				StreamWriter strWriter = new StreamWriter(fileStream);
				for (int i=0;i<lvCombinations.Items.Count;i++) 
				{
					ListViewItem lvi = lvCombinations.Items[i];
					strWriter.WriteLine(lvi.Text+" "+lvi.SubItems[1].Text+" "+
						lvi.SubItems[2].Text+" "+lvi.SubItems[3].Text+" "+
						lvi.SubItems[4].Text);
				}
				strWriter.Close();
				fileStream.Close();
			}
		}

		private void lvCombinations_ColumnClick(object sender,
			System.Windows.Forms.ColumnClickEventArgs e)
		{
			if (sort == SortOrder.Descending) 
			{
				sort = SortOrder.Ascending;
			} 
			else
			{
				sort = SortOrder.Descending;
			}

			String type = ListViewItemComparer.SORT_TYPE_INT;
			// Column 1 holds text; the row numbers and the others are compared as integers.
			if (e.Column == 1) 
			{
				type = ListViewItemComparer.SORT_TYPE_STRING;
			}
			lvCombinations.ListViewItemSorter =
				new ListViewItemComparer(e.Column,sort,type);
			lvCombinations.Sort();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// filter
			int numLow = 0;
			int numHigh = 9999999;
			int matLow = 0;
			int matHigh = 9999999;
			int kombLow = 0;
			int kombHigh = 9999999;
			// A spinner left at 0 means no limit on that side, so a "to" of 0 gives 9999999 and
			// not an upper bound of zero.
			if (nudBrojkiFrom.Value > 0) 
			{
				numLow = int.Parse(nudBrojkiFrom.Value.ToString());
			};
			if (nudBrojkiTo.Value > 0) 
			{
				numHigh = int.Parse(nudBrojkiTo.Value.ToString());
			};
			if (nudMatricaFrom.Value > 0) 
			{
				matLow = int.Parse(nudMatricaFrom.Value.ToString());
			};
			if (nudMatricaTo.Value > 0) 
			{
				matHigh = int.Parse(nudMatricaTo.Value.ToString());
			};
			if (nudKombiniranoFrom.Value > 0) 
			{
				kombLow = int.Parse(nudKombiniranoFrom.Value.ToString());
			};
			if (nudKombiniranoTo.Value > 0) 
			{
				kombHigh = int.Parse(nudKombiniranoTo.Value.ToString());
			};
			fillCombinations(numLow, numHigh, matLow, matHigh, kombLow, 
				kombHigh);
		}

		/// <summary>
		/// Reset rebuilds the full list but leaves the six spinners as they are, so pressing Filter
		/// again reapplies the old ranges.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			fillCombinations();
		}
	}
}
