namespace TorsaTec
{
    partial class F_Przelewy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panTop = new System.Windows.Forms.Panel();
            this.lblJedn = new System.Windows.Forms.Label();
            this.cbJedn = new System.Windows.Forms.ComboBox();
            this.chbWszystkie = new System.Windows.Forms.CheckBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.btnPlik = new System.Windows.Forms.Button();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnFormaty = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataPrzelewu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTresc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblJedn, this.cbJedn, this.chbWszystkie, this.lblFormat, this.cbFormat, this.btnPlik });
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(980, 40);
            this.lblJedn.AutoSize = true;
            this.lblJedn.Location = new System.Drawing.Point(8, 12);
            this.lblJedn.Text = "Jednostka";
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.Location = new System.Drawing.Point(80, 8);
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(240, 23);
            this.cbJedn.TabIndex = 0;
            this.cbJedn.SelectionChangeCommitted += new System.EventHandler(this.cbJedn_SelectionChangeCommitted);
            this.chbWszystkie.AutoSize = true;
            this.chbWszystkie.Location = new System.Drawing.Point(335, 10);
            this.chbWszystkie.Name = "chbWszystkie";
            this.chbWszystkie.TabIndex = 1;
            this.chbWszystkie.Text = "także wysłane";
            this.chbWszystkie.CheckedChanged += new System.EventHandler(this.chbWszystkie_CheckedChanged);
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(470, 12);
            this.lblFormat.Text = "Format pliku";
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.Location = new System.Drawing.Point(555, 8);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(220, 23);
            this.cbFormat.TabIndex = 2;
            this.btnPlik.Location = new System.Drawing.Point(785, 7);
            this.btnPlik.Name = "btnPlik";
            this.btnPlik.Size = new System.Drawing.Size(120, 25);
            this.btnPlik.TabIndex = 3;
            this.btnPlik.Text = "Utwórz plik";
            this.btnPlik.Click += new System.EventHandler(this.btnPlik_Click);
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddStandardItems();
            this.bindingNavi.Items.Remove(this.bindingNavi.AddNewItem);
            this.bindingNavi.Items.Remove(this.bindingNavi.DeleteItem);
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFormaty,
            this.btnDelete,
            this.btnFilter,
            this.btnRefresh,
            this.btnExportToCSV,
            this.btnExit});
            this.bindingNavi.Name = "bindingNavi";
            this.btnFormaty.Name = "btnFormaty";
            this.btnFormaty.Text = "Formaty plików";
            this.btnFormaty.Click += new System.EventHandler(this.btnFormaty_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Usuń";
            this.btnDelete.ToolTipText = "F8 - Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Text = "Filtruj";
            this.btnFilter.ToolTipText = "Alt+F - Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Text = "CSV";
            this.btnExportToCSV.ToolTipText = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Zamknij";
            this.btnExit.ToolTipText = "Esc - Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcID,
            this.dgcDataPrzelewu,
            this.dgcIDKontrahenta,
            this.dgcNazwa_Firmy,
            this.dgcKonto,
            this.dgcKwota,
            this.dgcKwotaVAT,
            this.dgcTresc1,
            this.dgcA});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.TabIndex = 4;
            this.dgcID.DataPropertyName = "ID";
            this.dgcID.HeaderText = "ID";
            this.dgcID.Name = "dgcID";
            this.dgcID.Width = 50;
            this.dgcID.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcDataPrzelewu.DataPropertyName = "DataPrzelewu";
            this.dgcDataPrzelewu.HeaderText = "Data przelewu";
            this.dgcDataPrzelewu.Name = "dgcDataPrzelewu";
            this.dgcDataPrzelewu.Width = 85;
            this.dgcDataPrzelewu.DefaultCellStyle.Format = "d";
            this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            this.dgcIDKontrahenta.HeaderText = "ID kontr.";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.Width = 60;
            this.dgcIDKontrahenta.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.HeaderText = "Kontrahent";
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.MinimumWidth = 150;
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Rachunek";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.Width = 220;
            this.dgcKwota.DataPropertyName = "Kwota";
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.Width = 90;
            this.dgcKwota.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKwota.DefaultCellStyle.Format = "N2";
            this.dgcKwotaVAT.DataPropertyName = "KwotaVAT";
            this.dgcKwotaVAT.HeaderText = "Kwota VAT";
            this.dgcKwotaVAT.Name = "dgcKwotaVAT";
            this.dgcKwotaVAT.Width = 90;
            this.dgcKwotaVAT.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKwotaVAT.DefaultCellStyle.Format = "N2";
            this.dgcTresc1.DataPropertyName = "Tresc1";
            this.dgcTresc1.HeaderText = "Tytuł";
            this.dgcTresc1.Name = "dgcTresc1";
            this.dgcTresc1.Width = 200;
            this.dgcA.DataPropertyName = "A";
            this.dgcA.HeaderText = "Wysł.";
            this.dgcA.Name = "dgcA";
            this.dgcA.Width = 45;
            // 
            // F_Przelewy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 520);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_Przelewy";
            this.Text = "Przelewy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Przelewy_FormClosed);
            this.Load += new System.EventHandler(this.F_Przelewy_Load);
            this.Shown += new System.EventHandler(this.F_Przelewy_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Przelewy_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label lblJedn;
        private System.Windows.Forms.ComboBox cbJedn;
        private System.Windows.Forms.CheckBox chbWszystkie;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Button btnPlik;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripButton btnFormaty;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrzelewu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcA;
    }
}
