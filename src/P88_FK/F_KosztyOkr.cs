/*
 * Keeps a unit's costs to be spread over months, together with their installments. The upper grid
 * edits fktKosztyCzas through an adapter built from Kolumny and written by Zapisz, and each change
 * of current row reloads the lower, read-only grid with that cost's installments. Rozłóż na raty
 * saves, then rebuilds the unposted installments of the current cost in the periods from OkrSprOd
 * on. Księguj okres saves, then writes a package, one document and two lines per unposted
 * installment of the chosen period, linking each installment to its debit line. Deleting and
 * dividing both leave posted installments untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Rozliczenia międzyokresowe kosztów: the costs of a unit spread over months (fktKosztyCzas),
    /// entered in the upper grid, with their installments (fktKosztyCzasR) below. "Rozłóż na raty"
    /// divides a cost over its months, F_KosztyOkr_Edit changes one installment, and "Księguj okres"
    /// posts the period's installments (cost account Wn, accrual account Ma) in a new package.
    /// </summary>
    public partial class F_KosztyOkr : Form
    {
        /// <summary>
        /// Column order matters: UID must come first, since LoadData builds the UPDATE's SET list
        /// from the other columns and finds the row by UID.
        /// </summary>
        private static readonly string[] Kolumny = { "UID", "JK", "Lp", "Tresc", "Kwota", "OkrSprOd", "IleRat", "KontoRMK", "KontoKosztow", "OE", "Aktualizacja", "Uzytkownik" };

        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private BindingSource bsRaty = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtRaty = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// Unit and period start from the application's context. The unit list changes _JK, and the
        /// period list picks the period to post.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _OkrSpr = CommonInfo.CurrentStringContext ?? string.Empty;
        private string _RokObr = CommonInfo.CurrentStringContext2 ?? string.Empty;
        /// <summary>
        /// True until Shown has filled the lists, so that row changes in bs and the unit list do
        /// not reload meanwhile.
        /// </summary>
        private bool _Start = true;

        private Panel panTopInfo;
        private norneVia.gnComboBoxCtrlEx cbJedn;
        private norneVia.gnComboBoxCtrlEx cbOkr;
        private SplitContainer splitContainer;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnAdd, btnDelete, btnSave, btnRaty, btnKsieguj, btnExportToCSV, btnRefresh, btnExit;
        private DataGridView dgMain;
        private ToolStrip tsRaty;
        private ToolStripButton btnEdit1;
        private DataGridView dgDetail;

        public F_KosztyOkr()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// The installments of an amount: equal parts rounded to grosze, the last one taking what the
        /// rounding left, so that they add up to the amount (100 over 3 gives 33.33, 33.33, 33.34).
        /// </summary>
        public static decimal[] Raty(decimal kwota, int ile)
        {
            // A count of zero or less gives no installments. A negative amount is also rounded
            // away from zero: -1 over 3 gives -0.33, -0.33, -0.34.
            if (ile < 1) return new decimal[0];
            decimal[] r = new decimal[ile];
            decimal rata = Math.Round(kwota / ile, 2, MidpointRounding.AwayFromZero);
            for (int i = 0; i < ile - 1; i++) r[i] = rata;
            r[ile - 1] = kwota - rata * (ile - 1);
            return r;
        }

        private void Slowniki()
        {
            AnalizyEkran.Jednostki(cbJedn, _JK);
            // All periods are offered, newest first, and the context period is selected if it is
            // listed.
            DataTable dtOkr = DokumentySql.Open("SELECT Symbol FROM fksOkresySpraw ORDER BY DataOd DESC");
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkr;
            cbOkr.SelectedValue = _OkrSpr;
        }

        public void LoadData(Guid UID)
        {
            dt = new DataTable();
            try
            {
                // The adapter selects only the unit's costs. Its insert and update commands are
                // set below, naming every column of Kolumny.
                da = DokumentySql.Adapter("SELECT " + string.Join(",", Kolumny) + " FROM fktKosztyCzas WHERE JK=@p0 ORDER BY Lp", _JK);
                da.Fill(dt);
                string set = string.Empty;
                // For Kolumny as listed this gives "JK=@JK,Lp=@Lp,...,Uzytkownik=@Uzytkownik".
                // Index 0, UID, is left out of the SET list and used in the WHERE clause.
                for (int i = 1; i < Kolumny.Length; i++) set += (i > 1 ? "," : string.Empty) + Kolumny[i] + "=@" + Kolumny[i];
                da.InsertCommand = new SqlCommand("INSERT INTO fktKosztyCzas (" + string.Join(",", Kolumny) + ") VALUES (@" + string.Join(",@", Kolumny) + ")", CommonInfo.Conn);
                da.UpdateCommand = new SqlCommand("UPDATE fktKosztyCzas SET " + set + " WHERE UID=@UID", CommonInfo.Conn);
                foreach (string c in Kolumny)
                {
                    // The SQL type is chosen by column name. The columns not named here (Tresc,
                    // OkrSprOd, the two accounts, OE and Uzytkownik) are sent as NVarChar.
                    SqlDbType t = c == "UID" ? SqlDbType.UniqueIdentifier : c == "JK" ? SqlDbType.SmallInt : c == "Lp" || c == "IleRat" ? SqlDbType.Int
                        : c == "Kwota" ? SqlDbType.Decimal : c == "Aktualizacja" ? SqlDbType.DateTime : SqlDbType.NVarChar;
                    da.InsertCommand.Parameters.Add("@" + c, t, 0, c);
                    da.UpdateCommand.Parameters.Add("@" + c, t, 0, c);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            foreach (string c in new[] { "UID", "JK", "Aktualizacja" })
                if (dgMain.Columns.Contains(c)) dgMain.Columns[c].Visible = false;
            // Pairs of column name and header text; a column that is not in the grid is skipped.
            string[] naglowki = { "Tresc", "Treść", "Kwota", "Kwota", "OkrSprOd", "Od okresu", "IleRat", "Rat", "KontoRMK", "Konto RMK", "KontoKosztow", "Konto kosztów", "Uzytkownik", "Użytkownik" };
            for (int i = 0; i < naglowki.Length; i += 2)
                if (dgMain.Columns.Contains(naglowki[i])) dgMain.Columns[naglowki[i]].HeaderText = naglowki[i + 1];
            if (UID != Guid.Empty)
            {
                int poz = bs.Find("UID", UID);
                if (poz >= 0) bs.Position = poz;
            }
            // The cost is reselected by UID if it is still present, then the installments of
            // whatever row is current are shown.
            LoadRaty(Guid.Empty);
        }

        private Guid Biezacy()
        {
            // An empty Guid stands for no current cost, including a row with no UID.
            return bs.Current == null || ((DataRowView)bs.Current)["UID"] == DBNull.Value ? Guid.Empty : (Guid)((DataRowView)bs.Current)["UID"];
        }

        private void LoadRaty(Guid UIDr)
        {
            // Zaksiegowana shows T for an installment that Ksieguj has linked to a posting line.
            dtRaty = DokumentySql.Open(@"SELECT r.UID, r.nRaty, r.OkrSpr, r.Rata, r.OE, Zaksiegowana=CASE WHEN r.UID_fktDowodyKsSzcz IS NULL THEN '' ELSE 'T' END,
                r.Uzytkownik, r.Aktualizacja FROM fktKosztyCzasR r WHERE r.UID_fktKosztyCzas=@p0 ORDER BY r.nRaty", Biezacy());
            bsRaty.DataSource = dtRaty;
            dgDetail.DataSource = bsRaty;
            if (dgDetail.Columns.Contains("UID")) dgDetail.Columns["UID"].Visible = false;
            if (UIDr != Guid.Empty)
            {
                int poz = bsRaty.Find("UID", UIDr);
                if (poz >= 0) bsRaty.Position = poz;
            }
        }

        private bool Zapisz()
        {
            // Validate and the two EndEdit calls push a cell being typed into dt, so that
            // GetChanges sees it.
            Validate();
            dgMain.EndEdit();
            bs.EndEdit();
            // Having nothing to write counts as success, so callers go on.
            if (dt.GetChanges() == null) return true;
            foreach (DataRow r in dt.Rows)
                if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified)
                {
                    r["Aktualizacja"] = DateTime.Now;
                    r["Uzytkownik"] = CommonInfo.LoginName;
                }
            try
            {
                da.Update(dt);
                return true;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
        }

        private void Dodaj()
        {
            // When the rights check returns true the user may not change costs, matching the state
            // set in Shown.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            int lp = 0;
            // The new Lp is one more than the highest present, skipping deleted rows and blanks:
            // with Lp 1, 2 and 5 the new cost gets 6.
            foreach (DataRow x in dt.Rows)
                if (x.RowState != DataRowState.Deleted && x["Lp"] != DBNull.Value) lp = Math.Max(lp, Convert.ToInt32(x["Lp"]));
            // The row exists only in dt until Zapisz. It gets its own UID here so that
            // installments can later refer to it.
            DataRowView r = (DataRowView)bs.AddNew();
            r["UID"] = Guid.NewGuid();
            r["JK"] = _JK;
            r["Lp"] = lp + 1;
            r["OkrSprOd"] = _OkrSpr;
            r["IleRat"] = 12;
            r["Kwota"] = 0m;
            bs.EndEdit();
        }

        private void Usun()
        {
            Guid uid = Biezacy();
            if (uid == Guid.Empty || CommonInfo.LoginHasAppsRights("D", true, false)) return;
            // A cost with any posted installment cannot be deleted.
            if (DokumentySql.Value("SELECT COUNT(*) FROM fktKosztyCzasR WHERE UID_fktKosztyCzas=@p0 AND UID_fktDowodyKsSzcz IS NOT NULL", uid) is int n && n > 0)
            {
                MessageBox.Show("Pozycja ma zaksięgowane raty - nie można jej usunąć", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycję razem z ratami ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletion goes straight to the database, installments before the cost, and the list
            // is then reloaded from it.
            DokumentySql.Execute("DELETE FROM fktKosztyCzasR WHERE UID_fktKosztyCzas=@p0; DELETE FROM fktKosztyCzas WHERE UID=@p0", uid);
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// Divides the current cost over IleRat months from OkrSprOd: the installments not posted
        /// yet are made again, those posted stay and the rest of the amount is spread after them.
        /// </summary>
        private void RozlozNaRaty()
        {
            // Saving first stores the cost, so the installments inserted below refer to a stored
            // row.
            if (!Zapisz() || bs.Current == null || CommonInfo.LoginHasAppsRights("D", true, false)) return;
            DataRowView k = (DataRowView)bs.Current;
            Guid uid = (Guid)k["UID"];
            int ile = k["IleRat"] == DBNull.Value ? 0 : Convert.ToInt32(k["IleRat"]);
            decimal kwota = k["Kwota"] == DBNull.Value ? 0 : Convert.ToDecimal(k["Kwota"]);
            // Periods are taken in order of start date from OkrSprOd on, and installment n goes to
            // the n-th of them.
            DataTable okresy = DokumentySql.Open(@"SELECT o.Symbol FROM fksOkresySpraw o, fksOkresySpraw s WHERE s.Symbol=@p0 AND o.DataOd>=s.DataOd
                ORDER BY o.DataOd", k["OkrSprOd"] as string ?? string.Empty);
            DataTable zaks = DokumentySql.Open("SELECT nRaty, Rata FROM fktKosztyCzasR WHERE UID_fktKosztyCzas=@p0 AND UID_fktDowodyKsSzcz IS NOT NULL", uid);
            HashSet<int> posted = new HashSet<int>();
            // Posted installments keep their numbers, and their amounts are taken off the total.
            // With Kwota 1200, IleRat 12 and installments 1 to 3 posted at 100 each, 900 is left
            // for installments 4 to 12, which get 100 each in periods 4 to 12.
            foreach (DataRow r in zaks.Rows)
            {
                posted.Add(Convert.ToInt32(r["nRaty"]));
                kwota -= Convert.ToDecimal(r["Rata"]);
            }
            // The check comes before the delete, so a refused division leaves the old installments
            // in place.
            if (ile < 1 || okresy.Rows.Count < ile)
            {
                MessageBox.Show("Brak " + ile + " okresów sprawozdawczych od okresu " + Convert.ToString(k["OkrSprOd"]), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DokumentySql.Execute("DELETE FROM fktKosztyCzasR WHERE UID_fktKosztyCzas=@p0 AND UID_fktDowodyKsSzcz IS NULL", uid);
            List<int> wolne = new List<int>();
            for (int i = 1; i <= ile; i++) if (!posted.Contains(i)) wolne.Add(i);
            // If every number up to IleRat is already posted, Raty gets a count of 0 and nothing
            // is inserted.
            decimal[] raty = Raty(kwota, wolne.Count);
            for (int i = 0; i < wolne.Count; i++)
                DokumentySql.Execute(@"INSERT INTO fktKosztyCzasR (UID, UID_fktKosztyCzas, nRaty, OkrSpr, Rata, OE, Aktualizacja, Uzytkownik)
                    VALUES (newid(), @p0, @p1, @p2, @p3, @p4, getdate(), @p5)", uid, wolne[i], (string)okresy.Rows[wolne[i] - 1]["Symbol"], raty[i],
                    k["OE"] == DBNull.Value ? null : k["OE"], CommonInfo.LoginName);
            LoadRaty(Guid.Empty);
        }

        /// <summary>
        /// Posts the unit's installments of the chosen period that are not posted yet, as one
        /// document of a new package: Wn on the cost account, Ma on the accrual account.
        /// </summary>
        private void Ksieguj()
        {
            if (!Zapisz() || CommonInfo.LoginHasAppsRights("D", true, false)) return;
            // When no period is selected, the context period is posted.
            string okr = cbOkr.SelectedValue as string ?? _OkrSpr;
            // Each account is looked up in the unit's plan for the fiscal year whose dates contain
            // the period's start. Installments of zero and those already posted are left out.
            DataTable raty = DokumentySql.Open(@"SELECT r.UID, r.Rata, r.OE, r.nRaty, k.Tresc, k.KontoRMK, k.KontoKosztow,
                UIDrmk=(SELECT p.UID FROM fktPlanKont p INNER JOIN fksOkresySpraw o ON o.Symbol=@p1 INNER JOIN tblOkresySpraw y ON o.DataOd BETWEEN y.DataOd AND y.DataDo
                    WHERE p.JK=k.JK AND p.RokObr=y.Symbol AND p.Konto=k.KontoRMK),
                UIDkosz=(SELECT p.UID FROM fktPlanKont p INNER JOIN fksOkresySpraw o ON o.Symbol=@p1 INNER JOIN tblOkresySpraw y ON o.DataOd BETWEEN y.DataOd AND y.DataDo
                    WHERE p.JK=k.JK AND p.RokObr=y.Symbol AND p.Konto=k.KontoKosztow)
                FROM fktKosztyCzasR r INNER JOIN fktKosztyCzas k ON r.UID_fktKosztyCzas=k.UID
                WHERE k.JK=@p0 AND r.OkrSpr=@p1 AND r.UID_fktDowodyKsSzcz IS NULL AND r.Rata<>0 ORDER BY k.Lp", _JK, okr);
            if (raty.Rows.Count == 0)
            {
                MessageBox.Show("Brak rat do zaksięgowania w okresie " + okr, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // One installment whose account is missing from the plan stops the posting before any
            // row is written.
            foreach (DataRow r in raty.Rows)
                if (r["UIDrmk"] == DBNull.Value || r["UIDkosz"] == DBNull.Value)
                {
                    MessageBox.Show("Brak w planie kont konta " + Convert.ToString(r["KontoRMK"]) + " lub " + Convert.ToString(r["KontoKosztow"]), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            object koniec = DokumentySql.Value("SELECT DataDo FROM fksOkresySpraw WHERE Symbol=@p0", okr);
            // The document is dated on the period's last day, or today when the period has no end
            // date.
            DateTime data = koniec is DateTime ? ((DateTime)koniec).Date : DateTime.Today;
            Guid p = Guid.NewGuid(), d = Guid.NewGuid();
            DokumentySql.Execute("INSERT INTO fktPaczki (UID, JK, OkrSpr, DataOtwarcia, Opis, Uzytkownik) VALUES (@p0, @p1, @p2, getdate(), @p3, @p4)",
                p, _JK, okr, "Rozliczenia międzyokresowe kosztów " + okr, CommonInfo.LoginName);
            DokumentySql.Execute(@"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, NrEwid, NrDow, Typ, DataKs, DataOperacji, DataDow, Aktualizacja, Uzytkownik)
                VALUES (@p0, @p1, 0, @p2, 'PK', @p3, @p3, @p3, getdate(), @p4)", d, p, "RMK-" + okr, data, CommonInfo.LoginName);
            foreach (DataRow r in raty.Rows)
            {
                Guid wn = Guid.NewGuid();
                string tresc = Convert.ToString(r["Tresc"]) + " rata " + Convert.ToString(r["nRaty"]);
                // Strona true makes the cost-account line the debit side, and it carries OE. The
                // matching credit line on the RMK account follows with the same amount and text.
                DokumentySql.Execute(@"INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Strona, Tresc, Kwota, OE, Aktualizacja, Uzytkownik)
                    VALUES (@p0, @p1, @p2, @p7, @p3, @p4, @p5, getdate(), @p6)", wn, d, (Guid)r["UIDkosz"], tresc, r["Rata"], r["OE"] == DBNull.Value ? null : r["OE"], CommonInfo.LoginName, true);
                DokumentySql.Execute(@"INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Strona, Tresc, Kwota, Aktualizacja, Uzytkownik)
                    VALUES (newid(), @p0, @p1, @p5, @p2, @p3, getdate(), @p4)", d, (Guid)r["UIDrmk"], tresc, r["Rata"], CommonInfo.LoginName, false);
                // Linking the installment to its debit line marks it as posted, so later postings,
                // divisions and deletions leave it alone.
                DokumentySql.Execute("UPDATE fktKosztyCzasR SET UID_fktDowodyKsSzcz=@p1 WHERE UID=@p0", (Guid)r["UID"], wn);
            }
            // NrPaczki is not among the inserted columns, so the package number is read back for
            // the message.
            object nr = DokumentySql.Value("SELECT NrPaczki FROM fktPaczki WHERE UID=@p0", p);
            MessageBox.Show("Raty zaksięgowano w paczce nr " + Convert.ToString(nr), "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadRaty(Guid.Empty);
        }

        private void EditRata()
        {
            if (bsRaty.Current == null) return;
            Guid uid = (Guid)((DataRowView)bsRaty.Current)["UID"];
            // The dialog is modal. On OK the installments are reloaded with the edited one
            // selected.
            using (F_KosztyOkr_Edit frm = new F_KosztyOkr_Edit(_JK, uid))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadRaty(uid);
            }
        }

        /// <summary>
        /// The navigator's own add and delete buttons are removed so that adding and deleting go
        /// through Dodaj and Usun with their checks. A change of unit first saves the costs, and
        /// the old unit stays when saving fails. On Shown the lists are filled before _Start is
        /// cleared, so filling them triggers no load.
        /// </summary>
        private void InitializeComponent()
        {
            Label lJ = new Label { Text = "Jednostka", AutoSize = true, Location = new Point(10, 9) };
            Label lO = new Label { Text = "Okres księgowania rat", AutoSize = true, Location = new Point(10, 42) };
            cbJedn = new norneVia.gnComboBoxCtrlEx { Name = "cbJedn", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(200, 6), Width = 420 };
            cbOkr = new norneVia.gnComboBoxCtrlEx { Name = "cbOkr", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(200, 39), Width = 120 };
            panTopInfo = new Panel { Name = "panTopInfo", Dock = DockStyle.Top, Height = 76, BackColor = Color.LemonChiffon, BorderStyle = BorderStyle.Fixed3D };
            panTopInfo.Controls.AddRange(new Control[] { lJ, cbJedn, lO, cbOkr });
            bindingNavi = new BindingNavigator(true) { Name = "bindingNavi", AddNewItem = null, DeleteItem = null, Dock = DockStyle.Top };
            bindingNavi.Items.Remove(bindingNavi.Items["bindingNavigatorAddNewItem"]);
            bindingNavi.Items.Remove(bindingNavi.Items["bindingNavigatorDeleteItem"]);
            btnAdd = new ToolStripButton { Name = "btnAdd", Text = "Dodaj" };
            btnDelete = new ToolStripButton { Name = "btnDelete", Text = "Usuń" };
            btnSave = new ToolStripButton { Name = "btnSave", Text = "Zapisz" };
            btnRaty = new ToolStripButton { Name = "btnRaty", Text = "Rozłóż na raty" };
            btnKsieguj = new ToolStripButton { Name = "btnKsieguj", Text = "Księguj okres" };
            btnExportToCSV = new ToolStripButton { Name = "btnExportToCSV", Text = "CSV" };
            btnExit = new ToolStripButton { Name = "btnExit", Text = "Zamknij" };
            btnRefresh = new ToolStripButton { Name = "btnRefresh", Text = "Odśwież", Alignment = ToolStripItemAlignment.Right };
            bindingNavi.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), btnAdd, btnDelete, btnSave, new ToolStripSeparator(), btnRaty, btnKsieguj,
                btnExportToCSV, btnExit, btnRefresh });
            dgMain = new DataGridView { Name = "dgMain", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            tsRaty = new ToolStrip { Name = "tsRaty", Dock = DockStyle.Top };
            btnEdit1 = new ToolStripButton { Name = "btnEdit1", Text = "Edycja raty" };
            tsRaty.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("Raty:"), btnEdit1 });
            dgDetail = new DataGridView { Name = "dgDetail", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            splitContainer = new SplitContainer { Name = "splitContainer", Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 250 };
            splitContainer.Panel1.Controls.Add(dgMain);
            splitContainer.Panel1.Controls.Add(bindingNavi);
            splitContainer.Panel2.Controls.Add(dgDetail);
            splitContainer.Panel2.Controls.Add(tsRaty);
            btnAdd.Click += (s, e) => Dodaj();
            btnDelete.Click += (s, e) => Usun();
            btnSave.Click += (s, e) => { if (Zapisz()) LoadData(Biezacy()); };
            btnRaty.Click += (s, e) => RozlozNaRaty();
            btnKsieguj.Click += (s, e) => Ksieguj();
            btnExportToCSV.Click += (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain);
            btnRefresh.Click += (s, e) => LoadData(Biezacy());
            btnExit.Click += (s, e) => Close();
            btnEdit1.Click += (s, e) => EditRata();
            dgDetail.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditRata(); };
            dgMain.DataError += (s, e) => MessageBox.Show("Nieprawidłowa wartość: " + e.Exception.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            bs.CurrentChanged += (s, e) => { if (!_Start) LoadRaty(Guid.Empty); };
            cbJedn.SelectedIndexChanged += (s, e) =>
            {
                if (_Start || !cbJedn.Focused || cbJedn.SelectedValue == null || !Zapisz()) return;
                _JK = Convert.ToInt16(cbJedn.SelectedValue);
                LoadData(Guid.Empty);
            };
            Controls.Add(splitContainer);
            Controls.Add(panTopInfo);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1100, 620);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_KosztyOkr";
            Text = "Rozliczenia międzyokresowe kosztów";
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                if (CommonInfo.LoginHasAppsRights("D", true, false))
                {
                    btnAdd.Enabled = btnDelete.Enabled = btnSave.Enabled = btnRaty.Enabled = btnKsieguj.Enabled = false;
                    dgMain.ReadOnly = true;
                }
                Slowniki();
                _Start = false;
                LoadData(Guid.Empty);
            };
            FormClosing += (s, e) =>
            {
                bs.EndEdit();
                if (dt.GetChanges() != null && MessageBox.Show("Zapisać zmiany ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && !Zapisz())
                    e.Cancel = true;
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) =>
            {
                AcceleratorKey ak = new AcceleratorKey(e.KeyData);
                if (!Parametry.accelHash.ContainsKey(ak)) return;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: Dodaj(); break;
                    case Accelerators.Save: if (Zapisz()) LoadData(Biezacy()); break;
                    case Accelerators.Delete: Usun(); break;
                    case Accelerators.Refresh: LoadData(Biezacy()); break;
                }
                e.Handled = true;
            };
        }
    }
}
