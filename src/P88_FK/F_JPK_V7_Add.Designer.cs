namespace P88_FK
{
    // Designer half of F_JPK_V7_Add: the controls that F_JPK_V7_Add.cs declares and the code in
    // F_JPK_V7_Add.Nalicz21/.Nalicz22/.ZapisOkres reads, with the handlers they hold.
    partial class F_JPK_V7_Add
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.pan1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbMies = new norneVia.gnTextBoxCtrl();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbRok = new norneVia.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.cbOkrOd = new norneVia.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cbJedn = new norneVia.gnComboBoxCtrlEx();
            this.chWszystkieJedn = new System.Windows.Forms.CheckBox();
            this.xTyp = new System.Windows.Forms.GroupBox();
            this.rb7M = new System.Windows.Forms.RadioButton();
            this.rb7K = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cel1 = new System.Windows.Forms.RadioButton();
            this.korC = new System.Windows.Forms.RadioButton();
            this.korD = new System.Windows.Forms.RadioButton();
            this.korE = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.tbORDZU = new norneVia.gnTextBoxCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tbKwota = new norneVia.gnTextBoxCtrl();
            this.panDekl = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ch540 = new System.Windows.Forms.RadioButton();
            this.ch55 = new System.Windows.Forms.RadioButton();
            this.ch56 = new System.Windows.Forms.RadioButton();
            this.ch560 = new System.Windows.Forms.RadioButton();
            this.ch57 = new System.Windows.Forms.RadioButton();
            this.ch58 = new System.Windows.Forms.RadioButton();
            this.ch59 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.p61 = new norneVia.gnTextBoxCtrl();
            this.ch62 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.ch63 = new System.Windows.Forms.CheckBox();
            this.ch64 = new System.Windows.Forms.CheckBox();
            this.ch65 = new System.Windows.Forms.CheckBox();
            this.ch66 = new System.Windows.Forms.CheckBox();
            this.ch660 = new System.Windows.Forms.CheckBox();
            this.lblP660 = new System.Windows.Forms.Label();
            this.ch67 = new System.Windows.Forms.CheckBox();
            this.panKl = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.pan1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.xTyp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panDekl.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panKl.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.groupBox1);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(760, 200);
            this.pan1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.tbMies);
            this.groupBox1.Controls.Add(this.lblMiesiac);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.tbRok);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cbOkrOd);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbJedn);
            this.groupBox1.Controls.Add(this.chWszystkieJedn);
            this.groupBox1.Controls.Add(this.xTyp);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cel1);
            this.groupBox1.Controls.Add(this.korC);
            this.groupBox1.Controls.Add(this.korD);
            this.groupBox1.Controls.Add(this.korE);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbORDZU);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Deklaracja";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.Text = "Jednostka";
            // 
            // cbJedn
            // 
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.Location = new System.Drawing.Point(125, 21);
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(330, 24);
            this.cbJedn.TabIndex = 0;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // chWszystkieJedn
            // 
            this.chWszystkieJedn.Location = new System.Drawing.Point(470, 22);
            this.chWszystkieJedn.Name = "chWszystkieJedn";
            this.chWszystkieJedn.Size = new System.Drawing.Size(170, 22);
            this.chWszystkieJedn.TabIndex = 1;
            this.chWszystkieJedn.Text = "Wszystkie jednostki";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 56);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 20);
            this.label19.Text = "Miesiąc";
            // 
            // tbMies
            // 
            this.tbMies.Location = new System.Drawing.Point(125, 53);
            this.tbMies.MaxLength = 2;
            this.tbMies.Name = "tbMies";
            this.tbMies.Size = new System.Drawing.Size(40, 22);
            this.tbMies.TabIndex = 2;
            this.tbMies.Enter += new System.EventHandler(this.tbMies_Enter);
            this.tbMies.Leave += new System.EventHandler(this.tbMies_Leave);
            this.tbMies.Validating += new System.ComponentModel.CancelEventHandler(this.tbMies_Validating);
            this.tbMies.Validated += new System.EventHandler(this.tbMies_Validated);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Visible = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(170, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 20);
            this.label16.Text = "Rok";
            // 
            // tbRok
            // 
            this.tbRok.Location = new System.Drawing.Point(215, 53);
            this.tbRok.MaxLength = 4;
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(60, 22);
            this.tbRok.TabIndex = 3;
            this.tbRok.Enter += new System.EventHandler(this.tbRok_Enter);
            this.tbRok.Leave += new System.EventHandler(this.tbRok_Leave);
            this.tbRok.Validating += new System.ComponentModel.CancelEventHandler(this.tbRok_Validating);
            this.tbRok.Validated += new System.EventHandler(this.tbRok_Validated);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(290, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 20);
            this.label9.Text = "Okres rejestrów";
            // 
            // cbOkrOd
            // 
            this.cbOkrOd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkrOd.Location = new System.Drawing.Point(415, 53);
            this.cbOkrOd.Name = "cbOkrOd";
            this.cbOkrOd.Size = new System.Drawing.Size(120, 24);
            this.cbOkrOd.TabIndex = 4;
            this.cbOkrOd.Leave += new System.EventHandler(this.cbOkrOd_Leave);
            // 
            // xTyp
            // 
            this.xTyp.Controls.Add(this.rb7M);
            this.xTyp.Controls.Add(this.rb7K);
            this.xTyp.Location = new System.Drawing.Point(550, 46);
            this.xTyp.Name = "xTyp";
            this.xTyp.Size = new System.Drawing.Size(200, 70);
            this.xTyp.TabIndex = 5;
            this.xTyp.TabStop = false;
            this.xTyp.Text = "Rodzaj";
            // 
            // rb7M
            // 
            this.rb7M.Checked = true;
            this.rb7M.Location = new System.Drawing.Point(10, 18);
            this.rb7M.Name = "rb7M";
            this.rb7M.Size = new System.Drawing.Size(180, 22);
            this.rb7M.TabIndex = 0;
            this.rb7M.TabStop = true;
            this.rb7M.Text = "JPK_V7M ";
            // 
            // rb7K
            // 
            this.rb7K.Location = new System.Drawing.Point(10, 42);
            this.rb7K.Name = "rb7K";
            this.rb7K.Size = new System.Drawing.Size(180, 22);
            this.rb7K.TabIndex = 1;
            this.rb7K.Text = "JPK_V7K ";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.Text = "Cel złożenia";
            // 
            // cel1
            // 
            this.cel1.Checked = true;
            this.cel1.Location = new System.Drawing.Point(125, 88);
            this.cel1.Name = "cel1";
            this.cel1.Size = new System.Drawing.Size(100, 22);
            this.cel1.TabIndex = 6;
            this.cel1.TabStop = true;
            this.cel1.Text = "Złożenie";
            // 
            // korC
            // 
            this.korC.Location = new System.Drawing.Point(125, 112);
            this.korC.Name = "korC";
            this.korC.Size = new System.Drawing.Size(140, 22);
            this.korC.TabIndex = 7;
            this.korC.Text = "Korekta całości";
            // 
            // korD
            // 
            this.korD.Location = new System.Drawing.Point(270, 112);
            this.korD.Name = "korD";
            this.korD.Size = new System.Drawing.Size(140, 22);
            this.korD.TabIndex = 8;
            this.korD.Text = "Korekta deklaracji";
            // 
            // korE
            // 
            this.korE.Location = new System.Drawing.Point(415, 112);
            this.korE.Name = "korE";
            this.korE.Size = new System.Drawing.Size(130, 22);
            this.korE.TabIndex = 9;
            this.korE.Text = "Korekta ewidencji";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 40);
            this.label5.Text = "Przyczyny korekty (ORD-ZU)";
            // 
            // tbORDZU
            // 
            this.tbORDZU.Location = new System.Drawing.Point(125, 143);
            this.tbORDZU.MaxLength = 240;
            this.tbORDZU.Multiline = true;
            this.tbORDZU.Name = "tbORDZU";
            this.tbORDZU.Size = new System.Drawing.Size(625, 45);
            this.tbORDZU.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tbKwota);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 36);
            this.panel1.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 20);
            this.label6.Text = "P_39. Nadwyżka z poprzedniej deklaracji do przeniesienia";
            // 
            // tbKwota
            // 
            this.tbKwota.Location = new System.Drawing.Point(415, 6);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(120, 22);
            this.tbKwota.TabIndex = 0;
            this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panDekl
            // 
            this.panDekl.Controls.Add(this.groupBox2);
            this.panDekl.Controls.Add(this.label2);
            this.panDekl.Controls.Add(this.ch63);
            this.panDekl.Controls.Add(this.ch64);
            this.panDekl.Controls.Add(this.ch65);
            this.panDekl.Controls.Add(this.ch66);
            this.panDekl.Controls.Add(this.ch660);
            this.panDekl.Controls.Add(this.lblP660);
            this.panDekl.Controls.Add(this.ch67);
            this.panDekl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDekl.Name = "panDekl";
            this.panDekl.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ch540);
            this.groupBox2.Controls.Add(this.ch55);
            this.groupBox2.Controls.Add(this.ch56);
            this.groupBox2.Controls.Add(this.ch560);
            this.groupBox2.Controls.Add(this.ch57);
            this.groupBox2.Controls.Add(this.ch58);
            this.groupBox2.Controls.Add(this.ch59);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.p61);
            this.groupBox2.Controls.Add(this.ch62);
            this.groupBox2.Location = new System.Drawing.Point(5, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(750, 230);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nadwyżka podatku naliczonego nad należnym";
            // 
            // ch540
            // 
            this.ch540.Location = new System.Drawing.Point(10, 20);
            this.ch540.Name = "ch540";
            this.ch540.Size = new System.Drawing.Size(730, 20);
            this.ch540.TabIndex = 0;
            this.ch540.Text = "P_540. Zwrot na rachunek rozliczeniowy podatnika w terminie 15 dni";
            // 
            // ch55
            // 
            this.ch55.Location = new System.Drawing.Point(10, 42);
            this.ch55.Name = "ch55";
            this.ch55.Size = new System.Drawing.Size(730, 20);
            this.ch55.TabIndex = 1;
            this.ch55.Text = "P_55";
            // 
            // ch56
            // 
            this.ch56.Location = new System.Drawing.Point(10, 64);
            this.ch56.Name = "ch56";
            this.ch56.Size = new System.Drawing.Size(730, 20);
            this.ch56.TabIndex = 2;
            this.ch56.Text = "P_56";
            // 
            // ch560
            // 
            this.ch560.Location = new System.Drawing.Point(10, 86);
            this.ch560.Name = "ch560";
            this.ch560.Size = new System.Drawing.Size(730, 20);
            this.ch560.TabIndex = 3;
            this.ch560.Text = "P_560. Zwrot na rachunek rozliczeniowy podatnika w terminie 40 dni";
            // 
            // ch57
            // 
            this.ch57.Location = new System.Drawing.Point(10, 108);
            this.ch57.Name = "ch57";
            this.ch57.Size = new System.Drawing.Size(730, 20);
            this.ch57.TabIndex = 4;
            this.ch57.Text = "P_57";
            // 
            // ch58
            // 
            this.ch58.Location = new System.Drawing.Point(10, 130);
            this.ch58.Name = "ch58";
            this.ch58.Size = new System.Drawing.Size(730, 20);
            this.ch58.TabIndex = 5;
            this.ch58.Text = "P_58";
            // 
            // ch59
            // 
            this.ch59.Location = new System.Drawing.Point(10, 152);
            this.ch59.Name = "ch59";
            this.ch59.Size = new System.Drawing.Size(400, 20);
            this.ch59.TabIndex = 6;
            this.ch59.Text = "P_59. Zaliczenie zwrotu na poczet przyszłych zobowiązań";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(415, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "P_61.";
            // 
            // p61
            // 
            this.p61.Location = new System.Drawing.Point(480, 151);
            this.p61.MaxLength = 240;
            this.p61.Name = "p61";
            this.p61.Size = new System.Drawing.Size(260, 22);
            this.p61.TabIndex = 7;
            // 
            // ch62
            // 
            this.ch62.Checked = true;
            this.ch62.Location = new System.Drawing.Point(10, 178);
            this.ch62.Name = "ch62";
            this.ch62.Size = new System.Drawing.Size(730, 20);
            this.ch62.TabIndex = 8;
            this.ch62.TabStop = true;
            this.ch62.Text = "P_62. Nadwyżka do przeniesienia na następny okres rozliczeniowy";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 236);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 20);
            this.label2.Text = "Informacje dodatkowe";
            // 
            // ch63
            // 
            this.ch63.Location = new System.Drawing.Point(15, 258);
            this.ch63.Name = "ch63";
            this.ch63.Size = new System.Drawing.Size(730, 20);
            this.ch63.TabIndex = 1;
            this.ch63.Text = "P_63. Usługi art. 100 ust. 1 pkt 4 ustawy";
            // 
            // ch64
            // 
            this.ch64.Location = new System.Drawing.Point(15, 280);
            this.ch64.Name = "ch64";
            this.ch64.Size = new System.Drawing.Size(730, 20);
            this.ch64.TabIndex = 2;
            this.ch64.Text = "P_64. Dostawa środków transportu (procedura marży)";
            // 
            // ch65
            // 
            this.ch65.Location = new System.Drawing.Point(15, 302);
            this.ch65.Name = "ch65";
            this.ch65.Size = new System.Drawing.Size(730, 20);
            this.ch65.TabIndex = 3;
            this.ch65.Text = "P_65. Procedura marży (art. 119, 120 ustawy)";
            // 
            // ch66
            // 
            this.ch66.Location = new System.Drawing.Point(15, 324);
            this.ch66.Name = "ch66";
            this.ch66.Size = new System.Drawing.Size(730, 20);
            this.ch66.TabIndex = 4;
            this.ch66.Text = "P_66. Pierwsza dostawa dostawcy (art. 135 ust. 1 pkt 4 lit. b i c ustawy)";
            // 
            // ch660
            // 
            this.ch660.Location = new System.Drawing.Point(15, 346);
            this.ch660.Name = "ch660";
            this.ch660.Size = new System.Drawing.Size(20, 20);
            this.ch660.TabIndex = 5;
            // 
            // lblP660
            // 
            this.lblP660.Location = new System.Drawing.Point(36, 348);
            this.lblP660.Name = "lblP660";
            this.lblP660.Size = new System.Drawing.Size(700, 20);
            this.lblP660.Text = "P_660. Obniżenie podstawy i podatku należnego (art. 89a ust. 1 ustawy)";
            // 
            // ch67
            // 
            this.ch67.Location = new System.Drawing.Point(15, 368);
            this.ch67.Name = "ch67";
            this.ch67.Size = new System.Drawing.Size(730, 20);
            this.ch67.TabIndex = 6;
            this.ch67.Text = "P_67. Obniżenie kwoty zobowiązania (art. 108d ustawy)";
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(760, 44);
            this.panKl.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(540, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Nalicz";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(650, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 28);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zamknij";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // F_JPK_V7_Add
            // 
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(760, 680);
            this.Controls.Add(this.panDekl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.panKl);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "F_JPK_V7_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa deklaracja JPK_V7";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JPK_V7_Add_FormClosed);
            this.Shown += new System.EventHandler(this.F_JPK_V7_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_V7_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.pan1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.xTyp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panDekl.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panKl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
