/*
 * Builds the VAT register entry window in code. Small static helpers create labels, fields, check
 * boxes, buttons, lists, date pickers and grid columns, and Wiersz lays each group left to right
 * in a fixed-height panel. InitializeComponent stacks these rows top-down in a scrolling flow
 * panel on the first tab, puts the JPK markers on the second tab and the action buttons in a
 * right-docked column. It calls Zdarzenia last, so handlers are attached only once every control
 * exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// The layout of the VAT register entry window, built from the controls its code uses: the
    /// entry on the first page (register, document, counterparty, dates, VAT period, currency,
    /// amounts, import, exemption, correction, secretariat and the amounts by VAT rate), the JPK
    /// markers on the second, the buttons on the right.
    /// </summary>
    public partial class F_RejestrVAT
    {
        private FlowLayoutPanel flpDane;
        private FlowLayoutPanel flpPrzyciski;

        /// <summary>Puts the controls side by side in a row of the given height.</summary>
        private static Panel Wiersz(Panel p, string name, int height, params Control[] cs)
        {
            p.Name = name;
            p.Size = new Size(900, height);
            p.Margin = new Padding(0);
            int x = 4;
            foreach (Control c in cs)
            {
                // Labels sit 6 pixels down and other controls 3, so label text lines up with the
                // field beside it.
                c.Location = new Point(x, c is Label ? 6 : 3);
                p.Controls.Add(c);
                // An auto-sized label advances by its preferred width, and each control is
                // followed by a 6-pixel gap. For example, a label 50 wide at x=4 puts the next
                // control at x=60.
                x += (c is Label l && l.AutoSize ? l.PreferredWidth : c.Width) + 6;
            }
            return p;
        }

        private static Label Etykieta(string name, string text)
        {
            return new Label { Name = name, Text = text, AutoSize = true };
        }

        private static T Pole<T>(T c, string name, int width) where T : Control
        {
            c.Name = name;
            c.Width = width;
            return c;
        }

        private static CheckBox Znacznik(string name, string text)
        {
            return new CheckBox { Name = name, Text = text, AutoSize = true, Margin = new Padding(3, 2, 12, 2) };
        }

        private static Button Przycisk(string name, string text)
        {
            return new Button { Name = name, Text = text, Size = new Size(190, 30), Margin = new Padding(4) };
        }

        private static gnComboBoxCtrlEx Lista(string name, int width)
        {
            return Pole(new gnComboBoxCtrlEx { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMemberColList = new string[0] }, name, width);
        }

        private static gnDateTimePicker Data(string name, bool allowNull)
        {
            return Pole(new gnDateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy", AllowNull = allowNull }, name, 130);
        }

        private static DataGridViewTextBoxColumn Kolumna(string name, string prop, string header, string format, int width)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { Name = name, DataPropertyName = prop, HeaderText = header, Width = width };
            // Only columns given a format are right-aligned; a null format leaves a text column as
            // it is.
            if (format != null)
            {
                c.DefaultCellStyle.Format = format;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            return c;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            errorProv = new ErrorProvider(components) { ContainerControl = this };
            imgList = new ImageList(components) { ImageSize = new Size(16, 16) };
            imgList.Images.Add(new Bitmap(16, 16));

            // the entry
            label12 = Etykieta("label12", "Rejestr");
            cbRej = Lista("cbRej", 420);
            panRej = Wiersz(new Panel(), "panRej", 34, label12, cbRej);
            lblRejPow = Etykieta("lblRejPow", "Rejestr powiązany");
            cbRejP = Lista("cbRejP", 420);
            panel4 = Wiersz(new Panel(), "panel4", 34, lblRejPow, cbRejP);
            label2 = Etykieta("label2", "Typ dokumentu");
            cbTyp = Lista("cbTyp", 120);
            cbPP = Lista("cbPP", 160);
            chW2 = Znacznik("chW2", "W2 - wewnątrzwspólnotowe");
            chKorP = Znacznik("chKorP", "Korekta podatku");
            panel2 = Wiersz(new Panel(), "panel2", 34, label2, cbTyp, cbPP, chW2, chKorP);
            lblFaktura = Etykieta("lblFaktura", "Nr faktury");
            tbFaktura = Pole(new gnTextBoxCtrl(), "tbFaktura", 220);
            chMP = Znacznik("chMP", "Metoda kasowa");
            label21 = Etykieta("label21", "Dokumenty z sekretariatu:");
            cbLogF = Pole(new gnComboBoxCtrl { DropDownStyle = ComboBoxStyle.DropDownList }, "cbLogF", 250);
            panFaktura = Wiersz(new Panel(), "panFaktura", 34, lblFaktura, tbFaktura, chMP, label21, cbLogF);
            btnKontrahent = Pole(new Button { Text = "&Kontrahent" }, "btnKontrahent", 110);
            tbKontr = Pole(new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, "tbKontr", 80);
            btnAddKlient = Pole(new Button { Text = "+" }, "btnAddKlient", 30);
            lblKontr = new Label { Name = "lblKontr", AutoSize = false, Size = new Size(300, 22) };
            lblNIP = new Label { Name = "lblNIP", AutoSize = false, Size = new Size(140, 22) };
            panKontrahent = Wiersz(new Panel(), "panKontrahent", 34, btnKontrahent, tbKontr, btnAddKlient, lblKontr, lblNIP);
            chbPodatnikUE = Znacznik("chbPodatnikUE", "Podatnik UE");
            btnCheckKAS = Pole(new Button { Text = "Spr. NIP" }, "btnCheckKAS", 90);
            imgVATStatus = new PictureBox { Name = "imgVATStatus", Size = new Size(16, 16) };
            lblStatusVAT = new Label { Name = "lblStatusVAT", AutoSize = false, Size = new Size(170, 22) };
            btnCheckVIES = Pole(new Button { Text = "Spr. VAT UE" }, "btnCheckVIES", 110);
            imgVATUEStatus = new PictureBox { Name = "imgVATUEStatus", Size = new Size(16, 16) };
            lblStatusVATUE = new Label { Name = "lblStatusVATUE", AutoSize = false, Size = new Size(170, 22) };
            panel1 = Wiersz(new Panel(), "panel1", 34, chbPodatnikUE, btnCheckKAS, imgVATStatus, lblStatusVAT, btnCheckVIES, imgVATUEStatus, lblStatusVATUE);
            label1 = Etykieta("label1", "Rachunek");
            tbKontoK = Pole(new gnTextBoxCtrl { ReadOnly = true }, "tbKontoK", 300);
            tbNazwaK = Pole(new gnTextBoxCtrl { ReadOnly = true }, "tbNazwaK", 200);
            btnBank = Pole(new Button { Text = "..." }, "btnBank", 30);
            lBrak = new Label { Name = "lBrak", AutoSize = true, ForeColor = Color.Red };
            panBank = Wiersz(new Panel(), "panBank", 34, label1, tbKontoK, tbNazwaK, btnBank, lBrak);
            lblWyst = Etykieta("lblWyst", "Data wystawienia");
            dtpDataWyst = Data("dtpDataWyst", true);
            lblDost = Etykieta("lblDost", "Data sprzedaży / wpływu");
            dtpDataSprz = Data("dtpDataSprz", true);
            panDatyW = Wiersz(new Panel(), "panDatyW", 34, lblWyst, dtpDataWyst, lblDost, dtpDataSprz);
            label13 = Etykieta("label13", "Termin zapłaty");
            dtpTerminZapl = Data("dtpTerminZapl", true);
            label15 = Etykieta("label15", "Dni");
            tbDni = Pole(new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, "tbDni", 50);
            label14 = Etykieta("label14", "Sposób zapłaty");
            cbSposobZaplaty = Lista("cbSposobZaplaty", 180);
            panTermin = Wiersz(new Panel(), "panTermin", 34, label13, dtpTerminZapl, label15, tbDni, label14, cbSposobZaplaty);
            label7 = Etykieta("label7", "Okres VAT");
            cbOkr = Lista("cbOkr", 120);
            lblRok = Etykieta("lblRok", "Rok");
            cbRok = Lista("cbRok", 100);
            panel3 = Wiersz(new Panel(), "panel3", 34, label7, cbOkr, lblRok, cbRok);
            label4 = Etykieta("label4", "Waluta");
            tbWaluta = Lista("tbWaluta", 80);
            lblKurs = Etykieta("lblKurs", "Kurs z dnia");
            dtpDataTabeli = Data("dtpDataTabeli", true);
            tbKurs = Lista("tbKurs", 260);
            btnAddKurs = Pole(new Button { Text = "+" }, "btnAddKurs", 30);
            panWaluta = Wiersz(new Panel(), "panWaluta", 34, label4, tbWaluta, lblKurs, dtpDataTabeli, tbKurs, btnAddKurs);
            lblKwota = new Label { Name = "lblKwota", Text = "Kwota zł", AutoSize = false, Size = new Size(120, 22) };
            tbKwota = Pole(new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot, TextAlign = HorizontalAlignment.Right }, "tbKwota", 140);
            lblKwotaW = Etykieta("lblKwotaW", "Kwota waluty");
            tbKwotaW = Pole(new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot, TextAlign = HorizontalAlignment.Right }, "tbKwotaW", 140);
            panKwotaW = Wiersz(new Panel(), "panKwotaW", 34, lblKwota, tbKwota, lblKwotaW, tbKwotaW);
            lbl1 = Etykieta("lbl1", "Koszty mag.");
            tbKosztyM = Pole(new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, "tbKosztyM", 100);
            lbl2 = Etykieta("lbl2", "Cło");
            tbClo = Pole(new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, "tbClo", 100);
            lbl3 = Etykieta("lbl3", "Podatek imp.");
            tbPodatekI = Pole(new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, "tbPodatekI", 100);
            lbl4 = Etykieta("lbl4", "Akcyza");
            tbAkcyza = Pole(new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, "tbAkcyza", 100);
            panImport = Wiersz(new Panel(), "panImport", 34, lbl1, tbKosztyM, lbl2, tbClo, lbl3, tbPodatekI, lbl4, tbAkcyza);
            label18 = Etykieta("label18", "Pozycja sekretariatu");
            tbPozDz = Pole(new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, "tbPozDz", 90);
            btnSekr = Pole(new lanroVio.DropDownButton { Text = "Sekretariat" }, "btnSekr", 130);
            btnPodstaw = Pole(new Button { Text = "Podstaw dane" }, "btnPodstaw", 130);
            btnSzczDz = Pole(new lanroVio.DropDownButton { Text = "Pokaż" }, "btnSzczDz", 110);
            panSekr = Wiersz(new Panel(), "panSekr", 34, label18, tbPozDz, btnSekr, btnPodstaw, btnSzczDz);

            // exemption and correction
            chBez = Znacznik("chBez", "brak");
            chA = Znacznik("chA", "A - ustawa");
            chB = Znacznik("chB", "B - dyrektywa");
            chC = Znacznik("chC", "C - inne");
            groupBox2 = new GroupBox { Name = "groupBox2", Text = "Podstawa zwolnienia", Size = new Size(430, 50) };
            FlowLayoutPanel flpZw = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flpZw.Controls.AddRange(new Control[] { chBez, chA, chB, chC });
            groupBox2.Controls.Add(flpZw);
            label17 = Etykieta("label17", "Opis");
            tbOpisZw = Pole(new gnTextBoxCtrl(), "tbOpisZw", 400);
            groupBox1 = new GroupBox { Name = "groupBox1", Text = "Zwolnienie z VAT", Size = new Size(900, 110) };
            groupBox1.Controls.Add(Wiersz(new Panel { Dock = DockStyle.Bottom }, "panZw", 34, label17, tbOpisZw));
            groupBox1.Controls.Add(groupBox2);
            groupBox2.Location = new Point(6, 20);

            label11 = Etykieta("label11", "Faktura korygowana");
            tbFakturaK = Pole(new gnTextBoxCtrl(), "tbFakturaK", 200);
            btnFaktuta = Pole(new Button { Text = "..." }, "btnFaktuta", 30);
            cbFaktKor = Pole(new gnComboBoxCtrl { DropDownStyle = ComboBoxStyle.DropDownList }, "cbFaktKor", 260);
            panel5 = Wiersz(new Panel(), "panel5", 34, label11, tbFakturaK, btnFaktuta, cbFaktKor);
            label10 = Etykieta("label10", "wystawiona");
            dtpDataWystK = Data("dtpDataWystK", true);
            label9 = Etykieta("label9", "sprzedaż");
            dtpDataSprzK = Data("dtpDataSprzK", true);
            panOE = Wiersz(new Panel(), "panOE", 34, label10, dtpDataWystK, label9, dtpDataSprzK);
            label16 = Etykieta("label16", "Okres korekty od");
            dtpDataOd = Data("dtpDataOd", true);
            dtpDataDo = Data("dtpDataDo", true);
            panZlecenie = Wiersz(new Panel(), "panZlecenie", 34, label16, dtpDataOd, dtpDataDo);
            grKor = new GroupBox { Name = "grKor", Text = "Korekta", Size = new Size(900, 130) };
            FlowLayoutPanel flpKor = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            flpKor.Controls.AddRange(new Control[] { panel5, panOE, panZlecenie });
            grKor.Controls.Add(flpKor);

            // amounts by VAT rate
            btnAdd = new ToolStripButton { Name = "btnAdd", Text = "Dodaj stawkę" };
            btnEdit = new ToolStripButton { Name = "btnEdit", Text = "Edycja" };
            btnDelete = new ToolStripButton { Name = "btnDelete", Text = "Usuń" };
            btnRefresh = new ToolStripButton { Name = "btnRefresh", Text = "Odśwież" };
            sep1 = new ToolStripSeparator { Name = "sep1" };
            rozksięgujVAt50ToolStripMenuItem = new ToolStripMenuItem { Name = "rozksięgujVAt50ToolStripMenuItem", Text = "Rozksięguj VAT 50%" };
            rozksiegujWgWskaźnikaToolStripMenuItem = new ToolStripMenuItem { Name = "rozksiegujWgWskaźnikaToolStripMenuItem", Text = "Rozksięguj VAT wg wskaźnika" };
            tbtnRoksieguj = new ToolStripDropDownButton { Name = "tbtnRoksieguj", Text = "Rozksięguj" };
            tbtnRoksieguj.DropDownItems.AddRange(new ToolStripItem[] { rozksięgujVAt50ToolStripMenuItem, rozksiegujWgWskaźnikaToolStripMenuItem });
            bindingNavi = new BindingNavigator(components) { Name = "bindingNavi", AddNewItem = null, DeleteItem = null, CountItem = null, PositionItem = null,
                MoveFirstItem = null, MoveLastItem = null, MoveNextItem = null, MovePreviousItem = null, Dock = DockStyle.Top };
            bindingNavi.Items.Clear();
            bindingNavi.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete, sep1, tbtnRoksieguj, btnRefresh });
            dgcVAT = Kolumna("dgcVAT", "VAT", "Stawka", null, 80);
            dgcGVat = Kolumna("dgcGVat", "GVat", "Grupa", null, 80);
            dgcKwota = Kolumna("dgcKwota", "Kwota", "Netto", "N2", 130);
            dgcKwotaVAT = Kolumna("dgcKwotaVAT", "KwotaVAT", "VAT", "N2", 130);
            dgcBrutto = Kolumna("dgcBrutto", "Brutto", "Brutto", "N2", 130);
            dgcBrutto.ReadOnly = true;
            dgDetail = new DataGridView { Name = "dgDetail", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false };
            dgDetail.Columns.AddRange(new DataGridViewColumn[] { dgcVAT, dgcGVat, dgcKwota, dgcKwotaVAT, dgcBrutto });
            dgcWVAT = Kolumna("dgcWVAT", "VAT", "Stawka", null, 80);
            dgcWGVat = Kolumna("dgcWGVat", "GVat", "Grupa", null, 80);
            dgcKwotaW = Kolumna("dgcKwotaW", "KwotaW", "Netto waluta", "N2", 130);
            dgcKwotaWVAT = Kolumna("dgcKwotaWVAT", "KwotaWVAT", "VAT waluta", "N2", 130);
            dgcBruttoW = Kolumna("dgcBruttoW", "BruttoW", "Brutto waluta", "N2", 130);
            dgcWVAT.ReadOnly = dgcWGVat.ReadOnly = dgcBruttoW.ReadOnly = true;
            dgDetailWVAT = new DataGridView { Name = "dgDetailWVAT", Dock = DockStyle.Bottom, Height = 110, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false };
            dgDetailWVAT.Columns.AddRange(new DataGridViewColumn[] { dgcWVAT, dgcWGVat, dgcKwotaW, dgcKwotaWVAT, dgcBruttoW });
            lblDetailWWal = new Label { Name = "lblDetailWWal", Text = "W walucie", Dock = DockStyle.Bottom, Height = 22 };
            panWGStawek = new Panel { Name = "panWGStawek", Dock = DockStyle.Fill };
            panWGStawek.Controls.Add(dgDetail);
            panWGStawek.Controls.Add(lblDetailWWal);
            panWGStawek.Controls.Add(dgDetailWVAT);
            label20 = Etykieta("label20", "Razem netto:");
            lNetto = new Label { Name = "lNetto", AutoSize = false, Size = new Size(130, 22), TextAlign = ContentAlignment.MiddleRight };
            label8 = Etykieta("label8", "VAT:");
            lVat = new Label { Name = "lVat", AutoSize = false, Size = new Size(130, 22), TextAlign = ContentAlignment.MiddleRight };
            label6 = Etykieta("label6", "Brutto:");
            lBrutto = new Label { Name = "lBrutto", AutoSize = false, Size = new Size(130, 22), TextAlign = ContentAlignment.MiddleRight };
            Panel panSumy = Wiersz(new Panel { Dock = DockStyle.Bottom }, "panSumy", 30, label20, lNetto, label8, lVat, label6, lBrutto);
            panVat = new Panel { Name = "panVat", Size = new Size(900, 300) };
            panVat.Controls.Add(panWGStawek);
            panVat.Controls.Add(panSumy);
            panVat.Controls.Add(bindingNavi);
            cmsOpcje_50 = new ToolStripMenuItem { Name = "cmsOpcje_50", Text = "Rozksięguj VAT 50%" };
            cmsOpcje_Wsk = new ToolStripMenuItem { Name = "cmsOpcje_Wsk", Text = "Rozksięguj VAT wg wskaźnika" };
            cmsOpcje = new ContextMenuStrip(components) { Name = "cmsOpcje" };
            cmsOpcje.Items.AddRange(new ToolStripItem[] { cmsOpcje_50, cmsOpcje_Wsk });
            dgDetail.ContextMenuStrip = cmsOpcje;

            // page 1
            flpDane = new FlowLayoutPanel { Name = "flpDane", Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            flpDane.Controls.AddRange(new Control[] { panRej, panel4, panel2, panFaktura, panKontrahent, panel1, panBank, panDatyW, panTermin, panel3,
                panWaluta, panKwotaW, panImport, panSekr, panVat, groupBox1, grKor });
            pan1 = new Panel { Name = "pan1", Dock = DockStyle.Fill };
            pan1.Controls.Add(flpDane);
            tP1 = new TabPage { Name = "tP1", Text = "Dane dokumentu" };
            tP1.Controls.Add(pan1);

            // page 2: JPK
            T0 = new RadioButton { Name = "T0", Text = "brak", AutoSize = true };
            T1 = new RadioButton { Name = "T1", Text = "RO - raport okresowy", AutoSize = true };
            T2 = new RadioButton { Name = "T2", Text = "WEW - dokument wewnętrzny", AutoSize = true };
            T3 = new RadioButton { Name = "T3", Text = "FP - faktura do paragonu", AutoSize = true };
            groupBox3 = new GroupBox { Name = "groupBox3", Text = "Typ dokumentu JPK", Size = new Size(900, 60) };
            FlowLayoutPanel flpT = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flpT.Controls.AddRange(new Control[] { T0, T1, T2, T3 });
            groupBox3.Controls.Add(flpT);
            label24 = Etykieta("label24", "Oznaczenia JPK_V7");
            panTypJPK = new Panel { Name = "panTypJPK", Size = new Size(900, 90) };
            panTypJPK.Controls.Add(groupBox3);
            groupBox3.Location = new Point(0, 26);
            panTypJPK.Controls.Add(label24);
            chGTU_01 = Znacznik("chGTU_01", "GTU_01"); chGTU_02 = Znacznik("chGTU_02", "GTU_02"); chGTU_03 = Znacznik("chGTU_03", "GTU_03");
            chGTU_04 = Znacznik("chGTU_04", "GTU_04"); chGTU_05 = Znacznik("chGTU_05", "GTU_05"); chGTU_06 = Znacznik("chGTU_06", "GTU_06");
            chGTU_07 = Znacznik("chGTU_07", "GTU_07"); chGTU_08 = Znacznik("chGTU_08", "GTU_08"); chGTU_09 = Znacznik("chGTU_09", "GTU_09");
            chGTU_10 = Znacznik("chGTU_10", "GTU_10"); chGTU_11 = Znacznik("chGTU_11", "GTU_11"); chGTU_12 = Znacznik("chGTU_12", "GTU_12");
            chGTU_13 = Znacznik("chGTU_13", "GTU_13");
            label23 = Etykieta("label23", "Kody grup towarów i usług:");
            label25 = Etykieta("label25", "Procedury:");
            chSW = Znacznik("chSW", "SW"); chEE = Znacznik("chEE", "EE"); chTP = Znacznik("chTP", "TP"); chTT_WNT = Znacznik("chTT_WNT", "TT_WNT");
            chTT_D = Znacznik("chTT_D", "TT_D"); chMR_T = Znacznik("chMR_T", "MR_T"); chMR_UZ = Znacznik("chMR_UZ", "MR_UZ"); chI42 = Znacznik("chI42", "I_42");
            chI63 = Znacznik("chI63", "I_63"); chB_SPV = Znacznik("chB_SPV", "B_SPV"); chB_SPV_DOSTAWA = Znacznik("chB_SPV_DOSTAWA", "B_SPV_DOSTAWA");
            chB_MPV_PROWIZJA = Znacznik("chB_MPV_PROWIZJA", "B_MPV_PROWIZJA"); chMPP = Znacznik("chMPP", "MPP");
            FlowLayoutPanel flpSprz = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flpSprz.Controls.AddRange(new Control[] { label23, chGTU_01, chGTU_02, chGTU_03, chGTU_04, chGTU_05, chGTU_06, chGTU_07, chGTU_08, chGTU_09,
                chGTU_10, chGTU_11, chGTU_12, chGTU_13, label25, chSW, chEE, chTP, chTT_WNT, chTT_D, chMR_T, chMR_UZ, chI42, chI63, chB_SPV,
                chB_SPV_DOSTAWA, chB_MPV_PROWIZJA, chMPP });
            flpSprz.SetFlowBreak(chGTU_13, true);
            panSprzJPK = new Panel { Name = "panSprzJPK", Size = new Size(900, 160) };
            panSprzJPK.Controls.Add(flpSprz);
            label27 = Etykieta("label27", "Zakup:");
            chIMP = Znacznik("chIMP", "IMP - import towarów");
            chMPPz = Znacznik("chMPPz", "MPP");
            chTmpp = Znacznik("chTmpp", "TP - powiązania");
            FlowLayoutPanel flpZak = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flpZak.Controls.AddRange(new Control[] { label27, chIMP, chMPPz, chTmpp });
            panZakJPK = new Panel { Name = "panZakJPK", Size = new Size(900, 60) };
            panZakJPK.Controls.Add(flpZak);
            FlowLayoutPanel flpJpk = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            flpJpk.Controls.AddRange(new Control[] { panTypJPK, panSprzJPK, panZakJPK });
            tP2 = new TabPage { Name = "tP2", Text = "JPK_V7" };
            tP2.Controls.Add(flpJpk);

            TC = new TabControl { Name = "TC", Dock = DockStyle.Fill };
            TC.TabPages.AddRange(new TabPage[] { tP1, tP2 });

            // buttons
            btnSave = Przycisk("btnSave", "&Zapisz");
            btnSave1 = Przycisk("btnSave1", "Zapisz i &nowy");
            btnExit = Przycisk("btnExit", "Za&kończ");
            btnExit.CausesValidation = false;
            btnDel = Przycisk("btnDel", "&Usuń pozycję");
            btnCopy = Przycisk("btnCopy", "Kopiuj pozycję");
            cmsUstawienia_ZapIDKontr = new ToolStripMenuItem { Name = "cmsUstawienia_ZapIDKontr", Text = "Podpowiadaj ostatniego kontrahenta", CheckOnClick = true };
            cmsUstawienia = new ContextMenuStrip(components) { Name = "cmsUstawienia" };
            cmsUstawienia.Items.Add(cmsUstawienia_ZapIDKontr);
            btnUstawienia = new lanroVio.DropDownButton { Name = "btnUstawienia", Text = "Ustawienia", Size = new Size(190, 30), Margin = new Padding(4), Menu = cmsUstawienia };
            cmsSekr_Wyszukaj = new ToolStripMenuItem { Name = "cmsSekr_Wyszukaj", Text = "Wyszukaj dokument sekretariatu" };
            cmsSekr_Niepobrane = new ToolStripMenuItem { Name = "cmsSekr_Niepobrane", Text = "Niepobrane dokumenty" };
            cmsSekr = new ContextMenuStrip(components) { Name = "cmsSekr" };
            cmsSekr.Items.AddRange(new ToolStripItem[] { cmsSekr_Wyszukaj, cmsSekr_Niepobrane });
            btnSekr.Menu = cmsSekr;
            cmsPokazPozSekr_Obrazy = new ToolStripMenuItem { Name = "cmsPokazPozSekr_Obrazy", Text = "Obrazy dokumentu" };
            cmsPokazPozSekr_Szcz = new ToolStripMenuItem { Name = "cmsPokazPozSekr_Szcz", Text = "Szczegóły dokumentu" };
            cmsPokazPozSekr = new ContextMenuStrip(components) { Name = "cmsPokazPozSekr" };
            cmsPokazPozSekr.Items.AddRange(new ToolStripItem[] { cmsPokazPozSekr_Obrazy, cmsPokazPozSekr_Szcz });
            btnSzczDz.Menu = cmsPokazPozSekr;
            lBlokada = new Label { Name = "lBlokada", AutoSize = false, Size = new Size(190, 60), ForeColor = Color.Red };
            tbUzytkownik = Pole(new gnTextBoxCtrl { ReadOnly = true }, "tbUzytkownik", 190);
            tbAktualizacja = Pole(new gnTextBoxCtrl { ReadOnly = true }, "tbAktualizacja", 190);
            panel6 = new Panel { Name = "panel6", Size = new Size(196, 70) };
            panel6.Controls.Add(tbAktualizacja);
            panel6.Controls.Add(tbUzytkownik);
            tbUzytkownik.Location = new Point(3, 3);
            tbAktualizacja.Location = new Point(3, 36);
            flpPrzyciski = new FlowLayoutPanel { Name = "flpPrzyciski", Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            flpPrzyciski.Controls.AddRange(new Control[] { btnSave, btnSave1, btnExit, btnDel, btnCopy, btnUstawienia, lBlokada, panel6 });
            panTresc = new Panel { Name = "panTresc", Dock = DockStyle.Fill };
            panTresc.Controls.Add(flpPrzyciski);
            pan2 = new Panel { Name = "pan2", Dock = DockStyle.Right, Width = 205 };
            pan2.Controls.Add(panTresc);

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1180, 820);
            Controls.Add(TC);
            Controls.Add(pan2);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_RejestrVAT";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rejestr VAT - pozycja";
            Zdarzenia();
        }
    }
}
