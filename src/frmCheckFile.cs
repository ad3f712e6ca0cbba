/*
 * A dialog that reads lines of seven dash-separated numbers from a text file into Draw objects,
 * lists each as a numbered row, and writes the list back out as a fixed-width text table. Opening
 * a file replaces the combinations list, rebuilds the rows with empty result cells, resets the hit
 * labels to "0" and disables Save, enabling Check only when at least one row was read. Three radio
 * buttons choose which DrawsFile.readAllArray call fills pastDraws, and with which argument,
 * enabling the date picker or the number box to match. Clicking a column header flips sortList and
 * sorts the rows through ListViewItemComparer.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Lotto
{
    public partial class frmCheckFile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Twelve columns per row: row number, combination, seven hit columns headed "7" down to
        /// "1", then three right-aligned columns.
        /// </summary>
        private System.Windows.Forms.ListView lvCombinations;
        private System.Windows.Forms.ColumnHeader ch1;
        private System.Windows.Forms.ColumnHeader ch2;
        private System.Windows.Forms.ColumnHeader ch3;
        private System.Windows.Forms.Label lblRes7;
        private System.Windows.Forms.Label lblRes6;
        private System.Windows.Forms.Label lblRes5;
        private System.Windows.Forms.Label lblRes4;
        private System.Windows.Forms.Label lblCap7;
        private System.Windows.Forms.Label lblCap6;
        private System.Windows.Forms.Label lblCap5;
        private System.Windows.Forms.Label lblCap4;
        private System.Windows.Forms.Label lblRes3;
        private System.Windows.Forms.Label lblRes2;
        private System.Windows.Forms.Label lblRes1;
        private System.Windows.Forms.Label lblCap3;
        private System.Windows.Forms.Label lblCap2;
        private System.Windows.Forms.Label lblCap1;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.RadioButton rbStatsLast;
        private System.Windows.Forms.RadioButton rbStatsDateFrom;
        private System.Windows.Forms.RadioButton rbStatsAll;
        private System.Windows.Forms.NumericUpDown nudStats;
        private System.Windows.Forms.DateTimePicker dtpStatsFrom;
        private System.Windows.Forms.ColumnHeader ch4;
        private System.Windows.Forms.ColumnHeader ch5;
        private System.Windows.Forms.ColumnHeader ch6;
        private System.Windows.Forms.ColumnHeader ch7;
        private System.Windows.Forms.ColumnHeader ch8;
        private System.Windows.Forms.ColumnHeader ch9;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.GroupBox gbStats;
        private System.Windows.Forms.GroupBox gbHits;
        private System.Windows.Forms.OpenFileDialog ofdCheck;
        private System.Windows.Forms.Label lblNumbCombStats;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ColumnHeader ch10;
        private System.Windows.Forms.ColumnHeader ch11;
        private System.Windows.Forms.ColumnHeader ch12;
        private System.Windows.Forms.SaveFileDialog sfdCheckFile;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.HelpProvider CNetHelpProvider;

        /// <summary>
        /// Draw objects read from the last opened file; each successful Open replaces the whole
        /// list rather than appending to it.
        /// </summary>
        private ArrayList combinations = new ArrayList();
        /// <summary>
        /// Filled by fillDraws; it can be null when readAllArray finds no draws, and it keeps its
        /// old value if reading throws.
        /// </summary>
        private ArrayList pastDraws = new ArrayList();
        /// <summary>
        /// Direction of the last column sort; because it starts at Ascending, the first header
        /// click sorts descending.
        /// </summary>
        private SortOrder sortList = SortOrder.Ascending;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// After InitializeComponent, the number box steps by 2 from 10, so its arrows give 10, 12,
        /// 14 and so on, up to the designer maximum of 1000.
        /// </summary>
        public frmCheckFile()
        {
            InitializeComponent();
            this.nudStats.Increment = new decimal(2);
            this.nudStats.Value = new decimal(10);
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCheckFile));
            this.lvCombinations = new System.Windows.Forms.ListView();
            this.ch1 = new System.Windows.Forms.ColumnHeader();
            this.ch2 = new System.Windows.Forms.ColumnHeader();
            this.ch3 = new System.Windows.Forms.ColumnHeader();
            this.ch4 = new System.Windows.Forms.ColumnHeader();
            this.ch5 = new System.Windows.Forms.ColumnHeader();
            this.ch6 = new System.Windows.Forms.ColumnHeader();
            this.ch7 = new System.Windows.Forms.ColumnHeader();
            this.ch8 = new System.Windows.Forms.ColumnHeader();
            this.ch9 = new System.Windows.Forms.ColumnHeader();
            this.ch10 = new System.Windows.Forms.ColumnHeader();
            this.ch11 = new System.Windows.Forms.ColumnHeader();
            this.ch12 = new System.Windows.Forms.ColumnHeader();
            this.lblRes7 = new System.Windows.Forms.Label();
            this.lblRes6 = new System.Windows.Forms.Label();
            this.lblRes5 = new System.Windows.Forms.Label();
            this.lblRes4 = new System.Windows.Forms.Label();
            this.lblCap7 = new System.Windows.Forms.Label();
            this.lblCap6 = new System.Windows.Forms.Label();
            this.lblCap5 = new System.Windows.Forms.Label();
            this.lblCap4 = new System.Windows.Forms.Label();
            this.lblRes3 = new System.Windows.Forms.Label();
            this.lblRes2 = new System.Windows.Forms.Label();
            this.lblRes1 = new System.Windows.Forms.Label();
            this.lblCap3 = new System.Windows.Forms.Label();
            this.lblCap2 = new System.Windows.Forms.Label();
            this.lblCap1 = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblNumbCombStats = new System.Windows.Forms.Label();
            this.rbStatsLast = new System.Windows.Forms.RadioButton();
            this.rbStatsDateFrom = new System.Windows.Forms.RadioButton();
            this.rbStatsAll = new System.Windows.Forms.RadioButton();
            this.nudStats = new System.Windows.Forms.NumericUpDown();
            this.dtpStatsFrom = new System.Windows.Forms.DateTimePicker();
            this.gbStats = new System.Windows.Forms.GroupBox();
            this.gbHits = new System.Windows.Forms.GroupBox();
            this.ofdCheck = new System.Windows.Forms.OpenFileDialog();
            this.sfdCheckFile = new System.Windows.Forms.SaveFileDialog();
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.pnlButtons.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStats)).BeginInit();
            this.gbStats.SuspendLayout();
            this.gbHits.SuspendLayout();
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
																							 this.ch7,
																							 this.ch8,
																							 this.ch9,
																							 this.ch10,
																							 this.ch11,
																							 this.ch12});
            this.lvCombinations.FullRowSelect = true;
            this.lvCombinations.GridLines = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lvCombinations, "frmCheckFile.htm#frmCheckFile_lvCombinations");
            this.CNetHelpProvider.SetHelpNavigator(this.lvCombinations, System.Windows.Forms.HelpNavigator.Topic);
            this.lvCombinations.Location = new System.Drawing.Point(8, 40);
            this.lvCombinations.Name = "lvCombinations";
            this.CNetHelpProvider.SetShowHelp(this.lvCombinations, true);
            this.lvCombinations.Size = new System.Drawing.Size(656, 336);
            this.lvCombinations.TabIndex = 0;
            this.lvCombinations.View = System.Windows.Forms.View.Details;
            this.lvCombinations.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCombinations_ColumnClick);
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
            this.ch2.Width = 152;
            // 
            // ch3
            // 
            this.ch3.Text = "7";
            this.ch3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch3.Width = 31;
            // 
            // ch4
            // 
            this.ch4.Text = "6";
            this.ch4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch4.Width = 31;
            // 
            // ch5
            // 
            this.ch5.Text = "5";
            this.ch5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch5.Width = 32;
            // 
            // ch6
            // 
            this.ch6.Text = "4";
            this.ch6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch6.Width = 33;
            // 
            // ch7
            // 
            this.ch7.Text = "3";
            this.ch7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch7.Width = 36;
            // 
            // ch8
            // 
            this.ch8.Text = "2";
            this.ch8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch8.Width = 36;
            // 
            // ch9
            // 
            this.ch9.Text = "1";
            this.ch9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch9.Width = 40;
            // 
            // ch10
            // 
            this.ch10.Text = "Уплата";
            this.ch10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ch10.Width = 53;
            // 
            // ch11
            // 
            this.ch11.Text = "Добивка";
            this.ch11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ch11.Width = 73;
            // 
            // ch12
            // 
            this.ch12.Text = "Разлика";
            this.ch12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ch12.Width = 64;
            // 
            // lblRes7
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblRes7, "frmCheckFile.htm#frmCheckFile_lblRes7");
            this.CNetHelpProvider.SetHelpNavigator(this.lblRes7, System.Windows.Forms.HelpNavigator.Topic);
            this.lblRes7.Location = new System.Drawing.Point(104, 32);
            this.lblRes7.Name = "lblRes7";
            this.CNetHelpProvider.SetShowHelp(this.lblRes7, true);
            this.lblRes7.Size = new System.Drawing.Size(96, 16);
            this.lblRes7.TabIndex = 39;
            this.lblRes7.Text = "0";
            // 
            // lblRes6
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblRes6, "frmCheckFile.htm#frmCheckFile_lblRes6");
            this.CNetHelpProvider.SetHelpNavigator(this.lblRes6, System.Windows.Forms.HelpNavigator.Topic);
            this.lblRes6.Location = new System.Drawing.Point(104, 56);
            this.lblRes6.Name = "lblRes6";
            this.CNetHelpProvider.SetShowHelp(this.lblRes6, true);
            this.lblRes6.Size = new System.Drawing.Size(96, 16);
            this.lblRes6.TabIndex = 38;
            this.lblRes6.Text = "0";
            // 
            // lblRes5
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblRes5, "frmCheckFile.htm#frmCheckFile_lblRes5");
            this.CNetHelpProvider.SetHelpNavigator(this.lblRes5, System.Windows.Forms.HelpNavigator.Topic);
            this.lblRes5.Location = new System.Drawing.Point(104, 80);
            this.lblRes5.Name = "lblRes5";
            this.CNetHelpProvider.SetShowHelp(this.lblRes5, true);
            this.lblRes5.Size = new System.Drawing.Size(96, 16);
            this.lblRes5.TabIndex = 37;
            this.lblRes5.Text = "0";
            // 
            // lblRes4
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblRes4, "frmCheckFile.htm#frmCheckFile_lblRes4");
            this.CNetHelpProvider.SetHelpNavigator(this.lblRes4, System.Windows.Forms.HelpNavigator.Topic);
            this.lblRes4.Location = new System.Drawing.Point(104, 104);
            this.lblRes4.Name = "lblRes4";
            this.CNetHelpProvider.SetShowHelp(this.lblRes4, true);
            this.lblRes4.Size = new System.Drawing.Size(96, 16);
            this.lblRes4.TabIndex = 36;
            this.lblRes4.Text = "0";
            // 
            // lblCap7
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblCap7, "frmCheckFile.htm#frmCheckFile_lblCap7");
            this.CNetHelpProvider.SetHelpNavigator(this.lblCap7, System.Windows.Forms.HelpNavigator.Topic);
            this.lblCap7.Location = new System.Drawing.Point(16, 32);
            this.lblCap7.Name = "lblCap7";
            this.CNetHelpProvider.SetShowHelp(this.lblCap7, true);
            this.lblCap7.Size = new System.Drawing.Size(80, 16);
            this.lblCap7.TabIndex = 35;
            this.lblCap7.Text = "7 погодоци:";
            // 
            // lblCap6
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblCap6, "frmCheckFile.htm#frmCheckFile_lblCap6");
            this.CNetHelpProvider.SetHelpNavigator(this.lblCap6, System.Windows.Forms.HelpNavigator.Topic);
            this.lblCap6.Location = new System.Drawing.Point(16, 56);
            this.lblCap6.Name = "lblCap6";
            this.CNetHelpProvider.SetShowHelp(this.lblCap6, true);
            this.lblCap6.Size = new System.Drawing.Size(80, 16);
            this.lblCap6.TabIndex = 34;
            this.lblCap6.Text = "6 погодоци:";
            // 
            // lblCap5
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblCap5, "frmCheckFile.htm#frmCheckFile_lblCap5");
            this.CNetHelpProvider.SetHelpNavigator(this.lblCap5, System.Windows.Forms.HelpNavigator.Topic);
            this.lblCap5.Location = new System.Drawing.Point(16, 80);
            this.lblCap5.Name = "lblCap5";
            this.CNetHelpProvider.SetShowHelp(this.lblCap5, true);
            this.lblCap5.Size = new System.Drawing.Size(80, 16);
            this.lblCap5.TabIndex = 33;
            this.lblCap5.Text = "5 погодоци:";
            // 
            // lblCap4
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblCap4, "frmCheckFile.htm#frmCheckFile_lblCap4");
            this.CNetHelpProvider.SetHelpNavigator(this.lblCap4, System.Windows.Forms.HelpNavigator.Topic);
            this.lblCap4.Location = new System.Drawing.Point(16, 104);
            this.lblCap4.Name = "lblCap4";
            this.CNetHelpProvider.SetShowHelp(this.lblCap4, true);
            this.lblCap4.Size = new System.Drawing.Size(80, 16);
            this.lblCap4.TabIndex = 32;
            this.lblCap4.Text = "4 погодоци:";
            // 
            // lblRes3
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblRes3, "frmCheckFile.htm#frmCheckFile_lblRes3");
            this.CNetHelpProvider.SetHelpNavigator(this.lblRes3, System.Windows.Forms.HelpNavigator.Topic);
            this.lblRes3.Location = new System.Drawing.Point(104, 128);
            this.lblRes3.Name = "lblRes3";
            this.CNetHelpProvider.SetShowHelp(this.lblRes3, true);
            this.lblRes3.Size = new System.Drawing.Size(96, 16);
            this.lblRes3.TabIndex = 31;
            this.lblRes3.Text = "0";
            // 
            // lblRes2
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblRes2, "frmCheckFile.htm#frmCheckFile_lblRes2");
            this.CNetHelpProvider.SetHelpNavigator(this.lblRes2, System.Windows.Forms.HelpNavigator.Topic);
            this.lblRes2.Location = new System.Drawing.Point(104, 152);
            this.lblRes2.Name = "lblRes2";
            this.CNetHelpProvider.SetShowHelp(this.lblRes2, true);
            this.lblRes2.Size = new System.Drawing.Size(96, 16);
            this.lblRes2.TabIndex = 30;
            this.lblRes2.Text = "0";
            // 
            // lblRes1
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblRes1, "frmCheckFile.htm#frmCheckFile_lblRes1");
            this.CNetHelpProvider.SetHelpNavigator(this.lblRes1, System.Windows.Forms.HelpNavigator.Topic);
            this.lblRes1.Location = new System.Drawing.Point(104, 176);
            this.lblRes1.Name = "lblRes1";
            this.CNetHelpProvider.SetShowHelp(this.lblRes1, true);
            this.lblRes1.Size = new System.Drawing.Size(96, 16);
            this.lblRes1.TabIndex = 29;
            this.lblRes1.Text = "0";
            // 
            // lblCap3
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblCap3, "frmCheckFile.htm#frmCheckFile_lblCap3");
            this.CNetHelpProvider.SetHelpNavigator(this.lblCap3, System.Windows.Forms.HelpNavigator.Topic);
            this.lblCap3.Location = new System.Drawing.Point(16, 128);
            this.lblCap3.Name = "lblCap3";
            this.CNetHelpProvider.SetShowHelp(this.lblCap3, true);
            this.lblCap3.Size = new System.Drawing.Size(80, 16);
            this.lblCap3.TabIndex = 28;
            this.lblCap3.Text = "3 погодоци:";
            // 
            // lblCap2
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblCap2, "frmCheckFile.htm#frmCheckFile_lblCap2");
            this.CNetHelpProvider.SetHelpNavigator(this.lblCap2, System.Windows.Forms.HelpNavigator.Topic);
            this.lblCap2.Location = new System.Drawing.Point(16, 152);
            this.lblCap2.Name = "lblCap2";
            this.CNetHelpProvider.SetShowHelp(this.lblCap2, true);
            this.lblCap2.Size = new System.Drawing.Size(80, 16);
            this.lblCap2.TabIndex = 27;
            this.lblCap2.Text = "2 погодоци:";
            // 
            // lblCap1
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblCap1, "frmCheckFile.htm#frmCheckFile_lblCap1");
            this.CNetHelpProvider.SetHelpNavigator(this.lblCap1, System.Windows.Forms.HelpNavigator.Topic);
            this.lblCap1.Location = new System.Drawing.Point(16, 176);
            this.lblCap1.Name = "lblCap1";
            this.CNetHelpProvider.SetShowHelp(this.lblCap1, true);
            this.lblCap1.Size = new System.Drawing.Size(80, 16);
            this.lblCap1.TabIndex = 26;
            this.lblCap1.Text = "1   погодок:";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnCheck);
            this.pnlButtons.Controls.Add(this.btnOpen);
            this.pnlButtons.Location = new System.Drawing.Point(8, 384);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(874, 40);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CNetHelpProvider.SetHelpKeyword(this.btnClose, "frmCheckFile.htm#frmCheckFile_btnClose");
            this.CNetHelpProvider.SetHelpNavigator(this.btnClose, System.Windows.Forms.HelpNavigator.Topic);
            this.btnClose.Location = new System.Drawing.Point(792, 8);
            this.btnClose.Name = "btnClose";
            this.CNetHelpProvider.SetShowHelp(this.btnClose, true);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Затвори";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.CNetHelpProvider.SetHelpKeyword(this.btnSave, "frmCheckFile.htm#frmCheckFile_btnSave");
            this.CNetHelpProvider.SetHelpNavigator(this.btnSave, System.Windows.Forms.HelpNavigator.Topic);
            this.btnSave.Location = new System.Drawing.Point(208, 8);
            this.btnSave.Name = "btnSave";
            this.CNetHelpProvider.SetShowHelp(this.btnSave, true);
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Сними";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Enabled = false;
            this.CNetHelpProvider.SetHelpKeyword(this.btnCheck, "frmCheckFile.htm#frmCheckFile_btnCheck");
            this.CNetHelpProvider.SetHelpNavigator(this.btnCheck, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCheck.Location = new System.Drawing.Point(104, 8);
            this.btnCheck.Name = "btnCheck";
            this.CNetHelpProvider.SetShowHelp(this.btnCheck, true);
            this.btnCheck.Size = new System.Drawing.Size(88, 23);
            this.btnCheck.TabIndex = 1;
            this.btnCheck.Text = "Провери";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnOpen
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.btnOpen, "frmCheckFile.htm#frmCheckFile_btnOpen");
            this.CNetHelpProvider.SetHelpNavigator(this.btnOpen, System.Windows.Forms.HelpNavigator.Topic);
            this.btnOpen.Location = new System.Drawing.Point(8, 8);
            this.btnOpen.Name = "btnOpen";
            this.CNetHelpProvider.SetShowHelp(this.btnOpen, true);
            this.btnOpen.Size = new System.Drawing.Size(80, 23);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Вчитај";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeader.Controls.Add(this.lblNumbCombStats);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(890, 32);
            this.pnlHeader.TabIndex = 42;
            // 
            // lblNumbCombStats
            // 
            this.lblNumbCombStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CNetHelpProvider.SetHelpKeyword(this.lblNumbCombStats, "frmCheckFile.htm#frmCheckFile_lblNumbCombStats");
            this.CNetHelpProvider.SetHelpNavigator(this.lblNumbCombStats, System.Windows.Forms.HelpNavigator.Topic);
            this.lblNumbCombStats.Location = new System.Drawing.Point(602, 7);
            this.lblNumbCombStats.Name = "lblNumbCombStats";
            this.CNetHelpProvider.SetShowHelp(this.lblNumbCombStats, true);
            this.lblNumbCombStats.Size = new System.Drawing.Size(280, 16);
            this.lblNumbCombStats.TabIndex = 8;
            this.lblNumbCombStats.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbStatsLast
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.rbStatsLast, "frmCheckFile.htm#frmCheckFile_rbStatsLast");
            this.CNetHelpProvider.SetHelpNavigator(this.rbStatsLast, System.Windows.Forms.HelpNavigator.Topic);
            this.rbStatsLast.Location = new System.Drawing.Point(8, 88);
            this.rbStatsLast.Name = "rbStatsLast";
            this.CNetHelpProvider.SetShowHelp(this.rbStatsLast, true);
            this.rbStatsLast.Size = new System.Drawing.Size(96, 16);
            this.rbStatsLast.TabIndex = 3;
            this.rbStatsLast.Text = "Последните";
            this.rbStatsLast.CheckedChanged += new System.EventHandler(this.rbStatsLast_CheckedChanged);
            // 
            // rbStatsDateFrom
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.rbStatsDateFrom, "frmCheckFile.htm#frmCheckFile_rbStatsDateFrom");
            this.CNetHelpProvider.SetHelpNavigator(this.rbStatsDateFrom, System.Windows.Forms.HelpNavigator.Topic);
            this.rbStatsDateFrom.Location = new System.Drawing.Point(8, 56);
            this.rbStatsDateFrom.Name = "rbStatsDateFrom";
            this.CNetHelpProvider.SetShowHelp(this.rbStatsDateFrom, true);
            this.rbStatsDateFrom.Size = new System.Drawing.Size(80, 16);
            this.rbStatsDateFrom.TabIndex = 1;
            this.rbStatsDateFrom.Text = "Од датум";
            this.rbStatsDateFrom.CheckedChanged += new System.EventHandler(this.rbStatsDateFrom_CheckedChanged);
            // 
            // rbStatsAll
            // 
            this.rbStatsAll.Checked = true;
            this.CNetHelpProvider.SetHelpKeyword(this.rbStatsAll, "frmCheckFile.htm#frmCheckFile_rbStatsAll");
            this.CNetHelpProvider.SetHelpNavigator(this.rbStatsAll, System.Windows.Forms.HelpNavigator.Topic);
            this.rbStatsAll.Location = new System.Drawing.Point(8, 24);
            this.rbStatsAll.Name = "rbStatsAll";
            this.CNetHelpProvider.SetShowHelp(this.rbStatsAll, true);
            this.rbStatsAll.Size = new System.Drawing.Size(80, 16);
            this.rbStatsAll.TabIndex = 0;
            this.rbStatsAll.TabStop = true;
            this.rbStatsAll.Text = "Сите";
            this.rbStatsAll.CheckedChanged += new System.EventHandler(this.rbStatsAll_CheckedChanged);
            // 
            // nudStats
            // 
            this.nudStats.Enabled = false;
            this.CNetHelpProvider.SetHelpKeyword(this.nudStats, "frmCheckFile.htm#frmCheckFile_nudStats");
            this.CNetHelpProvider.SetHelpNavigator(this.nudStats, System.Windows.Forms.HelpNavigator.Topic);
            this.nudStats.Location = new System.Drawing.Point(104, 88);
            this.nudStats.Maximum = new decimal(new int[] {
															  1000,
															  0,
															  0,
															  0});
            this.nudStats.Name = "nudStats";
            this.CNetHelpProvider.SetShowHelp(this.nudStats, true);
            this.nudStats.Size = new System.Drawing.Size(48, 20);
            this.nudStats.TabIndex = 4;
            this.nudStats.Value = new decimal(new int[] {
															10,
															0,
															0,
															0});
            // 
            // dtpStatsFrom
            // 
            this.dtpStatsFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpStatsFrom.Enabled = false;
            this.dtpStatsFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.CNetHelpProvider.SetHelpKeyword(this.dtpStatsFrom, "frmCheckFile.htm#frmCheckFile_dtpStatsFrom");
            this.CNetHelpProvider.SetHelpNavigator(this.dtpStatsFrom, System.Windows.Forms.HelpNavigator.Topic);
            this.dtpStatsFrom.Location = new System.Drawing.Point(104, 56);
            this.dtpStatsFrom.Name = "dtpStatsFrom";
            this.CNetHelpProvider.SetShowHelp(this.dtpStatsFrom, true);
            this.dtpStatsFrom.Size = new System.Drawing.Size(96, 20);
            this.dtpStatsFrom.TabIndex = 2;
            // 
            // gbStats
            // 
            this.gbStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStats.Controls.Add(this.dtpStatsFrom);
            this.gbStats.Controls.Add(this.nudStats);
            this.gbStats.Controls.Add(this.rbStatsAll);
            this.gbStats.Controls.Add(this.rbStatsDateFrom);
            this.gbStats.Controls.Add(this.rbStatsLast);
            this.CNetHelpProvider.SetHelpKeyword(this.gbStats, "frmCheckFile.htm#frmCheckFile_gbStats");
            this.CNetHelpProvider.SetHelpNavigator(this.gbStats, System.Windows.Forms.HelpNavigator.Topic);
            this.gbStats.Location = new System.Drawing.Point(672, 40);
            this.gbStats.Name = "gbStats";
            this.CNetHelpProvider.SetShowHelp(this.gbStats, true);
            this.gbStats.Size = new System.Drawing.Size(208, 120);
            this.gbStats.TabIndex = 1;
            this.gbStats.TabStop = false;
            this.gbStats.Text = "Проверка за влечењата";
            // 
            // gbHits
            // 
            this.gbHits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHits.Controls.Add(this.lblCap6);
            this.gbHits.Controls.Add(this.lblCap5);
            this.gbHits.Controls.Add(this.lblCap4);
            this.gbHits.Controls.Add(this.lblRes3);
            this.gbHits.Controls.Add(this.lblRes2);
            this.gbHits.Controls.Add(this.lblCap7);
            this.gbHits.Controls.Add(this.lblRes1);
            this.gbHits.Controls.Add(this.lblCap3);
            this.gbHits.Controls.Add(this.lblCap2);
            this.gbHits.Controls.Add(this.lblRes5);
            this.gbHits.Controls.Add(this.lblRes6);
            this.gbHits.Controls.Add(this.lblRes7);
            this.gbHits.Controls.Add(this.lblRes4);
            this.gbHits.Controls.Add(this.lblCap1);
            this.CNetHelpProvider.SetHelpKeyword(this.gbHits, "frmCheckFile.htm#frmCheckFile_gbHits");
            this.CNetHelpProvider.SetHelpNavigator(this.gbHits, System.Windows.Forms.HelpNavigator.Topic);
            this.gbHits.Location = new System.Drawing.Point(672, 168);
            this.gbHits.Name = "gbHits";
            this.CNetHelpProvider.SetShowHelp(this.gbHits, true);
            this.gbHits.Size = new System.Drawing.Size(208, 208);
            this.gbHits.TabIndex = 43;
            this.gbHits.TabStop = false;
            this.gbHits.Text = "Вкупно погодоци";
            // 
            // ofdCheck
            // 
            this.ofdCheck.DefaultExt = "txt";
            this.ofdCheck.Filter = "Text Files|*.txt";
            this.ofdCheck.Title = "Отвори...";
            // 
            // sfdCheckFile
            // 
            this.sfdCheckFile.DefaultExt = "txt";
            this.sfdCheckFile.FileName = "file_combinations";
            this.sfdCheckFile.Filter = "Text Files|*.txt";
            this.sfdCheckFile.Title = "Сними во...";
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "MakLoto7.chm";
            // 
            // frmCheckFile
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.ClientSize = new System.Drawing.Size(890, 430);
            this.Controls.Add(this.gbHits);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lvCombinations);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.gbStats);
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.CNetHelpProvider.SetHelpKeyword(this, "frmCheckFile.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckFile";
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Проверка на комбинации";
            this.Load += new System.EventHandler(this.frmCheckFile_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudStats)).EndInit();
            this.gbStats.ResumeLayout(false);
            this.gbHits.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Rebuilds every row from combinations, numbering them 1., 2., ... in list order;
        /// BeginUpdate/EndUpdate keep the control from redrawing after each added row.
        /// </summary>
        public void fillCombinations()
        {
            this.lvCombinations.BeginUpdate();
            // Dropping the sorter before adding rows keeps the new rows in file order instead of
            // re-sorting them as they arrive.
            this.lvCombinations.ListViewItemSorter = null;
            this.lvCombinations.Items.Clear();

            IEnumerator enu = this.combinations.GetEnumerator();
            int rb = 1;
            while (enu.MoveNext())
            {
                Draw d = (Draw)enu.Current;
                ListViewItem item = this.lvCombinations.Items.Add(rb + ".");
                // The seven numbers of the Draw, each passed through Utils.LeadingZero and joined
                // with dashes.
                item.SubItems.Add(Utils.LeadingZero(d.getNumber(0)) + "-" + Utils.LeadingZero(d.getNumber(1)) + "-" + Utils.LeadingZero(d.getNumber(2)) + "-" + Utils.LeadingZero(d.getNumber(3)) + "-" + Utils.LeadingZero(d.getNumber(4)) + "-" + Utils.LeadingZero(d.getNumber(5)) + "-" + Utils.LeadingZero(d.getNumber(6)));
                // Ten empty cells bring each row to twelve cells, one per column; btnSave_Click
                // reads SubItems[1] through [11], so every row needs all of them.
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                rb++;
            }
            this.lvCombinations.EndUpdate();
        }

        /// <summary>
        /// Expects the combination as the first space-separated token after the first '.' on a
        /// line. For "3. 01-02-03-04-05-06-07 x", spl[1] is " 01-02-03-04-05-06-07 x", drIn[0] is
        /// "01-02-03-04-05-06-07", and its seven fields become one Draw. A line with no '.' at all,
        /// including an empty line, is listed as an error. A line whose token has fewer than seven
        /// fields is dropped without being listed.
        /// </summary>
        private void btnOpen_Click(object sender, System.EventArgs e)
        {
			// Built fresh, so a cancelled dialog leaves the current combinations and rows
			// untouched.
			ArrayList arr = new ArrayList();
            if (ofdCheck.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StreamReader sr = new StreamReader(this.ofdCheck.FileName);
                string line; 
                string lines = "";
                // One-based line number, which is what the error message reports.
                int count = 0;
                while ((line = sr.ReadLine()) != null)
                {
                    count++;
                    string[] spl = line.Split('.');
                    if (spl.Length > 1)
                    {
                        string[] drIn = spl[1].Trim().Split(' ');
                        if (drIn.Length > 0)
						{
                            string[] draw = drIn[0].Trim().Split('-');
                            // Fields past the seventh are ignored. byte.Parse accepts only whole
                            // numbers from 0 to 255; a line with any other text is recorded as an
                            // error.
                            if (draw.Length >= 7)
                            {
                                try
                                {
                                    byte n1, n2, n3, n4, n5, n6, n7;
                                    n1 = byte.Parse(draw[0]);
                                    n2 = byte.Parse(draw[1]);
                                    n3 = byte.Parse(draw[2]);
                                    n4 = byte.Parse(draw[3]);
                                    n5 = byte.Parse(draw[4]);
                                    n6 = byte.Parse(draw[5]);
                                    n7 = byte.Parse(draw[6]);
                                    Draw d = new Draw(n1, n2, n3, n4, n5, n6, n7);
                                    arr.Add(d);
                                }
                                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                                {
                                    lines += count + ", ";
                                }
                            }
						}
						else
						{
							lines += count + ", ";
						}
                    }
					else
					{
						lines += count + ", ";
					}
                }
                sr.Close();
				if (lines.Length > 2)
				{
					MessageBox.Show("Грешка кај редовите " + lines.Substring(0, lines.Length-2) + " !");
				}
                // Lines that parsed are still loaded even when other lines failed.
                this.combinations = arr;
                this.fillCombinations();
                this.emptyLabels();
                // The result cells are empty again, so Save goes off; ColumnClick also reads this
                // flag to decide whether those columns hold numbers.
                this.btnSave.Enabled = false;
                // Check stays disabled when no line produced a Draw.
                if (this.lvCombinations.Items.Count > 0)
                {
                    this.btnCheck.Enabled = true;
                }
                else
                {
                    this.btnCheck.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Puts the seven hit totals back to "0", the same text the designer gives them.
        /// </summary>
        private void emptyLabels()
        {
            this.lblRes1.Text = "0";
            this.lblRes2.Text = "0";
            this.lblRes3.Text = "0";
            this.lblRes4.Text = "0";
            this.lblRes5.Text = "0";
            this.lblRes6.Text = "0";
            this.lblRes7.Text = "0";
        }

        /// <summary>
        /// The number box has no decimal places, so its value prints as a whole number such as "10"
        /// and int.Parse accepts it. If reading throws, pastDraws and the header label keep their
        /// previous values and only an error box is shown.
        /// </summary>
        private void fillDraws()
        {
            try
            {
                if (this.rbStatsLast.Checked)
                {
                    this.pastDraws = DrawsFile.readAllArray(int.Parse(this.nudStats.Value.ToString()), -1, -1);
                }
                else if (this.rbStatsDateFrom.Checked)
                {
                    this.pastDraws = DrawsFile.readAllArray(this.dtpStatsFrom.Value, -1, -1);
                }
                else
                {
                    this.pastDraws = DrawsFile.readAllArray(0, -1, -1);
                }
                // With no draws readAllArray has already said so and gives null.
                if (this.pastDraws != null)
                {
                    // Shows in the header how many draws were read.
                    this.lblNumbCombStats.Text = this.pastDraws.Count + " влечења земени во предвид";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Грешка при пресметка на статистиката.\n" + ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each of the three handlers sets both controls by itself, and switching buttons fires the
        /// handlers of both the old and the new button, so the enabled state left is whatever the
        /// last handler to run set.
        /// </summary>
        private void rbStatsAll_CheckedChanged(object sender, System.EventArgs e)
        {
            bool cond = true;
            if (this.rbStatsAll.Checked)
            {
                cond = false;
            }
            this.dtpStatsFrom.Enabled = cond;
            this.nudStats.Enabled = cond;
        }

        /// <summary>
        /// Checked turns the date picker on and the number box off; unchecked does the reverse.
        /// </summary>
        private void rbStatsDateFrom_CheckedChanged(object sender, System.EventArgs e)
        {
            bool cond = true;
            if (this.rbStatsDateFrom.Checked)
            {
                cond = false;
            }
            this.dtpStatsFrom.Enabled = !cond;
            this.nudStats.Enabled = cond;
        }

        /// <summary>
        /// Checked turns the number box on and the date picker off; unchecked does the reverse.
        /// </summary>
        private void rbStatsLast_CheckedChanged(object sender, System.EventArgs e)
        {
            bool cond = true;
            if (this.rbStatsLast.Checked)
            {
                cond = false;
            }
            this.dtpStatsFrom.Enabled = cond;
            this.nudStats.Enabled = !cond;
        }

        /// <summary>
        /// Writes the rows in their current display order, so a column sort changes the order of
        /// lines in the file. Cells are padded by Utils.addEmptySpaces to widths 4, 22, seven times
        /// 6, and three times 11, joined by single spaces.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            string sepChar = " ";
            DialogResult result = this.sfdCheckFile.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK && this.sfdCheckFile.FileName != "")
            {
                Stream writeStream = this.sfdCheckFile.OpenFile();
                StreamWriter sw = new StreamWriter(writeStream);
                // Header captions carry their own trailing spaces, so each is 6 or 11 characters
                // wide and lines up with the padded cells below.
                sw.WriteLine("Р.Б." + sepChar + Utils.addEmptySpaces("Бројки", 22) + sepChar + "7     " + sepChar + "6     " + sepChar + "5     " + sepChar + "4     " + sepChar + "3     " + sepChar + "2     " + sepChar + "1     " + sepChar + "Уплата     " + sepChar + "Добивка    " + sepChar + "Разлика    ");

                for (int i = 0; i < this.lvCombinations.Items.Count; i++)
                {
                    ListViewItem item = this.lvCombinations.Items[i];
                    sw.WriteLine(Utils.addEmptySpaces(item.Text, 4) + sepChar + Utils.addEmptySpaces(item.SubItems[1].Text, 22) + sepChar + Utils.addEmptySpaces(item.SubItems[2].Text, 6) + sepChar + Utils.addEmptySpaces(item.SubItems[3].Text, 6) + sepChar + Utils.addEmptySpaces(item.SubItems[4].Text, 6) + sepChar + Utils.addEmptySpaces(item.SubItems[5].Text, 6) + sepChar + Utils.addEmptySpaces(item.SubItems[6].Text, 6) + sepChar + Utils.addEmptySpaces(item.SubItems[7].Text, 6) + sepChar + Utils.addEmptySpaces(item.SubItems[8].Text, 6) + sepChar + Utils.addEmptySpaces(item.SubItems[9].Text, 11) + sepChar + Utils.addEmptySpaces(item.SubItems[10].Text, 11) + sepChar + Utils.addEmptySpaces(item.SubItems[11].Text, 11));
                }
                sw.Close();
                writeStream.Close();
            }
        }

        private void lvCombinations_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // The direction flips on every click, whichever column is clicked, so switching
            // columns does not start again from ascending.
            if (this.sortList == SortOrder.Descending)
            {
                this.sortList = SortOrder.Ascending;
            }
            else
            {
                this.sortList = SortOrder.Descending;
            }
            // Column 0, the row number, falls through to integer comparison.
            string sortType = ListViewItemComparer.SORT_TYPE_INT;
            // Combination text is compared as a string, row numbers as integers, and all other
            // columns as integers once a check has filled them (Save is enabled only then); empty
            // cells would not parse.
            if (e.Column == 1 || (e.Column > 1 && !this.btnSave.Enabled))
            {
                sortType = ListViewItemComparer.SORT_TYPE_STRING;
            }
            // The sorter stays attached to the list until fillCombinations clears it on the next
            // Open.
            this.lvCombinations.ListViewItemSorter = new ListViewItemComparer(e.Column, this.sortList, sortType);
            this.lvCombinations.Sort();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts the from-date option 140 days before today.
        /// </summary>
        private void frmCheckFile_Load(object sender, System.EventArgs e)
        {
            this.dtpStatsFrom.Value = System.DateTime.Now.AddDays(-140);
        }
    }
}
