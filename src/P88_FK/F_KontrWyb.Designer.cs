namespace P88_FK {
    partial class F_KontrWyb {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KontrWyb));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcHistoria = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcNipP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlicaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiastoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPeselP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblKwota = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnExportToCSV,
            this.btnExit,
            this.toolStripSeparator1});
            this.bindingNavi.Location = new System.Drawing.Point(0, 68);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1203, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIDOdbiorcy,
            this.dgcNIP,
            this.dgcNazwa,
            this.dgcUlica,
            this.dgcMiasto,
            this.dgcHistoria,
            this.dgcNipP,
            this.dgcNazwaP,
            this.dgcUlicaP,
            this.dgcMiastoP,
            this.dgcPesel,
            this.dgcPeselP});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 93);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1203, 267);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcIDOdbiorcy.HeaderText = "IDPlatnika";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 80;
            // 
            // dgcNIP
            // 
            this.dgcNIP.DataPropertyName = "NIP";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle3.NullValue = null;
            this.dgcNIP.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNIP.HeaderText = "NIP";
            this.dgcNIP.Name = "dgcNIP";
            this.dgcNIP.ReadOnly = true;
            this.dgcNIP.Width = 150;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcNazwa.HeaderText = "Nazwa - kartoteka";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 300;
            // 
            // dgcUlica
            // 
            this.dgcUlica.DataPropertyName = "Ulica";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcUlica.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcUlica.HeaderText = "Ulica - kartoteka";
            this.dgcUlica.MinimumWidth = 100;
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.ReadOnly = true;
            this.dgcUlica.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcUlica.Width = 150;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.DataPropertyName = "Miasto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcMiasto.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcMiasto.HeaderText = "Miasto - kartoteka";
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            this.dgcMiasto.Width = 150;
            // 
            // dgcHistoria
            // 
            this.dgcHistoria.DataPropertyName = "Historia";
            this.dgcHistoria.HeaderText = "H";
            this.dgcHistoria.Name = "dgcHistoria";
            this.dgcHistoria.ReadOnly = true;
            this.dgcHistoria.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcHistoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcHistoria.Width = 30;
            // 
            // dgcNipP
            // 
            this.dgcNipP.DataPropertyName = "NipP";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcNipP.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcNipP.HeaderText = "NIP - plik";
            this.dgcNipP.Name = "dgcNipP";
            this.dgcNipP.ReadOnly = true;
            this.dgcNipP.Width = 150;
            // 
            // dgcNazwaP
            // 
            this.dgcNazwaP.DataPropertyName = "NazwaP";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaP.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcNazwaP.HeaderText = "Nazwa - plik";
            this.dgcNazwaP.Name = "dgcNazwaP";
            this.dgcNazwaP.ReadOnly = true;
            this.dgcNazwaP.Width = 300;
            // 
            // dgcUlicaP
            // 
            this.dgcUlicaP.DataPropertyName = "UlicaP";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.NullValue = null;
            this.dgcUlicaP.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcUlicaP.HeaderText = "Ulica - plik";
            this.dgcUlicaP.Name = "dgcUlicaP";
            this.dgcUlicaP.ReadOnly = true;
            this.dgcUlicaP.Width = 150;
            // 
            // dgcMiastoP
            // 
            this.dgcMiastoP.DataPropertyName = "MiastoP";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcMiastoP.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcMiastoP.HeaderText = "Miasto - plik";
            this.dgcMiastoP.Name = "dgcMiastoP";
            this.dgcMiastoP.ReadOnly = true;
            this.dgcMiastoP.Width = 150;
            // 
            // dgcPesel
            // 
            this.dgcPesel.DataPropertyName = "PESEL";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPesel.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcPesel.HeaderText = "Pesel - kartoteka";
            this.dgcPesel.Name = "dgcPesel";
            this.dgcPesel.ReadOnly = true;
            this.dgcPesel.Width = 120;
            // 
            // dgcPeselP
            // 
            this.dgcPeselP.DataPropertyName = "PeselP";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPeselP.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcPeselP.HeaderText = "Pesel - plik";
            this.dgcPeselP.Name = "dgcPeselP";
            this.dgcPeselP.ReadOnly = true;
            this.dgcPeselP.Width = 120;
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.btnSave);
            this.dgSuma.Controls.Add(this.lblKwota);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(1203, 68);
            this.dgSuma.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(1070, 14);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 34);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblKwota
            // 
            this.lblKwota.AutoSize = true;
            this.lblKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwota.Location = new System.Drawing.Point(11, 7);
            this.lblKwota.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKwota.Name = "lblKwota";
            this.lblKwota.Size = new System.Drawing.Size(407, 31);
            this.lblKwota.TabIndex = 0;
            this.lblKwota.Text = "Wybierz jednego z kontrahentów";
            // 
            // F_KontrWyb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1203, 360);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgSuma);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_KontrWyb";
            this.Text = "Znalezione pozycje";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel dgSuma;
        private System.Windows.Forms.Label lblKwota;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcHistoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNipP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlicaP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiastoP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPesel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPeselP;
    }
}
