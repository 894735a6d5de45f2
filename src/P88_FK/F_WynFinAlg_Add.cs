/*
 * Shows a dialog that adds or edits one position of the fktPodA table for a given JK and RokObr,
 * holding an ordinal Lp, a name, two type flags and an algorithm text. On Load the header labels
 * show JK, with its name from fksJednKalk when found, and the year. On Shown, OpenData loads the
 * row by ID, builds the adapter's insert and update commands, and binds the text boxes through bs.
 * An IDPoz of -1 adds a new row; any other value edits the loaded one. The checkbox pairs act as
 * exclusive choices and are copied into Typ and TypPK only in SaveData, which validates, stamps
 * user and time, writes through the adapter and closes with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Klasa pozycji algorytmu wyliczania wyniku finansowego
    /// </summary>
    public class F_WynFinAlg_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Defaults taken from the shared context; the only constructor shown overwrites all three
        /// with its arguments.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// -1 means a new position: OpenData then appends a row instead of editing the fetched one.
        /// </summary>
        int _IDPoz = -1; 

        #region Deklaraja form kontrolek

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ContextMenuStrip cmsTresc;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_1;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_2;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_5;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_12;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_13;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_14;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LJedn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chTp2;
        private System.Windows.Forms.CheckBox chTp1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chTk1;
        private System.Windows.Forms.CheckBox chTk0;
        private System.Windows.Forms.Label label3;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private norneVia.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label lblSymbolWaluty;
        private lanroVio.DropDownButton btnTrescS;
        private norneVia.gnTextBoxCtrl tbAlgorytm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Lrok;
        private System.Windows.Forms.ToolStripSeparator cmsTresc_4;

        #endregion

        #region Deklaracje zmiennych wewnętrznych formy

        /// <summary>
        /// dt holds at most the row selected by ID, da holds the commands that write it back, and
        /// drv is the row being edited. drv stays null until OpenData succeeds, and SaveData
        /// returns at once while it is null.
        /// </summary>
        private System.Data.DataTable dt;
        private System.Data.SqlClient.SqlDataAdapter da;
        private System.Data.DataRowView drv;
        /// <summary>
        /// Sits between dt and the bound controls, so the controls follow its current row.
        /// </summary>
        private System.Windows.Forms.BindingSource bs = new BindingSource();

        #endregion
        
        #region Konstruktor, destruktor, designer

        /// <summary>
        /// Konstruktor klassy. Inicjuje klasę
        /// </summary>
        public F_WynFinAlg_Add(short JK, string RokObr, int IDPoz)
		{
			InitializeComponent();
			// Only the arguments are stored here; the data is loaded later, when the form is
			// shown.
			_JK = JK;
			_RokObr = RokObr;
			_IDPoz = IDPoz;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each context-menu item carries in its Tag the text that cmsTresc_1_Click inserts into
        /// the algorithm box. Each checkbox wires both Click and Leave to its pair handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WynFinAlg_Add));
            this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTresc_12 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_13 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_14 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_15 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsTresc_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.pan1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbAlgorytm = new norneVia.gnTextBoxCtrl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.LJedn = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chTp2 = new System.Windows.Forms.CheckBox();
            this.chTp1 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chTk1 = new System.Windows.Forms.CheckBox();
            this.chTk0 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.tbLp = new norneVia.gnTextBoxCtrl();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.btnTrescS = new lanroVio.DropDownButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Lrok = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.cmsTresc.SuspendLayout();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // cmsTresc
            // 
            this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc_12,
            this.cmsTresc_13,
            this.cmsTresc_14,
            this.cmsTresc_15,
            this.cmsTresc_1,
            this.cmsTresc_2,
            this.cmsTresc_4,
            this.cmsTresc_5});
            this.cmsTresc.Name = "cmsCeny";
            this.cmsTresc.Size = new System.Drawing.Size(318, 164);
            // 
            // cmsTresc_12
            // 
            this.cmsTresc_12.Name = "cmsTresc_12";
            this.cmsTresc_12.Size = new System.Drawing.Size(317, 22);
            this.cmsTresc_12.Tag = "WnO()";
            this.cmsTresc_12.Text = "WnO(Maska konta) - Wn okresu";
            this.cmsTresc_12.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_13
            // 
            this.cmsTresc_13.Name = "cmsTresc_13";
            this.cmsTresc_13.Size = new System.Drawing.Size(317, 22);
            this.cmsTresc_13.Tag = "MaO()";
            this.cmsTresc_13.Text = "MaO(Maska konta - Ma okresu";
            this.cmsTresc_13.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_14
            // 
            this.cmsTresc_14.Name = "cmsTresc_14";
            this.cmsTresc_14.Size = new System.Drawing.Size(317, 22);
            this.cmsTresc_14.Tag = "Wn()";
            this.cmsTresc_14.Text = "Wn(Maska konta) - Wn narastająco";
            this.cmsTresc_14.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_15
            // 
            this.cmsTresc_15.Name = "cmsTresc_15";
            this.cmsTresc_15.Size = new System.Drawing.Size(317, 22);
            this.cmsTresc_15.Tag = "Ma()";
            this.cmsTresc_15.Text = "Ma(Maska konta - Ma narastająco";
            this.cmsTresc_15.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_1
            // 
            this.cmsTresc_1.Name = "cmsTresc_1";
            this.cmsTresc_1.Size = new System.Drawing.Size(317, 22);
            this.cmsTresc_1.Tag = "SaldoWn()";
            this.cmsTresc_1.Text = "SaldoWn(Maska konta) -saldo Wn narastająco";
            this.cmsTresc_1.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_2
            // 
            this.cmsTresc_2.Name = "cmsTresc_2";
            this.cmsTresc_2.Size = new System.Drawing.Size(317, 22);
            this.cmsTresc_2.Tag = "SaldoMa()";
            this.cmsTresc_2.Text = "SaldoMa(Maska konta) - saldo Ma narastająco";
            this.cmsTresc_2.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_4
            // 
            this.cmsTresc_4.Name = "cmsTresc_4";
            this.cmsTresc_4.Size = new System.Drawing.Size(314, 6);
            this.cmsTresc_4.Tag = "%Rkd";
            this.cmsTresc_4.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_5
            // 
            this.cmsTresc_5.Name = "cmsTresc_5";
            this.cmsTresc_5.Size = new System.Drawing.Size(317, 22);
            this.cmsTresc_5.Tag = "%Mpo";
            this.cmsTresc_5.Text = "Można wpisać znaki:  + - * / ( ) ";
            this.cmsTresc_5.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.btnExit);
            this.pan1.Controls.Add(this.btnSave);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan1.Location = new System.Drawing.Point(795, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(115, 432);
            this.pan1.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(10, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 27);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbAlgorytm
            // 
            this.tbAlgorytm.AutoSelectText = false;
            this.tbAlgorytm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAlgorytm.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAlgorytm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbAlgorytm, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbAlgorytm.Location = new System.Drawing.Point(27, 306);
            this.tbAlgorytm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbAlgorytm.Name = "tbAlgorytm";
            this.tbAlgorytm.Size = new System.Drawing.Size(675, 26);
            this.tbAlgorytm.TabIndex = 14;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 402);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(795, 30);
            this.panBottom.TabIndex = 0;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(14, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "jednostka";
            // 
            // LJedn
            // 
            this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(86, 11);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(590, 17);
            this.LJedn.TabIndex = 3;
            this.LJedn.Text = "jedn";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chTp2);
            this.groupBox2.Controls.Add(this.chTp1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(17, 81);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(383, 49);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Typ pozycji ";
            // 
            // chTp2
            // 
            this.chTp2.AutoSize = true;
            this.chTp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTp2.Location = new System.Drawing.Point(165, 18);
            this.chTp2.Name = "chTp2";
            this.chTp2.Size = new System.Drawing.Size(187, 24);
            this.chTp2.TabIndex = 1;
            this.chTp2.Text = "korygujące rok bieżący";
            this.chTp2.UseVisualStyleBackColor = true;
            this.chTp2.Click += new System.EventHandler(this.chTp2_Click);
            this.chTp2.Leave += new System.EventHandler(this.chTp2_Click);
            // 
            // chTp1
            // 
            this.chTp1.AutoSize = true;
            this.chTp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTp1.Location = new System.Drawing.Point(48, 18);
            this.chTp1.Name = "chTp1";
            this.chTp1.Size = new System.Drawing.Size(98, 24);
            this.chTp1.TabIndex = 0;
            this.chTp1.Text = "bilansowe";
            this.chTp1.UseVisualStyleBackColor = true;
            this.chTp1.Click += new System.EventHandler(this.chTp1_Click);
            this.chTp1.Leave += new System.EventHandler(this.chTp1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chTk1);
            this.groupBox1.Controls.Add(this.chTk0);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(17, 196);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(244, 49);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Typ kwoty";
            // 
            // chTk1
            // 
            this.chTk1.AutoSize = true;
            this.chTk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTk1.Location = new System.Drawing.Point(121, 18);
            this.chTk1.Name = "chTk1";
            this.chTk1.Size = new System.Drawing.Size(99, 24);
            this.chTk1.TabIndex = 1;
            this.chTk1.Text = "przychody";
            this.chTk1.UseVisualStyleBackColor = true;
            this.chTk1.Click += new System.EventHandler(this.chTk1_Click);
            this.chTk1.Leave += new System.EventHandler(this.chTk1_Click);
            // 
            // chTk0
            // 
            this.chTk0.AutoSize = true;
            this.chTk0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTk0.Location = new System.Drawing.Point(32, 18);
            this.chTk0.Name = "chTk0";
            this.chTk0.Size = new System.Drawing.Size(73, 24);
            this.chTk0.TabIndex = 0;
            this.chTk0.Text = "koszty";
            this.chTk0.UseVisualStyleBackColor = true;
            this.chTk0.Click += new System.EventHandler(this.chTk0_Click);
            this.chTk0.Leave += new System.EventHandler(this.chTk0_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(126, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "Nazwa";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(182, 146);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(556, 26);
            this.tbNazwa.TabIndex = 11;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AllowNegativeSign = false;
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLp.Location = new System.Drawing.Point(45, 146);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(65, 26);
            this.tbLp.TabIndex = 9;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(14, 152);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(24, 17);
            this.lblSymbolWaluty.TabIndex = 8;
            this.lblSymbolWaluty.Text = "Lp";
            // 
            // btnTrescS
            // 
            this.btnTrescS.Location = new System.Drawing.Point(708, 309);
            this.btnTrescS.Menu = this.cmsTresc;
            this.btnTrescS.Name = "btnTrescS";
            this.btnTrescS.Size = new System.Drawing.Size(47, 23);
            this.btnTrescS.TabIndex = 15;
            this.btnTrescS.Text = "<";
            this.btnTrescS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrescS.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(24, 285);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "Algorytm";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(14, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "rok obrotowy";
            // 
            // Lrok
            // 
            this.Lrok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Lrok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lrok.Location = new System.Drawing.Point(86, 37);
            this.Lrok.Name = "Lrok";
            this.Lrok.Size = new System.Drawing.Size(590, 17);
            this.Lrok.TabIndex = 17;
            this.Lrok.Text = "rok";
            // 
            // F_WynFinAlg_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(910, 432);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Lrok);
            this.Controls.Add(this.btnTrescS);
            this.Controls.Add(this.tbAlgorytm);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.tbLp);
            this.Controls.Add(this.lblSymbolWaluty);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.pan1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_WynFinAlg_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy liczenia wyniku finansoweo jednostki    dodawanie / edycja pozycji";
            this.Load += new System.EventHandler(this.F_WynFinAlg_Add_Load_1);
            this.Shown += new System.EventHandler(this.F_WynFinAlg_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WynFinAlg_Add_KeyDown);
            this.cmsTresc.ResumeLayout(false);
            this.pan1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Procedury obsługi klasy
        private void Slowniki()
        {
        }

        private void OpenData()
        {
            Boolean OK = false;
            try
            {
                dt = new DataTable();
                // With _IDPoz at -1 no row matches, so Fill yields an empty table that still has
                // the schema, and a new row is added to it below.
                SqlCommand cmd = new SqlCommand(string.Format("select * from fktPodA WHERE ID={0}", _IDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings in key and MaxLength information, which is later copied onto
                // the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // JK and RokObr appear only in the insert; the update leaves them as stored and
                // locates the row by ID.
                SqlCommand cmdInsert = new SqlCommand(
                    @"insert into fktPodA
                        (JK,RokObr,Lp,Typ,TypPK,Nazwa,Algorytm,Aktualizacja, Uzytkownik)
                        Values (@JK,@RokObr,@Lp,@Typ,@TypPK,@Nazwa,@Algorytm,@Aktualizacja, @Uzytkownik)",
                da.SelectCommand.Connection);
                SqlCommand cmdUpdate = new SqlCommand(
                     @"Update fktPodA SET 
                        Lp=@Lp,Typ=@Typ,TypPK=@TypPK,Nazwa=@Nazwa,Algorytm=@Algorytm,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID",
                 da.SelectCommand.Connection);

                // Each parameter takes its value from the same-named column of the row being
                // written, in its current version. The SqlDbType follows the column, e.g. TinyInt
                // for Typ and TypPK.
                string parName = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "RokObr";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "Typ";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.TinyInt));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "TypPK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.TinyInt));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "Algorytm";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdInsert.Parameters["@" + parName].SourceColumn = parName;
     
                // ID is not in the insert column list; it serves only the update's WHERE clause.
                parName = "ID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int));
                cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

                parName = "Typ";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.TinyInt));
                cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

                parName = "TypPK";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.TinyInt));
                cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

                parName = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

                parName = "Algorytm";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + parName].SourceVersion = DataRowVersion.Current; cmdUpdate.Parameters["@" + parName].SourceColumn = parName;

                // da.Update later picks the insert command for an added row and the update command
                // for a modified one.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                OK = true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

            // After an error the message has already been shown and nothing is bound, so drv stays
            // null and saving does nothing.
            if (OK)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes each change of Text into the row straight away; Lp is
                // displayed with the "N0" format.
                tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                // The length limit comes from the schema loaded with AddWithKey.
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbAlgorytm.DataBindings.Add("Text", bs, "Algorytm", true, DataSourceUpdateMode.OnPropertyChanged);
                tbAlgorytm.MaxLength = dt.Columns["Algorytm"].MaxLength;
                // The audit fields are bound with default settings; their boxes are read-only and
                // only code sets their values.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");


                // A new row starts with Typ 1 and TypPK 0, so the checks below select "bilansowe"
                // and "koszty". ResetBindings refreshes the controls, since these values are set
                // on the row view directly.
                if (_IDPoz == -1)
                {
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["JK"] = _JK;
                    drv["RokObr"] = _RokObr;
                    drv["Typ"] = 1;
                    drv["TypPK"] = 0;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetBindings(false);
                }
                else
                {
                    // For an existing ID the current item is the row Fill returned; BeginEdit
                    // opens an edit that bs.EndEdit commits in SaveData.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                }

                // The byte casts rely on Typ and TypPK arriving as tinyint values. Any Typ other
                // than 2 shows as "bilansowe", and any TypPK other than 1 shows as "koszty".
                if ((byte)drv["Typ"] == 2)
                    chTp2.Checked = true;
                else
                    chTp1.Checked = true;
                if ((byte)drv["TypPK"] == 1)
                    chTk1.Checked = true;
                else
                    chTk0.Checked = true;
            }
         }
        #region Wyjście, Klawisze, Zapis

        private void SaveData()
        {
            if (drv == null) return;
            // ValidateChildren raises Validating on the enabled controls, where tbLp and tbNazwa
            // reject empty text. Any rejection skips saving and shows the warning below.
            if (ValidateChildren(ValidationConstraints.Enabled) == true)
            {
                if (this.Validate() == true)
                {
                    try
                    {
                        // The checkboxes are not bound, so their state reaches the row only here.
                        // For example, chTk1 checked and chTp2 unchecked give TypPK 1 and Typ 1.
                        if (chTk1.Checked)
                            drv["TypPK"] = 1;
                        else
                            drv["TypPK"] = 0;
                        if (chTp2.Checked)
                            drv["Typ"] = 2;
                        else
                            drv["Typ"] = 1;
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit commits the pending edit, so the row is marked added or modified
                        // before da.Update writes it.
                        bs.EndEdit();
                        da.Update(dt);
                        // The caller sees OK only after a successful write. A SqlException is
                        // reported through CommonInfo and leaves the form open with the edit in
                        // place.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
                }
            }
            else System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        #endregion

        #endregion
        #region Zdarzenia


        #region Przyciski formularza i klawiatura + CheckList
        /// <summary>
        ///  Zapisuje zmiany w bazie danych,
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Zamyka okno nie zapisujac zmian w bazie danych
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // This button also serves as CancelButton and has CausesValidation false, so Escape or
            // a click closes the form without running field validation.
            Close();
        }

        /// <summary>
        /// Obsługa klawiszy. Sprawdzanie akceleratorów z tablicy 
        /// accelHash, utworzonej w głównym oknie programu
        /// </summary>
        private void F_WynFinAlg_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before its controls. A key found in
            // Parametry.accelHash is marked handled, so the focused control does not also receive
            // it.
            e.Handled = false;
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            Accelerators accelerator = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(acckey))
            {
                accelerator = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelerator)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    // Search is recognised but does nothing in this form.
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion
        #endregion

        private void F_WynFinAlg_Add_Load_1(object sender, EventArgs e)
        {
            // This local table shadows the field dt, which keeps its own contents.
            DataTable dt = new DataTable();

            // The JK number is shown first; if fksJednKalk has a matching row, its name is
            // appended, e.g. "5" becomes "5 - " followed by that name.
            LJedn.Text = _JK.ToString();
            Lrok.Text = _RokObr;

            CommonInfo.OpenSQLDataTable(
                String.Format("SELECT Nazwa FROM fksJednKalk WHERE JK={0}", _JK),
                out dt);

            if (dt.Rows.Count > 0)
            {
                LJedn.Text = LJedn.Text + " - " + (string)dt.Rows[0]["Nazwa"];
            }
        }

        private void F_WynFinAlg_Add_Shown(object sender, EventArgs e)
        {
           // Loading on Shown makes the form visible before the query runs and adds the bindings
           // after Load has filled the header labels.
           OpenData();
        }

        /// <summary>
        /// Walidacja pola tekstowego z nazwą pozycji
        /// </summary>
        private void tbNazwa_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(tbNazwa, String.Empty);
        }
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text cancels validation and shows the error icon. Because of
            // AutoValidate.EnableAllowFocusChange, focus may still move away, and the Validated
            // handler clears the icon once the text passes.
            e.Cancel = (tbNazwa.TextLength == 0);
            if (e.Cancel) errorProv.SetError(tbNazwa, "Pole musi być wypełnione");
        
        }
        /// <summary>
        /// Walidacja pola tekstowego z liczbą porządkową
        /// </summary>
        private void tbLp_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(tbLp, String.Empty);
        }
        private void tbLp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // tbLp accepts digits only, so only an empty box needs rejecting here.
            e.Cancel = (tbLp.TextLength == 0);
            if (e.Cancel) errorProv.SetError(tbLp, "Pole musi być wypełnione");
        }
        #region //Menu tresci

        private void cmsTresc_1_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag is appended with one space as separator: an empty box plus
            // "WnO()" gives "WnO()", and a further "Ma()" gives "WnO() Ma()".
            string Tresc = (string)((ToolStripMenuItem)sender).Tag;
            if (tbAlgorytm.Text.Length == 0)
                tbAlgorytm.Text = Tresc;
            else
                tbAlgorytm.Text = tbAlgorytm.Text + " " + Tresc;
            // Text is set directly, so the bindings are reset to push the new value through the
            // binding.
            bs.ResetBindings(false);
        }

        #endregion

        /// <summary>
        /// Makes chTk0 and chTk1 behave like a radio pair. Clicking the checked box unchecks it and
        /// so checks the other; Leave runs the same handler, which only reasserts that one of them
        /// stays checked.
        /// </summary>
        private void chTk0_Click(object sender, EventArgs e)
        {
            if (chTk0.Checked)
                chTk1.Checked = false;
            else
                chTk1.Checked = true;
        }

        /// <summary>
        /// Mirror of chTk0_Click for the same pair.
        /// </summary>
        private void chTk1_Click(object sender, EventArgs e)
        {
            if (chTk1.Checked)
                chTk0.Checked = false;
            else
                chTk0.Checked = true;
        }
        /// <summary>
        /// Same exclusive-pair logic for the position type: checking "bilansowe" clears "korygujące
        /// rok bieżący", and unchecking it sets it.
        /// </summary>
        private void chTp1_Click(object sender, EventArgs e)
        {
            if (chTp1.Checked)
                chTp2.Checked = false;
            else
                chTp2.Checked = true;
        }
        /// <summary>
        /// Mirror of chTp1_Click; SaveData maps a checked chTp2 to Typ 2 and otherwise writes Typ
        /// 1.
        /// </summary>
        private void chTp2_Click(object sender, EventArgs e)
        {
            if (chTp2.Checked)
                chTp1.Checked = false;
            else
                chTp1.Checked = true;
        }

    }
}
