/*
 * Lists the waiting transfers of one unit and writes chosen ones to a bank file. The unit combo
 * box sets _JK, which drives both the format list and the transfer query, and LoadData rebuilds
 * the grid binding on every refresh. UtworzPlik reads the chosen format's positions and the unit's
 * details, then builds a field dictionary shared by the header and footer, plus a copy of it per
 * transfer. Each line is made by Wiersze from those values and cut and padded by Pozycja.
 * Transfers are marked sent only after the file has been saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Transfers waiting to be sent (tblPrzelewy) of a unit, and the bank file made from them with a
    /// format of F_PrzelewyFormat: the format's header lines, its transfer lines once per transfer
    /// and its footer lines, each line put together from the positions of the format. Transfers
    /// written to a file are marked sent (A).
    /// </summary>
    public partial class F_Przelewy : Form
    {
        /// <summary>
        /// Stores the window settings under the form's Name; they are applied in Shown and saved in
        /// FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Built anew in each LoadData; only its DeleteCommand is set, so Update in DeleteIt sends
        /// only row deletions.
        /// </summary>
        private SqlDataAdapter da;
        private DataTable dtJedn;
        private DataTable dtFormaty;
        /// <summary>
        /// The unit whose transfers and formats are shown. It starts as the current context and
        /// changes when the unit combo box selection is committed.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Row to select after the first load; -1 or 0 selects nothing.
        /// </summary>
        private int _ID;

        public F_Przelewy(int ID)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            _ID = ID;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a '...' SQL literal; null becomes an empty
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Fills the unit combo box, then the formats of the current unit. Users of type User see
        /// only units listed for their login and module with Dostep=1.
        /// </summary>
        private void Slowniki()
        {
            string sql = "SELECT JK, Nazwa FROM fksJednKalk";
            if (CommonInfo.LoginType == TypesOfLogin.User)
                sql += string.Format(@" WHERE JK IN (SELECT SubModID FROM toolSysAppsAccess SAA
                    INNER JOIN toolSysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login='{0}' AND NazwaMod='{1}' AND Dostep=1)", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            CommonInfo.OpenSQLDataTable(sql + " ORDER BY Nazwa", out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
            LoadFormaty();
        }

        private void LoadFormaty()
        {
            CommonInfo.OpenSQLDataTable(string.Format("SELECT ID, Format FROM kdsTransBanki WHERE JK={0} AND Modul='{1}' ORDER BY Format", _JK, SqlText(CommonInfo.ModuleName)), out dtFormaty);
            cbFormat.DisplayMember = "Format";
            cbFormat.ValueMember = "ID";
            cbFormat.DataSource = dtFormaty;
        }

        /// <summary>
        /// Replaces the BindingSource and DataTable on each call, so a filter set by FilterIt is
        /// dropped by any refresh. With "all" unchecked, only unsent rows (A=0) are read.
        /// </summary>
        public void LoadData(int ID)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(@"SELECT P.ID, P.JK, P.A, P.Typ, P.IDKontrahenta, P.DataWystawienia, P.DataPrzelewu, P.Tresc1, P.Kwota, P.KwotaVAT,
                    P.Konto, P.KontoZ, P.DataZakl, P.UzZakl, KL.Nazwa_Firmy
                    FROM tblPrzelewy P LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = P.IDKontrahenta
                    WHERE P.JK=@JK AND (@Wszystkie=1 OR P.A=0) ORDER BY P.DataPrzelewu, P.ID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@Wszystkie", chbWszystkie.Checked ? 1 : 0);
                da = new SqlDataAdapter(cmd);
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM tblPrzelewy WHERE ID=@ID", CommonInfo.Conn);
                // Binds @ID to the ID source column, so each removed row deletes its own record.
                deleteCmd.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                da.DeleteCommand = deleteCmd;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Rebound even after an SQL error, which leaves an empty table in the grid.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (ID > 0)
            {
                // Find is run on the fresh source; if the ID is no longer listed, for example
                // after it was sent, the position stays at the first row.
                int pos = bs.Find("ID", ID);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        private void DeleteIt()
        {
            // Gives up when nothing is current or when the rights check returns true; that is the
            // same check that disables the delete and file buttons in Shown.
            if (bs.Current == null || CommonInfo.LoginHasAppsRights("A", true, false))
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć ten przelew?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row is removed from the table first and then deleted in the database by
                // da.Update; LoadData rereads the list in either case.
                bs.RemoveCurrent();
                try
                {
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                LoadData(-1);
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            // The three arrays are matched by index: display name, column name and type (S text, N
            // number).
            frm.Fields4Filter = new string[] { "Kontrahent", "ID kontrahenta", "Rachunek", "Tytuł" };
            frm.FieldsNames = new string[] { "Nazwa_Firmy", "IDKontrahenta", "Konto", "Tresc1" };
            frm.Fields4FilterType = new string[] { "S", "N", "S", "S" };
            frm.DefaultField = "Nazwa_Firmy";
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();
            bs.Filter = frm.GetFiter();
        }

        private void RefreshIt()
        {
            // Reloads and reselects the current transfer by its ID.
            LoadData(bs.Current == null ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["ID"]));
        }

        private void OpenFormaty()
        {
            // Reuses an open format window rather than opening a second one. Only a newly opened
            // window reloads this form's format list when it closes, and only while this form
            // still exists.
            Form frm = CommonInfo.FindFormOpen("F_PrzelewyFormat");
            if (frm == null)
            {
                frm = new F_PrzelewyFormat(_JK, cbFormat.SelectedValue == null ? -1 : Convert.ToInt32(cbFormat.SelectedValue));
                frm.MdiParent = MdiParent;
                frm.FormClosed += (s, e) => { if (!IsDisposed) LoadFormaty(); };
                frm.Show();
            }
            frm.BringToFront();
        }

        #region Transfer file

        /// <summary>
        /// The value a position shows: the text of its field cut from character odZn (from 1) to
        /// iloscZn characters, padded to iloscZn with znak on the side jak (L left, P right), with the
        /// characters of bezZnakow left out, between the texts przed and po.
        /// </summary>
        public static string Pozycja(string wartosc, string przed, string po, int odZn, int iloscZn, string znak, string jak, string bezZnakow)
        {
            // Example with wartosc "12345", bezZnakow "3", odZn 2, iloscZn 6, znak "0", jak "L",
            // przed "[" and po "]": removal gives "1245", the cut gives "245", padding gives
            // "000245", and the result is "[000245]".
            string v = wartosc ?? string.Empty;
            if (!string.IsNullOrEmpty(bezZnakow))
                v = new string(v.Where(c => bezZnakow.IndexOf(c) < 0).ToArray());
            // Characters are dropped before the start is applied, so odZn counts positions in the
            // text that remains. A start past the end gives an empty value.
            if (odZn > 1)
                v = odZn - 1 < v.Length ? v.Substring(odZn - 1) : string.Empty;
            if (iloscZn > 0)
            {
                // Longer text is cut to iloscZn. Shorter text is padded only when znak is given,
                // using its first character; any jak other than L pads on the right.
                if (v.Length > iloscZn)
                    v = v.Substring(0, iloscZn);
                else if (!string.IsNullOrEmpty(znak))
                    v = jak == "L" ? v.PadLeft(iloscZn, znak[0]) : v.PadRight(iloscZn, znak[0]);
            }
            return (przed ?? string.Empty) + v + (po ?? string.Empty);
        }

        /// <summary>
        /// The lines of one kind of the format (typ 0 header, 1 transfer, 2 footer) for one set of
        /// field values: a line for each Lp, made of its positions in Lp1 order. A position with TypP
        /// 1 belongs only to split payments and one with TypP 2 only to standard transfers.
        /// </summary>
        public static IEnumerable<string> Wiersze(DataTable pozycje, byte typ, bool podzielona, IDictionary<string, string> pola, string bezZnakow)
        {
            // The result is lazy: pola is read only when the lines are enumerated. UtworzPlik
            // copies them into a list at once, before it builds the next transfer's dictionary.
            return pozycje.Rows.Cast<DataRow>()
                .Where(p => Convert.ToByte(p["Typ"]) == typ)
                .Where(p => Convert.ToByte(p["TypP"]) == 0 || Convert.ToByte(p["TypP"]) == (podzielona ? 1 : 2))
                .GroupBy(p => Convert.ToInt32(p["Lp"]))
                .OrderBy(g => g.Key)
                .Select(g => string.Concat(g.OrderBy(p => Convert.ToInt32(p["Lp1"])).Select(p =>
                {
                    string pole = p["Pole"] as string ?? string.Empty;
                    string wartosc;
                    // A field missing from pola, such as a transfer field in the header, leaves
                    // wartosc null, and Pozycja treats it as empty.
                    pola.TryGetValue(pole, out wartosc);
                    return Pozycja(wartosc, p["Przed"] as string, p["Po"] as string,
                        p["OdZn"] == DBNull.Value ? 0 : Convert.ToInt32(p["OdZn"]),
                        p["IloscZn"] == DBNull.Value ? 0 : Convert.ToInt32(p["IloscZn"]),
                        p["Znak"] as string, p["Jak"] as string, bezZnakow);
                })));
        }

        /// <summary>
        /// The amount fields of a sum: in grosze without a separator, with a comma and with a dot.
        /// </summary>
        private static void Kwoty(IDictionary<string, string> pola, string nazwa, decimal kwota)
        {
            // Example for 1234.5: BezZnaku "123450", Przecinek "1234,50", Kropka "1234.50".
            // Amounts are formatted with the invariant culture, so the output does not depend on
            // the machine's regional settings.
            pola[nazwa + "BezZnaku"] = Math.Round(kwota * 100m).ToString("0", CultureInfo.InvariantCulture);
            pola[nazwa + "Przecinek"] = kwota.ToString("0.00", CultureInfo.InvariantCulture).Replace('.', ',');
            pola[nazwa + "Kropka"] = kwota.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Drops a leading two-letter country code when asked, e.g. "PL 61 1090..." becomes "61
        /// 1090...". Text that does not start with two letters, or is two characters or shorter, is
        /// only trimmed.
        /// </summary>
        private static string Rachunek(object konto, bool bezSymboluKraju)
        {
            string r = Convert.ToString(konto).Trim();
            if (bezSymboluKraju && r.Length > 2 && char.IsLetter(r[0]) && char.IsLetter(r[1]))
                r = r.Substring(2).TrimStart();
            return r;
        }

        /// <summary>
        /// 1 gives ISO-8859-2, 2 gives UTF-8 without a byte order mark, and any other value gives
        /// Encoding.Default.
        /// </summary>
        private static Encoding Kodowanie(byte polskieZnaki)
        {
            switch (polskieZnaki)
            {
                case 1: return Encoding.GetEncoding("iso-8859-2");
                case 2: return new UTF8Encoding(false);
                default: return Encoding.Default;
            }
        }

        /// <summary>
        /// Writes the chosen transfers (the selected rows, else all listed ones not yet sent) to a
        /// file in the chosen format and marks them sent.
        /// </summary>
        private void UtworzPlik()
        {
            if (cbFormat.SelectedValue == null)
            {
                MessageBox.Show("Wybierz format pliku przelewów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // With more than one row selected, the selected rows are used in list order, sent ones
            // included; otherwise every unsent row visible through the current filter is used.
            List<DataRowView> przelewy = dgMain.SelectedRows.Count > 1
                ? dgMain.SelectedRows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).OrderBy(r => bs.IndexOf(r)).ToList()
                : bs.Cast<DataRowView>().Where(r => !Convert.ToBoolean(r["A"])).ToList();
            if (przelewy.Count == 0)
            {
                MessageBox.Show("Brak przelewów do wysłania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int idFormatu = Convert.ToInt32(cbFormat.SelectedValue);
            DataTable dtFormat, dtPozycje, dtJK;
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM kdsTransBanki WHERE ID={0}", idFormatu), out dtFormat);
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM kdsTransBankiSzcz WHERE ID_kdsTransBanki={0}", idFormatu), out dtPozycje);
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksJednKalk WHERE JK={0}", _JK), out dtJK);
            // Without format positions or unit details nothing is written and nothing is marked.
            if (dtFormat.Rows.Count == 0 || dtPozycje.Rows.Count == 0 || dtJK.Rows.Count == 0)
            {
                MessageBox.Show("Format nie ma pozycji albo brak danych jednostki", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow format = dtFormat.Rows[0];
            DataRow jk = dtJK.Rows[0];
            // An empty date format falls back to yyyy-MM-dd.
            string formatDaty = format["FormatDaty"] as string;
            if (string.IsNullOrEmpty(formatDaty))
                formatDaty = "yyyy-MM-dd";
            string bezZnakow = format["BezZnakow"] as string;
            bool bezSymboluKraju = Convert.ToBoolean(format["BezSymboluKraju"]);

            // Fields common to the whole file; header and footer lines see only these. The counts
            // and sums cover the chosen transfers.
            Dictionary<string, string> stale = new Dictionary<string, string>();
            stale["NazwaFirmy"] = jk["NazwaFirmy"] as string ?? jk["Nazwa"] as string;
            stale["NazwaJK"] = jk["Nazwa"] as string;
            stale["KodPocztowyFirmy"] = jk["KodPocztowy"] as string;
            stale["MiastoFirmy"] = jk["Miasto"] as string;
            // Street and house number are joined with a space, skipping empty parts.
            stale["UlicaFirmy"] = string.Join(" ", new[] { jk["Ulica"] as string, jk["NrDomu"] as string }.Where(s => !string.IsNullOrEmpty(s)));
            stale["NIPFirmy"] = jk["NIP"] as string;
            stale["RachunekFirmy"] = Rachunek(jk["KontoBankowe"], bezSymboluKraju);
            stale["Napis"] = format["NapisF"] as string;
            stale["IloscOperacji"] = przelewy.Count.ToString(CultureInfo.InvariantCulture);
            stale["Waluta"] = "PLN";
            Kwoty(stale, "KwotaSuma", przelewy.Sum(r => r["Kwota"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Kwota"])));
            Kwoty(stale, "KwotaSumaVAT", przelewy.Sum(r => r["KwotaVAT"] == DBNull.Value ? 0m : Convert.ToDecimal(r["KwotaVAT"])));

            List<string> linie = new List<string>(Wiersze(dtPozycje, 0, false, stale, bezZnakow));
            int nr = 0;
            foreach (DataRowView p in przelewy)
            {
                // Each transfer gets its own copy of the common fields, so its own values never
                // reach the next transfer or the footer.
                Dictionary<string, string> pola = new Dictionary<string, string>(stale);
                DataTable dtK = new DataTable();
                // Without a contractor row, the contractor fields, SWIFT included, stay absent and
                // print as empty.
                if (p["IDKontrahenta"] != DBNull.Value)
                    CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, NIP, UID FROM tblKlienci WHERE IDOdbiorcy={0}", Convert.ToInt32(p["IDKontrahenta"])), out dtK);
                if (dtK.Rows.Count > 0)
                {
                    pola["NazwaKontrahenta"] = dtK.Rows[0]["Nazwa_Firmy"] as string;
                    pola["Ulica"] = dtK.Rows[0]["Ulica"] as string;
                    pola["KodPocztowy"] = dtK.Rows[0]["Kod_Pocztowy"] as string;
                    pola["Miasto"] = dtK.Rows[0]["Miasto"] as string;
                    pola["NIP"] = dtK.Rows[0]["NIP"] as string;
                    // SWIFT is looked up by the contractor's UID and the transfer's account, as
                    // stored and before any country code is removed.
                    pola["SWIFT"] = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Swift FROM tslBanki WHERE UID_MainTab='{0}' AND Konto='{1}'",
                        SqlText(dtK.Rows[0]["UID"] as string), SqlText(p["Konto"] as string))));
                }
                pola["Rachunek"] = Rachunek(p["Konto"], bezSymboluKraju);
                // A transfer's own source account replaces the unit's account for that transfer
                // only.
                if (p["KontoZ"] != DBNull.Value)
                    pola["RachunekFirmy"] = Rachunek(p["KontoZ"], bezSymboluKraju);
                pola["DataWystawienia"] = p["DataWystawienia"] == DBNull.Value ? string.Empty : Convert.ToDateTime(p["DataWystawienia"]).ToString(formatDaty, CultureInfo.InvariantCulture);
                pola["DataPrzelewu"] = p["DataPrzelewu"] == DBNull.Value ? string.Empty : Convert.ToDateTime(p["DataPrzelewu"]).ToString(formatDaty, CultureInfo.InvariantCulture);
                // The title goes in up to four lines of 35 characters.
                string tresc = p["Tresc1"] as string ?? string.Empty;
                for (int i = 0; i < 4; i++)
                    pola["Tresc" + (i + 1)] = tresc.Length > i * 35 ? tresc.Substring(i * 35, Math.Min(35, tresc.Length - i * 35)) : string.Empty;
                Kwoty(pola, "Kwota", p["Kwota"] == DBNull.Value ? 0m : Convert.ToDecimal(p["Kwota"]));
                Kwoty(pola, "KwotaVAT", p["KwotaVAT"] == DBNull.Value ? 0m : Convert.ToDecimal(p["KwotaVAT"]));
                // Numbers run from 1 in the order of the chosen transfers.
                pola["NrPrzelewu"] = (++nr).ToString(CultureInfo.InvariantCulture);
                // Typ 1 marks a split payment, which selects the TypP 1 positions instead of the
                // TypP 2 ones.
                linie.AddRange(Wiersze(dtPozycje, 1, Convert.ToInt32(p["Typ"]) == 1, pola, bezZnakow));
            }
            linie.AddRange(Wiersze(dtPozycje, 2, false, stale, bezZnakow));

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // The extension defaults to txt and loses any leading dot; the suggested name is
                // the format name plus today's date.
                string roz = (format["RozPlik"] as string ?? "txt").TrimStart('.');
                dlg.FileName = CommonInfo.GetSafeFileName(Convert.ToString(format["Format"])) + "_" + DateTime.Now.ToString("yyyyMMdd") + "." + roz;
                dlg.DefaultExt = roz;
                dlg.Filter = string.Format("Pliki {0}|*.{0}|Wszystkie pliki|*.*", roz);
                // Cancelling the dialog leaves every transfer unsent.
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    // Each line ends with CRLF, the last one included.
                    File.WriteAllText(dlg.FileName, string.Join("\r\n", linie) + "\r\n", Kodowanie(Convert.ToByte(format["PolskieZnaki"])));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A failed write returns before marking, so the transfers can be sent again.
                    return;
                }
            }
            // Every chosen transfer is marked sent by ID in one statement, including those that
            // were already sent.
            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblPrzelewy SET A=1 WHERE ID IN ({0})", string.Join(",", przelewy.Select(r => Convert.ToInt32(r["ID"])))));
            MessageBox.Show(string.Format("Zapisano przelewów: {0}", przelewy.Count), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Rereads the list; with "all" unchecked, the sent rows disappear from it.
            RefreshIt();
        }

        #endregion

        private void F_Przelewy_Load(object sender, EventArgs e)
        {
            // Loads the units and formats first, so that _JK is settled before the transfers are
            // read.
            Slowniki();
            LoadData(_ID);
        }

        private void F_Przelewy_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // The same check makes DeleteIt return early, and the Delete key obeys
            // btnDelete.Enabled.
            if (CommonInfo.LoginHasAppsRights("A", true, false))
            {
                btnDelete.Enabled = false;
                btnPlik.Enabled = false;
            }
        }

        private void F_Przelewy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Przelewy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Only keys found in the accelerator table are marked handled; all other keys pass on.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                    case Accelerators.Delete: if (btnDelete.Enabled) DeleteIt(); break;
                }
                e.Handled = true;
            }
        }

        private void cbJedn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbJedn.SelectedValue == null)
                return;
            // A new unit reloads its formats and transfers without reselecting any row.
            _JK = Convert.ToInt16(cbJedn.SelectedValue);
            LoadFormaty();
            LoadData(-1);
        }

        private void chbWszystkie_CheckedChanged(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnPlik_Click(object sender, EventArgs e)
        {
            UtworzPlik();
        }

        private void btnFormaty_Click(object sender, EventArgs e)
        {
            OpenFormaty();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
