/*
 * Lets the user choose a set of past draws (all of them, those after a date, or the last N) and
 * builds a lotto-system object by reflection from the class name given to the constructor. It asks
 * that object for a number of combinations and lists each one with its sum, low/high split,
 * even/odd split, consecutive text and four decade counts. Show first reads the draws into the
 * shared draws field, then builds the system with that array, fills the list and enables Save only
 * when rows exist. Save writes a header and fixed-width rows, in the list's current order, to a
 * text file. Clicking a column re-sorts the rows and flips the direction on each click.
 */
namespace Lotto
{
	using System;
	using System.Windows.Forms;
	using System.Resources;

	/// <summary>
	///  Класа која прави прелиминарни комбинации по одредени правила.
	/// </summary>
	public class frmGenCombs : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lvCombinations;
		private System.Windows.Forms.ColumnHeader ch1;
		private System.Windows.Forms.ColumnHeader ch2;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.Label lblNumbCombStats;
		private System.Windows.Forms.GroupBox gbStats;
		private System.Windows.Forms.DateTimePicker dtpStatsFrom;
		private System.Windows.Forms.NumericUpDown nudStats;
		private System.Windows.Forms.RadioButton rbStatsAll;
		private System.Windows.Forms.RadioButton rbStatsDateFrom;
		private System.Windows.Forms.RadioButton rbStatsLast;
		private System.Windows.Forms.Button btnShow;
		private System.Windows.Forms.GroupBox gbStart;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblShowTop;
		private System.Windows.Forms.NumericUpDown nudCombs;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.GroupBox gbButtons;
		private System.Windows.Forms.ColumnHeader ch3;
		private System.Windows.Forms.ColumnHeader ch4;
		private System.Windows.Forms.ColumnHeader ch5;
		private System.Windows.Forms.ColumnHeader ch6;
		private System.Windows.Forms.ColumnHeader ch7;
		private System.Windows.Forms.SaveFileDialog sfdGenCombs;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.HelpProvider CNetHelpProvider;
		private System.ComponentModel.Container components = null;
    
		/// <summary>
		/// Replaced on each successful fillDraws and handed to the system's constructor; a failed
		/// read leaves the previous array in place.
		/// </summary>
		public DrawDate[] draws=null;
		/// <summary>
		/// Starts at Ascending, so the first column click sorts descending.
		/// </summary>
		private SortOrder sort1 = SortOrder.Ascending;
		private string varijantaClassName=null;
		/// <summary>
		/// Used only in the header line of the saved file.
		/// </summary>
		private string varijantaName=null;
        /// <summary>
        /// Set by fillDraws and written only into the saved file's header.
        /// </summary>
        private string drawsTitle="";

		/// <summary>
		///  Конструктор.
		/// </summary>
		/// <param name="sVarijantaClassName">Класата за варијанта која ги прави комбинациите.</param>
		public frmGenCombs(string sVarijantaClassName)
		{
			InitializeComponent();

            LottoSystems.loadSystems();

			varijantaClassName= sVarijantaClassName;
            // When the class name is null, the window keeps the designer's default title.
            if(varijantaClassName!=null)
            {
                varijantaName = LottoSystems.getNameByClass(sVarijantaClassName); 
                this.Text = "Комбинации: "+ varijantaName;
            }

			// The designer already sets the value to 10; only the step of 2 is new here.
			nudStats.Increment=2;
			nudStats.Value=10;
		}

		/// <summary>
		///  Чисти ресурсите.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmGenCombs));
			this.lvCombinations = new System.Windows.Forms.ListView();
			this.ch1 = new System.Windows.Forms.ColumnHeader();
			this.ch2 = new System.Windows.Forms.ColumnHeader();
			this.ch3 = new System.Windows.Forms.ColumnHeader();
			this.ch4 = new System.Windows.Forms.ColumnHeader();
			this.ch5 = new System.Windows.Forms.ColumnHeader();
			this.ch6 = new System.Windows.Forms.ColumnHeader();
			this.ch7 = new System.Windows.Forms.ColumnHeader();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblHeader = new System.Windows.Forms.Label();
			this.lblNumbCombStats = new System.Windows.Forms.Label();
			this.gbStats = new System.Windows.Forms.GroupBox();
			this.dtpStatsFrom = new System.Windows.Forms.DateTimePicker();
			this.nudStats = new System.Windows.Forms.NumericUpDown();
			this.rbStatsAll = new System.Windows.Forms.RadioButton();
			this.rbStatsDateFrom = new System.Windows.Forms.RadioButton();
			this.rbStatsLast = new System.Windows.Forms.RadioButton();
			this.btnShow = new System.Windows.Forms.Button();
			this.gbStart = new System.Windows.Forms.GroupBox();
			this.nudCombs = new System.Windows.Forms.NumericUpDown();
			this.lblShowTop = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.sfdGenCombs = new System.Windows.Forms.SaveFileDialog();
			this.gbButtons = new System.Windows.Forms.GroupBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
			this.pnlHeader.SuspendLayout();
			this.gbStats.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudStats)).BeginInit();
			this.gbStart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCombs)).BeginInit();
			this.gbButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvCombinations
			// 
			this.lvCombinations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lvCombinations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							  this.ch1,
																							  this.ch2,
																							  this.ch3,
																							  this.ch4,
																							  this.ch5,
																							  this.ch6,
																							  this.ch7});
			this.lvCombinations.Font = new System.Drawing.Font("Verdana", 8F);
			this.lvCombinations.FullRowSelect = true;
			this.lvCombinations.GridLines = true;
			this.lvCombinations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.CNetHelpProvider.SetHelpKeyword(this.lvCombinations, "frmGenCombs.htm#frmGenCombs_lvCombinations");
			this.CNetHelpProvider.SetHelpNavigator(this.lvCombinations, System.Windows.Forms.HelpNavigator.Topic);
			this.lvCombinations.Location = new System.Drawing.Point(8, 40);
			this.lvCombinations.Name = "lvCombinations";
			this.CNetHelpProvider.SetShowHelp(this.lvCombinations, true);
			this.lvCombinations.Size = new System.Drawing.Size(616, 256);
			this.lvCombinations.TabIndex = 0;
			this.lvCombinations.View = System.Windows.Forms.View.Details;
			this.lvCombinations.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCombinations_ColumnClick);
			// 
			// ch1
			// 
			this.ch1.Text = "Р.Б.";
			this.ch1.Width = 41;
			// 
			// ch2
			// 
			this.ch2.Text = "Комбинација";
			this.ch2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ch2.Width = 144;
			// 
			// ch3
			// 
			this.ch3.Text = "Сума";
			this.ch3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ch3.Width = 48;
			// 
			// ch4
			// 
			this.ch4.Text = "Мали/Големи";
			this.ch4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ch4.Width = 89;
			// 
			// ch5
			// 
			this.ch5.Text = "Пар/Непар";
			this.ch5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ch5.Width = 76;
			// 
			// ch6
			// 
			this.ch6.Text = "Последователни";
			this.ch6.Width = 109;
			// 
			// ch7
			// 
			this.ch7.Text = "Декади";
			this.ch7.Width = 65;
			// 
			// pnlHeader
			// 
			this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlHeader.BackColor = System.Drawing.Color.White;
			this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlHeader.Controls.Add(this.lblHeader);
			this.pnlHeader.Controls.Add(this.lblNumbCombStats);
			this.pnlHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(874, 32);
			this.pnlHeader.TabIndex = 43;
			// 
			// lblHeader
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblHeader, "frmGenCombs.htm#frmGenCombs_lblHeader");
			this.CNetHelpProvider.SetHelpNavigator(this.lblHeader, System.Windows.Forms.HelpNavigator.Topic);
			this.lblHeader.Location = new System.Drawing.Point(8, 8);
			this.lblHeader.Name = "lblHeader";
			this.CNetHelpProvider.SetShowHelp(this.lblHeader, true);
			this.lblHeader.Size = new System.Drawing.Size(376, 16);
			this.lblHeader.TabIndex = 9;
			this.lblHeader.Text = "Изберете влечења и број на комбинации";
			// 
			// lblNumbCombStats
			// 
			this.lblNumbCombStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CNetHelpProvider.SetHelpKeyword(this.lblNumbCombStats, "frmGenCombs.htm#frmGenCombs_lblNumbCombStats");
			this.CNetHelpProvider.SetHelpNavigator(this.lblNumbCombStats, System.Windows.Forms.HelpNavigator.Topic);
			this.lblNumbCombStats.Location = new System.Drawing.Point(586, 8);
			this.lblNumbCombStats.Name = "lblNumbCombStats";
			this.CNetHelpProvider.SetShowHelp(this.lblNumbCombStats, true);
			this.lblNumbCombStats.Size = new System.Drawing.Size(280, 16);
			this.lblNumbCombStats.TabIndex = 8;
			this.lblNumbCombStats.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gbStats
			// 
			this.gbStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gbStats.Controls.Add(this.dtpStatsFrom);
			this.gbStats.Controls.Add(this.nudStats);
			this.gbStats.Controls.Add(this.rbStatsAll);
			this.gbStats.Controls.Add(this.rbStatsDateFrom);
			this.gbStats.Controls.Add(this.rbStatsLast);
			this.CNetHelpProvider.SetHelpKeyword(this.gbStats, "frmGenCombs.htm#frmGenCombs_gbStats");
			this.CNetHelpProvider.SetHelpNavigator(this.gbStats, System.Windows.Forms.HelpNavigator.Topic);
			this.gbStats.Location = new System.Drawing.Point(632, 40);
			this.gbStats.Name = "gbStats";
			this.CNetHelpProvider.SetShowHelp(this.gbStats, true);
			this.gbStats.Size = new System.Drawing.Size(232, 120);
			this.gbStats.TabIndex = 1;
			this.gbStats.TabStop = false;
			this.gbStats.Text = "Проверка за влечењата";
			// 
			// dtpStatsFrom
			// 
			this.dtpStatsFrom.CustomFormat = "dd.MM.yyyy";
			this.dtpStatsFrom.Enabled = false;
			this.dtpStatsFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.CNetHelpProvider.SetHelpKeyword(this.dtpStatsFrom, "frmGenCombs.htm#frmGenCombs_dtpStatsFrom");
			this.CNetHelpProvider.SetHelpNavigator(this.dtpStatsFrom, System.Windows.Forms.HelpNavigator.Topic);
			this.dtpStatsFrom.Location = new System.Drawing.Point(104, 55);
			this.dtpStatsFrom.Name = "dtpStatsFrom";
			this.CNetHelpProvider.SetShowHelp(this.dtpStatsFrom, true);
			this.dtpStatsFrom.Size = new System.Drawing.Size(96, 21);
			this.dtpStatsFrom.TabIndex = 2;
			// 
			// nudStats
			// 
			this.nudStats.Enabled = false;
			this.CNetHelpProvider.SetHelpKeyword(this.nudStats, "frmGenCombs.htm#frmGenCombs_nudStats");
			this.CNetHelpProvider.SetHelpNavigator(this.nudStats, System.Windows.Forms.HelpNavigator.Topic);
			this.nudStats.Location = new System.Drawing.Point(104, 86);
			this.nudStats.Maximum = new System.Decimal(new int[] {
																	 1000,
																	 0,
																	 0,
																	 0});
			this.nudStats.Name = "nudStats";
			this.CNetHelpProvider.SetShowHelp(this.nudStats, true);
			this.nudStats.Size = new System.Drawing.Size(48, 21);
			this.nudStats.TabIndex = 4;
			this.nudStats.Value = new System.Decimal(new int[] {
																   10,
																   0,
																   0,
																   0});
			// 
			// rbStatsAll
			// 
			this.rbStatsAll.Checked = true;
			this.CNetHelpProvider.SetHelpKeyword(this.rbStatsAll, "frmGenCombs.htm#frmGenCombs_rbStatsAll");
			this.CNetHelpProvider.SetHelpNavigator(this.rbStatsAll, System.Windows.Forms.HelpNavigator.Topic);
			this.rbStatsAll.Location = new System.Drawing.Point(8, 32);
			this.rbStatsAll.Name = "rbStatsAll";
			this.CNetHelpProvider.SetShowHelp(this.rbStatsAll, true);
			this.rbStatsAll.Size = new System.Drawing.Size(80, 16);
			this.rbStatsAll.TabIndex = 0;
			this.rbStatsAll.TabStop = true;
			this.rbStatsAll.Text = "Сите";
			this.rbStatsAll.CheckedChanged += new System.EventHandler(this.rbStatsAll_CheckedChanged);
			// 
			// rbStatsDateFrom
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.rbStatsDateFrom, "frmGenCombs.htm#frmGenCombs_rbStatsDateFrom");
			this.CNetHelpProvider.SetHelpNavigator(this.rbStatsDateFrom, System.Windows.Forms.HelpNavigator.Topic);
			this.rbStatsDateFrom.Location = new System.Drawing.Point(8, 59);
			this.rbStatsDateFrom.Name = "rbStatsDateFrom";
			this.CNetHelpProvider.SetShowHelp(this.rbStatsDateFrom, true);
			this.rbStatsDateFrom.Size = new System.Drawing.Size(80, 16);
			this.rbStatsDateFrom.TabIndex = 1;
			this.rbStatsDateFrom.Text = "Од датум";
			this.rbStatsDateFrom.CheckedChanged += new System.EventHandler(this.rbStatsDateFrom_CheckedChanged);
			// 
			// rbStatsLast
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.rbStatsLast, "frmGenCombs.htm#frmGenCombs_rbStatsLast");
			this.CNetHelpProvider.SetHelpNavigator(this.rbStatsLast, System.Windows.Forms.HelpNavigator.Topic);
			this.rbStatsLast.Location = new System.Drawing.Point(8, 88);
			this.rbStatsLast.Name = "rbStatsLast";
			this.CNetHelpProvider.SetShowHelp(this.rbStatsLast, true);
			this.rbStatsLast.Size = new System.Drawing.Size(96, 16);
			this.rbStatsLast.TabIndex = 3;
			this.rbStatsLast.Text = "Последните";
			this.rbStatsLast.CheckedChanged += new System.EventHandler(this.rbStatsLast_CheckedChanged);
			// 
			// btnShow
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.btnShow, "frmGenCombs.htm#frmGenCombs_btnShow");
			this.CNetHelpProvider.SetHelpNavigator(this.btnShow, System.Windows.Forms.HelpNavigator.Topic);
			this.btnShow.Location = new System.Drawing.Point(8, 24);
			this.btnShow.Name = "btnShow";
			this.CNetHelpProvider.SetShowHelp(this.btnShow, true);
			this.btnShow.Size = new System.Drawing.Size(72, 23);
			this.btnShow.TabIndex = 0;
			this.btnShow.Text = "Прикажи";
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			// 
			// gbStart
			// 
			this.gbStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gbStart.Controls.Add(this.nudCombs);
			this.gbStart.Controls.Add(this.lblShowTop);
			this.CNetHelpProvider.SetHelpKeyword(this.gbStart, "frmGenCombs.htm#frmGenCombs_gbStart");
			this.CNetHelpProvider.SetHelpNavigator(this.gbStart, System.Windows.Forms.HelpNavigator.Topic);
			this.gbStart.Location = new System.Drawing.Point(632, 168);
			this.gbStart.Name = "gbStart";
			this.CNetHelpProvider.SetShowHelp(this.gbStart, true);
			this.gbStart.Size = new System.Drawing.Size(232, 56);
			this.gbStart.TabIndex = 2;
			this.gbStart.TabStop = false;
			this.gbStart.Text = "Комбинации";
			// 
			// nudCombs
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.nudCombs, "frmGenCombs.htm#frmGenCombs_nudCombs");
			this.CNetHelpProvider.SetHelpNavigator(this.nudCombs, System.Windows.Forms.HelpNavigator.Topic);
			this.nudCombs.Location = new System.Drawing.Point(152, 24);
			this.nudCombs.Minimum = new System.Decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
			this.nudCombs.Name = "nudCombs";
			this.CNetHelpProvider.SetShowHelp(this.nudCombs, true);
			this.nudCombs.Size = new System.Drawing.Size(48, 21);
			this.nudCombs.TabIndex = 0;
			this.nudCombs.Value = new System.Decimal(new int[] {
																   8,
																   0,
																   0,
																   0});
			// 
			// lblShowTop
			// 
			this.lblShowTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.CNetHelpProvider.SetHelpKeyword(this.lblShowTop, "frmGenCombs.htm#frmGenCombs_lblShowTop");
			this.CNetHelpProvider.SetHelpNavigator(this.lblShowTop, System.Windows.Forms.HelpNavigator.Topic);
			this.lblShowTop.Location = new System.Drawing.Point(13, 24);
			this.lblShowTop.Name = "lblShowTop";
			this.CNetHelpProvider.SetShowHelp(this.lblShowTop, true);
			this.lblShowTop.Size = new System.Drawing.Size(128, 16);
			this.lblShowTop.TabIndex = 8;
			this.lblShowTop.Text = "Број на комбинации";
			this.lblShowTop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnSave
			// 
			this.btnSave.Enabled = false;
			this.CNetHelpProvider.SetHelpKeyword(this.btnSave, "frmGenCombs.htm#frmGenCombs_btnSave");
			this.CNetHelpProvider.SetHelpNavigator(this.btnSave, System.Windows.Forms.HelpNavigator.Topic);
			this.btnSave.Location = new System.Drawing.Point(88, 24);
			this.btnSave.Name = "btnSave";
			this.CNetHelpProvider.SetShowHelp(this.btnSave, true);
			this.btnSave.Size = new System.Drawing.Size(64, 23);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Сними";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// sfdGenCombs
			// 
			this.sfdGenCombs.DefaultExt = "txt";
			this.sfdGenCombs.FileName = "generated_combinations";
			this.sfdGenCombs.Filter = "Text Files|*.txt";
			this.sfdGenCombs.Title = "Сними во...";
			// 
			// gbButtons
			// 
			this.gbButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gbButtons.Controls.Add(this.btnClose);
			this.gbButtons.Controls.Add(this.btnShow);
			this.gbButtons.Controls.Add(this.btnSave);
			this.CNetHelpProvider.SetHelpKeyword(this.gbButtons, "frmGenCombs.htm#frmGenCombs_gbButtons");
			this.CNetHelpProvider.SetHelpNavigator(this.gbButtons, System.Windows.Forms.HelpNavigator.Topic);
			this.gbButtons.Location = new System.Drawing.Point(632, 232);
			this.gbButtons.Name = "gbButtons";
			this.CNetHelpProvider.SetShowHelp(this.gbButtons, true);
			this.gbButtons.Size = new System.Drawing.Size(232, 64);
			this.gbButtons.TabIndex = 3;
			this.gbButtons.TabStop = false;
			// 
			// btnClose
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.btnClose, "frmGenCombs.htm#frmGenCombs_btnClose");
			this.CNetHelpProvider.SetHelpNavigator(this.btnClose, System.Windows.Forms.HelpNavigator.Topic);
			this.btnClose.Location = new System.Drawing.Point(160, 24);
			this.btnClose.Name = "btnClose";
			this.CNetHelpProvider.SetShowHelp(this.btnClose, true);
			this.btnClose.Size = new System.Drawing.Size(64, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Затвори";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// CNetHelpProvider
			// 
			this.CNetHelpProvider.HelpNamespace = "MakLoto7.chm";
			// 
			// frmGenCombs
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(874, 304);
			this.Controls.Add(this.gbButtons);
			this.Controls.Add(this.gbStart);
			this.Controls.Add(this.gbStats);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.lvCombinations);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.CNetHelpProvider.SetHelpKeyword(this, "frmGenCombs.htm");
			this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGenCombs";
			this.CNetHelpProvider.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Комбинации: Варијанта 1";
			this.Load += new System.EventHandler(this.frmGenCombs_Load);
			this.pnlHeader.ResumeLayout(false);
			this.gbStats.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudStats)).EndInit();
			this.gbStart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudCombs)).EndInit();
			this.gbButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void btnShow_Click(object sender, System.EventArgs e)
		{
			// nudCombs has a minimum of 1 and no decimal places, so the decimal's text (for
			// example "8") parses as an integer.
			int nCombinations = int.Parse(nudCombs.Value.ToString());

            // Must run before getSystemClass, because the constructor receives the draws array as
            // it stands now. On a read error no system is built.
            if (!fillDraws()) return;

			// Falls back to 8 combinations for a non-positive count.
			if (nCombinations <= 0) nCombinations = 8;

            System.Collections.ArrayList comb = new System.Collections.ArrayList();

            ILottoSystem ls=getSystemClass(varijantaClassName); 
            // The wait dialog is switched on before calculate runs; calculate returns an ArrayList
            // whose items fillList casts to Draw.
            ls.setShowWaitDialog(true);
            comb=ls.calculate(nCombinations);
			fillList(comb);
			checkSaveButton();
		}

        private ILottoSystem getSystemClass(string className)
        {
            // Without an assembly-qualified name, Type.GetType searches only the calling assembly
            // and mscorlib.
            Type systemType = System.Type.GetType(className);
            System.Reflection.ConstructorInfo[] ci = systemType.GetConstructors();
            Object retSys=null;
            if (ci.GetUpperBound(0) >= 0)
            {
                System.Reflection.ConstructorInfo ci1 = ci[0];
                // Takes the first public constructor and passes it this form and the current draws
                // array, in that order, so every system class needs a constructor of that shape.
                retSys= ci1.Invoke(new Object[] { this, draws });
            }
            return (ILottoSystem)retSys;
        }

        /// <summary>
        ///  Овозможува снимање на комбинациите во фајл.
        /// </summary>
		private void checkSaveButton()
		{
			// Keeps Save in step with the list, so an empty result cannot be saved.
			if ((lvCombinations.Items).Count > 0) btnSave.Enabled = true; 
			else btnSave.Enabled = false;
		}

        /// <summary>
        ///  Ги дополинува статистиките.
        /// </summary>
        /// <param name="combinations">Arraylist со комбинации.</param>
		private void fillList(System.Collections.ArrayList combinations)
		{
			lvCombinations.BeginUpdate();
			// With a sorter attached, each Add would insert in sorted position; clearing it keeps
			// rows in generation order, matching their numbers.
			lvCombinations.ListViewItemSorter = null;
			lvCombinations.Items.Clear();
			gbButtons.Enabled = false;

			for (int i = 0; i < combinations.Count; i++)
			{
				Draw  d = (Draw)combinations[i];
				ListViewItem li = lvCombinations.Items.Add((i + 1).ToString() + ".");
				// Reads indices 0 to 6, so each Draw must hold seven numbers.
				li.SubItems.Add(Utils.LeadingZero(d.getNumber(0)) + "-" 
					+ Utils.LeadingZero(d.getNumber(1)) + "-" 
					+ Utils.LeadingZero(d.getNumber(2)) + "-"  
					+ Utils.LeadingZero(d.getNumber(3)) + "-" 
					+ Utils.LeadingZero(d.getNumber(4)) + "-"  
					+ Utils.LeadingZero(d.getNumber(5)) + "-" 
					+ Utils.LeadingZero(d.getNumber(6))
					);
				li.SubItems.Add(d.CalculateSum().ToString());

				int iCountLow=d.CountLow();
				// Low count first, then 7 minus it: 3 low numbers gives "3-4".
				li.SubItems.Add(iCountLow + "-" + (7 - iCountLow));
				int iCountOdd=d.CountOdd();
				// Even count comes first: 2 odd numbers gives "5-2".
				li.SubItems.Add((7 - iCountOdd) + "-" + iCountOdd);
				li.SubItems.Add(Statistics.consText[d.CalculateConsecutive()]);
				byte[] group = d.CalculateNumberGroups();
				// The four values from CalculateNumberGroups are joined as "a-b-c-d".
				li.SubItems.Add(group[0] + "-" + group[1] + "-" + group[2] + "-" + group[3]);

				// Lets the window handle pending messages during a long fill, so other handlers
				// can run before the loop ends; Show, Save and Close are off until it ends.
				Application.DoEvents();
			}
			// Show, Save and Close come back on only after every row has been added.
			gbButtons.Enabled = true;
			lvCombinations.EndUpdate();
		}

        /// <summary>
        ///  Врши преземање на определен сет од влечењата врз кои се вршат дополнителни
        /// </summary>
        private bool fillDraws()
        {
            try
            {
                if (rbStatsLast.Checked)
                {
                    // The count is parsed from nudStats, which allows 0 to 1000 in whole steps.
                    draws = DrawsFile.readAll(int.Parse(nudStats.Value.ToString()), -1, -1);
                    drawsTitle = "Последните " + nudStats.Value.ToString() + " влечења";
                }
                else if (rbStatsDateFrom.Checked)
                {
                    draws = DrawsFile.readAll(dtpStatsFrom.Value, -1, -1);
                    drawsTitle = "Влечења после датум " + dtpStatsFrom.Value.ToShortDateString();
                }
                else
                {
                    draws = DrawsFile.readAll(0, -1, -1);
                    drawsTitle = "Сите влечења";
                }

                // GetUpperBound(0) + 1 is the array length, so an empty result shows 0 draws.
                lblNumbCombStats.Text = (draws.GetUpperBound(0) + 1).ToString() + " влечења земени во предвид";
                return true;
            }
            catch (Exception e) 
            {
                // Any exception from reading is reported here; returning false stops btnShow_Click
                // before a system is built.
                MessageBox.Show("Грешка при читање на влечењата.\n" + e.Message, "Грешка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop); 
                return false;
            }
        }

		private void tbNum_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8) e.Handled = true;
		}

		/// <summary>
		/// Checking "all" disables both the date and the count inputs, and unchecking it enables
		/// both.
		/// </summary>
		private void rbStatsAll_CheckedChanged(object sender, System.EventArgs e)
		{
			bool enabled = true;
			if (rbStatsAll.Checked) enabled = false;
			dtpStatsFrom.Enabled = enabled;
			nudStats.Enabled = enabled;
		}

		/// <summary>
		/// When checked, only the date picker is enabled; when unchecked, only the count is
		/// enabled.
		/// </summary>
		private void rbStatsDateFrom_CheckedChanged(object sender, System.EventArgs e)
		{
			bool enabled = true;
			if (rbStatsDateFrom.Checked) enabled = false;
			dtpStatsFrom.Enabled = !enabled;
			nudStats.Enabled = enabled;
		}

		/// <summary>
		/// When checked, only the count is enabled; when unchecked, only the date picker is
		/// enabled.
		/// </summary>
		private void rbStatsLast_CheckedChanged(object sender, System.EventArgs e)
		{
			bool enabled = true;
			if (rbStatsLast.Checked) enabled = false;
			dtpStatsFrom.Enabled = enabled;
			nudStats.Enabled = !enabled;
		}

		private void lvCombinations_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// One direction is shared by all columns, so clicking a new column still flips the
			// order from the previous click.
			if (sort1 == System.Windows.Forms.SortOrder.Descending) sort1 = System.Windows.Forms.SortOrder.Ascending;
			else sort1 = System.Windows.Forms.SortOrder.Descending;

			string type = ListViewItemComparer.SORT_TYPE_INT;

			// The ticket text and the "a-b" columns after the sum are compared as strings. The row
			// numbers and the sum go through the integer comparer.
			if (e.Column == 1 || e.Column > 2) type = ListViewItemComparer.SORT_TYPE_STRING;

			// A new comparer is built on each click from the column index, the direction and the
			// comparison type.
			lvCombinations.ListViewItemSorter = new ListViewItemComparer(e.Column, sort1,type);
			lvCombinations.Sort();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			string seprator = " ";
			// Cancelling the dialog or leaving the name empty writes nothing.
			if (sfdGenCombs.ShowDialog() == DialogResult.OK && sfdGenCombs.FileName != "") 
			{
				// OpenFile creates the chosen file or overwrites an existing one.
				System.IO.FileStream fs = (System.IO.FileStream)sfdGenCombs.OpenFile();
				System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
				sw.WriteLine("Генерирани комбинации за систем: " + varijantaName + " за " +
                    drawsTitle +" - Датум: " + DateTime.Now.ToShortDateString() + " време: " + DateTime.Now.ToShortTimeString());
				sw.WriteLine(" ");
				// The heading widths of 22 and 4 match the padding of the row columns below.
				sw.WriteLine("Р.Б." + seprator + Utils.addEmptySpaces("Бројки", 22) + seprator + "Сума" + seprator +
                    "М-Г " + seprator + "П-Н " + seprator + "Последoвателни" + seprator + "Декади  ");

				for (int i = 0; i < lvCombinations.Items.Count; i++)
				{
					ListViewItem lvItem = lvCombinations.Items[i];
					// Rows come from the ListView itself, so a sorted list is saved in its sorted
					// order; the row number and sum use addEmptySpacesLeft, the other columns
					// addEmptySpaces.
					sw.WriteLine(Utils.addEmptySpacesLeft(lvItem.Text, 4) + seprator +
						Utils.addEmptySpaces(lvItem.SubItems[1].Text, 22) + seprator +
						Utils.addEmptySpacesLeft(lvItem.SubItems[2].Text, 4)   + seprator +
						Utils.addEmptySpaces(lvItem.SubItems[3].Text, 4) + seprator + 
						Utils.addEmptySpaces(lvItem.SubItems[4].Text, 4) + seprator + 
						Utils.addEmptySpaces(lvItem.SubItems[5].Text, 14) + seprator + 
						Utils.addEmptySpaces(lvItem.SubItems[6].Text, 8));
				}
				// Closing the writer flushes buffered text before the stream is closed.
				sw.Close();
				fs.Close();
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        private void frmGenCombs_Load(object sender, EventArgs e)
        {
            // Presets the "from date" option to 140 days before today; it applies only when that
            // option is chosen.
            dtpStatsFrom.Value = DateTime.Now.AddDays(-140);
        }
	}
}
