/*
 * Lists a unit's intra-Community transactions for a chosen month and year in the upper grid, and
 * the goods of the selected transaction in the lower grid. Both grids are filled by
 * SqlDataAdapters, and Polecenia builds each adapter's insert, update and delete commands from the
 * filled table. Moving to another transaction first writes the previous transaction's pending
 * goods changes and then reloads the goods. Reloading, closing and the declaration button first go
 * through Zapytaj, which offers to save pending edits. Ustaw can narrow the list to one document,
 * and the _Start flag holds back loading until the form is shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Intrastat: the intra-Community transactions (fktWW) of a unit in a month, with their goods
    /// (fktWWszcz), entered in the grids and saved with the Save button. F_INTRASTAT makes the
    /// month's declaration file from them. Opened from a document (F_Dokumenty), the list shows
    /// that document's transactions and new ones are tied to it.
    /// </summary>
    public partial class F_RejestryWW : Form
    {
        /// <summary>
        /// The first entry is the key, which Polecenia uses in WHERE clauses; the same order is the
        /// SELECT list, so the filled table has exactly these columns.
        /// </summary>
        private static readonly string[] KolumnyWW = { "UID", "JK", "MM", "RR", "WP", "IDKraju", "IDKontrahenta", "KodWarunkowDostaw",
            "KodTransakcjiWew", "KodRodzajuTransportu", "UID_fktDowodyKs", "Aktualizacja", "Uzytkownik" };
        /// <summary>
        /// UID_fktWW holds the UID of the owning transaction row; LoadDetail filters on it.
        /// </summary>
        private static readonly string[] KolumnyWWszcz = { "UID", "UID_fktWW", "Lp", "Opis", "KodPCN", "IloscKg", "WartoscF", "WartoscS",
            "IDKrajuPochTowaru", "JM" };

        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private BindingSource bsDetail = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtDetail = new DataTable();
        private SqlDataAdapter da;
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Starts from the current context; Ustaw and the unit combo (Filtr_Changed) replace it.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private Guid _UIDd = Guid.Empty;
        /// <summary>
        /// While true, bs_CurrentChanged, Filtr_Changed and Ustaw skip loading, so setting up
        /// controls before Shown triggers no queries.
        /// </summary>
        private bool _Start = true;

        public F_RejestryWW()
        {
            InitializeComponent();
            // Defaults to the previous month: on 15 January 2025 this gives month 12, year 2024.
            DateTime m = DateTime.Today.AddMonths(-1);
            tbMies.Text = m.Month.ToString();
            tbRok.Text = m.Year.ToString();
            bs.CurrentChanged += bs_CurrentChanged;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Shows the transactions of document UIDd of unit JK, in the month of the document's
        /// operation date.
        /// </summary>
        public void Ustaw(short JK, Guid UIDd)
        {
            _JK = JK;
            _UIDd = UIDd;
            // If the result is not a DateTime (no such document or no date), the month and year
            // fields keep their values.
            object data = DokumentySql.Value("SELECT DataOperacji FROM fktDowodyKs WHERE UID=@p0", UIDd);
            if (data is DateTime)
            {
                tbMies.Text = ((DateTime)data).Month.ToString();
                tbRok.Text = ((DateTime)data).Year.ToString();
            }
            // The document filter is shown, and switched on, only when a document is given.
            chDowod.Visible = UIDd != Guid.Empty;
            chDowod.Checked = UIDd != Guid.Empty;
            // Before Shown binds the unit list, nothing is selected here; Slowniki later receives
            // _JK instead.
            if (cbJedn.DataSource != null)
                cbJedn.SelectedValue = _JK;
            // Before Shown, the first load is left to the Shown handler.
            if (!_Start)
                LoadData();
        }

        /// <summary>
        /// The two-digit year kept in fktWW.RR, as the declaration query compares it: 2024 gives 24.
        /// </summary>
        public static short RokWW(int rok)
        {
            return (short)(rok % 100);
        }

        private byte Miesiac()
        {
            int m = tbMies.TextAsInt();
            // Any value outside 1..12 falls back to the current month, e.g. 13 becomes today's
            // month.
            return (byte)(m < 1 || m > 12 ? DateTime.Today.Month : m);
        }

        private short Rok()
        {
            int r = tbRok.TextAsInt();
            // Years outside 2000..2100 fall back to the current year; RokWW then stores only the
            // last two digits.
            return (short)(r < 2000 || r > 2100 ? DateTime.Today.Year : r);
        }

        /// <summary>
        /// Insert, update and delete commands over the given columns, the first being the key,
        /// each parameter typed as its column of the filled table.
        /// </summary>
        private static void Polecenia(SqlDataAdapter adapter, string table, string[] cols, DataTable schema)
        {
            string set = string.Empty;
            // Starts at 1 so the key stays out of SET, e.g. "UID_fktWW=@UID_fktWW,Lp=@Lp,...".
            for (int i = 1; i < cols.Length; i++)
                set += (i > 1 ? "," : string.Empty) + cols[i] + "=@" + cols[i];
            // All three commands use the shared CommonInfo.Conn; the SQL text is built only from
            // the constant column lists.
            adapter.InsertCommand = new SqlCommand("INSERT INTO " + table + " (" + string.Join(",", cols) + ") VALUES (@" + string.Join(",@", cols) + ")", CommonInfo.Conn);
            adapter.UpdateCommand = new SqlCommand("UPDATE " + table + " SET " + set + " WHERE " + cols[0] + "=@" + cols[0], CommonInfo.Conn);
            adapter.DeleteCommand = new SqlCommand("DELETE FROM " + table + " WHERE " + cols[0] + "=@" + cols[0], CommonInfo.Conn);
            foreach (string c in cols)
            {
                // Types come from the filled table, so this must run after Fill; a column missing
                // from schema would fail here.
                SqlDbType typ = Typ(schema.Columns[c].DataType);
                adapter.InsertCommand.Parameters.Add(new SqlParameter("@" + c, typ) { SourceColumn = c });
                adapter.UpdateCommand.Parameters.Add(new SqlParameter("@" + c, typ) { SourceColumn = c });
            }
            // A deleted row keeps only its original values, so the key is read from the Original
            // version.
            adapter.DeleteCommand.Parameters.Add(new SqlParameter("@" + cols[0], Typ(schema.Columns[cols[0]].DataType)) { SourceColumn = cols[0], SourceVersion = DataRowVersion.Original });
        }

        /// <summary>
        /// Any type not listed, including string, maps to NVarChar.
        /// </summary>
        private static SqlDbType Typ(Type t)
        {
            if (t == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            if (t == typeof(int)) return SqlDbType.Int;
            if (t == typeof(short)) return SqlDbType.SmallInt;
            if (t == typeof(byte)) return SqlDbType.TinyInt;
            if (t == typeof(decimal)) return SqlDbType.Decimal;
            if (t == typeof(DateTime)) return SqlDbType.DateTime;
            if (t == typeof(bool)) return SqlDbType.Bit;
            return SqlDbType.NVarChar;
        }

        private void Slowniki()
        {
            AnalizyEkran.Jednostki(cbJedn, _JK);
        }

        public void LoadData()
        {
            // If the user cancels, the grids keep their current data and edits.
            if (!Zapytaj()) return;
            // The document condition is added only when the checkbox is on.
            string sql = "SELECT " + string.Join(",", KolumnyWW) + " FROM fktWW WHERE JK=@p0 AND MM=@p1 AND RR=@p2"
                + (chDowod.Checked ? " AND UID_fktDowodyKs=@p3" : string.Empty) + " ORDER BY WP, IDKontrahenta";
            // A new table on each load, so a failed fill leaves the grid bound to an empty table.
            dt = new DataTable();
            try
            {
                da = DokumentySql.Adapter(sql, _JK, Miesiac(), RokWW(Rok()), _UIDd);
                da.Fill(dt);
                Polecenia(da, "fktWW", KolumnyWW, dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // The first array lists hidden columns; the second alternates a column name with its
            // header.
            Naglowki(dgMain, new string[] { "UID", "JK", "MM", "RR", "UID_fktDowodyKs", "Aktualizacja" },
                new string[] { "WP", "Przywóz (1) / wywóz (0)", "IDKraju", "Kraj", "IDKontrahenta", "Kontrahent", "KodWarunkowDostaw", "Warunki dostawy",
                    "KodTransakcjiWew", "Rodzaj transakcji", "KodRodzajuTransportu", "Rodzaj transportu", "Uzytkownik", "Użytkownik" });
            // Called explicitly, so the goods grid is refreshed whether or not rebinding raised
            // CurrentChanged.
            LoadDetail();
        }

        private void LoadDetail()
        {
            // Without a current row or UID the query runs with Guid.Empty instead of being
            // skipped, so the goods table still gets its columns and commands for new entries.
            Guid uid = bs.Current == null || ((DataRowView)bs.Current)["UID"] == DBNull.Value ? Guid.Empty : (Guid)((DataRowView)bs.Current)["UID"];
            dtDetail = new DataTable();
            try
            {
                daDetail = DokumentySql.Adapter("SELECT " + string.Join(",", KolumnyWWszcz) + " FROM fktWWszcz WHERE UID_fktWW=@p0 ORDER BY Lp", uid);
                daDetail.Fill(dtDetail);
                Polecenia(daDetail, "fktWWszcz", KolumnyWWszcz, dtDetail);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            bsDetail.DataSource = dtDetail;
            dgDetail.DataSource = bsDetail;
            Naglowki(dgDetail, new string[] { "UID", "UID_fktWW" },
                new string[] { "Opis", "Opis towaru", "KodPCN", "Kod CN", "IloscKg", "Masa netto (kg)", "WartoscF", "Wartość fakturowa",
                    "WartoscS", "Wartość statystyczna", "IDKrajuPochTowaru", "Kraj pochodzenia", "JM", "J.m." });
        }

        private static void Naglowki(DataGridView dg, string[] ukryte, string[] naglowki)
        {
            foreach (string c in ukryte)
                if (dg.Columns.Contains(c)) dg.Columns[c].Visible = false;
            // Reads name/header pairs; an odd trailing entry is ignored, and columns the grid
            // lacks are skipped.
            for (int i = 0; i + 1 < naglowki.Length; i += 2)
                if (dg.Columns.Contains(naglowki[i])) dg.Columns[naglowki[i]].HeaderText = naglowki[i + 1];
        }

        /// <summary>Saves both grids; the transactions first, so new goods find their transaction.</summary>
        private bool Zapisz()
        {
            // Validate pushes the cell being edited into its bound row before the bindings end
            // their edits.
            Validate();
            dgMain.EndEdit();
            bs.EndEdit();
            bsDetail.EndEdit();
            try
            {
                // Each adapter is null until its first load, and then that table is skipped.
                if (da != null) da.Update(dt);
                if (daDetail != null) daDetail.Update(dtDetail);
                return true;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
        }

        /// <summary>With unsaved changes, asks whether to save them; false when the user cancels.</summary>
        private bool Zapytaj()
        {
            // Ends pending row edits so that GetChanges sees them.
            bs.EndEdit();
            bsDetail.EndEdit();
            DataTable a = dt.GetChanges(), b = dtDetail.GetChanges();
            // With nothing changed, the caller proceeds without a prompt.
            if (a == null && b == null) return true;
            switch (MessageBox.Show("Zapisać zmiany ?", "Uwaga", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                // Yes proceeds only if the save succeeds; No proceeds and the reload drops the
                // edits; Cancel stops the caller.
                case DialogResult.Yes: return Zapisz();
                case DialogResult.No: return true;
                default: return false;
            }
        }

        private void AddWW()
        {
            // A true result blocks the action; Shown uses the same call to disable editing.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            DataRowView r = (DataRowView)bs.AddNew();
            bs.Position = bs.IndexOf(r);
            r["UID"] = Guid.NewGuid();
            r["JK"] = _JK;
            r["MM"] = Miesiac();
            r["RR"] = RokWW(Rok());
            // 1 is import, per the column header "Przywóz (1) / wywóz (0)".
            r["WP"] = 1;
            // The document link is set only when opened from a document and the filter is on.
            if (_UIDd != Guid.Empty && chDowod.Checked) r["UID_fktDowodyKs"] = _UIDd;
            r["Aktualizacja"] = DateTime.Now;
            r["Uzytkownik"] = CommonInfo.LoginName;
            // Commits the row into dt as Added, so it is inserted at the next save.
            bs.EndEdit();
            // A new transaction has no goods yet, so the goods table is emptied.
            LoadDetailNowej();
        }

        private void LoadDetailNowej()
        {
            // Clear removes rows without marking them Deleted, and AcceptChanges leaves no pending
            // changes, so nothing is deleted in the database.
            dtDetail.Clear();
            dtDetail.AcceptChanges();
        }

        private void AddWWszcz()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false) || bs.Current == null) return;
            DataRowView w = (DataRowView)bs.Current;
            int lp = 0;
            // Takes the highest Lp among rows not deleted (a deleted row's current values cannot
            // be read): Lp 1, 2, 5 gives a new Lp of 6.
            foreach (DataRow x in dtDetail.Rows)
                if (x.RowState != DataRowState.Deleted && x["Lp"] != DBNull.Value) lp = Math.Max(lp, Convert.ToInt32(x["Lp"]));
            DataRowView r = (DataRowView)bsDetail.AddNew();
            bsDetail.Position = bsDetail.IndexOf(r);
            r["UID"] = Guid.NewGuid();
            // Works for an unsaved transaction too, because Zapisz inserts transactions before
            // goods.
            r["UID_fktWW"] = w["UID"];
            r["Lp"] = lp + 1;
            // The country of origin defaults to the transaction's country.
            r["IDKrajuPochTowaru"] = w["IDKraju"];
            bsDetail.EndEdit();
        }

        #region Zdarzenia

        private void F_RejestryWW_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnAdd.Enabled = btnDelete.Enabled = btnSave.Enabled = false;
                btnAdd1.Enabled = btnDelete1.Enabled = btnSave1.Enabled = false;
                dgMain.ReadOnly = dgDetail.ReadOnly = true;
            }
            // The unit list is bound while _Start is still true, so its change events load
            // nothing; the single load follows.
            Slowniki();
            _Start = false;
            LoadData();
        }

        private void F_RejestryWW_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the form open when the user cancels or the save fails.
            if (!Zapytaj()) e.Cancel = true;
        }

        private void F_RejestryWW_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_RejestryWW_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // Keys without an accelerator stay unhandled; mapped keys are marked handled even if
            // not acted on.
            if (!Parametry.accelHash.ContainsKey(ak)) return;
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Save:
                    // Reloads only after a successful save.
                    if (Zapisz()) LoadData();
                    break;
                case Accelerators.Refresh:
                    LoadData();
                    break;
            }
            e.Handled = true;
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            // Writes the previous transaction's goods edits before its goods are replaced; on an
            // SQL error the message is shown and LoadDetail then drops the edits.
            dgDetail.EndEdit();
            bsDetail.EndEdit();
            if (dtDetail.GetChanges() != null)
            {
                try
                {
                    daDetail.Update(dtDetail);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            LoadDetail();
        }

        private void Filtr_Changed(object sender, EventArgs e)
        {
            if (_Start) return;
            // Takes the unit from the combo when one is selected, then reloads (LoadData asks
            // about unsaved edits).
            if (cbJedn.SelectedValue != null)
                _JK = Convert.ToInt16(cbJedn.SelectedValue);
            LoadData();
        }

        private void dg_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows a grid conversion error as a warning instead of the grid's default dialog.
            MessageBox.Show("Nieprawidłowa wartość: " + e.Exception.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnAdd_Click(object sender, EventArgs e) { AddWW(); }
        private void btnAdd1_Click(object sender, EventArgs e) { AddWWszcz(); }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (bs.Current == null || CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (MessageBox.Show("Usunąć transakcję razem z jej towarami ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The goods are deleted and written first, then the transaction, so no goods row is
            // left pointing to a removed transaction.
            foreach (DataRow r in dtDetail.Rows)
                if (r.RowState != DataRowState.Deleted) r.Delete();
            daDetail.Update(dtDetail);
            bs.RemoveCurrent();
            // Zapisz sends the transaction delete; the list reloads only if it succeeds.
            if (Zapisz()) LoadData();
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            if (bsDetail.Current == null || CommonInfo.LoginHasAppsRights("D", true, false)) return;
            // Only marks the row deleted; the delete is written on Save, on moving to another
            // transaction, or when Zapytaj is answered Yes.
            bsDetail.RemoveCurrent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Zapisz()) LoadData();
        }

        private void btnIntrastat_Click(object sender, EventArgs e)
        {
            if (!Zapytaj()) return;
            // Passes the full four-digit year, not the two-digit RokWW value.
            using (F_INTRASTAT frm = new F_INTRASTAT(_JK, 1, Miesiac(), Rok()))
            {
                frm.ShowDialog();
            }
        }

        private void btnExportToCSV_Click(object sender, EventArgs e) { CommonInfo.ExtractDatagridToCSV(dgMain); }
        private void btnExit_Click(object sender, EventArgs e) { Close(); }
        private void btnRefresh_Click(object sender, EventArgs e) { LoadData(); }

        #endregion
    }
}
