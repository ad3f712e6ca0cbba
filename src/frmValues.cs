/*
 * Dialog for editing, per draw, the price of one combination and the prize for each count of hits
 * from 1 to 7, held in the shared Constants.combCost and Constants.winCost arrays. On load the
 * draw selector is filled with draws 1 and 2, and the text boxes are filled from the arrays for
 * the chosen draw; picking another draw refills them. Saving checks every box with checkValue, and
 * only when all pass does it write the values back for the selected draw and ask Settings to
 * persist them. The text boxes take only digits and backspace from the keyboard.
 */
namespace Lotto
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;	
	public class frmValues : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox gbUplata;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.GroupBox gbDobivki;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.Label lblVrKomb;
		private System.Windows.Forms.TextBox tbVrednostKombinacija;
		private System.Windows.Forms.TextBox tbVred7;
		private System.Windows.Forms.GroupBox gbButtons;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblVred7;
		private System.Windows.Forms.Label lblVred6;
		private System.Windows.Forms.TextBox tbVred6;
		private System.Windows.Forms.Label lblVred5;
		private System.Windows.Forms.TextBox tbVred5;
		private System.Windows.Forms.Label lblVred4;
		private System.Windows.Forms.TextBox tbVred4;
		private System.Windows.Forms.Label lblVred3;
		private System.Windows.Forms.TextBox tbVred3;
		private System.Windows.Forms.Label lblVred2;
		private System.Windows.Forms.TextBox tbVred2;
		private System.Windows.Forms.Label lblVred1;
		private System.Windows.Forms.TextBox tbVred1;

		private System.Windows.Forms.Label lblDrawN;
		private System.Windows.Forms.ComboBox cbDrawNumber;
		private System.Windows.Forms.GroupBox gbDrawNumber;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.HelpProvider CNetHelpProvider;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmValues()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmValues));
			this.gbUplata = new System.Windows.Forms.GroupBox();
			this.tbVrednostKombinacija = new System.Windows.Forms.TextBox();
			this.lblVrKomb = new System.Windows.Forms.Label();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblHeader = new System.Windows.Forms.Label();
			this.gbDobivki = new System.Windows.Forms.GroupBox();
			this.lblVred1 = new System.Windows.Forms.Label();
			this.tbVred1 = new System.Windows.Forms.TextBox();
			this.lblVred2 = new System.Windows.Forms.Label();
			this.tbVred2 = new System.Windows.Forms.TextBox();
			this.lblVred3 = new System.Windows.Forms.Label();
			this.tbVred3 = new System.Windows.Forms.TextBox();
			this.lblVred4 = new System.Windows.Forms.Label();
			this.tbVred4 = new System.Windows.Forms.TextBox();
			this.lblVred5 = new System.Windows.Forms.Label();
			this.tbVred5 = new System.Windows.Forms.TextBox();
			this.lblVred6 = new System.Windows.Forms.Label();
			this.tbVred6 = new System.Windows.Forms.TextBox();
			this.lblVred7 = new System.Windows.Forms.Label();
			this.tbVred7 = new System.Windows.Forms.TextBox();
			this.gbButtons = new System.Windows.Forms.GroupBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
                        this.gbDrawNumber = new System.Windows.Forms.GroupBox();
                        this.lblDrawN = new System.Windows.Forms.Label();
                        this.cbDrawNumber = new System.Windows.Forms.ComboBox();
			this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
			this.gbUplata.SuspendLayout();
			this.pnlHeader.SuspendLayout();
			this.gbDobivki.SuspendLayout();
			this.gbButtons.SuspendLayout();
                        this.gbDrawNumber.SuspendLayout();
                        this.SuspendLayout();
			// 
			// gbUplata
			// 
			this.gbUplata.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbUplata.Controls.Add(this.tbVrednostKombinacija);
			this.gbUplata.Controls.Add(this.lblVrKomb);
			this.CNetHelpProvider.SetHelpKeyword(this.gbUplata, "frmValues.htm#frmValues_gbUplata");
			this.CNetHelpProvider.SetHelpNavigator(this.gbUplata, System.Windows.Forms.HelpNavigator.Topic);
			this.gbUplata.Location = new System.Drawing.Point(8, 80);
			this.gbUplata.Name = "gbUplata";
			this.CNetHelpProvider.SetShowHelp(this.gbUplata, true);
			this.gbUplata.Size = new System.Drawing.Size(272, 48);
			this.gbUplata.TabIndex = 0;
			this.gbUplata.TabStop = false;
			this.gbUplata.Text = "Уплата";
			// 
			// tbVrednostKombinacija
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbVrednostKombinacija, "frmValues.htm#frmValues_tbVrednostKombinacija");
			this.CNetHelpProvider.SetHelpNavigator(this.tbVrednostKombinacija, System.Windows.Forms.HelpNavigator.Topic);
			this.tbVrednostKombinacija.Location = new System.Drawing.Point(168, 16);
			this.tbVrednostKombinacija.Name = "tbVrednostKombinacija";
			this.CNetHelpProvider.SetShowHelp(this.tbVrednostKombinacija, true);
			this.tbVrednostKombinacija.Size = new System.Drawing.Size(88, 20);
			this.tbVrednostKombinacija.TabIndex = 0;
			this.tbVrednostKombinacija.Text = "0";
			this.tbVrednostKombinacija.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVrednostKombinacija.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVred_KeyPress);
			// 
			// lblVrKomb
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblVrKomb, "frmValues.htm#frmValues_lblVrKomb");
			this.CNetHelpProvider.SetHelpNavigator(this.lblVrKomb, System.Windows.Forms.HelpNavigator.Topic);
			this.lblVrKomb.Location = new System.Drawing.Point(8, 16);
			this.lblVrKomb.Name = "lblVrKomb";
			this.CNetHelpProvider.SetShowHelp(this.lblVrKomb, true);
			this.lblVrKomb.Size = new System.Drawing.Size(160, 23);
			this.lblVrKomb.TabIndex = 0;
			this.lblVrKomb.Text = "Вредност на комбинација";
			this.lblVrKomb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.pnlHeader.Size = new System.Drawing.Size(294, 32);
			this.pnlHeader.TabIndex = 1;
			// 
			// lblHeader
			// 
			this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CNetHelpProvider.SetHelpKeyword(this.lblHeader, "frmValues.htm#frmValues_lblHeader");
			this.CNetHelpProvider.SetHelpNavigator(this.lblHeader, System.Windows.Forms.HelpNavigator.Topic);
			this.lblHeader.Location = new System.Drawing.Point(16, 8);
			this.lblHeader.Name = "lblHeader";
			this.CNetHelpProvider.SetShowHelp(this.lblHeader, true);
			this.lblHeader.Size = new System.Drawing.Size(254, 16);
			this.lblHeader.TabIndex = 0;
			this.lblHeader.Text = "Вредност на добивките (цели броеви)";
			this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gbDobivki
			// 
			this.gbDobivki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbDobivki.Controls.Add(this.lblVred1);
			this.gbDobivki.Controls.Add(this.tbVred1);
			this.gbDobivki.Controls.Add(this.lblVred2);
			this.gbDobivki.Controls.Add(this.tbVred2);
			this.gbDobivki.Controls.Add(this.lblVred3);
			this.gbDobivki.Controls.Add(this.tbVred3);
			this.gbDobivki.Controls.Add(this.lblVred4);
			this.gbDobivki.Controls.Add(this.tbVred4);
			this.gbDobivki.Controls.Add(this.lblVred5);
			this.gbDobivki.Controls.Add(this.tbVred5);
			this.gbDobivki.Controls.Add(this.lblVred6);
			this.gbDobivki.Controls.Add(this.tbVred6);
			this.gbDobivki.Controls.Add(this.lblVred7);
			this.gbDobivki.Controls.Add(this.tbVred7);
			this.CNetHelpProvider.SetHelpKeyword(this.gbDobivki, "frmValues.htm#frmValues_gbDobivki");
			this.CNetHelpProvider.SetHelpNavigator(this.gbDobivki, System.Windows.Forms.HelpNavigator.Topic);
			this.gbDobivki.Location = new System.Drawing.Point(8, 128);
			this.gbDobivki.Name = "gbDobivki";
			this.CNetHelpProvider.SetShowHelp(this.gbDobivki, true);
			this.gbDobivki.Size = new System.Drawing.Size(272, 248);
			this.gbDobivki.TabIndex = 1;
			this.gbDobivki.TabStop = false;
			this.gbDobivki.Text = "Добивки";
			// 
			// lblVred1
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblVred1, "frmValues.htm#frmValues_lblVred1");
			this.CNetHelpProvider.SetHelpNavigator(this.lblVred1, System.Windows.Forms.HelpNavigator.Topic);
			this.lblVred1.Location = new System.Drawing.Point(8, 216);
			this.lblVred1.Name = "lblVred1";
			this.CNetHelpProvider.SetShowHelp(this.lblVred1, true);
			this.lblVred1.Size = new System.Drawing.Size(160, 23);
			this.lblVred1.TabIndex = 13;
			this.lblVred1.Text = "Вредност на погодени 1";
			this.lblVred1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbVred1
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbVred1, "frmValues.htm#frmValues_tbVred1");
			this.CNetHelpProvider.SetHelpNavigator(this.tbVred1, System.Windows.Forms.HelpNavigator.Topic);
			this.tbVred1.Location = new System.Drawing.Point(168, 216);
			this.tbVred1.Name = "tbVred1";
			this.CNetHelpProvider.SetShowHelp(this.tbVred1, true);
			this.tbVred1.Size = new System.Drawing.Size(88, 20);
			this.tbVred1.TabIndex = 6;
			this.tbVred1.Text = "0";
			this.tbVred1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVred1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVred_KeyPress);
			// 
			// lblVred2
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblVred2, "frmValues.htm#frmValues_lblVred2");
			this.CNetHelpProvider.SetHelpNavigator(this.lblVred2, System.Windows.Forms.HelpNavigator.Topic);
			this.lblVred2.Location = new System.Drawing.Point(8, 184);
			this.lblVred2.Name = "lblVred2";
			this.CNetHelpProvider.SetShowHelp(this.lblVred2, true);
			this.lblVred2.Size = new System.Drawing.Size(160, 23);
			this.lblVred2.TabIndex = 11;
			this.lblVred2.Text = "Вредност на погодени 2";
			this.lblVred2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbVred2
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbVred2, "frmValues.htm#frmValues_tbVred2");
			this.CNetHelpProvider.SetHelpNavigator(this.tbVred2, System.Windows.Forms.HelpNavigator.Topic);
			this.tbVred2.Location = new System.Drawing.Point(168, 184);
			this.tbVred2.Name = "tbVred2";
			this.CNetHelpProvider.SetShowHelp(this.tbVred2, true);
			this.tbVred2.Size = new System.Drawing.Size(88, 20);
			this.tbVred2.TabIndex = 5;
			this.tbVred2.Text = "0";
			this.tbVred2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVred2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVred_KeyPress);
			// 
			// lblVred3
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblVred3, "frmValues.htm#frmValues_lblVred3");
			this.CNetHelpProvider.SetHelpNavigator(this.lblVred3, System.Windows.Forms.HelpNavigator.Topic);
			this.lblVred3.Location = new System.Drawing.Point(8, 152);
			this.lblVred3.Name = "lblVred3";
			this.CNetHelpProvider.SetShowHelp(this.lblVred3, true);
			this.lblVred3.Size = new System.Drawing.Size(160, 23);
			this.lblVred3.TabIndex = 9;
			this.lblVred3.Text = "Вредност на погодени 3";
			this.lblVred3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbVred3
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbVred3, "frmValues.htm#frmValues_tbVred3");
			this.CNetHelpProvider.SetHelpNavigator(this.tbVred3, System.Windows.Forms.HelpNavigator.Topic);
			this.tbVred3.Location = new System.Drawing.Point(168, 152);
			this.tbVred3.Name = "tbVred3";
			this.CNetHelpProvider.SetShowHelp(this.tbVred3, true);
			this.tbVred3.Size = new System.Drawing.Size(88, 20);
			this.tbVred3.TabIndex = 4;
			this.tbVred3.Text = "0";
			this.tbVred3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVred3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVred_KeyPress);
			// 
			// lblVred4
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblVred4, "frmValues.htm#frmValues_lblVred4");
			this.CNetHelpProvider.SetHelpNavigator(this.lblVred4, System.Windows.Forms.HelpNavigator.Topic);
			this.lblVred4.Location = new System.Drawing.Point(8, 120);
			this.lblVred4.Name = "lblVred4";
			this.CNetHelpProvider.SetShowHelp(this.lblVred4, true);
			this.lblVred4.Size = new System.Drawing.Size(160, 23);
			this.lblVred4.TabIndex = 7;
			this.lblVred4.Text = "Вредност на погодени 4";
			this.lblVred4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbVred4
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbVred4, "frmValues.htm#frmValues_tbVred4");
			this.CNetHelpProvider.SetHelpNavigator(this.tbVred4, System.Windows.Forms.HelpNavigator.Topic);
			this.tbVred4.Location = new System.Drawing.Point(168, 120);
			this.tbVred4.Name = "tbVred4";
			this.CNetHelpProvider.SetShowHelp(this.tbVred4, true);
			this.tbVred4.Size = new System.Drawing.Size(88, 20);
			this.tbVred4.TabIndex = 3;
			this.tbVred4.Text = "0";
			this.tbVred4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVred4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVred_KeyPress);
			// 
			// lblVred5
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblVred5, "frmValues.htm#frmValues_lblVred5");
			this.CNetHelpProvider.SetHelpNavigator(this.lblVred5, System.Windows.Forms.HelpNavigator.Topic);
			this.lblVred5.Location = new System.Drawing.Point(8, 88);
			this.lblVred5.Name = "lblVred5";
			this.CNetHelpProvider.SetShowHelp(this.lblVred5, true);
			this.lblVred5.Size = new System.Drawing.Size(160, 23);
			this.lblVred5.TabIndex = 5;
			this.lblVred5.Text = "Вредност на погодени 5";
			this.lblVred5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbVred5
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbVred5, "frmValues.htm#frmValues_tbVred5");
			this.CNetHelpProvider.SetHelpNavigator(this.tbVred5, System.Windows.Forms.HelpNavigator.Topic);
			this.tbVred5.Location = new System.Drawing.Point(168, 88);
			this.tbVred5.Name = "tbVred5";
			this.CNetHelpProvider.SetShowHelp(this.tbVred5, true);
			this.tbVred5.Size = new System.Drawing.Size(88, 20);
			this.tbVred5.TabIndex = 2;
			this.tbVred5.Text = "0";
			this.tbVred5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVred5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVred_KeyPress);
			// 
			// lblVred6
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblVred6, "frmValues.htm#frmValues_lblVred6");
			this.CNetHelpProvider.SetHelpNavigator(this.lblVred6, System.Windows.Forms.HelpNavigator.Topic);
			this.lblVred6.Location = new System.Drawing.Point(8, 56);
			this.lblVred6.Name = "lblVred6";
			this.CNetHelpProvider.SetShowHelp(this.lblVred6, true);
			this.lblVred6.Size = new System.Drawing.Size(160, 23);
			this.lblVred6.TabIndex = 3;
			this.lblVred6.Text = "Вредност на погодени 6";
			this.lblVred6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbVred6
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbVred6, "frmValues.htm#frmValues_tbVred6");
			this.CNetHelpProvider.SetHelpNavigator(this.tbVred6, System.Windows.Forms.HelpNavigator.Topic);
			this.tbVred6.Location = new System.Drawing.Point(168, 56);
			this.tbVred6.Name = "tbVred6";
			this.CNetHelpProvider.SetShowHelp(this.tbVred6, true);
			this.tbVred6.Size = new System.Drawing.Size(88, 20);
			this.tbVred6.TabIndex = 1;
			this.tbVred6.Text = "0";
			this.tbVred6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVred6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVred_KeyPress);
			// 
			// lblVred7
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblVred7, "frmValues.htm#frmValues_lblVred7");
			this.CNetHelpProvider.SetHelpNavigator(this.lblVred7, System.Windows.Forms.HelpNavigator.Topic);
			this.lblVred7.Location = new System.Drawing.Point(8, 24);
			this.lblVred7.Name = "lblVred7";
			this.CNetHelpProvider.SetShowHelp(this.lblVred7, true);
			this.lblVred7.Size = new System.Drawing.Size(160, 23);
			this.lblVred7.TabIndex = 1;
			this.lblVred7.Text = "Вредност на погодени 7";
			this.lblVred7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbVred7
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.tbVred7, "frmValues.htm#frmValues_tbVred7");
			this.CNetHelpProvider.SetHelpNavigator(this.tbVred7, System.Windows.Forms.HelpNavigator.Topic);
			this.tbVred7.Location = new System.Drawing.Point(168, 24);
			this.tbVred7.Name = "tbVred7";
			this.CNetHelpProvider.SetShowHelp(this.tbVred7, true);
			this.tbVred7.Size = new System.Drawing.Size(88, 20);
			this.tbVred7.TabIndex = 0;
			this.tbVred7.Text = "0";
			this.tbVred7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVred7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVred_KeyPress);
			// 
			// gbButtons
			// 
			this.gbButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbButtons.Controls.Add(this.btnClose);
			this.gbButtons.Controls.Add(this.btnCancel);
			this.gbButtons.Controls.Add(this.btnSave);
			this.CNetHelpProvider.SetHelpKeyword(this.gbButtons, "frmValues.htm#frmValues_gbButtons");
			this.CNetHelpProvider.SetHelpNavigator(this.gbButtons, System.Windows.Forms.HelpNavigator.Topic);
			this.gbButtons.Location = new System.Drawing.Point(8, 376);
			this.gbButtons.Name = "gbButtons";
			this.CNetHelpProvider.SetShowHelp(this.gbButtons, true);
			this.gbButtons.Size = new System.Drawing.Size(272, 48);
			this.gbButtons.TabIndex = 2;
			this.gbButtons.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CNetHelpProvider.SetHelpKeyword(this.btnClose, "frmValues.htm#frmValues_btnClose");
			this.CNetHelpProvider.SetHelpNavigator(this.btnClose, System.Windows.Forms.HelpNavigator.Topic);
			this.btnClose.Location = new System.Drawing.Point(176, 16);
			this.btnClose.Name = "btnClose";
			this.CNetHelpProvider.SetShowHelp(this.btnClose, true);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Затвори";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CNetHelpProvider.SetHelpKeyword(this.btnCancel, "frmValues.htm#frmValues_btnCancel");
			this.CNetHelpProvider.SetHelpNavigator(this.btnCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.btnCancel.Location = new System.Drawing.Point(96, 16);
			this.btnCancel.Name = "btnCancel";
			this.CNetHelpProvider.SetShowHelp(this.btnCancel, true);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Откажи";
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.btnSave, "frmValues.htm#frmValues_btnSave");
			this.CNetHelpProvider.SetHelpNavigator(this.btnSave, System.Windows.Forms.HelpNavigator.Topic);
			this.btnSave.Location = new System.Drawing.Point(16, 16);
			this.btnSave.Name = "btnSave";
			this.CNetHelpProvider.SetShowHelp(this.btnSave, true);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Сними";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// gbDrawNumber
			// 
			this.gbDrawNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbDrawNumber.Controls.Add(this.lblDrawN);
			this.gbDrawNumber.Controls.Add(this.cbDrawNumber);
			this.CNetHelpProvider.SetHelpKeyword(this.gbDrawNumber, "frmValues.htm#frmValues_gbDrawNumber");
			this.CNetHelpProvider.SetHelpNavigator(this.gbDrawNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.gbDrawNumber.Location = new System.Drawing.Point(8, 32);
			this.gbDrawNumber.Name = "gbDrawNumber";
			this.CNetHelpProvider.SetShowHelp(this.gbDrawNumber, true);
			this.gbDrawNumber.Size = new System.Drawing.Size(272, 48);
			this.gbDrawNumber.TabIndex = 3;
			this.gbDrawNumber.TabStop = false;
			this.gbDrawNumber.Text = "Влечење";
			// 
			// lblDrawN
			// 
			this.CNetHelpProvider.SetHelpKeyword(this.lblDrawN, "frmValues.htm#frmValues_lblDrawN");
			this.CNetHelpProvider.SetHelpNavigator(this.lblDrawN, System.Windows.Forms.HelpNavigator.Topic);
			this.lblDrawN.Location = new System.Drawing.Point(8, 20);
			this.lblDrawN.Name = "lblDrawN";
			this.CNetHelpProvider.SetShowHelp(this.lblDrawN, true);
			this.lblDrawN.Size = new System.Drawing.Size(152, 16);
			this.lblDrawN.TabIndex = 1;
			this.lblDrawN.Text = "Број на влечење";
			this.lblDrawN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbDrawNumber
			// 
			this.cbDrawNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CNetHelpProvider.SetHelpKeyword(this.cbDrawNumber, "frmValues.htm#frmValues_cbDrawNumber");
			this.CNetHelpProvider.SetHelpNavigator(this.cbDrawNumber, System.Windows.Forms.HelpNavigator.Topic);
			this.cbDrawNumber.Location = new System.Drawing.Point(168, 17);
			this.cbDrawNumber.Name = "cbDrawNumber";
			this.CNetHelpProvider.SetShowHelp(this.cbDrawNumber, true);
			this.cbDrawNumber.Size = new System.Drawing.Size(88, 21);
			this.cbDrawNumber.TabIndex = 0;
			this.cbDrawNumber.SelectedIndexChanged += new System.EventHandler(this.cbDrawNumber_SelectedIndexChanged);
			// 
			// CNetHelpProvider
			// 
			this.CNetHelpProvider.HelpNamespace = "MakLoto7.chm";
			// 
			// frmValues
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.ClientSize = new System.Drawing.Size(290, 432);
			this.Controls.Add(this.gbUplata);
			this.Controls.Add(this.gbDobivki);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.gbButtons);
                        this.Controls.Add(this.gbDrawNumber);
                        this.Font = new System.Drawing.Font("Verdana", 8F);
                        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                        this.CNetHelpProvider.SetHelpKeyword(this, "frmValues.htm");
                        this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmValues";
			this.CNetHelpProvider.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Подесување";
			this.Load += new System.EventHandler(this.frmValues_Load);
			this.gbUplata.ResumeLayout(false);
			this.pnlHeader.ResumeLayout(false);
			this.gbDobivki.ResumeLayout(false);
			this.gbButtons.ResumeLayout(false);
                        this.gbDrawNumber.ResumeLayout(false);
                        this.ResumeLayout(false);
                    }
		#endregion

		/// <summary>
		/// Shared by all eight value boxes: any typed character other than '0'..'9' or backspace
		/// (code 8) is marked handled, so it never reaches the box.
		/// </summary>
		private void tbVred_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar < '0' || e.KeyChar > '9')
			{
				if(e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			string sText="";
			int iDrawNumber=1;
			
			// The items are the strings "1" and "2", so this yields the draw number used as the
			// first array index; Load has already set SelectedIndex to 0, so it is never -1 here.
			iDrawNumber = Int32.Parse(cbDrawNumber.Items[cbDrawNumber.SelectedIndex].ToString());
			int iValue = checkValue(tbVrednostKombinacija.Text);
			if(iValue<0)
				sText+="Невалидна вредност за комбинација.\n";
			int iValue7 = checkValue(tbVred7.Text);
			if(iValue7<0)
				sText+="Невалидна вредност за погодени 7.\n";
			int iValue6 = checkValue(tbVred6.Text);
			if(iValue6<0)
				sText+="Невалидна вредност за погодени 6.\n";
			int iValue5 = checkValue(tbVred5.Text);
			if(iValue5<0)
				sText+="Невалидна вредност за погодени 5.\n";
			int iValue4 = checkValue(tbVred4.Text);
			if(iValue4<0)
				sText+="Невалидна вредност за погодени 4.\n";
			int iValue3 = checkValue(tbVred3.Text);
			if(iValue3<0)
				sText+="Невалидна вредност за погодени 3.\n";
			int iValue2 = checkValue(tbVred2.Text);
			if(iValue2<0)
				sText+="Невалидна вредност за погодени 2.\n";
			int iValue1 = checkValue(tbVred1.Text);
			if(iValue1<0)
				sText+="Невалидна вредност за погодени 1.\n";
			
			// Every box is checked before anything is shown, so one message lists all bad fields
			// at once, and nothing is written while any field is bad.
			if(sText.Length>0)
			{
				MessageBox.Show(sText, "Грешка");
				return;
			}
			// Reached only when all eight values are 0 or more, so the arrays for this draw are
			// never partly updated by a failed save.
			Constants.combCost[iDrawNumber]=iValue;
			Constants.winCost[iDrawNumber,1]=iValue1;
			Constants.winCost[iDrawNumber,2]=iValue2;
			Constants.winCost[iDrawNumber,3]=iValue3;
			Constants.winCost[iDrawNumber,4]=iValue4;
			Constants.winCost[iDrawNumber,5]=iValue5;
			Constants.winCost[iDrawNumber,6]=iValue6;
			Constants.winCost[iDrawNumber,7]=iValue7;
			Settings settings = new Settings();
			// The success message appears only when writeToFile returns true; the arrays have
			// already changed either way.
			if(settings.writeToFile())
			{
				MessageBox.Show("Податоците се успешно снимени.", "Инфо...");
			}
		}
		/// <summary>
		/// Returns 0 for an empty or blank box, the parsed number when it parses, and -1 when
		/// parsing fails, e.g. "12a", or "99999999999", which is out of Int32 range.
		/// </summary>
		private int checkValue(string sValue)
		{
			int iReturn=-1;
			if(sValue.Trim().Length>0)
			{
				try
				{
					iReturn = Int32.Parse(sValue.Trim());
				}
				catch
				{
					iReturn = -1;
				}
			}
			else
				iReturn=0;
			return iReturn;
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmValues_Load(object sender, System.EventArgs e)
		{
			for(int i=1;i<=2;i++)
				cbDrawNumber.Items.Add(i.ToString());
			// Moving the selection from -1 to 0 raises SelectedIndexChanged, which already loads
			// draw 1; the fillValues(1) below loads it again.
			cbDrawNumber.SelectedIndex = 0;
			gbDrawNumber.Visible = true;
			Height = 464;
			fillValues(1);
		}
		/// <summary>
		/// iDrawNumber must be a valid first index of both arrays; each box is filled from the slot
		/// of the same number.
		/// </summary>
		private void fillValues(int iDrawNumber)
		{
			tbVrednostKombinacija.Text = Constants.combCost[iDrawNumber].ToString();
			tbVred1.Text = Constants.winCost[iDrawNumber,1].ToString();
			tbVred2.Text = Constants.winCost[iDrawNumber,2].ToString();
			tbVred3.Text = Constants.winCost[iDrawNumber,3].ToString();
			tbVred4.Text = Constants.winCost[iDrawNumber,4].ToString();
			tbVred5.Text = Constants.winCost[iDrawNumber,5].ToString();
			tbVred6.Text = Constants.winCost[iDrawNumber,6].ToString();
			tbVred7.Text = Constants.winCost[iDrawNumber,7].ToString();
		}
		/// <summary>
		/// Reloads the boxes from the arrays for the new draw, so edits not yet saved are lost.
		/// </summary>
		private void cbDrawNumber_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int iDrawNumber=Int32.Parse(cbDrawNumber.Items[cbDrawNumber.SelectedIndex].ToString());
			fillValues(iDrawNumber);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}


	}
}
