/*
 * Lets the user mark numbers 1 to 37 as free with a left click or fixed with a right click. It
 * then builds every seven-number combination from them and keeps a ranked top list, which is shown
 * in a list view and can be saved as text. Selection lives in usedNumbers and fixedNumbers, and a
 * label's non-null Image marks it as selected. Show loads draws through fillDraws, then
 * getTopCombinations passes each combination to checkHits and ranks it with checkTopCombs or
 * checkTopCombsDobivka through updateTop into a fixed-size array that updateTotal renders. Save is
 * enabled only after a run has processed at least one combination.
 */
namespace Lotto {
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class frmTopCombs : System.Windows.Forms.Form {
	private System.Windows.Forms.Panel pnlNumbersHolder;
	private System.Windows.Forms.Button btnCancelAll;
	private System.Windows.Forms.Button btnSelectAll;
	/// <summary>
	/// Holds the 37 number labels; the select-all and cancel-all loops find them by the lblNumber
	/// name prefix, and every handler parses a label's Text as its number.
	/// </summary>
	private System.Windows.Forms.Panel pnlNumbers;
	private System.Windows.Forms.Label lblNumber37;
	private System.Windows.Forms.Label lblNumber36;
	private System.Windows.Forms.Label lblNumber35;
	private System.Windows.Forms.Label lblNumber34;
	private System.Windows.Forms.Label lblNumber33;
	private System.Windows.Forms.Label lblNumber32;
	private System.Windows.Forms.Label lblNumber31;
	private System.Windows.Forms.Label lblNumber30;
	private System.Windows.Forms.Label lblNumber29;
	private System.Windows.Forms.Label lblNumber28;
	private System.Windows.Forms.Label lblNumber27;
	private System.Windows.Forms.Label lblNumber26;
	private System.Windows.Forms.Label lblNumber25;
	private System.Windows.Forms.Label lblNumber24;
	private System.Windows.Forms.Label lblNumber23;
	private System.Windows.Forms.Label lblNumber22;
	private System.Windows.Forms.Label lblNumber21;
	private System.Windows.Forms.Label lblNumber20;
	private System.Windows.Forms.Label lblNumber19;
	private System.Windows.Forms.Label lblNumber18;
	private System.Windows.Forms.Label lblNumber17;
	private System.Windows.Forms.Label lblNumber16;
	private System.Windows.Forms.Label lblNumber15;
	private System.Windows.Forms.Label lblNumber14;
	private System.Windows.Forms.Label lblNumber13;
	private System.Windows.Forms.Label lblNumber12;
	private System.Windows.Forms.Label lblNumber11;
	private System.Windows.Forms.Label lblNumber10;
	private System.Windows.Forms.Label lblNumber9;
	private System.Windows.Forms.Label lblNumber8;
	private System.Windows.Forms.Label lblNumber7;
	private System.Windows.Forms.Label lblNumber6;
	private System.Windows.Forms.Label lblNumber5;
	private System.Windows.Forms.Label lblNumber4;
	private System.Windows.Forms.Label lblNumber3;
	private System.Windows.Forms.Label lblNumber2;
	private System.Windows.Forms.Label lblNumber1;
	private System.Windows.Forms.Panel pnlHeader;
	private System.Windows.Forms.Label lblComb;
	private System.Windows.Forms.Label lblSelectedNumbers;
	private System.Windows.Forms.Label lblNumComb;
	/// <summary>
	/// Kept hidden; only its Image is used, copied onto a number label as the selected marker.
	/// </summary>
	private System.Windows.Forms.PictureBox pbImages;
	private System.Windows.Forms.Panel pnlStats;
	private System.Windows.Forms.RadioButton rbStatsLast;
	private System.Windows.Forms.RadioButton rbStatsDateFrom;
	private System.Windows.Forms.RadioButton rbStatsAll;
	private System.Windows.Forms.NumericUpDown nudStats;
	private System.Windows.Forms.DateTimePicker dtpStatsFrom;
	private System.Windows.Forms.Panel pnlCriteria;
	private System.Windows.Forms.Panel pnlStart;
	private System.Windows.Forms.Label lblStart;
	private System.Windows.Forms.ComboBox cbStart;
	private System.Windows.Forms.ListView lvTotal;
	private System.Windows.Forms.ColumnHeader chNumbers;
	private System.Windows.Forms.ColumnHeader chSumA;
	private System.Windows.Forms.ColumnHeader chLH;
	private System.Windows.Forms.ColumnHeader chEO;
	private System.Windows.Forms.ColumnHeader chConsA;
	private System.Windows.Forms.ColumnHeader chDecsA;
	private System.Windows.Forms.Button btnShow;
	private System.Windows.Forms.Label lblNumbCombStats;
	private System.Windows.Forms.Label lblShowTop;
	private System.Windows.Forms.Label lblShowResults;
	private System.Windows.Forms.ComboBox cbShowNumber;
	private System.Windows.Forms.ColumnHeader chCount;
	private System.Windows.Forms.ColumnHeader chHit7;
	private System.Windows.Forms.ColumnHeader chHit6;
	private System.Windows.Forms.ColumnHeader chHit5;
	private System.Windows.Forms.ColumnHeader chHit4;
	private System.Windows.Forms.ColumnHeader chHit3;
	private System.Windows.Forms.ColumnHeader chHit2;
	private System.Windows.Forms.ColumnHeader chHit1;
	private System.Windows.Forms.Button btnSave;
	private System.Windows.Forms.SaveFileDialog sfdTop;
	private System.Windows.Forms.ColumnHeader chDobivka;
	private System.Windows.Forms.GroupBox gbSort;
	private System.Windows.Forms.RadioButton rbHits;
	private System.Windows.Forms.RadioButton rbDobivka;
	private System.Windows.Forms.Panel pnlButtons;
	private System.Windows.Forms.Button btnClose;
	/// <summary>
	/// Shares btnSave_Click with btnSave, and both buttons are enabled together after a run.
	/// </summary>
	private System.Windows.Forms.Button btnSave1;
	/// <summary>
	/// Shares btnShow_Click with btnShow.
	/// </summary>
	private System.Windows.Forms.Button btnShow1;
	private System.Windows.Forms.HelpProvider CNetHelpProvider;
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;
	/// <summary>
	/// Free numbers as boxed ints, sorted at the start of each run so the enumeration walks them in
	/// ascending order. The click handlers remove a number from the other list when adding it here,
	/// so the two lists do not overlap.
	/// </summary>
	public System.Collections.ArrayList usedNumbers = new ArrayList();
	/// <summary>
	/// At most six numbers, kept in click order and unsorted. Every generated combination contains
	/// all of them, filling its last positions from fixedNumbers[0] backwards.
	/// </summary>
	public System.Collections.ArrayList fixedNumbers = new ArrayList();
	/// <summary>
	/// Replaced by fillDraws at the start of each Show; if loading fails it keeps its previous
	/// value.
	/// </summary>
	public DrawDate[] draws = null;
	public frmTopCombs() {
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		// Default for the "last N draws" mode; the designer caps the control at 1000.
		this.nudStats.Value = 10;
		// Adds the two extra prize columns after the designer columns. updateTotal adds exactly
		// two matching subitems per row, so the two counts must change together.
		for (int i = 1; i <= 2; i++) {
			lvTotal.Columns.Add("Добивка " + i, 70, HorizontalAlignment.Right);
		}
	}
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	#region Windows Form Designer generated code
	/// <summary>
	/// Every number label gets the same three mouse handlers and a Text equal to its number, which
	/// lblNumber_MouseDown and btnSelectAll_Click parse back with int.Parse.
	/// </summary>
	private void InitializeComponent() {
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTopCombs));
		this.pnlNumbersHolder = new System.Windows.Forms.Panel();
		this.pbImages = new System.Windows.Forms.PictureBox();
		this.btnCancelAll = new System.Windows.Forms.Button();
		this.btnSelectAll = new System.Windows.Forms.Button();
		this.pnlNumbers = new System.Windows.Forms.Panel();
		this.lblNumber37 = new System.Windows.Forms.Label();
		this.lblNumber36 = new System.Windows.Forms.Label();
		this.lblNumber35 = new System.Windows.Forms.Label();
		this.lblNumber34 = new System.Windows.Forms.Label();
		this.lblNumber33 = new System.Windows.Forms.Label();
		this.lblNumber32 = new System.Windows.Forms.Label();
		this.lblNumber31 = new System.Windows.Forms.Label();
		this.lblNumber30 = new System.Windows.Forms.Label();
		this.lblNumber29 = new System.Windows.Forms.Label();
		this.lblNumber28 = new System.Windows.Forms.Label();
		this.lblNumber27 = new System.Windows.Forms.Label();
		this.lblNumber26 = new System.Windows.Forms.Label();
		this.lblNumber25 = new System.Windows.Forms.Label();
		this.lblNumber24 = new System.Windows.Forms.Label();
		this.lblNumber23 = new System.Windows.Forms.Label();
		this.lblNumber22 = new System.Windows.Forms.Label();
		this.lblNumber21 = new System.Windows.Forms.Label();
		this.lblNumber20 = new System.Windows.Forms.Label();
		this.lblNumber19 = new System.Windows.Forms.Label();
		this.lblNumber18 = new System.Windows.Forms.Label();
		this.lblNumber17 = new System.Windows.Forms.Label();
		this.lblNumber16 = new System.Windows.Forms.Label();
		this.lblNumber15 = new System.Windows.Forms.Label();
		this.lblNumber14 = new System.Windows.Forms.Label();
		this.lblNumber13 = new System.Windows.Forms.Label();
		this.lblNumber12 = new System.Windows.Forms.Label();
		this.lblNumber11 = new System.Windows.Forms.Label();
		this.lblNumber10 = new System.Windows.Forms.Label();
		this.lblNumber9 = new System.Windows.Forms.Label();
		this.lblNumber8 = new System.Windows.Forms.Label();
		this.lblNumber7 = new System.Windows.Forms.Label();
		this.lblNumber6 = new System.Windows.Forms.Label();
		this.lblNumber5 = new System.Windows.Forms.Label();
		this.lblNumber4 = new System.Windows.Forms.Label();
		this.lblNumber3 = new System.Windows.Forms.Label();
		this.lblNumber2 = new System.Windows.Forms.Label();
		this.lblNumber1 = new System.Windows.Forms.Label();
		this.pnlHeader = new System.Windows.Forms.Panel();
		this.lblNumComb = new System.Windows.Forms.Label();
		this.lblSelectedNumbers = new System.Windows.Forms.Label();
		this.lblComb = new System.Windows.Forms.Label();
		this.pnlCriteria = new System.Windows.Forms.Panel();
		this.pnlStart = new System.Windows.Forms.Panel();
		this.gbSort = new System.Windows.Forms.GroupBox();
		this.rbDobivka = new System.Windows.Forms.RadioButton();
		this.rbHits = new System.Windows.Forms.RadioButton();
		this.btnSave = new System.Windows.Forms.Button();
		this.lblShowResults = new System.Windows.Forms.Label();
		this.cbShowNumber = new System.Windows.Forms.ComboBox();
		this.lblShowTop = new System.Windows.Forms.Label();
		this.lblNumbCombStats = new System.Windows.Forms.Label();
		this.btnShow = new System.Windows.Forms.Button();
		this.cbStart = new System.Windows.Forms.ComboBox();
		this.lblStart = new System.Windows.Forms.Label();
		this.pnlStats = new System.Windows.Forms.Panel();
		this.rbStatsLast = new System.Windows.Forms.RadioButton();
		this.rbStatsDateFrom = new System.Windows.Forms.RadioButton();
		this.rbStatsAll = new System.Windows.Forms.RadioButton();
		this.nudStats = new System.Windows.Forms.NumericUpDown();
		this.dtpStatsFrom = new System.Windows.Forms.DateTimePicker();
		this.lvTotal = new System.Windows.Forms.ListView();
		this.chCount = new System.Windows.Forms.ColumnHeader();
		this.chNumbers = new System.Windows.Forms.ColumnHeader();
		this.chSumA = new System.Windows.Forms.ColumnHeader();
		this.chLH = new System.Windows.Forms.ColumnHeader();
		this.chEO = new System.Windows.Forms.ColumnHeader();
		this.chConsA = new System.Windows.Forms.ColumnHeader();
		this.chDecsA = new System.Windows.Forms.ColumnHeader();
		this.chHit7 = new System.Windows.Forms.ColumnHeader();
		this.chHit6 = new System.Windows.Forms.ColumnHeader();
		this.chHit5 = new System.Windows.Forms.ColumnHeader();
		this.chHit4 = new System.Windows.Forms.ColumnHeader();
		this.chHit3 = new System.Windows.Forms.ColumnHeader();
		this.chHit2 = new System.Windows.Forms.ColumnHeader();
		this.chHit1 = new System.Windows.Forms.ColumnHeader();
		this.chDobivka = new System.Windows.Forms.ColumnHeader();
		this.sfdTop = new System.Windows.Forms.SaveFileDialog();
		this.pnlButtons = new System.Windows.Forms.Panel();
		this.btnSave1 = new System.Windows.Forms.Button();
		this.btnShow1 = new System.Windows.Forms.Button();
		this.btnClose = new System.Windows.Forms.Button();
		this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
		this.pnlNumbersHolder.SuspendLayout();
		this.pnlNumbers.SuspendLayout();
		this.pnlHeader.SuspendLayout();
		this.pnlCriteria.SuspendLayout();
		this.pnlStart.SuspendLayout();
		this.gbSort.SuspendLayout();
		this.pnlStats.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudStats)).BeginInit();
		this.pnlButtons.SuspendLayout();
		this.SuspendLayout();
		this.pnlNumbersHolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlNumbersHolder.Controls.Add(this.pbImages);
		this.pnlNumbersHolder.Controls.Add(this.btnCancelAll);
		this.pnlNumbersHolder.Controls.Add(this.btnSelectAll);
		this.pnlNumbersHolder.Controls.Add(this.pnlNumbers);
		this.pnlNumbersHolder.Location = new System.Drawing.Point(8, 40);
		this.pnlNumbersHolder.Name = "pnlNumbersHolder";
		this.pnlNumbersHolder.Size = new System.Drawing.Size(99, 416);
		this.pnlNumbersHolder.TabIndex = 0;
		this.CNetHelpProvider.SetHelpKeyword(this.pbImages, "frmTopCombs.htm#frmTopCombs_pbImages");
		this.CNetHelpProvider.SetHelpNavigator(this.pbImages, System.Windows.Forms.HelpNavigator.Topic);
		this.pbImages.Image = ((System.Drawing.Image)(resources.GetObject("pbImages.Image")));
		this.pbImages.Location = new System.Drawing.Point(80, 368);
		this.pbImages.Name = "pbImages";
		this.CNetHelpProvider.SetShowHelp(this.pbImages, true);
		this.pbImages.Size = new System.Drawing.Size(16, 16);
		this.pbImages.TabIndex = 18;
		this.pbImages.TabStop = false;
		this.pbImages.Visible = false;
		this.CNetHelpProvider.SetHelpKeyword(this.btnCancelAll, "frmTopCombs.htm#frmTopCombs_btnCancelAll");
		this.CNetHelpProvider.SetHelpNavigator(this.btnCancelAll, System.Windows.Forms.HelpNavigator.Topic);
		this.btnCancelAll.Location = new System.Drawing.Point(8, 376);
		this.btnCancelAll.Name = "btnCancelAll";
		this.CNetHelpProvider.SetShowHelp(this.btnCancelAll, true);
		this.btnCancelAll.Size = new System.Drawing.Size(80, 32);
		this.btnCancelAll.TabIndex = 2;
		this.btnCancelAll.Text = "Откажи ги сите";
		this.btnCancelAll.Click += new System.EventHandler(this.btnCancelAll_Click);
		this.CNetHelpProvider.SetHelpKeyword(this.btnSelectAll, "frmTopCombs.htm#frmTopCombs_btnSelectAll");
		this.CNetHelpProvider.SetHelpNavigator(this.btnSelectAll, System.Windows.Forms.HelpNavigator.Topic);
		this.btnSelectAll.Location = new System.Drawing.Point(8, 336);
		this.btnSelectAll.Name = "btnSelectAll";
		this.CNetHelpProvider.SetShowHelp(this.btnSelectAll, true);
		this.btnSelectAll.Size = new System.Drawing.Size(80, 32);
		this.btnSelectAll.TabIndex = 1;
		this.btnSelectAll.Text = "Избери ги сите";
		this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
		this.pnlNumbers.BackColor = System.Drawing.Color.White;
		this.pnlNumbers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlNumbers.Controls.Add(this.lblNumber37);
		this.pnlNumbers.Controls.Add(this.lblNumber36);
		this.pnlNumbers.Controls.Add(this.lblNumber35);
		this.pnlNumbers.Controls.Add(this.lblNumber34);
		this.pnlNumbers.Controls.Add(this.lblNumber33);
		this.pnlNumbers.Controls.Add(this.lblNumber32);
		this.pnlNumbers.Controls.Add(this.lblNumber31);
		this.pnlNumbers.Controls.Add(this.lblNumber30);
		this.pnlNumbers.Controls.Add(this.lblNumber29);
		this.pnlNumbers.Controls.Add(this.lblNumber28);
		this.pnlNumbers.Controls.Add(this.lblNumber27);
		this.pnlNumbers.Controls.Add(this.lblNumber26);
		this.pnlNumbers.Controls.Add(this.lblNumber25);
		this.pnlNumbers.Controls.Add(this.lblNumber24);
		this.pnlNumbers.Controls.Add(this.lblNumber23);
		this.pnlNumbers.Controls.Add(this.lblNumber22);
		this.pnlNumbers.Controls.Add(this.lblNumber21);
		this.pnlNumbers.Controls.Add(this.lblNumber20);
		this.pnlNumbers.Controls.Add(this.lblNumber19);
		this.pnlNumbers.Controls.Add(this.lblNumber18);
		this.pnlNumbers.Controls.Add(this.lblNumber17);
		this.pnlNumbers.Controls.Add(this.lblNumber16);
		this.pnlNumbers.Controls.Add(this.lblNumber15);
		this.pnlNumbers.Controls.Add(this.lblNumber14);
		this.pnlNumbers.Controls.Add(this.lblNumber13);
		this.pnlNumbers.Controls.Add(this.lblNumber12);
		this.pnlNumbers.Controls.Add(this.lblNumber11);
		this.pnlNumbers.Controls.Add(this.lblNumber10);
		this.pnlNumbers.Controls.Add(this.lblNumber9);
		this.pnlNumbers.Controls.Add(this.lblNumber8);
		this.pnlNumbers.Controls.Add(this.lblNumber7);
		this.pnlNumbers.Controls.Add(this.lblNumber6);
		this.pnlNumbers.Controls.Add(this.lblNumber5);
		this.pnlNumbers.Controls.Add(this.lblNumber4);
		this.pnlNumbers.Controls.Add(this.lblNumber3);
		this.pnlNumbers.Controls.Add(this.lblNumber2);
		this.pnlNumbers.Controls.Add(this.lblNumber1);
		this.pnlNumbers.Location = new System.Drawing.Point(8, 8);
		this.pnlNumbers.Name = "pnlNumbers";
		this.pnlNumbers.Size = new System.Drawing.Size(80, 320);
		this.pnlNumbers.TabIndex = 0;
		this.lblNumber37.BackColor = System.Drawing.Color.White;
		this.lblNumber37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber37.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber37.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber37.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber37, "frmTopCombs.htm#frmTopCombs_lblNumber37");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber37, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber37.Location = new System.Drawing.Point(8, 296);
		this.lblNumber37.Name = "lblNumber37";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber37, true);
		this.lblNumber37.Size = new System.Drawing.Size(16, 16);
		this.lblNumber37.TabIndex = 49;
		this.lblNumber37.Text = "37";
		this.lblNumber37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber37.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber37.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber37.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber36.BackColor = System.Drawing.Color.White;
		this.lblNumber36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber36.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber36.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber36.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber36, "frmTopCombs.htm#frmTopCombs_lblNumber36");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber36, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber36.Location = new System.Drawing.Point(56, 272);
		this.lblNumber36.Name = "lblNumber36";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber36, true);
		this.lblNumber36.Size = new System.Drawing.Size(16, 16);
		this.lblNumber36.TabIndex = 48;
		this.lblNumber36.Text = "36";
		this.lblNumber36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber36.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber36.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber36.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber35.BackColor = System.Drawing.Color.White;
		this.lblNumber35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber35.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber35.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber35.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber35, "frmTopCombs.htm#frmTopCombs_lblNumber35");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber35, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber35.Location = new System.Drawing.Point(32, 272);
		this.lblNumber35.Name = "lblNumber35";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber35, true);
		this.lblNumber35.Size = new System.Drawing.Size(16, 16);
		this.lblNumber35.TabIndex = 47;
		this.lblNumber35.Text = "35";
		this.lblNumber35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber35.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber35.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber34.BackColor = System.Drawing.Color.White;
		this.lblNumber34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber34.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber34.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber34.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber34, "frmTopCombs.htm#frmTopCombs_lblNumber34");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber34, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber34.Location = new System.Drawing.Point(8, 272);
		this.lblNumber34.Name = "lblNumber34";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber34, true);
		this.lblNumber34.Size = new System.Drawing.Size(16, 16);
		this.lblNumber34.TabIndex = 46;
		this.lblNumber34.Text = "34";
		this.lblNumber34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber34.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber34.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber34.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber33.BackColor = System.Drawing.Color.White;
		this.lblNumber33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber33.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber33.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber33.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber33, "frmTopCombs.htm#frmTopCombs_lblNumber33");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber33, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber33.Location = new System.Drawing.Point(56, 248);
		this.lblNumber33.Name = "lblNumber33";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber33, true);
		this.lblNumber33.Size = new System.Drawing.Size(16, 16);
		this.lblNumber33.TabIndex = 45;
		this.lblNumber33.Text = "33";
		this.lblNumber33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber33.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber33.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber32.BackColor = System.Drawing.Color.White;
		this.lblNumber32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber32.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber32.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber32.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber32, "frmTopCombs.htm#frmTopCombs_lblNumber32");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber32, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber32.Location = new System.Drawing.Point(32, 248);
		this.lblNumber32.Name = "lblNumber32";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber32, true);
		this.lblNumber32.Size = new System.Drawing.Size(16, 16);
		this.lblNumber32.TabIndex = 44;
		this.lblNumber32.Text = "32";
		this.lblNumber32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber32.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber32.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber31.BackColor = System.Drawing.Color.White;
		this.lblNumber31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber31.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber31.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber31.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber31, "frmTopCombs.htm#frmTopCombs_lblNumber31");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber31, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber31.Location = new System.Drawing.Point(8, 248);
		this.lblNumber31.Name = "lblNumber31";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber31, true);
		this.lblNumber31.Size = new System.Drawing.Size(16, 16);
		this.lblNumber31.TabIndex = 43;
		this.lblNumber31.Text = "31";
		this.lblNumber31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber31.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber31.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber30.BackColor = System.Drawing.Color.White;
		this.lblNumber30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber30.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber30.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber30.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber30, "frmTopCombs.htm#frmTopCombs_lblNumber30");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber30, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber30.Location = new System.Drawing.Point(56, 224);
		this.lblNumber30.Name = "lblNumber30";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber30, true);
		this.lblNumber30.Size = new System.Drawing.Size(16, 16);
		this.lblNumber30.TabIndex = 42;
		this.lblNumber30.Text = "30";
		this.lblNumber30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber30.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber30.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber29.BackColor = System.Drawing.Color.White;
		this.lblNumber29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber29.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber29.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber29.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber29, "frmTopCombs.htm#frmTopCombs_lblNumber29");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber29, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber29.Location = new System.Drawing.Point(32, 224);
		this.lblNumber29.Name = "lblNumber29";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber29, true);
		this.lblNumber29.Size = new System.Drawing.Size(16, 16);
		this.lblNumber29.TabIndex = 41;
		this.lblNumber29.Text = "29";
		this.lblNumber29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber29.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber29.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber28.BackColor = System.Drawing.Color.White;
		this.lblNumber28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber28.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber28.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber28.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber28, "frmTopCombs.htm#frmTopCombs_lblNumber28");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber28, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber28.Location = new System.Drawing.Point(8, 224);
		this.lblNumber28.Name = "lblNumber28";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber28, true);
		this.lblNumber28.Size = new System.Drawing.Size(16, 16);
		this.lblNumber28.TabIndex = 40;
		this.lblNumber28.Text = "28";
		this.lblNumber28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber28.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber28.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber27.BackColor = System.Drawing.Color.White;
		this.lblNumber27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber27.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber27.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber27.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber27, "frmTopCombs.htm#frmTopCombs_lblNumber27");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber27, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber27.Location = new System.Drawing.Point(56, 200);
		this.lblNumber27.Name = "lblNumber27";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber27, true);
		this.lblNumber27.Size = new System.Drawing.Size(16, 16);
		this.lblNumber27.TabIndex = 39;
		this.lblNumber27.Text = "27";
		this.lblNumber27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber27.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber27.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber26.BackColor = System.Drawing.Color.White;
		this.lblNumber26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber26.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber26.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber26.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber26, "frmTopCombs.htm#frmTopCombs_lblNumber26");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber26, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber26.Location = new System.Drawing.Point(32, 200);
		this.lblNumber26.Name = "lblNumber26";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber26, true);
		this.lblNumber26.Size = new System.Drawing.Size(16, 16);
		this.lblNumber26.TabIndex = 38;
		this.lblNumber26.Text = "26";
		this.lblNumber26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber26.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber26.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber25.BackColor = System.Drawing.Color.White;
		this.lblNumber25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber25.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber25.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber25.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber25, "frmTopCombs.htm#frmTopCombs_lblNumber25");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber25, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber25.Location = new System.Drawing.Point(8, 200);
		this.lblNumber25.Name = "lblNumber25";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber25, true);
		this.lblNumber25.Size = new System.Drawing.Size(16, 16);
		this.lblNumber25.TabIndex = 37;
		this.lblNumber25.Text = "25";
		this.lblNumber25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber25.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber25.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber24.BackColor = System.Drawing.Color.White;
		this.lblNumber24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber24.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber24.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber24.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber24, "frmTopCombs.htm#frmTopCombs_lblNumber24");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber24, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber24.Location = new System.Drawing.Point(56, 176);
		this.lblNumber24.Name = "lblNumber24";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber24, true);
		this.lblNumber24.Size = new System.Drawing.Size(16, 16);
		this.lblNumber24.TabIndex = 36;
		this.lblNumber24.Text = "24";
		this.lblNumber24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber24.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber24.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber23.BackColor = System.Drawing.Color.White;
		this.lblNumber23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber23.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber23.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber23.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber23, "frmTopCombs.htm#frmTopCombs_lblNumber23");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber23, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber23.Location = new System.Drawing.Point(32, 176);
		this.lblNumber23.Name = "lblNumber23";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber23, true);
		this.lblNumber23.Size = new System.Drawing.Size(16, 16);
		this.lblNumber23.TabIndex = 35;
		this.lblNumber23.Text = "23";
		this.lblNumber23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber23.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber23.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber22.BackColor = System.Drawing.Color.White;
		this.lblNumber22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber22.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber22.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber22.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber22, "frmTopCombs.htm#frmTopCombs_lblNumber22");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber22, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber22.Location = new System.Drawing.Point(8, 176);
		this.lblNumber22.Name = "lblNumber22";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber22, true);
		this.lblNumber22.Size = new System.Drawing.Size(16, 16);
		this.lblNumber22.TabIndex = 34;
		this.lblNumber22.Text = "22";
		this.lblNumber22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber22.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber22.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber21.BackColor = System.Drawing.Color.White;
		this.lblNumber21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber21.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber21.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber21.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber21, "frmTopCombs.htm#frmTopCombs_lblNumber21");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber21, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber21.Location = new System.Drawing.Point(55, 151);
		this.lblNumber21.Name = "lblNumber21";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber21, true);
		this.lblNumber21.Size = new System.Drawing.Size(16, 16);
		this.lblNumber21.TabIndex = 33;
		this.lblNumber21.Text = "21";
		this.lblNumber21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber21.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber21.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber20.BackColor = System.Drawing.Color.White;
		this.lblNumber20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber20.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber20.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber20.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber20, "frmTopCombs.htm#frmTopCombs_lblNumber20");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber20, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber20.Location = new System.Drawing.Point(32, 151);
		this.lblNumber20.Name = "lblNumber20";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber20, true);
		this.lblNumber20.Size = new System.Drawing.Size(16, 16);
		this.lblNumber20.TabIndex = 32;
		this.lblNumber20.Text = "20";
		this.lblNumber20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber20.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber20.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber19.BackColor = System.Drawing.Color.White;
		this.lblNumber19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber19.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber19.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber19.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber19, "frmTopCombs.htm#frmTopCombs_lblNumber19");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber19, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber19.Location = new System.Drawing.Point(7, 151);
		this.lblNumber19.Name = "lblNumber19";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber19, true);
		this.lblNumber19.Size = new System.Drawing.Size(16, 16);
		this.lblNumber19.TabIndex = 31;
		this.lblNumber19.Text = "19";
		this.lblNumber19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber19.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber19.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber18.BackColor = System.Drawing.Color.White;
		this.lblNumber18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber18.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber18.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber18.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber18, "frmTopCombs.htm#frmTopCombs_lblNumber18");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber18, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber18.Location = new System.Drawing.Point(55, 128);
		this.lblNumber18.Name = "lblNumber18";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber18, true);
		this.lblNumber18.Size = new System.Drawing.Size(16, 16);
		this.lblNumber18.TabIndex = 30;
		this.lblNumber18.Text = "18";
		this.lblNumber18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber18.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber18.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber17.BackColor = System.Drawing.Color.White;
		this.lblNumber17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber17.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber17.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber17.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber17, "frmTopCombs.htm#frmTopCombs_lblNumber17");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber17, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber17.Location = new System.Drawing.Point(32, 128);
		this.lblNumber17.Name = "lblNumber17";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber17, true);
		this.lblNumber17.Size = new System.Drawing.Size(16, 16);
		this.lblNumber17.TabIndex = 29;
		this.lblNumber17.Text = "17";
		this.lblNumber17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber17.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber17.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber16.BackColor = System.Drawing.Color.White;
		this.lblNumber16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber16.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber16.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber16.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber16, "frmTopCombs.htm#frmTopCombs_lblNumber16");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber16, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber16.Location = new System.Drawing.Point(7, 128);
		this.lblNumber16.Name = "lblNumber16";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber16, true);
		this.lblNumber16.Size = new System.Drawing.Size(16, 16);
		this.lblNumber16.TabIndex = 28;
		this.lblNumber16.Text = "16";
		this.lblNumber16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber16.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber16.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber15.BackColor = System.Drawing.Color.White;
		this.lblNumber15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber15.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber15.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber15.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber15, "frmTopCombs.htm#frmTopCombs_lblNumber15");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber15, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber15.Location = new System.Drawing.Point(56, 104);
		this.lblNumber15.Name = "lblNumber15";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber15, true);
		this.lblNumber15.Size = new System.Drawing.Size(16, 16);
		this.lblNumber15.TabIndex = 27;
		this.lblNumber15.Text = "15";
		this.lblNumber15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber15.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber15.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber14.BackColor = System.Drawing.Color.White;
		this.lblNumber14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber14.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber14.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber14.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber14, "frmTopCombs.htm#frmTopCombs_lblNumber14");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber14, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber14.Location = new System.Drawing.Point(32, 104);
		this.lblNumber14.Name = "lblNumber14";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber14, true);
		this.lblNumber14.Size = new System.Drawing.Size(16, 16);
		this.lblNumber14.TabIndex = 26;
		this.lblNumber14.Text = "14";
		this.lblNumber14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber14.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber14.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber13.BackColor = System.Drawing.Color.White;
		this.lblNumber13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber13.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber13.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber13.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber13, "frmTopCombs.htm#frmTopCombs_lblNumber13");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber13, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber13.Location = new System.Drawing.Point(8, 104);
		this.lblNumber13.Name = "lblNumber13";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber13, true);
		this.lblNumber13.Size = new System.Drawing.Size(16, 16);
		this.lblNumber13.TabIndex = 1;
		this.lblNumber13.Text = "13";
		this.lblNumber13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber13.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber13.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber12.BackColor = System.Drawing.Color.White;
		this.lblNumber12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber12.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber12.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber12.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber12, "frmTopCombs.htm#frmTopCombs_lblNumber12");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber12, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber12.Location = new System.Drawing.Point(56, 80);
		this.lblNumber12.Name = "lblNumber12";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber12, true);
		this.lblNumber12.Size = new System.Drawing.Size(16, 16);
		this.lblNumber12.TabIndex = 24;
		this.lblNumber12.Text = "12";
		this.lblNumber12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber12.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber12.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber11.BackColor = System.Drawing.Color.White;
		this.lblNumber11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber11.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber11.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber11.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber11, "frmTopCombs.htm#frmTopCombs_lblNumber11");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber11, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber11.Location = new System.Drawing.Point(32, 80);
		this.lblNumber11.Name = "lblNumber11";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber11, true);
		this.lblNumber11.Size = new System.Drawing.Size(16, 16);
		this.lblNumber11.TabIndex = 23;
		this.lblNumber11.Text = "11";
		this.lblNumber11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber11.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber11.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber10.BackColor = System.Drawing.Color.White;
		this.lblNumber10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber10.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber10.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber10.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber10, "frmTopCombs.htm#frmTopCombs_lblNumber10");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber10, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber10.Location = new System.Drawing.Point(8, 80);
		this.lblNumber10.Name = "lblNumber10";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber10, true);
		this.lblNumber10.Size = new System.Drawing.Size(16, 16);
		this.lblNumber10.TabIndex = 22;
		this.lblNumber10.Text = "10";
		this.lblNumber10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber10.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber10.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber9.BackColor = System.Drawing.Color.White;
		this.lblNumber9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber9.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber9.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber9.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber9, "frmTopCombs.htm#frmTopCombs_lblNumber9");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber9, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber9.Location = new System.Drawing.Point(56, 56);
		this.lblNumber9.Name = "lblNumber9";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber9, true);
		this.lblNumber9.Size = new System.Drawing.Size(16, 16);
		this.lblNumber9.TabIndex = 21;
		this.lblNumber9.Text = "9";
		this.lblNumber9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber9.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber9.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber8.BackColor = System.Drawing.Color.White;
		this.lblNumber8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber8.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber8.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber8.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber8, "frmTopCombs.htm#frmTopCombs_lblNumber8");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber8, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber8.Location = new System.Drawing.Point(32, 56);
		this.lblNumber8.Name = "lblNumber8";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber8, true);
		this.lblNumber8.Size = new System.Drawing.Size(16, 16);
		this.lblNumber8.TabIndex = 20;
		this.lblNumber8.Text = "8";
		this.lblNumber8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber8.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber8.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber7.BackColor = System.Drawing.Color.White;
		this.lblNumber7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber7.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber7.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber7.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber7, "frmTopCombs.htm#frmTopCombs_lblNumber7");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber7, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber7.Location = new System.Drawing.Point(8, 56);
		this.lblNumber7.Name = "lblNumber7";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber7, true);
		this.lblNumber7.Size = new System.Drawing.Size(16, 16);
		this.lblNumber7.TabIndex = 19;
		this.lblNumber7.Text = "7";
		this.lblNumber7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber7.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber7.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber6.BackColor = System.Drawing.Color.White;
		this.lblNumber6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber6.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber6.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber6.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber6, "frmTopCombs.htm#frmTopCombs_lblNumber6");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber6, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber6.Location = new System.Drawing.Point(56, 32);
		this.lblNumber6.Name = "lblNumber6";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber6, true);
		this.lblNumber6.Size = new System.Drawing.Size(16, 16);
		this.lblNumber6.TabIndex = 18;
		this.lblNumber6.Text = "6";
		this.lblNumber6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber6.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber6.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber5.BackColor = System.Drawing.Color.White;
		this.lblNumber5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber5.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber5.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber5.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber5, "frmTopCombs.htm#frmTopCombs_lblNumber5");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber5, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber5.Location = new System.Drawing.Point(32, 32);
		this.lblNumber5.Name = "lblNumber5";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber5, true);
		this.lblNumber5.Size = new System.Drawing.Size(16, 16);
		this.lblNumber5.TabIndex = 17;
		this.lblNumber5.Text = "5";
		this.lblNumber5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber5.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber5.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber4.BackColor = System.Drawing.Color.White;
		this.lblNumber4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber4.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber4.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber4.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber4, "frmTopCombs.htm#frmTopCombs_lblNumber4");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber4, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber4.Location = new System.Drawing.Point(8, 32);
		this.lblNumber4.Name = "lblNumber4";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber4, true);
		this.lblNumber4.Size = new System.Drawing.Size(16, 16);
		this.lblNumber4.TabIndex = 16;
		this.lblNumber4.Text = "4";
		this.lblNumber4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber4.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber4.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber3.BackColor = System.Drawing.Color.White;
		this.lblNumber3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber3.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber3.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber3.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber3, "frmTopCombs.htm#frmTopCombs_lblNumber3");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber3, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber3.Location = new System.Drawing.Point(56, 8);
		this.lblNumber3.Name = "lblNumber3";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber3, true);
		this.lblNumber3.Size = new System.Drawing.Size(16, 16);
		this.lblNumber3.TabIndex = 15;
		this.lblNumber3.Text = "3";
		this.lblNumber3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber3.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber3.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber2.BackColor = System.Drawing.Color.White;
		this.lblNumber2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber2.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber2.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber2, "frmTopCombs.htm#frmTopCombs_lblNumber2");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber2, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber2.Location = new System.Drawing.Point(31, 8);
		this.lblNumber2.Name = "lblNumber2";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber2, true);
		this.lblNumber2.Size = new System.Drawing.Size(16, 16);
		this.lblNumber2.TabIndex = 14;
		this.lblNumber2.Text = "2";
		this.lblNumber2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber2.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber2.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.lblNumber1.BackColor = System.Drawing.Color.White;
		this.lblNumber1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblNumber1.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblNumber1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.lblNumber1.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.lblNumber1.ForeColor = System.Drawing.Color.Red;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumber1, "frmTopCombs.htm#frmTopCombs_lblNumber1");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumber1, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumber1.Location = new System.Drawing.Point(8, 8);
		this.lblNumber1.Name = "lblNumber1";
		this.CNetHelpProvider.SetShowHelp(this.lblNumber1, true);
		this.lblNumber1.Size = new System.Drawing.Size(16, 16);
		this.lblNumber1.TabIndex = 13;
		this.lblNumber1.Text = "1";
		this.lblNumber1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNumber1.MouseEnter += new System.EventHandler(this.lblNumber_MouseEnter);
		this.lblNumber1.MouseLeave += new System.EventHandler(this.lblNumber_MouseLeave);
		this.lblNumber1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNumber_MouseDown);
		this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
		this.pnlHeader.BackColor = System.Drawing.Color.White;
		this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlHeader.Controls.Add(this.lblNumComb);
		this.pnlHeader.Controls.Add(this.lblSelectedNumbers);
		this.pnlHeader.Controls.Add(this.lblComb);
		this.pnlHeader.Location = new System.Drawing.Point(0, 0);
		this.pnlHeader.Name = "pnlHeader";
		this.pnlHeader.Size = new System.Drawing.Size(960, 28);
		this.pnlHeader.TabIndex = 17;
		this.lblNumComb.BackColor = System.Drawing.Color.White;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumComb, "frmTopCombs.htm#frmTopCombs_lblNumComb");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumComb, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumComb.Location = new System.Drawing.Point(168, 5);
		this.lblNumComb.Name = "lblNumComb";
		this.CNetHelpProvider.SetShowHelp(this.lblNumComb, true);
		this.lblNumComb.Size = new System.Drawing.Size(64, 16);
		this.lblNumComb.TabIndex = 16;
		this.lblNumComb.Text = "0";
		this.lblNumComb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lblSelectedNumbers.BackColor = System.Drawing.Color.White;
		this.CNetHelpProvider.SetHelpKeyword(this.lblSelectedNumbers, "frmTopCombs.htm#frmTopCombs_lblSelectedNumbers");
		this.CNetHelpProvider.SetHelpNavigator(this.lblSelectedNumbers, System.Windows.Forms.HelpNavigator.Topic);
		this.lblSelectedNumbers.Location = new System.Drawing.Point(8, 6);
		this.lblSelectedNumbers.Name = "lblSelectedNumbers";
		this.CNetHelpProvider.SetShowHelp(this.lblSelectedNumbers, true);
		this.lblSelectedNumbers.Size = new System.Drawing.Size(144, 16);
		this.lblSelectedNumbers.TabIndex = 13;
		this.lblSelectedNumbers.Text = "Нема избрани броеви";
		this.lblSelectedNumbers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.CNetHelpProvider.SetHelpKeyword(this.lblComb, "frmTopCombs.htm#frmTopCombs_lblComb");
		this.CNetHelpProvider.SetHelpNavigator(this.lblComb, System.Windows.Forms.HelpNavigator.Topic);
		this.lblComb.Location = new System.Drawing.Point(240, 5);
		this.lblComb.Name = "lblComb";
		this.CNetHelpProvider.SetShowHelp(this.lblComb, true);
		this.lblComb.Size = new System.Drawing.Size(128, 16);
		this.lblComb.TabIndex = 0;
		this.lblComb.Text = "можни комбинации";
		this.lblComb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.pnlCriteria.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
		this.pnlCriteria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlCriteria.Controls.Add(this.pnlStart);
		this.pnlCriteria.Controls.Add(this.pnlStats);
		this.pnlCriteria.Location = new System.Drawing.Point(112, 40);
		this.pnlCriteria.Name = "pnlCriteria";
		this.pnlCriteria.Size = new System.Drawing.Size(840, 112);
		this.pnlCriteria.TabIndex = 1;
		this.pnlStart.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
		this.pnlStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlStart.Controls.Add(this.gbSort);
		this.pnlStart.Controls.Add(this.btnSave);
		this.pnlStart.Controls.Add(this.lblShowResults);
		this.pnlStart.Controls.Add(this.cbShowNumber);
		this.pnlStart.Controls.Add(this.lblShowTop);
		this.pnlStart.Controls.Add(this.lblNumbCombStats);
		this.pnlStart.Controls.Add(this.btnShow);
		this.pnlStart.Controls.Add(this.cbStart);
		this.pnlStart.Controls.Add(this.lblStart);
		this.pnlStart.Location = new System.Drawing.Point(280, 7);
		this.pnlStart.Name = "pnlStart";
		this.pnlStart.Size = new System.Drawing.Size(552, 97);
		this.pnlStart.TabIndex = 1;
		this.gbSort.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
		this.gbSort.Controls.Add(this.rbDobivka);
		this.gbSort.Controls.Add(this.rbHits);
		this.CNetHelpProvider.SetHelpKeyword(this.gbSort, "frmTopCombs.htm#frmTopCombs_gbSort");
		this.CNetHelpProvider.SetHelpNavigator(this.gbSort, System.Windows.Forms.HelpNavigator.Topic);
		this.gbSort.Location = new System.Drawing.Point(400, 8);
		this.gbSort.Name = "gbSort";
		this.CNetHelpProvider.SetShowHelp(this.gbSort, true);
		this.gbSort.Size = new System.Drawing.Size(144, 80);
		this.gbSort.TabIndex = 4;
		this.gbSort.TabStop = false;
		this.gbSort.Text = "Сортирај по:";
		this.CNetHelpProvider.SetHelpKeyword(this.rbDobivka, "frmTopCombs.htm#frmTopCombs_rbDobivka");
		this.CNetHelpProvider.SetHelpNavigator(this.rbDobivka, System.Windows.Forms.HelpNavigator.Topic);
		this.rbDobivka.Location = new System.Drawing.Point(16, 48);
		this.rbDobivka.Name = "rbDobivka";
		this.CNetHelpProvider.SetShowHelp(this.rbDobivka, true);
		this.rbDobivka.Size = new System.Drawing.Size(88, 24);
		this.rbDobivka.TabIndex = 1;
		this.rbDobivka.Text = "добивка";
		this.rbHits.Checked = true;
		this.CNetHelpProvider.SetHelpKeyword(this.rbHits, "frmTopCombs.htm#frmTopCombs_rbHits");
		this.CNetHelpProvider.SetHelpNavigator(this.rbHits, System.Windows.Forms.HelpNavigator.Topic);
		this.rbHits.Location = new System.Drawing.Point(16, 24);
		this.rbHits.Name = "rbHits";
		this.CNetHelpProvider.SetShowHelp(this.rbHits, true);
		this.rbHits.Size = new System.Drawing.Size(88, 24);
		this.rbHits.TabIndex = 0;
		this.rbHits.TabStop = true;
		this.rbHits.Text = "погодоци";
		this.btnSave.Enabled = false;
		this.CNetHelpProvider.SetHelpKeyword(this.btnSave, "frmTopCombs.htm#frmTopCombs_btnSave");
		this.CNetHelpProvider.SetHelpNavigator(this.btnSave, System.Windows.Forms.HelpNavigator.Topic);
		this.btnSave.Location = new System.Drawing.Point(296, 8);
		this.btnSave.Name = "btnSave";
		this.CNetHelpProvider.SetShowHelp(this.btnSave, true);
		this.btnSave.TabIndex = 3;
		this.btnSave.Text = "Сними";
		this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
		this.CNetHelpProvider.SetHelpKeyword(this.lblShowResults, "frmTopCombs.htm#frmTopCombs_lblShowResults");
		this.CNetHelpProvider.SetHelpNavigator(this.lblShowResults, System.Windows.Forms.HelpNavigator.Topic);
		this.lblShowResults.Location = new System.Drawing.Point(208, 40);
		this.lblShowResults.Name = "lblShowResults";
		this.CNetHelpProvider.SetShowHelp(this.lblShowResults, true);
		this.lblShowResults.Size = new System.Drawing.Size(88, 16);
		this.lblShowResults.TabIndex = 10;
		this.lblShowResults.Text = "резултати";
		this.CNetHelpProvider.SetHelpKeyword(this.cbShowNumber, "frmTopCombs.htm#frmTopCombs_cbShowNumber");
		this.CNetHelpProvider.SetHelpNavigator(this.cbShowNumber, System.Windows.Forms.HelpNavigator.Topic);
		this.cbShowNumber.Items.AddRange(new object[] {
														  "10",
														  "20",
														  "30",
														  "50",
														  "100"});
		this.cbShowNumber.Location = new System.Drawing.Point(136, 40);
		this.cbShowNumber.Name = "cbShowNumber";
		this.CNetHelpProvider.SetShowHelp(this.cbShowNumber, true);
		this.cbShowNumber.Size = new System.Drawing.Size(56, 21);
		this.cbShowNumber.TabIndex = 1;
		this.cbShowNumber.Text = "10";
		this.CNetHelpProvider.SetHelpKeyword(this.lblShowTop, "frmTopCombs.htm#frmTopCombs_lblShowTop");
		this.CNetHelpProvider.SetHelpNavigator(this.lblShowTop, System.Windows.Forms.HelpNavigator.Topic);
		this.lblShowTop.Location = new System.Drawing.Point(40, 40);
		this.lblShowTop.Name = "lblShowTop";
		this.CNetHelpProvider.SetShowHelp(this.lblShowTop, true);
		this.lblShowTop.Size = new System.Drawing.Size(88, 16);
		this.lblShowTop.TabIndex = 8;
		this.lblShowTop.Text = "Прикажи";
		this.lblShowTop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lblNumbCombStats.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
		this.CNetHelpProvider.SetHelpKeyword(this.lblNumbCombStats, "frmTopCombs.htm#frmTopCombs_lblNumbCombStats");
		this.CNetHelpProvider.SetHelpNavigator(this.lblNumbCombStats, System.Windows.Forms.HelpNavigator.Topic);
		this.lblNumbCombStats.Location = new System.Drawing.Point(124, 65);
		this.lblNumbCombStats.Name = "lblNumbCombStats";
		this.CNetHelpProvider.SetShowHelp(this.lblNumbCombStats, true);
		this.lblNumbCombStats.Size = new System.Drawing.Size(240, 16);
		this.lblNumbCombStats.TabIndex = 7;
		this.lblNumbCombStats.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.CNetHelpProvider.SetHelpKeyword(this.btnShow, "frmTopCombs.htm#frmTopCombs_btnShow");
		this.CNetHelpProvider.SetHelpNavigator(this.btnShow, System.Windows.Forms.HelpNavigator.Topic);
		this.btnShow.Location = new System.Drawing.Point(208, 8);
		this.btnShow.Name = "btnShow";
		this.CNetHelpProvider.SetShowHelp(this.btnShow, true);
		this.btnShow.TabIndex = 2;
		this.btnShow.Text = "Прикажи";
		this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
		this.CNetHelpProvider.SetHelpKeyword(this.cbStart, "frmTopCombs.htm#frmTopCombs_cbStart");
		this.CNetHelpProvider.SetHelpNavigator(this.cbStart, System.Windows.Forms.HelpNavigator.Topic);
		this.cbStart.Items.AddRange(new object[] {
													 "7",
													 "6",
													 "5",
													 "4",
													 "3",
													 "2",
													 "1"});
		this.cbStart.Location = new System.Drawing.Point(136, 8);
		this.cbStart.Name = "cbStart";
		this.CNetHelpProvider.SetShowHelp(this.cbStart, true);
		this.cbStart.Size = new System.Drawing.Size(56, 21);
		this.cbStart.TabIndex = 0;
		this.cbStart.Text = "6";
		this.CNetHelpProvider.SetHelpKeyword(this.lblStart, "frmTopCombs.htm#frmTopCombs_lblStart");
		this.CNetHelpProvider.SetHelpNavigator(this.lblStart, System.Windows.Forms.HelpNavigator.Topic);
		this.lblStart.Location = new System.Drawing.Point(16, 8);
		this.lblStart.Name = "lblStart";
		this.CNetHelpProvider.SetShowHelp(this.lblStart, true);
		this.lblStart.Size = new System.Drawing.Size(112, 16);
		this.lblStart.TabIndex = 0;
		this.lblStart.Text = "Број на погодени";
		this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.pnlStats.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlStats.Controls.Add(this.rbStatsLast);
		this.pnlStats.Controls.Add(this.rbStatsDateFrom);
		this.pnlStats.Controls.Add(this.rbStatsAll);
		this.pnlStats.Controls.Add(this.nudStats);
		this.pnlStats.Controls.Add(this.dtpStatsFrom);
		this.pnlStats.Location = new System.Drawing.Point(8, 7);
		this.pnlStats.Name = "pnlStats";
		this.pnlStats.Size = new System.Drawing.Size(264, 97);
		this.pnlStats.TabIndex = 0;
		this.CNetHelpProvider.SetHelpKeyword(this.rbStatsLast, "frmTopCombs.htm#frmTopCombs_rbStatsLast");
		this.CNetHelpProvider.SetHelpNavigator(this.rbStatsLast, System.Windows.Forms.HelpNavigator.Topic);
		this.rbStatsLast.Location = new System.Drawing.Point(19, 64);
		this.rbStatsLast.Name = "rbStatsLast";
		this.CNetHelpProvider.SetShowHelp(this.rbStatsLast, true);
		this.rbStatsLast.Size = new System.Drawing.Size(96, 16);
		this.rbStatsLast.TabIndex = 3;
		this.rbStatsLast.Text = "Последните";
		this.rbStatsLast.CheckedChanged += new System.EventHandler(this.rbStatsLast_CheckedChanged);
		this.CNetHelpProvider.SetHelpKeyword(this.rbStatsDateFrom, "frmTopCombs.htm#frmTopCombs_rbStatsDateFrom");
		this.CNetHelpProvider.SetHelpNavigator(this.rbStatsDateFrom, System.Windows.Forms.HelpNavigator.Topic);
		this.rbStatsDateFrom.Location = new System.Drawing.Point(19, 40);
		this.rbStatsDateFrom.Name = "rbStatsDateFrom";
		this.CNetHelpProvider.SetShowHelp(this.rbStatsDateFrom, true);
		this.rbStatsDateFrom.Size = new System.Drawing.Size(80, 16);
		this.rbStatsDateFrom.TabIndex = 1;
		this.rbStatsDateFrom.Text = "Од датум";
		this.rbStatsDateFrom.CheckedChanged += new System.EventHandler(this.rbStatsDateFrom_CheckedChanged);
		this.rbStatsAll.Checked = true;
		this.CNetHelpProvider.SetHelpKeyword(this.rbStatsAll, "frmTopCombs.htm#frmTopCombs_rbStatsAll");
		this.CNetHelpProvider.SetHelpNavigator(this.rbStatsAll, System.Windows.Forms.HelpNavigator.Topic);
		this.rbStatsAll.Location = new System.Drawing.Point(19, 16);
		this.rbStatsAll.Name = "rbStatsAll";
		this.CNetHelpProvider.SetShowHelp(this.rbStatsAll, true);
		this.rbStatsAll.Size = new System.Drawing.Size(80, 16);
		this.rbStatsAll.TabIndex = 0;
		this.rbStatsAll.TabStop = true;
		this.rbStatsAll.Text = "Сите";
		this.rbStatsAll.CheckedChanged += new System.EventHandler(this.rbStatsAll_CheckedChanged);
		this.nudStats.Enabled = false;
		this.CNetHelpProvider.SetHelpKeyword(this.nudStats, "frmTopCombs.htm#frmTopCombs_nudStats");
		this.CNetHelpProvider.SetHelpNavigator(this.nudStats, System.Windows.Forms.HelpNavigator.Topic);
		this.nudStats.Location = new System.Drawing.Point(115, 64);
		this.nudStats.Maximum = new System.Decimal(new int[] {
																 1000,
																 0,
																 0,
																 0});
		this.nudStats.Name = "nudStats";
		this.CNetHelpProvider.SetShowHelp(this.nudStats, true);
		this.nudStats.Size = new System.Drawing.Size(48, 20);
		this.nudStats.TabIndex = 4;
		this.dtpStatsFrom.CustomFormat = "dd.MM.yyyy";
		this.dtpStatsFrom.Enabled = false;
		this.dtpStatsFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.CNetHelpProvider.SetHelpKeyword(this.dtpStatsFrom, "frmTopCombs.htm#frmTopCombs_dtpStatsFrom");
		this.CNetHelpProvider.SetHelpNavigator(this.dtpStatsFrom, System.Windows.Forms.HelpNavigator.Topic);
		this.dtpStatsFrom.Location = new System.Drawing.Point(115, 40);
		this.dtpStatsFrom.Name = "dtpStatsFrom";
		this.CNetHelpProvider.SetShowHelp(this.dtpStatsFrom, true);
		this.dtpStatsFrom.Size = new System.Drawing.Size(96, 20);
		this.dtpStatsFrom.TabIndex = 2;
		this.lvTotal.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
		this.lvTotal.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right;
		this.lvTotal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				  this.chCount,
																				  this.chNumbers,
																				  this.chSumA,
																				  this.chLH,
																				  this.chEO,
																				  this.chConsA,
																				  this.chDecsA,
																				  this.chHit7,
																				  this.chHit6,
																				  this.chHit5,
																				  this.chHit4,
																				  this.chHit3,
																				  this.chHit2,
																				  this.chHit1,
																				  this.chDobivka});
		this.lvTotal.FullRowSelect = true;
		this.lvTotal.GridLines = true;
		this.lvTotal.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.CNetHelpProvider.SetHelpKeyword(this.lvTotal, "frmTopCombs.htm#frmTopCombs_lvTotal");
		this.CNetHelpProvider.SetHelpNavigator(this.lvTotal, System.Windows.Forms.HelpNavigator.Topic);
		this.lvTotal.Location = new System.Drawing.Point(112, 160);
		this.lvTotal.MultiSelect = false;
		this.lvTotal.Name = "lvTotal";
		this.CNetHelpProvider.SetShowHelp(this.lvTotal, true);
		this.lvTotal.Size = new System.Drawing.Size(840, 297);
		this.lvTotal.TabIndex = 2;
		this.lvTotal.View = System.Windows.Forms.View.Details;
		this.chCount.Text = "Р.Б.";
		this.chCount.Width = 35;
		this.chNumbers.Text = "Комбинација";
		this.chNumbers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chNumbers.Width = 140;
		this.chSumA.Text = "Сума";
		this.chSumA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.chSumA.Width = 44;
		this.chLH.Text = "Мал/Голем";
		this.chLH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chLH.Width = 74;
		this.chEO.Text = "Пар/Непар";
		this.chEO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chEO.Width = 75;
		this.chConsA.Text = "Последователни";
		this.chConsA.Width = 110;
		this.chDecsA.Text = "Декади";
		this.chDecsA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chDecsA.Width = 65;
		this.chHit7.Text = "7";
		this.chHit7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chHit7.Width = 25;
		this.chHit6.Text = "6";
		this.chHit6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chHit6.Width = 25;
		this.chHit5.Text = "5";
		this.chHit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.chHit5.Width = 25;
		this.chHit4.Text = "4";
		this.chHit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chHit4.Width = 25;
		this.chHit3.Text = "3";
		this.chHit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chHit3.Width = 30;
		this.chHit2.Text = "2";
		this.chHit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chHit2.Width = 30;
		this.chHit1.Text = "1";
		this.chHit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.chHit1.Width = 30;
		this.chDobivka.Text = "Добивка";
		this.chDobivka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.chDobivka.Width = 70;
		this.sfdTop.DefaultExt = "txt";
		this.sfdTop.FileName = "top_combinations";
		this.sfdTop.Filter = "Text Files|*.txt";
		this.sfdTop.Title = "Сними во...";
		this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
		this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlButtons.Controls.Add(this.btnSave1);
		this.pnlButtons.Controls.Add(this.btnShow1);
		this.pnlButtons.Controls.Add(this.btnClose);
		this.pnlButtons.Location = new System.Drawing.Point(8, 464);
		this.pnlButtons.Name = "pnlButtons";
		this.pnlButtons.Size = new System.Drawing.Size(944, 32);
		this.pnlButtons.TabIndex = 18;
		this.btnSave1.Enabled = false;
		this.CNetHelpProvider.SetHelpKeyword(this.btnSave1, "frmTopCombs.htm#frmTopCombs_btnSave1");
		this.CNetHelpProvider.SetHelpNavigator(this.btnSave1, System.Windows.Forms.HelpNavigator.Topic);
		this.btnSave1.Location = new System.Drawing.Point(96, 4);
		this.btnSave1.Name = "btnSave1";
		this.CNetHelpProvider.SetShowHelp(this.btnSave1, true);
		this.btnSave1.TabIndex = 5;
		this.btnSave1.Text = "Сними";
		this.btnSave1.Click += new System.EventHandler(this.btnSave_Click);
		this.CNetHelpProvider.SetHelpKeyword(this.btnShow1, "frmTopCombs.htm#frmTopCombs_btnShow1");
		this.CNetHelpProvider.SetHelpNavigator(this.btnShow1, System.Windows.Forms.HelpNavigator.Topic);
		this.btnShow1.Location = new System.Drawing.Point(8, 4);
		this.btnShow1.Name = "btnShow1";
		this.CNetHelpProvider.SetShowHelp(this.btnShow1, true);
		this.btnShow1.TabIndex = 4;
		this.btnShow1.Text = "Прикажи";
		this.btnShow1.Click += new System.EventHandler(this.btnShow_Click);
		this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.CNetHelpProvider.SetHelpKeyword(this.btnClose, "frmTopCombs.htm#frmTopCombs_btnClose");
		this.CNetHelpProvider.SetHelpNavigator(this.btnClose, System.Windows.Forms.HelpNavigator.Topic);
		this.btnClose.Location = new System.Drawing.Point(856, 4);
		this.btnClose.Name = "btnClose";
		this.CNetHelpProvider.SetShowHelp(this.btnClose, true);
		this.btnClose.TabIndex = 0;
		this.btnClose.Text = "Затвори";
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		this.CNetHelpProvider.HelpNamespace = "MakLoto7.chm";
		this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
		this.ClientSize = new System.Drawing.Size(960, 502);
		this.Controls.Add(this.pnlButtons);
		this.Controls.Add(this.lvTotal);
		this.Controls.Add(this.pnlCriteria);
		this.Controls.Add(this.pnlHeader);
		this.Controls.Add(this.pnlNumbersHolder);
		this.Font = new System.Drawing.Font("Verdana", 8F);
		this.CNetHelpProvider.SetHelpKeyword(this, "frmTopCombs.htm");
		this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MinimizeBox = false;
		this.Name = "frmTopCombs";
		this.CNetHelpProvider.SetShowHelp(this, true);
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Топ Комбинации";
		this.Load += new System.EventHandler(this.frmTopCombs_Load);
		this.pnlNumbersHolder.ResumeLayout(false);
		this.pnlNumbers.ResumeLayout(false);
		this.pnlHeader.ResumeLayout(false);
		this.pnlCriteria.ResumeLayout(false);
		this.pnlStart.ResumeLayout(false);
		this.gbSort.ResumeLayout(false);
		this.pnlStats.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.nudStats)).EndInit();
		this.pnlButtons.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion
	private void btnSelectAll_Click(object sender, System.EventArgs e) {
		// select all numbers
		for(int i=0; i<this.pnlNumbers.Controls.Count; i++) {
			if (this.pnlNumbers.Controls[i].Name.StartsWith("lblNumber")) {
				Label lbl = (Label)this.pnlNumbers.Controls[i];
				// Skips labels already marked, including fixed ones, so select-all never turns a
				// fixed number into a free one or adds a duplicate.
				if (lbl.Image==null) {
					lbl.Image = this.pbImages.Image;
					this.usedNumbers.Add(int.Parse(lbl.Text));
					lbl.BackColor = Color.LemonChiffon;
				}
			}
		}
		// With 37 labels this is always true after select-all; the combination count uses 7 minus
		// the fixed count as the size still to pick from the free numbers.
		if (this.usedNumbers.Count+this.fixedNumbers.Count > 0) {
			this.lblSelectedNumbers.Text = this.usedNumbers.Count+this.fixedNumbers.Count+" избрани броеви";
			this.lblNumComb.Text = Utils.calculateNumberOfCombinations(7-this.fixedNumbers.Count, this.usedNumbers.Count).ToString();
		}
	}

	/// <summary>
	/// Clears both lists and every label marker, which puts the form back to its no-selection
	/// state.
	/// </summary>
	private void btnCancelAll_Click(object sender, System.EventArgs e) {
		this.usedNumbers.Clear();
		this.fixedNumbers.Clear();
		for(int i=0; i<this.pnlNumbers.Controls.Count; i++) {
			if (this.pnlNumbers.Controls[i].Name.StartsWith("lblNumber")) {
				Label lbl = (Label)this.pnlNumbers.Controls[i];
				lbl.Image = null;
				lbl.BackColor = Color.White;
			}
		}
		this.lblSelectedNumbers.Text = "Нема избрани броеви";
		this.lblNumComb.Text = "0";
	}

	private void btnShow_Click(object sender, System.EventArgs e) {
		this.fillDraws();

		// Text that is typed and not numeric falls back to a top list of 10 and a starting hit
		// level of 6.
		int count = 10;
		try 
		{
			count = int.Parse(this.cbShowNumber.Text.ToString());
		}
		catch 
		{
			count = 10;
		}
		int iStart = 6;
		try 
		{
			iStart = int.Parse(this.cbStart.Text.ToString());
		}
		catch 
		{
			iStart = 6;
		}
		
		// A null result means fewer than seven numbers were selected, and the list view is then
		// left unchanged.
		DrawHit[] topDraws = this.getTopCombinations(count, iStart);
		if (topDraws!=null) {
			this.updateTotal(topDraws);
		}
	}
	/// <summary>
	/// Rows stop at the first null slot, so a run that produced fewer combinations than the
	/// requested top count shows only the filled slots.
	/// </summary>
	private void updateTotal(DrawHit[] draws) {
		double up = draws.GetUpperBound(0);
		this.lvTotal.BeginUpdate();
		this.lvTotal.Items.Clear();
		for(int i=0; i<=up; i++) {
			if (draws[i] == null) {
				break;
			}
			ListViewItem itm = this.lvTotal.Items.Add((i+1).ToString());
			if (i%2==0)
				itm.BackColor = Color.White;
			else
				itm.BackColor = Color.Gainsboro;
			itm.SubItems.Add(Utils.LeadingZero(draws[i].getNumber(0)) + "-"
				+ Utils.LeadingZero(draws[i].getNumber(1)) + "-"
				+ Utils.LeadingZero(draws[i].getNumber(2)) + "-"
				+ Utils.LeadingZero(draws[i].getNumber(3)) + "-"
				+ Utils.LeadingZero(draws[i].getNumber(4)) + "-"
				+ Utils.LeadingZero(draws[i].getNumber(5)) + "-"
				+ Utils.LeadingZero(draws[i].getNumber(6)));
			itm.SubItems.Add(draws[i].CalculateSum().ToString());
			int cl = draws[i].CountLow();
			// Shows low and high counts as "low-high", both out of 7; for example cl = 3 gives
			// "3-4".
			itm.SubItems.Add(cl + "-" + (7-cl));
			int oc = draws[i].CountOdd();
			// Written as "even-odd" by subtracting the odd count from 7; for example oc = 2 gives
			// "5-2".
			itm.SubItems.Add((7-oc) + "-" + oc);
			int consc = draws[i].CalculateConsecutive();
			// The consecutive count is used directly as an index into Statistics.consText.
			itm.SubItems.Add(Statistics.consText[consc]);
			byte[] igs = draws[i].CalculateNumberGroups();
			itm.SubItems.Add(igs[0] + "-" + igs[1] + "-" + igs[2] + "-" + igs[3]);
			itm.SubItems.Add(draws[i].getHit(7).ToString());
			itm.SubItems.Add(draws[i].getHit(6).ToString());
			itm.SubItems.Add(draws[i].getHit(5).ToString());
			itm.SubItems.Add(draws[i].getHit(4).ToString());
			itm.SubItems.Add(draws[i].getHit(3).ToString());
			itm.SubItems.Add(draws[i].getHit(2).ToString());
			itm.SubItems.Add(draws[i].getHit(1).ToString());
			int dob = draws[i].getDobivka(7);
			itm.SubItems.Add(dob.ToString());
			// Fills the two extra columns added in the constructor.
			for (int j=1; j<=2; j++) {
				itm.SubItems.Add(draws[i].getDobivka(7, j).ToString());
			}
			
		}
		this.lvTotal.EndUpdate();
	}
	/// <summary>
	/// The nudStats value is passed to readAll as a count, the picker value as a start date, and 0
	/// when "all" is selected.
	/// </summary>
	private void fillDraws() {
		try 
		{
			if (this.rbStatsLast.Checked) 
			{
				this.draws = DrawsFile.readAll(int.Parse(this.nudStats.Value.ToString()), -1, -1);
			}
			else if (this.rbStatsDateFrom.Checked) 
			{
				this.draws = DrawsFile.readAll(this.dtpStatsFrom.Value, -1, -1);
			}
			else 
			{
				this.draws=DrawsFile.readAll(0, -1, -1);
			}
			// GetUpperBound(0)+1 is the number of loaded draws, shown as how many draws the
			// statistics use.
			this.lblNumbCombStats.Text = this.draws.GetUpperBound(0)+1 + " влечења земени во предвид.";
		}
		catch (Exception ex) 
		{
			// The error is only shown, and btnShow_Click still goes on to rank against whatever
			// draws holds.
			MessageBox.Show("Грешка при пресметка на статистиката.\n"+ex.Message,"Грешка",MessageBoxButtons.OK,MessageBoxIcon.Error);
		}
	}
	/// <summary>
	/// Returns a topCount-long array ordered best first, with null in any slot not filled, or null
	/// if fewer than seven numbers are selected.
	/// </summary>
	public DrawHit[] getTopCombinations(int topCount, int iStart) {
		int combCount=0;
		DrawHit[] topDraws = new DrawHit[topCount];
		this.usedNumbers.Sort();
		int used = this.usedNumbers.Count;
		int pos = this.fixedNumbers.Count;
		// Free plus fixed numbers must reach seven, or no full combination can be built.
		if (used+pos < 7) {
			MessageBox.Show("Изберете најмалку "+7+" броеви!!!","Грешка",
				MessageBoxButtons.OK,MessageBoxIcon.Error);
			return null;
		}
		// The form is disabled while DoEvents runs in the loop, so the selection and settings
		// cannot change mid-run.
		this.Enabled=false;

		frmWait waiting = new frmWait();
		int max = Utils.calculateNumberOfCombinations(7-pos, used);
		waiting.setPBRange(max);
		waiting.Show();
		waiting.Activate();

		System.Collections.ArrayList draws = new System.Collections.ArrayList();
		// The seven nested loops pick ascending indexes into usedNumbers, and each bound is
		// shifted by the fixed count. With 9 free numbers and none fixed, i runs 0 to 2 and the
		// loops together yield all 36 seven-number subsets.
		for(int i=0; i<used-6+pos; i++) {
			if (waiting.doCancel) {
				break;
			}
			for(int j=i+1; j<used-5+pos; j++) {
				if (waiting.doCancel) {
					break;
				}
				int nvj=0;
				// From the j level inward, when enough numbers are fixed, a level takes its value
				// from fixedNumbers instead of usedNumbers. The break at the end of that level
				// makes it run once, so its index never reads past usedNumbers.
				if (this.fixedNumbers.Count>=6) {
					nvj = int.Parse(this.fixedNumbers[5].ToString());
				}
				else {
					nvj = int.Parse(this.usedNumbers[j].ToString());
				}
				for(int k=j+1; k<used-4+pos; k++) {
					if (waiting.doCancel) {
						break;
					}
					int nvk=0;
					if (this.fixedNumbers.Count>=5) {
						nvk = int.Parse(this.fixedNumbers[4].ToString());
					}
					else {
						nvk = int.Parse(this.usedNumbers[k].ToString());
					}
					for(int l=k+1; l<used-3+pos; l++) {
						if (waiting.doCancel) {
							break;
						}
						int nvl=0;
						if (this.fixedNumbers.Count>=4) {
							nvl = int.Parse(this.fixedNumbers[3].ToString());
						}
						else {
							nvl = int.Parse(this.usedNumbers[l].ToString());
						}
						for(int m=l+1; m<used-2+pos; m++) {
							if (waiting.doCancel) {
								break;
							}
							int nvm=0;
							if (this.fixedNumbers.Count>=3) {
								nvm = int.Parse(this.fixedNumbers[2].ToString());
							}
							else {
								nvm = int.Parse(this.usedNumbers[m].ToString());
							}
							for(int n=m+1; n<used-1+pos; n++) {
								if (waiting.doCancel) {
									break;
								}
								int nvn=0;
								if (this.fixedNumbers.Count>=2) {
									nvn = int.Parse(this.fixedNumbers[1].ToString());
								}
								else {
									nvn = int.Parse(this.usedNumbers[n].ToString());
								}
								for (int o=n+1; o<used+pos; o++) {
									if (waiting.doCancel) {
										break;
									}
									int nvo=0;
									if (this.fixedNumbers.Count>=1) {
										nvo = int.Parse(this.fixedNumbers[0].ToString());
									}
									else {
										nvo = int.Parse(this.usedNumbers[o].ToString());
									}
									combCount++;
									//calculation	
									draws.Clear();
									// The first position always comes from usedNumbers, which is
									// why at most six numbers can be fixed.
									draws.Add(int.Parse(this.usedNumbers[i].ToString()));
									draws.Add(nvj);
									draws.Add(nvk);
									draws.Add(nvl);
									draws.Add(nvm);
									draws.Add(nvn);
									draws.Add(nvo);
									DrawHit draw = new DrawHit(draws);
									// Must run before ranking, since both ranking methods compare
									// the hit and prize values read from the DrawHit.
									this.checkHits(draw);
									if (this.rbHits.Checked) {
										this.checkTopCombs(topDraws, draw, iStart);
									}
									else {
										this.checkTopCombsDobivka(topDraws, draw, iStart);
									}
									waiting.pbIncrement();
									// Keeps the wait form painting and lets its cancel flag be
									// set; every loop level checks doCancel so a cancel ends the
									// run within one iteration.
									System.Windows.Forms.Application.DoEvents();
									if (this.fixedNumbers.Count>=1) {
										break;
									}
								}
								if (this.fixedNumbers.Count>=2) {
									break;
								}
							}
							if (this.fixedNumbers.Count>=3) {
								break;
							}
						}
						if (this.fixedNumbers.Count>=4) {
							break;
						}
					}
					if (this.fixedNumbers.Count>=5) {
						break;
					}
				}
				if (this.fixedNumbers.Count>=6) {
					break;
				}
			}
		}
		this.Enabled=true;
		waiting.Close();
		this.Activate();
		// After a cancel, topDraws still holds the best combinations found among the ones
		// processed.
		if (waiting.doCancel)	{
			MessageBox.Show("Прекинато од корисникот. Обработени "+combCount+" од вкупно "+max+" комбинации.","Прекинато од корисникот...",
				MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
		waiting.Dispose();
		if (combCount>0) {
			this.btnSave.Enabled=true;
			this.btnSave1.Enabled=true;
		}
		System.Windows.Forms.Application.DoEvents();
		return topDraws;
	}
	/// <summary>
	/// Keeps topDraws ordered by hit counts compared level by level, starting at iStart and moving
	/// down to 1. Levels above iStart are ignored. The new draw goes into the first slot it beats,
	/// into the first empty slot, or nowhere if it beats none.
	/// </summary>
	private void checkTopCombs(DrawHit[] topDraws, DrawHit newDraw, int iStart) {
		int index = 0;
		int iTest = iStart;
		for(int i=0; i<=topDraws.GetUpperBound(0); i++) {
			DrawHit topDraw = topDraws[i];
			if (topDraw!=null) {
				// A higher count at the current level wins, so the draw is inserted before this
				// entry.
				if (topDraw.getHit(iTest)<newDraw.getHit(iTest)) {
					index = i;
					break;
				}
				else if (topDraw.getHit(iTest)>newDraw.getHit(iTest)) {
					index = -1;
					iTest = iStart;
				}
				else if (topDraw.getHit(iTest)==newDraw.getHit(iTest)) {
					// On a tie the same slot is compared one level lower, which is why i is
					// decremented. For example, with iStart 6, equal 6-hit counts and 5-hit counts
					// of 3 against 4 put the new draw ahead.
					if (iTest>1) {
						iTest--;
						i--;
					}
					else {
						index = i;
						break;
					}
				}
			}
			else {
				index = i;
				break;
			}
		}
		// Draws that tie on every level from iStart to 1 are placed ahead of the entry they tie
		// with.
		if (index>=0) {
			this.updateTop(topDraws, newDraw, index);
		}
	}
	/// <summary>
	/// Ranks only by getDobivka(iStart), from high to low. The new draw goes before the first entry
	/// it equals or beats, or into the first empty slot.
	/// </summary>
	private void checkTopCombsDobivka(DrawHit[] topDraws, DrawHit newDraw, int iStart) {
		int index = -1;
		for (int i=0; i<=topDraws.GetUpperBound(0); i++) {
			DrawHit topDraw = topDraws[i];
			if (topDraw!=null) {
				if (topDraw.getDobivka(iStart)>newDraw.getDobivka(iStart)) {
					continue;
				}
				else {
					index = i;
					break;
				}
			}
			else {
				index = i;
				break;
			}
		}
		if (index>=0) {
			this.updateTop(topDraws, newDraw, index);
		}
	}
	/// <summary>
	/// Inserts at index, shifting later entries down one slot and dropping the last one. For a
	/// 10-slot array and index 3, slots 3 to 8 move to 4 to 9 and the old slot 9 is lost.
	/// </summary>
	private void updateTop(DrawHit[] topDraws, DrawHit newDraw, int index) {
		if (index<=topDraws.GetUpperBound(0) )
		{
			for(int i=topDraws.GetUpperBound(0); i>index; i--) {
				topDraws[i] = topDraws[i-1];
			}
			topDraws[index] = newDraw;
		}
	}

	/// <summary>
	/// A left click toggles a number as free and a right click toggles it as fixed. Picking either
	/// role for a number removes it from the other list, so clicking a fixed number with the left
	/// button turns it into a free one.
	/// </summary>
	private void lblNumber_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
		bool left=true;
		if (e.Button == MouseButtons.Right)	{
			left=false;
		}
		Label lbl = (Label)sender;
		if (left) {
			if (this.usedNumbers.Contains(int.Parse(lbl.Text))) {
				lbl.Image=null;
				this.usedNumbers.Remove(int.Parse(lbl.Text));
				lbl.BackColor = Color.White;
			}
			else {
				lbl.Image = this.pbImages.Image;
				this.usedNumbers.Add(int.Parse(lbl.Text));
				lbl.BackColor = Color.LemonChiffon;
				if (this.fixedNumbers.Contains(int.Parse(lbl.Text))) {
					this.fixedNumbers.Remove(int.Parse(lbl.Text));
				}
			}
		}
		else {
			if (this.fixedNumbers.Contains(int.Parse(lbl.Text))) {
				lbl.Image=null;
				this.fixedNumbers.Remove(int.Parse(lbl.Text));
				lbl.BackColor = Color.White;
			}
			else if (this.fixedNumbers.Count<6) {
				lbl.Image = this.pbImages.Image;
				this.fixedNumbers.Add(int.Parse(lbl.Text));
				lbl.BackColor = Color.MistyRose;
				if (this.usedNumbers.Contains(int.Parse(lbl.Text))) {
					this.usedNumbers.Remove(int.Parse(lbl.Text));
				}
			}
			else {
				MessageBox.Show("Може да има најмногу 6 фиксни броеви.","Грешка",
					MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		// The combination count appears only once at least seven numbers are chosen; otherwise it
		// stays 0.
		this.lblNumComb.Text = "0";
		int usedCount = this.usedNumbers.Count+this.fixedNumbers.Count;
		if (usedCount>0) {
			this.lblSelectedNumbers.Text = usedCount + " избрани броеви";
			if (usedCount>=7) {
				this.lblNumComb.Text = Utils.calculateNumberOfCombinations(7-this.fixedNumbers.Count, this.usedNumbers.Count).ToString();
			}
		}
		else {
			this.lblSelectedNumbers.Text = "Нема избрани броеви";
		}
	}

	/// <summary>
	/// The hover highlight applies only to unselected labels, so it never overwrites the
	/// LemonChiffon or MistyRose colors that mark a selection.
	/// </summary>
	private void lblNumber_MouseEnter(object sender, System.EventArgs e) {
		Label lbl = (Label)sender;
		if (lbl.Image == null) {
			lbl.BackColor = Color.LemonChiffon;
		}
	}

	private void lblNumber_MouseLeave(object sender, System.EventArgs e) {
		Label lbl = (Label)sender;
		if (lbl.Image == null) {
			lbl.BackColor = Color.White;
		}
	}

	/// <summary>
	/// Each of the three CheckedChanged handlers sets both inputs, and it runs for the button being
	/// unchecked as well as the one being checked. When its own button is checked, "all" disables
	/// both inputs, "from date" enables only the date picker, and "last" enables only the count.
	/// </summary>
	private void rbStatsAll_CheckedChanged(object sender, System.EventArgs e) {
		bool ret = true;
		if (this.rbStatsAll.Checked) 
		{
			ret = false;
		}
		this.dtpStatsFrom.Enabled = ret;
		this.nudStats.Enabled = ret;
	}

	private void rbStatsDateFrom_CheckedChanged(object sender, System.EventArgs e) {
		bool ret=true;
		if (this.rbStatsDateFrom.Checked) 
		{
			ret = false;
		}
		this.dtpStatsFrom.Enabled = !ret;
		this.nudStats.Enabled = ret;
	}

	private void rbStatsLast_CheckedChanged(object sender, System.EventArgs e) {
		bool ret=true;
		if (this.rbStatsLast.Checked) 
		{
			ret = false;
		}
		this.dtpStatsFrom.Enabled = ret;
		this.nudStats.Enabled = !ret;
	}

	/// <summary>
	/// Writes a header and one fixed-width line per list row, using subitems 0 to 13 only; the
	/// prize columns are not written. Cancelling the dialog writes nothing.
	/// </summary>
	private void btnSave_Click(object sender, System.EventArgs e) {
		string z = " ";
		if (this.sfdTop.ShowDialog() == DialogResult.OK && this.sfdTop.FileName!="") {
			System.IO.FileStream fs = (System.IO.FileStream)this.sfdTop.OpenFile();
			System.IO.StreamWriter outFile = new System.IO.StreamWriter(fs);
			outFile.WriteLine("Р.Б." + z + Utils.addEmptySpaces("Бројки", 22) + z + "Сума" + z
				+ "М-Г " + z + "П-Н " + z + "Последoвателни" + z + "Декади  " + z
				+ "7  " + z + "6  " + z + "5  " + z + "4  " + z + "3  " + z + "2  " + z + "1  ");
			for(int i=0; i<this.lvTotal.Items.Count; i++) {
				ListViewItem itm = this.lvTotal.Items[i];
				outFile.WriteLine(Utils.addEmptySpaces(itm.Text + ".", 4) + z 
					+ Utils.addEmptySpaces(itm.SubItems[1].Text, 22) + z 
					+ Utils.addEmptySpaces(itm.SubItems[2].Text, 4) + z 
					+ Utils.addEmptySpaces(itm.SubItems[3].Text, 4) + z 
					+ Utils.addEmptySpaces(itm.SubItems[4].Text, 4) + z 
					+ Utils.addEmptySpaces(itm.SubItems[5].Text, 14) + z 
					+ Utils.addEmptySpaces(itm.SubItems[6].Text, 8) + z 
					+ Utils.addEmptySpaces(itm.SubItems[7].Text, 3) + z 
					+ Utils.addEmptySpaces(itm.SubItems[8].Text, 3) + z 
					+ Utils.addEmptySpaces(itm.SubItems[9].Text, 3) + z 
					+ Utils.addEmptySpaces(itm.SubItems[10].Text, 3) + z 
					+ Utils.addEmptySpaces(itm.SubItems[11].Text, 3) + z 
					+ Utils.addEmptySpaces(itm.SubItems[12].Text, 3) + z 
					+ Utils.addEmptySpaces(itm.SubItems[13].Text, 3));
			}
			outFile.Close();
			fs.Close();
		}
	}

	private void btnClose_Click(object sender, System.EventArgs e) {
		this.Close();
	}
	private void frmTopCombs_Load(object sender, System.EventArgs e) {
		// The date picker starts 140 days before the current date.
		this.dtpStatsFrom.Value = System.DateTime.Now.AddDays(-140);
	}
}
}
