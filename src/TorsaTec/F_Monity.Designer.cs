namespace TorsaTec
{
    partial class F_Monity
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
            this.btnAddAuto = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcDataMonitu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrMonitu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNal_EMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKwotaFaktury = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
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
            this.btnAddAuto,
            this.btnDelete,
            this.btnFilter,
            this.btnRefresh,
            this.btnPrint,
            this.btnExportToCSV,
            this.btnExit});
            this.bindingNavi.Name = "bindingNavi";
            this.btnAddAuto.Name = "btnAddAuto";
            this.btnAddAuto.Text = "Generuj monity";
            this.btnAddAuto.ToolTipText = "F2 - Monity dla przeterminowanych faktur";
            this.btnAddAuto.Click += new System.EventHandler(this.btnAddAuto_Click);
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
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.ToolTipText = "F5 - Drukuj monit";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Text = "CSV";
            this.btnExportToCSV.ToolTipText = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Zamknij";
            this.btnExit.ToolTipText = "Esc - Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Size = new System.Drawing.Size(900, 495);
            this.splitContainer.SplitterDistance = 300;
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDataMonitu,
            this.dgcNrMonitu,
            this.dgcIDKontrahenta,
            this.dgcAkronim,
            this.dgcNazwa_Firmy,
            this.dgcNal_EMAIL,
            this.dgcKwota,
            this.dgcIDWaluty});
            this.dgcDataMonitu.DataPropertyName = "DataMonitu";
            this.dgcDataMonitu.HeaderText = "Data monitu";
            this.dgcDataMonitu.Name = "dgcDataMonitu";
            this.dgcDataMonitu.Width = 85;
            this.dgcDataMonitu.DefaultCellStyle.Format = "d";
            this.dgcNrMonitu.DataPropertyName = "NrMonitu";
            this.dgcNrMonitu.HeaderText = "Nr";
            this.dgcNrMonitu.Name = "dgcNrMonitu";
            this.dgcNrMonitu.Width = 40;
            this.dgcNrMonitu.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            this.dgcIDKontrahenta.HeaderText = "ID kontr.";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.Width = 60;
            this.dgcIDKontrahenta.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.Width = 110;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.HeaderText = "Kontrahent";
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.MinimumWidth = 150;
            this.dgcNal_EMAIL.DataPropertyName = "Nal_EMAIL";
            this.dgcNal_EMAIL.HeaderText = "E-mail należności";
            this.dgcNal_EMAIL.Name = "dgcNal_EMAIL";
            this.dgcNal_EMAIL.Width = 160;
            this.dgcKwota.DataPropertyName = "Kwota";
            this.dgcKwota.HeaderText = "Do zapłaty";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.Width = 90;
            this.dgcKwota.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKwota.DefaultCellStyle.Format = "N2";
            this.dgcIDWaluty.DataPropertyName = "IDWaluty";
            this.dgcIDWaluty.HeaderText = "Wal.";
            this.dgcIDWaluty.Name = "dgcIDWaluty";
            this.dgcIDWaluty.Width = 40;
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdFaktura,
            this.dgcdDataWystawienia,
            this.dgcdTerminZaplaty,
            this.dgcdKwotaFaktury,
            this.dgcdDoZaplaty,
            this.dgcdIDWaluty});
            this.dgcdFaktura.DataPropertyName = "Faktura";
            this.dgcdFaktura.HeaderText = "Faktura";
            this.dgcdFaktura.Name = "dgcdFaktura";
            this.dgcdFaktura.Width = 140;
            this.dgcdDataWystawienia.DataPropertyName = "DataWystawienia";
            this.dgcdDataWystawienia.HeaderText = "Wystawiona";
            this.dgcdDataWystawienia.Name = "dgcdDataWystawienia";
            this.dgcdDataWystawienia.Width = 85;
            this.dgcdDataWystawienia.DefaultCellStyle.Format = "d";
            this.dgcdTerminZaplaty.DataPropertyName = "TerminZaplaty";
            this.dgcdTerminZaplaty.HeaderText = "Termin";
            this.dgcdTerminZaplaty.Name = "dgcdTerminZaplaty";
            this.dgcdTerminZaplaty.Width = 85;
            this.dgcdTerminZaplaty.DefaultCellStyle.Format = "d";
            this.dgcdKwotaFaktury.DataPropertyName = "KwotaFaktury";
            this.dgcdKwotaFaktury.HeaderText = "Kwota faktury";
            this.dgcdKwotaFaktury.Name = "dgcdKwotaFaktury";
            this.dgcdKwotaFaktury.Width = 100;
            this.dgcdKwotaFaktury.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdKwotaFaktury.DefaultCellStyle.Format = "N2";
            this.dgcdDoZaplaty.DataPropertyName = "DoZaplaty";
            this.dgcdDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcdDoZaplaty.Name = "dgcdDoZaplaty";
            this.dgcdDoZaplaty.Width = 100;
            this.dgcdDoZaplaty.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdDoZaplaty.DefaultCellStyle.Format = "N2";
            this.dgcdIDWaluty.DataPropertyName = "IDWaluty";
            this.dgcdIDWaluty.HeaderText = "Wal.";
            this.dgcdIDWaluty.Name = "dgcdIDWaluty";
            this.dgcdIDWaluty.Width = 40;
            // 
            // F_Monity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_Monity";
            this.Text = "Monity";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Monity_FormClosed);
            this.Load += new System.EventHandler(this.F_Monity_Load);
            this.Shown += new System.EventHandler(this.F_Monity_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Monity_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripButton btnAddAuto;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataMonitu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrMonitu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNal_EMAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDWaluty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdTerminZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKwotaFaktury;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDoZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIDWaluty;
    }
}
