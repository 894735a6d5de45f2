/*
 * Shows the fktRejestr entries of one unit (_JK) and VAT period (_OkrSpr), for the register chosen
 * in cbRej or, at -1, for all registers. Each entry carries net and VAT sums from fktRejestrSzcz
 * and its linked accounting document. Shown fills the combos in Slowniki, clears _Start and only
 * then loads, so the combo handler cannot reload against half-bound lists. Add, edit and refresh
 * go through Pozycja or through LoadData with a UID to reselect. Delete removes an entry together
 * with its linked entries, and Dowód księgowy opens the package of the entry's document.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Rejestry VAT: the entries (fktRejestr) of a unit's VAT registers in a VAT period, with their
    /// net, VAT and gross totals by rate. An entry opens in F_RejestrVAT (F_RejestryVAT.Pozycja.cs,
    /// joined once that window is in the build); the secretariat's waiting documents are one
    /// click away.
    /// </summary>
    public partial class F_RejestryVAT : Form
    {
        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// _OkrSpr and _JK are taken from the session context here and are replaced only by user
        /// choices in the combos. cbRej has no field and is read live by NRej().
        /// </summary>
        private string _OkrSpr = CommonInfo.CurrentStringContext ?? string.Empty;
        private string _RokObr = CommonInfo.CurrentStringContext2 ?? string.Empty;
        private bool _Start = true;

        private Panel panTopInfo;
        private norneVia.gnComboBoxCtrlEx cbJedn, cbRej, cbOkr;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnAdd, btnEdit, btnDelete, btnDokument, btnNiepobrane, btnExportToCSV, btnRefresh, btnExit;
        private DataGridView dgMain;


        public F_RejestryVAT()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
        }

        private void Slowniki()
        {
            AnalizyEkran.Jednostki(cbJedn, _JK);

            // The -1 row is added by UNION and, through ORDER BY 1, sorts before every real NRej.
            // So 'wszystkie rejestry' is the first item and maps to the query's all-registers
            // case.
            DataTable dtRej = DokumentySql.Open("SELECT NRej=-1, Napis='wszystkie rejestry' UNION ALL SELECT NRej, CAST(NRej AS varchar(10))+' - '+IsNull(Nazwa,'') FROM fksWykazRej ORDER BY 1");
            cbRej.DisplayMember = "Napis";
            cbRej.ValueMember = "NRej";
            cbRej.DataSource = dtRej;

            DataTable dtOkr = DokumentySql.Open("SELECT Symbol FROM fksOkresySpraw ORDER BY DataOd DESC");
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkr;
            cbOkr.SelectedValue = _OkrSpr;
        }

        private int NRej()
        {
            return cbRej.SelectedValue == null ? -1 : Convert.ToInt32(cbRej.SelectedValue);
        }

        public void LoadData(Guid UIDr)
        {
            // Brutto treats a missing sum as zero, so an entry with no fktRejestrSzcz rows shows
            // empty Netto and VAT but a Brutto of 0. Powiazany is 'P' for entries that have UIDp
            // set.
            dt = DokumentySql.Open(@"SELECT r.UID, r.NRej, r.Faktura, r.Typ, r.DataWystawienia, r.DataSprzedazy, r.VatOkrSpr, r.IDKontrahenta,
                Kontrahent=k.Nazwa_Firmy, k.NIP, s.Netto, s.VAT, Brutto=IsNull(s.Netto,0)+IsNull(s.VAT,0), r.Kwota, r.IDWaluty, r.KwotaW, r.NRejP,
                Powiazany=CASE WHEN r.UIDp IS NULL THEN '' ELSE 'P' END, NrDow=d.NrDow, UID_Dow=d.UID, r.IDSekr, r.Uzytkownik, r.Aktualizacja
                FROM fktRejestr r
                LEFT OUTER JOIN tblKlienci k ON r.IDKontrahenta=k.IDOdbiorcy
                LEFT OUTER JOIN (SELECT UID_fktRejestr, Netto=SUM(Kwota), VAT=SUM(KwotaVAT) FROM fktRejestrSzcz GROUP BY UID_fktRejestr) s ON s.UID_fktRejestr=r.UID
                LEFT OUTER JOIN fktDowodyKs d ON d.UID_fktRejestr=r.UID
                WHERE r.JK=@p0 AND r.VatOkrSpr=@p1 AND (@p2=-1 OR r.NRej=@p2)
                ORDER BY r.NRej, r.DataWystawienia, r.Faktura", _JK, _OkrSpr, NRej());
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            foreach (string c in new[] { "UID", "UID_Dow", "Aktualizacja" })
                if (dgMain.Columns.Contains(c)) dgMain.Columns[c].Visible = false;
            foreach (string c in new[] { "Netto", "VAT", "Brutto", "Kwota", "KwotaW" })
                if (dgMain.Columns.Contains(c))
                {
                    dgMain.Columns[c].DefaultCellStyle.Format = "N2";
                    dgMain.Columns[c].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            // Reselects by key, not by index. After the entry with UID X is edited, bs.Find
            // returns its new row, for example 12, and the grid lands there even if the sort order
            // moved it.
            if (UIDr != Guid.Empty)
            {
                int poz = bs.Find("UID", UIDr);
                if (poz >= 0) bs.Position = poz;
            }
        }

        private Guid Biezacy()
        {
            return bs.Current == null ? Guid.Empty : (Guid)((DataRowView)bs.Current)["UID"];
        }

        private void DeleteIt()
        {
            if (bs.Current == null || CommonInfo.LoginHasAppsRights("D", true, false)) return;
            DataRowView r = (DataRowView)bs.Current;
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycję rejestru: " + Convert.ToString(r["Faktura"]) + " ?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Guid uid = (Guid)r["UID"];
            // Detaches the accounting documents first. It then removes the detail rows of the
            // entry and of every entry whose UIDp points to it, and only then those entries
            // themselves, so detail rows go before the entries they belong to.
            DokumentySql.Execute(@"UPDATE fktDowodyKs SET UID_fktRejestr=NULL WHERE UID_fktRejestr=@p0;
                DELETE FROM fktRejestrSzcz WHERE UID_fktRejestr IN (SELECT UID FROM fktRejestr WHERE UID=@p0 OR UIDp=@p0);
                DELETE FROM fktRejestr WHERE UID=@p0 OR UIDp=@p0", uid);
            LoadData(Guid.Empty);
        }

        /// <summary>Opens the package of the document the entry belongs to, on that document.</summary>
        private void Dokument()
        {
            if (bs.Current == null || ((DataRowView)bs.Current)["UID_Dow"] == DBNull.Value) return;
            Guid uidd = (Guid)((DataRowView)bs.Current)["UID_Dow"];
            DataTable p = DokumentySql.Open("SELECT p.UID, p.DataZatw FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID WHERE d.UID=@p0", uidd);
            if (p.Rows.Count == 0) return;
            // A set DataZatw opens the package locked. An already open F_Dokumenty is repointed
            // through Ustaw instead of a second one being opened.
            bool blokada = p.Rows[0]["DataZatw"] != DBNull.Value;
            Form frm = CommonInfo.FindFormOpen("F_Dokumenty");
            if (frm == null)
            {
                frm = new F_Dokumenty(blokada, (Guid)p.Rows[0]["UID"]);
                ((F_Dokumenty)frm).UIDd = uidd;
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            else
                ((F_Dokumenty)frm).Ustaw(blokada, (Guid)p.Rows[0]["UID"], uidd, Guid.Empty);
            frm.BringToFront();
        }

        /// <summary>The entry (Guid.Empty: a new one) in the entry window (F_RejestryVAT.Pozycja.cs).</summary>
        partial void Pozycja(Guid uidr);

        /// <summary>
        /// The shared combo handler reloads only for a change in a focused combo, so setting
        /// SelectedValue from code, as Slowniki does, never triggers a load. It copies unit and
        /// period into fields because LoadData reads those, while the register is read from cbRej
        /// each time.
        /// </summary>
        private void InitializeComponent()
        {
            Label lJ = new Label { Text = "Jednostka", AutoSize = true, Location = new Point(10, 9) };
            Label lR = new Label { Text = "Rejestr", AutoSize = true, Location = new Point(10, 42) };
            Label lO = new Label { Text = "Okres VAT", AutoSize = true, Location = new Point(560, 42) };
            cbJedn = new norneVia.gnComboBoxCtrlEx { Name = "cbJedn", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 6), Width = 420 };
            cbRej = new norneVia.gnComboBoxCtrlEx { Name = "cbRej", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 39), Width = 420 };
            cbOkr = new norneVia.gnComboBoxCtrlEx { Name = "cbOkr", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(650, 39), Width = 120 };
            panTopInfo = new Panel { Name = "panTopInfo", Dock = DockStyle.Top, Height = 76, BackColor = Color.LemonChiffon, BorderStyle = BorderStyle.Fixed3D };
            panTopInfo.Controls.AddRange(new Control[] { lJ, cbJedn, lR, cbRej, lO, cbOkr });
            bindingNavi = new BindingNavigator(true) { Name = "bindingNavi", AddNewItem = null, DeleteItem = null, Dock = DockStyle.Top };
            bindingNavi.Items.Remove(bindingNavi.Items["bindingNavigatorAddNewItem"]);
            bindingNavi.Items.Remove(bindingNavi.Items["bindingNavigatorDeleteItem"]);
            btnAdd = new ToolStripButton { Name = "btnAdd", Text = "Dodaj" };
            btnEdit = new ToolStripButton { Name = "btnEdit", Text = "Edycja" };
            btnDelete = new ToolStripButton { Name = "btnDelete", Text = "Usuń" };
            btnDokument = new ToolStripButton { Name = "btnDokument", Text = "Dowód księgowy" };
            btnNiepobrane = new ToolStripButton { Name = "btnNiepobrane", Text = "Niepobrane z sekretariatu" };
            btnExportToCSV = new ToolStripButton { Name = "btnExportToCSV", Text = "CSV" };
            btnExit = new ToolStripButton { Name = "btnExit", Text = "Zamknij" };
            btnRefresh = new ToolStripButton { Name = "btnRefresh", Text = "Odśwież", Alignment = ToolStripItemAlignment.Right };
            bindingNavi.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), btnAdd, btnEdit, btnDelete, new ToolStripSeparator(), btnDokument,
                btnNiepobrane, btnExportToCSV, btnExit, btnRefresh });
            dgMain = new DataGridView
            {
                Name = "dgMain", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            btnAdd.Click += (s, e) => { if (!CommonInfo.LoginHasAppsRights("D", true, false)) Pozycja(Guid.Empty); };
            btnEdit.Click += (s, e) => { if (Biezacy() != Guid.Empty) Pozycja(Biezacy()); };
            btnDelete.Click += (s, e) => DeleteIt();
            btnDokument.Click += (s, e) => Dokument();
            btnNiepobrane.Click += (s, e) =>
            {
                F_RejestrVATkp frm = new F_RejestrVATkp(NRej());
                frm.MdiParent = MdiParent;
                frm.Show();
            };
            btnExportToCSV.Click += (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain);
            btnRefresh.Click += (s, e) => LoadData(Biezacy());
            btnExit.Click += (s, e) => Close();
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnEdit.PerformClick(); };
            EventHandler filtr = (s, e) =>
            {
                if (_Start || !((Control)s).Focused) return;
                if (cbJedn.SelectedValue != null) _JK = Convert.ToInt16(cbJedn.SelectedValue);
                if (cbOkr.SelectedValue is string) _OkrSpr = (string)cbOkr.SelectedValue;
                LoadData(Guid.Empty);
            };
            cbJedn.SelectedIndexChanged += filtr;
            cbRej.SelectedIndexChanged += filtr;
            cbOkr.SelectedIndexChanged += filtr;
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTopInfo);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1150, 600);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_RejestryVAT";
            Text = "Rejestry VAT";
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                if (CommonInfo.LoginHasAppsRights("D", true, false)) btnAdd.Enabled = btnDelete.Enabled = false;
                Slowniki();
                _Start = false;
                LoadData(Guid.Empty);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) =>
            {
                AcceleratorKey ak = new AcceleratorKey(e.KeyData);
                if (!Parametry.accelHash.ContainsKey(ak)) return;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: btnAdd.PerformClick(); break;
                    case Accelerators.Edit: btnEdit.PerformClick(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Refresh: LoadData(Biezacy()); break;
                }
                e.Handled = true;
            };
        }
    }
}
