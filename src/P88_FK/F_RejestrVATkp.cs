/*
 * Lists tblSekretariat rows with Pobrany false for the current unit (or with no JK), for one NRej
 * or, at -1, for all of them, in a read-only grid bound through bs. LoadData reruns the query on
 * Shown, on Odśwież, on F6 and after each action that changes rows. Biezacy reads the row under
 * the cursor. Actions on that row open other windows, mark it Pobrany, or pass it to Pobierz; in
 * Wybor mode they store its ID in _ID and close with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The secretariat's documents not taken into a VAT register yet (tblSekretariat with Pobrany
    /// off), of one register (NRej) or of all (-1). A document is taken into a new register entry
    /// ("Pobierz"), looked at, or, opened as a choice (Wybor), returned as CurrID.
    /// </summary>
    public partial class F_RejestrVATkp : Form
    {
        private int _NRej;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Stays -1 until Wybierz takes a row, so a caller reading CurrID after any other kind of
        /// close gets -1.
        /// </summary>
        private int _ID = -1;
        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        private ToolStrip tsMain;
        private ToolStripButton btnPobierz;
        private ToolStripButton btnWybierz;
        private ToolStripButton btnPobrany;
        private ToolStripButton btnSzcz;
        private ToolStripButton btnObrazy;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnExit;
        private DataGridView dgMain;

        public F_RejestrVATkp(int NRej)
        {
            InitializeComponent();
            _NRej = NRej;
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>Opened to choose a document: "Wybierz" closes with OK and CurrID.</summary>
        public bool Wybor { get; set; }

        /// <summary>The chosen document's ID, or -1.</summary>
        public int CurrID
        {
            get { return _ID; }
        }

        public void LoadData()
        {
            // Keeps the position by index, not by ID. If the list shrank, for example from 5 rows
            // to 3 with position 4, the old position is not restored and bs keeps wherever the new
            // binding puts it.
            int poz = bs.Position;
            dt = DokumentySql.Open(@"SELECT s.ID, s.NrKancelaryjny, s.DataWplywu, s.Rodzaj, s.Faktura, s.DataWystawienia, s.IDKontrahenta,
                s.NazwaKontrahenta, s.NIP, s.Kwota, s.IDWaluty, s.NRej, Rejestr=w.Nazwa, s.Opis
                FROM tblSekretariat s LEFT OUTER JOIN fksWykazRej w ON s.NRej=w.NRej
                WHERE s.Pobrany=false AND (s.JK IS NULL OR s.JK=@p0) AND (@p1=-1 OR s.NRej=@p1)
                ORDER BY s.DataWplywu, s.ID", _JK, _NRej);
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            Text = "Niepobrane dokumenty z sekretariatu" + (_NRej > -1 ? " - rejestr " + _NRej : string.Empty);
            if (poz >= 0 && poz < bs.Count) bs.Position = poz;
        }

        private int Biezacy()
        {
            return bs.Current == null ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
        }

        /// <summary>Marks the document as taken without a register entry, so that it leaves the list.</summary>
        private void OznaczPobrany()
        {
            int id = Biezacy();
            // Does nothing when no row is current or when LoginHasAppsRights("D", true, false) is
            // true, which is the same test that disables this button in Shown.
            if (id < 0 || CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (MessageBox.Show("Oznaczyć dokument jako pobrany bez rejestru VAT ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DokumentySql.Execute("UPDATE tblSekretariat SET Pobrany=true, Aktualizacja=getdate(), Uzytkownik=@p1 WHERE ID=@p0", id, CommonInfo.LoginName);
            LoadData();
        }

        /// <summary>A new register entry from the document, when the register entry window is in the build (F_RejestrVATkp.Pobierz.cs).</summary>
        partial void Pobierz(int id);

        /// <summary>
        /// Wybor is read in Shown rather than here because the caller sets it after the constructor
        /// has run. Double-click follows it too, choosing Wybierz or Szczegóły.
        /// </summary>
        private void InitializeComponent()
        {
            tsMain = new ToolStrip { Name = "tsMain" };
            btnPobierz = new ToolStripButton { Name = "btnPobierz", Text = "Pobierz do rejestru" };
            btnWybierz = new ToolStripButton { Name = "btnWybierz", Text = "Wybierz", Visible = false };
            btnPobrany = new ToolStripButton { Name = "btnPobrany", Text = "Oznacz jako pobrany" };
            btnSzcz = new ToolStripButton { Name = "btnSzcz", Text = "Szczegóły" };
            btnObrazy = new ToolStripButton { Name = "btnObrazy", Text = "Obrazy" };
            btnExportToCSV = new ToolStripButton { Name = "btnExportToCSV", Text = "CSV" };
            btnRefresh = new ToolStripButton { Name = "btnRefresh", Text = "Odśwież" };
            btnExit = new ToolStripButton { Name = "btnExit", Text = "Zamknij", Alignment = ToolStripItemAlignment.Right };
            tsMain.Items.AddRange(new ToolStripItem[] { btnPobierz, btnWybierz, btnPobrany, new ToolStripSeparator(), btnSzcz, btnObrazy, btnExportToCSV, btnRefresh, btnExit });
            dgMain = new DataGridView
            {
                Name = "dgMain", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            btnPobierz.Click += (s, e) => { if (Biezacy() > -1) { Pobierz(Biezacy()); LoadData(); } };
            btnWybierz.Click += (s, e) => { _ID = Biezacy(); if (_ID > -1) { DialogResult = DialogResult.OK; Close(); } };
            btnPobrany.Click += (s, e) => OznaczPobrany();
            btnSzcz.Click += (s, e) =>
            {
                if (Biezacy() < 0) return;
                F_SekretariatPoz frm = new F_SekretariatPoz(Biezacy(), _JK);
                if (Modal) frm.ShowDialog(); else { frm.MdiParent = MdiParent; frm.Show(); }
            };
            btnObrazy.Click += (s, e) =>
            {
                if (Biezacy() < 0) return;
                using (TorsaTec.F_PodgladDok frm = new TorsaTec.F_PodgladDok(string.Empty, Biezacy(), "Sekretariat", TorsaTec.F_PodgladDok.OperRights.View))
                    frm.ShowDialog();
            };
            btnExportToCSV.Click += (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain);
            btnRefresh.Click += (s, e) => LoadData();
            btnExit.Click += (s, e) => Close();
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) (Wybor ? btnWybierz : btnSzcz).PerformClick(); };
            Controls.Add(dgMain);
            Controls.Add(tsMain);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1100, 560);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_RejestrVATkp";
            Text = "Niepobrane dokumenty z sekretariatu";
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                btnWybierz.Visible = Wybor;
                btnPobierz.Visible = !Wybor;
                if (CommonInfo.LoginHasAppsRights("D", true, false)) btnPobierz.Enabled = btnPobrany.Enabled = false;
                LoadData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) Close();
                else if (e.KeyCode == Keys.F6) LoadData();
            };
        }
    }
}
