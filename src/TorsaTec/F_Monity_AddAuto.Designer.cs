namespace TorsaTec
{
    partial class F_Monity_AddAuto
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Monity_AddAuto));
            this.lblDataMonitu = new System.Windows.Forms.Label();
            this.lblPowyzejDni = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblKwotaPowyzej = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.cbTypKlientow = new norneVia.gnComboBoxCtrl();
            this.tbPowyzejKwoty = new norneVia.gnTextBoxCtrl();
            this.tbPowyzejDni = new norneVia.gnTextBoxCtrl();
            this.dtpDataMonitu = new norneVia.gnDateTimePicker();
            this.tbKlienci = new norneVia.gnTextBoxCtrl();
            this.btnKlienci = new System.Windows.Forms.Button();
            this.chbTylkoBiezacyRokObr = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataMonitu)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataMonitu
            // 
            this.lblDataMonitu.AutoSize = true;
            this.lblDataMonitu.Location = new System.Drawing.Point(12, 18);
            this.lblDataMonitu.Name = "lblDataMonitu";
            this.lblDataMonitu.Size = new System.Drawing.Size(74, 15);
            this.lblDataMonitu.TabIndex = 0;
            this.lblDataMonitu.Text = "Data monitu";
            // 
            // lblPowyzejDni
            // 
            this.lblPowyzejDni.AutoSize = true;
            this.lblPowyzejDni.Location = new System.Drawing.Point(12, 43);
            this.lblPowyzejDni.Name = "lblPowyzejDni";
            this.lblPowyzejDni.Size = new System.Drawing.Size(157, 15);
            this.lblPowyzejDni.TabIndex = 2;
            this.lblPowyzejDni.Text = "Przeterminowane powyżej: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "dni";
            // 
            // lblKwotaPowyzej
            // 
            this.lblKwotaPowyzej.AutoSize = true;
            this.lblKwotaPowyzej.Location = new System.Drawing.Point(12, 70);
            this.lblKwotaPowyzej.Name = "lblKwotaPowyzej";
            this.lblKwotaPowyzej.Size = new System.Drawing.Size(152, 15);
            this.lblKwotaPowyzej.TabIndex = 5;
            this.lblKwotaPowyzej.Text = "Kwota do zapłaty powyżej: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Wygeneruj dla klientów:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(452, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 14;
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
            this.btnSave.Location = new System.Drawing.Point(452, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(15, 184);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(531, 23);
            this.pbProgress.TabIndex = 12;
            this.pbProgress.Visible = false;
            // 
            // cbTypKlientow
            // 
            this.cbTypKlientow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypKlientow.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypKlientow.FormattingEnabled = true;
            this.cbTypKlientow.Items.AddRange(new object[] {
            "tylko powiadomienie mailowe",
            "tylko bez maila (wydruk)",
            "wszyscy"});
            this.cbTypKlientow.Location = new System.Drawing.Point(175, 94);
            this.cbTypKlientow.Name = "cbTypKlientow";
            this.cbTypKlientow.Size = new System.Drawing.Size(230, 23);
            this.cbTypKlientow.TabIndex = 8;
            // 
            // tbPowyzejKwoty
            // 
            this.tbPowyzejKwoty.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPowyzejKwoty.AllowNegativeSign = false;
            this.tbPowyzejKwoty.AutoSelectText = true;
            this.tbPowyzejKwoty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPowyzejKwoty.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPowyzejKwoty.Location = new System.Drawing.Point(175, 67);
            this.tbPowyzejKwoty.Name = "tbPowyzejKwoty";
            this.tbPowyzejKwoty.Size = new System.Drawing.Size(47, 21);
            this.tbPowyzejKwoty.TabIndex = 6;
            this.tbPowyzejKwoty.Text = "1";
            this.tbPowyzejKwoty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPowyzejDni
            // 
            this.tbPowyzejDni.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbPowyzejDni.AllowNegativeSign = false;
            this.tbPowyzejDni.AutoSelectText = true;
            this.tbPowyzejDni.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPowyzejDni.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPowyzejDni.Location = new System.Drawing.Point(175, 40);
            this.tbPowyzejDni.Name = "tbPowyzejDni";
            this.tbPowyzejDni.Size = new System.Drawing.Size(47, 21);
            this.tbPowyzejDni.TabIndex = 3;
            this.tbPowyzejDni.Text = "0";
            this.tbPowyzejDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpDataMonitu
            // 
            this.dtpDataMonitu.AllowNull = false;
            this.dtpDataMonitu.Location = new System.Drawing.Point(175, 13);
            this.dtpDataMonitu.Name = "dtpDataMonitu";
            this.dtpDataMonitu.ShowWeekNumbers = true;
            this.dtpDataMonitu.Size = new System.Drawing.Size(105, 21);
            this.dtpDataMonitu.TabIndex = 1;
            this.dtpDataMonitu.Value = new System.DateTime(2017, 11, 5, 0, 0, 0, 0);
            // 
            // tbKlienci
            // 
            this.tbKlienci.AutoSelectText = false;
            this.tbKlienci.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlienci.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlienci.Location = new System.Drawing.Point(175, 146);
            this.tbKlienci.MaxLength = 200;
            this.tbKlienci.Name = "tbKlienci";
            this.tbKlienci.Size = new System.Drawing.Size(311, 21);
            this.tbKlienci.TabIndex = 11;
            // 
            // btnKlienci
            // 
            this.btnKlienci.CausesValidation = false;
            this.btnKlienci.FlatAppearance.BorderSize = 0;
            this.btnKlienci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlienci.Image = ((System.Drawing.Image)(resources.GetObject("btnKlienci.Image")));
            this.btnKlienci.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlienci.Location = new System.Drawing.Point(15, 145);
            this.btnKlienci.Name = "btnKlienci";
            this.btnKlienci.Size = new System.Drawing.Size(152, 23);
            this.btnKlienci.TabIndex = 10;
            this.btnKlienci.Text = "Klienci (wybrani)";
            this.btnKlienci.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlienci.UseVisualStyleBackColor = true;
            this.btnKlienci.Click += new System.EventHandler(this.btnKlienci_Click);
            // 
            // chbTylkoBiezacyRokObr
            // 
            this.chbTylkoBiezacyRokObr.AutoSize = true;
            this.chbTylkoBiezacyRokObr.Checked = true;
            this.chbTylkoBiezacyRokObr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTylkoBiezacyRokObr.Location = new System.Drawing.Point(175, 123);
            this.chbTylkoBiezacyRokObr.Name = "chbTylkoBiezacyRokObr";
            this.chbTylkoBiezacyRokObr.Size = new System.Drawing.Size(214, 19);
            this.chbTylkoBiezacyRokObr.TabIndex = 9;
            this.chbTylkoBiezacyRokObr.Text = "tylko z bieżącego roku obrotowego";
            this.chbTylkoBiezacyRokObr.UseVisualStyleBackColor = true;
            // 
            // F_Monity_AddAuto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(558, 219);
            this.Controls.Add(this.chbTylkoBiezacyRokObr);
            this.Controls.Add(this.tbKlienci);
            this.Controls.Add(this.btnKlienci);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbTypKlientow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbPowyzejKwoty);
            this.Controls.Add(this.lblKwotaPowyzej);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbPowyzejDni);
            this.Controls.Add(this.lblPowyzejDni);
            this.Controls.Add(this.dtpDataMonitu);
            this.Controls.Add(this.lblDataMonitu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Monity_AddAuto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generowanie monitów";
            this.Load += new System.EventHandler(this.F_Monity_AddAuto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Monity_AddAuto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataMonitu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDataMonitu;
        private norneVia.gnDateTimePicker dtpDataMonitu;
        private System.Windows.Forms.Label lblPowyzejDni;
        private norneVia.gnTextBoxCtrl tbPowyzejDni;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbPowyzejKwoty;
        private System.Windows.Forms.Label lblKwotaPowyzej;
        private System.Windows.Forms.Label label2;
        private norneVia.gnComboBoxCtrl cbTypKlientow;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ProgressBar pbProgress;
        private norneVia.gnTextBoxCtrl tbKlienci;
        private System.Windows.Forms.Button btnKlienci;
        private System.Windows.Forms.CheckBox chbTylkoBiezacyRokObr;
    }
}
