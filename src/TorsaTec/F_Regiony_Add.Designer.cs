namespace TorsaTec
{
  partial class F_Regiony_Add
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Regiony_Add));
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
      this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
      this.tbNazwa = new norneVia.gnTextBoxCtrl();
      this.lblNazwa = new System.Windows.Forms.Label();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      System.Windows.Forms.Label lblUzytkownik;
      System.Windows.Forms.Label lblAktualizacja;
      lblUzytkownik = new System.Windows.Forms.Label();
      lblAktualizacja = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.SuspendLayout();
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(480, 42);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(86, 25);
      this.btnExit.TabIndex = 7;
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
      this.btnSave.Location = new System.Drawing.Point(480, 11);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(86, 25);
      this.btnSave.TabIndex = 6;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // lblUzytkownik
      // 
      lblUzytkownik.AutoSize = true;
      lblUzytkownik.Location = new System.Drawing.Point(264, 112);
      lblUzytkownik.Name = "lblUzytkownik";
      lblUzytkownik.Size = new System.Drawing.Size(40, 15);
      lblUzytkownik.TabIndex = 4;
      lblUzytkownik.Text = "przez:";
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.Enabled = false;
      this.tbUzytkownik.Location = new System.Drawing.Point(310, 109);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
      this.tbUzytkownik.TabIndex = 5;
      this.tbUzytkownik.TabStop = false;
      // 
      // lblAktualizacja
      // 
      lblAktualizacja.AutoSize = true;
      lblAktualizacja.Location = new System.Drawing.Point(9, 112);
      lblAktualizacja.Name = "lblAktualizacja";
      lblAktualizacja.Size = new System.Drawing.Size(75, 15);
      lblAktualizacja.TabIndex = 2;
      lblAktualizacja.Text = "Aktualizacja:";
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.Enabled = false;
      this.tbAktualizacja.Location = new System.Drawing.Point(90, 109);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
      this.tbAktualizacja.TabIndex = 3;
      this.tbAktualizacja.TabStop = false;
      // 
      // tbNazwa
      // 
      this.tbNazwa.AutoSelectText = false;
      this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
      this.tbNazwa.Location = new System.Drawing.Point(90, 39);
      this.tbNazwa.Name = "tbNazwa";
      this.tbNazwa.Size = new System.Drawing.Size(306, 21);
      this.tbNazwa.TabIndex = 1;
      this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
      this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
      // 
      // lblNazwa
      // 
      this.lblNazwa.AutoSize = true;
      this.lblNazwa.Location = new System.Drawing.Point(21, 42);
      this.lblNazwa.Name = "lblNazwa";
      this.lblNazwa.Size = new System.Drawing.Size(45, 15);
      this.lblNazwa.TabIndex = 0;
      this.lblNazwa.Text = "Nazwa";
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // F_Regiony_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(575, 141);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(lblUzytkownik);
      this.Controls.Add(this.tbUzytkownik);
      this.Controls.Add(lblAktualizacja);
      this.Controls.Add(this.tbAktualizacja);
      this.Controls.Add(this.tbNazwa);
      this.Controls.Add(this.lblNazwa);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_Regiony_Add";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Regiony dodawanie/edycja";
      this.Load += new System.EventHandler(this.F_Wydzial_Add_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Wydzial_Add_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
    private System.Data.DataTable dt = new System.Data.DataTable();
    private System.Data.DataRowView drv;
    private System.Data.SqlClient.SqlDataAdapter da;
    private int _ID;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private norneVia.gnTextBoxCtrl tbUzytkownik;
    private norneVia.gnTextBoxCtrl tbAktualizacja;
    private norneVia.gnTextBoxCtrl tbNazwa;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.ErrorProvider errorProv;
  }
}
