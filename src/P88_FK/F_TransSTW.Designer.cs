namespace P88_FK
{
    partial class F_TransSTW
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransSTW));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panWyb = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbRod = new norneVia.gnTextBoxCtrl();
            this.tbMod = new norneVia.gnTextBoxCtrl();
            this.panPaczka = new System.Windows.Forms.Panel();
            this.lblNazwaPaczki = new System.Windows.Forms.Label();
            this.tbNazwaPaczki = new norneVia.gnTextBoxCtrl();
            this.cbPaczki = new norneVia.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panDok = new System.Windows.Forms.Panel();
            this.chOE = new System.Windows.Forms.CheckBox();
            this.cbSposobZaplaty = new norneVia.gnComboBoxCtrlEx();
            this.dtpTerminZaplaty = new norneVia.gnDateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbEto = new norneVia.gnTextBoxCtrl();
            this.btnEto = new System.Windows.Forms.Button();
            this.tbUrzad = new norneVia.gnTextBoxCtrl();
            this.btnUrzad = new System.Windows.Forms.Button();
            this.tbKontr = new norneVia.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.dtpDataOp = new norneVia.gnDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.x54 = new System.Windows.Forms.CheckBox();
            this.dtpDataDow = new norneVia.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new norneVia.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypD = new norneVia.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnSaveZ = new System.Windows.Forms.Button();
            this.btnAlg = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tbTrescDekretuOE = new norneVia.gnTextBoxCtrl();
            this.lblTrescDekretuOE = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.panWyb.SuspendLayout();
            this.panPaczka.SuspendLayout();
            this.panDok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTerminZaplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panWyb);
            this.flpHeader.Controls.Add(this.panPaczka);
            this.flpHeader.Controls.Add(this.panDok);
            this.flpHeader.Controls.Add(this.lblUwagi);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(773, 420);
            this.flpHeader.TabIndex = 0;
            // 
            // panWyb
            // 
            this.panWyb.BackColor = System.Drawing.Color.FloralWhite;
            this.panWyb.Controls.Add(this.label7);
            this.panWyb.Controls.Add(this.label6);
            this.panWyb.Controls.Add(this.tbRod);
            this.panWyb.Controls.Add(this.tbMod);
            this.panWyb.Dock = System.Windows.Forms.DockStyle.Top;
            this.panWyb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panWyb.Location = new System.Drawing.Point(3, 3);
            this.panWyb.Name = "panWyb";
            this.panWyb.Size = new System.Drawing.Size(760, 77);
            this.panWyb.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(351, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 20);
            this.label7.TabIndex = 4;
            this.label7.Text = "Rok";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(247, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "Miesiąc";
            // 
            // tbRod
            // 
            this.tbRod.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbRod.AutoSelectText = false;
            this.tbRod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRod.Hint = null;
            this.tbRod.HintForeColor = System.Drawing.Color.Gray;
            this.tbRod.Location = new System.Drawing.Point(340, 36);
            this.tbRod.MaxLength = 4;
            this.tbRod.Name = "tbRod";
            this.tbRod.Size = new System.Drawing.Size(60, 26);
            this.tbRod.TabIndex = 7;
            this.tbRod.Validating += new System.ComponentModel.CancelEventHandler(this.tbRod_Validating);
            this.tbRod.Validated += new System.EventHandler(this.tbRod_Validated);
            // 
            // tbMod
            // 
            this.tbMod.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbMod.AutoSelectText = false;
            this.tbMod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMod.Hint = null;
            this.tbMod.HintForeColor = System.Drawing.Color.Gray;
            this.tbMod.Location = new System.Drawing.Point(260, 36);
            this.tbMod.MaxLength = 2;
            this.tbMod.Name = "tbMod";
            this.tbMod.Size = new System.Drawing.Size(40, 26);
            this.tbMod.TabIndex = 6;
            this.tbMod.Validating += new System.ComponentModel.CancelEventHandler(this.tbMod_Validating);
            this.tbMod.Validated += new System.EventHandler(this.tbMod_Validated);
            // 
            // panPaczka
            // 
            this.panPaczka.Controls.Add(this.lblNazwaPaczki);
            this.panPaczka.Controls.Add(this.tbNazwaPaczki);
            this.panPaczka.Controls.Add(this.cbPaczki);
            this.panPaczka.Controls.Add(this.label1);
            this.panPaczka.Location = new System.Drawing.Point(3, 86);
            this.panPaczka.Name = "panPaczka";
            this.panPaczka.Size = new System.Drawing.Size(760, 76);
            this.panPaczka.TabIndex = 1;
            // 
            // lblNazwaPaczki
            // 
            this.lblNazwaPaczki.AutoSize = true;
            this.lblNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaPaczki.Location = new System.Drawing.Point(148, 45);
            this.lblNazwaPaczki.Name = "lblNazwaPaczki";
            this.lblNazwaPaczki.Size = new System.Drawing.Size(138, 17);
            this.lblNazwaPaczki.TabIndex = 2;
            this.lblNazwaPaczki.Text = " Nazwa nowej paczki";
            // 
            // tbNazwaPaczki
            // 
            this.tbNazwaPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbNazwaPaczki.AutoSelectText = false;
            this.tbNazwaPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaPaczki.Hint = null;
            this.tbNazwaPaczki.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwaPaczki.Location = new System.Drawing.Point(305, 39);
            this.tbNazwaPaczki.MaxLength = 60;
            this.tbNazwaPaczki.Name = "tbNazwaPaczki";
            this.tbNazwaPaczki.Size = new System.Drawing.Size(421, 23);
            this.tbNazwaPaczki.TabIndex = 3;
            this.tbNazwaPaczki.Text = "Transmisja z STW";
            // 
            // cbPaczki
            // 
            this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaczki.DisplayMemberColList = new string[0];
            this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPaczki.FormattingEnabled = true;
            this.cbPaczki.Location = new System.Drawing.Point(307, 4);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(419, 27);
            this.cbPaczki.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(11, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
            // 
            // panDok
            // 
            this.panDok.Controls.Add(this.lblTrescDekretuOE);
            this.panDok.Controls.Add(this.tbTrescDekretuOE);
            this.panDok.Controls.Add(this.chOE);
            this.panDok.Controls.Add(this.cbSposobZaplaty);
            this.panDok.Controls.Add(this.dtpTerminZaplaty);
            this.panDok.Controls.Add(this.label19);
            this.panDok.Controls.Add(this.label18);
            this.panDok.Controls.Add(this.tbEto);
            this.panDok.Controls.Add(this.btnEto);
            this.panDok.Controls.Add(this.tbUrzad);
            this.panDok.Controls.Add(this.btnUrzad);
            this.panDok.Controls.Add(this.tbKontr);
            this.panDok.Controls.Add(this.btnKontrahent);
            this.panDok.Controls.Add(this.label17);
            this.panDok.Controls.Add(this.dtpDataOp);
            this.panDok.Controls.Add(this.label2);
            this.panDok.Controls.Add(this.x54);
            this.panDok.Controls.Add(this.dtpDataDow);
            this.panDok.Controls.Add(this.label13);
            this.panDok.Controls.Add(this.dtpDataKs);
            this.panDok.Controls.Add(this.label12);
            this.panDok.Controls.Add(this.cbTypD);
            this.panDok.Controls.Add(this.label11);
            this.panDok.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDok.Location = new System.Drawing.Point(3, 169);
            this.panDok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panDok.Name = "panDok";
            this.panDok.Size = new System.Drawing.Size(760, 221);
            this.panDok.TabIndex = 2;
            // 
            // chOE
            // 
            this.chOE.AutoSize = true;
            this.chOE.Location = new System.Drawing.Point(151, 134);
            this.chOE.Name = "chOE";
            this.chOE.Size = new System.Drawing.Size(183, 21);
            this.chOE.TabIndex = 8;
            this.chOE.Text = "Dodatkowe dekrety z OE";
            this.chOE.UseVisualStyleBackColor = true;
            this.chOE.CheckedChanged += new System.EventHandler(this.chOE_CheckedChanged);
            // 
            // cbSposobZaplaty
            // 
            this.cbSposobZaplaty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposobZaplaty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposobZaplaty.DisplayMemberColList = new string[0];
            this.cbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposobZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposobZaplaty.FormattingEnabled = true;
            this.cbSposobZaplaty.Location = new System.Drawing.Point(506, 132);
            this.cbSposobZaplaty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSposobZaplaty.Name = "cbSposobZaplaty";
            this.cbSposobZaplaty.Size = new System.Drawing.Size(237, 22);
            this.cbSposobZaplaty.TabIndex = 20;
            // 
            // dtpTerminZaplaty
            // 
            this.dtpTerminZaplaty.AllowNull = false;
            this.dtpTerminZaplaty.CustomFormat = "dd-MM-yyyy";
            this.dtpTerminZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpTerminZaplaty.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTerminZaplaty.Location = new System.Drawing.Point(504, 158);
            this.dtpTerminZaplaty.Name = "dtpTerminZaplaty";
            this.dtpTerminZaplaty.ShowWeekNumbers = false;
            this.dtpTerminZaplaty.Size = new System.Drawing.Size(130, 21);
            this.dtpTerminZaplaty.TabIndex = 22;
            this.dtpTerminZaplaty.Value = new System.DateTime(2021, 9, 5, 0, 0, 0, 0);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(416, 165);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "Termin zapłaty";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(416, 137);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 13);
            this.label18.TabIndex = 19;
            this.label18.Text = " Sposób zapłaty";
            // 
            // tbEto
            // 
            this.tbEto.AutoSelectText = false;
            this.tbEto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbEto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbEto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbEto.Hint = null;
            this.tbEto.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbEto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbEto.Location = new System.Drawing.Point(554, 108);
            this.tbEto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbEto.Name = "tbEto";
            this.tbEto.Size = new System.Drawing.Size(145, 21);
            this.tbEto.TabIndex = 18;
            // 
            // btnEto
            // 
            this.btnEto.CausesValidation = false;
            this.btnEto.FlatAppearance.BorderSize = 0;
            this.btnEto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnEto.Image = ((System.Drawing.Image)(resources.GetObject("btnEto.Image")));
            this.btnEto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEto.Location = new System.Drawing.Point(415, 109);
            this.btnEto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEto.Name = "btnEto";
            this.btnEto.Size = new System.Drawing.Size(133, 20);
            this.btnEto.TabIndex = 17;
            this.btnEto.TabStop = false;
            this.btnEto.Text = "Nr ETO pracownika";
            this.btnEto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEto.UseVisualStyleBackColor = true;
            this.btnEto.Click += new System.EventHandler(this.btnEto_Click);
            // 
            // tbUrzad
            // 
            this.tbUrzad.AutoSelectText = false;
            this.tbUrzad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUrzad.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUrzad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUrzad.Hint = null;
            this.tbUrzad.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbUrzad, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbUrzad.Location = new System.Drawing.Point(554, 82);
            this.tbUrzad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbUrzad.Name = "tbUrzad";
            this.tbUrzad.Size = new System.Drawing.Size(145, 21);
            this.tbUrzad.TabIndex = 16;
            // 
            // btnUrzad
            // 
            this.btnUrzad.CausesValidation = false;
            this.btnUrzad.FlatAppearance.BorderSize = 0;
            this.btnUrzad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUrzad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnUrzad.Image = ((System.Drawing.Image)(resources.GetObject("btnUrzad.Image")));
            this.btnUrzad.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUrzad.Location = new System.Drawing.Point(414, 83);
            this.btnUrzad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUrzad.Name = "btnUrzad";
            this.btnUrzad.Size = new System.Drawing.Size(133, 20);
            this.btnUrzad.TabIndex = 15;
            this.btnUrzad.TabStop = false;
            this.btnUrzad.Text = "ID &Urzędu";
            this.btnUrzad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUrzad.UseVisualStyleBackColor = true;
            this.btnUrzad.Click += new System.EventHandler(this.btnUrzad_Click);
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Hint = null;
            this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKontr, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontr.Location = new System.Drawing.Point(554, 57);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(145, 21);
            this.tbKontr.TabIndex = 14;
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(414, 59);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(133, 20);
            this.btnKontrahent.TabIndex = 13;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "ID &Kontrahenta";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(411, 38);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(288, 17);
            this.label17.TabIndex = 12;
            this.label17.Text = "Podstawiane wartości kont rozrachunkowych";
            // 
            // dtpDataOp
            // 
            this.dtpDataOp.AllowNull = false;
            this.dtpDataOp.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOp.Location = new System.Drawing.Point(151, 100);
            this.dtpDataOp.Name = "dtpDataOp";
            this.dtpDataOp.ShowWeekNumbers = false;
            this.dtpDataOp.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOp.TabIndex = 7;
            this.dtpDataOp.Value = new System.DateTime(2021, 9, 5, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(3, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Data operacji";
            // 
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.Location = new System.Drawing.Point(151, 187);
            this.x54.Name = "x54";
            this.x54.Size = new System.Drawing.Size(134, 21);
            this.x54.TabIndex = 11;
            this.x54.Text = " Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(151, 68);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 5;
            this.dtpDataDow.Value = new System.DateTime(2021, 9, 5, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(3, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 4;
            this.label13.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(151, 38);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 3;
            this.dtpDataKs.Value = new System.DateTime(2021, 9, 5, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(3, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 2;
            this.label12.Text = "Księgować pod datą";
            // 
            // cbTypD
            // 
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(103, 4);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(623, 27);
            this.cbTypD.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(3, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Typ dowodów";
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(3, 394);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 3;
            this.lblUwagi.Text = " ";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnSaveZ);
            this.panKeys.Controls.Add(this.btnAlg);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(773, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 420);
            this.panKeys.TabIndex = 1;
            // 
            // btnSaveZ
            // 
            this.btnSaveZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveZ.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveZ.Image")));
            this.btnSaveZ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveZ.Location = new System.Drawing.Point(13, 19);
            this.btnSaveZ.Name = "btnSaveZ";
            this.btnSaveZ.Size = new System.Drawing.Size(100, 33);
            this.btnSaveZ.TabIndex = 3;
            this.btnSaveZ.Text = "Wykonaj";
            this.btnSaveZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveZ.UseVisualStyleBackColor = true;
            this.btnSaveZ.Click += new System.EventHandler(this.btnSaveZ_Click);
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new System.Drawing.Point(13, 340);
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(100, 50);
            this.btnAlg.TabIndex = 2;
            this.btnAlg.Text = "Schematy księgowań";
            this.btnAlg.UseVisualStyleBackColor = true;
            this.btnAlg.Click += new System.EventHandler(this.btnAlg_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(13, 58);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbTrescDekretuOE
            // 
            this.tbTrescDekretuOE.AutoSelectText = false;
            this.tbTrescDekretuOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTrescDekretuOE.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTrescDekretuOE.Hint = "puste - treść domyślna";
            this.tbTrescDekretuOE.HintForeColor = System.Drawing.Color.Gray;
            this.tbTrescDekretuOE.Location = new System.Drawing.Point(151, 155);
            this.tbTrescDekretuOE.MaxLength = 30;
            this.tbTrescDekretuOE.Name = "tbTrescDekretuOE";
            this.tbTrescDekretuOE.Size = new System.Drawing.Size(249, 23);
            this.tbTrescDekretuOE.TabIndex = 10;
            // 
            // lblTrescDekretuOE
            // 
            this.lblTrescDekretuOE.AutoSize = true;
            this.lblTrescDekretuOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTrescDekretuOE.Location = new System.Drawing.Point(3, 158);
            this.lblTrescDekretuOE.Name = "lblTrescDekretuOE";
            this.lblTrescDekretuOE.Size = new System.Drawing.Size(143, 17);
            this.lblTrescDekretuOE.TabIndex = 9;
            this.lblTrescDekretuOE.Text = "Treść dla dekretu OE";
            // 
            // F_TransSTW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(899, 420);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransSTW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja danych z systemu RENRONEX-STW";
            this.Activated += new System.EventHandler(this.F_TransSTW_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransSTW_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransSTW_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransSTW_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panWyb.ResumeLayout(false);
            this.panWyb.PerformLayout();
            this.panPaczka.ResumeLayout(false);
            this.panPaczka.PerformLayout();
            this.panDok.ResumeLayout(false);
            this.panDok.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTerminZaplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
