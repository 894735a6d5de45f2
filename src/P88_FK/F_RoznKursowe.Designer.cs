namespace P88_FK
{
  partial class F_RoznKursowe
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RoznKursowe));
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.tbOEWn = new norneVia.gnTextBoxCtrl();
      this.tbOEMa = new norneVia.gnTextBoxCtrl();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.panDok = new System.Windows.Forms.Panel();
      this.chJedenDok = new System.Windows.Forms.CheckBox();
      this.cbPaczki = new norneVia.gnComboBoxCtrlEx();
      this.cbOkr = new norneVia.gnComboBoxCtrlEx();
      this.label7 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.dtpDataOper = new norneVia.gnDateTimePicker();
      this.label3 = new System.Windows.Forms.Label();
      this.dtpDataDow = new norneVia.gnDateTimePicker();
      this.label13 = new System.Windows.Forms.Label();
      this.dtpDataKs = new norneVia.gnDateTimePicker();
      this.label12 = new System.Windows.Forms.Label();
      this.cbTypD = new norneVia.gnComboBoxCtrlEx();
      this.label11 = new System.Windows.Forms.Label();
      this.chZatw = new System.Windows.Forms.CheckBox();
      this.btnKontoWn = new System.Windows.Forms.Button();
      this.btnKontoMa = new System.Windows.Forms.Button();
      this.lblKontoWn = new System.Windows.Forms.Label();
      this.lblKontoMa = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.panOEMa = new System.Windows.Forms.Panel();
      this.lblOEMa = new System.Windows.Forms.Label();
      this.btnAddOEMa = new System.Windows.Forms.Button();
      this.btnOEMa = new System.Windows.Forms.Button();
      this.panOEWn = new System.Windows.Forms.Panel();
      this.lblOEWn = new System.Windows.Forms.Label();
      this.btnAddOEWn = new System.Windows.Forms.Button();
      this.btnOEWn = new System.Windows.Forms.Button();
      this.tbKontoWn = new norneVia.gnTextBoxCtrl();
      this.tbKontoMa = new norneVia.gnTextBoxCtrl();
      this.lblCo = new System.Windows.Forms.Button();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.panCZ = new System.Windows.Forms.Panel();
      this.chCZ = new System.Windows.Forms.CheckBox();
      this.grOgr = new System.Windows.Forms.GroupBox();
      this.btnMaska = new System.Windows.Forms.Button();
      this.tbMaska = new norneVia.gnTextBoxCtrl();
      this.tbKontr = new norneVia.gnTextBoxCtrl();
      this.button1 = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.tbBezKontr = new norneVia.gnTextBoxCtrl();
      this.panKonto = new System.Windows.Forms.Panel();
      this.lblKonto = new System.Windows.Forms.Label();
      this.btnKonto = new System.Windows.Forms.Button();
      this.tbKonto = new norneVia.gnTextBoxCtrl();
      this.panUwagi = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.panDok.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.panOEMa.SuspendLayout();
      this.panOEWn.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.panCZ.SuspendLayout();
      this.grOgr.SuspendLayout();
      this.panKonto.SuspendLayout();
      this.SuspendLayout();
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // tbOEWn
      // 
      this.tbOEWn.AutoSelectText = false;
      this.tbOEWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbOEWn.FocusedForeColor = System.Drawing.Color.Black;
      this.tbOEWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbOEWn.Hint = null;
      this.tbOEWn.HintForeColor = System.Drawing.Color.Gray;
      this.errorProv.SetIconAlignment(this.tbOEWn, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      this.tbOEWn.Location = new System.Drawing.Point(141, 2);
      this.tbOEWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbOEWn.MaxLength = 20;
      this.tbOEWn.Name = "tbOEWn";
      this.tbOEWn.Size = new System.Drawing.Size(167, 26);
      this.tbOEWn.TabIndex = 2;
      this.tbOEWn.Validating += new System.ComponentModel.CancelEventHandler(this.tbOEWn_Validating);
      this.tbOEWn.Validated += new System.EventHandler(this.tbOEWn_Validated);
      // 
      // tbOEMa
      // 
      this.tbOEMa.AutoSelectText = false;
      this.tbOEMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbOEMa.FocusedForeColor = System.Drawing.Color.Black;
      this.tbOEMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbOEMa.Hint = null;
      this.tbOEMa.HintForeColor = System.Drawing.Color.Gray;
      this.errorProv.SetIconAlignment(this.tbOEMa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      this.tbOEMa.Location = new System.Drawing.Point(141, 2);
      this.tbOEMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbOEMa.MaxLength = 20;
      this.tbOEMa.Name = "tbOEMa";
      this.tbOEMa.Size = new System.Drawing.Size(167, 26);
      this.tbOEMa.TabIndex = 2;
      this.tbOEMa.Validating += new System.ComponentModel.CancelEventHandler(this.tbOEMa_Validating);
      this.tbOEMa.Validated += new System.EventHandler(this.tbOEMa_Validated);
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(745, 44);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(94, 25);
      this.btnExit.TabIndex = 6;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(745, 13);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(94, 25);
      this.btnSave.TabIndex = 5;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // panDok
      // 
      this.panDok.Controls.Add(this.chJedenDok);
      this.panDok.Controls.Add(this.cbPaczki);
      this.panDok.Controls.Add(this.cbOkr);
      this.panDok.Controls.Add(this.label7);
      this.panDok.Controls.Add(this.label5);
      this.panDok.Controls.Add(this.label4);
      this.panDok.Controls.Add(this.dtpDataOper);
      this.panDok.Controls.Add(this.label3);
      this.panDok.Controls.Add(this.dtpDataDow);
      this.panDok.Controls.Add(this.label13);
      this.panDok.Controls.Add(this.dtpDataKs);
      this.panDok.Controls.Add(this.label12);
      this.panDok.Controls.Add(this.cbTypD);
      this.panDok.Controls.Add(this.label11);
      this.panDok.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panDok.Location = new System.Drawing.Point(0, 421);
      this.panDok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.panDok.Name = "panDok";
      this.panDok.Size = new System.Drawing.Size(866, 212);
      this.panDok.TabIndex = 4;
      // 
      // chJedenDok
      // 
      this.chJedenDok.AutoSize = true;
      this.chJedenDok.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chJedenDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.chJedenDok.Location = new System.Drawing.Point(418, 151);
      this.chJedenDok.Name = "chJedenDok";
      this.chJedenDok.Size = new System.Drawing.Size(282, 21);
      this.chJedenDok.TabIndex = 13;
      this.chJedenDok.Text = "Wszystkie różnice w jednym dokumencie";
      this.chJedenDok.UseVisualStyleBackColor = true;
      // 
      // cbPaczki
      // 
      this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbPaczki.DisplayMemberColList = new string[0];
      this.cbPaczki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
      this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbPaczki.FormattingEnabled = true;
      this.cbPaczki.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
      this.cbPaczki.Location = new System.Drawing.Point(212, 36);
      this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cbPaczki.Name = "cbPaczki";
      this.cbPaczki.Size = new System.Drawing.Size(391, 27);
      this.cbPaczki.TabIndex = 3;
      this.cbPaczki.SelectedIndexChanged += new System.EventHandler(this.cbPaczki_SelectedIndexChanged);
      this.cbPaczki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPaczki_KeyDown);
      // 
      // cbOkr
      // 
      this.cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbOkr.DisplayMemberColList = new string[0];
      this.cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbOkr.FocusedForeColor = System.Drawing.Color.Black;
      this.cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbOkr.FormattingEnabled = true;
      this.cbOkr.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
      this.cbOkr.Location = new System.Drawing.Point(211, 4);
      this.cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cbOkr.Name = "cbOkr";
      this.cbOkr.Size = new System.Drawing.Size(526, 27);
      this.cbOkr.TabIndex = 1;
      this.cbOkr.SelectedIndexChanged += new System.EventHandler(this.cbOkr_SelectedIndexChanged);
      this.cbOkr.Validating += new System.ComponentModel.CancelEventHandler(this.cbOkr_Validating);
      this.cbOkr.Validated += new System.EventHandler(this.cbOkr_Validated);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label7.Location = new System.Drawing.Point(13, 10);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(192, 17);
      this.label7.TabIndex = 0;
      this.label7.Text = "Okres sprawozdawczy paczki";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label5.Location = new System.Drawing.Point(609, 46);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(152, 17);
      this.label5.TabIndex = 4;
      this.label5.Text = " (puste - nowa paczka)";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label4.Location = new System.Drawing.Point(13, 46);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(136, 17);
      this.label4.TabIndex = 2;
      this.label4.Text = "Do istniejącej paczki";
      // 
      // dtpDataOper
      // 
      this.dtpDataOper.AllowNull = false;
      this.dtpDataOper.CustomFormat = "dd-MM-yyyy";
      this.dtpDataOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dtpDataOper.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpDataOper.Location = new System.Drawing.Point(212, 137);
      this.dtpDataOper.Name = "dtpDataOper";
      this.dtpDataOper.ShowWeekNumbers = false;
      this.dtpDataOper.Size = new System.Drawing.Size(130, 26);
      this.dtpDataOper.TabIndex = 10;
      this.dtpDataOper.Value = new System.DateTime(2021, 11, 1, 0, 0, 0, 0);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label3.Location = new System.Drawing.Point(64, 145);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(92, 17);
      this.label3.TabIndex = 9;
      this.label3.Text = "Data operacji";
      // 
      // dtpDataDow
      // 
      this.dtpDataDow.AllowNull = false;
      this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
      this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpDataDow.Location = new System.Drawing.Point(211, 105);
      this.dtpDataDow.Name = "dtpDataDow";
      this.dtpDataDow.ShowWeekNumbers = false;
      this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
      this.dtpDataDow.TabIndex = 8;
      this.dtpDataDow.Value = new System.DateTime(2021, 11, 1, 0, 0, 0, 0);
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label13.Location = new System.Drawing.Point(63, 113);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(100, 17);
      this.label13.TabIndex = 7;
      this.label13.Text = "Data dowodów";
      // 
      // dtpDataKs
      // 
      this.dtpDataKs.AllowNull = false;
      this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
      this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpDataKs.Location = new System.Drawing.Point(211, 169);
      this.dtpDataKs.Name = "dtpDataKs";
      this.dtpDataKs.ShowWeekNumbers = false;
      this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
      this.dtpDataKs.TabIndex = 12;
      this.dtpDataKs.Value = new System.DateTime(2021, 11, 1, 0, 0, 0, 0);
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label12.Location = new System.Drawing.Point(63, 177);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(135, 17);
      this.label12.TabIndex = 11;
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
      this.cbTypD.Location = new System.Drawing.Point(211, 71);
      this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cbTypD.Name = "cbTypD";
      this.cbTypD.Size = new System.Drawing.Size(391, 27);
      this.cbTypD.TabIndex = 6;
      this.cbTypD.Validating += new System.ComponentModel.CancelEventHandler(this.cbTypD_Validating);
      this.cbTypD.Validated += new System.EventHandler(this.cbTypD_Validated);
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label11.Location = new System.Drawing.Point(64, 77);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(94, 17);
      this.label11.TabIndex = 5;
      this.label11.Text = "Typ dowodów";
      // 
      // chZatw
      // 
      this.chZatw.AutoSize = true;
      this.chZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.chZatw.Location = new System.Drawing.Point(106, 45);
      this.chZatw.Name = "chZatw";
      this.chZatw.Size = new System.Drawing.Size(239, 24);
      this.chZatw.TabIndex = 1;
      this.chZatw.Text = "Tylko dokumeny zatwierdzone";
      this.chZatw.UseVisualStyleBackColor = true;
      // 
      // btnKontoWn
      // 
      this.btnKontoWn.CausesValidation = false;
      this.btnKontoWn.FlatAppearance.BorderSize = 0;
      this.btnKontoWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnKontoWn.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoWn.Image")));
      this.btnKontoWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnKontoWn.Location = new System.Drawing.Point(7, 19);
      this.btnKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnKontoWn.Name = "btnKontoWn";
      this.btnKontoWn.Size = new System.Drawing.Size(131, 28);
      this.btnKontoWn.TabIndex = 0;
      this.btnKontoWn.TabStop = false;
      this.btnKontoWn.Text = "Wn (ujemne)";
      this.btnKontoWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnKontoWn.UseVisualStyleBackColor = true;
      this.btnKontoWn.Click += new System.EventHandler(this.btnKontoWn_Click);
      // 
      // btnKontoMa
      // 
      this.btnKontoMa.CausesValidation = false;
      this.btnKontoMa.FlatAppearance.BorderSize = 0;
      this.btnKontoMa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnKontoMa.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoMa.Image")));
      this.btnKontoMa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnKontoMa.Location = new System.Drawing.Point(10, 93);
      this.btnKontoMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnKontoMa.Name = "btnKontoMa";
      this.btnKontoMa.Size = new System.Drawing.Size(128, 28);
      this.btnKontoMa.TabIndex = 4;
      this.btnKontoMa.TabStop = false;
      this.btnKontoMa.Text = "Ma (dodatnie)";
      this.btnKontoMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnKontoMa.UseVisualStyleBackColor = true;
      this.btnKontoMa.Click += new System.EventHandler(this.btnKontoMa_Click);
      // 
      // lblKontoWn
      // 
      this.lblKontoWn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.lblKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblKontoWn.ForeColor = System.Drawing.SystemColors.Highlight;
      this.lblKontoWn.Location = new System.Drawing.Point(444, 22);
      this.lblKontoWn.Name = "lblKontoWn";
      this.lblKontoWn.Size = new System.Drawing.Size(356, 22);
      this.lblKontoWn.TabIndex = 2;
      // 
      // lblKontoMa
      // 
      this.lblKontoMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.lblKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblKontoMa.ForeColor = System.Drawing.SystemColors.Highlight;
      this.lblKontoMa.Location = new System.Drawing.Point(444, 99);
      this.lblKontoMa.Name = "lblKontoMa";
      this.lblKontoMa.Size = new System.Drawing.Size(362, 22);
      this.lblKontoMa.TabIndex = 6;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.panOEMa);
      this.groupBox1.Controls.Add(this.panOEWn);
      this.groupBox1.Controls.Add(this.tbKontoWn);
      this.groupBox1.Controls.Add(this.lblKontoMa);
      this.groupBox1.Controls.Add(this.btnKontoWn);
      this.groupBox1.Controls.Add(this.lblKontoWn);
      this.groupBox1.Controls.Add(this.btnKontoMa);
      this.groupBox1.Controls.Add(this.tbKontoMa);
      this.groupBox1.Location = new System.Drawing.Point(7, 249);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(815, 165);
      this.groupBox1.TabIndex = 3;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = " Konta różnic kursowych ";
      // 
      // panOEMa
      // 
      this.panOEMa.Controls.Add(this.lblOEMa);
      this.panOEMa.Controls.Add(this.btnAddOEMa);
      this.panOEMa.Controls.Add(this.tbOEMa);
      this.panOEMa.Controls.Add(this.btnOEMa);
      this.panOEMa.Enabled = false;
      this.panOEMa.Location = new System.Drawing.Point(3, 126);
      this.panOEMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.panOEMa.Name = "panOEMa";
      this.panOEMa.Size = new System.Drawing.Size(806, 32);
      this.panOEMa.TabIndex = 7;
      // 
      // lblOEMa
      // 
      this.lblOEMa.AutoSize = true;
      this.lblOEMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblOEMa.ForeColor = System.Drawing.SystemColors.Highlight;
      this.lblOEMa.Location = new System.Drawing.Point(314, 8);
      this.lblOEMa.Name = "lblOEMa";
      this.lblOEMa.Size = new System.Drawing.Size(72, 17);
      this.lblOEMa.TabIndex = 3;
      this.lblOEMa.Text = "nazwa OE";
      // 
      // btnAddOEMa
      // 
      this.btnAddOEMa.CausesValidation = false;
      this.btnAddOEMa.FlatAppearance.BorderSize = 0;
      this.btnAddOEMa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAddOEMa.Image = ((System.Drawing.Image)(resources.GetObject("btnAddOEMa.Image")));
      this.btnAddOEMa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnAddOEMa.Location = new System.Drawing.Point(114, 5);
      this.btnAddOEMa.Name = "btnAddOEMa";
      this.btnAddOEMa.Size = new System.Drawing.Size(24, 23);
      this.btnAddOEMa.TabIndex = 1;
      this.btnAddOEMa.TabStop = false;
      this.btnAddOEMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnAddOEMa.UseVisualStyleBackColor = true;
      this.btnAddOEMa.Click += new System.EventHandler(this.btnAddOEMa_Click);
      // 
      // btnOEMa
      // 
      this.btnOEMa.CausesValidation = false;
      this.btnOEMa.FlatAppearance.BorderSize = 0;
      this.btnOEMa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnOEMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnOEMa.Image = ((System.Drawing.Image)(resources.GetObject("btnOEMa.Image")));
      this.btnOEMa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnOEMa.Location = new System.Drawing.Point(8, 3);
      this.btnOEMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnOEMa.Name = "btnOEMa";
      this.btnOEMa.Size = new System.Drawing.Size(100, 23);
      this.btnOEMa.TabIndex = 2;
      this.btnOEMa.TabStop = false;
      this.btnOEMa.Text = "&OE Ma";
      this.btnOEMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOEMa.UseVisualStyleBackColor = true;
      this.btnOEMa.Click += new System.EventHandler(this.btnOEMa_Click);
      // 
      // panOEWn
      // 
      this.panOEWn.Controls.Add(this.lblOEWn);
      this.panOEWn.Controls.Add(this.btnAddOEWn);
      this.panOEWn.Controls.Add(this.tbOEWn);
      this.panOEWn.Controls.Add(this.btnOEWn);
      this.panOEWn.Enabled = false;
      this.panOEWn.Location = new System.Drawing.Point(3, 55);
      this.panOEWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.panOEWn.Name = "panOEWn";
      this.panOEWn.Size = new System.Drawing.Size(806, 32);
      this.panOEWn.TabIndex = 3;
      // 
      // lblOEWn
      // 
      this.lblOEWn.AutoSize = true;
      this.lblOEWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblOEWn.ForeColor = System.Drawing.SystemColors.Highlight;
      this.lblOEWn.Location = new System.Drawing.Point(314, 8);
      this.lblOEWn.Name = "lblOEWn";
      this.lblOEWn.Size = new System.Drawing.Size(72, 17);
      this.lblOEWn.TabIndex = 3;
      this.lblOEWn.Text = "nazwa OE";
      // 
      // btnAddOEWn
      // 
      this.btnAddOEWn.CausesValidation = false;
      this.btnAddOEWn.FlatAppearance.BorderSize = 0;
      this.btnAddOEWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAddOEWn.Image = ((System.Drawing.Image)(resources.GetObject("btnAddOEWn.Image")));
      this.btnAddOEWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnAddOEWn.Location = new System.Drawing.Point(114, 5);
      this.btnAddOEWn.Name = "btnAddOEWn";
      this.btnAddOEWn.Size = new System.Drawing.Size(24, 23);
      this.btnAddOEWn.TabIndex = 1;
      this.btnAddOEWn.TabStop = false;
      this.btnAddOEWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnAddOEWn.UseVisualStyleBackColor = true;
      this.btnAddOEWn.Click += new System.EventHandler(this.btnAddOEWn_Click);
      // 
      // btnOEWn
      // 
      this.btnOEWn.CausesValidation = false;
      this.btnOEWn.FlatAppearance.BorderSize = 0;
      this.btnOEWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnOEWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnOEWn.Image = ((System.Drawing.Image)(resources.GetObject("btnOEWn.Image")));
      this.btnOEWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnOEWn.Location = new System.Drawing.Point(8, 3);
      this.btnOEWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnOEWn.Name = "btnOEWn";
      this.btnOEWn.Size = new System.Drawing.Size(100, 23);
      this.btnOEWn.TabIndex = 0;
      this.btnOEWn.TabStop = false;
      this.btnOEWn.Text = "&OE Wn";
      this.btnOEWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOEWn.UseVisualStyleBackColor = true;
      this.btnOEWn.Click += new System.EventHandler(this.btnOEWn_Click);
      // 
      // tbKontoWn
      // 
      this.tbKontoWn.AutoSelectText = false;
      this.tbKontoWn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKontoWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKontoWn.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbKontoWn.Hint = null;
      this.tbKontoWn.HintForeColor = System.Drawing.Color.Gray;
      this.tbKontoWn.Location = new System.Drawing.Point(144, 19);
      this.tbKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbKontoWn.Name = "tbKontoWn";
      this.tbKontoWn.Size = new System.Drawing.Size(294, 26);
      this.tbKontoWn.TabIndex = 1;
      this.tbKontoWn.Leave += new System.EventHandler(this.tbKontoWn_Leave);
      this.tbKontoWn.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoWn_Validating);
      this.tbKontoWn.Validated += new System.EventHandler(this.tbKontoWn_Validated);
      // 
      // tbKontoMa
      // 
      this.tbKontoMa.AutoSelectText = false;
      this.tbKontoMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKontoMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKontoMa.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbKontoMa.Hint = null;
      this.tbKontoMa.HintForeColor = System.Drawing.Color.Gray;
      this.tbKontoMa.Location = new System.Drawing.Point(144, 95);
      this.tbKontoMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbKontoMa.Name = "tbKontoMa";
      this.tbKontoMa.Size = new System.Drawing.Size(294, 26);
      this.tbKontoMa.TabIndex = 5;
      this.tbKontoMa.Leave += new System.EventHandler(this.tbKontoMa_Leave);
      this.tbKontoMa.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoMa_Validating);
      this.tbKontoMa.Validated += new System.EventHandler(this.tbKontoMa_Validated);
      // 
      // lblCo
      // 
      this.lblCo.CausesValidation = false;
      this.lblCo.FlatAppearance.BorderSize = 0;
      this.lblCo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.lblCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblCo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCo.Location = new System.Drawing.Point(111, 0);
      this.lblCo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.lblCo.Name = "lblCo";
      this.lblCo.Size = new System.Drawing.Size(510, 28);
      this.lblCo.TabIndex = 0;
      this.lblCo.TabStop = false;
      this.lblCo.Text = "Należności i zobowiązania";
      this.lblCo.UseVisualStyleBackColor = true;
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.panCZ);
      this.flowLayoutPanel1.Controls.Add(this.grOgr);
      this.flowLayoutPanel1.Controls.Add(this.panKonto);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 75);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(834, 161);
      this.flowLayoutPanel1.TabIndex = 2;
      // 
      // panCZ
      // 
      this.panCZ.Controls.Add(this.chCZ);
      this.panCZ.Dock = System.Windows.Forms.DockStyle.Top;
      this.panCZ.Location = new System.Drawing.Point(3, 4);
      this.panCZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.panCZ.Name = "panCZ";
      this.panCZ.Size = new System.Drawing.Size(804, 30);
      this.panCZ.TabIndex = 0;
      // 
      // chCZ
      // 
      this.chCZ.AutoSize = true;
      this.chCZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.chCZ.Location = new System.Drawing.Point(96, 3);
      this.chCZ.Name = "chCZ";
      this.chCZ.Size = new System.Drawing.Size(355, 24);
      this.chCZ.TabIndex = 0;
      this.chCZ.Text = " Liczyć różnice kursowe od częściowych zapłat";
      this.chCZ.UseVisualStyleBackColor = true;
      // 
      // grOgr
      // 
      this.grOgr.Controls.Add(this.btnMaska);
      this.grOgr.Controls.Add(this.tbMaska);
      this.grOgr.Controls.Add(this.tbKontr);
      this.grOgr.Controls.Add(this.button1);
      this.grOgr.Controls.Add(this.button2);
      this.grOgr.Controls.Add(this.tbBezKontr);
      this.grOgr.Dock = System.Windows.Forms.DockStyle.Top;
      this.grOgr.Location = new System.Drawing.Point(3, 41);
      this.grOgr.Name = "grOgr";
      this.grOgr.Size = new System.Drawing.Size(812, 113);
      this.grOgr.TabIndex = 1;
      this.grOgr.TabStop = false;
      this.grOgr.Text = " Ograniczenia ";
      // 
      // btnMaska
      // 
      this.btnMaska.CausesValidation = false;
      this.btnMaska.FlatAppearance.BorderSize = 0;
      this.btnMaska.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnMaska.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnMaska.Image = ((System.Drawing.Image)(resources.GetObject("btnMaska.Image")));
      this.btnMaska.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnMaska.Location = new System.Drawing.Point(9, 76);
      this.btnMaska.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnMaska.Name = "btnMaska";
      this.btnMaska.Size = new System.Drawing.Size(110, 28);
      this.btnMaska.TabIndex = 4;
      this.btnMaska.TabStop = false;
      this.btnMaska.Text = "Maska kont";
      this.btnMaska.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnMaska.UseVisualStyleBackColor = true;
      this.btnMaska.Click += new System.EventHandler(this.btnMaska_Click);
      // 
      // tbMaska
      // 
      this.tbMaska.AutoSelectText = false;
      this.tbMaska.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbMaska.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbMaska.FocusedForeColor = System.Drawing.Color.Black;
      this.tbMaska.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbMaska.Hint = null;
      this.tbMaska.HintForeColor = System.Drawing.Color.Gray;
      this.tbMaska.Location = new System.Drawing.Point(162, 78);
      this.tbMaska.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbMaska.Name = "tbMaska";
      this.tbMaska.Size = new System.Drawing.Size(316, 26);
      this.tbMaska.TabIndex = 5;
      // 
      // tbKontr
      // 
      this.tbKontr.AutoSelectText = false;
      this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbKontr.Hint = null;
      this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
      this.tbKontr.Location = new System.Drawing.Point(162, 19);
      this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbKontr.Name = "tbKontr";
      this.tbKontr.Size = new System.Drawing.Size(316, 26);
      this.tbKontr.TabIndex = 1;
      // 
      // button1
      // 
      this.button1.CausesValidation = false;
      this.button1.FlatAppearance.BorderSize = 0;
      this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.button1.Location = new System.Drawing.Point(7, 19);
      this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(149, 28);
      this.button1.TabIndex = 0;
      this.button1.TabStop = false;
      this.button1.Text = "Wybrani kontrahenci";
      this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.button1.UseVisualStyleBackColor = true;
      // 
      // button2
      // 
      this.button2.CausesValidation = false;
      this.button2.FlatAppearance.BorderSize = 0;
      this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.button2.Location = new System.Drawing.Point(7, 47);
      this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(142, 28);
      this.button2.TabIndex = 2;
      this.button2.TabStop = false;
      this.button2.Text = "Bez kontrahentów";
      this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.button2.UseVisualStyleBackColor = true;
      // 
      // tbBezKontr
      // 
      this.tbBezKontr.AutoSelectText = false;
      this.tbBezKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbBezKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbBezKontr.FocusedForeColor = System.Drawing.Color.Black;
      this.tbBezKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbBezKontr.Hint = null;
      this.tbBezKontr.HintForeColor = System.Drawing.Color.Gray;
      this.tbBezKontr.Location = new System.Drawing.Point(162, 48);
      this.tbBezKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbBezKontr.Name = "tbBezKontr";
      this.tbBezKontr.Size = new System.Drawing.Size(316, 26);
      this.tbBezKontr.TabIndex = 3;
      // 
      // panKonto
      // 
      this.panKonto.Controls.Add(this.lblKonto);
      this.panKonto.Controls.Add(this.btnKonto);
      this.panKonto.Controls.Add(this.tbKonto);
      this.panKonto.Dock = System.Windows.Forms.DockStyle.Top;
      this.panKonto.Location = new System.Drawing.Point(3, 161);
      this.panKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.panKonto.Name = "panKonto";
      this.panKonto.Size = new System.Drawing.Size(804, 41);
      this.panKonto.TabIndex = 2;
      this.panKonto.Visible = false;
      // 
      // lblKonto
      // 
      this.lblKonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblKonto.ForeColor = System.Drawing.SystemColors.Highlight;
      this.lblKonto.Location = new System.Drawing.Point(484, 13);
      this.lblKonto.Name = "lblKonto";
      this.lblKonto.Size = new System.Drawing.Size(313, 22);
      this.lblKonto.TabIndex = 2;
      // 
      // btnKonto
      // 
      this.btnKonto.FlatAppearance.BorderSize = 0;
      this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
      this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnKonto.Location = new System.Drawing.Point(3, 9);
      this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnKonto.Name = "btnKonto";
      this.btnKonto.Size = new System.Drawing.Size(77, 28);
      this.btnKonto.TabIndex = 0;
      this.btnKonto.TabStop = false;
      this.btnKonto.Text = "Konto";
      this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnKonto.UseVisualStyleBackColor = true;
      this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
      // 
      // tbKonto
      // 
      this.tbKonto.AutoSelectText = false;
      this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbKonto.Hint = null;
      this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
      this.tbKonto.Location = new System.Drawing.Point(162, 9);
      this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbKonto.Name = "tbKonto";
      this.tbKonto.Size = new System.Drawing.Size(316, 26);
      this.tbKonto.TabIndex = 1;
      this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
      this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
      this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
      // 
      // panUwagi
      // 
      this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panUwagi.Location = new System.Drawing.Point(0, 633);
      this.panUwagi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.panUwagi.Name = "panUwagi";
      this.panUwagi.Size = new System.Drawing.Size(866, 30);
      this.panUwagi.TabIndex = 7;
      // 
      // F_RoznKursowe
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(866, 663);
      this.Controls.Add(this.flowLayoutPanel1);
      this.Controls.Add(this.lblCo);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.chZatw);
      this.Controls.Add(this.panDok);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.panUwagi);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_RoznKursowe";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Różnice kursowe";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RoznKursowe_FormClosed);
      this.Shown += new System.EventHandler(this.F_RoznKursowe_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RoznKursowe_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.panDok.ResumeLayout(false);
      this.panDok.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.panOEMa.ResumeLayout(false);
      this.panOEMa.PerformLayout();
      this.panOEWn.ResumeLayout(false);
      this.panOEWn.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.panCZ.ResumeLayout(false);
      this.panCZ.PerformLayout();
      this.grOgr.ResumeLayout(false);
      this.grOgr.PerformLayout();
      this.panKonto.ResumeLayout(false);
      this.panKonto.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Panel panDok;
    private System.Windows.Forms.Label label11;
    private norneVia.gnDateTimePicker dtpDataOper;
    private System.Windows.Forms.Label label3;
    private norneVia.gnDateTimePicker dtpDataDow;
    private System.Windows.Forms.Label label13;
    private norneVia.gnDateTimePicker dtpDataKs;
    private System.Windows.Forms.Label label12;
    private norneVia.gnComboBoxCtrlEx cbTypD;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private norneVia.gnComboBoxCtrlEx cbOkr;
    private System.Windows.Forms.Label label7;
    private norneVia.gnComboBoxCtrlEx cbPaczki;
    private System.Windows.Forms.CheckBox chZatw;
    private System.Windows.Forms.CheckBox chJedenDok;
    private norneVia.gnTextBoxCtrl tbKontoMa;
    private System.Windows.Forms.Button btnKontoMa;
    private norneVia.gnTextBoxCtrl tbKontoWn;
    private System.Windows.Forms.Button btnKontoWn;
    private System.Windows.Forms.Label lblKontoMa;
    private System.Windows.Forms.Label lblKontoWn;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button lblCo;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.Panel panCZ;
    private System.Windows.Forms.CheckBox chCZ;
    private System.Windows.Forms.GroupBox grOgr;
    private System.Windows.Forms.Button btnMaska;
    private norneVia.gnTextBoxCtrl tbMaska;
    private norneVia.gnTextBoxCtrl tbKontr;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private norneVia.gnTextBoxCtrl tbBezKontr;
    private System.Windows.Forms.Panel panKonto;
    private System.Windows.Forms.Label lblKonto;
    private System.Windows.Forms.Button btnKonto;
    private norneVia.gnTextBoxCtrl tbKonto;
    private System.Windows.Forms.Panel panUwagi;
    private System.Windows.Forms.Panel panOEMa;
    private System.Windows.Forms.Label lblOEMa;
    private System.Windows.Forms.Button btnAddOEMa;
    private norneVia.gnTextBoxCtrl tbOEMa;
    private System.Windows.Forms.Button btnOEMa;
    private System.Windows.Forms.Panel panOEWn;
    private System.Windows.Forms.Label lblOEWn;
    private System.Windows.Forms.Button btnAddOEWn;
    private norneVia.gnTextBoxCtrl tbOEWn;
    private System.Windows.Forms.Button btnOEWn;
  }
}
