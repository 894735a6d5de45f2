namespace P88_FK
{
    partial class F_TransObrot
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransObrot));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.cbDataP = new norneVia.gnComboBoxCtrlEx();
            this.gbFaktury = new System.Windows.Forms.GroupBox();
            this.xW = new System.Windows.Forms.RadioButton();
            this.rbFakturyDodst = new System.Windows.Forms.RadioButton();
            this.dtpDataDo = new norneVia.gnDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.xRodzajT = new System.Windows.Forms.GroupBox();
            this.rbPowtorzenie = new System.Windows.Forms.RadioButton();
            this.rbNowa = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cbWaluta1 = new norneVia.gnComboBoxCtrlEx();
            this.cbCo = new norneVia.gnComboBoxCtrlEx();
            this.label8 = new System.Windows.Forms.Label();
            this.cbTypF = new norneVia.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cbKod = new norneVia.gnComboBoxCtrlEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cbSposob = new norneVia.gnComboBoxCtrlEx();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbMag = new norneVia.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPaczki = new norneVia.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.xMagOs = new System.Windows.Forms.CheckBox();
            this.panRej = new System.Windows.Forms.Panel();
            this.x54 = new System.Windows.Forms.CheckBox();
            this.xPPf = new System.Windows.Forms.CheckBox();
            this.xPP = new System.Windows.Forms.CheckBox();
            this.dtpDataDow = new norneVia.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new norneVia.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbTypD = new norneVia.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnAlg = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbKorekty = new System.Windows.Forms.GroupBox();
            this.rbKorWystaw = new System.Windows.Forms.RadioButton();
            this.rbKorDostawa = new System.Windows.Forms.RadioButton();
            this.flpHeader.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.gbFaktury.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            this.xRodzajT.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbKorekty.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panInfo);
            this.flpHeader.Controls.Add(this.panel1);
            this.flpHeader.Controls.Add(this.panRej);
            this.flpHeader.Controls.Add(this.lblUwagi);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(783, 546);
            this.flpHeader.TabIndex = 0;
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.panInfo.Controls.Add(this.gbKorekty);
            this.panInfo.Controls.Add(this.cbDataP);
            this.panInfo.Controls.Add(this.gbFaktury);
            this.panInfo.Controls.Add(this.dtpDataDo);
            this.panInfo.Controls.Add(this.label2);
            this.panInfo.Controls.Add(this.xRodzajT);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panInfo.Location = new System.Drawing.Point(3, 3);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(760, 105);
            this.panInfo.TabIndex = 0;
            // 
            // cbDataP
            // 
            this.cbDataP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDataP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDataP.DisplayMemberColList = new string[0];
            this.cbDataP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbDataP.FocusedForeColor = System.Drawing.Color.Black;
            this.cbDataP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbDataP.FormattingEnabled = true;
            this.cbDataP.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbDataP.Location = new System.Drawing.Point(313, 26);
            this.cbDataP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDataP.Name = "cbDataP";
            this.cbDataP.Size = new System.Drawing.Size(160, 27);
            this.cbDataP.TabIndex = 2;
            this.cbDataP.Visible = false;
            // 
            // gbFaktury
            // 
            this.gbFaktury.Controls.Add(this.xW);
            this.gbFaktury.Controls.Add(this.rbFakturyDodst);
            this.gbFaktury.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbFaktury.Location = new System.Drawing.Point(479, 7);
            this.gbFaktury.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbFaktury.Name = "gbFaktury";
            this.gbFaktury.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbFaktury.Size = new System.Drawing.Size(261, 46);
            this.gbFaktury.TabIndex = 3;
            this.gbFaktury.TabStop = false;
            this.gbFaktury.Text = "Faktury wg daty";
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Location = new System.Drawing.Point(150, 17);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(104, 21);
            this.xW.TabIndex = 1;
            this.xW.Text = " wystawienia";
            this.xW.UseVisualStyleBackColor = true;
            // 
            // rbFakturyDodst
            // 
            this.rbFakturyDodst.AutoSize = true;
            this.rbFakturyDodst.Checked = true;
            this.rbFakturyDodst.Location = new System.Drawing.Point(26, 17);
            this.rbFakturyDodst.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbFakturyDodst.Name = "rbFakturyDodst";
            this.rbFakturyDodst.Size = new System.Drawing.Size(118, 21);
            this.rbFakturyDodst.TabIndex = 0;
            this.rbFakturyDodst.TabStop = true;
            this.rbFakturyDodst.Text = "dostawy/usługi";
            this.rbFakturyDodst.UseVisualStyleBackColor = true;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(303, 27);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDo.TabIndex = 3;
            this.dtpDataDo.Value = new System.DateTime(2021, 7, 12, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(239, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Do dnia";
            // 
            // xRodzajT
            // 
            this.xRodzajT.Controls.Add(this.rbPowtorzenie);
            this.xRodzajT.Controls.Add(this.rbNowa);
            this.xRodzajT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xRodzajT.Location = new System.Drawing.Point(13, 10);
            this.xRodzajT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xRodzajT.Name = "xRodzajT";
            this.xRodzajT.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xRodzajT.Size = new System.Drawing.Size(220, 55);
            this.xRodzajT.TabIndex = 0;
            this.xRodzajT.TabStop = false;
            this.xRodzajT.Text = "Rodzaj transmisji";
            // 
            // rbPowtorzenie
            // 
            this.rbPowtorzenie.AutoSize = true;
            this.rbPowtorzenie.Location = new System.Drawing.Point(106, 26);
            this.rbPowtorzenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPowtorzenie.Name = "rbPowtorzenie";
            this.rbPowtorzenie.Size = new System.Drawing.Size(106, 21);
            this.rbPowtorzenie.TabIndex = 1;
            this.rbPowtorzenie.Text = "powtórzenie ";
            this.rbPowtorzenie.UseVisualStyleBackColor = true;
            this.rbPowtorzenie.Click += new System.EventHandler(this.rbNowa_Leave);
            this.rbPowtorzenie.Leave += new System.EventHandler(this.rbNowa_Leave);
            // 
            // rbNowa
            // 
            this.rbNowa.AutoSize = true;
            this.rbNowa.Checked = true;
            this.rbNowa.Location = new System.Drawing.Point(23, 26);
            this.rbNowa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbNowa.Name = "rbNowa";
            this.rbNowa.Size = new System.Drawing.Size(59, 21);
            this.rbNowa.TabIndex = 0;
            this.rbNowa.TabStop = true;
            this.rbNowa.Text = "nowa";
            this.rbNowa.UseVisualStyleBackColor = true;
            this.rbNowa.Click += new System.EventHandler(this.rbNowa_Leave);
            this.rbNowa.Leave += new System.EventHandler(this.rbNowa_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cbWaluta1);
            this.panel1.Controls.Add(this.cbCo);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cbTypF);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cbKod);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cbSposob);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cbMag);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbPaczki);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.xMagOs);
            this.panel1.Location = new System.Drawing.Point(3, 114);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 263);
            this.panel1.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(13, 231);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(480, 15);
            this.label9.TabIndex = 14;
            this.label9.Text = "Wskaźnik waluty dla pozycji bez waluty (tylko w zł)  na kontach walutowych rozrachuków";
            // 
            // cbWaluta1
            // 
            this.cbWaluta1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta1.DisplayMemberColList = new string[0];
            this.cbWaluta1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWaluta1.FormattingEnabled = true;
            this.cbWaluta1.Location = new System.Drawing.Point(502, 225);
            this.cbWaluta1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWaluta1.Name = "cbWaluta1";
            this.cbWaluta1.Size = new System.Drawing.Size(103, 27);
            this.cbWaluta1.TabIndex = 15;
            // 
            // cbCo
            // 
            this.cbCo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCo.DisplayMemberColList = new string[0];
            this.cbCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbCo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbCo.FormattingEnabled = true;
            this.cbCo.Items.AddRange(new object[] {
            "WSZYSTKO",
            "FAKTURY",
            "DOKUMENTY"});
            this.cbCo.Location = new System.Drawing.Point(140, 101);
            this.cbCo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbCo.Name = "cbCo";
            this.cbCo.Size = new System.Drawing.Size(465, 27);
            this.cbCo.TabIndex = 7;
            this.cbCo.SelectedIndexChanged += new System.EventHandler(this.cbCo_Leave);
            this.cbCo.Leave += new System.EventHandler(this.cbCo_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(13, 200);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(145, 17);
            this.label8.TabIndex = 12;
            this.label8.Text = "Wpisuj w rejestry VAT";
            // 
            // cbTypF
            // 
            this.cbTypF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypF.DisplayMemberColList = new string[0];
            this.cbTypF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypF.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypF.FormattingEnabled = true;
            this.cbTypF.Location = new System.Drawing.Point(140, 162);
            this.cbTypF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypF.Name = "cbTypF";
            this.cbTypF.Size = new System.Drawing.Size(465, 27);
            this.cbTypF.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(13, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Typ faktur";
            // 
            // cbKod
            // 
            this.cbKod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKod.DisplayMemberColList = new string[0];
            this.cbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKod.FormattingEnabled = true;
            this.cbKod.Location = new System.Drawing.Point(140, 131);
            this.cbKod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKod.Name = "cbKod";
            this.cbKod.Size = new System.Drawing.Size(465, 27);
            this.cbKod.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(13, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Kod dokumentów";
            // 
            // cbSposob
            // 
            this.cbSposob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposob.DisplayMemberColList = new string[0];
            this.cbSposob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposob.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposob.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposob.FormattingEnabled = true;
            this.cbSposob.Items.AddRange(new object[] {
            "Wartość przeliczona po kursie",
            "Wg ceny przeliczonej po kursie"});
            this.cbSposob.Location = new System.Drawing.Point(164, 194);
            this.cbSposob.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSposob.Name = "cbSposob";
            this.cbSposob.Size = new System.Drawing.Size(441, 27);
            this.cbSposob.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(13, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Uwzględnić";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(618, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "(puste - wszystkie)";
            // 
            // cbMag
            // 
            this.cbMag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMag.DisplayMemberColList = new string[0];
            this.cbMag.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMag.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMag.FormattingEnabled = true;
            this.cbMag.Location = new System.Drawing.Point(140, 70);
            this.cbMag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbMag.Name = "cbMag";
            this.cbMag.Size = new System.Drawing.Size(465, 27);
            this.cbMag.TabIndex = 4;
            this.cbMag.SelectedIndexChanged += new System.EventHandler(this.cbMag_SelectedIndexChanged);
            this.cbMag.Leave += new System.EventHandler(this.cbMag_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(13, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Z magazynu";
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
            this.cbPaczki.Location = new System.Drawing.Point(299, 35);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(392, 27);
            this.cbPaczki.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
            // 
            // xMagOs
            // 
            this.xMagOs.AutoSize = true;
            this.xMagOs.Location = new System.Drawing.Point(300, 7);
            this.xMagOs.Name = "xMagOs";
            this.xMagOs.Size = new System.Drawing.Size(243, 21);
            this.xMagOs.TabIndex = 0;
            this.xMagOs.Text = "Każdy magazyn w osobnej paczce";
            this.xMagOs.UseVisualStyleBackColor = true;
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.x54);
            this.panRej.Controls.Add(this.xPPf);
            this.panRej.Controls.Add(this.xPP);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.label13);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.label10);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRej.Location = new System.Drawing.Point(3, 384);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(760, 117);
            this.panRej.TabIndex = 2;
            // 
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.Location = new System.Drawing.Point(401, 87);
            this.x54.Name = "x54";
            this.x54.Size = new System.Drawing.Size(134, 21);
            this.x54.TabIndex = 9;
            this.x54.Text = " Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // xPPf
            // 
            this.xPPf.AutoSize = true;
            this.xPPf.Location = new System.Drawing.Point(401, 60);
            this.xPPf.Name = "xPPf";
            this.xPPf.Size = new System.Drawing.Size(277, 21);
            this.xPPf.TabIndex = 8;
            this.xPPf.Text = " Nie łączyć korekt z fakturą korygowaną";
            this.xPPf.UseVisualStyleBackColor = true;
            // 
            // xPP
            // 
            this.xPP.AutoSize = true;
            this.xPP.Location = new System.Drawing.Point(401, 38);
            this.xPP.Name = "xPP";
            this.xPP.Size = new System.Drawing.Size(194, 21);
            this.xPP.TabIndex = 7;
            this.xPP.Text = " Połączyć w należnościach";
            this.xPP.UseVisualStyleBackColor = true;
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
            this.dtpDataDow.TabIndex = 6;
            this.dtpDataDow.Value = new System.DateTime(2021, 7, 12, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(3, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 5;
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
            this.dtpDataKs.TabIndex = 4;
            this.dtpDataKs.Value = new System.DateTime(2021, 7, 12, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(3, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "Księgować pod datą";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(546, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(211, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "(dla brakujących w algorytmach)";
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
            this.cbTypD.Size = new System.Drawing.Size(437, 27);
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
            this.lblUwagi.Location = new System.Drawing.Point(3, 505);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 3;
            this.lblUwagi.Text = " ";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnAlg);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(783, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 546);
            this.panKeys.TabIndex = 1;
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new System.Drawing.Point(14, 444);
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(100, 50);
            this.btnAlg.TabIndex = 2;
            this.btnAlg.Text = "Algorytmy transmisji";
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
            this.btnExit.Location = new System.Drawing.Point(14, 60);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 27);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Wykonaj";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gbKorekty
            // 
            this.gbKorekty.Controls.Add(this.rbKorWystaw);
            this.gbKorekty.Controls.Add(this.rbKorDostawa);
            this.gbKorekty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbKorekty.Location = new System.Drawing.Point(479, 52);
            this.gbKorekty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbKorekty.Name = "gbKorekty";
            this.gbKorekty.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbKorekty.Size = new System.Drawing.Size(261, 46);
            this.gbKorekty.TabIndex = 4;
            this.gbKorekty.TabStop = false;
            this.gbKorekty.Text = "Korekty wg daty";
            // 
            // rbKorWystaw
            // 
            this.rbKorWystaw.AutoSize = true;
            this.rbKorWystaw.Checked = true;
            this.rbKorWystaw.Location = new System.Drawing.Point(150, 17);
            this.rbKorWystaw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbKorWystaw.Name = "rbKorWystaw";
            this.rbKorWystaw.Size = new System.Drawing.Size(104, 21);
            this.rbKorWystaw.TabIndex = 1;
            this.rbKorWystaw.TabStop = true;
            this.rbKorWystaw.Text = " wystawienia";
            this.rbKorWystaw.UseVisualStyleBackColor = true;
            // 
            // rbKorDostawa
            // 
            this.rbKorDostawa.AutoSize = true;
            this.rbKorDostawa.Location = new System.Drawing.Point(26, 17);
            this.rbKorDostawa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbKorDostawa.Name = "rbKorDostawa";
            this.rbKorDostawa.Size = new System.Drawing.Size(118, 21);
            this.rbKorDostawa.TabIndex = 0;
            this.rbKorDostawa.Text = "dostawy/usługi";
            this.rbKorDostawa.UseVisualStyleBackColor = true;
            // 
            // F_TransObrot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(909, 546);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransObrot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja danych z systemu P88-Obrót";
            this.Activated += new System.EventHandler(this.F_TransObrot_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransObrot_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransObrot_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransObrot_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.gbFaktury.ResumeLayout(false);
            this.gbFaktury.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            this.xRodzajT.ResumeLayout(false);
            this.xRodzajT.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbKorekty.ResumeLayout(false);
            this.gbKorekty.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panRej;
        private norneVia.gnComboBoxCtrlEx cbPaczki;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox xMagOs;
        private System.Windows.Forms.Label label4;
        private norneVia.gnComboBoxCtrlEx cbMag;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panInfo;
        private norneVia.gnComboBoxCtrlEx cbDataP;
        private System.Windows.Forms.GroupBox gbFaktury;
        private System.Windows.Forms.RadioButton xW;
        private System.Windows.Forms.RadioButton rbFakturyDodst;
        private norneVia.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox xRodzajT;
        private System.Windows.Forms.RadioButton rbPowtorzenie;
        private System.Windows.Forms.RadioButton rbNowa;
        private norneVia.gnComboBoxCtrlEx cbCo;
        private System.Windows.Forms.Label label8;
        private norneVia.gnComboBoxCtrlEx cbTypF;
        private System.Windows.Forms.Label label7;
        private norneVia.gnComboBoxCtrlEx cbKod;
        private System.Windows.Forms.Label label6;
        private norneVia.gnComboBoxCtrlEx cbSposob;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private norneVia.gnComboBoxCtrlEx cbWaluta1;
        private System.Windows.Forms.CheckBox x54;
        private System.Windows.Forms.CheckBox xPPf;
        private System.Windows.Forms.CheckBox xPP;
        private norneVia.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label13;
        private norneVia.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private norneVia.gnComboBoxCtrlEx cbTypD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAlg;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.GroupBox gbKorekty;
        private System.Windows.Forms.RadioButton rbKorWystaw;
        private System.Windows.Forms.RadioButton rbKorDostawa;
    }
}
