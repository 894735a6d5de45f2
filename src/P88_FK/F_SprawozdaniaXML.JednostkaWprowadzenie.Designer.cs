using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FastReport;

namespace P88_FK
{

    public partial class F_SprawozdaniaXML : Form
    {
        private void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML));
            var lblNazwaFirmy = new System.Windows.Forms.Label();
            var lblMiasto = new System.Windows.Forms.Label();
            var lblUlica = new System.Windows.Forms.Label();
            var label5 = new System.Windows.Forms.Label();
            var label4 = new System.Windows.Forms.Label();
            var label6 = new System.Windows.Forms.Label();
            var label8 = new System.Windows.Forms.Label();
            var label9 = new System.Windows.Forms.Label();
            var label10 = new System.Windows.Forms.Label();
            var label11 = new System.Windows.Forms.Label();
            lblNazwaFirmy.AutoSize = true;
            lblNazwaFirmy.Location = new System.Drawing.Point(14, 26);
            lblNazwaFirmy.Name = "lblNazwaFirmy";
            lblNazwaFirmy.Size = new System.Drawing.Size(43, 17);
            lblNazwaFirmy.TabIndex = 0;
            lblNazwaFirmy.Text = "Firma";
            lblMiasto.AutoSize = true;
            lblMiasto.Location = new System.Drawing.Point(7, 82);
            lblMiasto.Name = "lblMiasto";
            lblMiasto.Size = new System.Drawing.Size(49, 17);
            lblMiasto.TabIndex = 6;
            lblMiasto.Text = "Gmina";
            lblUlica.AutoSize = true;
            lblUlica.Location = new System.Drawing.Point(7, 56);
            lblUlica.Name = "lblUlica";
            lblUlica.Size = new System.Drawing.Size(49, 17);
            lblUlica.TabIndex = 2;
            lblUlica.Text = "Powiat";
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(7, 30);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(93, 17);
            label5.TabIndex = 15;
            label5.Text = "Województwo";
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(6, 109);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(49, 17);
            label4.TabIndex = 16;
            label4.Text = "Miasto";
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(8, 128);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(39, 17);
            label6.TabIndex = 16;
            label6.Text = "Ulica";
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(8, 21);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(33, 17);
            label8.TabIndex = 15;
            label8.Text = "Kraj\r\n";
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(8, 102);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(49, 17);
            label9.TabIndex = 6;
            label9.Text = "Gmina";
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(8, 76);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(49, 17);
            label10.TabIndex = 2;
            label10.Text = "Powiat";
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(6, 49);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(93, 17);
            label11.TabIndex = 19;
            label11.Text = "Województwo";
            var label12 = new System.Windows.Forms.Label();
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(8, 180);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(49, 17);
            label12.TabIndex = 20;
            label12.Text = "Miasto";
            var label13 = new System.Windows.Forms.Label();
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(8, 154);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(89, 17);
            label13.TabIndex = 22;
            label13.Text = "Numer domu";
            var label15 = new System.Windows.Forms.Label();
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(253, 154);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(91, 17);
            label15.TabIndex = 24;
            label15.Text = "Numer lokalu";
            var label16 = new System.Windows.Forms.Label();
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(251, 206);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(51, 17);
            label16.TabIndex = 28;
            label16.Text = "Poczta";
            var label17 = new System.Windows.Forms.Label();
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(8, 206);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(95, 17);
            label17.TabIndex = 26;
            label17.Text = "Kod pocztowy";
            var label20 = new System.Windows.Forms.Label();
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(7, 54);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(247, 17);
            label20.TabIndex = 6;
            label20.Text = "Numer Krajowego Rejestru Sądowego";
            var label21 = new System.Windows.Forms.Label();
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(7, 28);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(76, 17);
            label21.TabIndex = 2;
            label21.Text = "Numer NIP";
            var label49 = new System.Windows.Forms.Label();
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(7, 19);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(493, 17);
            label49.TabIndex = 0;
            label49.Text = "jednnostki organizacyjne sprządzające samodzielne sprawozdania finansowe";
            var label50 = new System.Windows.Forms.Label();
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(16, 98);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(518, 17);
            label50.TabIndex = 2;
            label50.Text = "3. Opis okoliczności wskazujących na zagrożenie kontynuowania działalności (2.)" +
                "";
            var label51 = new System.Windows.Forms.Label();
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(205, 26);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(351, 17);
            label51.TabIndex = 1;
            label51.Text = "Wskazanie zastosowanej metody rozliczenia połącznia";
            var lSposob = new System.Windows.Forms.Label();
            lSposob.AutoSize = true;
            lSposob.Location = new System.Drawing.Point(45, 157);
            lSposob.Name = "lSposob";
            lSposob.Size = new System.Drawing.Size(402, 17);
            lSposob.TabIndex = 7;
            lSposob.Text = "3. ustalenie sposobu sporządzenia sprawozdania finansowego";
            var lWynFin = new System.Windows.Forms.Label();
            lWynFin.AutoSize = true;
            lWynFin.Location = new System.Drawing.Point(44, 111);
            lWynFin.Name = "lWynFin";
            lWynFin.Size = new System.Drawing.Size(210, 17);
            lWynFin.TabIndex = 4;
            lWynFin.Text = "2. ustalenia wyniku finansowego";
            var lMetodyWyc = new System.Windows.Forms.Label();
            lMetodyWyc.AutoSize = true;
            lMetodyWyc.Location = new System.Drawing.Point(42, 65);
            lMetodyWyc.Name = "lMetodyWyc";
            lMetodyWyc.Size = new System.Drawing.Size(359, 17);
            lMetodyWyc.TabIndex = 1;
            lMetodyWyc.Text = "1. metod wyceny aktywów i pasywów (także amortyzacji)";
            var label55 = new System.Windows.Forms.Label();
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(45, 203);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(85, 17);
            label55.TabIndex = 10;
            label55.Text = "4. pozostałe";
            var label56 = new System.Windows.Forms.Label();
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(7, 30);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(742, 34);
            label56.TabIndex = 0;
            label56.Text = "Omówienie przyjętych zasad (polityki) rachunkowości, w zakresie w jakim ustawa p" +
                "ozostawia jednostce prawo wyboru\r\nw tym:";
            var lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(383, 24);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 15;
            lblDataWprowadzenia.Text = "Dnia:";
            var lblWprowadzil = new System.Windows.Forms.Label();
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(36, 24);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 13;
            lblWprowadzil.Text = "Aktualizował:";
            var label18 = new System.Windows.Forms.Label();
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(383, 24);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(41, 17);
            label18.TabIndex = 2;
            label18.Text = "Dnia:";
            var label19 = new System.Windows.Forms.Label();
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(36, 24);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(89, 17);
            label19.TabIndex = 0;
            label19.Text = "Aktualizował:";
            var label22 = new System.Windows.Forms.Label();
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(14, 25);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(50, 17);
            label22.TabIndex = 0;
            label22.Text = "Nazwa";
            var label23 = new System.Windows.Forms.Label();
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(14, 71);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(37, 17);
            label23.TabIndex = 3;
            label23.Text = "Opis";
            var label40 = new System.Windows.Forms.Label();
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(45, 288);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(407, 17);
            label40.TabIndex = 16;
            label40.Text = "zasady sporządzaania jednostkowych sprawozdań finansowych";
            var label41 = new System.Windows.Forms.Label();
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(44, 237);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(194, 17);
            label41.TabIndex = 13;
            label41.Text = "ustalenia wyniku finansowego";
            var label42 = new System.Windows.Forms.Label();
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(42, 139);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(224, 17);
            label42.TabIndex = 7;
            label42.Text = "metod wyceny aktywów i pasywów ";
            var label43 = new System.Windows.Forms.Label();
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(6, 76);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(47, 17);
            label43.TabIndex = 3;
            label43.Text = "w tym:";
            var label44 = new System.Windows.Forms.Label();
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(7, 30);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(742, 17);
            label44.TabIndex = 0;
            label44.Text = "Omówienie przyjętych zasad (polityki) rachunkowości, w zakresie w jakim ustawa p" +
                "ozostawia jednostce prawo wyboru";
            var label45 = new System.Windows.Forms.Label();
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(45, 93);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(284, 17);
            label45.TabIndex = 4;
            label45.Text = "zasady grupowania operacji gospodarczych";
            var label46 = new System.Windows.Forms.Label();
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(42, 187);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(165, 17);
            label46.TabIndex = 10;
            label46.Text = "dokonywania amortyzacji";
            var label52 = new System.Windows.Forms.Label();
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(6, 25);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(70, 17);
            label52.TabIndex = 22;
            label52.Text = "kody PKD";
            var label53 = new System.Windows.Forms.Label();
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(7, 57);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(34, 17);
            label53.TabIndex = 23;
            label53.Text = "opis";
            var label57 = new System.Windows.Forms.Label();
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label57.Location = new System.Drawing.Point(14, 25);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(846, 39);
            label57.TabIndex = 0;
            label57.Text = resources.GetString("label57.Text");
            var label54 = new System.Windows.Forms.Label();
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(8, 402);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(647, 17);
            label54.TabIndex = 22;
            label54.Text = "Dokonane ze skutkiem od pierwszego dnia roku obrotowego zmiany zasad (polityki)" +
                " rachunkowości ...";
            var label58 = new System.Windows.Forms.Label();
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(8, 448);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(821, 17);
            label58.TabIndex = 25;
            label58.Text = "Przedstawienie stosowanych kryteriów wyłączeń jednostek podporządkowanych ze skon" +
                "solidowanego sprawozdania finansowego";
            var label24 = new System.Windows.Forms.Label();
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(44, 339);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(69, 17);
            label24.TabIndex = 19;
            label24.Text = "pozostałe";
            var label59 = new System.Windows.Forms.Label();
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(45, 141);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(194, 17);
            label59.TabIndex = 7;
            label59.Text = "ustalenia wyniku finansowego";
            var label60 = new System.Windows.Forms.Label();
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(45, 95);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(343, 17);
            label60.TabIndex = 4;
            label60.Text = "metod wyceny aktywów i pasywów (także amortyzacji)";
            var label62 = new System.Windows.Forms.Label();
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(45, 187);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(386, 17);
            label62.TabIndex = 10;
            label62.Text = "ustalenie sposobu sporządzenia sprawozdania finansowego";
            var label63 = new System.Windows.Forms.Label();
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(8, 31);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(742, 17);
            label63.TabIndex = 0;
            label63.Text = "Omówienie przyjętych zasad (polityki) rachunkowości, w zakresie w jakim ustawa p" +
                "ozostawia jednostce prawo wyboru";
            var label61 = new System.Windows.Forms.Label();
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(16, 77);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(47, 17);
            label61.TabIndex = 13;
            label61.Text = "w tym:";
            // 
            // SF
            // 
            this.SF.Controls.Add(this.SX);
            this.SF.Controls.Add(this.SJ);
            this.SF.Controls.Add(this.tabWprowadzenie);
            this.SF.Controls.Add(this.tabBilans);
            this.SF.Controls.Add(this.tabRZISKalk);
            this.SF.Controls.Add(this.tabRZISPor);
            this.SF.Controls.Add(this.tabRPPosr);
            this.SF.Controls.Add(this.tabRPBezp);
            this.SF.Controls.Add(this.tabZWK);
            this.SF.Controls.Add(this.tabPodatek);
            this.SF.Controls.Add(this.tabJednSkons);
            this.SF.Controls.Add(this.tabPozUszczeg);
            this.SF.Controls.Add(this.tabPodDochSk);
            this.SF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SF.Location = new System.Drawing.Point(0, 160);
            this.SF.Margin = new System.Windows.Forms.Padding(4);
            this.SF.Name = "SF";
            this.SF.SelectedIndex = 0;
            this.SF.Size = new System.Drawing.Size(1168, 601);
            this.SF.TabIndex = 1;
            this.SF.SelectedIndexChanged += new System.EventHandler(this.SF_SelectedIndexChanged);
            this.SF.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.SF_Selecting);
            // 
            // SX
            // 
            this.SX.Controls.Add(this.lblPlikInfo);
            this.SX.Controls.Add(this.bindingNaviInfUzup);
            this.SX.Controls.Add(this.dgInfUzup);
            this.SX.Controls.Add(this.lblInfDod);
            this.SX.Controls.Add(this.xPozycje);
            this.SX.Controls.Add(this.btnExit);
            this.SX.Controls.Add(this.btnSave);
            this.SX.Controls.Add(this.chbZWK);
            this.SX.Controls.Add(this.chbRPBezp);
            this.SX.Controls.Add(this.chbRPPos);
            this.SX.Controls.Add(this.chbRZISPor);
            this.SX.Controls.Add(this.chbRZISKalk);
            this.SX.Controls.Add(this.chbBilans);
            this.SX.Controls.Add(this.label1);
            this.SX.Controls.Add(this.dtpDataSp);
            this.SX.Location = new System.Drawing.Point(4, 25);
            this.SX.Margin = new System.Windows.Forms.Padding(4);
            this.SX.Name = "SX";
            this.SX.Padding = new System.Windows.Forms.Padding(4);
            this.SX.Size = new System.Drawing.Size(1160, 572);
            this.SX.TabIndex = 0;
            this.SX.Text = "XML";
            this.SX.UseVisualStyleBackColor = true;
            // 
            // lblPlikInfo
            // 
            this.lblPlikInfo.AutoSize = true;
            this.lblPlikInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPlikInfo.ForeColor = System.Drawing.Color.Red;
            this.lblPlikInfo.Location = new System.Drawing.Point(54, 233);
            this.lblPlikInfo.Name = "lblPlikInfo";
            this.lblPlikInfo.Size = new System.Drawing.Size(790, 17);
            this.lblPlikInfo.TabIndex = 15;
            this.lblPlikInfo.Text = "Nazwa pliku nie może zawierać spacji, polskich znaków, nie może być krótsza niż 5" +
                " i dłuższa niż 55 znaków ";
            // 
            // bindingNaviInfUzup
            // 
            this.bindingNaviInfUzup.AddNewItem = null;
            this.bindingNaviInfUzup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bindingNaviInfUzup.AutoSize = false;
            this.bindingNaviInfUzup.CountItem = this.toolStripLabel6;
            this.bindingNaviInfUzup.DeleteItem = null;
            this.bindingNaviInfUzup.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNaviInfUzup.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNaviInfUzup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripSeparator35,
            this.toolStripButton16,
            this.toolStripTextBox6,
            this.toolStripLabel6,
            this.toolStripSeparator36,
            this.toolStripButton17,
            this.toolStripButton21,
            this.toolStripSeparator37,
            this.btnAddInfUzup,
            this.btnEditInfUzup,
            this.btnDeleteInfUzup,
            this.toolStripSeparator39});
            this.bindingNaviInfUzup.Location = new System.Drawing.Point(57, 248);
            this.bindingNaviInfUzup.MoveFirstItem = this.toolStripButton6;
            this.bindingNaviInfUzup.MoveLastItem = this.toolStripButton21;
            this.bindingNaviInfUzup.MoveNextItem = this.toolStripButton17;
            this.bindingNaviInfUzup.MovePreviousItem = this.toolStripButton16;
            this.bindingNaviInfUzup.Name = "bindingNaviInfUzup";
            this.bindingNaviInfUzup.PositionItem = this.toolStripTextBox6;
            this.bindingNaviInfUzup.Size = new System.Drawing.Size(989, 31);
            this.bindingNaviInfUzup.TabIndex = 14;
            this.bindingNaviInfUzup.Text = "Nawigacja";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(41, 28);
            this.toolStripLabel6.Text = "of {0}";
            this.toolStripLabel6.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.RightToLeftAutoMirrorImage = true;
            this.toolStripButton6.Size = new System.Drawing.Size(23, 28);
            this.toolStripButton6.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.RightToLeftAutoMirrorImage = true;
            this.toolStripButton16.Size = new System.Drawing.Size(23, 28);
            this.toolStripButton16.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox6
            // 
            this.toolStripTextBox6.AccessibleName = "Position";
            this.toolStripTextBox6.AutoSize = false;
            this.toolStripTextBox6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox6.Name = "toolStripTextBox6";
            this.toolStripTextBox6.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox6.Text = "0";
            this.toolStripTextBox6.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.RightToLeftAutoMirrorImage = true;
            this.toolStripButton17.Size = new System.Drawing.Size(23, 28);
            this.toolStripButton17.Text = "Następny rekord";
            this.toolStripButton17.ToolTipText = "Następny rekord";
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.RightToLeftAutoMirrorImage = true;
            this.toolStripButton21.Size = new System.Drawing.Size(23, 28);
            this.toolStripButton21.Text = "Ostatni rekord";
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(6, 31);
            // 
            // btnAddInfUzup
            // 
            this.btnAddInfUzup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddInfUzup.Image = ((System.Drawing.Image)(resources.GetObject("btnAddInfUzup.Image")));
            this.btnAddInfUzup.Name = "btnAddInfUzup";
            this.btnAddInfUzup.RightToLeftAutoMirrorImage = true;
            this.btnAddInfUzup.Size = new System.Drawing.Size(23, 28);
            this.btnAddInfUzup.Text = "Dodaj nowy";
            this.btnAddInfUzup.ToolTipText = "Dodaj nowy";
            this.btnAddInfUzup.Click += new System.EventHandler(this.btnAddInfUzup_Click);
            // 
            // btnEditInfUzup
            // 
            this.btnEditInfUzup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditInfUzup.Image = ((System.Drawing.Image)(resources.GetObject("btnEditInfUzup.Image")));
            this.btnEditInfUzup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditInfUzup.Name = "btnEditInfUzup";
            this.btnEditInfUzup.Size = new System.Drawing.Size(23, 28);
            this.btnEditInfUzup.Text = "Edycja pozycji";
            this.btnEditInfUzup.Click += new System.EventHandler(this.btnEditInfUzup_Click);
            // 
            // btnDeleteInfUzup
            // 
            this.btnDeleteInfUzup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteInfUzup.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteInfUzup.Image")));
            this.btnDeleteInfUzup.Name = "btnDeleteInfUzup";
            this.btnDeleteInfUzup.RightToLeftAutoMirrorImage = true;
            this.btnDeleteInfUzup.Size = new System.Drawing.Size(23, 28);
            this.btnDeleteInfUzup.Text = "Usuń";
            this.btnDeleteInfUzup.Click += new System.EventHandler(this.btnDeleteInfUzup_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(6, 31);
            // 
            // dgInfUzup
            // 
            this.dgInfUzup.AllowUserToAddRows = false;
            this.dgInfUzup.AllowUserToDeleteRows = false;
            this.dgInfUzup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgInfUzup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInfUzup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcJKNazwa,
            this.dgcFileName,
            this.dgcOpis});
            this.dgInfUzup.Location = new System.Drawing.Point(57, 282);
            this.dgInfUzup.Name = "dgInfUzup";
            this.dgInfUzup.ReadOnly = true;
            this.dgInfUzup.Size = new System.Drawing.Size(989, 187);
            this.dgInfUzup.TabIndex = 13;
            // 
            // dgcJKNazwa
            // 
            this.dgcJKNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcJKNazwa.DataPropertyName = "Nazwa";
            this.dgcJKNazwa.HeaderText = "Nazwa jedn.";
            this.dgcJKNazwa.MinimumWidth = 120;
            this.dgcJKNazwa.Name = "dgcJKNazwa";
            this.dgcJKNazwa.ReadOnly = true;
            // 
            // dgcFileName
            // 
            this.dgcFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcFileName.DataPropertyName = "FileName";
            this.dgcFileName.FillWeight = 50F;
            this.dgcFileName.HeaderText = "Nazwa pliku";
            this.dgcFileName.Name = "dgcFileName";
            this.dgcFileName.ReadOnly = true;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "FileDescr";
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            // 
            // lblInfDod
            // 
            this.lblInfDod.AutoSize = true;
            this.lblInfDod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfDod.Location = new System.Drawing.Point(54, 216);
            this.lblInfDod.Name = "lblInfDod";
            this.lblInfDod.Size = new System.Drawing.Size(338, 17);
            this.lblInfDod.TabIndex = 12;
            this.lblInfDod.Text = "Informacje dodatkowe i objaśnienia (załączone pliki):";
            // 
            // xPozycje
            // 
            this.xPozycje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xPozycje.Controls.Add(this.xKRS);
            this.xPozycje.Controls.Add(this.xNIP);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(799, 12);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(247, 53);
            this.xPozycje.TabIndex = 10;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = "XML składane do";
            // 
            // xKRS
            // 
            this.xKRS.AutoSize = true;
            this.xKRS.Checked = true;
            this.xKRS.Location = new System.Drawing.Point(158, 20);
            this.xKRS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xKRS.Name = "xKRS";
            this.xKRS.Size = new System.Drawing.Size(54, 21);
            this.xKRS.TabIndex = 1;
            this.xKRS.TabStop = true;
            this.xKRS.Text = "KRS";
            this.xKRS.UseVisualStyleBackColor = true;
            // 
            // xNIP
            // 
            this.xNIP.AutoSize = true;
            this.xNIP.Location = new System.Drawing.Point(28, 20);
            this.xNIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xNIP.Name = "xNIP";
            this.xNIP.Size = new System.Drawing.Size(89, 21);
            this.xNIP.TabIndex = 0;
            this.xNIP.Text = "KAS (NIP)";
            this.xNIP.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(925, 132);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 33);
            this.btnExit.TabIndex = 9;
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
            this.btnSave.Location = new System.Drawing.Point(925, 91);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 33);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Zapisz XML";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chbZWK
            // 
            this.chbZWK.AutoSize = true;
            this.chbZWK.Checked = true;
            this.chbZWK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbZWK.Location = new System.Drawing.Point(57, 152);
            this.chbZWK.Name = "chbZWK";
            this.chbZWK.Size = new System.Drawing.Size(391, 21);
            this.chbZWK.TabIndex = 5;
            this.chbZWK.Text = "Zestawienie zmian w kapitale (funduszu) własnym - ZwKW";
            this.chbZWK.UseVisualStyleBackColor = true;
            // 
            // chbRPBezp
            // 
            this.chbRPBezp.AutoSize = true;
            this.chbRPBezp.Checked = true;
            this.chbRPBezp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRPBezp.Location = new System.Drawing.Point(57, 125);
            this.chbRPBezp.Name = "chbRPBezp";
            this.chbRPBezp.Size = new System.Drawing.Size(499, 21);
            this.chbRPBezp.TabIndex = 4;
            this.chbRPBezp.Text = "Rachunek przepływów pieniężnych (metoda bezpośrednia) - RPP(bezpośr)";
            this.chbRPBezp.UseVisualStyleBackColor = true;
            this.chbRPBezp.Click += new System.EventHandler(this.Z5_Click);
            // 
            // chbRPPos
            // 
            this.chbRPPos.AutoSize = true;
            this.chbRPPos.Checked = true;
            this.chbRPPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRPPos.Location = new System.Drawing.Point(57, 98);
            this.chbRPPos.Name = "chbRPPos";
            this.chbRPPos.Size = new System.Drawing.Size(453, 21);
            this.chbRPPos.TabIndex = 3;
            this.chbRPPos.Text = "Rachunek przepływów pieniężnych (metoda pośrednia) - RPP(pośr)";
            this.chbRPPos.UseVisualStyleBackColor = true;
            this.chbRPPos.Click += new System.EventHandler(this.Z4_Click);
            // 
            // chbRZISPor
            // 
            this.chbRZISPor.AutoSize = true;
            this.chbRZISPor.Checked = true;
            this.chbRZISPor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRZISPor.Location = new System.Drawing.Point(57, 71);
            this.chbRZISPor.Name = "chbRZISPor";
            this.chbRZISPor.Size = new System.Drawing.Size(410, 21);
            this.chbRZISPor.TabIndex = 2;
            this.chbRZISPor.Text = "Rachunek zysków i strat (wariant porównawczy)  - RZiS(por))\r\n";
            this.chbRZISPor.UseVisualStyleBackColor = true;
            this.chbRZISPor.Click += new System.EventHandler(this.Z3_Click);
            // 
            // chbRZISKalk
            // 
            this.chbRZISKalk.AutoSize = true;
            this.chbRZISKalk.Checked = true;
            this.chbRZISKalk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRZISKalk.Location = new System.Drawing.Point(57, 44);
            this.chbRZISKalk.Name = "chbRZISKalk";
            this.chbRZISKalk.Size = new System.Drawing.Size(406, 21);
            this.chbRZISKalk.TabIndex = 1;
            this.chbRZISKalk.Text = "Rachunek zysków i strat (wariant kalkulacyjny)  - RZiS(kalk))";
            this.chbRZISKalk.UseVisualStyleBackColor = true;
            this.chbRZISKalk.Click += new System.EventHandler(this.Z2_Click);
            // 
            // chbBilans
            // 
            this.chbBilans.AutoSize = true;
            this.chbBilans.Checked = true;
            this.chbBilans.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBilans.Location = new System.Drawing.Point(57, 17);
            this.chbBilans.Name = "chbBilans";
            this.chbBilans.Size = new System.Drawing.Size(65, 21);
            this.chbBilans.TabIndex = 0;
            this.chbBilans.Text = "Bilans";
            this.chbBilans.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(54, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Data sporządzenia";
            // 
            // SJ
            // 
            this.SJ.Controls.Add(this.panJ);
            this.SJ.Controls.Add(this.panel4);
            this.SJ.Controls.Add(this.panRight);
            this.SJ.Location = new System.Drawing.Point(4, 25);
            this.SJ.Margin = new System.Windows.Forms.Padding(4);
            this.SJ.Name = "SJ";
            this.SJ.Padding = new System.Windows.Forms.Padding(4);
            this.SJ.Size = new System.Drawing.Size(1160, 572);
            this.SJ.TabIndex = 1;
            this.SJ.Text = "Jednostka";
            this.SJ.UseVisualStyleBackColor = true;
            // 
            // panJ
            // 
            this.panJ.AutoScroll = true;
            this.panJ.Controls.Add(this.gbDaneFirmy);
            this.panJ.Controls.Add(this.grPKD);
            this.panJ.Controls.Add(this.groupBox4);
            this.panJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panJ.Location = new System.Drawing.Point(4, 4);
            this.panJ.Name = "panJ";
            this.panJ.Size = new System.Drawing.Size(1053, 519);
            this.panJ.TabIndex = 4;
            // 
            // gbDaneFirmy
            // 
            this.gbDaneFirmy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDaneFirmy.Controls.Add(this.groupBox2);
            this.gbDaneFirmy.Controls.Add(this.groupBox1);
            this.gbDaneFirmy.Controls.Add(lblNazwaFirmy);
            this.gbDaneFirmy.Controls.Add(this.tbNazwaFirmy);
            this.gbDaneFirmy.Location = new System.Drawing.Point(3, 3);
            this.gbDaneFirmy.Name = "gbDaneFirmy";
            this.gbDaneFirmy.Size = new System.Drawing.Size(840, 436);
            this.gbDaneFirmy.TabIndex = 5;
            this.gbDaneFirmy.TabStop = false;
            this.gbDaneFirmy.Text = "Dane identyfikujące jednostkę";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(label16);
            this.groupBox2.Controls.Add(this.tbPoczta);
            this.groupBox2.Controls.Add(label17);
            this.groupBox2.Controls.Add(this.tbKodPocztowy);
            this.groupBox2.Controls.Add(label15);
            this.groupBox2.Controls.Add(this.tbNrLokalu);
            this.groupBox2.Controls.Add(label13);
            this.groupBox2.Controls.Add(this.tbNrDomu);
            this.groupBox2.Controls.Add(label12);
            this.groupBox2.Controls.Add(this.tbMiasto);
            this.groupBox2.Controls.Add(label11);
            this.groupBox2.Controls.Add(this.cbWoj);
            this.groupBox2.Controls.Add(label6);
            this.groupBox2.Controls.Add(this.tbUlica);
            this.groupBox2.Controls.Add(label8);
            this.groupBox2.Controls.Add(this.cbKraj);
            this.groupBox2.Controls.Add(label9);
            this.groupBox2.Controls.Add(this.tbGmina);
            this.groupBox2.Controls.Add(label10);
            this.groupBox2.Controls.Add(this.tbPowiat);
            this.groupBox2.Location = new System.Drawing.Point(17, 199);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(785, 228);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Adres";
            // 
            // cbWoj
            // 
            this.cbWoj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWoj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWoj.DisplayMember = "Nazwa";
            this.cbWoj.FormattingEnabled = true;
            this.cbWoj.Location = new System.Drawing.Point(110, 42);
            this.cbWoj.Name = "cbWoj";
            this.cbWoj.Size = new System.Drawing.Size(400, 24);
            this.cbWoj.TabIndex = 18;
            this.cbWoj.ValueMember = "IDKraju";
            // 
            // cbKraj
            // 
            this.cbKraj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKraj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKraj.DisplayMember = "Nazwa";
            this.cbKraj.FormattingEnabled = true;
            this.cbKraj.Location = new System.Drawing.Point(110, 14);
            this.cbKraj.Name = "cbKraj";
            this.cbKraj.Size = new System.Drawing.Size(400, 24);
            this.cbKraj.TabIndex = 9;
            this.cbKraj.ValueMember = "IDKraju";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(this.tbMiastoS);
            this.groupBox1.Controls.Add(label5);
            this.groupBox1.Controls.Add(this.cbWojS);
            this.groupBox1.Controls.Add(lblMiasto);
            this.groupBox1.Controls.Add(this.tbGminaS);
            this.groupBox1.Controls.Add(lblUlica);
            this.groupBox1.Controls.Add(this.tbPowiatS);
            this.groupBox1.Location = new System.Drawing.Point(17, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 130);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Siedziba albo miejsce zamieszkania";
            // 
            // cbWojS
            // 
            this.cbWojS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWojS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWojS.DisplayMember = "Nazwa";
            this.cbWojS.FormattingEnabled = true;
            this.cbWojS.Location = new System.Drawing.Point(118, 23);
            this.cbWojS.Name = "cbWojS";
            this.cbWojS.Size = new System.Drawing.Size(400, 24);
            this.cbWojS.TabIndex = 9;
            this.cbWojS.ValueMember = "IDKraju";
            // 
            // grPKD
            // 
            this.grPKD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grPKD.Controls.Add(label53);
            this.grPKD.Controls.Add(label52);
            this.grPKD.Controls.Add(this.btnPrzedmiotDziG);
            this.grPKD.Controls.Add(this.tbPrzedmiotDziG);
            this.grPKD.Controls.Add(this.tbPKD);
            this.grPKD.Location = new System.Drawing.Point(3, 445);
            this.grPKD.Name = "grPKD";
            this.grPKD.Size = new System.Drawing.Size(840, 88);
            this.grPKD.TabIndex = 7;
            this.grPKD.TabStop = false;
            this.grPKD.Text = "Podstawowy przedmiot działalności jednostki";
            // 
            // btnPrzedmiotDziG
            // 
            this.btnPrzedmiotDziG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrzedmiotDziG.Location = new System.Drawing.Point(782, 51);
            this.btnPrzedmiotDziG.Name = "btnPrzedmiotDziG";
            this.btnPrzedmiotDziG.Size = new System.Drawing.Size(32, 23);
            this.btnPrzedmiotDziG.TabIndex = 21;
            this.btnPrzedmiotDziG.Text = "...";
            this.btnPrzedmiotDziG.UseVisualStyleBackColor = true;
            this.btnPrzedmiotDziG.Click += new System.EventHandler(this.btnPrzedmiotDziG_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(label20);
            this.groupBox4.Controls.Add(this.tbKRS);
            this.groupBox4.Controls.Add(label21);
            this.groupBox4.Controls.Add(this.tbNIP);
            this.groupBox4.Location = new System.Drawing.Point(3, 539);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(840, 80);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Numer we właściwym rejestrze sądowym albo ewidencji";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tbAktualizacjaJ);
            this.panel4.Controls.Add(lblDataWprowadzenia);
            this.panel4.Controls.Add(this.tbUzytkownikJ);
            this.panel4.Controls.Add(lblWprowadzil);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(4, 523);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1053, 48);
            this.panel4.TabIndex = 6;
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.btnExitJ);
            this.panRight.Controls.Add(this.btnSaveJ);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panRight.Location = new System.Drawing.Point(1057, 4);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(99, 567);
            this.panRight.TabIndex = 3;
            // 
            // btnExitJ
            // 
            this.btnExitJ.CausesValidation = false;
            this.btnExitJ.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitJ.Image = ((System.Drawing.Image)(resources.GetObject("btnExitJ.Image")));
            this.btnExitJ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitJ.Location = new System.Drawing.Point(7, 148);
            this.btnExitJ.Name = "btnExitJ";
            this.btnExitJ.Size = new System.Drawing.Size(84, 28);
            this.btnExitJ.TabIndex = 1;
            this.btnExitJ.Text = "Zakończ";
            this.btnExitJ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitJ.UseVisualStyleBackColor = true;
            this.btnExitJ.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSaveJ
            // 
            this.btnSaveJ.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSaveJ.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveJ.Image")));
            this.btnSaveJ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveJ.Location = new System.Drawing.Point(7, 114);
            this.btnSaveJ.Name = "btnSaveJ";
            this.btnSaveJ.Size = new System.Drawing.Size(84, 28);
            this.btnSaveJ.TabIndex = 0;
            this.btnSaveJ.Text = "Zapisz";
            this.btnSaveJ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveJ.UseVisualStyleBackColor = true;
            this.btnSaveJ.Click += new System.EventHandler(this.btnSaveJ_Click);
            // 
            // tabWprowadzenie
            // 
            this.tabWprowadzenie.Controls.Add(this.flpPanW);
            this.tabWprowadzenie.Controls.Add(this.panW);
            this.tabWprowadzenie.Controls.Add(this.panel3);
            this.tabWprowadzenie.Controls.Add(this.panel2);
            this.tabWprowadzenie.Location = new System.Drawing.Point(4, 25);
            this.tabWprowadzenie.Name = "tabWprowadzenie";
            this.tabWprowadzenie.Padding = new System.Windows.Forms.Padding(3);
            this.tabWprowadzenie.Size = new System.Drawing.Size(1160, 572);
            this.tabWprowadzenie.TabIndex = 2;
            this.tabWprowadzenie.Text = "Wprowadzenie";
            this.tabWprowadzenie.UseVisualStyleBackColor = true;
            // 
            // flpPanW
            // 
            this.flpPanW.AutoScroll = true;
            this.flpPanW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPanW.Location = new System.Drawing.Point(3, 3);
            this.flpPanW.Name = "flpPanW";
            this.flpPanW.Size = new System.Drawing.Size(1055, 174);
            this.flpPanW.TabIndex = 3;
            // 
            // panW
            // 
            this.panW.AutoScroll = true;
            this.panW.Controls.Add(this.grInfKr);
            this.panW.Controls.Add(this.gbOkres);
            this.panW.Controls.Add(this.grDaneL);
            this.panW.Controls.Add(this.gbKontDzial);
            this.panW.Controls.Add(this.grPolSp);
            this.panW.Controls.Add(this.grR1);
            this.panW.Controls.Add(this.grR2);
            this.panW.Controls.Add(this.grPozUz);
            this.panW.Controls.Add(this.grR7);
            this.panW.Controls.Add(this.gbInfUproszczenia);
            this.panW.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panW.Location = new System.Drawing.Point(3, 177);
            this.panW.Name = "panW";
            this.panW.Size = new System.Drawing.Size(1055, 347);
            this.panW.TabIndex = 0;
            this.panW.Paint += new System.Windows.Forms.PaintEventHandler(this.panW_Paint);
            // 
            // grInfKr
            // 
            this.grInfKr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grInfKr.AutoSize = true;
            this.grInfKr.Controls.Add(this.btnInfKryteria);
            this.grInfKr.Controls.Add(label57);
            this.grInfKr.Controls.Add(this.tbInfKryteria);
            this.grInfKr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grInfKr.Location = new System.Drawing.Point(3, 3);
            this.grInfKr.Name = "grInfKr";
            this.grInfKr.Size = new System.Drawing.Size(1015, 110);
            this.grInfKr.TabIndex = 0;
            this.grInfKr.TabStop = false;
            this.grInfKr.Text = "Informacje na temat kryteriów zastosowanych przez jednostkę dominującą do objęcia" +
                " skonsolidowanym sprawozdaniem jendnostek zaleznych";
            this.grInfKr.Visible = false;
            // 
            // btnInfKryteria
            // 
            this.btnInfKryteria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfKryteria.Location = new System.Drawing.Point(972, 67);
            this.btnInfKryteria.Name = "btnInfKryteria";
            this.btnInfKryteria.Size = new System.Drawing.Size(32, 23);
            this.btnInfKryteria.TabIndex = 2;
            this.btnInfKryteria.Text = "...";
            this.btnInfKryteria.UseVisualStyleBackColor = true;
            this.btnInfKryteria.Click += new System.EventHandler(this.btnInfKryteria_Click);
            // 
            // gbOkres
            // 
            this.gbOkres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOkres.Controls.Add(this.dtpOkrDdo);
            this.gbOkres.Controls.Add(this.label47);
            this.gbOkres.Controls.Add(this.dtpOkrDod);
            this.gbOkres.Controls.Add(this.label48);
            this.gbOkres.Location = new System.Drawing.Point(3, 119);
            this.gbOkres.Name = "gbOkres";
            this.gbOkres.Size = new System.Drawing.Size(1015, 51);
            this.gbOkres.TabIndex = 1;
            this.gbOkres.TabStop = false;
            this.gbOkres.Text = "Czas trwania działalności  jednostki, jeżeli jest ograniczony";
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.Location = new System.Drawing.Point(62, 29);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(55, 18);
            this.label47.TabIndex = 0;
            this.label47.Text = "od dnia";
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label48.Location = new System.Drawing.Point(303, 29);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(55, 18);
            this.label48.TabIndex = 2;
            this.label48.Text = "do dnia";
            // 
            // grDaneL
            // 
            this.grDaneL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grDaneL.Controls.Add(this.chDaneL);
            this.grDaneL.Controls.Add(label49);
            this.grDaneL.Location = new System.Drawing.Point(3, 176);
            this.grDaneL.Name = "grDaneL";
            this.grDaneL.Size = new System.Drawing.Size(1015, 51);
            this.grDaneL.TabIndex = 2;
            this.grDaneL.TabStop = false;
            this.grDaneL.Text = "Wskazanie, że sprawozdanie finansowe zawiera dane łączne, jezeli w skład jednostk" +
                "i wchodzą wewnetrzne";
            // 
            // chDaneL
            // 
            this.chDaneL.AutoSize = true;
            this.chDaneL.Location = new System.Drawing.Point(512, 24);
            this.chDaneL.Name = "chDaneL";
            this.chDaneL.Size = new System.Drawing.Size(15, 14);
            this.chDaneL.TabIndex = 1;
            this.chDaneL.UseVisualStyleBackColor = true;
            // 
            // gbKontDzial
            // 
            this.gbKontDzial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbKontDzial.Controls.Add(this.btnOpisZagr);
            this.gbKontDzial.Controls.Add(label50);
            this.gbKontDzial.Controls.Add(this.tbOpisZagr);
            this.gbKontDzial.Controls.Add(this.chZagrKontynuacji);
            this.gbKontDzial.Controls.Add(this.chKontynuacjaD);
            this.gbKontDzial.Location = new System.Drawing.Point(3, 233);
            this.gbKontDzial.Name = "gbKontDzial";
            this.gbKontDzial.Size = new System.Drawing.Size(1015, 147);
            this.gbKontDzial.TabIndex = 3;
            this.gbKontDzial.TabStop = false;
            this.gbKontDzial.Text = "Założenie kontynuacji działalności";
            // 
            // btnOpisZagr
            // 
            this.btnOpisZagr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpisZagr.Location = new System.Drawing.Point(970, 118);
            this.btnOpisZagr.Name = "btnOpisZagr";
            this.btnOpisZagr.Size = new System.Drawing.Size(32, 23);
            this.btnOpisZagr.TabIndex = 4;
            this.btnOpisZagr.Text = "...";
            this.btnOpisZagr.UseVisualStyleBackColor = true;
            this.btnOpisZagr.Click += new System.EventHandler(this.btnOpisZagr_Click);
            // 
            // chZagrKontynuacji
            // 
            this.chZagrKontynuacji.AutoSize = true;
            this.chZagrKontynuacji.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chZagrKontynuacji.Location = new System.Drawing.Point(17, 66);
            this.chZagrKontynuacji.Name = "chZagrKontynuacji";
            this.chZagrKontynuacji.Size = new System.Drawing.Size(641, 21);
            this.chZagrKontynuacji.TabIndex = 1;
            this.chZagrKontynuacji.Text = "2. Nie istnieją okoliczności wskazujące na zagrożenie kontynuowania przez jednos" +
                "tkę działalności";
            this.chZagrKontynuacji.UseVisualStyleBackColor = true;
            // 
            // chKontynuacjaD
            // 
            this.chKontynuacjaD.AutoSize = true;
            this.chKontynuacjaD.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chKontynuacjaD.Location = new System.Drawing.Point(17, 22);
            this.chKontynuacjaD.Name = "chKontynuacjaD";
            this.chKontynuacjaD.Size = new System.Drawing.Size(531, 38);
            this.chKontynuacjaD.TabIndex = 0;
            this.chKontynuacjaD.Text = "1. Sprawozdanie finansowe zostało sporządzone przy założeniu kontynuowania \r\ndzia" +
                "łalności gospodarczej przez jednostkę w dającej się przewidzeć przyszłości";
            this.chKontynuacjaD.UseVisualStyleBackColor = true;
            // 
            // grPolSp
            // 
            this.grPolSp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grPolSp.Controls.Add(this.btnOpisMetPol);
            this.grPolSp.Controls.Add(label51);
            this.grPolSp.Controls.Add(this.tbOpisMetPol);
            this.grPolSp.Controls.Add(this.chPolSp);
            this.grPolSp.Location = new System.Drawing.Point(3, 386);
            this.grPolSp.Name = "grPolSp";
            this.grPolSp.Size = new System.Drawing.Size(1015, 77);
            this.grPolSp.TabIndex = 4;
            this.grPolSp.TabStop = false;
            this.grPolSp.Text = "Informacja, że sprawozdanie finansowe jest sporządzone po połączeniu spółek";
            // 
            // btnOpisMetPol
            // 
            this.btnOpisMetPol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpisMetPol.Location = new System.Drawing.Point(970, 45);
            this.btnOpisMetPol.Name = "btnOpisMetPol";
            this.btnOpisMetPol.Size = new System.Drawing.Size(32, 23);
            this.btnOpisMetPol.TabIndex = 3;
            this.btnOpisMetPol.Text = "...";
            this.btnOpisMetPol.UseVisualStyleBackColor = true;
            this.btnOpisMetPol.Click += new System.EventHandler(this.btnOpisMetPol_Click);
            // 
            // chPolSp
            // 
            this.chPolSp.AutoSize = true;
            this.chPolSp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chPolSp.Location = new System.Drawing.Point(26, 25);
            this.chPolSp.Name = "chPolSp";
            this.chPolSp.Size = new System.Drawing.Size(15, 14);
            this.chPolSp.TabIndex = 0;
            this.chPolSp.UseVisualStyleBackColor = true;
            // 
            // grR1
            // 
            this.grR1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grR1.Controls.Add(this.btnSposob);
            this.grR1.Controls.Add(this.btnWynFin);
            this.grR1.Controls.Add(this.btnMetodyWyc);
            this.grR1.Controls.Add(this.btnZasadyRach);
            this.grR1.Controls.Add(lSposob);
            this.grR1.Controls.Add(this.tbSposob);
            this.grR1.Controls.Add(lWynFin);
            this.grR1.Controls.Add(this.tbWynFin);
            this.grR1.Controls.Add(lMetodyWyc);
            this.grR1.Controls.Add(this.tbMetodyWyc);
            this.grR1.Controls.Add(label55);
            this.grR1.Controls.Add(label56);
            this.grR1.Controls.Add(this.tbZasadyRach);
            this.grR1.Location = new System.Drawing.Point(3, 469);
            this.grR1.Name = "grR1";
            this.grR1.Size = new System.Drawing.Size(1015, 256);
            this.grR1.TabIndex = 5;
            this.grR1.TabStop = false;
            this.grR1.Text = "Zasady (polityka) rachunkowości";
            // 
            // btnSposob
            // 
            this.btnSposob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSposob.Location = new System.Drawing.Point(970, 177);
            this.btnSposob.Name = "btnSposob";
            this.btnSposob.Size = new System.Drawing.Size(32, 23);
            this.btnSposob.TabIndex = 9;
            this.btnSposob.Text = "...";
            this.btnSposob.UseVisualStyleBackColor = true;
            this.btnSposob.Click += new System.EventHandler(this.btnSposob_Click);
            // 
            // btnWynFin
            // 
            this.btnWynFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWynFin.Location = new System.Drawing.Point(970, 131);
            this.btnWynFin.Name = "btnWynFin";
            this.btnWynFin.Size = new System.Drawing.Size(32, 23);
            this.btnWynFin.TabIndex = 6;
            this.btnWynFin.Text = "...";
            this.btnWynFin.UseVisualStyleBackColor = true;
            this.btnWynFin.Click += new System.EventHandler(this.btnWynFin_Click);
            // 
            // btnMetodyWyc
            // 
            this.btnMetodyWyc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMetodyWyc.Location = new System.Drawing.Point(970, 85);
            this.btnMetodyWyc.Name = "btnMetodyWyc";
            this.btnMetodyWyc.Size = new System.Drawing.Size(32, 23);
            this.btnMetodyWyc.TabIndex = 3;
            this.btnMetodyWyc.Text = "...";
            this.btnMetodyWyc.UseVisualStyleBackColor = true;
            this.btnMetodyWyc.Click += new System.EventHandler(this.btnMetodyWyc_Click);
            // 
            // btnZasadyRach
            // 
            this.btnZasadyRach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZasadyRach.Location = new System.Drawing.Point(972, 223);
            this.btnZasadyRach.Name = "btnZasadyRach";
            this.btnZasadyRach.Size = new System.Drawing.Size(32, 23);
            this.btnZasadyRach.TabIndex = 12;
            this.btnZasadyRach.Text = "...";
            this.btnZasadyRach.UseVisualStyleBackColor = true;
            this.btnZasadyRach.Click += new System.EventHandler(this.btnZasadyRach_Click);
            // 
            // grR2
            // 
            this.grR2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grR2.Controls.Add(this.btnPozostale);
            this.grR2.Controls.Add(label24);
            this.grR2.Controls.Add(this.tbPozostale5);
            this.grR2.Controls.Add(this.btnKryteriaWyl);
            this.grR2.Controls.Add(this.btnZmianyPolityki);
            this.grR2.Controls.Add(label58);
            this.grR2.Controls.Add(this.tbKryteriaWyl);
            this.grR2.Controls.Add(label54);
            this.grR2.Controls.Add(this.tbZmianyPolityki);
            this.grR2.Controls.Add(this.btnAmortyzacja);
            this.grR2.Controls.Add(label46);
            this.grR2.Controls.Add(this.tbAmortyzacja);
            this.grR2.Controls.Add(this.btnGrupowanie);
            this.grR2.Controls.Add(label45);
            this.grR2.Controls.Add(this.tbGrupowanie);
            this.grR2.Controls.Add(this.btnSposob5);
            this.grR2.Controls.Add(this.btnWynFin5);
            this.grR2.Controls.Add(this.btnMetodyWyc5);
            this.grR2.Controls.Add(this.btnZasadyRach5);
            this.grR2.Controls.Add(label40);
            this.grR2.Controls.Add(this.tbSposob5);
            this.grR2.Controls.Add(label41);
            this.grR2.Controls.Add(this.tbWynFin5);
            this.grR2.Controls.Add(label42);
            this.grR2.Controls.Add(this.tbMetodyWyc5);
            this.grR2.Controls.Add(label43);
            this.grR2.Controls.Add(label44);
            this.grR2.Controls.Add(this.tbZasadyRach5);
            this.grR2.Location = new System.Drawing.Point(3, 731);
            this.grR2.Name = "grR2";
            this.grR2.Size = new System.Drawing.Size(1015, 512);
            this.grR2.TabIndex = 6;
            this.grR2.TabStop = false;
            this.grR2.Text = "Zasady (polityka) rachunkowości";
            this.grR2.Visible = false;
            // 
            // btnPozostale
            // 
            this.btnPozostale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPozostale.Location = new System.Drawing.Point(972, 362);
            this.btnPozostale.Name = "btnPozostale";
            this.btnPozostale.Size = new System.Drawing.Size(32, 23);
            this.btnPozostale.TabIndex = 21;
            this.btnPozostale.Text = "...";
            this.btnPozostale.UseVisualStyleBackColor = true;
            this.btnPozostale.Click += new System.EventHandler(this.btnPozostale_Click);
            // 
            // btnKryteriaWyl
            // 
            this.btnKryteriaWyl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKryteriaWyl.Location = new System.Drawing.Point(970, 468);
            this.btnKryteriaWyl.Name = "btnKryteriaWyl";
            this.btnKryteriaWyl.Size = new System.Drawing.Size(32, 23);
            this.btnKryteriaWyl.TabIndex = 27;
            this.btnKryteriaWyl.Text = "...";
            this.btnKryteriaWyl.UseVisualStyleBackColor = true;
            this.btnKryteriaWyl.Click += new System.EventHandler(this.btnKryteriaWyl_Click);
            // 
            // btnZmianyPolityki
            // 
            this.btnZmianyPolityki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZmianyPolityki.Location = new System.Drawing.Point(970, 422);
            this.btnZmianyPolityki.Name = "btnZmianyPolityki";
            this.btnZmianyPolityki.Size = new System.Drawing.Size(32, 23);
            this.btnZmianyPolityki.TabIndex = 24;
            this.btnZmianyPolityki.Text = "...";
            this.btnZmianyPolityki.UseVisualStyleBackColor = true;
            this.btnZmianyPolityki.Click += new System.EventHandler(this.btnZmianyPolityki_Click);
            // 
            // btnAmortyzacja
            // 
            this.btnAmortyzacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAmortyzacja.Location = new System.Drawing.Point(973, 207);
            this.btnAmortyzacja.Name = "btnAmortyzacja";
            this.btnAmortyzacja.Size = new System.Drawing.Size(32, 23);
            this.btnAmortyzacja.TabIndex = 12;
            this.btnAmortyzacja.Text = "...";
            this.btnAmortyzacja.UseVisualStyleBackColor = true;
            this.btnAmortyzacja.Click += new System.EventHandler(this.btnAmortyzacja_Click);
            // 
            // btnGrupowanie
            // 
            this.btnGrupowanie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGrupowanie.Location = new System.Drawing.Point(973, 113);
            this.btnGrupowanie.Name = "btnGrupowanie";
            this.btnGrupowanie.Size = new System.Drawing.Size(32, 23);
            this.btnGrupowanie.TabIndex = 6;
            this.btnGrupowanie.Text = "...";
            this.btnGrupowanie.UseVisualStyleBackColor = true;
            this.btnGrupowanie.Click += new System.EventHandler(this.btnGrupowanie_Click);
            // 
            // btnSposob5
            // 
            this.btnSposob5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSposob5.Location = new System.Drawing.Point(970, 313);
            this.btnSposob5.Name = "btnSposob5";
            this.btnSposob5.Size = new System.Drawing.Size(32, 23);
            this.btnSposob5.TabIndex = 18;
            this.btnSposob5.Text = "...";
            this.btnSposob5.UseVisualStyleBackColor = true;
            this.btnSposob5.Click += new System.EventHandler(this.btnSposob5_Click);
            // 
            // btnWynFin5
            // 
            this.btnWynFin5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWynFin5.Location = new System.Drawing.Point(970, 257);
            this.btnWynFin5.Name = "btnWynFin5";
            this.btnWynFin5.Size = new System.Drawing.Size(32, 23);
            this.btnWynFin5.TabIndex = 15;
            this.btnWynFin5.Text = "...";
            this.btnWynFin5.UseVisualStyleBackColor = true;
            this.btnWynFin5.Click += new System.EventHandler(this.btnWynFin5_Click);
            // 
            // btnMetodyWyc5
            // 
            this.btnMetodyWyc5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMetodyWyc5.Location = new System.Drawing.Point(973, 159);
            this.btnMetodyWyc5.Name = "btnMetodyWyc5";
            this.btnMetodyWyc5.Size = new System.Drawing.Size(32, 23);
            this.btnMetodyWyc5.TabIndex = 9;
            this.btnMetodyWyc5.Text = "...";
            this.btnMetodyWyc5.UseVisualStyleBackColor = true;
            this.btnMetodyWyc5.Click += new System.EventHandler(this.btnMetodyWyc5_Click);
            // 
            // btnZasadyRach5
            // 
            this.btnZasadyRach5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZasadyRach5.Location = new System.Drawing.Point(970, 50);
            this.btnZasadyRach5.Name = "btnZasadyRach5";
            this.btnZasadyRach5.Size = new System.Drawing.Size(32, 23);
            this.btnZasadyRach5.TabIndex = 2;
            this.btnZasadyRach5.Text = "...";
            this.btnZasadyRach5.UseVisualStyleBackColor = true;
            this.btnZasadyRach5.Click += new System.EventHandler(this.btnZasadyRach5_Click);
            // 
            // grPozUz
            // 
            this.grPozUz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grPozUz.Controls.Add(this.btnOpis1);
            this.grPozUz.Controls.Add(label23);
            this.grPozUz.Controls.Add(this.tbOpis1);
            this.grPozUz.Controls.Add(this.btnNazwaPozycji1);
            this.grPozUz.Controls.Add(label22);
            this.grPozUz.Controls.Add(this.tbNazwaPozycji1);
            this.grPozUz.Location = new System.Drawing.Point(3, 1249);
            this.grPozUz.Name = "grPozUz";
            this.grPozUz.Size = new System.Drawing.Size(1015, 121);
            this.grPozUz.TabIndex = 7;
            this.grPozUz.TabStop = false;
            this.grPozUz.Text = "Informacja uszczegóławiająca, wynikająca z potrzeb lub specyfiki jednostki";
            this.grPozUz.Visible = false;
            // 
            // btnOpis1
            // 
            this.btnOpis1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpis1.Location = new System.Drawing.Point(970, 92);
            this.btnOpis1.Name = "btnOpis1";
            this.btnOpis1.Size = new System.Drawing.Size(32, 23);
            this.btnOpis1.TabIndex = 5;
            this.btnOpis1.Text = "...";
            this.btnOpis1.UseVisualStyleBackColor = true;
            this.btnOpis1.Click += new System.EventHandler(this.btnOpis1_Click);
            // 
            // btnNazwaPozycji1
            // 
            this.btnNazwaPozycji1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNazwaPozycji1.Location = new System.Drawing.Point(970, 45);
            this.btnNazwaPozycji1.Name = "btnNazwaPozycji1";
            this.btnNazwaPozycji1.Size = new System.Drawing.Size(32, 23);
            this.btnNazwaPozycji1.TabIndex = 2;
            this.btnNazwaPozycji1.Text = "...";
            this.btnNazwaPozycji1.UseVisualStyleBackColor = true;
            this.btnNazwaPozycji1.Click += new System.EventHandler(this.btnNazwaPozycji1_Click);
            // 
            // grR7
            // 
            this.grR7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grR7.Controls.Add(label61);
            this.grR7.Controls.Add(this.btnWynFin7);
            this.grR7.Controls.Add(this.btnMetodyWyc7);
            this.grR7.Controls.Add(this.btnZasadyRach7);
            this.grR7.Controls.Add(this.btnSposob7);
            this.grR7.Controls.Add(label59);
            this.grR7.Controls.Add(this.tbWynFin7);
            this.grR7.Controls.Add(label60);
            this.grR7.Controls.Add(this.tbMetodyWyc7);
            this.grR7.Controls.Add(this.tbZasadyRach7);
            this.grR7.Controls.Add(label62);
            this.grR7.Controls.Add(label63);
            this.grR7.Controls.Add(this.tbSposob7);
            this.grR7.Location = new System.Drawing.Point(3, 1376);
            this.grR7.Name = "grR7";
            this.grR7.Size = new System.Drawing.Size(1015, 236);
            this.grR7.TabIndex = 8;
            this.grR7.TabStop = false;
            this.grR7.Text = "Zasady (polityka) rachunkowości";
            // 
            // btnWynFin7
            // 
            this.btnWynFin7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWynFin7.Location = new System.Drawing.Point(970, 161);
            this.btnWynFin7.Name = "btnWynFin7";
            this.btnWynFin7.Size = new System.Drawing.Size(32, 23);
            this.btnWynFin7.TabIndex = 9;
            this.btnWynFin7.Text = "...";
            this.btnWynFin7.UseVisualStyleBackColor = true;
            this.btnWynFin7.Click += new System.EventHandler(this.btnWynFin7_Click);
            // 
            // btnMetodyWyc7
            // 
            this.btnMetodyWyc7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMetodyWyc7.Location = new System.Drawing.Point(970, 115);
            this.btnMetodyWyc7.Name = "btnMetodyWyc7";
            this.btnMetodyWyc7.Size = new System.Drawing.Size(32, 23);
            this.btnMetodyWyc7.TabIndex = 6;
            this.btnMetodyWyc7.Text = "...";
            this.btnMetodyWyc7.UseVisualStyleBackColor = true;
            this.btnMetodyWyc7.Click += new System.EventHandler(this.btnMetodyWyc7_Click);
            // 
            // btnZasadyRach7
            // 
            this.btnZasadyRach7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZasadyRach7.Location = new System.Drawing.Point(971, 51);
            this.btnZasadyRach7.Name = "btnZasadyRach7";
            this.btnZasadyRach7.Size = new System.Drawing.Size(32, 23);
            this.btnZasadyRach7.TabIndex = 3;
            this.btnZasadyRach7.Text = "...";
            this.btnZasadyRach7.UseVisualStyleBackColor = true;
            this.btnZasadyRach7.Click += new System.EventHandler(this.btnZasadyRach7_Click);
            // 
            // btnSposob7
            // 
            this.btnSposob7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSposob7.Location = new System.Drawing.Point(972, 207);
            this.btnSposob7.Name = "btnSposob7";
            this.btnSposob7.Size = new System.Drawing.Size(32, 23);
            this.btnSposob7.TabIndex = 12;
            this.btnSposob7.Text = "...";
            this.btnSposob7.UseVisualStyleBackColor = true;
            this.btnSposob7.Click += new System.EventHandler(this.btnSposob7_Click);
            // 
            // gbInfUproszczenia
            // 
            this.gbInfUproszczenia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInfUproszczenia.Controls.Add(this.btnInfUproszczenia);
            this.gbInfUproszczenia.Controls.Add(this.tbInfUproszczenia);
            this.gbInfUproszczenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbInfUproszczenia.Location = new System.Drawing.Point(3, 1618);
            this.gbInfUproszczenia.Name = "gbInfUproszczenia";
            this.gbInfUproszczenia.Size = new System.Drawing.Size(1013, 54);
            this.gbInfUproszczenia.TabIndex = 9;
            this.gbInfUproszczenia.TabStop = false;
            this.gbInfUproszczenia.Text = "Wskazanie zastosowanych uproszczeń przewidzianych dla jednostek małych";
            this.gbInfUproszczenia.Visible = false;
            // 
            // btnInfUproszczenia
            // 
            this.btnInfUproszczenia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfUproszczenia.Location = new System.Drawing.Point(972, 18);
            this.btnInfUproszczenia.Name = "btnInfUproszczenia";
            this.btnInfUproszczenia.Size = new System.Drawing.Size(32, 23);
            this.btnInfUproszczenia.TabIndex = 2;
            this.btnInfUproszczenia.Text = "...";
            this.btnInfUproszczenia.UseVisualStyleBackColor = true;
            this.btnInfUproszczenia.Click += new System.EventHandler(this.btnInfUproszczenia_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbAktualizacjaW);
            this.panel3.Controls.Add(label18);
            this.panel3.Controls.Add(this.tbUzytkownikW);
            this.panel3.Controls.Add(label19);
        }
    }
}
