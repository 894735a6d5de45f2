namespace P88_FK
{
  partial class F_ZgodnRej_Add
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.Label lblDataWprowadzenia;
      System.Windows.Forms.Label lblWprowadzil;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZgodnRej_Add));
      this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
      this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
      this.tbAlg = new norneVia.gnComboBoxCtrlEx();
      this.tbStrona = new norneVia.gnComboBoxCtrl();
      this.lblBiezacySTan = new System.Windows.Forms.Label();
      this.tbKonto = new norneVia.gnTextBoxCtrl();
      this.btnIndeks = new System.Windows.Forms.Button();
      this.label7 = new System.Windows.Forms.Label();
      this.panKeys = new System.Windows.Forms.Panel();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.panInfo = new System.Windows.Forms.Panel();
      this.lblInfo = new System.Windows.Forms.Label();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.panBottom = new System.Windows.Forms.Panel();
      this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
      this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
      lblDataWprowadzenia = new System.Windows.Forms.Label();
      lblWprowadzil = new System.Windows.Forms.Label();
      this.flpHeader.SuspendLayout();
      this.gbDanePodstawowe.SuspendLayout();
      this.panKeys.SuspendLayout();
      this.panInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.panBottom.SuspendLayout();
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
      // flpHeader
      // 
      this.flpHeader.AutoScroll = true;
      this.flpHeader.Controls.Add(this.gbDanePodstawowe);
      this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flpHeader.Location = new System.Drawing.Point(0, 30);
      this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
      this.flpHeader.Name = "flpHeader";
      this.flpHeader.Size = new System.Drawing.Size(718, 242);
      this.flpHeader.TabIndex = 1;
      // 
      // gbDanePodstawowe
      // 
      this.gbDanePodstawowe.Controls.Add(this.tbAlg);
      this.gbDanePodstawowe.Controls.Add(this.tbStrona);
      this.gbDanePodstawowe.Controls.Add(this.lblBiezacySTan);
      this.gbDanePodstawowe.Controls.Add(this.tbKonto);
      this.gbDanePodstawowe.Controls.Add(this.btnIndeks);
      this.gbDanePodstawowe.Controls.Add(this.label7);
      this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
      this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
      this.gbDanePodstawowe.Name = "gbDanePodstawowe";
      this.gbDanePodstawowe.Size = new System.Drawing.Size(669, 168);
      this.gbDanePodstawowe.TabIndex = 0;
      this.gbDanePodstawowe.TabStop = false;
      this.gbDanePodstawowe.Text = "Konta księgowe do kontroli";
      // 
      // tbAlg
      // 
      this.tbAlg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.tbAlg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.tbAlg.DisplayMemberColList = new string[0];
      this.tbAlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tbAlg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAlg.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAlg.FormattingEnabled = true;
      this.tbAlg.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
      this.tbAlg.Location = new System.Drawing.Point(150, 114);
      this.tbAlg.Name = "tbAlg";
      this.tbAlg.Size = new System.Drawing.Size(231, 24);
      this.tbAlg.TabIndex = 8;
      this.tbAlg.Validating += new System.ComponentModel.CancelEventHandler(this.tbAlg_Validating);
      this.tbAlg.Validated += new System.EventHandler(this.tbAlg_Validated);
      // 
      // tbStrona
      // 
      this.tbStrona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.tbStrona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.tbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbStrona.FocusedForeColor = System.Drawing.Color.Black;
      this.tbStrona.FormattingEnabled = true;
      this.tbStrona.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
      this.tbStrona.Location = new System.Drawing.Point(150, 84);
      this.tbStrona.Name = "tbStrona";
      this.tbStrona.Size = new System.Drawing.Size(62, 24);
      this.tbStrona.TabIndex = 6;
      // 
      // lblBiezacySTan
      // 
      this.lblBiezacySTan.AutoSize = true;
      this.lblBiezacySTan.Location = new System.Drawing.Point(11, 87);
      this.lblBiezacySTan.Name = "lblBiezacySTan";
      this.lblBiezacySTan.Size = new System.Drawing.Size(50, 17);
      this.lblBiezacySTan.TabIndex = 5;
      this.lblBiezacySTan.Text = "Strona";
      // 
      // tbKonto
      // 
      this.tbKonto.AutoSelectText = false;
      this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
      this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      this.tbKonto.Location = new System.Drawing.Point(150, 52);
      this.tbKonto.Name = "tbKonto";
      this.tbKonto.Size = new System.Drawing.Size(464, 23);
      this.tbKonto.TabIndex = 3;
      this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
      this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
      this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
      // 
      // btnIndeks
      // 
      this.btnIndeks.CausesValidation = false;
      this.btnIndeks.FlatAppearance.BorderSize = 0;
      this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
      this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnIndeks.Location = new System.Drawing.Point(7, 48);
      this.btnIndeks.Name = "btnIndeks";
      this.btnIndeks.Size = new System.Drawing.Size(137, 29);
      this.btnIndeks.TabIndex = 2;
      this.btnIndeks.TabStop = false;
      this.btnIndeks.Text = "&Konto (maska)";
      this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnIndeks.UseVisualStyleBackColor = true;
      this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(13, 117);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(73, 17);
      this.label7.TabIndex = 7;
      this.label7.Text = "Zawartość";
      // 
      // panKeys
      // 
      this.panKeys.Controls.Add(this.btnExit);
      this.panKeys.Controls.Add(this.btnSave);
      this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
      this.panKeys.Location = new System.Drawing.Point(718, 30);
      this.panKeys.Name = "panKeys";
      this.panKeys.Size = new System.Drawing.Size(115, 272);
      this.panKeys.TabIndex = 2;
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
      // panInfo
      // 
      this.panInfo.BackColor = System.Drawing.Color.LightCyan;
      this.panInfo.Controls.Add(this.lblInfo);
      this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.panInfo.Location = new System.Drawing.Point(0, 0);
      this.panInfo.Name = "panInfo";
      this.panInfo.Size = new System.Drawing.Size(833, 30);
      this.panInfo.TabIndex = 0;
      // 
      // lblInfo
      // 
      this.lblInfo.AutoSize = true;
      this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblInfo.Location = new System.Drawing.Point(14, 7);
      this.lblInfo.Name = "lblInfo";
      this.lblInfo.Size = new System.Drawing.Size(31, 15);
      this.lblInfo.TabIndex = 0;
      this.lblInfo.Text = "Info";
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // panBottom
      // 
      this.panBottom.BackColor = System.Drawing.SystemColors.Control;
      this.panBottom.Controls.Add(this.tbAktualizacja);
      this.panBottom.Controls.Add(lblDataWprowadzenia);
      this.panBottom.Controls.Add(this.tbUzytkownik);
      this.panBottom.Controls.Add(lblWprowadzil);
      this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panBottom.Location = new System.Drawing.Point(0, 272);
      this.panBottom.Name = "panBottom";
      this.panBottom.Size = new System.Drawing.Size(718, 30);
      this.panBottom.TabIndex = 1;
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
      // F_ZgodnRej_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(833, 302);
      this.Controls.Add(this.flpHeader);
      this.Controls.Add(this.panBottom);
      this.Controls.Add(this.panKeys);
      this.Controls.Add(this.panInfo);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_ZgodnRej_Add";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Kontrola zgodności rejestrów VAT z dowodami księgowymi      dodawanie  / edycja";
      this.Load += new System.EventHandler(this.F_ZgodnRej_Add_Load);
      this.Shown += new System.EventHandler(this.F_ZgodnRej_Add_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZgodnRej_Add_KeyDown);
      this.flpHeader.ResumeLayout(false);
      this.gbDanePodstawowe.ResumeLayout(false);
      this.gbDanePodstawowe.PerformLayout();
      this.panKeys.ResumeLayout(false);
      this.panInfo.ResumeLayout(false);
      this.panInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.panBottom.ResumeLayout(false);
      this.panBottom.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.FlowLayoutPanel flpHeader;
    private System.Windows.Forms.Panel panKeys;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Panel panInfo;
    private System.Windows.Forms.Label lblInfo;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Panel panBottom;
    private norneVia.gnTextBoxCtrl tbAktualizacja;
    private norneVia.gnTextBoxCtrl tbUzytkownik;
    private System.Windows.Forms.GroupBox gbDanePodstawowe;
    private norneVia.gnComboBoxCtrl tbStrona;
    private System.Windows.Forms.Label lblBiezacySTan;
    private norneVia.gnTextBoxCtrl tbKonto;
    private System.Windows.Forms.Button btnIndeks;
    private norneVia.gnComboBoxCtrlEx tbAlg;
  }
}
