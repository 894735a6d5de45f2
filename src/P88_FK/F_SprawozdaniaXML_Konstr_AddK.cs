/*
 * Adds or edits one row of table fkrZest_k, an account line under a parent fkrZest row. Load reads
 * the parent row for the header and for JK and RokObr, which scope every later account lookup.
 * Shown fills the Dotyczy list and then calls OpenData. OpenData builds a SqlDataAdapter with
 * hand-written insert and update commands, fills dt, then either appends a new row with defaults
 * or begins editing the loaded one, and binds the inputs through bs. SaveData validates, stamps
 * user and time, commits through da.Update and closes with OK. The account can be picked from
 * fktPlanKont with the button or by pressing Enter on an account that does not exist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using lanroVio;
using norneVia;

namespace P88_FK
{
	public class F_SprawozdaniaXML_Konstr_AddK : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;

        /// <summary>
        /// Starts from the context value and is replaced in Load by the parent row's RokObr when
        /// that row is found; it is quoted into the account queries.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Starts from the context ID and is replaced in Load by the parent row's JK; it is
        /// formatted unquoted into the account queries.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// bs wraps dt and is the single source every input control binds to, so edits reach the
        /// row through it.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private System.Data.DataTable dt = new DataTable();
        /// <summary>
        /// Current row being added or edited; it stays null until OpenData succeeds, and SaveData
        /// does nothing while it is null.
        /// </summary>
        private System.Data.DataRowView drv;
        private SqlDataAdapter da;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private Label lNazwa2;
        /// <summary>
        /// Key of the fkrZest_k row: the row loaded for editing, or the UID given to the new row
        /// when adding.
        /// </summary>
        private Guid _UID;
        /// <summary>
        /// Key of the parent fkrZest row, used for the header lookup and written into UID_fkrZest
        /// of a new row.
        /// </summary>
        private Guid _UIDlp;
        /// <summary>
        /// Chooses the caption of lSpr in OpenData; only 1 to 6 have a caption, other values keep
        /// the designer text.
        /// </summary>
        private int _Spr;
        /// <summary>
        /// True appends a new row in OpenData; false edits the row found by _UID.
        /// </summary>
        private bool _AddPoz;
        private ErrorProvider errorProv;
        private Label lNazwa1;
        private Label LNazwa;
        private Label lSpr;
        private Label label1;
        private gnTextBoxCtrl tbKonto;
        private Button btnKonto;
        private Label label3;
        private gnTextBoxCtrl tbWarunek;
        private gnComboBoxCtrl tbTyp;
        private Label label2;
        private gnComboBoxCtrl tbZnak;
        private gnComboBoxCtrl tbDotyczy;
        private Label label4;
        private Label lNapis;

        /// <summary>
        /// Only stores the arguments; no data is read until the Load and Shown events.
        /// </summary>
        public F_SprawozdaniaXML_Konstr_AddK(Guid UIDlp, Guid UIDPoz, int Spr, bool AddPoz)
        {
            this.InitializeComponent();
            _UIDlp = UIDlp;
            _UID = UIDPoz;
            _Spr = Spr;
            _AddPoz = AddPoz;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Konstr_AddK));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lNazwa2 = new System.Windows.Forms.Label();
            this.lNazwa1 = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.LNazwa = new System.Windows.Forms.Label();
            this.lSpr = new System.Windows.Forms.Label();
            this.btnKonto = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lNapis = new System.Windows.Forms.Label();
            this.tbDotyczy = new norneVia.gnComboBoxCtrl();
            this.tbWarunek = new norneVia.gnTextBoxCtrl();
            this.tbTyp = new norneVia.gnComboBoxCtrl();
            this.tbZnak = new norneVia.gnComboBoxCtrl();
            this.tbKonto = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(260, 320);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 16;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(5, 320);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 14;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(635, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 19;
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
            this.btnSave.Location = new System.Drawing.Point(635, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lNazwa2
            // 
            this.lNazwa2.AutoSize = true;
            this.lNazwa2.Location = new System.Drawing.Point(12, 222);
            this.lNazwa2.Name = "lNazwa2";
            this.lNazwa2.Size = new System.Drawing.Size(48, 15);
            this.lNazwa2.TabIndex = 11;
            this.lNazwa2.Text = "Dotyczy";
            // 
            // lNazwa1
            // 
            this.lNazwa1.AutoSize = true;
            this.lNazwa1.Location = new System.Drawing.Point(363, 184);
            this.lNazwa1.Name = "lNazwa1";
            this.lNazwa1.Size = new System.Drawing.Size(56, 15);
            this.lNazwa1.TabIndex = 8;
            this.lNazwa1.Text = "Warunek";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // LNazwa
            // 
            this.LNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNazwa.Location = new System.Drawing.Point(5, 81);
            this.LNazwa.Name = "LNazwa";
            this.LNazwa.Size = new System.Drawing.Size(729, 22);
            this.LNazwa.TabIndex = 1;
            this.LNazwa.Text = "Nazwa";
            // 
            // lSpr
            // 
            this.lSpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSpr.Location = new System.Drawing.Point(5, 48);
            this.lSpr.Name = "lSpr";
            this.lSpr.Size = new System.Drawing.Size(605, 26);
            this.lSpr.TabIndex = 0;
            this.lSpr.Text = "Spr";
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(8, 141);
            this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(106, 28);
            this.btnKonto.TabIndex = 4;
            this.btnKonto.TabStop = false;
            this.btnKonto.Text = "Maska &konta ";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Znak";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Typ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(477, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(234, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "(znak + lub - oraz numer warunku np: +1) ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(371, 222);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(212, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "(bez znaczenia dla typ: ZmianaStanu)";
            // 
            // lNapis
            // 
            this.lNapis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNapis.Location = new System.Drawing.Point(5, -1);
            this.lNapis.Name = "lNapis";
            this.lNapis.Size = new System.Drawing.Size(605, 26);
            this.lNapis.TabIndex = 20;
            this.lNapis.Text = "Algorytm - SUMA KONT";
            // 
            // tbDotyczy
            // 
            this.tbDotyczy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbDotyczy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbDotyczy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbDotyczy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDotyczy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDotyczy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDotyczy.FormattingEnabled = true;
            this.tbDotyczy.Items.AddRange(new object[] {
            "0 - Koniec okresu",
            "1 - BO"});
            this.tbDotyczy.Location = new System.Drawing.Point(133, 219);
            this.tbDotyczy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDotyczy.Name = "tbDotyczy";
            this.tbDotyczy.Size = new System.Drawing.Size(207, 24);
            this.tbDotyczy.TabIndex = 12;
            // 
            // tbWarunek
            // 
            this.tbWarunek.AutoSelectText = false;
            this.tbWarunek.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbWarunek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWarunek.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWarunek.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbWarunek, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbWarunek.Location = new System.Drawing.Point(425, 181);
            this.tbWarunek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbWarunek.Name = "tbWarunek";
            this.tbWarunek.Size = new System.Drawing.Size(46, 23);
            this.tbWarunek.TabIndex = 9;
            // 
            // tbTyp
            // 
            this.tbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTyp.FormattingEnabled = true;
            this.tbTyp.Items.AddRange(new object[] {
            "Wn",
            "Ma",
            "SaldoWn",
            "SaldoMa",
            "ObrotyWn",
            "ObrotyMa",
            "ZmianaStanu",
            "SaldoSaldWn",
            "SaldoSaldMa",
            "SaldoSaldWnA",
            "SaldoSaldMaA"});
            this.tbTyp.Location = new System.Drawing.Point(133, 178);
            this.tbTyp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTyp.Name = "tbTyp";
            this.tbTyp.Size = new System.Drawing.Size(207, 24);
            this.tbTyp.TabIndex = 7;
            // 
            // tbZnak
            // 
            this.tbZnak.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbZnak.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbZnak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbZnak.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZnak.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZnak.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZnak.FormattingEnabled = true;
            this.tbZnak.Items.AddRange(new object[] {
            "+",
            "-"});
            this.tbZnak.Location = new System.Drawing.Point(133, 107);
            this.tbZnak.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbZnak.Name = "tbZnak";
            this.tbZnak.Size = new System.Drawing.Size(69, 24);
            this.tbZnak.TabIndex = 3;
            // 
            // tbKonto
            // 
            this.tbKonto.AllowProcessEnterKey = true;
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(133, 145);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(444, 23);
            this.tbKonto.TabIndex = 5;
            this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKonto_KeyDown);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(306, 317);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 17;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(86, 317);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 15;
            this.tbAktualizacja.TabStop = false;
            // 
            // F_SprawozdaniaXML_Konstr_AddK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(746, 358);
            this.Controls.Add(this.lNapis);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbDotyczy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbWarunek);
            this.Controls.Add(this.tbTyp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbZnak);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.btnKonto);
            this.Controls.Add(this.lSpr);
            this.Controls.Add(this.LNazwa);
            this.Controls.Add(this.lNazwa1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.lNazwa2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_Konstr_AddK";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konstrukcja sprawozdania finansowego";
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddK_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddK_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Konstr_AddK_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SaveData()
        {
            // Guards against saving when OpenData failed and nothing was bound.
            if (drv == null) return;
            // Raises Validating on enabled children, so an empty tbKonto blocks the save and shows
            // the warning below.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // User and time are stamped before EndEdit so they are part of the
                        // committed row values sent to the database.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit into dt so the row is Added or Modified;
                        // da.Update then runs InsertCommand or UpdateCommand for it.
                        bs.EndEdit();
                        da.Update(dt);
                        this.DialogResult=DialogResult.OK;
                        this.Close();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Replaces the designer items of tbDotyczy with an ID/Nazwa table, so SelectedValue yields
        /// byte 0 or 1 to match the TinyInt column Dotyczy. It must run before OpenData binds
        /// SelectedValue. The local dt hides the field of the same name.
        /// </summary>
        private void Slowniki()
        {
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn("ID", typeof(byte));
            dt.Columns.Add(dc);
            dc = new DataColumn("Nazwa", typeof(string));
            dt.Columns.Add(dc);
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[1] = "Koniec okresu";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[0] = 1;
            dr[1] = "BO";
            dt.Rows.Add(dr);

            tbDotyczy.DisplayMember = "Nazwa";
            tbDotyczy.ValueMember = "ID";
            tbDotyczy.DataSource = dt;

        }

        /// <summary>
        /// Builds the adapter, loads the row for _UID into dt, prepares the current row, and binds
        /// the controls. The binding happens only when the whole setup succeeded.
        /// </summary>
        private void OpenData()
        {
            bool Success = false;
            try
            {
                // Picks the statement caption from _Spr, for example 2 gives the
                // calculation-variant profit and loss caption.
                switch (_Spr)
                {
                    case 1: lSpr.Text = "1. Bilans"; break;
                    case 2: lSpr.Text = "2. Rachunek zysków i strat (wariant kalkulacyjny)"; break;
                    case 3: lSpr.Text = "3. Rachunek zysków i strat (wariant porównawczy)"; break;
                    case 4: lSpr.Text = "4. Rachunek przepływów pieniężnych (metoda pośrednia)"; break;
                    case 5: lSpr.Text = "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)"; break;
                    case 6: lSpr.Text = "6. Zestawienie zmian w kapitale (funduszu) własnym"; break;
                }

                // When adding, _UID is the new row's key, so this select is expected to return no
                // rows and only supplies the schema.
                SqlCommand cm = new SqlCommand(String.Format("select * from  fkrZest_k WHERE UID='{0}'", _UID), CommonInfo.Conn);

                da = new SqlDataAdapter(cm);
                // AddWithKey also loads key and column length information, which the MaxLength
                // assignments below read.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                //setup the insert command
                SqlCommand cmdAdd = new SqlCommand("INSERT INTO fkrZest_k (UID,UID_fkrZest,Znak,Konto,Typ,Dotyczy,WarPM,Aktualizacja,Uzytkownik)\r\n                                                       Values (@UID,@UID_fkrZest,@Znak,@Konto,@Typ,@Dotyczy,@WarPM,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // Both commands reuse the select's connection; the update identifies the row by
                // UID and leaves UID_fkrZest unchanged.
                SqlCommand cmdEdit = new SqlCommand("UPDATE fkrZest_k \r\n                                                        SET Znak=@Znak,Konto=@Konto, Typ=@Typ,Dotyczy=@Dotyczy,WarPM=@WarPM,\r\n                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                                                        WHERE UID=@UID", da.SelectCommand.Connection);


                // Each parameter reads the Current version of the same-named column in dt. Insert
                // carries nine parameters; update carries eight, with UID used only in its WHERE
                // clause.
                string strParametr = "UID";
                cmdAdd.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.UniqueIdentifier));
                cmdAdd.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdAdd.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "UID_fkrZest";
                cmdAdd.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.UniqueIdentifier));
                cmdAdd.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdAdd.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Znak";
                cmdAdd.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.NVarChar));
                cmdAdd.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdAdd.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Konto";
                cmdAdd.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.NVarChar));
                cmdAdd.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdAdd.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Typ";
                cmdAdd.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.VarChar));
                cmdAdd.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdAdd.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Dotyczy";
                cmdAdd.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.TinyInt));
                cmdAdd.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdAdd.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "WarPM";
                cmdAdd.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.NVarChar));
                cmdAdd.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdAdd.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Aktualizacja";
                cmdAdd.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.DateTime));
                cmdAdd.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdAdd.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Uzytkownik";
                cmdAdd.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.NVarChar));
                cmdAdd.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdAdd.Parameters["@" + strParametr].SourceColumn = strParametr;


                //Setup the update command

                strParametr = "UID";
                cmdEdit.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.UniqueIdentifier));
                cmdEdit.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdEdit.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Znak";
                cmdEdit.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.NVarChar));
                cmdEdit.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdEdit.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Konto";
                cmdEdit.Parameters.Add(new SqlParameter("@" + strParametr, System.Data.SqlDbType.NVarChar));
                cmdEdit.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdEdit.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Typ";
                cmdEdit.Parameters.Add(new SqlParameter("@" + strParametr, SqlDbType.VarChar));
                cmdEdit.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdEdit.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Dotyczy";
                cmdEdit.Parameters.Add(new SqlParameter("@" + strParametr, SqlDbType.TinyInt));
                cmdEdit.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdEdit.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "WarPM";
                cmdEdit.Parameters.Add(new SqlParameter("@" + strParametr, SqlDbType.NVarChar));
                cmdEdit.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdEdit.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Aktualizacja";
                cmdEdit.Parameters.Add(new SqlParameter("@" + strParametr, SqlDbType.DateTime));
                cmdEdit.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdEdit.Parameters["@" + strParametr].SourceColumn = strParametr;

                strParametr = "Uzytkownik";
                cmdEdit.Parameters.Add(new SqlParameter("@" + strParametr, SqlDbType.NVarChar));
                cmdEdit.Parameters["@" + strParametr].SourceVersion = DataRowVersion.Current;
                cmdEdit.Parameters["@" + strParametr].SourceColumn = strParametr;

                da.InsertCommand = cmdAdd;
                da.UpdateCommand = cmdEdit;
                da.Fill(dt);
                Success = true;
            }
            catch (System.Exception ex)
            {
                // On any setup error only the message is shown; Success stays false, so nothing is
                // bound and drv stays null.
                MessageBox.Show(ex.Message);
            }

            if (Success)
            {
                bs.DataSource = dt;
                if (_AddPoz)
                {
                    // AddNew appends a row to dt and makes it bs.Current. The defaults "+", "Wn"
                    // and 0 match the first entries of the Znak, Typ and Dotyczy lists.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    // The key comes from the caller rather than being generated here.
                    drv["UID"] = _UID;
                    drv["UID_fkrZest"] = _UIDlp;
                    drv["Znak"] = "+";
                    drv["Typ"] = "Wn";
                    drv["Dotyczy"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                }
                else
                {
                    // The loaded row is put into edit mode; SaveData's EndEdit commits it.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                }
                // OnPropertyChanged writes every change straight into the row, so validation and
                // SaveData see current values.
                tbZnak.DataBindings.Add("Text", bs, "Znak", true, DataSourceUpdateMode.OnPropertyChanged);
                // Text boxes are limited to the database column length taken from the schema
                // loaded with AddWithKey.
                tbZnak.MaxLength = dt.Columns["Znak"].MaxLength;
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                // SelectedValue is bound, not Text, so the byte ID from Slowniki goes into Dotyczy
                // rather than the display name.
                tbDotyczy.DataBindings.Add("SelectedValue", bs, "Dotyczy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTyp.DataBindings.Add("Text", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTyp.MaxLength = dt.Columns["Typ"].MaxLength;
                tbWarunek.DataBindings.Add("Text", bs, "WarPM", true, DataSourceUpdateMode.OnPropertyChanged);
                tbWarunek.MaxLength = dt.Columns["WarPM"].MaxLength;
                // User and time use default binding and are only displayed; both boxes are
                // disabled in the designer.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            }
        }

        /// <summary>
        /// Sets the add or edit caption, then reads the parent fkrZest row. The casts expect Lp and
        /// JK as short and RokObr as string. If the row is missing, the context values set in the
        /// field initialisers stay in use.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddK_Load(object sender, System.EventArgs e)
        {
            if (_AddPoz)
            {
                lNapis.Text = "Algorytm - SUMA KONT - dodawanie";
            }
            else
            {
                lNapis.Text = "Algorytm - SUMA KONT - edycja";
            }

            DataTable dt;
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Lp,Nazwa,JK,RokObr FROM fkrZest  WHERE UID='{0}'", _UIDlp), out dt);
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                _JK = (short)dt.Rows[0]["JK"];
                _RokObr = (string)dt.Rows[0]["RokObr"];
                LNazwa.Text = (((short)dt.Rows[0]["Lp"]).ToString()) + "  " + (string)dt.Rows[0]["Nazwa"];
            }
        }

        /// <summary>
        /// Runs after the form is visible; Slowniki must precede OpenData because OpenData binds
        /// tbDotyczy.SelectedValue to its ID values.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddK_Shown(object sender, System.EventArgs e)
        {
            Slowniki();
            OpenData();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so keys arrive here before the focused control. Any key found in the
        /// accelerator table is marked handled, even one that is neither Exit nor Save.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators a = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ak))
            {
                a = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (a)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the account passes validation.
            errorProv.SetError(tbKonto, string.Empty);
        }

        /// <summary>
        /// The only rule is a non-empty account. With AutoValidate set to EnableAllowFocusChange,
        /// focus may still leave the box while the error icon shows. btnExit and btnKonto have
        /// CausesValidation off, so they work while the account is empty.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKonto.TextLength == 0) e.Cancel = true;
            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, "Konto musi być podane");
            }
        }

        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal in the formatted
        /// queries; null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens the search dialog over fktPlanKont for the current JK and RokObr, ordered by
        /// Konto. A non-empty PoczKonta pre-fills the Konto filter as a prefix and searches at
        /// once. A chosen non-empty key is written into drv, and ResetBindings makes tbKonto show
        /// it. Cancel, a null key or an empty key leaves the account as it was.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            string newKonto;
            F_SearchForm SEARCH_FORM = new F_SearchForm();

            // _JK is a number and goes in unquoted; _RokObr is escaped because it sits inside
            // quotes.
            SEARCH_FORM.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, SqlText(_RokObr));

            SEARCH_FORM.KeyField = @"Konto";
            SEARCH_FORM.KeyFieldVisble = true;

            SEARCH_FORM.Fields4Filter = new string[] { "Konto", "Nazwa" };
            SEARCH_FORM.Fields4FilterType = new string[] { "S", "S" };
            SEARCH_FORM.FieldsNames = new string[] { "Konto", "Nazwa" };

            SEARCH_FORM.DefaultField = "Konto";
            SEARCH_FORM.DefaultValues = new string[] { PoczKonta, "" };
            if (PoczKonta != String.Empty)
            {
                SEARCH_FORM.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                // We turn on search automatically
                SEARCH_FORM.AutoSearch = true;
            }

            SEARCH_FORM.ConnectionString = CommonInfo.ConnectionString;
            if ((SEARCH_FORM.ShowDialog() == DialogResult.OK) && (SEARCH_FORM.KeyValue != null))
            {
                newKonto = (string)SEARCH_FORM.KeyValue;

                if (newKonto != string.Empty)
                {
                    drv["Konto"] = newKonto;
                    bs.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// On Enter, looks up the typed account, trimmed, for the current JK and RokObr. Only when
        /// no exact match exists does it open the search with the typed text as a prefix. For
        /// example, typing "20" with no account "20" lists accounts starting with "20"; an existing
        /// account is accepted as typed. An empty box does nothing.
        /// </summary>
        private void tbKonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string filtr = tbKonto.Text;
                if (filtr.Length == 0) return;
                DataTable dtKonta;
                CommonInfo.OpenSQLDataTable(
                string.Format(@"select  UID FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, SqlText(_RokObr), SqlText(filtr.Trim())), out dtKonta);

                if (dtKonta.Rows.Count == 0)
                {
                    WyszukajKonto(filtr);
                }

            }
        }
    }
}
