namespace P88_FK
{
    // Designer half of F_JPK_V7_Edit: the controls that F_JPK_V7_Edit.cs declares and that
    // F_JPK_V7_Edit.Deklaracja/.Zapis/.Przeliczenie read, with the handlers they hold.
    partial class F_JPK_V7_Edit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDeklaracja = new System.Windows.Forms.Label();
            this.panKl = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panUwagi = new System.Windows.Forms.Panel();
            this.panTP = new System.Windows.Forms.Panel();
            this.TC1 = new System.Windows.Forms.TabControl();
            this.Ts1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKodUrz = new norneVia.gnTextBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.tbTelefon = new norneVia.gnTextBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.tbEMAIL = new norneVia.gnTextBoxCtrl();
            this.grCel = new System.Windows.Forms.GroupBox();
            this.cel1 = new System.Windows.Forms.RadioButton();
            this.cel2 = new System.Windows.Forms.RadioButton();
            this.lblCel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbORDZU = new norneVia.gnTextBoxCtrl();
            this.pan38 = new System.Windows.Forms.Panel();
            this.xTyp = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.P_38 = new norneVia.gnTextBoxCtrl();
            this.pan39 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.P_39 = new norneVia.gnTextBoxCtrl();
            this.label12 = new System.Windows.Forms.Label();
            this.P_48 = new norneVia.gnTextBoxCtrl();
            this.panRozl = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.P_49 = new norneVia.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.P_50 = new norneVia.gnTextBoxCtrl();
            this.label10 = new System.Windows.Forms.Label();
            this.P_51 = new norneVia.gnTextBoxCtrl();
            this.label15 = new System.Windows.Forms.Label();
            this.P_52 = new norneVia.gnTextBoxCtrl();
            this.label14 = new System.Windows.Forms.Label();
            this.P_53 = new norneVia.gnTextBoxCtrl();
            this.label11 = new System.Windows.Forms.Label();
            this.P_54 = new norneVia.gnTextBoxCtrl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ch540 = new System.Windows.Forms.RadioButton();
            this.ch55 = new System.Windows.Forms.RadioButton();
            this.ch56 = new System.Windows.Forms.RadioButton();
            this.ch560 = new System.Windows.Forms.RadioButton();
            this.ch57 = new System.Windows.Forms.RadioButton();
            this.ch58 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ch59 = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.P_60 = new norneVia.gnTextBoxCtrl();
            this.label18 = new System.Windows.Forms.Label();
            this.P_61 = new norneVia.gnTextBoxCtrl();
            this.label16 = new System.Windows.Forms.Label();
            this.P_62 = new norneVia.gnTextBoxCtrl();
            this.pan63 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.ch63 = new System.Windows.Forms.CheckBox();
            this.ch64 = new System.Windows.Forms.CheckBox();
            this.ch65 = new System.Windows.Forms.CheckBox();
            this.ch66 = new System.Windows.Forms.CheckBox();
            this.ch660 = new System.Windows.Forms.CheckBox();
            this.lblP660 = new System.Windows.Forms.Label();
            this.ch67 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.errorProv.ContainerControl = this;
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(760, 30);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblDeklaracja
            // 
            this.lblDeklaracja.Name = "lblDeklaracja";
            this.lblDeklaracja.Location = new System.Drawing.Point(8, 6);
            this.lblDeklaracja.Size = new System.Drawing.Size(740, 20);
            this.lblDeklaracja.Text = "";
            // 
            // panKl
            // 
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(760, 44);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(540, 8);
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Zapisz";
            this.btnSave.TabIndex = 0;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Name = "btnExit";
            this.btnExit.Location = new System.Drawing.Point(650, 8);
            this.btnExit.Size = new System.Drawing.Size(100, 28);
            this.btnExit.Text = "Zamknij";
            this.btnExit.TabIndex = 1;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panUwagi
            // 
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(760, 0);
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // panTP
            // 
            this.panTP.Name = "panTP";
            this.panTP.Size = new System.Drawing.Size(760, 10);
            this.panTP.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // TC1
            // 
            this.TC1.Name = "TC1";
            this.TC1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Ts1
            // 
            this.Ts1.Name = "Ts1";
            this.Ts1.Text = "Deklaracja";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(720, 150);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.Text = "Kod urzędu";
            // 
            // tbKodUrz
            // 
            this.tbKodUrz.Name = "tbKodUrz";
            this.tbKodUrz.Location = new System.Drawing.Point(130, 5);
            this.tbKodUrz.Size = new System.Drawing.Size(60, 22);
            this.tbKodUrz.TabIndex = 0;
            this.tbKodUrz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKodUrz.MaxLength = 4;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(200, 8);
            this.label7.Size = new System.Drawing.Size(70, 20);
            this.label7.Text = "Telefon";
            // 
            // tbTelefon
            // 
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.Location = new System.Drawing.Point(275, 5);
            this.tbTelefon.Size = new System.Drawing.Size(150, 22);
            this.tbTelefon.TabIndex = 1;
            this.tbTelefon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(435, 8);
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.Text = "E-mail";
            // 
            // tbEMAIL
            // 
            this.tbEMAIL.Name = "tbEMAIL";
            this.tbEMAIL.Location = new System.Drawing.Point(500, 5);
            this.tbEMAIL.Size = new System.Drawing.Size(210, 22);
            this.tbEMAIL.TabIndex = 2;
            this.tbEMAIL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grCel
            // 
            this.grCel.Name = "grCel";
            this.grCel.Location = new System.Drawing.Point(8, 34);
            this.grCel.Size = new System.Drawing.Size(300, 50);
            this.grCel.Text = "Cel złożenia";
            // 
            // cel1
            // 
            this.cel1.Name = "cel1";
            this.cel1.Location = new System.Drawing.Point(10, 20);
            this.cel1.Size = new System.Drawing.Size(130, 20);
            this.cel1.Text = "Złożenie";
            this.cel1.TabIndex = 0;
            this.cel1.Checked = true;
            // 
            // cel2
            // 
            this.cel2.Name = "cel2";
            this.cel2.Location = new System.Drawing.Point(150, 20);
            this.cel2.Size = new System.Drawing.Size(130, 20);
            this.cel2.Text = "Korekta";
            this.cel2.TabIndex = 1;
            // 
            // lblCel
            // 
            this.lblCel.Name = "lblCel";
            this.lblCel.Location = new System.Drawing.Point(320, 52);
            this.lblCel.Size = new System.Drawing.Size(390, 20);
            this.lblCel.Text = "";
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(8, 92);
            this.label8.Size = new System.Drawing.Size(120, 20);
            this.label8.Text = "Przyczyny korekty";
            // 
            // tbORDZU
            // 
            this.tbORDZU.Name = "tbORDZU";
            this.tbORDZU.Location = new System.Drawing.Point(130, 90);
            this.tbORDZU.Size = new System.Drawing.Size(580, 50);
            this.tbORDZU.Multiline = true;
            this.tbORDZU.MaxLength = 240;
            this.tbORDZU.TabIndex = 3;
            // 
            // pan38
            // 
            this.pan38.Name = "pan38";
            this.pan38.Size = new System.Drawing.Size(720, 56);
            // 
            // xTyp
            // 
            this.xTyp.Name = "xTyp";
            this.xTyp.Location = new System.Drawing.Point(0, 0);
            this.xTyp.Size = new System.Drawing.Size(715, 52);
            this.xTyp.Text = "Podatek należny";
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(10, 22);
            this.label9.Size = new System.Drawing.Size(450, 20);
            this.label9.Text = "P_38. Razem kwota podatku należnego";
            // 
            // P_38
            // 
            this.P_38.Name = "P_38";
            this.P_38.Location = new System.Drawing.Point(560, 19);
            this.P_38.Size = new System.Drawing.Size(140, 22);
            this.P_38.TabIndex = 0;
            this.P_38.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_38.ReadOnly = true;
            // 
            // pan39
            // 
            this.pan39.Name = "pan39";
            this.pan39.Size = new System.Drawing.Size(720, 84);
            // 
            // groupBox2
            // 
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Size = new System.Drawing.Size(715, 80);
            this.groupBox2.Text = "Podatek naliczony";
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(10, 22);
            this.label13.Size = new System.Drawing.Size(540, 20);
            this.label13.Text = "P_39. Nadwyżka podatku naliczonego z poprzedniej deklaracji";
            // 
            // P_39
            // 
            this.P_39.Name = "P_39";
            this.P_39.Location = new System.Drawing.Point(560, 19);
            this.P_39.Size = new System.Drawing.Size(140, 22);
            this.P_39.TabIndex = 0;
            this.P_39.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_39.Leave += new System.EventHandler(this.P39_Leave);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(10, 50);
            this.label12.Size = new System.Drawing.Size(540, 20);
            this.label12.Text = "P_48. Razem kwota podatku naliczonego do odliczenia";
            // 
            // P_48
            // 
            this.P_48.Name = "P_48";
            this.P_48.Location = new System.Drawing.Point(560, 47);
            this.P_48.Size = new System.Drawing.Size(140, 22);
            this.P_48.TabIndex = 1;
            this.P_48.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_48.ReadOnly = true;
            // 
            // panRozl
            // 
            this.panRozl.Name = "panRozl";
            this.panRozl.Size = new System.Drawing.Size(720, 420);
            // 
            // groupBox4
            // 
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Size = new System.Drawing.Size(715, 416);
            this.groupBox4.Text = "Rozliczenie";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(10, 25);
            this.label6.Size = new System.Drawing.Size(540, 20);
            this.label6.Text = "P_49. Kwota wydana na zakup kas rejestrujących do odliczenia";
            // 
            // P_49
            // 
            this.P_49.Name = "P_49";
            this.P_49.Location = new System.Drawing.Point(560, 22);
            this.P_49.Size = new System.Drawing.Size(140, 22);
            this.P_49.TabIndex = 0;
            this.P_49.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_49.Leave += new System.EventHandler(this.P49_Leave);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(10, 53);
            this.label2.Size = new System.Drawing.Size(540, 20);
            this.label2.Text = "P_50. Wysokość podatku objęta zaniechaniem poboru";
            // 
            // P_50
            // 
            this.P_50.Name = "P_50";
            this.P_50.Location = new System.Drawing.Point(560, 50);
            this.P_50.Size = new System.Drawing.Size(140, 22);
            this.P_50.TabIndex = 1;
            this.P_50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_50.Leave += new System.EventHandler(this.P50_Leave);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(10, 81);
            this.label10.Size = new System.Drawing.Size(540, 20);
            this.label10.Text = "P_51. Kwota podatku podlegająca wpłacie";
            // 
            // P_51
            // 
            this.P_51.Name = "P_51";
            this.P_51.Location = new System.Drawing.Point(560, 78);
            this.P_51.Size = new System.Drawing.Size(140, 22);
            this.P_51.TabIndex = 2;
            this.P_51.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_51.ReadOnly = true;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(10, 109);
            this.label15.Size = new System.Drawing.Size(540, 20);
            this.label15.Text = "P_52. Kwota wydana na zakup kas rejestrujących do zwrotu";
            // 
            // P_52
            // 
            this.P_52.Name = "P_52";
            this.P_52.Location = new System.Drawing.Point(560, 106);
            this.P_52.Size = new System.Drawing.Size(140, 22);
            this.P_52.TabIndex = 3;
            this.P_52.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_52.Leave += new System.EventHandler(this.P52_Leave);
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(10, 137);
            this.label14.Size = new System.Drawing.Size(540, 20);
            this.label14.Text = "P_53. Wysokość nadwyżki podatku naliczonego nad należnym";
            // 
            // P_53
            // 
            this.P_53.Name = "P_53";
            this.P_53.Location = new System.Drawing.Point(560, 134);
            this.P_53.Size = new System.Drawing.Size(140, 22);
            this.P_53.TabIndex = 4;
            this.P_53.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_53.ReadOnly = true;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(10, 165);
            this.label11.Size = new System.Drawing.Size(540, 20);
            this.label11.Text = "P_54. Wysokość nadwyżki do zwrotu";
            // 
            // P_54
            // 
            this.P_54.Name = "P_54";
            this.P_54.Location = new System.Drawing.Point(560, 162);
            this.P_54.Size = new System.Drawing.Size(140, 22);
            this.P_54.TabIndex = 5;
            this.P_54.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_54.Leave += new System.EventHandler(this.P54_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Location = new System.Drawing.Point(10, 190);
            this.groupBox5.Size = new System.Drawing.Size(695, 140);
            this.groupBox5.Text = "Termin zwrotu";
            // 
            // ch540
            // 
            this.ch540.Name = "ch540";
            this.ch540.Location = new System.Drawing.Point(10, 18);
            this.ch540.Size = new System.Drawing.Size(675, 20);
            this.ch540.Text = "P_540. Zwrot na rachunek rozliczeniowy podatnika w terminie 15 dni";
            this.ch540.TabIndex = 0;
            // 
            // ch55
            // 
            this.ch55.Name = "ch55";
            this.ch55.Location = new System.Drawing.Point(10, 38);
            this.ch55.Size = new System.Drawing.Size(675, 20);
            this.ch55.Text = "P_55";
            this.ch55.TabIndex = 1;
            // 
            // ch56
            // 
            this.ch56.Name = "ch56";
            this.ch56.Location = new System.Drawing.Point(10, 58);
            this.ch56.Size = new System.Drawing.Size(675, 20);
            this.ch56.Text = "P_56";
            this.ch56.TabIndex = 2;
            // 
            // ch560
            // 
            this.ch560.Name = "ch560";
            this.ch560.Location = new System.Drawing.Point(10, 78);
            this.ch560.Size = new System.Drawing.Size(675, 20);
            this.ch560.Text = "P_560. Zwrot na rachunek rozliczeniowy podatnika w terminie 40 dni";
            this.ch560.TabIndex = 3;
            // 
            // ch57
            // 
            this.ch57.Name = "ch57";
            this.ch57.Location = new System.Drawing.Point(10, 98);
            this.ch57.Size = new System.Drawing.Size(675, 20);
            this.ch57.Text = "P_57";
            this.ch57.TabIndex = 4;
            // 
            // ch58
            // 
            this.ch58.Name = "ch58";
            this.ch58.Location = new System.Drawing.Point(10, 118);
            this.ch58.Size = new System.Drawing.Size(675, 20);
            this.ch58.Text = "P_58";
            this.ch58.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(10, 336);
            this.groupBox1.Size = new System.Drawing.Size(695, 50);
            this.groupBox1.Text = "Zaliczenie zwrotu na poczet przyszłych zobowiązań";
            // 
            // ch59
            // 
            this.ch59.Name = "ch59";
            this.ch59.Location = new System.Drawing.Point(10, 20);
            this.ch59.Size = new System.Drawing.Size(60, 20);
            this.ch59.Text = "P_59";
            this.ch59.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(75, 22);
            this.label17.Size = new System.Drawing.Size(50, 20);
            this.label17.Text = "P_60.";
            // 
            // P_60
            // 
            this.P_60.Name = "P_60";
            this.P_60.Location = new System.Drawing.Point(125, 19);
            this.P_60.Size = new System.Drawing.Size(120, 22);
            this.P_60.TabIndex = 1;
            this.P_60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_60.Leave += new System.EventHandler(this.P_60_Leave);
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(255, 22);
            this.label18.Size = new System.Drawing.Size(50, 20);
            this.label18.Text = "P_61.";
            // 
            // P_61
            // 
            this.P_61.Name = "P_61";
            this.P_61.Location = new System.Drawing.Point(305, 19);
            this.P_61.Size = new System.Drawing.Size(380, 22);
            this.P_61.MaxLength = 240;
            this.P_61.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(10, 395);
            this.label16.Size = new System.Drawing.Size(540, 20);
            this.label16.Text = "P_62. Nadwyżka do przeniesienia na następny okres";
            // 
            // P_62
            // 
            this.P_62.Name = "P_62";
            this.P_62.Location = new System.Drawing.Point(560, 392);
            this.P_62.Size = new System.Drawing.Size(140, 22);
            this.P_62.TabIndex = 9;
            this.P_62.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.P_62.ReadOnly = true;
            // 
            // pan63
            // 
            this.pan63.Name = "pan63";
            this.pan63.Size = new System.Drawing.Size(720, 170);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(8, 4);
            this.label3.Size = new System.Drawing.Size(300, 20);
            this.label3.Text = "Informacje dodatkowe";
            // 
            // ch63
            // 
            this.ch63.Name = "ch63";
            this.ch63.Location = new System.Drawing.Point(10, 26);
            this.ch63.Size = new System.Drawing.Size(700, 20);
            this.ch63.Text = "P_63. Usługi art. 100 ust. 1 pkt 4 ustawy";
            this.ch63.TabIndex = 0;
            // 
            // ch64
            // 
            this.ch64.Name = "ch64";
            this.ch64.Location = new System.Drawing.Point(10, 48);
            this.ch64.Size = new System.Drawing.Size(700, 20);
            this.ch64.Text = "P_64. Dostawa środków transportu (procedura marży)";
            this.ch64.TabIndex = 1;
            // 
            // ch65
            // 
            this.ch65.Name = "ch65";
            this.ch65.Location = new System.Drawing.Point(10, 70);
            this.ch65.Size = new System.Drawing.Size(700, 20);
            this.ch65.Text = "P_65. Procedura marży (art. 119, 120 ustawy)";
            this.ch65.TabIndex = 2;
            // 
            // ch66
            // 
            this.ch66.Name = "ch66";
            this.ch66.Location = new System.Drawing.Point(10, 92);
            this.ch66.Size = new System.Drawing.Size(700, 20);
            this.ch66.Text = "P_66. Pierwsza dostawa dostawcy (art. 135 ust. 1 pkt 4 lit. b i c ustawy)";
            this.ch66.TabIndex = 3;
            // 
            // ch660
            // 
            this.ch660.Name = "ch660";
            this.ch660.Location = new System.Drawing.Point(10, 114);
            this.ch660.Size = new System.Drawing.Size(20, 20);
            this.ch660.Text = "";
            this.ch660.TabIndex = 4;
            // 
            // lblP660
            // 
            this.lblP660.Name = "lblP660";
            this.lblP660.Location = new System.Drawing.Point(32, 116);
            this.lblP660.Size = new System.Drawing.Size(680, 20);
            this.lblP660.Text = "P_660. Obniżenie podstawy i podatku należnego (art. 89a ust. 1 ustawy)";
            // 
            // ch67
            // 
            this.ch67.Name = "ch67";
            this.ch67.Location = new System.Drawing.Point(10, 136);
            this.ch67.Size = new System.Drawing.Size(700, 20);
            this.ch67.Text = "P_67. Obniżenie kwoty zobowiązania (art. 108d ustawy)";
            this.ch67.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Visible = false;
            this.Controls.Add(this.panTP);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.panKl);
            this.Controls.Add(this.panel3);
            this.panel3.Controls.Add(this.lblDeklaracja);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Controls.Add(this.btnExit);
            this.panTP.Controls.Add(this.TC1);
            this.TC1.Controls.Add(this.Ts1);
            this.Ts1.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.pan38);
            this.flowLayoutPanel1.Controls.Add(this.pan39);
            this.flowLayoutPanel1.Controls.Add(this.panRozl);
            this.flowLayoutPanel1.Controls.Add(this.pan63);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tbKodUrz);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.tbTelefon);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.tbEMAIL);
            this.panel2.Controls.Add(this.grCel);
            this.panel2.Controls.Add(this.lblCel);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.tbORDZU);
            this.grCel.Controls.Add(this.cel1);
            this.grCel.Controls.Add(this.cel2);
            this.pan38.Controls.Add(this.xTyp);
            this.xTyp.Controls.Add(this.label9);
            this.xTyp.Controls.Add(this.P_38);
            this.pan39.Controls.Add(this.groupBox2);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.P_39);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.P_48);
            this.panRozl.Controls.Add(this.groupBox4);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.P_49);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.P_50);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.P_51);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.P_52);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.P_53);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.P_54);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.P_62);
            this.groupBox5.Controls.Add(this.ch540);
            this.groupBox5.Controls.Add(this.ch55);
            this.groupBox5.Controls.Add(this.ch56);
            this.groupBox5.Controls.Add(this.ch560);
            this.groupBox5.Controls.Add(this.ch57);
            this.groupBox5.Controls.Add(this.ch58);
            this.groupBox1.Controls.Add(this.ch59);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.P_60);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.P_61);
            this.pan63.Controls.Add(this.label3);
            this.pan63.Controls.Add(this.ch63);
            this.pan63.Controls.Add(this.ch64);
            this.pan63.Controls.Add(this.ch65);
            this.pan63.Controls.Add(this.ch66);
            this.pan63.Controls.Add(this.ch660);
            this.pan63.Controls.Add(this.lblP660);
            this.pan63.Controls.Add(this.ch67);
            this.pan63.Controls.Add(this.label4);
            // 
            // F_JPK_V7_Edit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(760, 700);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "F_JPK_V7_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deklaracja JPK_V7 - poprawa";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JPK_V7_Edit_FormClosed);
            this.Shown += new System.EventHandler(this.F_JPK_V7_Edit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_V7_Edit_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
