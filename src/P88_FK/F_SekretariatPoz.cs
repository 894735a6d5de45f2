/*
 * Shows one tblSekretariat document read-only. Its columns appear as name–value rows in the top
 * grid, and below them are the fktRejestr VAT register lines that point to it for unit _JK.
 * LoadData fills both grids on Shown, on refresh and when Ustaw switches to another document.
 * Window settings are restored on Shown and saved when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// One document of the secretariat's register (tblSekretariat): its data, the VAT register
    /// entries it was taken into, and its pages (F_PodgladDok over tblSekretariat_Images).
    /// </summary>
    public class F_SekretariatPoz : Form
    {
        private int _IDSekr;
        private short _JK;
        private FormSettingStore frmSettings;

        private DataGridView dgDane;
        private DataGridView dgRejestr;
        private Label lblRejestr;
        private ToolStrip tsMain;
        private ToolStripButton btnObrazy;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnExit;

        public F_SekretariatPoz(int IDSekr, short JK)
        {
            InitializeComponent();
            _IDSekr = IDSekr;
            _JK = JK;
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>Shows another document in the open window.</summary>
        public void Ustaw(int IDSekr, short JK)
        {
            _IDSekr = IDSekr;
            _JK = JK;
            LoadData();
        }

        private void LoadData()
        {
            DataTable d = DokumentySql.Open(@"SELECT NrKancelaryjny, DataWplywu, Rodzaj, Faktura, DataWystawienia, DataSprzedazy, TerminZaplaty,
                IDKontrahenta, NazwaKontrahenta, NIP, KwotaNetto, KwotaVat, Kwota, IDWaluty, NRej, Opis, Pobrany, Aktualizacja, Uzytkownik
                FROM tblSekretariat WHERE ID=@p0", _IDSekr);
            dgDane.Rows.Clear();
            // A missing ID leaves the data grid empty and says so in the title.
            if (d.Rows.Count == 0)
            {
                Text = "Dokument sekretariatu nr " + _IDSekr + " - brak w rejestrze";
            }
            else
            {
                Text = "Dokument sekretariatu: " + Convert.ToString(d.Rows[0]["NrKancelaryjny"]);
                foreach (DataColumn c in d.Columns)
                {
                    object v = d.Rows[0][c];
                    // Dates show as day-month-year, decimals with two places and group separators
                    // (N2), and other values as text, with DBNull becoming empty.
                    string s = v is DateTime ? ((DateTime)v).ToString("dd-MM-yyyy") : v is decimal ? ((decimal)v).ToString("N2") : Convert.ToString(v);
                    dgDane.Rows.Add(c.ColumnName, s);
                }
            }
            // The LEFT JOIN keeps register lines whose NRej has no entry in fksWykazRej; their
            // name is then empty.
            DataTable r = DokumentySql.Open(@"SELECT r.NRej, w.Nazwa, r.Faktura, r.DataWystawienia, r.VatOkrSpr, r.Kwota
                FROM fktRejestr r LEFT OUTER JOIN fksWykazRej w ON r.NRej=w.NRej WHERE r.IDSekr=@p0 AND r.JK=@p1 ORDER BY r.NRej", _IDSekr, _JK);
            dgRejestr.DataSource = r;
            lblRejestr.Text = r.Rows.Count == 0 ? "Dokument nie został pobrany do rejestrów VAT" : "Pozycje rejestrów VAT z tym dokumentem:";
        }

        /// <summary>
        /// Controls are added bottom to top because docking lays out the last added control first:
        /// the toolbar goes at the top, then the data grid, then the label, and the register grid
        /// fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            tsMain = new ToolStrip { Name = "tsMain" };
            btnObrazy = new ToolStripButton { Name = "btnObrazy", Text = "Obrazy dokumentu" };
            btnRefresh = new ToolStripButton { Name = "btnRefresh", Text = "Odśwież" };
            btnExit = new ToolStripButton { Name = "btnExit", Text = "Zamknij", Alignment = ToolStripItemAlignment.Right };
            tsMain.Items.AddRange(new ToolStripItem[] { btnObrazy, btnRefresh, btnExit });
            dgDane = new DataGridView
            {
                Dock = DockStyle.Top, Height = 420, Name = "dgDane", ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, ColumnHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dgDane.Columns.Add("dgcPole", "Pole");
            dgDane.Columns.Add("dgcWartosc", "Wartość");
            dgDane.Columns[0].FillWeight = 35;
            lblRejestr = new Label { Dock = DockStyle.Top, Height = 28, Name = "lblRejestr", Padding = new Padding(4) };
            dgRejestr = new DataGridView
            {
                Dock = DockStyle.Fill, Name = "dgRejestr", ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            btnObrazy.Click += (s, e) =>
            {
                using (TorsaTec.F_PodgladDok frm = new TorsaTec.F_PodgladDok(string.Empty, _IDSekr, "Sekretariat", TorsaTec.F_PodgladDok.OperRights.View))
                    frm.ShowDialog();
            };
            btnRefresh.Click += (s, e) => LoadData();
            btnExit.Click += (s, e) => Close();
            Controls.Add(dgRejestr);
            Controls.Add(lblRejestr);
            Controls.Add(dgDane);
            Controls.Add(tsMain);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 640);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_SekretariatPoz";
            Text = "Dokument sekretariatu";
            Shown += (s, e) => { frmSettings.ApplySettings(this); LoadData(); };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }
    }
}
