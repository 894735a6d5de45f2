namespace TorsaTec
{
    partial class F_Noty_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Noty_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblDataNoty = new System.Windows.Forms.Label();
            this.lblNrNoty = new System.Windows.Forms.Label();
            this.lblNazwaFirmy = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnNr = new System.Windows.Forms.Button();
            this.btnKlient = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblTrescPrzed = new System.Windows.Forms.Label();
            this.lblTrescPo = new System.Windows.Forms.Label();
            this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTresc_NazwaFirmy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_Ulica = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_KodMiasto = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_NIP = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_FormaITermin = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDataDost = new System.Windows.Forms.Label();
            this.lblDataWystKor = new System.Windows.Forms.Label();
            this.btnZnajdz = new System.Windows.Forms.Button();
            this.dtpDataDostawy = new norneVia.gnDateTimePicker();
            this.dtpDataWystawienia = new norneVia.gnDateTimePicker();
            this.tbNrDokum = new norneVia.gnTextBoxCtrl();
            this.btnTrescPo = new lanroVio.DropDownButton();
            this.btnTrescPrzed = new lanroVio.DropDownButton();
            this.tbTrescPo = new norneVia.gnTextBoxCtrl();
            this.tbTrescPrzed = new norneVia.gnTextBoxCtrl();
            this.tbIDOdbiorcy = new norneVia.gnTextBoxCtrl();
            this.tbNrNoty = new norneVia.gnTextBoxCtrl();
            this.dtpData = new norneVia.gnDateTimePicker();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.lblNrNotyInfo = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.cmsTresc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDostawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpData)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(379, 433);
            label1.Name = "lblDataWprowadzenia";
            label1.Size = new System.Drawing.Size(119, 15);
            label1.TabIndex = 22;
            label1.Text = "Data wprowadzenia:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(21, 433);
            label5.Name = "lblWprowadzil";
            label5.Size = new System.Drawing.Size(74, 15);
            label5.TabIndex = 20;
            label5.Text = "Wprowadził:";
            // 
            // errorProv
            // 
            this.errorProv.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProv.ContainerControl = this;
            // 
            // lblDataNoty
            // 
            this.lblDataNoty.AutoSize = true;
            this.lblDataNoty.Location = new System.Drawing.Point(11, 20);
            this.lblDataNoty.Name = "lblDataNoty";
            this.lblDataNoty.Size = new System.Drawing.Size(58, 15);
            this.lblDataNoty.TabIndex = 0;
            this.lblDataNoty.Text = "Data noty";
            // 
            // lblNrNoty
            // 
            this.lblNrNoty.AutoSize = true;
            this.lblNrNoty.Location = new System.Drawing.Point(11, 47);
            this.lblNrNoty.Name = "lblNrNoty";
            this.lblNrNoty.Size = new System.Drawing.Size(45, 15);
            this.lblNrNoty.TabIndex = 2;
            this.lblNrNoty.Text = "Nr noty";
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.Location = new System.Drawing.Point(216, 77);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Size = new System.Drawing.Size(406, 18);
            this.lblNazwaFirmy.TabIndex = 7;
            this.lblNazwaFirmy.Text = "...";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(808, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 25;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnNr
            // 
            this.btnNr.CausesValidation = false;
            this.btnNr.FlatAppearance.BorderSize = 0;
            this.btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNr.Image = ((System.Drawing.Image)(resources.GetObject("btnNr.Image")));
            this.btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNr.Location = new System.Drawing.Point(93, 43);
            this.btnNr.Name = "btnNr";
            this.btnNr.Size = new System.Drawing.Size(26, 23);
            this.btnNr.TabIndex = 3;
            this.btnNr.TabStop = false;
            this.btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNr.UseVisualStyleBackColor = true;
            this.btnNr.Click += new System.EventHandler(this.btnNr_Click);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(7, 72);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(107, 23);
            this.btnKlient.TabIndex = 5;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Nabywca";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(808, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTrescPrzed
            // 
            this.lblTrescPrzed.AutoSize = true;
            this.lblTrescPrzed.Location = new System.Drawing.Point(12, 155);
            this.lblTrescPrzed.Name = "lblTrescPrzed";
            this.lblTrescPrzed.Size = new System.Drawing.Size(71, 15);
            this.lblTrescPrzed.TabIndex = 14;
            this.lblTrescPrzed.Text = "Treść przed";
            // 
            // lblTrescPo
            // 
            this.lblTrescPo.AutoSize = true;
            this.lblTrescPo.Location = new System.Drawing.Point(12, 294);
            this.lblTrescPo.Name = "lblTrescPo";
            this.lblTrescPo.Size = new System.Drawing.Size(54, 15);
            this.lblTrescPo.TabIndex = 17;
            this.lblTrescPo.Text = "Treść po";
            // 
            // cmsTresc
            // 
            this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc_NazwaFirmy,
            this.cmsTresc_Ulica,
            this.cmsTresc_KodMiasto,
            this.cmsTresc_NIP,
            this.cmsTresc_FormaITermin});
            this.cmsTresc.Name = "cmsTresc";
            this.cmsTresc.Size = new System.Drawing.Size(204, 114);
            this.cmsTresc.Opening += new System.ComponentModel.CancelEventHandler(this.cmsTresc_Opening);
            // 
            // cmsTresc_NazwaFirmy
            // 
            this.cmsTresc_NazwaFirmy.Name = "cmsTresc_NazwaFirmy";
            this.cmsTresc_NazwaFirmy.Size = new System.Drawing.Size(203, 22);
            this.cmsTresc_NazwaFirmy.Text = "Nazwa firmy";
            this.cmsTresc_NazwaFirmy.Click += new System.EventHandler(this.cmsTresc_NazwaFirmy_Click);
            // 
            // cmsTresc_Ulica
            // 
            this.cmsTresc_Ulica.Name = "cmsTresc_Ulica";
            this.cmsTresc_Ulica.Size = new System.Drawing.Size(203, 22);
            this.cmsTresc_Ulica.Text = "Ulica";
            this.cmsTresc_Ulica.Click += new System.EventHandler(this.cmsTresc_Ulica_Click);
            // 
            // cmsTresc_KodMiasto
            // 
            this.cmsTresc_KodMiasto.Name = "cmsTresc_KodMiasto";
            this.cmsTresc_KodMiasto.Size = new System.Drawing.Size(203, 22);
            this.cmsTresc_KodMiasto.Text = "Kod i Miasto";
            this.cmsTresc_KodMiasto.Click += new System.EventHandler(this.cmsTresc_KodMiasto_Click);
            // 
            // cmsTresc_NIP
            // 
            this.cmsTresc_NIP.Name = "cmsTresc_NIP";
            this.cmsTresc_NIP.Size = new System.Drawing.Size(203, 22);
            this.cmsTresc_NIP.Text = "NIP";
            this.cmsTresc_NIP.Click += new System.EventHandler(this.cmsTresc_NIP_Click);
            // 
            // cmsTresc_FormaITermin
            // 
            this.cmsTresc_FormaITermin.Name = "cmsTresc_FormaITermin";
            this.cmsTresc_FormaITermin.Size = new System.Drawing.Size(203, 22);
            this.cmsTresc_FormaITermin.Text = "Forma i termin płatności";
            this.cmsTresc_FormaITermin.Click += new System.EventHandler(this.cmsTresc_FormaITermin_Click);
            // 
            // lblDataDost
            // 
            this.lblDataDost.AutoSize = true;
            this.lblDataDost.Location = new System.Drawing.Point(551, 104);
            this.lblDataDost.Name = "lblDataDost";
            this.lblDataDost.Size = new System.Drawing.Size(60, 15);
            this.lblDataDost.TabIndex = 12;
            this.lblDataDost.Text = "data dost.";
            // 
            // lblDataWystKor
            // 
            this.lblDataWystKor.AutoSize = true;
            this.lblDataWystKor.Location = new System.Drawing.Point(364, 104);
            this.lblDataWystKor.Name = "lblDataWystKor";
            this.lblDataWystKor.Size = new System.Drawing.Size(40, 15);
            this.lblDataWystKor.TabIndex = 10;
            this.lblDataWystKor.Text = "z dnia";
            // 
            // btnZnajdz
            // 
            this.btnZnajdz.CausesValidation = false;
            this.btnZnajdz.FlatAppearance.BorderSize = 0;
            this.btnZnajdz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZnajdz.Image = ((System.Drawing.Image)(resources.GetObject("btnZnajdz.Image")));
            this.btnZnajdz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZnajdz.Location = new System.Drawing.Point(7, 101);
            this.btnZnajdz.Name = "btnZnajdz";
            this.btnZnajdz.Size = new System.Drawing.Size(107, 23);
            this.btnZnajdz.TabIndex = 8;
            this.btnZnajdz.Text = "Faktura";
            this.btnZnajdz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZnajdz.UseVisualStyleBackColor = true;
            this.btnZnajdz.Click += new System.EventHandler(this.btnZnajdzFakture_Click);
            // 
            // dtpDataDostawy
            // 
            this.dtpDataDostawy.AllowNull = true;
            this.dtpDataDostawy.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDostawy.Enabled = false;
            this.dtpDataDostawy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDostawy.Location = new System.Drawing.Point(617, 101);
            this.dtpDataDostawy.Name = "dtpDataDostawy";
            this.dtpDataDostawy.ReadOnly = true;
            this.dtpDataDostawy.ShowWeekNumbers = false;
            this.dtpDataDostawy.Size = new System.Drawing.Size(104, 21);
            this.dtpDataDostawy.TabIndex = 13;
            this.dtpDataDostawy.Value = new System.DateTime(2021, 6, 11, 0, 0, 0, 0);
            // 
            // dtpDataWystawienia
            // 
            this.dtpDataWystawienia.AllowNull = true;
            this.dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWystawienia.Enabled = false;
            this.dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWystawienia.Location = new System.Drawing.Point(441, 101);
            this.dtpDataWystawienia.Name = "dtpDataWystawienia";
            this.dtpDataWystawienia.ReadOnly = true;
            this.dtpDataWystawienia.ShowWeekNumbers = false;
            this.dtpDataWystawienia.Size = new System.Drawing.Size(104, 21);
            this.dtpDataWystawienia.TabIndex = 11;
            this.dtpDataWystawienia.Value = new System.DateTime(2021, 6, 11, 0, 0, 0, 0);
            // 
            // tbNrDokum
            // 
            this.tbNrDokum.AutoSelectText = false;
            this.tbNrDokum.BackColor = System.Drawing.SystemColors.Control;
            this.tbNrDokum.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDokum.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDokum.Location = new System.Drawing.Point(126, 101);
            this.tbNrDokum.Name = "tbNrDokum";
            this.tbNrDokum.ReadOnly = true;
            this.tbNrDokum.Size = new System.Drawing.Size(232, 21);
            this.tbNrDokum.TabIndex = 9;
            // 
            // btnTrescPo
            // 
            this.btnTrescPo.Location = new System.Drawing.Point(771, 291);
            this.btnTrescPo.Menu = this.cmsTresc;
            this.btnTrescPo.Name = "btnTrescPo";
            this.btnTrescPo.Size = new System.Drawing.Size(47, 23);
            this.btnTrescPo.TabIndex = 19;
            this.btnTrescPo.Text = "<";
            this.btnTrescPo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrescPo.UseVisualStyleBackColor = true;
            // 
            // btnTrescPrzed
            // 
            this.btnTrescPrzed.Location = new System.Drawing.Point(771, 152);
            this.btnTrescPrzed.Menu = this.cmsTresc;
            this.btnTrescPrzed.Name = "btnTrescPrzed";
            this.btnTrescPrzed.Size = new System.Drawing.Size(47, 23);
            this.btnTrescPrzed.TabIndex = 16;
            this.btnTrescPrzed.Text = "<";
            this.btnTrescPrzed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrescPrzed.UseVisualStyleBackColor = true;
            // 
            // tbTrescPo
            // 
            this.tbTrescPo.AutoSelectText = true;
            this.tbTrescPo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTrescPo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTrescPo.Location = new System.Drawing.Point(126, 291);
            this.tbTrescPo.Multiline = true;
            this.tbTrescPo.Name = "tbTrescPo";
            this.tbTrescPo.Size = new System.Drawing.Size(639, 133);
            this.tbTrescPo.TabIndex = 18;
            this.tbTrescPo.Validating += new System.ComponentModel.CancelEventHandler(this.tbTrescPo_Validating);
            this.tbTrescPo.Validated += new System.EventHandler(this.tbTrescPo_Validated);
            // 
            // tbTrescPrzed
            // 
            this.tbTrescPrzed.AutoSelectText = true;
            this.tbTrescPrzed.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTrescPrzed.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTrescPrzed.Location = new System.Drawing.Point(126, 152);
            this.tbTrescPrzed.Multiline = true;
            this.tbTrescPrzed.Name = "tbTrescPrzed";
            this.tbTrescPrzed.Size = new System.Drawing.Size(639, 133);
            this.tbTrescPrzed.TabIndex = 15;
            this.tbTrescPrzed.Validating += new System.ComponentModel.CancelEventHandler(this.tbTrescPrzed_Validating);
            this.tbTrescPrzed.Validated += new System.EventHandler(this.tbTrescPrzed_Validated);
            // 
            // tbIDOdbiorcy
            // 
            this.tbIDOdbiorcy.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDOdbiorcy.AllowNegativeSign = false;
            this.tbIDOdbiorcy.AutoSelectText = true;
            this.tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDOdbiorcy.Location = new System.Drawing.Point(126, 74);
            this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            this.tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            this.tbIDOdbiorcy.TabIndex = 6;
            this.tbIDOdbiorcy.TextChanged += new System.EventHandler(this.tbIDOdbiorcy_TextChanged);
            this.tbIDOdbiorcy.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDOdbiorcy_Validating);
            this.tbIDOdbiorcy.Validated += new System.EventHandler(this.tbIDOdbiorcy_Validated);
            // 
            // tbNrNoty
            // 
            this.tbNrNoty.AutoSelectText = false;
            this.tbNrNoty.BackColor = System.Drawing.SystemColors.Window;
            this.tbNrNoty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrNoty.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrNoty.Location = new System.Drawing.Point(126, 44);
            this.tbNrNoty.Name = "tbNrNoty";
            this.tbNrNoty.Size = new System.Drawing.Size(206, 21);
            this.tbNrNoty.TabIndex = 4;
            // 
            // dtpData
            // 
            this.dtpData.AllowNull = false;
            this.dtpData.Location = new System.Drawing.Point(126, 15);
            this.dtpData.Name = "dtpData";
            this.dtpData.ShowWeekNumbers = false;
            this.dtpData.Size = new System.Drawing.Size(113, 21);
            this.dtpData.TabIndex = 1;
            this.dtpData.Value = new System.DateTime(2021, 6, 11, 0, 0, 0, 0);
            this.dtpData.ValueChanged += new System.EventHandler(this.dtpData_ValueChanged);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(513, 430);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 23;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(122, 430);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 21;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblNrNotyInfo
            // 
            this.lblNrNotyInfo.AutoSize = true;
            this.lblNrNotyInfo.Location = new System.Drawing.Point(338, 47);
            this.lblNrNotyInfo.Name = "lblNrNotyInfo";
            this.lblNrNotyInfo.Size = new System.Drawing.Size(286, 15);
            this.lblNrNotyInfo.TabIndex = 26;
            this.lblNrNotyInfo.Text = "* numer noty otrzyma numer z dowodu księgowego";
            // 
            // F_Noty_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(914, 463);
            this.Controls.Add(this.lblNrNotyInfo);
            this.Controls.Add(this.btnZnajdz);
            this.Controls.Add(this.dtpDataDostawy);
            this.Controls.Add(this.lblDataDost);
            this.Controls.Add(this.dtpDataWystawienia);
            this.Controls.Add(this.lblDataWystKor);
            this.Controls.Add(this.tbNrDokum);
            this.Controls.Add(this.btnTrescPo);
            this.Controls.Add(this.btnTrescPrzed);
            this.Controls.Add(this.tbTrescPo);
            this.Controls.Add(this.lblTrescPo);
            this.Controls.Add(this.tbTrescPrzed);
            this.Controls.Add(this.lblTrescPrzed);
            this.Controls.Add(this.btnNr);
            this.Controls.Add(this.lblNazwaFirmy);
            this.Controls.Add(this.tbIDOdbiorcy);
            this.Controls.Add(this.btnKlient);
            this.Controls.Add(this.tbNrNoty);
            this.Controls.Add(this.lblNrNoty);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.lblDataNoty);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label1);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label5);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Noty_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja noty";
            this.Load += new System.EventHandler(this.F_Noty_Add_Load);
            this.Shown += new System.EventHandler(this.F_Noty_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Noty_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.cmsTresc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDostawy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ToolTip toolTip;
        private norneVia.gnTextBoxCtrl tbNrNoty;
        private System.Windows.Forms.Label lblNrNoty;
        private norneVia.gnDateTimePicker dtpData;
        private System.Windows.Forms.Label lblDataNoty;
        private System.Windows.Forms.Label lblNazwaFirmy;
        private norneVia.gnTextBoxCtrl tbIDOdbiorcy;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.Button btnNr;
        private norneVia.gnTextBoxCtrl tbTrescPo;
        private System.Windows.Forms.Label lblTrescPo;
        private norneVia.gnTextBoxCtrl tbTrescPrzed;
        private System.Windows.Forms.Label lblTrescPrzed;
        private lanroVio.DropDownButton btnTrescPo;
        private System.Windows.Forms.ContextMenuStrip cmsTresc;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_NazwaFirmy;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Ulica;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_KodMiasto;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_NIP;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_FormaITermin;
        private lanroVio.DropDownButton btnTrescPrzed;
        private norneVia.gnDateTimePicker dtpDataDostawy;
        private System.Windows.Forms.Label lblDataDost;
        private norneVia.gnDateTimePicker dtpDataWystawienia;
        private System.Windows.Forms.Label lblDataWystKor;
        private norneVia.gnTextBoxCtrl tbNrDokum;
        private System.Windows.Forms.Button btnZnajdz;
        private System.Windows.Forms.Label lblNrNotyInfo;
    }
}
