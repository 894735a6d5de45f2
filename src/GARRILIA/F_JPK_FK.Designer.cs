namespace GARRILIA
{
    partial class F_JPK_FK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_FK));
            this.lblJK = new System.Windows.Forms.Label();
            this.panRight = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnGeneruj = new System.Windows.Forms.Button();
            this.panTop = new System.Windows.Forms.Panel();
            this.tbNrKorekty = new norneVia.gnTextBoxCtrl();
            this.lblNrKorekty = new System.Windows.Forms.Label();
            this.chbWszystkieJedn = new System.Windows.Forms.CheckBox();
            this.rbKorekta = new System.Windows.Forms.RadioButton();
            this.rbZlozenie = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cbJK = new norneVia.gnComboBoxCtrlEx();
            this.panBottom = new System.Windows.Forms.Panel();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblZero = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabJPKVAT = new System.Windows.Forms.TabPage();
            this.cbWersjaJPK = new norneVia.gnComboBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.gbOpcjonalne = new System.Windows.Forms.GroupBox();
            this.lblDodanePliki = new System.Windows.Forms.Label();
            this.btnDodajPlik = new System.Windows.Forms.Button();
            this.chbDolaczDaneDodatkowe = new System.Windows.Forms.CheckBox();
            this.tbIDOdbiorcy = new norneVia.gnTextBoxCtrl();
            this.btnKlient = new System.Windows.Forms.Button();
            this.dtpDataSprzedazyDo = new norneVia.gnDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDataSprzedazyOd = new norneVia.gnDateTimePicker();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.cbTypDekl = new norneVia.gnComboBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.cbRokObr = new norneVia.gnComboBoxCtrl();
            this.lblRokObr = new System.Windows.Forms.Label();
            this.cbWersjaDek = new norneVia.gnComboBoxCtrl();
            this.lblWersjaDek = new System.Windows.Forms.Label();
            this.cbOkresDo = new norneVia.gnComboBoxCtrl();
            this.lblOkresSprDo = new System.Windows.Forms.Label();
            this.cbOkresOd = new norneVia.gnComboBoxCtrl();
            this.lblOkresSprOd = new System.Windows.Forms.Label();
            this.tabJPKPAR = new System.Windows.Forms.TabPage();
            this.lblNazwaFirmy = new System.Windows.Forms.Label();
            this.lblNIP = new System.Windows.Forms.Label();
            this.tbNazwaFirmy = new norneVia.gnTextBoxCtrl();
            this.tbNIP = new norneVia.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panRight.SuspendLayout();
            this.panTop.SuspendLayout();
            this.panBottom.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabJPKVAT.SuspendLayout();
            this.gbOpcjonalne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataSprzedazyDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataSprzedazyOd)).BeginInit();
            this.tabJPKPAR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblJK
            // 
            this.lblJK.AutoSize = true;
            this.lblJK.Location = new System.Drawing.Point(14, 15);
            this.lblJK.Name = "lblJK";
            this.lblJK.Size = new System.Drawing.Size(72, 15);
            this.lblJK.TabIndex = 0;
            this.lblJK.Text = "&Jedn. księg.";
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.btnExit);
            this.panRight.Controls.Add(this.btnGeneruj);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRight.Location = new System.Drawing.Point(604, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(127, 493);
            this.panRight.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(16, 171);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnGeneruj
            // 
            this.btnGeneruj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGeneruj.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneruj.Image")));
            this.btnGeneruj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGeneruj.Location = new System.Drawing.Point(16, 140);
            this.btnGeneruj.Name = "btnGeneruj";
            this.btnGeneruj.Size = new System.Drawing.Size(94, 25);
            this.btnGeneruj.TabIndex = 0;
            this.btnGeneruj.Text = "Generuj";
            this.btnGeneruj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGeneruj.UseVisualStyleBackColor = true;
            this.btnGeneruj.Click += new System.EventHandler(this.btnGeneruj_Click);
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.tbNrKorekty);
            this.panTop.Controls.Add(this.lblNrKorekty);
            this.panTop.Controls.Add(this.chbWszystkieJedn);
            this.panTop.Controls.Add(this.rbKorekta);
            this.panTop.Controls.Add(this.rbZlozenie);
            this.panTop.Controls.Add(this.label2);
            this.panTop.Controls.Add(this.cbJK);
            this.panTop.Controls.Add(this.lblJK);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(604, 76);
            this.panTop.TabIndex = 0;
            // 
            // tbNrKorekty
            // 
            this.tbNrKorekty.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrKorekty.AllowNegativeSign = false;
            this.tbNrKorekty.AutoSelectText = true;
            this.tbNrKorekty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrKorekty.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrKorekty.Location = new System.Drawing.Point(413, 39);
            this.tbNrKorekty.Name = "tbNrKorekty";
            this.tbNrKorekty.Size = new System.Drawing.Size(43, 21);
            this.tbNrKorekty.TabIndex = 31;
            this.tbNrKorekty.Text = "1";
            this.tbNrKorekty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNrKorekty.Visible = false;
            this.tbNrKorekty.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrKorekty_Validating);
            this.tbNrKorekty.Validated += new System.EventHandler(this.tbNrKorekty_Validated);
            // 
            // lblNrKorekty
            // 
            this.lblNrKorekty.AutoSize = true;
            this.lblNrKorekty.Location = new System.Drawing.Point(338, 42);
            this.lblNrKorekty.Name = "lblNrKorekty";
            this.lblNrKorekty.Size = new System.Drawing.Size(69, 15);
            this.lblNrKorekty.TabIndex = 30;
            this.lblNrKorekty.Text = "- nr korekty:";
            this.lblNrKorekty.Visible = false;
            // 
            // chbWszystkieJedn
            // 
            this.chbWszystkieJedn.AutoSize = true;
            this.chbWszystkieJedn.Location = new System.Drawing.Point(425, 14);
            this.chbWszystkieJedn.Name = "chbWszystkieJedn";
            this.chbWszystkieJedn.Size = new System.Drawing.Size(129, 19);
            this.chbWszystkieJedn.TabIndex = 5;
            this.chbWszystkieJedn.Text = "wszystkie jednostki";
            this.chbWszystkieJedn.UseVisualStyleBackColor = true;
            // 
            // rbKorekta
            // 
            this.rbKorekta.AutoSize = true;
            this.rbKorekta.Location = new System.Drawing.Point(268, 40);
            this.rbKorekta.Name = "rbKorekta";
            this.rbKorekta.Size = new System.Drawing.Size(65, 19);
            this.rbKorekta.TabIndex = 4;
            this.rbKorekta.Text = "korekta";
            this.rbKorekta.UseVisualStyleBackColor = true;
            this.rbKorekta.CheckedChanged += new System.EventHandler(this.rbKorekta_CheckedChanged);
            // 
            // rbZlozenie
            // 
            this.rbZlozenie.AutoSize = true;
            this.rbZlozenie.Checked = true;
            this.rbZlozenie.Location = new System.Drawing.Point(127, 40);
            this.rbZlozenie.Name = "rbZlozenie";
            this.rbZlozenie.Size = new System.Drawing.Size(71, 19);
            this.rbZlozenie.TabIndex = 3;
            this.rbZlozenie.TabStop = true;
            this.rbZlozenie.Text = "złożenie";
            this.rbZlozenie.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Cel złożenia";
            // 
            // cbJK
            // 
            this.cbJK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJK.DisplayMemberColList = new string[0];
            this.cbJK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJK.FormattingEnabled = true;
            this.cbJK.Location = new System.Drawing.Point(127, 12);
            this.cbJK.Name = "cbJK";
            this.cbJK.Size = new System.Drawing.Size(292, 22);
            this.cbJK.TabIndex = 1;
            this.cbJK.SelectedIndexChanged += new System.EventHandler(this.cbJK_SelectedIndexChanged);
            this.cbJK.Validating += new System.ComponentModel.CancelEventHandler(this.cbJK_Validating);
            this.cbJK.Validated += new System.EventHandler(this.cbJK_Validated);
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.lblProgress);
            this.panBottom.Controls.Add(this.lblMax);
            this.panBottom.Controls.Add(this.lblZero);
            this.panBottom.Controls.Add(this.progressBar);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 438);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(604, 55);
            this.panBottom.TabIndex = 2;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(298, 4);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(14, 15);
            this.lblProgress.TabIndex = 31;
            this.lblProgress.Text = "0";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(491, 4);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(14, 15);
            this.lblMax.TabIndex = 32;
            this.lblMax.Text = "0";
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblZero
            // 
            this.lblZero.AutoSize = true;
            this.lblZero.Location = new System.Drawing.Point(100, 4);
            this.lblZero.Name = "lblZero";
            this.lblZero.Size = new System.Drawing.Size(14, 15);
            this.lblZero.TabIndex = 30;
            this.lblZero.Text = "0";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(103, 22);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(402, 23);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 33;
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabJPKVAT);
            this.tabCtrl.Controls.Add(this.tabJPKPAR);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 76);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(604, 362);
            this.tabCtrl.TabIndex = 0;
            // 
            // tabJPKVAT
            // 
            this.tabJPKVAT.Controls.Add(this.cbWersjaJPK);
            this.tabJPKVAT.Controls.Add(this.label4);
            this.tabJPKVAT.Controls.Add(this.gbOpcjonalne);
            this.tabJPKVAT.Controls.Add(this.cbTypDekl);
            this.tabJPKVAT.Controls.Add(this.label3);
            this.tabJPKVAT.Controls.Add(this.cbRokObr);
            this.tabJPKVAT.Controls.Add(this.lblRokObr);
            this.tabJPKVAT.Controls.Add(this.cbWersjaDek);
            this.tabJPKVAT.Controls.Add(this.lblWersjaDek);
            this.tabJPKVAT.Controls.Add(this.cbOkresDo);
            this.tabJPKVAT.Controls.Add(this.lblOkresSprDo);
            this.tabJPKVAT.Controls.Add(this.cbOkresOd);
            this.tabJPKVAT.Controls.Add(this.lblOkresSprOd);
            this.tabJPKVAT.Location = new System.Drawing.Point(4, 24);
            this.tabJPKVAT.Name = "tabJPKVAT";
            this.tabJPKVAT.Padding = new System.Windows.Forms.Padding(3);
            this.tabJPKVAT.Size = new System.Drawing.Size(596, 334);
            this.tabJPKVAT.TabIndex = 0;
            this.tabJPKVAT.Text = "JPK-VAT";
            this.tabJPKVAT.UseVisualStyleBackColor = true;
            // 
            // cbWersjaJPK
            // 
            this.cbWersjaJPK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWersjaJPK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWersjaJPK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWersjaJPK.FormattingEnabled = true;
            this.cbWersjaJPK.Items.AddRange(new object[] {
            "3"});
            this.cbWersjaJPK.Location = new System.Drawing.Point(529, 13);
            this.cbWersjaJPK.Name = "cbWersjaJPK";
            this.cbWersjaJPK.Size = new System.Drawing.Size(49, 23);
            this.cbWersjaJPK.TabIndex = 21;
            this.cbWersjaJPK.SelectedIndexChanged += new System.EventHandler(this.cbWersjaJPK_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(418, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 15);
            this.label4.TabIndex = 20;
            this.label4.Text = "Wersja JPK-VAT";
            // 
            // gbOpcjonalne
            // 
            this.gbOpcjonalne.Controls.Add(this.lblDodanePliki);
            this.gbOpcjonalne.Controls.Add(this.btnDodajPlik);
            this.gbOpcjonalne.Controls.Add(this.chbDolaczDaneDodatkowe);
            this.gbOpcjonalne.Controls.Add(this.tbIDOdbiorcy);
            this.gbOpcjonalne.Controls.Add(this.btnKlient);
            this.gbOpcjonalne.Controls.Add(this.dtpDataSprzedazyDo);
            this.gbOpcjonalne.Controls.Add(this.label1);
            this.gbOpcjonalne.Controls.Add(this.dtpDataSprzedazyOd);
            this.gbOpcjonalne.Controls.Add(this.lblOdDnia);
            this.gbOpcjonalne.Location = new System.Drawing.Point(13, 100);
            this.gbOpcjonalne.Name = "gbOpcjonalne";
            this.gbOpcjonalne.Size = new System.Drawing.Size(565, 145);
            this.gbOpcjonalne.TabIndex = 19;
            this.gbOpcjonalne.TabStop = false;
            this.gbOpcjonalne.Text = "Parametry opcjonalne";
            // 
            // lblDodanePliki
            // 
            this.lblDodanePliki.AutoSize = true;
            this.lblDodanePliki.Location = new System.Drawing.Point(327, 100);
            this.lblDodanePliki.Name = "lblDodanePliki";
            this.lblDodanePliki.Size = new System.Drawing.Size(13, 15);
            this.lblDodanePliki.TabIndex = 25;
            this.lblDodanePliki.Text = "..";
            // 
            // btnDodajPlik
            // 
            this.btnDodajPlik.Location = new System.Drawing.Point(214, 95);
            this.btnDodajPlik.Name = "btnDodajPlik";
            this.btnDodajPlik.Size = new System.Drawing.Size(107, 23);
            this.btnDodajPlik.TabIndex = 24;
            this.btnDodajPlik.Text = "Dodaj plik";
            this.btnDodajPlik.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDodajPlik.UseVisualStyleBackColor = true;
            this.btnDodajPlik.Visible = false;
            this.btnDodajPlik.Click += new System.EventHandler(this.btnDodajPlik_Click);
            // 
            // chbDolaczDaneDodatkowe
            // 
            this.chbDolaczDaneDodatkowe.AutoSize = true;
            this.chbDolaczDaneDodatkowe.Location = new System.Drawing.Point(9, 99);
            this.chbDolaczDaneDodatkowe.Name = "chbDolaczDaneDodatkowe";
            this.chbDolaczDaneDodatkowe.Size = new System.Drawing.Size(199, 19);
            this.chbDolaczDaneDodatkowe.TabIndex = 23;
            this.chbDolaczDaneDodatkowe.Text = "dołącz (scal) pliki XML JPK-VAT";
            this.chbDolaczDaneDodatkowe.UseVisualStyleBackColor = true;
            this.chbDolaczDaneDodatkowe.CheckedChanged += new System.EventHandler(this.chbDolaczDaneDodatkowe_CheckedChanged);
            // 
            // tbIDOdbiorcy
            // 
            this.tbIDOdbiorcy.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDOdbiorcy.AllowNegativeSign = false;
            this.tbIDOdbiorcy.AutoSelectText = true;
            this.tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDOdbiorcy.Location = new System.Drawing.Point(168, 54);
            this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            this.tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            this.tbIDOdbiorcy.TabIndex = 22;
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(2, 52);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(157, 23);
            this.btnKlient.TabIndex = 21;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Wybrany klient";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            // 
            // dtpDataSprzedazyDo
            // 
            this.dtpDataSprzedazyDo.AllowNull = true;
            this.dtpDataSprzedazyDo.Location = new System.Drawing.Point(309, 29);
            this.dtpDataSprzedazyDo.Name = "dtpDataSprzedazyDo";
            this.dtpDataSprzedazyDo.NullText = "-";
            this.dtpDataSprzedazyDo.ShowWeekNumbers = false;
            this.dtpDataSprzedazyDo.Size = new System.Drawing.Size(108, 21);
            this.dtpDataSprzedazyDo.TabIndex = 20;
            this.dtpDataSprzedazyDo.Value = new System.DateTime(2020, 6, 25, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(282, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "do";
            // 
            // dtpDataSprzedazyOd
            // 
            this.dtpDataSprzedazyOd.AllowNull = true;
            this.dtpDataSprzedazyOd.Location = new System.Drawing.Point(168, 29);
            this.dtpDataSprzedazyOd.Name = "dtpDataSprzedazyOd";
            this.dtpDataSprzedazyOd.NullText = "-";
            this.dtpDataSprzedazyOd.ShowWeekNumbers = false;
            this.dtpDataSprzedazyOd.Size = new System.Drawing.Size(108, 21);
            this.dtpDataSprzedazyOd.TabIndex = 18;
            this.dtpDataSprzedazyOd.Value = new System.DateTime(2020, 6, 25, 0, 0, 0, 0);
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(6, 34);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(160, 15);
            this.lblOdDnia.TabIndex = 17;
            this.lblOdDnia.Text = "Data sprzedaży / wplywu od:";
            // 
            // cbTypDekl
            // 
            this.cbTypDekl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypDekl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypDekl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypDekl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypDekl.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypDekl.FormattingEnabled = true;
            this.cbTypDekl.Items.AddRange(new object[] {
            "VAT-7",
            "VAT-7K"});
            this.cbTypDekl.Location = new System.Drawing.Point(131, 10);
            this.cbTypDekl.Name = "cbTypDekl";
            this.cbTypDekl.Size = new System.Drawing.Size(57, 23);
            this.cbTypDekl.TabIndex = 1;
            this.cbTypDekl.SelectedIndexChanged += new System.EventHandler(this.cbTypDekl_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Na podst. deklaracji";
            // 
            // cbRokObr
            // 
            this.cbRokObr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRokObr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRokObr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRokObr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRokObr.FormattingEnabled = true;
            this.cbRokObr.Location = new System.Drawing.Point(93, 42);
            this.cbRokObr.Name = "cbRokObr";
            this.cbRokObr.Size = new System.Drawing.Size(213, 23);
            this.cbRokObr.TabIndex = 5;
            this.cbRokObr.SelectedIndexChanged += new System.EventHandler(this.cbRokObr_SelectedIndexChanged);
            // 
            // lblRokObr
            // 
            this.lblRokObr.AutoSize = true;
            this.lblRokObr.Location = new System.Drawing.Point(10, 45);
            this.lblRokObr.Name = "lblRokObr";
            this.lblRokObr.Size = new System.Drawing.Size(81, 15);
            this.lblRokObr.TabIndex = 4;
            this.lblRokObr.Text = "Rok obrotowy";
            // 
            // cbWersjaDek
            // 
            this.cbWersjaDek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWersjaDek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWersjaDek.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWersjaDek.FormattingEnabled = true;
            this.cbWersjaDek.Items.AddRange(new object[] {
            "20",
            "19"});
            this.cbWersjaDek.Location = new System.Drawing.Point(352, 13);
            this.cbWersjaDek.Name = "cbWersjaDek";
            this.cbWersjaDek.Size = new System.Drawing.Size(49, 23);
            this.cbWersjaDek.TabIndex = 3;
            this.cbWersjaDek.SelectedIndexChanged += new System.EventHandler(this.cbWersjaDek_SelectedIndexChanged);
            // 
            // lblWersjaDek
            // 
            this.lblWersjaDek.AutoSize = true;
            this.lblWersjaDek.Location = new System.Drawing.Point(202, 16);
            this.lblWersjaDek.Name = "lblWersjaDek";
            this.lblWersjaDek.Size = new System.Drawing.Size(136, 15);
            this.lblWersjaDek.TabIndex = 2;
            this.lblWersjaDek.Text = "Wersja deklaracji VAT-7";
            // 
            // cbOkresDo
            // 
            this.cbOkresDo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkresDo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkresDo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkresDo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkresDo.FormattingEnabled = true;
            this.cbOkresDo.Location = new System.Drawing.Point(365, 71);
            this.cbOkresDo.Name = "cbOkresDo";
            this.cbOkresDo.Size = new System.Drawing.Size(213, 23);
            this.cbOkresDo.TabIndex = 9;
            this.cbOkresDo.Validating += new System.ComponentModel.CancelEventHandler(this.cbOkresDo_Validating);
            this.cbOkresDo.Validated += new System.EventHandler(this.cbOkresDo_Validated);
            // 
            // lblOkresSprDo
            // 
            this.lblOkresSprDo.AutoSize = true;
            this.lblOkresSprDo.Location = new System.Drawing.Point(325, 74);
            this.lblOkresSprDo.Name = "lblOkresSprDo";
            this.lblOkresSprDo.Size = new System.Drawing.Size(21, 15);
            this.lblOkresSprDo.TabIndex = 8;
            this.lblOkresSprDo.Text = "do";
            // 
            // cbOkresOd
            // 
            this.cbOkresOd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkresOd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkresOd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkresOd.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkresOd.FormattingEnabled = true;
            this.cbOkresOd.Location = new System.Drawing.Point(93, 71);
            this.cbOkresOd.Name = "cbOkresOd";
            this.cbOkresOd.Size = new System.Drawing.Size(213, 23);
            this.cbOkresOd.TabIndex = 7;
            this.cbOkresOd.Validating += new System.ComponentModel.CancelEventHandler(this.cbOkresOd_Validating);
            this.cbOkresOd.Validated += new System.EventHandler(this.cbOkresOd_Validated);
            // 
            // lblOkresSprOd
            // 
            this.lblOkresSprOd.AutoSize = true;
            this.lblOkresSprOd.Location = new System.Drawing.Point(10, 74);
            this.lblOkresSprOd.Name = "lblOkresSprOd";
            this.lblOkresSprOd.Size = new System.Drawing.Size(71, 15);
            this.lblOkresSprOd.TabIndex = 6;
            this.lblOkresSprOd.Text = "Za okres od";
            // 
            // tabJPKPAR
            // 
            this.tabJPKPAR.Controls.Add(this.lblNazwaFirmy);
            this.tabJPKPAR.Controls.Add(this.lblNIP);
            this.tabJPKPAR.Controls.Add(this.tbNazwaFirmy);
            this.tabJPKPAR.Controls.Add(this.tbNIP);
            this.tabJPKPAR.Location = new System.Drawing.Point(4, 24);
            this.tabJPKPAR.Name = "tabJPKPAR";
            this.tabJPKPAR.Padding = new System.Windows.Forms.Padding(3);
            this.tabJPKPAR.Size = new System.Drawing.Size(596, 334);
            this.tabJPKPAR.TabIndex = 1;
            this.tabJPKPAR.Text = "Dane firmy";
            this.tabJPKPAR.UseVisualStyleBackColor = true;
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.AutoSize = true;
            this.lblNazwaFirmy.Location = new System.Drawing.Point(10, 70);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Size = new System.Drawing.Size(74, 15);
            this.lblNazwaFirmy.TabIndex = 6;
            this.lblNazwaFirmy.Text = "Nazwa firmy";
            // 
            // lblNIP
            // 
            this.lblNIP.AutoSize = true;
            this.lblNIP.Location = new System.Drawing.Point(10, 25);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(27, 15);
            this.lblNIP.TabIndex = 0;
            this.lblNIP.Text = "NIP";
            // 
            // tbNazwaFirmy
            // 
            this.tbNazwaFirmy.AutoSelectText = false;
            this.tbNazwaFirmy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaFirmy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaFirmy.Location = new System.Drawing.Point(111, 67);
            this.tbNazwaFirmy.Name = "tbNazwaFirmy";
            this.tbNazwaFirmy.Size = new System.Drawing.Size(460, 21);
            this.tbNazwaFirmy.TabIndex = 7;
            // 
            // tbNIP
            // 
            this.tbNIP.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNIP.AutoSelectText = false;
            this.tbNIP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNIP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNIP.Location = new System.Drawing.Point(111, 22);
            this.tbNIP.Name = "tbNIP";
            this.tbNIP.Size = new System.Drawing.Size(134, 21);
            this.tbNIP.TabIndex = 1;
            this.tbNIP.Validating += new System.ComponentModel.CancelEventHandler(this.tbNIP_Validating);
            this.tbNIP.Validated += new System.EventHandler(this.tbNIP_Validated);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_JPK_FK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(731, 493);
            this.ControlBox = false;
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panRight);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "F_JPK_FK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generacja JPK z P88-FK";
            this.Load += new System.EventHandler(this.F_JPK_FK_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_FK_KeyDown);
            this.panRight.ResumeLayout(false);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabJPKVAT.ResumeLayout(false);
            this.tabJPKVAT.PerformLayout();
            this.gbOpcjonalne.ResumeLayout(false);
            this.gbOpcjonalne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataSprzedazyDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataSprzedazyOd)).EndInit();
            this.tabJPKPAR.ResumeLayout(false);
            this.tabJPKPAR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private norneVia.gnComboBoxCtrlEx cbJK;
        private System.Windows.Forms.Label lblJK;
        private System.Windows.Forms.Panel panRight;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnGeneruj;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.RadioButton rbKorekta;
        private System.Windows.Forms.RadioButton rbZlozenie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblZero;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabJPKVAT;
        private System.Windows.Forms.TabPage tabJPKPAR;
        private norneVia.gnTextBoxCtrl tbNIP;
        private System.Windows.Forms.Label lblNIP;
        private norneVia.gnTextBoxCtrl tbNazwaFirmy;
        private System.Windows.Forms.Label lblNazwaFirmy;
        private norneVia.gnComboBoxCtrl cbOkresDo;
        private System.Windows.Forms.Label lblOkresSprDo;
        private norneVia.gnComboBoxCtrl cbOkresOd;
        private System.Windows.Forms.Label lblOkresSprOd;
        private norneVia.gnComboBoxCtrl cbWersjaDek;
        private System.Windows.Forms.Label lblWersjaDek;
        private norneVia.gnComboBoxCtrl cbRokObr;
        private System.Windows.Forms.Label lblRokObr;
        private System.Windows.Forms.CheckBox chbWszystkieJedn;
        private norneVia.gnComboBoxCtrl cbTypDekl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.GroupBox gbOpcjonalne;
        private System.Windows.Forms.Label lblDodanePliki;
        private System.Windows.Forms.Button btnDodajPlik;
        private System.Windows.Forms.CheckBox chbDolaczDaneDodatkowe;
        private norneVia.gnTextBoxCtrl tbIDOdbiorcy;
        private System.Windows.Forms.Button btnKlient;
        private norneVia.gnDateTimePicker dtpDataSprzedazyDo;
        private System.Windows.Forms.Label label1;
        private norneVia.gnDateTimePicker dtpDataSprzedazyOd;
        private System.Windows.Forms.Label lblOdDnia;
        private norneVia.gnComboBoxCtrl cbWersjaJPK;
        private System.Windows.Forms.Label label4;
        private norneVia.gnTextBoxCtrl tbNrKorekty;
        private System.Windows.Forms.Label lblNrKorekty;
    }
}
