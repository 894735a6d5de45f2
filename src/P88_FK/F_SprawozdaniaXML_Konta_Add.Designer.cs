namespace P88_FK
{
	partial class F_SprawozdaniaXML_Konta_Add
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
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Konta_Add));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lNazwa2 = new System.Windows.Forms.Label();
            this.lNazwa1 = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbKonto = new norneVia.gnTextBoxCtrl();
            this.LNazwa = new System.Windows.Forms.Label();
            this.lSpr = new System.Windows.Forms.Label();
            this.tbKwota1 = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbKwota2 = new norneVia.gnTextBoxCtrl();
            this.btnKonto = new System.Windows.Forms.Button();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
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
            lblUzytkownik.TabIndex = 12;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(5, 320);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 10;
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
            this.btnExit.TabIndex = 15;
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
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lNazwa2
            // 
            this.lNazwa2.AutoSize = true;
            this.lNazwa2.Location = new System.Drawing.Point(12, 211);
            this.lNazwa2.Name = "lNazwa2";
            this.lNazwa2.Size = new System.Drawing.Size(48, 15);
            this.lNazwa2.TabIndex = 6;
            this.lNazwa2.Text = "Kwota2";
            // 
            // lNazwa1
            // 
            this.lNazwa1.AutoSize = true;
            this.lNazwa1.Location = new System.Drawing.Point(14, 240);
            this.lNazwa1.Name = "lNazwa1";
            this.lNazwa1.Size = new System.Drawing.Size(48, 15);
            this.lNazwa1.TabIndex = 8;
            this.lNazwa1.Text = "Kwota1";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(103, 130);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(444, 23);
            this.tbKonto.TabIndex = 3;
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // LNazwa
            // 
            this.LNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNazwa.Location = new System.Drawing.Point(5, 81);
            this.LNazwa.Name = "LNazwa";
            this.LNazwa.Size = new System.Drawing.Size(729, 22);
            this.LNazwa.TabIndex = 1;
            this.LNazwa.Text = "Nazwa";
            // 
            // lSpr
            // 
            this.lSpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSpr.Location = new System.Drawing.Point(4, 26);
            this.lSpr.Name = "lSpr";
            this.lSpr.Size = new System.Drawing.Size(605, 26);
            this.lSpr.TabIndex = 0;
            this.lSpr.Text = "Spr";
            // 
            // tbKwota1
            // 
            this.tbKwota1.AutoSelectText = false;
            this.tbKwota1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota1.Location = new System.Drawing.Point(168, 237);
            this.tbKwota1.Name = "tbKwota1";
            this.tbKwota1.Size = new System.Drawing.Size(132, 23);
            this.tbKwota1.TabIndex = 9;
            this.tbKwota1.Leave += new System.EventHandler(this.tbKwota1_Leave);
            this.tbKwota1.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota1_Validating);
            this.tbKwota1.Validated += new System.EventHandler(this.tbKwota1_Validated);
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
            this.tbUzytkownik.TabIndex = 13;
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
            this.tbAktualizacja.TabIndex = 11;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbKwota2
            // 
            this.tbKwota2.AutoSelectText = false;
            this.tbKwota2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota2.Location = new System.Drawing.Point(168, 208);
            this.tbKwota2.Name = "tbKwota2";
            this.tbKwota2.Size = new System.Drawing.Size(132, 23);
            this.tbKwota2.TabIndex = 7;
            this.tbKwota2.Leave += new System.EventHandler(this.tbKwota2_Leave);
            this.tbKwota2.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota2_Validating);
            this.tbKwota2.Validated += new System.EventHandler(this.tbKwota2_Validated);
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(8, 126);
            this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(80, 28);
            this.btnKonto.TabIndex = 2;
            this.btnKonto.TabStop = false;
            this.btnKonto.Text = "&Konto";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(103, 166);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(591, 23);
            this.tbNazwa.TabIndex = 5;
            this.tbNazwa.TextChanged += new System.EventHandler(this.gnTextBoxCtrl1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Nazwa";
            // 
            // F_SprawozdaniaXML_Konta_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(746, 358);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.btnKonto);
            this.Controls.Add(this.tbKwota1);
            this.Controls.Add(this.lSpr);
            this.Controls.Add(this.LNazwa);
            this.Controls.Add(this.lNazwa1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbKwota2);
            this.Controls.Add(this.lNazwa2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_Konta_Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sprawozdania finansowe - konto pozycji ";
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Konta_Add_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Konta_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Konta_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbKwota2;
        private System.Windows.Forms.Label lNazwa2;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lNazwa1;
        private System.Windows.Forms.Label LNazwa;
        private System.Windows.Forms.Label lSpr;
        private norneVia.gnTextBoxCtrl tbKwota1;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Button btnKonto;
    }
}
