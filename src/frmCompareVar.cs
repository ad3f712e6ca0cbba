/*
 * Compares lottery systems against past draws in a Windows form. The user ticks systems in
 * lvSystems and picks which draws to test; btnCompare_Click then replays those draws one at a
 * time, from the end of checkDraws back to its start. For each draw and each ticked system it
 * builds the system by reflection over the draws seen so far, recalculates its combinations only
 * every few draws, scores the hits and adds them to totalHits, keyed by class name. fillResults
 * sorts and filters those totals into lvResults with a total row, and the context menu can redraw
 * them for one draw number without recomputing. Results are saved as a fixed-width text file,
 * whose system names btnLoad_Click reads back to restore a selection.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace Lotto
{
	/// <summary>
	/// Summary description for frmCompareVar.
	/// </summary>
	public partial class frmCompareVar : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.ColumnHeader chVarijanta;
		private System.Windows.Forms.ColumnHeader chWin7;
		private System.Windows.Forms.ColumnHeader chWin6;
		private System.Windows.Forms.ColumnHeader chWin5;
		private System.Windows.Forms.ColumnHeader chWin4;
		private System.Windows.Forms.ColumnHeader chWin3;
		private System.Windows.Forms.ColumnHeader chWin2;
		private System.Windows.Forms.ColumnHeader chWin1;
		private System.Windows.Forms.ColumnHeader chUplata;
		private System.Windows.Forms.ColumnHeader chDobivka;
		private System.Windows.Forms.ColumnHeader chRazlika;
		private System.Windows.Forms.GroupBox gbButtons;
		private System.Windows.Forms.Button btnCompare;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.GroupBox gbStats;
		private System.Windows.Forms.DateTimePicker dtpStatsFrom;
		private System.Windows.Forms.NumericUpDown nudStats;
		private System.Windows.Forms.RadioButton rbStatsAll;
		private System.Windows.Forms.RadioButton rbStatsDateFrom;
		private System.Windows.Forms.RadioButton rbStatsLast;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.NumericUpDown nudCombs;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListView lvResults;
		private System.Windows.Forms.Label lblNumbCombStats;
		private System.Windows.Forms.ColumnHeader chReturn;
		private System.Windows.Forms.ListView lvSystems;
		private System.Windows.Forms.ColumnHeader chSystem;
		private System.Windows.Forms.GroupBox gbSystems;
		private System.Windows.Forms.GroupBox gbSort;
		private System.Windows.Forms.CheckBox cbAll;
		private System.Windows.Forms.CheckBox cbNone;
		private System.Windows.Forms.CheckBox cbInverse;
		private System.Windows.Forms.ColumnHeader chBrojNaKombinacii;
		private System.Windows.Forms.ColumnHeader chCombs;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.SaveFileDialog sfdCompare;
		private System.Windows.Forms.RadioButton rbDobivka;
		private System.Windows.Forms.RadioButton rbRazlika;
		private System.Windows.Forms.RadioButton rbUspesnost;
		private System.Windows.Forms.GroupBox gbChecksAll;
		private System.Windows.Forms.GroupBox gbChecksTop;
		private System.Windows.Forms.CheckBox cbInverseST;
		private System.Windows.Forms.CheckBox cbNoneST;
		private System.Windows.Forms.CheckBox cbAllST;
		private System.Windows.Forms.GroupBox gbChecksLast;
		private System.Windows.Forms.CheckBox cbInverseSP;
		private System.Windows.Forms.CheckBox cbNoneSP;
		private System.Windows.Forms.CheckBox cbAllSP;
		private System.Windows.Forms.GroupBox gbChecksOther;
		private System.Windows.Forms.CheckBox cbInverseOther;
		private System.Windows.Forms.CheckBox cbNoneOther;
		private System.Windows.Forms.CheckBox cbAllOther;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.GroupBox gbTopNumbers;
		private System.Windows.Forms.CheckBox cbInverseTB;
		private System.Windows.Forms.CheckBox cbNoneTB;
		private System.Windows.Forms.CheckBox cbAllTB;
		private System.Windows.Forms.GroupBox gbLastDraws;
		private System.Windows.Forms.CheckBox cbInversePV;
		private System.Windows.Forms.CheckBox cbNonePV;
		private System.Windows.Forms.CheckBox cbAllPV;
		private System.Windows.Forms.GroupBox gbTopCombinations;
		private System.Windows.Forms.CheckBox cbInverseTK;
		private System.Windows.Forms.CheckBox cbNoneTK;
		private System.Windows.Forms.CheckBox cbAllTK;
		private System.Windows.Forms.OpenFileDialog ofdLoad;
		private System.Windows.Forms.ColumnHeader chType;
		private System.Windows.Forms.GroupBox gbFilter;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown nudUspesnost;
		private System.Windows.Forms.NumericUpDown nudDobivka;
		private System.Windows.Forms.CheckBox cbFilterUspesnost;
		private System.Windows.Forms.CheckBox cbFilterDobivka;
		private System.Windows.Forms.CheckBox cbFilterNumCombs;
		private System.Windows.Forms.NumericUpDown nudCombsFrom;
		private System.Windows.Forms.NumericUpDown nudCombsTo;
		private System.Windows.Forms.GroupBox gbDrawsStats;
		private System.Windows.Forms.ComboBox cbDrawNumberFilter;
		private System.Windows.Forms.Label lblNumDraw;
		private System.Windows.Forms.ContextMenu cmSystem;
		private System.Windows.Forms.MenuItem miCheck;
		private System.Windows.Forms.MenuItem miUncheck;
		private System.Windows.Forms.MenuItem miCheckAll;
		private System.Windows.Forms.MenuItem miCheckAll100;
		private System.Windows.Forms.MenuItem miCheckAll0;
		private System.Windows.Forms.MenuItem miShowOnly;
		private System.Windows.Forms.MenuItem miSep1;
		private System.Windows.Forms.MenuItem miSep2;
		private System.Windows.Forms.HelpProvider SyraLioHelpProvider;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Draw history handed to each system's constructor. fillDraws fills it with the draws
		/// outside the tested range, and the compare loop prepends each tested draw after scoring
		/// it, so the next draw sees it as history.
		/// </summary>
		public DrawDate[] pastDraws=new DrawDate[1];
		/// <summary>
		/// Draws to be tested; after fillDraws it holds only the first iStatsFrom entries of the
		/// full list.
		/// </summary>
		public ArrayList checkDraws=new ArrayList();
		/// <summary>
		/// Base interval, in processed draws, between recalculations of a system's combinations; it
		/// is multiplied by each system's own factor. The constructor sets it to 2.
		/// </summary>
		int recalcAfterDraws=1;
		/// <summary>
		/// Class names (lvSystems item tags) of the ticked systems, rebuilt by checkVarijanti on
		/// each compare.
		/// </summary>
		ArrayList usedSystems=new ArrayList();
		/// <summary>
		/// Current direction for lvResults column sorting; it is flipped on every header click,
		/// whichever column is clicked.
		/// </summary>
		SortOrder sort1=SortOrder.Ascending;
		/// <summary>
		/// Describes the tested draw range; set by fillDraws and written in the first line of the
		/// saved file.
		/// </summary>
		string drawsTitle="";
		/// <summary>
		/// Name of the lvResults row last right-clicked, read and cleared by the context menu
		/// handlers.
		/// </summary>
		string rightSelSysName=null;
		/// <summary>
		/// Hit totals from the last compare, keyed by system class name, each value read by
		/// sortSystems as an int[,]. They are kept after the run so the draw-number menu can redraw
		/// results without recomputing.
		/// </summary>
		Hashtable totalHits=new Hashtable();
		/// <summary>
		/// Combinations requested per system, taken from nudCombs at compare time; also used as the
		/// size of systems whose own count is negative.
		/// </summary>
		int checkCombs=8;

		public frmCompareVar()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// With an interval of 2 and a system factor of 1, combinations are recalculated on the
			// 1st, 3rd, 5th and later odd processed draws, and reused on the draws between.
			recalcAfterDraws=2;
			this.nudStats.Increment=2;
			this.nudStats.Value=10;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCompareVar));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lvResults = new System.Windows.Forms.ListView();
            this.chVarijanta = new System.Windows.Forms.ColumnHeader();
            this.chBrojNaKombinacii = new System.Windows.Forms.ColumnHeader();
            this.chWin7 = new System.Windows.Forms.ColumnHeader();
            this.chWin6 = new System.Windows.Forms.ColumnHeader();
            this.chWin5 = new System.Windows.Forms.ColumnHeader();
            this.chWin4 = new System.Windows.Forms.ColumnHeader();
            this.chWin3 = new System.Windows.Forms.ColumnHeader();
            this.chWin2 = new System.Windows.Forms.ColumnHeader();
            this.chWin1 = new System.Windows.Forms.ColumnHeader();
            this.chUplata = new System.Windows.Forms.ColumnHeader();
            this.chDobivka = new System.Windows.Forms.ColumnHeader();
            this.chRazlika = new System.Windows.Forms.ColumnHeader();
            this.chReturn = new System.Windows.Forms.ColumnHeader();
            this.cmSystem = new System.Windows.Forms.ContextMenu();
            this.miCheck = new System.Windows.Forms.MenuItem();
            this.miUncheck = new System.Windows.Forms.MenuItem();
            this.miSep1 = new System.Windows.Forms.MenuItem();
            this.miCheckAll = new System.Windows.Forms.MenuItem();
            this.miCheckAll100 = new System.Windows.Forms.MenuItem();
            this.miCheckAll0 = new System.Windows.Forms.MenuItem();
            this.miSep2 = new System.Windows.Forms.MenuItem();
            this.miShowOnly = new System.Windows.Forms.MenuItem();
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudCombs = new System.Windows.Forms.NumericUpDown();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblNumbCombStats = new System.Windows.Forms.Label();
            this.btnCompare = new System.Windows.Forms.Button();
            this.gbStats = new System.Windows.Forms.GroupBox();
            this.dtpStatsFrom = new System.Windows.Forms.DateTimePicker();
            this.nudStats = new System.Windows.Forms.NumericUpDown();
            this.rbStatsAll = new System.Windows.Forms.RadioButton();
            this.rbStatsDateFrom = new System.Windows.Forms.RadioButton();
            this.rbStatsLast = new System.Windows.Forms.RadioButton();
            this.lvSystems = new System.Windows.Forms.ListView();
            this.chSystem = new System.Windows.Forms.ColumnHeader();
            this.chCombs = new System.Windows.Forms.ColumnHeader();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.gbSystems = new System.Windows.Forms.GroupBox();
            this.gbTopCombinations = new System.Windows.Forms.GroupBox();
            this.cbInverseTK = new System.Windows.Forms.CheckBox();
            this.cbNoneTK = new System.Windows.Forms.CheckBox();
            this.cbAllTK = new System.Windows.Forms.CheckBox();
            this.gbLastDraws = new System.Windows.Forms.GroupBox();
            this.cbInversePV = new System.Windows.Forms.CheckBox();
            this.cbNonePV = new System.Windows.Forms.CheckBox();
            this.cbAllPV = new System.Windows.Forms.CheckBox();
            this.gbTopNumbers = new System.Windows.Forms.GroupBox();
            this.cbInverseTB = new System.Windows.Forms.CheckBox();
            this.cbNoneTB = new System.Windows.Forms.CheckBox();
            this.cbAllTB = new System.Windows.Forms.CheckBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.gbChecksOther = new System.Windows.Forms.GroupBox();
            this.cbInverseOther = new System.Windows.Forms.CheckBox();
            this.cbNoneOther = new System.Windows.Forms.CheckBox();
            this.cbAllOther = new System.Windows.Forms.CheckBox();
            this.gbChecksLast = new System.Windows.Forms.GroupBox();
            this.cbInverseSP = new System.Windows.Forms.CheckBox();
            this.cbNoneSP = new System.Windows.Forms.CheckBox();
            this.cbAllSP = new System.Windows.Forms.CheckBox();
            this.gbChecksTop = new System.Windows.Forms.GroupBox();
            this.cbInverseST = new System.Windows.Forms.CheckBox();
            this.cbNoneST = new System.Windows.Forms.CheckBox();
            this.cbAllST = new System.Windows.Forms.CheckBox();
            this.gbChecksAll = new System.Windows.Forms.GroupBox();
            this.cbInverse = new System.Windows.Forms.CheckBox();
            this.cbNone = new System.Windows.Forms.CheckBox();
            this.cbAll = new System.Windows.Forms.CheckBox();
            this.gbSort = new System.Windows.Forms.GroupBox();
            this.rbUspesnost = new System.Windows.Forms.RadioButton();
            this.rbRazlika = new System.Windows.Forms.RadioButton();
            this.rbDobivka = new System.Windows.Forms.RadioButton();
            this.sfdCompare = new System.Windows.Forms.SaveFileDialog();
            this.ofdLoad = new System.Windows.Forms.OpenFileDialog();
            this.gbFilter = new System.Windows.Forms.GroupBox();
            this.nudCombsFrom = new System.Windows.Forms.NumericUpDown();
            this.cbFilterNumCombs = new System.Windows.Forms.CheckBox();
            this.cbFilterDobivka = new System.Windows.Forms.CheckBox();
            this.nudDobivka = new System.Windows.Forms.NumericUpDown();
            this.nudUspesnost = new System.Windows.Forms.NumericUpDown();
            this.nudCombsTo = new System.Windows.Forms.NumericUpDown();
            this.cbFilterUspesnost = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gbDrawsStats = new System.Windows.Forms.GroupBox();
            this.lblNumDraw = new System.Windows.Forms.Label();
            this.cbDrawNumberFilter = new System.Windows.Forms.ComboBox();
            this.SyraLioHelpProvider = new System.Windows.Forms.HelpProvider();
            this.pnlHeader.SuspendLayout();
            this.gbButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCombs)).BeginInit();
            this.gbStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStats)).BeginInit();
            this.gbSystems.SuspendLayout();
            this.gbTopCombinations.SuspendLayout();
            this.gbLastDraws.SuspendLayout();
            this.gbTopNumbers.SuspendLayout();
            this.gbChecksOther.SuspendLayout();
            this.gbChecksLast.SuspendLayout();
            this.gbChecksTop.SuspendLayout();
            this.gbChecksAll.SuspendLayout();
            this.gbSort.SuspendLayout();
            this.gbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCombsFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDobivka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUspesnost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCombsTo)).BeginInit();
            this.gbDrawsStats.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(976, 32);
            this.pnlHeader.TabIndex = 1;
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SyraLioHelpProvider.SetHelpKeyword(this.lblHeader, "frmCompareVar.htm#frmCompareVar_lblHeader");
            this.SyraLioHelpProvider.SetHelpNavigator(this.lblHeader, System.Windows.Forms.HelpNavigator.Topic);
            this.lblHeader.Location = new System.Drawing.Point(8, 8);
            this.lblHeader.Name = "lblHeader";
            this.SyraLioHelpProvider.SetShowHelp(this.lblHeader, true);
            this.lblHeader.Size = new System.Drawing.Size(960, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Споредба на Системи";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvResults
            // 
            this.lvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                         this.chVarijanta,
                                                                                         this.chBrojNaKombinacii,
                                                                                         this.chWin7,
                                                                                         this.chWin6,
                                                                                         this.chWin5,
                                                                                         this.chWin4,
                                                                                         this.chWin3,
                                                                                         this.chWin2,
                                                                                         this.chWin1,
                                                                                         this.chUplata,
                                                                                         this.chDobivka,
                                                                                         this.chRazlika,
                                                                                         this.chReturn});
            this.lvResults.FullRowSelect = true;
            this.lvResults.GridLines = true;
            this.SyraLioHelpProvider.SetHelpKeyword(this.lvResults, "frmCompareVar.htm#frmCompareVar_lvResults");
            this.SyraLioHelpProvider.SetHelpNavigator(this.lvResults, System.Windows.Forms.HelpNavigator.Topic);
            this.lvResults.Location = new System.Drawing.Point(8, 336);
            this.lvResults.MultiSelect = false;
            this.lvResults.Name = "lvResults";
            this.SyraLioHelpProvider.SetShowHelp(this.lvResults, true);
            this.lvResults.Size = new System.Drawing.Size(960, 248);
            this.lvResults.TabIndex = 4;
            this.lvResults.View = System.Windows.Forms.View.Details;
            this.lvResults.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvResults_MouseDown);
            this.lvResults.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvResults_ColumnClick);
            // 
            // chVarijanta
            // 
            this.chVarijanta.Text = "Систем";
            this.chVarijanta.Width = 279;
            // 
            // chBrojNaKombinacii
            // 
            this.chBrojNaKombinacii.Text = "Комб.";
            this.chBrojNaKombinacii.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chBrojNaKombinacii.Width = 46;
            // 
            // chWin7
            // 
            this.chWin7.Text = "7";
            this.chWin7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chWin7.Width = 45;
            // 
            // chWin6
            // 
            this.chWin6.Text = "6";
            this.chWin6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chWin6.Width = 45;
            // 
            // chWin5
            // 
            this.chWin5.Text = "5";
            this.chWin5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chWin5.Width = 45;
            // 
            // chWin4
            // 
            this.chWin4.Text = "4";
            this.chWin4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chWin4.Width = 45;
            // 
            // chWin3
            // 
            this.chWin3.Text = "3";
            this.chWin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chWin3.Width = 50;
            // 
            // chWin2
            // 
            this.chWin2.Text = "2";
            this.chWin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chWin2.Width = 50;
            // 
            // chWin1
            // 
            this.chWin1.Text = "1";
            this.chWin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chWin1.Width = 50;
            // 
            // chUplata
            // 
            this.chUplata.Text = "Уплатено";
            this.chUplata.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chUplata.Width = 71;
            // 
            // chDobivka
            // 
            this.chDobivka.Text = "Добивка";
            this.chDobivka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chDobivka.Width = 84;
            // 
            // chRazlika
            // 
            this.chRazlika.Text = "Разлика";
            this.chRazlika.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chRazlika.Width = 77;
            // 
            // chReturn
            // 
            this.chReturn.Text = "Успешност %";
            this.chReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chReturn.Width = 94;
            // 
            // cmSystem
            // 
            this.cmSystem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                     this.miCheck,
                                                                                     this.miUncheck,
                                                                                     this.miSep1,
                                                                                     this.miCheckAll,
                                                                                     this.miSep2,
                                                                                     this.miShowOnly});
            // 
            // miCheck
            // 
            this.miCheck.Index = 0;
            this.miCheck.Text = "избери";
            this.miCheck.Click += new System.EventHandler(this.Checked_OnClick);
            // 
            // miUncheck
            // 
            this.miUncheck.Index = 1;
            this.miUncheck.Text = "отстрани";
            this.miUncheck.Click += new System.EventHandler(this.UnChecked_OnClick);
            // 
            // miSep1
            // 
            this.miSep1.Index = 2;
            this.miSep1.Text = "-";
            // 
            // miCheckAll
            // 
            this.miCheckAll.Index = 3;
            this.miCheckAll.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                       this.miCheckAll100,
                                                                                       this.miCheckAll0});
            this.miCheckAll.Text = "избери ги сите";
            // 
            // miCheckAll100
            // 
            this.miCheckAll100.Index = 0;
            this.miCheckAll100.Text = "со успешност над 100%";
            this.miCheckAll100.Click += new System.EventHandler(this.miCheckAll100_Click);
            // 
            // miCheckAll0
            // 
            this.miCheckAll0.Index = 1;
            this.miCheckAll0.Text = "со добивка над 0 ден.";
            this.miCheckAll0.Click += new System.EventHandler(this.miCheckAll0_Click);
            // 
            // miSep2
            // 
            this.miSep2.Index = 4;
            this.miSep2.Text = "-";
            // 
            // miShowOnly
            // 
            this.miShowOnly.Index = 5;
            this.miShowOnly.Text = "прикажи";
            // 
            // gbButtons
            // 
            this.gbButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButtons.Controls.Add(this.btnSave);
            this.gbButtons.Controls.Add(this.label2);
            this.gbButtons.Controls.Add(this.label1);
            this.gbButtons.Controls.Add(this.nudCombs);
            this.gbButtons.Controls.Add(this.btnClose);
            this.gbButtons.Controls.Add(this.lblNumbCombStats);
            this.gbButtons.Controls.Add(this.btnCompare);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbButtons, "frmCompareVar.htm#frmCompareVar_gbButtons");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbButtons, System.Windows.Forms.HelpNavigator.Topic);
            this.gbButtons.Location = new System.Drawing.Point(8, 584);
            this.gbButtons.Name = "gbButtons";
            this.SyraLioHelpProvider.SetShowHelp(this.gbButtons, true);
            this.gbButtons.Size = new System.Drawing.Size(960, 48);
            this.gbButtons.TabIndex = 5;
            this.gbButtons.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnSave.Enabled = false;
            this.SyraLioHelpProvider.SetHelpKeyword(this.btnSave, "frmCompareVar.htm#frmCompareVar_btnSave");
            this.SyraLioHelpProvider.SetHelpNavigator(this.btnSave, System.Windows.Forms.HelpNavigator.Topic);
            this.btnSave.Location = new System.Drawing.Point(784, 16);
            this.btnSave.Name = "btnSave";
            this.SyraLioHelpProvider.SetShowHelp(this.btnSave, true);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Сними";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label2
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.label2, "frmCompareVar.htm#frmCompareVar_label2");
            this.SyraLioHelpProvider.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
            this.label2.Location = new System.Drawing.Point(152, 14);
            this.label2.Name = "label2";
            this.SyraLioHelpProvider.SetShowHelp(this.label2, true);
            this.label2.Size = new System.Drawing.Size(80, 24);
            this.label2.TabIndex = 13;
            this.label2.Text = "комбинации";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.label1, "frmCompareVar.htm#frmCompareVar_label1");
            this.SyraLioHelpProvider.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
            this.label1.Location = new System.Drawing.Point(16, 14);
            this.label1.Name = "label1";
            this.SyraLioHelpProvider.SetShowHelp(this.label1, true);
            this.label1.Size = new System.Drawing.Size(80, 24);
            this.label1.TabIndex = 12;
            this.label1.Text = "Генерирај по";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudCombs
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.nudCombs, "frmCompareVar.htm#frmCompareVar_nudCombs");
            this.SyraLioHelpProvider.SetHelpNavigator(this.nudCombs, System.Windows.Forms.HelpNavigator.Topic);
            this.nudCombs.Location = new System.Drawing.Point(104, 16);
            this.nudCombs.Minimum = new decimal(new int[] {
                                                              1,
                                                              0,
                                                              0,
                                                              0});
            this.nudCombs.Name = "nudCombs";
            this.SyraLioHelpProvider.SetShowHelp(this.nudCombs, true);
            this.nudCombs.Size = new System.Drawing.Size(48, 20);
            this.nudCombs.TabIndex = 0;
            this.nudCombs.Value = new decimal(new int[] {
                                                            8,
                                                            0,
                                                            0,
                                                            0});
            // 
            // btnClose
            // 
            this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.SyraLioHelpProvider.SetHelpKeyword(this.btnClose, "frmCompareVar.htm#frmCompareVar_btnClose");
            this.SyraLioHelpProvider.SetHelpNavigator(this.btnClose, System.Windows.Forms.HelpNavigator.Topic);
            this.btnClose.Location = new System.Drawing.Point(872, 16);
            this.btnClose.Name = "btnClose";
            this.SyraLioHelpProvider.SetShowHelp(this.btnClose, true);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Затвори";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblNumbCombStats
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.lblNumbCombStats, "frmCompareVar.htm#frmCompareVar_lblNumbCombStats");
            this.SyraLioHelpProvider.SetHelpNavigator(this.lblNumbCombStats, System.Windows.Forms.HelpNavigator.Topic);
            this.lblNumbCombStats.Location = new System.Drawing.Point(312, 20);
            this.lblNumbCombStats.Name = "lblNumbCombStats";
            this.SyraLioHelpProvider.SetShowHelp(this.lblNumbCombStats, true);
            this.lblNumbCombStats.Size = new System.Drawing.Size(280, 16);
            this.lblNumbCombStats.TabIndex = 9;
            this.lblNumbCombStats.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCompare
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.btnCompare, "frmCompareVar.htm#frmCompareVar_btnCompare");
            this.SyraLioHelpProvider.SetHelpNavigator(this.btnCompare, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCompare.Location = new System.Drawing.Point(232, 16);
            this.btnCompare.Name = "btnCompare";
            this.SyraLioHelpProvider.SetShowHelp(this.btnCompare, true);
            this.btnCompare.TabIndex = 1;
            this.btnCompare.Text = "Спореди";
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // gbStats
            // 
            this.gbStats.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbStats.Controls.Add(this.dtpStatsFrom);
            this.gbStats.Controls.Add(this.nudStats);
            this.gbStats.Controls.Add(this.rbStatsAll);
            this.gbStats.Controls.Add(this.rbStatsDateFrom);
            this.gbStats.Controls.Add(this.rbStatsLast);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbStats, "frmCompareVar.htm#frmCompareVar_gbStats");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbStats, System.Windows.Forms.HelpNavigator.Topic);
            this.gbStats.Location = new System.Drawing.Point(712, 32);
            this.gbStats.Name = "gbStats";
            this.SyraLioHelpProvider.SetShowHelp(this.gbStats, true);
            this.gbStats.Size = new System.Drawing.Size(256, 104);
            this.gbStats.TabIndex = 1;
            this.gbStats.TabStop = false;
            this.gbStats.Text = "Проверка за влечењата";
            // 
            // dtpStatsFrom
            // 
            this.dtpStatsFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpStatsFrom.Enabled = false;
            this.dtpStatsFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.SyraLioHelpProvider.SetHelpKeyword(this.dtpStatsFrom, "frmCompareVar.htm#frmCompareVar_dtpStatsFrom");
            this.SyraLioHelpProvider.SetHelpNavigator(this.dtpStatsFrom, System.Windows.Forms.HelpNavigator.Topic);
            this.dtpStatsFrom.Location = new System.Drawing.Point(120, 48);
            this.dtpStatsFrom.Name = "dtpStatsFrom";
            this.SyraLioHelpProvider.SetShowHelp(this.dtpStatsFrom, true);
            this.dtpStatsFrom.Size = new System.Drawing.Size(96, 20);
            this.dtpStatsFrom.TabIndex = 2;
            // 
            // nudStats
            // 
            this.nudStats.Enabled = false;
            this.SyraLioHelpProvider.SetHelpKeyword(this.nudStats, "frmCompareVar.htm#frmCompareVar_nudStats");
            this.SyraLioHelpProvider.SetHelpNavigator(this.nudStats, System.Windows.Forms.HelpNavigator.Topic);
            this.nudStats.InterceptArrowKeys = false;
            this.nudStats.Location = new System.Drawing.Point(120, 72);
            this.nudStats.Maximum = new decimal(new int[] {
                                                              1000,
                                                              0,
                                                              0,
                                                              0});
            this.nudStats.Name = "nudStats";
            this.nudStats.ReadOnly = true;
            this.SyraLioHelpProvider.SetShowHelp(this.nudStats, true);
            this.nudStats.Size = new System.Drawing.Size(48, 20);
            this.nudStats.TabIndex = 4;
            this.nudStats.Value = new decimal(new int[] {
                                                            10,
                                                            0,
                                                            0,
                                                            0});
            // 
            // rbStatsAll
            // 
            this.rbStatsAll.Checked = true;
            this.SyraLioHelpProvider.SetHelpKeyword(this.rbStatsAll, "frmCompareVar.htm#frmCompareVar_rbStatsAll");
            this.SyraLioHelpProvider.SetHelpNavigator(this.rbStatsAll, System.Windows.Forms.HelpNavigator.Topic);
            this.rbStatsAll.Location = new System.Drawing.Point(24, 24);
            this.rbStatsAll.Name = "rbStatsAll";
            this.SyraLioHelpProvider.SetShowHelp(this.rbStatsAll, true);
            this.rbStatsAll.Size = new System.Drawing.Size(80, 16);
            this.rbStatsAll.TabIndex = 0;
            this.rbStatsAll.TabStop = true;
            this.rbStatsAll.Text = "Сите";
            this.rbStatsAll.CheckedChanged += new System.EventHandler(this.rbStatsAll_CheckedChanged);
            // 
            // rbStatsDateFrom
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.rbStatsDateFrom, "frmCompareVar.htm#frmCompareVar_rbStatsDateFrom");
            this.SyraLioHelpProvider.SetHelpNavigator(this.rbStatsDateFrom, System.Windows.Forms.HelpNavigator.Topic);
            this.rbStatsDateFrom.Location = new System.Drawing.Point(24, 48);
            this.rbStatsDateFrom.Name = "rbStatsDateFrom";
            this.SyraLioHelpProvider.SetShowHelp(this.rbStatsDateFrom, true);
            this.rbStatsDateFrom.Size = new System.Drawing.Size(80, 16);
            this.rbStatsDateFrom.TabIndex = 1;
            this.rbStatsDateFrom.Text = "Од датум";
            this.rbStatsDateFrom.CheckedChanged += new System.EventHandler(this.rbStatsDateFrom_CheckedChanged);
            // 
            // rbStatsLast
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.rbStatsLast, "frmCompareVar.htm#frmCompareVar_rbStatsLast");
            this.SyraLioHelpProvider.SetHelpNavigator(this.rbStatsLast, System.Windows.Forms.HelpNavigator.Topic);
            this.rbStatsLast.Location = new System.Drawing.Point(24, 72);
            this.rbStatsLast.Name = "rbStatsLast";
            this.SyraLioHelpProvider.SetShowHelp(this.rbStatsLast, true);
            this.rbStatsLast.Size = new System.Drawing.Size(96, 16);
            this.rbStatsLast.TabIndex = 3;
            this.rbStatsLast.Text = "Последните";
            this.rbStatsLast.CheckedChanged += new System.EventHandler(this.rbStatsLast_CheckedChanged);
            // 
            // lvSystems
            // 
            this.lvSystems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSystems.CheckBoxes = true;
            this.lvSystems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                        this.chSystem,
                                                                                        this.chCombs,
                                                                                        this.chType});
            this.lvSystems.FullRowSelect = true;
            this.lvSystems.GridLines = true;
            this.lvSystems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.SyraLioHelpProvider.SetHelpKeyword(this.lvSystems, "frmCompareVar.htm#frmCompareVar_lvSystems");
            this.SyraLioHelpProvider.SetHelpNavigator(this.lvSystems, System.Windows.Forms.HelpNavigator.Topic);
            this.lvSystems.Location = new System.Drawing.Point(8, 16);
            this.lvSystems.Name = "lvSystems";
            this.SyraLioHelpProvider.SetShowHelp(this.lvSystems, true);
            this.lvSystems.Size = new System.Drawing.Size(440, 272);
            this.lvSystems.TabIndex = 0;
            this.lvSystems.View = System.Windows.Forms.View.Details;
            // 
            // chSystem
            // 
            this.chSystem.Text = "Систем";
            this.chSystem.Width = 271;
            // 
            // chCombs
            // 
            this.chCombs.Text = "Комб.";
            this.chCombs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chCombs.Width = 47;
            // 
            // chType
            // 
            this.chType.Text = "Тип";
            this.chType.Width = 168;
            // 
            // gbSystems
            // 
            this.gbSystems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSystems.Controls.Add(this.gbTopCombinations);
            this.gbSystems.Controls.Add(this.gbLastDraws);
            this.gbSystems.Controls.Add(this.gbTopNumbers);
            this.gbSystems.Controls.Add(this.btnLoad);
            this.gbSystems.Controls.Add(this.gbChecksOther);
            this.gbSystems.Controls.Add(this.gbChecksLast);
            this.gbSystems.Controls.Add(this.gbChecksTop);
            this.gbSystems.Controls.Add(this.gbChecksAll);
            this.gbSystems.Controls.Add(this.lvSystems);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbSystems, "frmCompareVar.htm#frmCompareVar_gbSystems");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbSystems, System.Windows.Forms.HelpNavigator.Topic);
            this.gbSystems.Location = new System.Drawing.Point(8, 32);
            this.gbSystems.Name = "gbSystems";
            this.SyraLioHelpProvider.SetShowHelp(this.gbSystems, true);
            this.gbSystems.Size = new System.Drawing.Size(704, 296);
            this.gbSystems.TabIndex = 0;
            this.gbSystems.TabStop = false;
            this.gbSystems.Text = "Можни системи";
            // 
            // gbTopCombinations
            // 
            this.gbTopCombinations.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbTopCombinations.Controls.Add(this.cbInverseTK);
            this.gbTopCombinations.Controls.Add(this.cbNoneTK);
            this.gbTopCombinations.Controls.Add(this.cbAllTK);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbTopCombinations, "frmCompareVar.htm#frmCompareVar_gbTopCombinations");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbTopCombinations, System.Windows.Forms.HelpNavigator.Topic);
            this.gbTopCombinations.Location = new System.Drawing.Point(456, 191);
            this.gbTopCombinations.Name = "gbTopCombinations";
            this.SyraLioHelpProvider.SetShowHelp(this.gbTopCombinations, true);
            this.gbTopCombinations.Size = new System.Drawing.Size(240, 35);
            this.gbTopCombinations.TabIndex = 6;
            this.gbTopCombinations.TabStop = false;
            this.gbTopCombinations.Text = "Топ Комбинации (бавна пресметка)";
            // 
            // cbInverseTK
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbInverseTK, "frmCompareVar.htm#frmCompareVar_cbInverseTK");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbInverseTK, System.Windows.Forms.HelpNavigator.Topic);
            this.cbInverseTK.Location = new System.Drawing.Point(152, 14);
            this.cbInverseTK.Name = "cbInverseTK";
            this.SyraLioHelpProvider.SetShowHelp(this.cbInverseTK, true);
            this.cbInverseTK.Size = new System.Drawing.Size(80, 16);
            this.cbInverseTK.TabIndex = 2;
            this.cbInverseTK.Text = "инверзно";
            this.cbInverseTK.CheckedChanged += new System.EventHandler(this.cbInverseTK_CheckedChanged);
            // 
            // cbNoneTK
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbNoneTK, "frmCompareVar.htm#frmCompareVar_cbNoneTK");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbNoneTK, System.Windows.Forms.HelpNavigator.Topic);
            this.cbNoneTK.Location = new System.Drawing.Point(72, 14);
            this.cbNoneTK.Name = "cbNoneTK";
            this.SyraLioHelpProvider.SetShowHelp(this.cbNoneTK, true);
            this.cbNoneTK.Size = new System.Drawing.Size(72, 16);
            this.cbNoneTK.TabIndex = 1;
            this.cbNoneTK.Text = "ниеден";
            this.cbNoneTK.CheckedChanged += new System.EventHandler(this.cbNoneTK_CheckedChanged);
            // 
            // cbAllTK
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbAllTK, "frmCompareVar.htm#frmCompareVar_cbAllTK");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbAllTK, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAllTK.Location = new System.Drawing.Point(8, 14);
            this.cbAllTK.Name = "cbAllTK";
            this.SyraLioHelpProvider.SetShowHelp(this.cbAllTK, true);
            this.cbAllTK.Size = new System.Drawing.Size(56, 16);
            this.cbAllTK.TabIndex = 0;
            this.cbAllTK.Text = "сите";
            this.cbAllTK.CheckedChanged += new System.EventHandler(this.cbAllTK_CheckedChanged);
            // 
            // gbLastDraws
            // 
            this.gbLastDraws.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbLastDraws.Controls.Add(this.cbInversePV);
            this.gbLastDraws.Controls.Add(this.cbNonePV);
            this.gbLastDraws.Controls.Add(this.cbAllPV);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbLastDraws, "frmCompareVar.htm#frmCompareVar_gbLastDraws");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbLastDraws, System.Windows.Forms.HelpNavigator.Topic);
            this.gbLastDraws.Location = new System.Drawing.Point(456, 156);
            this.gbLastDraws.Name = "gbLastDraws";
            this.SyraLioHelpProvider.SetShowHelp(this.gbLastDraws, true);
            this.gbLastDraws.Size = new System.Drawing.Size(240, 35);
            this.gbLastDraws.TabIndex = 5;
            this.gbLastDraws.TabStop = false;
            this.gbLastDraws.Text = "Последни Влечења";
            // 
            // cbInversePV
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbInversePV, "frmCompareVar.htm#frmCompareVar_cbInversePV");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbInversePV, System.Windows.Forms.HelpNavigator.Topic);
            this.cbInversePV.Location = new System.Drawing.Point(152, 14);
            this.cbInversePV.Name = "cbInversePV";
            this.SyraLioHelpProvider.SetShowHelp(this.cbInversePV, true);
            this.cbInversePV.Size = new System.Drawing.Size(80, 16);
            this.cbInversePV.TabIndex = 2;
            this.cbInversePV.Text = "инверзно";
            this.cbInversePV.CheckedChanged += new System.EventHandler(this.cbInversePV_CheckedChanged);
            // 
            // cbNonePV
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbNonePV, "frmCompareVar.htm#frmCompareVar_cbNonePV");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbNonePV, System.Windows.Forms.HelpNavigator.Topic);
            this.cbNonePV.Location = new System.Drawing.Point(72, 14);
            this.cbNonePV.Name = "cbNonePV";
            this.SyraLioHelpProvider.SetShowHelp(this.cbNonePV, true);
            this.cbNonePV.Size = new System.Drawing.Size(72, 16);
            this.cbNonePV.TabIndex = 1;
            this.cbNonePV.Text = "ниеден";
            this.cbNonePV.CheckedChanged += new System.EventHandler(this.cbNonePV_CheckedChanged);
            // 
            // cbAllPV
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbAllPV, "frmCompareVar.htm#frmCompareVar_cbAllPV");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbAllPV, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAllPV.Location = new System.Drawing.Point(8, 14);
            this.cbAllPV.Name = "cbAllPV";
            this.SyraLioHelpProvider.SetShowHelp(this.cbAllPV, true);
            this.cbAllPV.Size = new System.Drawing.Size(56, 16);
            this.cbAllPV.TabIndex = 0;
            this.cbAllPV.Text = "сите";
            this.cbAllPV.CheckedChanged += new System.EventHandler(this.cbAllPV_CheckedChanged);
            // 
            // gbTopNumbers
            // 
            this.gbTopNumbers.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbTopNumbers.Controls.Add(this.cbInverseTB);
            this.gbTopNumbers.Controls.Add(this.cbNoneTB);
            this.gbTopNumbers.Controls.Add(this.cbAllTB);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbTopNumbers, "frmCompareVar.htm#frmCompareVar_gbTopNumbers");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbTopNumbers, System.Windows.Forms.HelpNavigator.Topic);
            this.gbTopNumbers.Location = new System.Drawing.Point(456, 121);
            this.gbTopNumbers.Name = "gbTopNumbers";
            this.SyraLioHelpProvider.SetShowHelp(this.gbTopNumbers, true);
            this.gbTopNumbers.Size = new System.Drawing.Size(240, 35);
            this.gbTopNumbers.TabIndex = 4;
            this.gbTopNumbers.TabStop = false;
            this.gbTopNumbers.Text = "Топ Броеви";
            // 
            // cbInverseTB
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbInverseTB, "frmCompareVar.htm#frmCompareVar_cbInverseTB");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbInverseTB, System.Windows.Forms.HelpNavigator.Topic);
            this.cbInverseTB.Location = new System.Drawing.Point(152, 14);
            this.cbInverseTB.Name = "cbInverseTB";
            this.SyraLioHelpProvider.SetShowHelp(this.cbInverseTB, true);
            this.cbInverseTB.Size = new System.Drawing.Size(80, 16);
            this.cbInverseTB.TabIndex = 2;
            this.cbInverseTB.Text = "инверзно";
            this.cbInverseTB.CheckedChanged += new System.EventHandler(this.cbInverseTB_CheckedChanged);
            // 
            // cbNoneTB
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbNoneTB, "frmCompareVar.htm#frmCompareVar_cbNoneTB");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbNoneTB, System.Windows.Forms.HelpNavigator.Topic);
            this.cbNoneTB.Location = new System.Drawing.Point(72, 14);
            this.cbNoneTB.Name = "cbNoneTB";
            this.SyraLioHelpProvider.SetShowHelp(this.cbNoneTB, true);
            this.cbNoneTB.Size = new System.Drawing.Size(72, 16);
            this.cbNoneTB.TabIndex = 1;
            this.cbNoneTB.Text = "ниеден";
            this.cbNoneTB.CheckedChanged += new System.EventHandler(this.cbNoneTB_CheckedChanged);
            // 
            // cbAllTB
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbAllTB, "frmCompareVar.htm#frmCompareVar_cbAllTB");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbAllTB, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAllTB.Location = new System.Drawing.Point(8, 14);
            this.cbAllTB.Name = "cbAllTB";
            this.SyraLioHelpProvider.SetShowHelp(this.cbAllTB, true);
            this.cbAllTB.Size = new System.Drawing.Size(56, 16);
            this.cbAllTB.TabIndex = 0;
            this.cbAllTB.Text = "сите";
            this.cbAllTB.CheckedChanged += new System.EventHandler(this.cbAllTB_CheckedChanged);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.SyraLioHelpProvider.SetHelpKeyword(this.btnLoad, "frmCompareVar.htm#frmCompareVar_btnLoad");
            this.SyraLioHelpProvider.SetHelpNavigator(this.btnLoad, System.Windows.Forms.HelpNavigator.Topic);
            this.btnLoad.Location = new System.Drawing.Point(456, 264);
            this.btnLoad.Name = "btnLoad";
            this.SyraLioHelpProvider.SetShowHelp(this.btnLoad, true);
            this.btnLoad.TabIndex = 8;
            this.btnLoad.Text = "Вчитај";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // gbChecksOther
            // 
            this.gbChecksOther.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbChecksOther.Controls.Add(this.cbInverseOther);
            this.gbChecksOther.Controls.Add(this.cbNoneOther);
            this.gbChecksOther.Controls.Add(this.cbAllOther);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbChecksOther, "frmCompareVar.htm#frmCompareVar_gbChecksOther");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbChecksOther, System.Windows.Forms.HelpNavigator.Topic);
            this.gbChecksOther.Location = new System.Drawing.Point(456, 227);
            this.gbChecksOther.Name = "gbChecksOther";
            this.SyraLioHelpProvider.SetShowHelp(this.gbChecksOther, true);
            this.gbChecksOther.Size = new System.Drawing.Size(240, 35);
            this.gbChecksOther.TabIndex = 7;
            this.gbChecksOther.TabStop = false;
            this.gbChecksOther.Text = "Останати";
            // 
            // cbInverseOther
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbInverseOther, "frmCompareVar.htm#frmCompareVar_cbInverseOther");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbInverseOther, System.Windows.Forms.HelpNavigator.Topic);
            this.cbInverseOther.Location = new System.Drawing.Point(152, 14);
            this.cbInverseOther.Name = "cbInverseOther";
            this.SyraLioHelpProvider.SetShowHelp(this.cbInverseOther, true);
            this.cbInverseOther.Size = new System.Drawing.Size(80, 16);
            this.cbInverseOther.TabIndex = 2;
            this.cbInverseOther.Text = "инверзно";
            this.cbInverseOther.CheckedChanged += new System.EventHandler(this.cbInverseOther_CheckedChanged);
            // 
            // cbNoneOther
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbNoneOther, "frmCompareVar.htm#frmCompareVar_cbNoneOther");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbNoneOther, System.Windows.Forms.HelpNavigator.Topic);
            this.cbNoneOther.Location = new System.Drawing.Point(72, 14);
            this.cbNoneOther.Name = "cbNoneOther";
            this.SyraLioHelpProvider.SetShowHelp(this.cbNoneOther, true);
            this.cbNoneOther.Size = new System.Drawing.Size(72, 16);
            this.cbNoneOther.TabIndex = 1;
            this.cbNoneOther.Text = "ниеден";
            this.cbNoneOther.CheckedChanged += new System.EventHandler(this.cbNoneOther_CheckedChanged);
            // 
            // cbAllOther
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbAllOther, "frmCompareVar.htm#frmCompareVar_cbAllOther");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbAllOther, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAllOther.Location = new System.Drawing.Point(8, 14);
            this.cbAllOther.Name = "cbAllOther";
            this.SyraLioHelpProvider.SetShowHelp(this.cbAllOther, true);
            this.cbAllOther.Size = new System.Drawing.Size(56, 16);
            this.cbAllOther.TabIndex = 0;
            this.cbAllOther.Text = "сите";
            this.cbAllOther.CheckedChanged += new System.EventHandler(this.cbAllOther_CheckedChanged);
            // 
            // gbChecksLast
            // 
            this.gbChecksLast.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbChecksLast.Controls.Add(this.cbInverseSP);
            this.gbChecksLast.Controls.Add(this.cbNoneSP);
            this.gbChecksLast.Controls.Add(this.cbAllSP);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbChecksLast, "frmCompareVar.htm#frmCompareVar_gbChecksLast");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbChecksLast, System.Windows.Forms.HelpNavigator.Topic);
            this.gbChecksLast.Location = new System.Drawing.Point(456, 86);
            this.gbChecksLast.Name = "gbChecksLast";
            this.SyraLioHelpProvider.SetShowHelp(this.gbChecksLast, true);
            this.gbChecksLast.Size = new System.Drawing.Size(240, 35);
            this.gbChecksLast.TabIndex = 3;
            this.gbChecksLast.TabStop = false;
            this.gbChecksLast.Text = "Скратени Последни";
            // 
            // cbInverseSP
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbInverseSP, "frmCompareVar.htm#frmCompareVar_cbInverseSP");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbInverseSP, System.Windows.Forms.HelpNavigator.Topic);
            this.cbInverseSP.Location = new System.Drawing.Point(152, 14);
            this.cbInverseSP.Name = "cbInverseSP";
            this.SyraLioHelpProvider.SetShowHelp(this.cbInverseSP, true);
            this.cbInverseSP.Size = new System.Drawing.Size(80, 16);
            this.cbInverseSP.TabIndex = 2;
            this.cbInverseSP.Text = "инверзно";
            this.cbInverseSP.CheckedChanged += new System.EventHandler(this.cbInverseSP_CheckedChanged);
            // 
            // cbNoneSP
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbNoneSP, "frmCompareVar.htm#frmCompareVar_cbNoneSP");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbNoneSP, System.Windows.Forms.HelpNavigator.Topic);
            this.cbNoneSP.Location = new System.Drawing.Point(72, 14);
            this.cbNoneSP.Name = "cbNoneSP";
            this.SyraLioHelpProvider.SetShowHelp(this.cbNoneSP, true);
            this.cbNoneSP.Size = new System.Drawing.Size(72, 16);
            this.cbNoneSP.TabIndex = 1;
            this.cbNoneSP.Text = "ниеден";
            this.cbNoneSP.CheckedChanged += new System.EventHandler(this.cbNoneSP_CheckedChanged);
            // 
            // cbAllSP
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbAllSP, "frmCompareVar.htm#frmCompareVar_cbAllSP");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbAllSP, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAllSP.Location = new System.Drawing.Point(8, 14);
            this.cbAllSP.Name = "cbAllSP";
            this.SyraLioHelpProvider.SetShowHelp(this.cbAllSP, true);
            this.cbAllSP.Size = new System.Drawing.Size(56, 16);
            this.cbAllSP.TabIndex = 0;
            this.cbAllSP.Text = "сите";
            this.cbAllSP.CheckedChanged += new System.EventHandler(this.cbAllSP_CheckedChanged);
            // 
            // gbChecksTop
            // 
            this.gbChecksTop.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbChecksTop.Controls.Add(this.cbInverseST);
            this.gbChecksTop.Controls.Add(this.cbNoneST);
            this.gbChecksTop.Controls.Add(this.cbAllST);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbChecksTop, "frmCompareVar.htm#frmCompareVar_gbChecksTop");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbChecksTop, System.Windows.Forms.HelpNavigator.Topic);
            this.gbChecksTop.Location = new System.Drawing.Point(456, 51);
            this.gbChecksTop.Name = "gbChecksTop";
            this.SyraLioHelpProvider.SetShowHelp(this.gbChecksTop, true);
            this.gbChecksTop.Size = new System.Drawing.Size(240, 35);
            this.gbChecksTop.TabIndex = 2;
            this.gbChecksTop.TabStop = false;
            this.gbChecksTop.Text = "Скратени Топ";
            // 
            // cbInverseST
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbInverseST, "frmCompareVar.htm#frmCompareVar_cbInverseST");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbInverseST, System.Windows.Forms.HelpNavigator.Topic);
            this.cbInverseST.Location = new System.Drawing.Point(152, 14);
            this.cbInverseST.Name = "cbInverseST";
            this.SyraLioHelpProvider.SetShowHelp(this.cbInverseST, true);
            this.cbInverseST.Size = new System.Drawing.Size(80, 16);
            this.cbInverseST.TabIndex = 2;
            this.cbInverseST.Text = "инверзно";
            this.cbInverseST.CheckedChanged += new System.EventHandler(this.cbInverseST_CheckedChanged);
            // 
            // cbNoneST
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbNoneST, "frmCompareVar.htm#frmCompareVar_cbNoneST");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbNoneST, System.Windows.Forms.HelpNavigator.Topic);
            this.cbNoneST.Location = new System.Drawing.Point(72, 14);
            this.cbNoneST.Name = "cbNoneST";
            this.SyraLioHelpProvider.SetShowHelp(this.cbNoneST, true);
            this.cbNoneST.Size = new System.Drawing.Size(72, 16);
            this.cbNoneST.TabIndex = 1;
            this.cbNoneST.Text = "ниеден";
            this.cbNoneST.CheckedChanged += new System.EventHandler(this.cbNoneST_CheckedChanged);
            // 
            // cbAllST
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbAllST, "frmCompareVar.htm#frmCompareVar_cbAllST");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbAllST, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAllST.Location = new System.Drawing.Point(8, 14);
            this.cbAllST.Name = "cbAllST";
            this.SyraLioHelpProvider.SetShowHelp(this.cbAllST, true);
            this.cbAllST.Size = new System.Drawing.Size(56, 16);
            this.cbAllST.TabIndex = 0;
            this.cbAllST.Text = "сите";
            this.cbAllST.CheckedChanged += new System.EventHandler(this.cbAllST_CheckedChanged);
            // 
            // gbChecksAll
            // 
            this.gbChecksAll.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbChecksAll.Controls.Add(this.cbInverse);
            this.gbChecksAll.Controls.Add(this.cbNone);
            this.gbChecksAll.Controls.Add(this.cbAll);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbChecksAll, "frmCompareVar.htm#frmCompareVar_gbChecksAll");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbChecksAll, System.Windows.Forms.HelpNavigator.Topic);
            this.gbChecksAll.Location = new System.Drawing.Point(456, 16);
            this.gbChecksAll.Name = "gbChecksAll";
            this.SyraLioHelpProvider.SetShowHelp(this.gbChecksAll, true);
            this.gbChecksAll.Size = new System.Drawing.Size(240, 35);
            this.gbChecksAll.TabIndex = 1;
            this.gbChecksAll.TabStop = false;
            this.gbChecksAll.Text = "Сите";
            // 
            // cbInverse
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbInverse, "frmCompareVar.htm#frmCompareVar_cbInverse");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbInverse, System.Windows.Forms.HelpNavigator.Topic);
            this.cbInverse.Location = new System.Drawing.Point(152, 14);
            this.cbInverse.Name = "cbInverse";
            this.SyraLioHelpProvider.SetShowHelp(this.cbInverse, true);
            this.cbInverse.Size = new System.Drawing.Size(80, 16);
            this.cbInverse.TabIndex = 2;
            this.cbInverse.Text = "инверзно";
            this.cbInverse.CheckedChanged += new System.EventHandler(this.cbInverse_CheckedChanged);
            // 
            // cbNone
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbNone, "frmCompareVar.htm#frmCompareVar_cbNone");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbNone, System.Windows.Forms.HelpNavigator.Topic);
            this.cbNone.Location = new System.Drawing.Point(72, 14);
            this.cbNone.Name = "cbNone";
            this.SyraLioHelpProvider.SetShowHelp(this.cbNone, true);
            this.cbNone.Size = new System.Drawing.Size(72, 16);
            this.cbNone.TabIndex = 1;
            this.cbNone.Text = "ниеден";
            this.cbNone.CheckedChanged += new System.EventHandler(this.cbNone_CheckedChanged);
            // 
            // cbAll
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbAll, "frmCompareVar.htm#frmCompareVar_cbAll");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbAll, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAll.Location = new System.Drawing.Point(8, 14);
            this.cbAll.Name = "cbAll";
            this.SyraLioHelpProvider.SetShowHelp(this.cbAll, true);
            this.cbAll.Size = new System.Drawing.Size(56, 16);
            this.cbAll.TabIndex = 0;
            this.cbAll.Text = "сите";
            this.cbAll.CheckedChanged += new System.EventHandler(this.cbAll_CheckedChanged);
            // 
            // gbSort
            // 
            this.gbSort.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbSort.Controls.Add(this.rbUspesnost);
            this.gbSort.Controls.Add(this.rbRazlika);
            this.gbSort.Controls.Add(this.rbDobivka);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbSort, "frmCompareVar.htm#frmCompareVar_gbSort");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbSort, System.Windows.Forms.HelpNavigator.Topic);
            this.gbSort.Location = new System.Drawing.Point(712, 136);
            this.gbSort.Name = "gbSort";
            this.SyraLioHelpProvider.SetShowHelp(this.gbSort, true);
            this.gbSort.Size = new System.Drawing.Size(152, 88);
            this.gbSort.TabIndex = 2;
            this.gbSort.TabStop = false;
            this.gbSort.Text = "Сортирање";
            // 
            // rbUspesnost
            // 
            this.rbUspesnost.Checked = true;
            this.SyraLioHelpProvider.SetHelpKeyword(this.rbUspesnost, "frmCompareVar.htm#frmCompareVar_rbUspesnost");
            this.SyraLioHelpProvider.SetHelpNavigator(this.rbUspesnost, System.Windows.Forms.HelpNavigator.Topic);
            this.rbUspesnost.Location = new System.Drawing.Point(24, 64);
            this.rbUspesnost.Name = "rbUspesnost";
            this.SyraLioHelpProvider.SetShowHelp(this.rbUspesnost, true);
            this.rbUspesnost.Size = new System.Drawing.Size(104, 16);
            this.rbUspesnost.TabIndex = 2;
            this.rbUspesnost.TabStop = true;
            this.rbUspesnost.Text = "Успешност";
            // 
            // rbRazlika
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.rbRazlika, "frmCompareVar.htm#frmCompareVar_rbRazlika");
            this.SyraLioHelpProvider.SetHelpNavigator(this.rbRazlika, System.Windows.Forms.HelpNavigator.Topic);
            this.rbRazlika.Location = new System.Drawing.Point(24, 41);
            this.rbRazlika.Name = "rbRazlika";
            this.SyraLioHelpProvider.SetShowHelp(this.rbRazlika, true);
            this.rbRazlika.Size = new System.Drawing.Size(104, 16);
            this.rbRazlika.TabIndex = 1;
            this.rbRazlika.Text = "Разлика";
            // 
            // rbDobivka
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.rbDobivka, "frmCompareVar.htm#frmCompareVar_rbDobivka");
            this.SyraLioHelpProvider.SetHelpNavigator(this.rbDobivka, System.Windows.Forms.HelpNavigator.Topic);
            this.rbDobivka.Location = new System.Drawing.Point(24, 19);
            this.rbDobivka.Name = "rbDobivka";
            this.SyraLioHelpProvider.SetShowHelp(this.rbDobivka, true);
            this.rbDobivka.Size = new System.Drawing.Size(104, 16);
            this.rbDobivka.TabIndex = 0;
            this.rbDobivka.Text = "Добивка";
            // 
            // sfdCompare
            // 
            this.sfdCompare.DefaultExt = "txt";
            this.sfdCompare.FileName = "systems";
            this.sfdCompare.Filter = "Text Files|*.txt";
            this.sfdCompare.Title = "Сними во...";
            // 
            // ofdLoad
            // 
            this.ofdLoad.DefaultExt = "txt";
            this.ofdLoad.FileName = "systems";
            this.ofdLoad.Filter = "Text Files|*.txt";
            this.ofdLoad.Title = "Отвори...";
            // 
            // gbFilter
            // 
            this.gbFilter.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbFilter.Controls.Add(this.nudCombsFrom);
            this.gbFilter.Controls.Add(this.cbFilterNumCombs);
            this.gbFilter.Controls.Add(this.cbFilterDobivka);
            this.gbFilter.Controls.Add(this.nudDobivka);
            this.gbFilter.Controls.Add(this.nudUspesnost);
            this.gbFilter.Controls.Add(this.nudCombsTo);
            this.gbFilter.Controls.Add(this.cbFilterUspesnost);
            this.gbFilter.Controls.Add(this.label4);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbFilter, "frmCompareVar.htm#frmCompareVar_gbFilter");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbFilter, System.Windows.Forms.HelpNavigator.Topic);
            this.gbFilter.Location = new System.Drawing.Point(712, 224);
            this.gbFilter.Name = "gbFilter";
            this.SyraLioHelpProvider.SetShowHelp(this.gbFilter, true);
            this.gbFilter.Size = new System.Drawing.Size(256, 104);
            this.gbFilter.TabIndex = 3;
            this.gbFilter.TabStop = false;
            this.gbFilter.Text = "Филтер";
            // 
            // nudCombsFrom
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.nudCombsFrom, "frmCompareVar.htm#frmCompareVar_nudCombsFrom");
            this.SyraLioHelpProvider.SetHelpNavigator(this.nudCombsFrom, System.Windows.Forms.HelpNavigator.Topic);
            this.nudCombsFrom.Location = new System.Drawing.Point(128, 72);
            this.nudCombsFrom.Minimum = new decimal(new int[] {
                                                                  1,
                                                                  0,
                                                                  0,
                                                                  0});
            this.nudCombsFrom.Name = "nudCombsFrom";
            this.SyraLioHelpProvider.SetShowHelp(this.nudCombsFrom, true);
            this.nudCombsFrom.Size = new System.Drawing.Size(48, 20);
            this.nudCombsFrom.TabIndex = 5;
            this.nudCombsFrom.Value = new decimal(new int[] {
                                                                1,
                                                                0,
                                                                0,
                                                                0});
            // 
            // cbFilterNumCombs
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbFilterNumCombs, "frmCompareVar.htm#frmCompareVar_cbFilterNumCombs");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbFilterNumCombs, System.Windows.Forms.HelpNavigator.Topic);
            this.cbFilterNumCombs.Location = new System.Drawing.Point(8, 72);
            this.cbFilterNumCombs.Name = "cbFilterNumCombs";
            this.SyraLioHelpProvider.SetShowHelp(this.cbFilterNumCombs, true);
            this.cbFilterNumCombs.Size = new System.Drawing.Size(120, 24);
            this.cbFilterNumCombs.TabIndex = 4;
            this.cbFilterNumCombs.Text = "Комбинации од";
            this.cbFilterNumCombs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFilterDobivka
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbFilterDobivka, "frmCompareVar.htm#frmCompareVar_cbFilterDobivka");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbFilterDobivka, System.Windows.Forms.HelpNavigator.Topic);
            this.cbFilterDobivka.Location = new System.Drawing.Point(8, 48);
            this.cbFilterDobivka.Name = "cbFilterDobivka";
            this.SyraLioHelpProvider.SetShowHelp(this.cbFilterDobivka, true);
            this.cbFilterDobivka.Size = new System.Drawing.Size(184, 24);
            this.cbFilterDobivka.TabIndex = 2;
            this.cbFilterDobivka.Text = "Добивка поголема од";
            this.cbFilterDobivka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudDobivka
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.nudDobivka, "frmCompareVar.htm#frmCompareVar_nudDobivka");
            this.SyraLioHelpProvider.SetHelpNavigator(this.nudDobivka, System.Windows.Forms.HelpNavigator.Topic);
            this.nudDobivka.Increment = new decimal(new int[] {
                                                                  10,
                                                                  0,
                                                                  0,
                                                                  0});
            this.nudDobivka.Location = new System.Drawing.Point(192, 48);
            this.nudDobivka.Maximum = new decimal(new int[] {
                                                                999999,
                                                                0,
                                                                0,
                                                                0});
            this.nudDobivka.Name = "nudDobivka";
            this.SyraLioHelpProvider.SetShowHelp(this.nudDobivka, true);
            this.nudDobivka.Size = new System.Drawing.Size(56, 20);
            this.nudDobivka.TabIndex = 3;
            this.nudDobivka.Value = new decimal(new int[] {
                                                              500,
                                                              0,
                                                              0,
                                                              0});
            // 
            // nudUspesnost
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.nudUspesnost, "frmCompareVar.htm#frmCompareVar_nudUspesnost");
            this.SyraLioHelpProvider.SetHelpNavigator(this.nudUspesnost, System.Windows.Forms.HelpNavigator.Topic);
            this.nudUspesnost.Location = new System.Drawing.Point(192, 24);
            this.nudUspesnost.Maximum = new decimal(new int[] {
                                                                  9999,
                                                                  0,
                                                                  0,
                                                                  0});
            this.nudUspesnost.Name = "nudUspesnost";
            this.SyraLioHelpProvider.SetShowHelp(this.nudUspesnost, true);
            this.nudUspesnost.Size = new System.Drawing.Size(56, 20);
            this.nudUspesnost.TabIndex = 1;
            this.nudUspesnost.Value = new decimal(new int[] {
                                                                100,
                                                                0,
                                                                0,
                                                                0});
            // 
            // nudCombsTo
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.nudCombsTo, "frmCompareVar.htm#frmCompareVar_nudCombsTo");
            this.SyraLioHelpProvider.SetHelpNavigator(this.nudCombsTo, System.Windows.Forms.HelpNavigator.Topic);
            this.nudCombsTo.Location = new System.Drawing.Point(200, 72);
            this.nudCombsTo.Minimum = new decimal(new int[] {
                                                                1,
                                                                0,
                                                                0,
                                                                0});
            this.nudCombsTo.Name = "nudCombsTo";
            this.SyraLioHelpProvider.SetShowHelp(this.nudCombsTo, true);
            this.nudCombsTo.Size = new System.Drawing.Size(48, 20);
            this.nudCombsTo.TabIndex = 6;
            this.nudCombsTo.Value = new decimal(new int[] {
                                                              10,
                                                              0,
                                                              0,
                                                              0});
            // 
            // cbFilterUspesnost
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbFilterUspesnost, "frmCompareVar.htm#frmCompareVar_cbFilterUspesnost");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbFilterUspesnost, System.Windows.Forms.HelpNavigator.Topic);
            this.cbFilterUspesnost.Location = new System.Drawing.Point(8, 24);
            this.cbFilterUspesnost.Name = "cbFilterUspesnost";
            this.SyraLioHelpProvider.SetShowHelp(this.cbFilterUspesnost, true);
            this.cbFilterUspesnost.Size = new System.Drawing.Size(184, 24);
            this.cbFilterUspesnost.TabIndex = 0;
            this.cbFilterUspesnost.Text = "Успешност(%) поголема од";
            this.cbFilterUspesnost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.label4, "frmCompareVar.htm#frmCompareVar_label4");
            this.SyraLioHelpProvider.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.Topic);
            this.label4.Location = new System.Drawing.Point(176, 75);
            this.label4.Name = "label4";
            this.SyraLioHelpProvider.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(24, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "до";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbDrawsStats
            // 
            this.gbDrawsStats.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.gbDrawsStats.Controls.Add(this.lblNumDraw);
            this.gbDrawsStats.Controls.Add(this.cbDrawNumberFilter);
            this.SyraLioHelpProvider.SetHelpKeyword(this.gbDrawsStats, "frmCompareVar.htm#frmCompareVar_gbDrawsStats");
            this.SyraLioHelpProvider.SetHelpNavigator(this.gbDrawsStats, System.Windows.Forms.HelpNavigator.Topic);
            this.gbDrawsStats.Location = new System.Drawing.Point(864, 136);
            this.gbDrawsStats.Name = "gbDrawsStats";
            this.SyraLioHelpProvider.SetShowHelp(this.gbDrawsStats, true);
            this.gbDrawsStats.Size = new System.Drawing.Size(104, 88);
            this.gbDrawsStats.TabIndex = 6;
            this.gbDrawsStats.TabStop = false;
            this.gbDrawsStats.Text = "Влечење";
            // 
            // lblNumDraw
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.lblNumDraw, "frmCompareVar.htm#frmCompareVar_lblNumDraw");
            this.SyraLioHelpProvider.SetHelpNavigator(this.lblNumDraw, System.Windows.Forms.HelpNavigator.Topic);
            this.lblNumDraw.Location = new System.Drawing.Point(8, 20);
            this.lblNumDraw.Name = "lblNumDraw";
            this.SyraLioHelpProvider.SetShowHelp(this.lblNumDraw, true);
            this.lblNumDraw.Size = new System.Drawing.Size(88, 32);
            this.lblNumDraw.TabIndex = 1;
            this.lblNumDraw.Text = "Успешност за влечење:";
            this.lblNumDraw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDrawNumberFilter
            // 
            this.SyraLioHelpProvider.SetHelpKeyword(this.cbDrawNumberFilter, "frmCompareVar.htm#frmCompareVar_cbDrawNumberFilter");
            this.SyraLioHelpProvider.SetHelpNavigator(this.cbDrawNumberFilter, System.Windows.Forms.HelpNavigator.Topic);
            this.cbDrawNumberFilter.Location = new System.Drawing.Point(13, 56);
            this.cbDrawNumberFilter.Name = "cbDrawNumberFilter";
            this.SyraLioHelpProvider.SetShowHelp(this.cbDrawNumberFilter, true);
            this.cbDrawNumberFilter.Size = new System.Drawing.Size(80, 21);
            this.cbDrawNumberFilter.TabIndex = 0;
            // 
            // SyraLioHelpProvider
            // 
            this.SyraLioHelpProvider.HelpNamespace = "MakLoto7.chm";
            // 
            // frmCompareVar
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.ClientSize = new System.Drawing.Size(976, 638);
            this.Controls.Add(this.gbDrawsStats);
            this.Controls.Add(this.gbFilter);
            this.Controls.Add(this.gbSort);
            this.Controls.Add(this.gbSystems);
            this.Controls.Add(this.gbStats);
            this.Controls.Add(this.gbButtons);
            this.Controls.Add(this.lvResults);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.SyraLioHelpProvider.SetHelpKeyword(this, "frmCompareVar.htm");
            this.SyraLioHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCompareVar";
            this.SyraLioHelpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Споредба";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCompareVar_Load);
            this.pnlHeader.ResumeLayout(false);
            this.gbButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCombs)).EndInit();
            this.gbStats.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudStats)).EndInit();
            this.gbSystems.ResumeLayout(false);
            this.gbTopCombinations.ResumeLayout(false);
            this.gbLastDraws.ResumeLayout(false);
            this.gbTopNumbers.ResumeLayout(false);
            this.gbChecksOther.ResumeLayout(false);
            this.gbChecksLast.ResumeLayout(false);
            this.gbChecksTop.ResumeLayout(false);
            this.gbChecksAll.ResumeLayout(false);
            this.gbSort.ResumeLayout(false);
            this.gbFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCombsFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDobivka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUspesnost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCombsTo)).EndInit();
            this.gbDrawsStats.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

		#region private functions
		/// <summary>
		/// Using every draw needs neither the date nor the count, so both inputs are disabled while
		/// this button is checked and enabled when it is unchecked.
		/// </summary>
		private void rbStatsAll_CheckedChanged(object sender, System.EventArgs e)
		{
			bool b=true;
			if(rbStatsAll.Checked)
				b=false;

			dtpStatsFrom.Enabled=b;
			nudStats.Enabled=b;
		}

		/// <summary>
		/// When checked, only the date picker is enabled; when unchecked, only the count is
		/// enabled.
		/// </summary>
		private void rbStatsDateFrom_CheckedChanged(object sender, System.EventArgs e)
		{
			bool b=true;
			if(rbStatsDateFrom.Checked)
				b=false;

			dtpStatsFrom.Enabled=!b;
			nudStats.Enabled=b;
		}

		/// <summary>
		/// When checked, only the count is enabled; when unchecked, only the date picker is
		/// enabled.
		/// </summary>
		private void rbStatsLast_CheckedChanged(object sender, System.EventArgs e)
		{
			bool b=true;
			if(rbStatsLast.Checked)
				b=false;

			dtpStatsFrom.Enabled=b;
			nudStats.Enabled=!b;
		}

		/// <summary>
		/// Runs the comparison. It collects the ticked systems, checks the optional
		/// combination-count filter, and then, under a wait dialog, splits the draws, scores each
		/// system on each tested draw and shows the totals. Cancelling in the wait dialog stops the
		/// loop but still shows what was gathered up to that point.
		/// </summary>
		private void btnCompare_Click(object sender, System.EventArgs e)
		{
			checkVarijanti();
			if(usedSystems.Count>0)
			{
				// Without the filter, the range 0 to int.MaxValue lets every system through.
				int combsFrom=0;
				int combsTo=int.MaxValue;
				if(cbFilterNumCombs.Checked)
				{
					combsFrom=(int)this.nudCombsFrom.Value;
					combsTo=(int)this.nudCombsTo.Value;
					// A reversed range would match no system, so the run stops before any work is
					// done.
					if(combsFrom>combsTo)
					{
						MessageBox.Show("Филтер Број на комбинации: \n Од вредноста треба да биде помала од До вредноста.","Информација",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return;
					}
				}
				// The form is disabled while the wait dialog runs the loop, and it is enabled
				// again when the run ends, also on a read error or an exception.
				this.Enabled=false;
				frmWait fWait=new frmWait();
				fWait.Show();
				fWait.Activate();
				try
				{
					//check comps
					this.checkCombs=int.Parse(nudCombs.Value.ToString());
					// Index 0 of the combo means all draws; indexes 1 and 2 hold the draw numbers
					// 1 and 2 added by checkNumberOfDraws, so the index equals the draw number.
					int drawNumberFilter=this.cbDrawNumberFilter.SelectedIndex;
					checkCMItems(drawNumberFilter);
					if(!fillDraws()) return;//pocetni
					// Totals are reset for each run, so results from an earlier compare are never
					// mixed in.
					totalHits=new Hashtable();

					// Holds the combinations last calculated for each system; they are reused on
					// draws where no recalculation is due.
					Hashtable calculatedHits=new Hashtable();
					ArrayList sysDraws=new ArrayList();
					// One progress step per draw and system, because pbIncrement also runs for
					// systems skipped by the combination filter.
					fWait.setPBRange(checkDraws.Count*usedSystems.Count);
					int counter=0;
					// Walks checkDraws from its end to index 0. With the list ordered newest
					// first, as the date search in fillDraws treats it, each draw is scored using
					// only the draws before it.
					for(int iDraw=checkDraws.Count-1;iDraw>=0;iDraw--)
					{
						if(fWait.doCancel) break;
						for(int iSys=0;iSys<usedSystems.Count;iSys++)
						{
							// Breaking here still lets the outer loop finish the current draw's
							// history update before it breaks too.
							if(fWait.doCancel) break;
							string sSys=(string)usedSystems[iSys];
							// A fresh instance is built on each pass, over the current pastDraws.
							ILottoSystem sysClass=getSystemClass(sSys);
							int sysComs=LottoSystems.getNumCombsByClass(sSys);
							// A count of -1 means the system takes its size from nudCombs. For
							// example, with 8 combinations requested, such a system passes a 1 to
							// 10 filter.
							if(sysComs==-1) sysComs=checkCombs;
							if((sysComs>=combsFrom)&&(sysComs<=combsTo))
							{
								// counter advances per draw, not per system, so every system
								// shares the same schedule. For example, an interval of 2 and a
								// factor of 3 recalculate at counter 0, 6 and 12. At counter 0
								// every passing system calculates, so calculatedHits has an entry
								// before it is read.
								if((counter%(recalcAfterDraws*sysClass.getRecalcAfterDrawsFactor()))==0)
								{
									sysClass.setShowWaitDialog(false);
									sysDraws=(ArrayList)sysClass.calculate(checkCombs);
									// Replaces the older list for this system.
									if(calculatedHits.ContainsKey(sSys)) calculatedHits.Remove(sSys);
									calculatedHits.Add(sSys,sysDraws);
								}
								int iNumberOfDraw=((DrawDate)checkDraws[iDraw]).getDrawNumber();
								// With a draw-number filter, only draws carrying that number are
								// scored, though the history still grows on every draw.
								if((drawNumberFilter==0)||((drawNumberFilter>0)&&(iNumberOfDraw==drawNumberFilter)))
								{
									int[] iCurrentHits=checkHits((ArrayList)calculatedHits[sSys],(Draw)checkDraws[iDraw]);
									// Slot 0 of the hit array is overwritten with the number of
									// combinations played.
									iCurrentHits[0]=((ArrayList)calculatedHits[sSys]).Count;//number of combinations
									updateHitsSystem(this.totalHits,iCurrentHits,sSys,iNumberOfDraw);
								}
							}
							fWait.pbIncrement();
						}

						DrawDate[] pastDraw;
						// Grows the history by one. The new array is one longer, the old draws
						// move to index 1 onward and the tested draw goes to index 0, so the next
						// draw sees it as the most recent past draw.
						pastDraw=new DrawDate[this.pastDraws.GetUpperBound(0)+2];
						pastDraws.CopyTo(pastDraw,1);
						pastDraw[0]=(DrawDate)checkDraws[iDraw];
						pastDraws=pastDraw;
						counter++;
					}

					if(fWait.doCancel)
					{
						// counter here includes the draw during which the cancel was seen.
						System.Windows.Forms.MessageBox.Show("Прекинато од корисникот. Обработени "+counter+" комбинации.","Прекинато од корисникот...",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}

					// Draw number 0 shows the totals over all scored draws.
					this.fillResults(totalHits,checkCombs,0);
				}
				finally
				{
					this.Enabled=true;
					fWait.Close();fWait.Dispose();
					this.Activate();
				}
			}
			else
				MessageBox.Show("Изберете барем еден систем.","Информација",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		/// <summary>
		/// A filtered run keeps totals for just one draw number, so the per-draw submenu would have
		/// nothing else to show.
		/// </summary>
		private void checkCMItems(int checkDrawNumber)
		{//if filter by drawnumber is checked don't show filter menu items
			if(checkDrawNumber==0)
			{
				miShowOnly.Visible=true;
				miSep2.Visible=true;
			}
			else
			{
				miShowOnly.Visible=false;
				miSep2.Visible=false;
			}
		}

		/// <summary>
		/// Rebuilds usedSystems from the ticked rows of lvSystems, in list order. It stores each
		/// row's Tag, which fillSystemList set to the system class name.
		/// </summary>
		private void checkVarijanti()
		{
			usedSystems.Clear();
			for(int i=0;i<this.lvSystems.Items.Count;i++)
			{
				ListViewItem lvi=lvSystems.Items[i];
				if(lvi.Checked)
					usedSystems.Add(lvi.Tag);
			}
		}

		/// <summary>
		/// Reads every draw, keeps the front part as checkDraws and moves the rest into pastDraws
		/// as history. If reading or splitting fails, it shows the error and returns false.
		/// </summary>
		private bool fillDraws()
		{
			//fill past draws and check draw
			try
			{
				this.checkDraws.Clear();
				this.checkDraws=DrawsFile.readAllArray(0,-1,-1);
				// By default all but the last 20 entries are tested, leaving those 20 as starting
				// history. For example, 300 draws give 280 tested and 20 as history.
				int iStatsFrom=checkDraws.Count-20;
				drawsTitle="Сите влечења";
				if(rbStatsLast.Checked)
				{
					int n=int.Parse(nudStats.Value.ToString());
					// The count can only narrow the range. Asking for 10 out of 300 tests 10 and
					// leaves 290 as history, while asking for 500 keeps 280.
					if(n<iStatsFrom) iStatsFrom=n;
					drawsTitle="Последните "+iStatsFrom+" влечења";
				}
				else if(rbStatsDateFrom.Checked)
				{
					int iDates=iStatsFrom;
					// Stops at the first draw dated before the picked date, which treats the list
					// as ordered newest first; if no draw is older, the default range stays.
					for(int i=0;i<checkDraws.Count;i++)
					{
						if(((DrawDate)checkDraws[i]).getDatum()<this.dtpStatsFrom.Value.Date)
						{
							iDates=i;
							break;
						}
					}
					if(iDates<iStatsFrom) iStatsFrom=iDates;
					drawsTitle="Влечења после датум "+dtpStatsFrom.Value.ToShortDateString();
				}
				//copy past draws
				pastDraws=new DrawDate[checkDraws.Count-iStatsFrom];
				// Entries from iStatsFrom to the end become pastDraws in the same order and are
				// then removed from checkDraws.
				this.checkDraws.CopyTo(iStatsFrom,pastDraws,0,checkDraws.Count-iStatsFrom);
				this.checkDraws.RemoveRange(iStatsFrom,checkDraws.Count-iStatsFrom);

				this.lblNumbCombStats.Text=this.checkDraws.Count+" влечења земени во предвид";
				return true;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Грешка при читање на влечењата.\n"+ex.Message,"Грешка",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Wraps each totalHits entry in a SystemHits with the system's info, then orders the
		/// entries by the field chosen under sorting: success rate by default, otherwise winnings
		/// or difference.
		/// </summary>
		private SystemHits[] sortSystems(Hashtable totalHits,int iCheckCombs)
		{
			SystemHits[] sortedHits=new SystemHits[totalHits.Keys.Count];
			IDictionaryEnumerator enumerator=totalHits.GetEnumerator();
			int i=0;
			SystemHits sh;
			while(enumerator.MoveNext())
			{
				sh=new SystemHits(LottoSystems.getLottoSystemInfoByClass((string)enumerator.Key),(int[,])enumerator.Value);
				sortedHits[i]=sh;
				i++;
			}
			//sort by uspesnost
			ObjectComparer oComparer=new ObjectComparer(
				new string[]{"uspesnost"},
				new bool[]{true});
			if(rbDobivka.Checked)
			{//sort by dobivka
				oComparer=new ObjectComparer(
					new string[]{"dobivka"},
					new bool[]{true});
			}
			else if(rbRazlika.Checked)
			{//sort by razlika
				oComparer=new ObjectComparer(
					new string[]{"razlika"},
					new bool[]{true});
			}
			Array.Sort(sortedHits,oComparer);
			return sortedHits;
		}

		/// <summary>
		/// Redraws lvResults from the totals. Rows that pass the enabled success and winnings
		/// filters are added in sorted order, followed by a total row built from their sums. An
		/// iNumberOfDraw of 0 shows totals over all draws, while 1 or 2 shows only that draw
		/// number. Nothing is drawn when there are no totals.
		/// </summary>
		private void fillResults(Hashtable totalHits,int iCheckCombs,int iNumberOfDraw)
		{
			if(totalHits.Count>0)
			{
				SystemHits[] sortedHits=sortSystems(totalHits,iCheckCombs);

				this.lvResults.BeginUpdate();
				// Removing the column sorter keeps the rows in the order from sortSystems instead
				// of the last header-click order.
				this.lvResults.ListViewItemSorter=null;
				this.lvResults.Items.Clear();
				// Column sums: slot 0 holds combinations, slots 1 to 7 hold hits for 7 down to 1,
				// slot 8 holds the amount paid and slot 9 the amount won.
				int[] totalRow=new int[10];
				for(int z=0;z<=totalRow.GetUpperBound(0);z++)
					totalRow[z]=0;//initialize all to zero
				int iCombs=-1;
				int filterByUspesnost=(int)this.nudUspesnost.Value;
				int filterByDobivka=(int)this.nudDobivka.Value;
				for(int i=0;i<=sortedHits.GetUpperBound(0);i++)
				{
					// Both filters are inclusive, so a success filter of 100 keeps a system at
					// exactly 100.
					if((!cbFilterUspesnost.Checked)||(sortedHits[i].uspesnost>=filterByUspesnost))
					{
						if((!cbFilterDobivka.Checked)||(sortedHits[i].dobivka>=filterByDobivka))
						{
							iCombs=sortedHits[i].getSystemInfo().getNumberOfCombinations();
							// Systems with no fixed count show the number requested at compare
							// time.
							if(iCombs<0) iCombs=iCheckCombs;
							addListItem(sortedHits[i],iCombs,totalRow,iNumberOfDraw);
						}
					}
					// Lets the window process messages while rows are added.
					Application.DoEvents();
				}
				addListItemTotal(totalRow);
				this.lvResults.EndUpdate();
				btnSave.Enabled=true;
			}

		}

		/// <summary>
		/// Adds one result row of 13 columns: name, combinations, hits for 7 down to 1, paid, won,
		/// difference and success percent. It adds the same figures to totalRow. With a draw number
		/// above 0, the per-draw getters are used instead of the totals.
		/// </summary>
		private void addListItem(SystemHits shSys,int iNumCombs,int[] totalRow,int iNumberOfDraw)
		{
			string sSystem=shSys.getSystemInfo().getSystemName();
			int[] iHits=new int[8];
			if(iNumberOfDraw>0)
				iHits=shSys.getHitsByDrawNumber(iNumberOfDraw);
			else
				iHits=shSys.getHitsTotal();

			ListViewItem lvi=this.lvResults.Items.Add(sSystem);
			lvi.SubItems.Add(iNumCombs.ToString());
			totalRow[0]+=iNumCombs;
			// Hit counts are shown from index 7 down to 1, matching the chWin7 to chWin1 column
			// order; index 0 is not shown.
			lvi.SubItems.Add(iHits[7].ToString());
			lvi.SubItems.Add(iHits[6].ToString());
			lvi.SubItems.Add(iHits[5].ToString());
			lvi.SubItems.Add(iHits[4].ToString());
			lvi.SubItems.Add(iHits[3].ToString());
			lvi.SubItems.Add(iHits[2].ToString());
			lvi.SubItems.Add(iHits[1].ToString());
			totalRow[1]+=iHits[7];
			totalRow[2]+=iHits[6];
			totalRow[3]+=iHits[5];
			totalRow[4]+=iHits[4];
			totalRow[5]+=iHits[3];
			totalRow[6]+=iHits[2];
			totalRow[7]+=iHits[1];
			int iUplata=0;
			if(iNumberOfDraw>0)
				iUplata=shSys.getUplataByDrawNumber(iNumberOfDraw);
			else
				iUplata=shSys.uplata;
			lvi.SubItems.Add(iUplata.ToString());
			totalRow[8]+=iUplata;
			int iDobivka=shSys.dobivka;
			if(iNumberOfDraw>0)
				iDobivka=shSys.getDobivkaByDrawNumber(iNumberOfDraw);
			else
				iDobivka=shSys.dobivka;
			lvi.SubItems.Add(iDobivka.ToString());
			totalRow[9]+=iDobivka;
			// The difference is won minus paid. For example, paid 200 and won 350 give a
			// difference of 150 and a success of 175.
			lvi.SubItems.Add((iDobivka-iUplata).ToString());
			// A system that paid nothing shows 0 instead of dividing by zero.
			if(iUplata!=0)
				lvi.SubItems.Add(Utils.formatDouble(iDobivka*100d/iUplata));
			else
				lvi.SubItems.Add(Utils.formatDouble(0));
		}

		/// <summary>
		/// Appends the summary row. The ten sums fill columns 1 to 10, and then the difference and
		/// success percent are computed from the summed paid and won amounts, not averaged over
		/// rows.
		/// </summary>
		private void addListItemTotal(int[] totalRow)
		{
			ListViewItem lvi=this.lvResults.Items.Add("Вкупно");
			// The tag marks this row so that right-clicking it does not offer it as a system.
			lvi.Tag="Total";
			lvi.BackColor=Color.Gainsboro;
			for(int i=0;i<=totalRow.GetUpperBound(0);i++)
			{
				lvi.SubItems.Add(totalRow[i].ToString());
			}
			lvi.SubItems.Add((totalRow[9]-totalRow[8]).ToString());
			if(totalRow[8]!=0)
				lvi.SubItems.Add(Utils.formatDouble(totalRow[9]*100d/totalRow[8]));
			else
				lvi.SubItems.Add(Utils.formatDouble(0));
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Sorts lvResults by the clicked column, reversing the direction on every click, even when
		/// a different column is clicked. Column 0, the name, sorts as text and column 12, the
		/// success percent, as a double; all other columns sort as integers.
		/// </summary>
		private void lvResults_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if(sort1==SortOrder.Descending)
				sort1=SortOrder.Ascending;
			else
				sort1=SortOrder.Descending;

			string sType=ListViewItemComparer.SORT_TYPE_INT;
			if(e.Column==0)
				sType=ListViewItemComparer.SORT_TYPE_STRING;
			if(e.Column==12)
				sType=ListViewItemComparer.SORT_TYPE_DOUBLE;

			lvResults.ListViewItemSorter=new ListViewItemComparer(e.Column,sort1,sType);
			lvResults.Sort();
		}

		/// <summary>
		/// Creates a system from its class name by invoking the first public constructor returned
		/// by reflection, passing this form and the current pastDraws. The system class's first
		/// constructor must therefore accept those two arguments. Returns null when the type has no
		/// public constructor.
		/// </summary>
		private ILottoSystem getSystemClass(string className)
		{
			Type type=Type.GetType(className);
			ConstructorInfo[] cons=type.GetConstructors();
			object retObj=null;
			if(cons.GetUpperBound(0)>=0)
			{
				ConstructorInfo constructor=cons[0];
				retObj=constructor.Invoke(new object[]{this,pastDraws});
			}
			return (ILottoSystem)retObj;
		}

		/// <summary>
		/// Loads the system list before filling lvSystems, builds the draw-number filter and menu,
		/// and sets the date filter to 140 days back.
		/// </summary>
		private void frmCompareVar_Load(object sender, System.EventArgs e)
		{
			LottoSystems.loadSystems();
			this.fillSystemList();
			checkNumberOfDraws();//for drawing number filters
			dtpStatsFrom.Value=System.DateTime.Now.AddDays(-140);
		}

		/// <summary>
		/// Fills lvSystems from LottoSystems.lottoSystems with alternating row colours. Each row's
		/// Tag holds the class name used by compare and by the type boxes, and a count of 0 or less
		/// shows as a slash. With no systems it shows a warning and leaves the list as it was.
		/// </summary>
		private void fillSystemList()
		{
			ArrayList items=LottoSystems.lottoSystems;
			if(items.Count==0)
			{
				MessageBox.Show("Нема внесено системи","Грешка...",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			lvSystems.Items.Clear();
			for(int i=0;i<items.Count;i++)
			{
				LottoSystemInfo lsInfo=(LottoSystemInfo)items[i];
				ListViewItem lvi=lvSystems.Items.Add(lsInfo.getSystemName());
				if(i%2==0)
					lvi.BackColor=Color.White;
				else
					lvi.BackColor=Color.Gainsboro;
				lvi.Tag=lsInfo.getSystemClass();
				if(lsInfo.getNumberOfCombinations()>0)
					lvi.SubItems.Add(lsInfo.getNumberOfCombinations().ToString());
				else
					lvi.SubItems.Add("/");
				lvi.SubItems.Add(LottoSystems.getTypeDesc(lsInfo.getSystemType()));
			}
		}

		/// <summary>
		/// Writes lvResults, total row included, to a text file: a title line with the draw range
		/// and current time, a blank line, a header, then one fixed-width line per row. The widths
		/// must stay in step with btnLoad_Click, which reads names at a fixed offset.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			string cols=" ";
			if(sfdCompare.ShowDialog()==DialogResult.OK && sfdCompare.FileName!="")
			{
				FileStream fileToWrite=(FileStream)sfdCompare.OpenFile();
				StreamWriter swr=new StreamWriter(fileToWrite);
				swr.WriteLine("Споредба на варијанти за "+drawsTitle+" - "+
					"Датум: "+DateTime.Now.ToShortDateString()+" време: "+DateTime.Now.ToShortTimeString());
				swr.WriteLine(" ");
				swr.WriteLine(
					"Р.Б."+cols+
					Utils.addEmptySpaces("Систем",40)+cols+
					"Комб."+cols+
					"   7"+cols+
					"   6"+cols+
					"   5"+cols+
					"   4"+cols+
					"   3"+cols+
					"   2"+cols+
					"   1"+cols+
					"  Уплатено"+cols+
					"   Добивка"+cols+
					"   Разлика"+cols+
					"Успешност%");
				for(int i=0;i<lvResults.Items.Count;i++)
				{
					ListViewItem lvi=lvResults.Items[i];
					// Each line starts with the rank right-aligned in 4 characters, then a space
					// and the name in 40 characters, so the name occupies characters 5 to 44.
					swr.WriteLine(
						Utils.addEmptySpacesLeft((i+1)+".",4)+cols+
						Utils.addEmptySpaces(lvi.Text,40)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[1].Text,5)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[2].Text,4)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[3].Text,4)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[4].Text,4)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[5].Text,4)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[6].Text,4)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[7].Text,4)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[8].Text,4)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[9].Text,10)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[10].Text,10)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[11].Text,10)+cols+
						Utils.addEmptySpacesLeft(lvi.SubItems[12].Text,10));
				}
				swr.Close();fileToWrite.Close();
			}
		}

		/// <summary>
		/// Ticks every system and clears the other two boxes of its group. It acts only when its
		/// box becomes checked, so clearing a box from code changes nothing, and the box must be
		/// cleared and checked again to repeat the action.
		/// </summary>
		private void cbAll_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbAll.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					lvi.Checked=true;
				}
				cbNone.Checked=false;
				cbInverse.Checked=false;
			}
		}

		/// <summary>
		/// Unticks every system, then clears its sibling boxes.
		/// </summary>
		private void cbNone_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbNone.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					lvi.Checked=false;
				}
				cbAll.Checked=false;
				cbInverse.Checked=false;
			}
		}

		/// <summary>
		/// Flips each system's tick once each time this box becomes checked.
		/// </summary>
		private void cbInverse_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbInverse.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					lvi.Checked=!lvi.Checked;
				}
				cbAll.Checked=false;
				cbNone.Checked=false;
			}
		}

		/// <summary>
		/// Same pattern as cbAll, limited to rows whose type, looked up from the class name, is
		/// LS_TYPE_WHEEL_TOP; rows of other types are left alone.
		/// </summary>
		private void cbAllST_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbAllST.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_WHEEL_TOP))
						lvi.Checked=true;
				}
				cbNoneST.Checked=false;
				cbInverseST.Checked=false;
			}
		}

		private void cbNoneST_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbNoneST.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_WHEEL_TOP))
						lvi.Checked=false;
				}
				cbAllST.Checked=false;
				cbInverseST.Checked=false;
			}
		}

		private void cbInverseST_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbInverseST.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_WHEEL_TOP))
						lvi.Checked=!lvi.Checked;
				}
				cbAllST.Checked=false;
				cbNoneST.Checked=false;
			}
		}

		/// <summary>
		/// Same pattern, for rows of type LS_TYPE_WHEEL_LAST.
		/// </summary>
		private void cbAllSP_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbAllSP.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_WHEEL_LAST))
						lvi.Checked=true;
				}
				cbNoneSP.Checked=false;
				cbInverseSP.Checked=false;
			}
		}

		private void cbNoneSP_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbNoneSP.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_WHEEL_LAST))
						lvi.Checked=false;
				}
				cbAllSP.Checked=false;
				cbInverseSP.Checked=false;
			}
		}

		private void cbInverseSP_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbInverseSP.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_WHEEL_LAST))
						lvi.Checked=!lvi.Checked;
				}
				cbAllSP.Checked=false;
				cbNoneSP.Checked=false;
			}
		}

		/// <summary>
		/// Same pattern, for rows of type LS_TYPE_OTHER.
		/// </summary>
		private void cbAllOther_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbAllOther.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_OTHER))
						lvi.Checked=true;
				}
				cbNoneOther.Checked=false;
				cbInverseOther.Checked=false;
			}
		}

		private void cbNoneOther_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbNoneOther.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_OTHER))
						lvi.Checked=false;
				}
				cbAllOther.Checked=false;
				cbInverseOther.Checked=false;
			}
		}

		private void cbInverseOther_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbInverseOther.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_OTHER))
						lvi.Checked=!lvi.Checked;
				}
				cbAllOther.Checked=false;
				cbNoneOther.Checked=false;
			}
		}

		/// <summary>
		/// Same pattern, for rows of type LS_TYPE_TOP_NUMBERS.
		/// </summary>
		private void cbAllTB_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbAllTB.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_TOP_NUMBERS))
						lvi.Checked=true;
				}
				cbNoneTB.Checked=false;
				cbInverseTB.Checked=false;
			}
		}

		private void cbNoneTB_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbNoneTB.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_TOP_NUMBERS))
						lvi.Checked=false;
				}
				cbAllTB.Checked=false;
				cbInverseTB.Checked=false;
			}
		}

		private void cbInverseTB_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbInverseTB.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_TOP_NUMBERS))
						lvi.Checked=!lvi.Checked;
				}
				cbAllTB.Checked=false;
				cbNoneTB.Checked=false;
			}
		}

		/// <summary>
		/// Same pattern, for rows of type LS_TYPE_LAST_DRAWS.
		/// </summary>
		private void cbAllPV_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbAllPV.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_LAST_DRAWS))
						lvi.Checked=true;
				}
				cbNonePV.Checked=false;
				cbInversePV.Checked=false;
			}
		}

		private void cbNonePV_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbNonePV.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_LAST_DRAWS))
						lvi.Checked=false;
				}
				cbAllPV.Checked=false;
				cbInversePV.Checked=false;
			}
		}

		private void cbInversePV_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbInversePV.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_LAST_DRAWS))
						lvi.Checked=!lvi.Checked;
				}
				cbAllPV.Checked=false;
				cbNonePV.Checked=false;
			}
		}

		/// <summary>
		/// Same pattern, for rows of type LS_TYPE_TOP_COMBINATIONS.
		/// </summary>
		private void cbAllTK_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbAllTK.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_TOP_COMBINATIONS))
						lvi.Checked=true;
				}
				cbNoneTK.Checked=false;
				cbInverseTK.Checked=false;
			}
		}

		private void cbNoneTK_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbNoneTK.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_TOP_COMBINATIONS))
						lvi.Checked=false;
				}
				cbAllTK.Checked=false;
				cbInverseTK.Checked=false;
			}
		}

		private void cbInverseTK_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbInverseTK.Checked)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					ListViewItem lvi=this.lvSystems.Items[i];
					if((LottoSystems.getTypeByClass(lvi.Tag.ToString())==LottoSystems.LS_TYPE_TOP_COMBINATIONS))
						lvi.Checked=!lvi.Checked;
				}
				cbAllTK.Checked=false;
				cbNoneTK.Checked=false;
			}
		}

		/// <summary>
		/// Reads a file saved by btnSave_Click and ticks exactly the systems named in it.
		/// </summary>
		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			ArrayList selSystems=new ArrayList();
			if(this.ofdLoad.ShowDialog()==DialogResult.OK)
			{
				using(StreamReader sr=new StreamReader(this.ofdLoad.FileName))
				{
					// Skips the title, blank and header lines that btnSave_Click writes first.
					sr.ReadLine();sr.ReadLine();sr.ReadLine();
					string line="";
					string sysName;
					while((line=sr.ReadLine())!=null)
					{
						// Takes the 40 characters after the 4-character rank and its separating
						// space, trimmed of padding.
						sysName=line.Substring(5,40).Trim();
						selSystems.Add(sysName);
					}
				}
				this.checkSystems(selSystems);
			}
		}

		/// <summary>
		/// Sets each lvSystems tick to whether the row's name is in the list, so unlisted systems
		/// are unticked. It then resets all the helper boxes so each one can be used again.
		/// </summary>
		private void checkSystems(ArrayList selSystems)
		{//check all selected systems in this.lvSystems
			for(int i=0;i<this.lvSystems.Items.Count;i++)
			{
				ListViewItem lvi=this.lvSystems.Items[i];
				if(selSystems.Contains(lvi.SubItems[0].Text))
					lvi.Checked=true;
				else
					lvi.Checked=false;
			}
			this.uncheckAll();
		}

		/// <summary>
		/// Clearing these boxes runs their handlers, but each handler acts only on becoming
		/// checked, so no tick in lvSystems changes.
		/// </summary>
		private void uncheckAll()
		{
			cbAll.Checked=false;
			cbNone.Checked=false;
			cbInverse.Checked=false;

			cbAllST.Checked=false;
			cbNoneST.Checked=false;
			cbInverseST.Checked=false;

			cbAllSP.Checked=false;
			cbNoneSP.Checked=false;
			cbInverseSP.Checked=false;

			cbAllTB.Checked=false;
			cbNoneTB.Checked=false;
			cbInverseTB.Checked=false;

			cbAllPV.Checked=false;
			cbNonePV.Checked=false;
			cbInversePV.Checked=false;

			cbAllTK.Checked=false;
			cbNoneTK.Checked=false;
			cbInverseTK.Checked=false;
			
			cbAllOther.Checked=false;
			cbNoneOther.Checked=false;
			cbInverseOther.Checked=false;
		}

		/// <summary>
		/// Fills the draw-number combo with "all" plus 1 and 2, and adds matching submenu entries
		/// tagged 0, 1 and 2; both the combo index and the tag equal the draw number. It is called
		/// from Load, and each call appends further submenu entries.
		/// </summary>
		private void checkNumberOfDraws()
		{
			this.cbDrawNumberFilter.Items.Clear();
			this.cbDrawNumberFilter.Items.Add("Сите");
			this.cbDrawNumberFilter.SelectedIndex=0;
			MenuItemTag mi=new MenuItemTag("0");
			mi.Text="сите влечења";
			mi.Click+=new System.EventHandler(this.menuItem_Click);
			miShowOnly.MenuItems.Add(mi);
			for(int i=1;i<=2;i++)
			{
				cbDrawNumberFilter.Items.Add(i);
				mi=new MenuItemTag(i.ToString());
				mi.Text="само "+i.ToString()+" влечење";
				mi.Click+=new System.EventHandler(this.menuItem_Click);
				miShowOnly.MenuItems.Add(mi);
			}
			miShowOnly.Visible=true;
			miSep2.Visible=true;
			gbDrawsStats.Visible=true;
		}

		/// <summary>
		/// Redraws the last totals for the draw number in the item's tag, where 0 means all,
		/// without rerunning the comparison.
		/// </summary>
		private void menuItem_Click(object sender, System.EventArgs e)
		{
			MenuItemTag mi=(MenuItemTag)sender;
			string tag=mi.getTag();
			if(tag!=null)
				fillResults(totalHits,checkCombs,int.Parse(tag));
		}

		/// <summary>
		/// Ticks the last right-clicked result's system in lvSystems, then clears the stored name.
		/// </summary>
		private void Checked_OnClick(Object sender, System.EventArgs e)
		{
			this.selSystemByName(this.rightSelSysName,true);
			this.rightSelSysName=null;
		}

		private void UnChecked_OnClick(Object sender, System.EventArgs e)
		{
			this.selSystemByName(this.rightSelSysName,false);
			this.rightSelSysName=null;
		}

		/// <summary>
		/// On a right-click over a result row other than the total, remembers the row's name,
		/// selects it and opens the system menu at the pointer.
		/// </summary>
		private void lvResults_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Right)
			{
				ListViewItem lvi=this.lvResults.GetItemAt(e.X,e.Y);
				if(lvi!=null)
				{
					if((lvi.Tag==null)||((lvi.Tag!=null)&&(lvi.Tag.ToString()!="Total")))
					{
						this.rightSelSysName=lvi.Text;
						lvi.Selected=true;
						cmSystem.Show(this.lvResults,new Point(e.X,e.Y));
					}
				}
			}
		}

		/// <summary>
		/// Every lvSystems row with that display name gets the given tick; a null name does
		/// nothing.
		/// </summary>
		private void selSystemByName(string sysName,bool check)
		{
			if(sysName!=null)
			{
				for(int i=0;i<this.lvSystems.Items.Count;i++)
				{
					if(this.lvSystems.Items[i].Text==sysName)
						this.lvSystems.Items[i].Checked=check;
				}
			}
		}

		/// <summary>
		/// Column 12 is the success percent, so this selects systems strictly above 100%.
		/// </summary>
		private void miCheckAll100_Click(object sender, System.EventArgs e)
		{
			this.checkAll(12,100);			
		}

		/// <summary>
		/// Column 10 is the winnings, so this selects systems with winnings above 0.
		/// </summary>
		private void miCheckAll0_Click(object sender, System.EventArgs e)
		{
			this.checkAll(10,0);			
		}

		/// <summary>
		/// Collects the names of result rows whose given column parses above dMinValue. It makes
		/// them the whole selection through checkSystems, which unticks all other systems.
		/// </summary>
		private void checkAll(int iSubitemIndex,double dMinValue)
		{
			ArrayList sysToCheck=new ArrayList();
			for(int iItem=0;iItem<this.lvResults.Items.Count;iItem++)
			{
				ListViewItem lvi=this.lvResults.Items[iItem];
				if(double.Parse(lvi.SubItems[iSubitemIndex].Text)>dMinValue)
				{
					sysToCheck.Add(lvi.Text);
				}
			}
			this.checkSystems(sysToCheck);
		}
		#endregion
	}
}
