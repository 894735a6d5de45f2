namespace P88_FK
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each grid is added before its bars so it fills the remaining space.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 524);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1055, 48);
            this.panel3.TabIndex = 1;

            this.panel2.Controls.Add(this.btnKopiaWpr);
            this.panel2.Controls.Add(this.btnPrintW);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.btnSaveW);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1058, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(99, 569);
            this.panel2.TabIndex = 2;

            this.btnKopiaWpr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKopiaWpr.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnKopiaWpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKopiaWpr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKopiaWpr.Location = new System.Drawing.Point(7, 490);
            this.btnKopiaWpr.Name = "btnKopiaWpr";
            this.btnKopiaWpr.Size = new System.Drawing.Size(87, 46);
            this.btnKopiaWpr.TabIndex = 3;
            this.btnKopiaWpr.Text = "Kopiuj opisy z poprz. roku";
            this.btnKopiaWpr.UseVisualStyleBackColor = true;
            this.btnKopiaWpr.Click += new System.EventHandler(this.btnKopiaWpr_Click);

            this.btnPrintW.CausesValidation = false;
            this.btnPrintW.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrintW.Image = (System.Drawing.Image)resources.GetObject("btnPrintW.Image");
            this.btnPrintW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintW.Location = new System.Drawing.Point(7, 110);
            this.btnPrintW.Name = "btnPrintW";
            this.btnPrintW.Size = new System.Drawing.Size(87, 28);
            this.btnPrintW.TabIndex = 1;
            this.btnPrintW.Text = "Drukuj";
            this.btnPrintW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintW.UseVisualStyleBackColor = true;
            this.btnPrintW.Click += new System.EventHandler(this.btnPrintW_Click);

            this.button3.CausesValidation = false;
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Image = (System.Drawing.Image)resources.GetObject("button3.Image");
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(7, 144);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(87, 28);
            this.button3.TabIndex = 2;
            this.button3.Text = "Zakończ";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnExit_Click);

            this.btnSaveW.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSaveW.Image = (System.Drawing.Image)resources.GetObject("btnSaveW.Image");
            this.btnSaveW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveW.Location = new System.Drawing.Point(7, 76);
            this.btnSaveW.Name = "btnSaveW";
            this.btnSaveW.Size = new System.Drawing.Size(87, 28);
            this.btnSaveW.TabIndex = 0;
            this.btnSaveW.Text = "Zapisz";
            this.btnSaveW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveW.UseVisualStyleBackColor = true;
            this.btnSaveW.Click += new System.EventHandler(this.btnSaveW_Click);

            this.tabBilans.Controls.Add(this.dgMain1);
            this.tabBilans.Controls.Add(this.bindingNavi1);
            this.tabBilans.Controls.Add(this.panTop1);
            this.tabBilans.Location = new System.Drawing.Point(4, 25);
            this.tabBilans.Name = "tabBilans";
            this.tabBilans.Padding = new System.Windows.Forms.Padding(3);
            this.tabBilans.Size = new System.Drawing.Size(1160, 572);
            this.tabBilans.TabIndex = 3;
            this.tabBilans.Text = "Bilans";
            this.tabBilans.UseVisualStyleBackColor = true;
            this.dgMain1.AllowUserToAddRows = false;
            this.dgMain1.AllowUserToDeleteRows = false;
            this.dgMain1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcLp1, this.dgcNazwa1, this.dgcKwota21, this.dgcKwota11, this.dgcKwota31, this.dgcKK1 });
            this.dgMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain1.Location = new System.Drawing.Point(3, 78);
            this.dgMain1.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain1.Name = "dgMain1";
            this.dgMain1.ReadOnly = true;
            this.dgMain1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain1.Size = new System.Drawing.Size(1154, 491);
            this.dgMain1.TabIndex = 15;
            this.dgMain1.DoubleClick += new System.EventHandler(this.dgMain1_DoubleClick);

            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = this.bindingNavigatorCount;
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnEdit1,
            this.btnExportToCSV1,
            this.btnRefresh1,
            this.toolStripSeparator2,
            this.AktK1,
            this.btnPrint1,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator54,
            this.Nalicz1,
            this.toolStripSeparator3,
            this.Zeruj1,
            this.toolStripSeparator34,
            this.Konstrukcja1});
            this.bindingNavi1.Location = new System.Drawing.Point(3, 50);
            this.bindingNavi1.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi1.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi1.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = this.bindingNaviPosition;
            this.bindingNavi1.Size = new System.Drawing.Size(1154, 28);
            this.bindingNavi1.TabIndex = 11;
            this.bindingNavi1.Text = "Nawigacja";
            this.bindingNavigatorCount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(41, 25);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(73, 25);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 28);
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            this.btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit1.Image = (System.Drawing.Image)resources.GetObject("btnEdit1.Image");
            this.btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit1.Name = "btnEdit1";
            this.btnEdit1.Size = new System.Drawing.Size(23, 25);
            this.btnEdit1.Text = "Edycja pozycji";
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV1.Image");
            this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
            this.btnRefresh1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh1.Image = (System.Drawing.Image)resources.GetObject("btnRefresh1.Image");
            this.btnRefresh1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh1.Text = "Odśwież";
            this.btnRefresh1.ToolTipText = "F6 - Odśwież";
            this.btnRefresh1.Click += new System.EventHandler(this.btnRefresh1_Click);
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            this.AktK1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AktK1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AktK1.Image = (System.Drawing.Image)resources.GetObject("AktK1.Image");
            this.AktK1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AktK1.Name = "AktK1";
            this.AktK1.Size = new System.Drawing.Size(187, 25);
            this.AktK1.Text = "Aktualizuj wg konstrukcji";
            this.AktK1.ToolTipText = "Konstrukcja sprawozdania";
            this.AktK1.Click += new System.EventHandler(this.AktK1_Click);
            this.btnPrint1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint1_1,
            this.btnPrint1_2,
            this.btnPrint1_3,
            this.btnPrint1_4});
            this.btnPrint1.Image = (System.Drawing.Image)resources.GetObject("btnPrint1.Image");
            this.btnPrint1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(29, 25);
            this.btnPrint1.Text = "Drukuj";
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            this.btnPrint1_1.Name = "btnPrint1_1";
            this.btnPrint1_1.Size = new System.Drawing.Size(293, 26);
            this.btnPrint1_1.Text = "Wg wzorca sprawozdania";
            this.btnPrint1_1.Click += new System.EventHandler(this.btnPrint1_1_Click);
            this.btnPrint1_2.Name = "btnPrint1_2";
            this.btnPrint1_2.Size = new System.Drawing.Size(293, 26);
            this.btnPrint1_2.Text = "Wiersze formularza";
            this.btnPrint1_2.Click += new System.EventHandler(this.btnPrint1_2_Click);
            this.btnPrint1_3.Name = "btnPrint1_3";
            this.btnPrint1_3.Size = new System.Drawing.Size(293, 26);
            this.btnPrint1_3.Text = "Wiersze formularza z kontami";
            this.btnPrint1_3.Click += new System.EventHandler(this.btnPrint1_3_Click);
            this.btnPrint1_4.Name = "btnPrint1_4";
            this.btnPrint1_4.Size = new System.Drawing.Size(293, 26);
            this.btnPrint1_4.Text = "Sprawdzenie zgodności blansu";
            this.btnPrint1_4.Click += new System.EventHandler(this.btnPrint1_4_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton1.Text = "Zamknij okno";
            this.toolStripButton1.Click += new System.EventHandler(this.btnExit_Click);
            this.toolStripSeparator54.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            this.toolStripSeparator54.Size = new System.Drawing.Size(6, 28);
            this.Nalicz1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Nalicz1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Nalicz1.Image = (System.Drawing.Image)resources.GetObject("Nalicz1.Image");
            this.Nalicz1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Nalicz1.Name = "Nalicz1";
            this.Nalicz1.Size = new System.Drawing.Size(56, 25);
            this.Nalicz1.Text = "Nalicz";
            this.Nalicz1.Click += new System.EventHandler(this.Nalicz1_Click);
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            this.Zeruj1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Zeruj1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zeruj1.Image = (System.Drawing.Image)resources.GetObject("Zeruj1.Image");
            this.Zeruj1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Zeruj1.Name = "Zeruj1";
            this.Zeruj1.Size = new System.Drawing.Size(179, 25);
            this.Zeruj1.Text = "Usuń dane z formularza";
            this.Zeruj1.ToolTipText = "Usuń dane z formularza";
            this.Zeruj1.Click += new System.EventHandler(this.Zeruj1_Click);
            this.toolStripSeparator34.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(6, 28);
            this.Konstrukcja1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Konstrukcja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Konstrukcja1.Image = (System.Drawing.Image)resources.GetObject("Konstrukcja1.Image");
            this.Konstrukcja1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Konstrukcja1.Name = "Konstrukcja1";
            this.Konstrukcja1.Size = new System.Drawing.Size(195, 25);
            this.Konstrukcja1.Text = "Konstrukcja sprawozdania";
            this.Konstrukcja1.ToolTipText = "Konstrukcja sprawozdania";
            this.Konstrukcja1.Click += new System.EventHandler(this.Konstrukcja1_Click);
            this.panTop1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTop1.Controls.Add(this.chBlokada1);
            this.panTop1.Controls.Add(this.lblOpis1a);
            this.panTop1.Controls.Add(this.lblOpis1);
            this.panTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop1.Location = new System.Drawing.Point(3, 3);
            this.panTop1.Margin = new System.Windows.Forms.Padding(4);
            this.panTop1.Name = "panTop1";
            this.panTop1.Size = new System.Drawing.Size(1154, 47);
            this.panTop1.TabIndex = 12;
            this.chBlokada1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chBlokada1.AutoSize = true;
            this.chBlokada1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBlokada1.Location = new System.Drawing.Point(964, 16);
            this.chBlokada1.Name = "chBlokada1";
            this.chBlokada1.Size = new System.Drawing.Size(176, 21);
            this.chBlokada1.TabIndex = 6;
            this.chBlokada1.Text = "Blokada zmiany danych\r\n";
            this.chBlokada1.UseVisualStyleBackColor = true;
            this.chBlokada1.Click += new System.EventHandler(this.chBlokada1_Click);
            this.lblOpis1a.AutoSize = true;
            this.lblOpis1a.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis1a.Location = new System.Drawing.Point(6, 23);
            this.lblOpis1a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis1a.Name = "lblOpis1a";
            this.lblOpis1a.Size = new System.Drawing.Size(86, 17);
            this.lblOpis1a.TabIndex = 5;
            this.lblOpis1a.Text = "Opis bilansu";
            this.lblOpis1.AutoSize = true;
            this.lblOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis1.Location = new System.Drawing.Point(4, 4);
            this.lblOpis1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis1.Name = "lblOpis1";
            this.lblOpis1.Size = new System.Drawing.Size(98, 17);
            this.lblOpis1.TabIndex = 4;
            this.lblOpis1.Text = "Opis bilansu";

            this.tabRZISKalk.Controls.Add(this.dgMain2);
            this.tabRZISKalk.Controls.Add(this.bindingNavi2);
            this.tabRZISKalk.Controls.Add(this.panTop2);
            this.tabRZISKalk.Location = new System.Drawing.Point(4, 25);
            this.tabRZISKalk.Name = "tabRZISKalk";
            this.tabRZISKalk.Padding = new System.Windows.Forms.Padding(3);
            this.tabRZISKalk.Size = new System.Drawing.Size(1160, 572);
            this.tabRZISKalk.TabIndex = 4;
            this.tabRZISKalk.Text = "RZiS (kalk)";
            this.tabRZISKalk.UseVisualStyleBackColor = true;
            this.dgMain2.AllowUserToAddRows = false;
            this.dgMain2.AllowUserToDeleteRows = false;
            this.dgMain2.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcLp2, this.dgcNazwa2, this.dgcKwota22, this.dgcKwota12, this.dgcKK2 });
            this.dgMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain2.Location = new System.Drawing.Point(3, 78);
            this.dgMain2.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain2.Name = "dgMain2";
            this.dgMain2.ReadOnly = true;
            this.dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain2.Size = new System.Drawing.Size(1154, 491);
            this.dgMain2.TabIndex = 17;
            this.dgMain2.DoubleClick += new System.EventHandler(this.dgMain2_DoubleClick);
            this.dgcLp2.DataPropertyName = "Lp";
            this.dgcLp2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp2.Frozen = true;
            this.dgcLp2.HeaderText = "Lp";
            this.dgcLp2.Name = "dgcLp2";
            this.dgcLp2.ReadOnly = true;
            this.dgcLp2.Width = 40;
            this.dgcNazwa2.DataPropertyName = "Nazwa";
            this.dgcNazwa2.HeaderText = "Nazwa";
            this.dgcNazwa2.Name = "dgcNazwa2";
            this.dgcNazwa2.ReadOnly = true;
            this.dgcNazwa2.Width = 500;
            this.dgcKwota22.DataPropertyName = "Kwota2";
            this.dgcKwota22.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKwota22.DefaultCellStyle.Format = "N2";
            this.dgcKwota22.DefaultCellStyle.NullValue = null;
            this.dgcKwota22.HeaderText = "aktualy rok";
            this.dgcKwota22.Name = "dgcKwota22";
            this.dgcKwota22.ReadOnly = true;
            this.dgcKwota22.Width = 150;
            this.dgcKwota12.DataPropertyName = "Kwota1";
            this.dgcKwota12.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKwota12.DefaultCellStyle.Format = "N2";
            this.dgcKwota12.DefaultCellStyle.NullValue = null;
            this.dgcKwota12.HeaderText = "poprzedni rok";
            this.dgcKwota12.Name = "dgcKwota12";
            this.dgcKwota12.ReadOnly = true;
            this.dgcKwota12.Width = 150;
            this.dgcKK2.DataPropertyName = "KK";
            this.dgcKK2.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKK2.HeaderText = "K";
            this.dgcKK2.Name = "dgcKK2";
            this.dgcKK2.ReadOnly = true;
            this.dgcKK2.Width = 40;
            this.bindingNavi2.AddNewItem = null;
            this.bindingNavi2.CountItem = this.toolStripLabel1;
            this.bindingNavi2.DeleteItem = null;
            this.bindingNavi2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator4,
            this.toolStripButton3,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator5,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator6,
            this.btnEdit2,
            this.tbtnExportTpCSV2,
            this.btnRefresh2,
            this.toolStripSeparator7,
            this.btnPrint2,
            this.toolStripSeparator8,
            this.toolStripButton9,
            this.AktK2,
            this.toolStripSeparator55,
            this.Nalicz2,
            this.toolStripSeparator9,
            this.Zeruj2,
            this.Konstrukcja2});
            this.bindingNavi2.Location = new System.Drawing.Point(3, 50);
            this.bindingNavi2.MoveFirstItem = this.toolStripButton2;
            this.bindingNavi2.MoveLastItem = this.toolStripButton5;
            this.bindingNavi2.MoveNextItem = this.toolStripButton4;
            this.bindingNavi2.MovePreviousItem = this.toolStripButton3;
            this.bindingNavi2.Name = "bindingNavi2";
            this.bindingNavi2.PositionItem = this.toolStripTextBox1;
            this.bindingNavi2.Size = new System.Drawing.Size(1154, 28);
            this.bindingNavi2.TabIndex = 16;
            this.bindingNavi2.Text = "Nawigacja";
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(41, 25);
            this.toolStripLabel1.Text = "of {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton2.Text = "Pierwszy rekord";
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton3.Text = "Poprzedni rekord";
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 28);
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = (System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton4.Text = "Następny rekord";
            this.toolStripButton4.ToolTipText = "Następny rekord";
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = (System.Drawing.Image)resources.GetObject("toolStripButton5.Image");
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton5.Text = "Ostatni rekord";
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 28);
            this.btnEdit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit2.Image = (System.Drawing.Image)resources.GetObject("btnEdit2.Image");
            this.btnEdit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit2.Name = "btnEdit2";
            this.btnEdit2.Size = new System.Drawing.Size(23, 25);
            this.btnEdit2.Text = "Edycja pozycji";
            this.btnEdit2.Click += new System.EventHandler(this.btnEdit2_Click);
            this.tbtnExportTpCSV2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnExportTpCSV2.Image = (System.Drawing.Image)resources.GetObject("tbtnExportTpCSV2.Image");
            this.tbtnExportTpCSV2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExportTpCSV2.Name = "tbtnExportTpCSV2";
            this.tbtnExportTpCSV2.Size = new System.Drawing.Size(23, 25);
            this.tbtnExportTpCSV2.Text = "Eksportuj dane do CSV";
            this.tbtnExportTpCSV2.Click += new System.EventHandler(this.btnExportToCSV2_Click);
            this.btnRefresh2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh2.Image = (System.Drawing.Image)resources.GetObject("btnRefresh2.Image");
            this.btnRefresh2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh2.Name = "btnRefresh2";
            this.btnRefresh2.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh2.Text = "Odśwież";
            this.btnRefresh2.ToolTipText = "F6 - Odśwież";
            this.btnRefresh2.Click += new System.EventHandler(this.btnRefresh2_Click);
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 28);
            this.btnPrint2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint2_1,
            this.btnPrint2_2,
            this.btnPrint2_3});
            this.btnPrint2.Image = (System.Drawing.Image)resources.GetObject("btnPrint2.Image");
            this.btnPrint2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint2.Name = "btnPrint2";
            this.btnPrint2.Size = new System.Drawing.Size(29, 25);
            this.btnPrint2.Text = "Drukuj";
            this.btnPrint2_1.Name = "btnPrint2_1";
            this.btnPrint2_1.Size = new System.Drawing.Size(287, 26);
            this.btnPrint2_1.Text = "Wg wzorca sprawozdania";
            this.btnPrint2_1.Click += new System.EventHandler(this.btnPrint2_1_Click);
            this.btnPrint2_2.Name = "btnPrint2_2";
            this.btnPrint2_2.Size = new System.Drawing.Size(287, 26);
            this.btnPrint2_2.Text = "Wiersze formularza";
            this.btnPrint2_2.Click += new System.EventHandler(this.btnPrint2_2_Click);
            this.btnPrint2_3.Name = "btnPrint2_3";
            this.btnPrint2_3.Size = new System.Drawing.Size(287, 26);
            this.btnPrint2_3.Text = "Wiersze formularza z kontami";
            this.btnPrint2_3.Click += new System.EventHandler(this.btnPrint2_3_Click);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 28);
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = (System.Drawing.Image)resources.GetObject("toolStripButton9.Image");
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton9.Text = "Zamknij okno";
            this.toolStripButton9.Click += new System.EventHandler(this.btnExit_Click);
            this.AktK2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AktK2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AktK2.Image = (System.Drawing.Image)resources.GetObject("AktK2.Image");
            this.AktK2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AktK2.Name = "AktK2";
            this.AktK2.Size = new System.Drawing.Size(187, 25);
            this.AktK2.Text = "Aktualizuj wg konstrukcji";
            this.AktK2.ToolTipText = "Konstrukcja sprawozdania";
            this.AktK2.Click += new System.EventHandler(this.AktK2_Click);
            this.toolStripSeparator55.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator55.Name = "toolStripSeparator55";
            this.toolStripSeparator55.Size = new System.Drawing.Size(6, 28);
            this.Nalicz2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Nalicz2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Nalicz2.Image = (System.Drawing.Image)resources.GetObject("Nalicz2.Image");
            this.Nalicz2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Nalicz2.Name = "Nalicz2";
            this.Nalicz2.Size = new System.Drawing.Size(56, 25);
            this.Nalicz2.Text = "Nalicz";
            this.Nalicz2.Click += new System.EventHandler(this.Nalicz2_Click);
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
            this.Zeruj2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Zeruj2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zeruj2.Image = (System.Drawing.Image)resources.GetObject("Zeruj2.Image");
            this.Zeruj2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Zeruj2.Name = "Zeruj2";
            this.Zeruj2.Size = new System.Drawing.Size(179, 25);
            this.Zeruj2.Text = "Usuń dane z formularza";
            this.Zeruj2.ToolTipText = "Usuń dane z formularza";
            this.Zeruj2.Click += new System.EventHandler(this.Zeruj2_Click);
            this.Konstrukcja2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Konstrukcja2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Konstrukcja2.Image = (System.Drawing.Image)resources.GetObject("Konstrukcja2.Image");
            this.Konstrukcja2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Konstrukcja2.Name = "Konstrukcja2";
            this.Konstrukcja2.Size = new System.Drawing.Size(195, 25);
            this.Konstrukcja2.Text = "Konstrukcja sprawozdania";
            this.Konstrukcja2.ToolTipText = "Konstrukcja sprawozdania";
            this.Konstrukcja2.Click += new System.EventHandler(this.Konstrukcja2_Click);
            this.panTop2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTop2.Controls.Add(this.chBlokada2);
            this.panTop2.Controls.Add(this.lblOpis2a);
            this.panTop2.Controls.Add(this.lblOpis2);
            this.panTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop2.Location = new System.Drawing.Point(3, 3);
            this.panTop2.Margin = new System.Windows.Forms.Padding(4);
            this.panTop2.Name = "panTop2";
            this.panTop2.Size = new System.Drawing.Size(1154, 47);
            this.panTop2.TabIndex = 13;
            this.chBlokada2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chBlokada2.AutoSize = true;
            this.chBlokada2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBlokada2.Location = new System.Drawing.Point(964, 16);
            this.chBlokada2.Name = "chBlokada2";
            this.chBlokada2.Size = new System.Drawing.Size(176, 21);
            this.chBlokada2.TabIndex = 6;
            this.chBlokada2.Text = "Blokada zmiany danych\r\n";
            this.chBlokada2.UseVisualStyleBackColor = true;
            this.chBlokada2.Click += new System.EventHandler(this.chBlokada2_Click);
            this.lblOpis2a.AutoSize = true;
            this.lblOpis2a.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis2a.Location = new System.Drawing.Point(6, 23);
            this.lblOpis2a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis2a.Name = "lblOpis2a";
            this.lblOpis2a.Size = new System.Drawing.Size(86, 17);
            this.lblOpis2a.TabIndex = 5;
            this.lblOpis2a.Text = "Opis bilansu";
            this.lblOpis2.AutoSize = true;
            this.lblOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis2.Location = new System.Drawing.Point(4, 4);
            this.lblOpis2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis2.Name = "lblOpis2";
            this.lblOpis2.Size = new System.Drawing.Size(98, 17);
            this.lblOpis2.TabIndex = 4;
            this.lblOpis2.Text = "Opis bilansu";

            this.tabRZISPor.Controls.Add(this.dgMain3);
            this.tabRZISPor.Controls.Add(this.AktK3);
            this.tabRZISPor.Controls.Add(this.panTop3);
            this.tabRZISPor.Location = new System.Drawing.Point(4, 25);
            this.tabRZISPor.Name = "tabRZISPor";
            this.tabRZISPor.Padding = new System.Windows.Forms.Padding(3);
            this.tabRZISPor.Size = new System.Drawing.Size(1160, 572);
            this.tabRZISPor.TabIndex = 5;
            this.tabRZISPor.Text = "RZiS (por)";
            this.tabRZISPor.UseVisualStyleBackColor = true;
            this.dgMain3.AllowUserToAddRows = false;
            this.dgMain3.AllowUserToDeleteRows = false;
            this.dgMain3.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcLp3, this.dgcNazwa3, this.dgcKwota23, this.dgcKwota13, this.dgcKK3 });
            this.dgMain3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain3.Location = new System.Drawing.Point(3, 78);
            this.dgMain3.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain3.Name = "dgMain3";
            this.dgMain3.ReadOnly = true;
            this.dgMain3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain3.Size = new System.Drawing.Size(1154, 491);
            this.dgMain3.TabIndex = 17;
            this.dgMain3.DoubleClick += new System.EventHandler(this.dgMain3_DoubleClick);
            this.dgcLp3.DataPropertyName = "Lp";
            this.dgcLp3.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp3.Frozen = true;
            this.dgcLp3.HeaderText = "Lp";
            this.dgcLp3.Name = "dgcLp3";
            this.dgcLp3.ReadOnly = true;
            this.dgcLp3.Width = 40;
            this.dgcNazwa3.DataPropertyName = "Nazwa";
            this.dgcNazwa3.HeaderText = "Nazwa";
            this.dgcNazwa3.Name = "dgcNazwa3";
            this.dgcNazwa3.ReadOnly = true;
            this.dgcNazwa3.Width = 500;
            this.dgcKwota23.DataPropertyName = "Kwota2";
            this.dgcKwota23.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKwota23.DefaultCellStyle.Format = "N2";
            this.dgcKwota23.DefaultCellStyle.NullValue = null;
            this.dgcKwota23.HeaderText = "aktualy rok";
            this.dgcKwota23.Name = "dgcKwota23";
            this.dgcKwota23.ReadOnly = true;
            this.dgcKwota23.Width = 150;
            this.dgcKwota13.DataPropertyName = "Kwota1";
            this.dgcKwota13.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKwota13.DefaultCellStyle.Format = "N2";
            this.dgcKwota13.DefaultCellStyle.NullValue = null;
            this.dgcKwota13.HeaderText = "poprzedni rok";
            this.dgcKwota13.Name = "dgcKwota13";
            this.dgcKwota13.ReadOnly = true;
            this.dgcKwota13.Width = 150;
            this.dgcKK3.DataPropertyName = "KK";
            this.dgcKK3.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKK3.HeaderText = "K";
            this.dgcKK3.Name = "dgcKK3";
            this.dgcKK3.ReadOnly = true;
            this.dgcKK3.Width = 40;
            this.AktK3.AddNewItem = null;
            this.AktK3.CountItem = this.toolStripLabel2;
            this.AktK3.DeleteItem = null;
            this.AktK3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.AktK3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton12,
            this.toolStripSeparator10,
            this.toolStripButton13,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator11,
            this.toolStripButton14,
            this.toolStripButton15,
            this.toolStripSeparator12,
            this.btnEdit3,
            this.btnExportToCSV3,
            this.btnRefresh3,
            this.toolStripSeparator13,
            this.btnPrint3,
            this.toolStripSeparator14,
            this.toolStripButton19,
            this.toolStripButton49,
            this.Nalicz3,
            this.toolStripSeparator15,
            this.Zeruj3,
            this.Konstrukcja3,
            this.toolStripSeparator56});
            this.AktK3.Location = new System.Drawing.Point(3, 50);
            this.AktK3.MoveFirstItem = this.toolStripButton12;
            this.AktK3.MoveLastItem = this.toolStripButton15;
            this.AktK3.MoveNextItem = this.toolStripButton14;
            this.AktK3.MovePreviousItem = this.toolStripButton13;
            this.AktK3.Name = "AktK3";
            this.AktK3.PositionItem = this.toolStripTextBox2;
            this.AktK3.Size = new System.Drawing.Size(1154, 28);
            this.AktK3.TabIndex = 16;
            this.AktK3.Text = "Nawigacja";
            this.toolStripButton49.Click += new System.EventHandler(this.AktK3_Click);
            this.toolStripLabel2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(41, 25);
            this.toolStripLabel2.Text = "of {0}";
            this.toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = (System.Drawing.Image)resources.GetObject("toolStripButton12.Image");
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.RightToLeftAutoMirrorImage = true;
            this.toolStripButton12.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton12.Text = "Pierwszy rekord";
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 28);
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = (System.Drawing.Image)resources.GetObject("toolStripButton13.Image");
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.RightToLeftAutoMirrorImage = true;
            this.toolStripButton13.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton13.Text = "Poprzedni rekord";
            this.toolStripTextBox2.AccessibleName = "Position";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 28);
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = (System.Drawing.Image)resources.GetObject("toolStripButton14.Image");
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.RightToLeftAutoMirrorImage = true;
            this.toolStripButton14.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton14.Text = "Następny rekord";
            this.toolStripButton14.ToolTipText = "Następny rekord";
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = (System.Drawing.Image)resources.GetObject("toolStripButton15.Image");
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.RightToLeftAutoMirrorImage = true;
            this.toolStripButton15.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton15.Text = "Ostatni rekord";
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 28);
            this.btnEdit3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit3.Image = (System.Drawing.Image)resources.GetObject("btnEdit3.Image");
            this.btnEdit3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit3.Name = "btnEdit3";
            this.btnEdit3.Size = new System.Drawing.Size(23, 25);
            this.btnEdit3.Text = "Edycja pozycji";
            this.btnEdit3.Click += new System.EventHandler(this.btnEdit3_Click);
            this.btnExportToCSV3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV3.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV3.Image");
            this.btnExportToCSV3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV3.Name = "btnExportToCSV3";
            this.btnExportToCSV3.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV3.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV3.Click += new System.EventHandler(this.btnExportToCSV3_Click);
            this.btnRefresh3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh3.Image = (System.Drawing.Image)resources.GetObject("btnRefresh3.Image");
            this.btnRefresh3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh3.Name = "btnRefresh3";
            this.btnRefresh3.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh3.Text = "Odśwież";
            this.btnRefresh3.ToolTipText = "F6 - Odśwież";
            this.btnRefresh3.Click += new System.EventHandler(this.btnRefresh3_Click);
            this.toolStripSeparator13.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 28);
            this.btnPrint3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint3_1,
            this.btnPrint3_2,
            this.btnPrint3_3});
            this.btnPrint3.Image = (System.Drawing.Image)resources.GetObject("btnPrint3.Image");
            this.btnPrint3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint3.Name = "btnPrint3";
            this.btnPrint3.Size = new System.Drawing.Size(29, 25);
            this.btnPrint3.Text = "Drukuj";
            this.btnPrint3_1.Name = "btnPrint3_1";
            this.btnPrint3_1.Size = new System.Drawing.Size(287, 26);
            this.btnPrint3_1.Text = "Wg wzorca sprawozdania";
            this.btnPrint3_1.Click += new System.EventHandler(this.btnPrint3_1_Click);
            this.btnPrint3_2.Name = "btnPrint3_2";
            this.btnPrint3_2.Size = new System.Drawing.Size(287, 26);
            this.btnPrint3_2.Text = "Wiersze formularza";
            this.btnPrint3_2.Click += new System.EventHandler(this.btnPrint3_2_Click);
            this.btnPrint3_3.Name = "btnPrint3_3";
            this.btnPrint3_3.Size = new System.Drawing.Size(287, 26);
            this.btnPrint3_3.Text = "Wiersze formularza z kontami";
            this.btnPrint3_3.Click += new System.EventHandler(this.btnPrint3_3_Click);
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 28);
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = (System.Drawing.Image)resources.GetObject("toolStripButton19.Image");
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton19.Text = "Zamknij okno";
            this.toolStripButton19.Click += new System.EventHandler(this.btnExit_Click);
            this.toolStripButton49.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton49.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton49.Image = (System.Drawing.Image)resources.GetObject("toolStripButton49.Image");
            this.toolStripButton49.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton49.Name = "toolStripButton49";
            this.toolStripButton49.Size = new System.Drawing.Size(187, 25);
            this.toolStripButton49.Text = "Aktualizuj wg konstrukcji";
            this.toolStripButton49.ToolTipText = "Konstrukcja sprawozdania";
            this.Nalicz3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Nalicz3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Nalicz3.Image = (System.Drawing.Image)resources.GetObject("Nalicz3.Image");
            this.Nalicz3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Nalicz3.Name = "Nalicz3";
            this.Nalicz3.Size = new System.Drawing.Size(56, 25);
            this.Nalicz3.Text = "Nalicz";
            this.Nalicz3.Click += new System.EventHandler(this.Nalicz3_Click);
            this.toolStripSeparator15.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 28);
            this.Zeruj3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Zeruj3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zeruj3.Image = (System.Drawing.Image)resources.GetObject("Zeruj3.Image");
            this.Zeruj3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Zeruj3.Name = "Zeruj3";
            this.Zeruj3.Size = new System.Drawing.Size(179, 25);
            this.Zeruj3.Text = "Usuń dane z formularza";
            this.Zeruj3.ToolTipText = "Usuń dane z formularza";
            this.Zeruj3.Click += new System.EventHandler(this.Zeruj3_Click);
            this.Konstrukcja3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Konstrukcja3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Konstrukcja3.Image = (System.Drawing.Image)resources.GetObject("Konstrukcja3.Image");
            this.Konstrukcja3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Konstrukcja3.Name = "Konstrukcja3";
            this.Konstrukcja3.Size = new System.Drawing.Size(195, 25);
            this.Konstrukcja3.Text = "Konstrukcja sprawozdania";
            this.Konstrukcja3.ToolTipText = "Konstrukcja sprawozdania";
            this.Konstrukcja3.Click += new System.EventHandler(this.Konstrukcja3_Click);
            this.toolStripSeparator56.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator56.Name = "toolStripSeparator56";
            this.toolStripSeparator56.Size = new System.Drawing.Size(6, 28);
            this.panTop3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTop3.Controls.Add(this.chBlokada3);
            this.panTop3.Controls.Add(this.lblOpis3a);
            this.panTop3.Controls.Add(this.lblOpis3);
            this.panTop3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop3.Location = new System.Drawing.Point(3, 3);
            this.panTop3.Margin = new System.Windows.Forms.Padding(4);
            this.panTop3.Name = "panTop3";
            this.panTop3.Size = new System.Drawing.Size(1154, 47);
            this.panTop3.TabIndex = 13;
            this.chBlokada3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chBlokada3.AutoSize = true;
            this.chBlokada3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBlokada3.Location = new System.Drawing.Point(964, 16);
            this.chBlokada3.Name = "chBlokada3";
            this.chBlokada3.Size = new System.Drawing.Size(176, 21);
            this.chBlokada3.TabIndex = 6;
            this.chBlokada3.Text = "Blokada zmiany danych\r\n";
            this.chBlokada3.UseVisualStyleBackColor = true;
            this.chBlokada3.Click += new System.EventHandler(this.chBlokada3_Click);
            this.lblOpis3a.AutoSize = true;
            this.lblOpis3a.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis3a.Location = new System.Drawing.Point(6, 23);
            this.lblOpis3a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis3a.Name = "lblOpis3a";
            this.lblOpis3a.Size = new System.Drawing.Size(86, 17);
            this.lblOpis3a.TabIndex = 5;
            this.lblOpis3a.Text = "Opis bilansu";
            this.lblOpis3.AutoSize = true;
            this.lblOpis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis3.Location = new System.Drawing.Point(4, 4);
            this.lblOpis3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis3.Name = "lblOpis3";
            this.lblOpis3.Size = new System.Drawing.Size(98, 17);
            this.lblOpis3.TabIndex = 4;
            this.lblOpis3.Text = "Opis bilansu";

            this.tabRPPosr.Controls.Add(this.dgMain4);
            this.tabRPPosr.Controls.Add(this.bindingNavi4);
            this.tabRPPosr.Controls.Add(this.panOpisBilansu);
            this.tabRPPosr.Location = new System.Drawing.Point(4, 25);
            this.tabRPPosr.Name = "tabRPPosr";
            this.tabRPPosr.Padding = new System.Windows.Forms.Padding(3);
            this.tabRPPosr.Size = new System.Drawing.Size(1160, 572);
            this.tabRPPosr.TabIndex = 6;
            this.tabRPPosr.Text = "RPP (pośr)";
            this.tabRPPosr.UseVisualStyleBackColor = true;
            this.dgMain4.AllowUserToAddRows = false;
            this.dgMain4.AllowUserToDeleteRows = false;
            this.dgMain4.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcLp4, this.dgcNazwa4, this.dgcKwota24, this.dgcKwota14, this.dgcKK4 });
            this.dgMain4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain4.Location = new System.Drawing.Point(3, 78);
            this.dgMain4.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain4.Name = "dgMain4";
            this.dgMain4.ReadOnly = true;
            this.dgMain4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain4.Size = new System.Drawing.Size(1154, 491);
            this.dgMain4.TabIndex = 18;
            this.dgMain4.DoubleClick += new System.EventHandler(this.dgMain4_DoubleClick);
            this.dgcLp4.DataPropertyName = "Lp";
            this.dgcLp4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp4.Frozen = true;
            this.dgcLp4.HeaderText = "Lp";
            this.dgcLp4.Name = "dgcLp4";
            this.dgcLp4.ReadOnly = true;
            this.dgcLp4.Width = 40;
            this.dgcNazwa4.DataPropertyName = "Nazwa";
            this.dgcNazwa4.HeaderText = "Nazwa";
            this.dgcNazwa4.Name = "dgcNazwa4";
            this.dgcNazwa4.ReadOnly = true;
            this.dgcNazwa4.Width = 500;
            this.dgcKwota24.DataPropertyName = "Kwota2";
            this.dgcKwota24.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKwota24.DefaultCellStyle.Format = "N2";
            this.dgcKwota24.DefaultCellStyle.NullValue = null;
            this.dgcKwota24.HeaderText = "aktualy rok";
            this.dgcKwota24.Name = "dgcKwota24";
            this.dgcKwota24.ReadOnly = true;
            this.dgcKwota24.Width = 150;
            this.dgcKwota14.DataPropertyName = "Kwota1";
            this.dgcKwota14.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKwota14.DefaultCellStyle.Format = "N2";
            this.dgcKwota14.DefaultCellStyle.NullValue = null;
            this.dgcKwota14.HeaderText = "poprzedni rok";
            this.dgcKwota14.Name = "dgcKwota14";
            this.dgcKwota14.ReadOnly = true;
            this.dgcKwota14.Width = 150;
            this.dgcKK4.DataPropertyName = "KK";
            this.dgcKK4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKK4.HeaderText = "K";
            this.dgcKK4.Name = "dgcKK4";
            this.dgcKK4.ReadOnly = true;
            this.dgcKK4.Width = 40;

            this.bindingNavi4.AddNewItem = null;
            this.bindingNavi4.CountItem = this.toolStripLabel3;
            this.bindingNavi4.DeleteItem = null;
            this.bindingNavi4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripSeparator16,
            this.toolStripButton8,
            this.toolStripTextBox3,
            this.toolStripLabel3,
            this.toolStripSeparator17,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripSeparator18,
            this.btnEdit4,
            this.btnExportToCSV4,
            this.toolStripButton18,
            this.toolStripSeparator19,
            this.btnPrint4,
            this.toolStripSeparator20,
            this.toolStripButton20,
            this.AktK4,
            this.Nalicz4,
            this.toolStripSeparator21,
            this.Zeruj4,
            this.Konstrukcja4,
            this.toolStripSeparator57});
            this.bindingNavi4.Location = new System.Drawing.Point(3, 50);
            this.bindingNavi4.MoveFirstItem = this.toolStripButton7;
            this.bindingNavi4.MoveLastItem = this.toolStripButton11;
            this.bindingNavi4.MoveNextItem = this.toolStripButton10;
            this.bindingNavi4.MovePreviousItem = this.toolStripButton8;
            this.bindingNavi4.Name = "bindingNavi4";
            this.bindingNavi4.PositionItem = this.toolStripTextBox3;
            this.bindingNavi4.Size = new System.Drawing.Size(1154, 28);
            this.bindingNavi4.TabIndex = 16;
            this.bindingNavi4.Text = "Nawigacja";
            this.toolStripLabel3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(41, 25);
            this.toolStripLabel3.Text = "of {0}";
            this.toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = (System.Drawing.Image)resources.GetObject("toolStripButton7.Image");
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.RightToLeftAutoMirrorImage = true;
            this.toolStripButton7.Size = new System.Drawing.Size(23, 25);
        }
    }
}
