namespace P88_FK
{
    /// <summary>
    /// The part of the form's designer code that no piece held: the rest of the consolidated tax
    /// tab's navigator, the top panel Spr with its labels and the two document switches, the
    /// error provider, and the unit, introduction and tax boxes (the norneVia controls up to F1p;
    /// F_SprawozdaniaXML.Formularz.Designer.cs takes over at F2p). The positions follow the
    /// labels beside each box in the other designer pieces; the handlers are those the code holds
    /// for these boxes.
    /// </summary>
    public partial class F_SprawozdaniaXML
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML));
            // 
            // bindingNavi7s
            // 
            this.bindingNavi7s.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi7s.MoveFirstItem = this.toolStripButton42;
            this.bindingNavi7s.MoveLastItem = this.toolStripButton45;
            this.bindingNavi7s.MoveNextItem = this.toolStripButton44;
            this.bindingNavi7s.MovePreviousItem = this.toolStripButton43;
            this.bindingNavi7s.Name = "bindingNavi7s";
            this.bindingNavi7s.PositionItem = this.toolStripTextBox9;
            this.bindingNavi7s.Size = new System.Drawing.Size(1154, 25);
            this.bindingNavi7s.TabIndex = 16;
            this.bindingNavi7s.Text = "Nawigacja";
            this.toolStripLabel9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel9.Text = "of {0}";
            this.toolStripLabel9.ToolTipText = "Całkowita liczba rekordów";
            NaviButton(this.toolStripButton42, "toolStripButton42", "Pierwszy rekord", resources);
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            NaviButton(this.toolStripButton43, "toolStripButton43", "Poprzedni rekord", resources);
            this.toolStripTextBox9.AccessibleName = "Pozycja";
            this.toolStripTextBox9.AutoSize = false;
            this.toolStripTextBox9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox9.Name = "toolStripTextBox9";
            this.toolStripTextBox9.Size = new System.Drawing.Size(50, 25);
            this.toolStripTextBox9.Text = "0";
            this.toolStripTextBox9.ToolTipText = "Bieżąca pozycja";
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            NaviButton(this.toolStripButton44, "toolStripButton44", "Następny rekord", resources);
            NaviButton(this.toolStripButton45, "toolStripButton45", "Ostatni rekord", resources);
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            NaviButton(this.btnEdit7, "btnEdit7", "Popraw", resources);
            this.btnEdit7.Click += new System.EventHandler(this.btnEdit7_Click);
            this.toolStripSeparator52.Name = "toolStripSeparator52";
            NaviButton(this.btnExportToCSV7, "btnExportToCSV7", "Eksportuj dane do CSV", resources);
            this.btnExportToCSV7.Click += new System.EventHandler(this.btnExportToCSV7_Click);
            NaviButton(this.btnPrintPodDochSk, "btnPrintPodDochSk", "Drukuj", resources);
            this.btnPrintPodDochSk.Click += new System.EventHandler(this.btnPrintPodDochSk_Click);
            NaviButton(this.btnRefresh7, "btnRefresh7", "Odśwież", resources);
            this.btnRefresh7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh7.ToolTipText = "F6 - Odśwież";
            this.btnRefresh7.Click += new System.EventHandler(this.btnRefresh7_Click);
            this.toolStripSeparator53.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator53.Name = "toolStripSeparator53";
            NaviButton(this.toolStripButton53, "toolStripButton53", "Zakończ", resources);
            this.toolStripButton53.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton53.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // Spr
            // 
            this.Spr.Controls.Add(this.lTypSpr);
            this.Spr.Controls.Add(this.label14);
            this.Spr.Controls.Add(this.lblMiesiac);
            this.Spr.Controls.Add(this.cbJedn);
            this.Spr.Controls.Add(this.label3);
            this.Spr.Controls.Add(this.dtpDataOd);
            this.Spr.Controls.Add(this.label2);
            this.Spr.Controls.Add(this.dtpDataDo);
            this.Spr.Controls.Add(this.label7);
            this.Spr.Controls.Add(this.cbOkr);
            this.Spr.Controls.Add(this.chZatw);
            this.Spr.Controls.Add(this.chBZ);
            this.Spr.Dock = System.Windows.Forms.DockStyle.Top;
            this.Spr.Location = new System.Drawing.Point(0, 0);
            this.Spr.Name = "Spr";
            this.Spr.Size = new System.Drawing.Size(1168, 160);
            this.Spr.TabIndex = 0;
            this.lTypSpr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lTypSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTypSpr.Location = new System.Drawing.Point(512, 2);
            this.lTypSpr.Name = "lTypSpr";
            this.lTypSpr.Size = new System.Drawing.Size(614, 24);
            this.lTypSpr.TabIndex = 12;
            this.lTypSpr.Text = "Podstawowe  (dla jednostek innych niz bank, zakładów ubezpieczeń i reasekuracji)";
            this.lTypSpr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            SprLabel(this.label14, "label14", "SPRAWOZDANIE FINANSOWE", 10, 60, 500, 11);
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            SprLabel(this.lblMiesiac, "lblMiesiac", "Jednostka", 10, 31, 100, 0);
            SprLabel(this.label3, "label3", "Okres od dnia", 860, 77, 120, 7);
            SprLabel(this.label2, "label2", "do dnia", 860, 109, 120, 9);
            SprLabel(this.label7, "label7", "Dane porównawcze za okres", 10, 116, 265, 4);
            this.chZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chZatw.Location = new System.Drawing.Point(590, 100);
            this.chZatw.Name = "chZatw";
            this.chZatw.Size = new System.Drawing.Size(260, 24);
            this.chZatw.TabIndex = 6;
            this.chZatw.Text = "tylko dokumenty zatwierdzone";
            this.chBZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chBZ.Location = new System.Drawing.Point(590, 126);
            this.chBZ.Name = "chBZ";
            this.chBZ.Size = new System.Drawing.Size(260, 24);
            this.chBZ.TabIndex = 11;
            this.chBZ.Text = "bez dokumentów BZ";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // dtpDataSp
            // 
            this.dtpDataSp.AllowNull = false;
            this.dtpDataSp.CustomFormat = "dd-MM-yyyy";
            this.dtpDataSp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dtpDataSp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataSp.Location = new System.Drawing.Point(190, 178);
            this.dtpDataSp.Name = "dtpDataSp";
            this.dtpDataSp.ShowWeekNumbers = false;
            this.dtpDataSp.Size = new System.Drawing.Size(140, 23);
            this.dtpDataSp.TabIndex = 8;
            this.dtpDataSp.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataSp_Validating);
            this.dtpDataSp.ValueChanged += new System.EventHandler(this.dtpDataSp_ValueChanged);
            // 
            // dtpOkrDod, dtpOkrDdo
            // 
            OkrPicker(this.dtpOkrDod, "dtpOkrDod", 120, 1);
            this.dtpOkrDod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpOkrDod_KeyDown);
            OkrPicker(this.dtpOkrDdo, "dtpOkrDdo", 360, 3);
            this.dtpOkrDdo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpOkrDdo_KeyDown);
            // 
            // unit data (tab SJ)
            // 
            Box(this.tbNazwaFirmy, "tbNazwaFirmy", 118, 23, 684, 23, 1);
            Box(this.tbPowiatS, "tbPowiatS", 118, 53, 400, 23, 2);
            Box(this.tbGminaS, "tbGminaS", 118, 79, 400, 23, 3);
            Box(this.tbMiastoS, "tbMiastoS", 118, 106, 400, 23, 4);
            Box(this.tbPowiat, "tbPowiat", 110, 73, 400, 23, 3);
            Box(this.tbGmina, "tbGmina", 110, 99, 400, 23, 4);
            Box(this.tbUlica, "tbUlica", 110, 125, 650, 23, 5);
            Box(this.tbNrDomu, "tbNrDomu", 110, 151, 120, 23, 6);
            Box(this.tbNrLokalu, "tbNrLokalu", 350, 151, 120, 23, 7);
            Box(this.tbMiasto, "tbMiasto", 110, 177, 400, 23, 8);
            Box(this.tbKodPocztowy, "tbKodPocztowy", 110, 203, 120, 23, 9);
            Box(this.tbPoczta, "tbPoczta", 350, 203, 400, 23, 10);
            Box(this.tbPKD, "tbPKD", 110, 22, 660, 23, 1);
            Box(this.tbPrzedmiotDziG, "tbPrzedmiotDziG", 110, 52, 660, 23, 2);
            Box(this.tbNIP, "tbNIP", 260, 25, 200, 23, 1);
            Box(this.tbKRS, "tbKRS", 260, 51, 200, 23, 2);
            Box(this.tbUzytkownikJ, "tbUzytkownikJ", 130, 21, 200, 23, 1);
            Box(this.tbAktualizacjaJ, "tbAktualizacjaJ", 430, 21, 160, 23, 2);
            this.tbUzytkownikJ.Enabled = false;
            this.tbAktualizacjaJ.Enabled = false;
            // 
            // introduction (tab Wprowadzenie)
            // 
            Box(this.tbUzytkownikW, "tbUzytkownikW", 130, 21, 200, 23, 1);
            Box(this.tbAktualizacjaW, "tbAktualizacjaW", 430, 21, 160, 23, 2);
            this.tbUzytkownikW.Enabled = false;
            this.tbAktualizacjaW.Enabled = false;
            Box(this.tbInfKryteria, "tbInfKryteria", 45, 67, 920, 23, 1);
            Box(this.tbOpisZagr, "tbOpisZagr", 17, 118, 945, 23, 3);
            Box(this.tbOpisMetPol, "tbOpisMetPol", 45, 45, 920, 23, 2);
            Box(this.tbMetodyWyc, "tbMetodyWyc", 45, 85, 920, 23, 1);
            Box(this.tbWynFin, "tbWynFin", 45, 131, 920, 23, 2);
            Box(this.tbSposob, "tbSposob", 45, 177, 920, 23, 3);
            Box(this.tbZasadyRach, "tbZasadyRach", 45, 223, 920, 23, 4);
            Box(this.tbNazwaPozycji1, "tbNazwaPozycji1", 45, 45, 920, 23, 1);
            Box(this.tbOpis1, "tbOpis1", 45, 92, 920, 23, 2);
            Box(this.tbZasadyRach5, "tbZasadyRach5", 45, 50, 920, 23, 1);
            Box(this.tbGrupowanie, "tbGrupowanie", 45, 113, 920, 23, 2);
            Box(this.tbMetodyWyc5, "tbMetodyWyc5", 45, 159, 920, 23, 3);
            Box(this.tbAmortyzacja, "tbAmortyzacja", 45, 207, 920, 23, 4);
            Box(this.tbWynFin5, "tbWynFin5", 45, 257, 920, 23, 5);
            Box(this.tbSposob5, "tbSposob5", 45, 313, 920, 23, 6);
            Box(this.tbPozostale5, "tbPozostale5", 45, 362, 920, 23, 7);
            Box(this.tbZmianyPolityki, "tbZmianyPolityki", 45, 422, 920, 23, 8);
            Box(this.tbKryteriaWyl, "tbKryteriaWyl", 45, 468, 920, 23, 9);
            Box(this.tbZasadyRach7, "tbZasadyRach7", 45, 51, 920, 23, 1);
            Box(this.tbMetodyWyc7, "tbMetodyWyc7", 45, 115, 920, 23, 2);
            Box(this.tbWynFin7, "tbWynFin7", 45, 161, 920, 23, 3);
            Box(this.tbSposob7, "tbSposob7", 45, 207, 920, 23, 4);
            Box(this.tbInfUproszczenia, "tbInfUproszczenia", 45, 18, 920, 23, 1);
            // 
            // income tax (tab Podatek dochodowy): sums in column 0 are worked out by SumaPD
            // 
            Amount(this.A0, "A0", 360, 2, 1, false);
            this.A0.Leave += new System.EventHandler(this.A0_Leave);
            Amount(this.A0p, "A0p", 360, 30, 2, false);
            this.A0p.Leave += new System.EventHandler(this.A0p_Leave);
            Amount(this.B0, "B0", 360, 2, 1, true);
            Amount(this.B1, "B1", 550, 2, 2, false);
            this.B1.Leave += new System.EventHandler(this.B1_Leave);
            Amount(this.B2, "B2", 740, 2, 3, false);
            this.B2.Leave += new System.EventHandler(this.B2_Leave);
            Amount(this.B0p, "B0p", 360, 30, 7, true);
            Amount(this.B1p, "B1p", 550, 30, 8, false);
            this.B1p.Leave += new System.EventHandler(this.B1p_Leave);
            Amount(this.B2p, "B2p", 740, 30, 9, false);
            this.B2p.Leave += new System.EventHandler(this.B2p_Leave);
            Amount(this.C0, "C0", 360, 2, 1, true);
            Amount(this.C1, "C1", 550, 2, 2, false);
            this.C1.Leave += new System.EventHandler(this.C1_Leave);
            Amount(this.C2, "C2", 740, 2, 3, false);
            this.C2.Leave += new System.EventHandler(this.C2_Leave);
            Amount(this.C0p, "C0p", 360, 30, 7, true);
            Amount(this.C1p, "C1p", 550, 30, 8, false);
            this.C1p.Leave += new System.EventHandler(this.C1p_Leave);
            Amount(this.C2p, "C2p", 740, 30, 9, false);
            this.C2p.Leave += new System.EventHandler(this.C2p_Leave);
            Amount(this.D0, "D0", 360, 2, 1, true);
            Amount(this.D1, "D1", 550, 2, 2, false);
            this.D1.Leave += new System.EventHandler(this.D1_Leave);
            Amount(this.D2, "D2", 740, 2, 3, false);
            this.D2.Leave += new System.EventHandler(this.D2_Leave);
            Amount(this.D0p, "D0p", 360, 30, 7, true);
            Amount(this.D1p, "D1p", 550, 30, 8, false);
            this.D1p.Leave += new System.EventHandler(this.D1p_Leave);
            Amount(this.D2p, "D2p", 740, 30, 9, false);
            this.D2p.Leave += new System.EventHandler(this.D2p_Leave);
            Amount(this.E0, "E0", 360, 2, 1, true);
            Amount(this.E1, "E1", 550, 2, 2, false);
            this.E1.Leave += new System.EventHandler(this.E1_Leave);
            Amount(this.E2, "E2", 740, 2, 3, false);
            this.E2.Leave += new System.EventHandler(this.E2_Leave);
            Amount(this.E0p, "E0p", 360, 30, 7, true);
            Amount(this.E1p, "E1p", 550, 30, 8, false);
            this.E1p.Leave += new System.EventHandler(this.E1p_Leave);
            Amount(this.E2p, "E2p", 740, 30, 9, false);
            this.E2p.Leave += new System.EventHandler(this.E2p_Leave);
            Amount(this.F1p, "F1p", 550, 30, 8, false);
            this.F1p.Leave += new System.EventHandler(this.F1p_Leave);
            // 
            // F2p
            // 
            F2p.AutoSelectText = false;
            F2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        }

        private static void NaviButton(System.Windows.Forms.ToolStripButton b, string name, string text, System.ComponentModel.ComponentResourceManager resources)
        {
            b.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            b.Image = ((System.Drawing.Image)(resources.GetObject(name + ".Image")));
            b.ImageTransparentColor = System.Drawing.Color.Magenta;
            b.Name = name;
            b.RightToLeftAutoMirrorImage = true;
            b.Size = new System.Drawing.Size(23, 22);
            b.Text = text;
        }

        private static void SprLabel(System.Windows.Forms.Label l, string name, string text, int x, int y, int width, int tab)
        {
            l.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            l.Location = new System.Drawing.Point(x, y);
            l.Name = name;
            l.Size = new System.Drawing.Size(width, 20);
            l.TabIndex = tab;
            l.Text = text;
        }

        private static void OkrPicker(norneVia.gnDateTimePicker p, string name, int x, int tab)
        {
            p.AllowNull = true;
            p.CustomFormat = "dd-MM-yyyy";
            p.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            p.Location = new System.Drawing.Point(x, 22);
            p.Name = name;
            p.ShowWeekNumbers = false;
            p.Size = new System.Drawing.Size(140, 23);
            p.TabIndex = tab;
        }

        private static void Box(norneVia.gnTextBoxCtrl t, string name, int x, int y, int width, int height, int tab)
        {
            t.AutoSelectText = false;
            t.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            t.FocusedForeColor = System.Drawing.Color.Black;
            t.Hint = null;
            t.HintForeColor = System.Drawing.Color.Gray;
            t.Location = new System.Drawing.Point(x, y);
            t.Name = name;
            t.Size = new System.Drawing.Size(width, height);
            t.TabIndex = tab;
        }

        private static void Amount(norneVia.gnTextBoxCtrl t, string name, int x, int y, int tab, bool sum)
        {
            Box(t, name, x, y, 180, 26, tab);
            t.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            t.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            if (sum)
            {
                t.BackColor = System.Drawing.SystemColors.Control;
                t.ReadOnly = true;
            }
        }
    }
}
