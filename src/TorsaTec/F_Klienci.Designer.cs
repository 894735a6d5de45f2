namespace TorsaTec
{
    partial class F_Klienci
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
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKod_Pocztowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStatusKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTyp_Klienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAktualny = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chbWszyscy = new System.Windows.Forms.CheckBox();
            this.chbWszyscyHost = new System.Windows.Forms.ToolStripControlHost(this.chbWszyscy);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddStandardItems();
            this.bindingNavi.Items.Remove(this.bindingNavi.AddNewItem);
            this.bindingNavi.Items.Remove(this.bindingNavi.DeleteItem);
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnFilter,
            this.btnRefresh,
            this.btnExportToCSV,
            this.chbWszyscyHost,
            this.btnChoose,
            this.btnExit});
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.TabIndex = 1;
            // 
            // toolbar buttons
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Dodaj";
            this.btnAdd.ToolTipText = "F2 - Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Popraw";
            this.btnEdit.ToolTipText = "F3 - Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            this.chbWszyscy.Text = "także nieaktualni";
            this.chbWszyscy.BackColor = System.Drawing.Color.Transparent;
            this.chbWszyscy.CheckedChanged += new System.EventHandler(this.chbWszyscy_CheckedChanged);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Text = "&Wybierz";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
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
            this.dgcIDOdbiorcy,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcUlica,
            this.dgcKod_Pocztowy,
            this.dgcMiasto,
            this.dgcNIP,
            this.dgcIDPlatnika,
            this.dgcStatusKlienta,
            this.dgcTyp_Klienta,
            this.dgcAktualny});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.TabIndex = 0;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            // 
            // columns
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            this.dgcIDOdbiorcy.HeaderText = "ID";
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.Width = 60;
            this.dgcIDOdbiorcy.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.Width = 110;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.HeaderText = "Nazwa";
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.MinimumWidth = 150;
            this.dgcUlica.DataPropertyName = "Ulica";
            this.dgcUlica.HeaderText = "Ulica";
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.Width = 150;
            this.dgcKod_Pocztowy.DataPropertyName = "Kod_Pocztowy";
            this.dgcKod_Pocztowy.HeaderText = "Kod";
            this.dgcKod_Pocztowy.Name = "dgcKod_Pocztowy";
            this.dgcKod_Pocztowy.Width = 60;
            this.dgcMiasto.DataPropertyName = "Miasto";
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.Width = 120;
            this.dgcNIP.DataPropertyName = "NIP";
            this.dgcNIP.HeaderText = "NIP";
            this.dgcNIP.Name = "dgcNIP";
            this.dgcNIP.Width = 100;
            this.dgcIDPlatnika.DataPropertyName = "IDPlatnika";
            this.dgcIDPlatnika.HeaderText = "Płatnik";
            this.dgcIDPlatnika.Name = "dgcIDPlatnika";
            this.dgcIDPlatnika.Width = 60;
            this.dgcIDPlatnika.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcStatusKlienta.DataPropertyName = "StatusKlienta";
            this.dgcStatusKlienta.HeaderText = "Status";
            this.dgcStatusKlienta.Name = "dgcStatusKlienta";
            this.dgcStatusKlienta.Width = 60;
            this.dgcTyp_Klienta.DataPropertyName = "Typ_Klienta";
            this.dgcTyp_Klienta.HeaderText = "Typ";
            this.dgcTyp_Klienta.Name = "dgcTyp_Klienta";
            this.dgcTyp_Klienta.Width = 60;
            this.dgcAktualny.DataPropertyName = "Aktualny";
            this.dgcAktualny.HeaderText = "Akt.";
            this.dgcAktualny.Name = "dgcAktualny";
            this.dgcAktualny.Width = 40;
            // 
            // F_Klienci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 520);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_Klienci";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontrahenci";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Klienci_FormClosed);
            this.Load += new System.EventHandler(this.F_Klienci_Load);
            this.Shown += new System.EventHandler(this.F_Klienci_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Klienci_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnChoose;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKod_Pocztowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDPlatnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStatusKlienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp_Klienta;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcAktualny;
        private System.Windows.Forms.CheckBox chbWszyscy;
        private System.Windows.Forms.ToolStripControlHost chbWszyscyHost;
    }
}
