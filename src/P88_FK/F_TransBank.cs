/*
 * Imports bank statements into ledger documents through a grid bound to dtOper, whose Konto and
 * Uwagi columns record each operation's state. Shown loads the accounting period, the open batches
 * and the lists, restoring the last choices. Wczytaj parses the chosen file, adds one row per
 * operation, applies the first matching rule, and marks rows already recorded in
 * fktTransmisjaWyc_wyk. SaveData takes the rows with an account and no remark, creates or reuses a
 * batch, and writes one document per statement. Each operation in it gets two postings and a
 * record in fktTransmisjaWyc_wyk, which Wykonane checks on the next load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;
using norneVia;
using TorsaTec;

namespace P88_FK
{
    /// <summary>
    /// Transmisje > Import wyciągów bankowych. Reads the statements of a file in the format chosen
    /// from fktTransmisjaWyc_par (MT940 with its ParMT940 settings, or P88XML_WB), finds each
    /// operation's account by the rules of fktTransmisjaWyc_alg (F_AlgBanki) and posts each
    /// statement as one document of a batch: the operation on the own bank account and on the
    /// account of its rule. Operations already taken (fktTransmisjaWyc_wyk) and those without a
    /// rule or an account in the plan stay in the grid, marked.
    /// </summary>
    public partial class F_TransBank : Form
    {
        FormSettingStore frmSettings;
        /// <summary>
        /// Period, fiscal year and unit start from the current context; the constructor replaces
        /// each one given an argument other than -1 or an empty string.
        /// </summary>
        string _OkrSpr = CommonInfo.CurrentStringContext;
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Batch to preselect; Guid.Empty means none was given.
        /// </summary>
        Guid _UIDp = Guid.Empty;
        /// <summary>
        /// Set in Shown when the rights check returns true or the period has a lock date; it
        /// disables saving.
        /// </summary>
        bool _Blokada;
        readonly TransZapis _Zapis = new TransZapis();
        /// <summary>
        /// Start of the period, DateTime.MinValue while unknown; it is passed to the document
        /// numbering.
        /// </summary>
        DateTime _DataOdO = DateTime.MinValue;

        DataTable dtPaczki, dtSposob, dtBank, dtTypD;
        /// <summary>
        /// Created once and only cleared by Wczytaj, so bs and the grid stay bound to the same
        /// table.
        /// </summary>
        DataTable dtOper = NowaTabelaOperacji();
        BindingSource bs = new BindingSource();

        public F_TransBank(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            if (UIDpaczki != Guid.Empty) _UIDp = UIDpaczki;
            if (JK != -1) { _JK = JK; }
            if (RokObr != string.Empty) { _RokObr = RokObr; }
            if (OkrSpr != string.Empty) { _OkrSpr = OkrSpr; }
            bs.DataSource = dtOper;
            dgMain.DataSource = bs;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        #region Wiersze
        /// <summary>The rows the import builds: one per operation, with the rule's posting once found.</summary>
        public static DataTable NowaTabelaOperacji()
        {
            // The columns through NIP come from the statement, Konto through IDUrzedu from the
            // matched rule, and Uwagi from Wykonane or SaveData. A null Uwagi means the row is
            // still to be posted, which SaveData's filter relies on.
            DataTable dt = new DataTable("Operacje");
            dt.Columns.Add("NumerWyc", typeof(string));
            dt.Columns.Add("DataWyc", typeof(DateTime));
            dt.Columns.Add("RachunekWl", typeof(string));
            dt.Columns.Add("Waluta", typeof(string));
            dt.Columns.Add("Pozycja", typeof(short));
            dt.Columns.Add("DataOperacji", typeof(DateTime));
            dt.Columns.Add("DataKsiegowania", typeof(DateTime));
            dt.Columns.Add("Typ", typeof(byte));
            dt.Columns.Add("Kwota", typeof(decimal));
            dt.Columns.Add("Kontrahent", typeof(string));
            dt.Columns.Add("Rachunek", typeof(string));
            dt.Columns.Add("Tresc", typeof(string));
            dt.Columns.Add("SWIFT", typeof(string));
            dt.Columns.Add("GVC", typeof(string));
            dt.Columns.Add("Faktura", typeof(string));
            dt.Columns.Add("NIP", typeof(string));
            dt.Columns.Add("Konto", typeof(string));
            dt.Columns.Add("Strona", typeof(byte));
            dt.Columns.Add("ROR", typeof(string));
            dt.Columns.Add("UID_tblPracownicy", typeof(Guid));
            dt.Columns.Add("IDKontrahenta", typeof(int));
            dt.Columns.Add("IDUrzedu", typeof(int));
            dt.Columns.Add("Uwagi", typeof(string));
            return dt;
        }

        /// <summary>
        /// Statement fields are repeated on each operation's row, and a statement with a null
        /// operation list adds no rows. Rachunek prefers the real account over the virtual one, and
        /// Typ becomes 0 when the side is not C, RC, D or RD.
        /// </summary>
        public static void DodajOperacje(DataTable dt, IEnumerable<RENRONEX_Wyciag> wyciagi)
        {
            foreach (RENRONEX_Wyciag w in wyciagi)
                foreach (RENRONEX_WB_Operacja o in w.Operacja ?? new List<RENRONEX_WB_Operacja>())
                {
                    DataRow r = dt.NewRow();
                    r["NumerWyc"] = w.NumerWyc;
                    r["DataWyc"] = w.DataWyc;
                    r["RachunekWl"] = w.Rachunek;
                    r["Waluta"] = (object)w.Waluta ?? DBNull.Value;
                    r["Pozycja"] = o.Pozycja;
                    r["DataOperacji"] = o.DataOperacji;
                    r["DataKsiegowania"] = o.DataKsiegowania;
                    r["Typ"] = TypOperacji(o.Strona);
                    r["Kwota"] = o.Kwota;
                    r["Kontrahent"] = (object)o.Kontrahent ?? DBNull.Value;
                    r["Rachunek"] = (object)(o.Rachunek ?? o.RachunekWirtualny) ?? DBNull.Value;
                    r["Tresc"] = (object)o.TrescOperacji ?? DBNull.Value;
                    r["SWIFT"] = (object)o.SWIFT ?? DBNull.Value;
                    r["GVC"] = (object)o.GVC ?? DBNull.Value;
                    r["Faktura"] = (object)o.Faktura ?? DBNull.Value;
                    r["NIP"] = (object)o.NIP ?? DBNull.Value;
                    dt.Rows.Add(r);
                }
        }

        /// <summary>
        /// Gives each operation the first rule (by Lp) that it meets: the format (Sposob) and type
        /// when the rule sets them, the counterpart's account as a mask, SWIFT and GVC, and the
        /// words of the description and of the counterpart, two joined by "i" (OperT/KontrT
        /// false) or "lub" (true).
        /// </summary>
        public static void Dopasuj(DataTable dt, DataTable reguly, int sposob)
        {
            // An empty filter returns every rule sorted by Lp, so FirstOrDefault below picks the
            // lowest Lp that matches.
            DataRow[] alg = reguly.Select("", "Lp");
            foreach (DataRow r in dt.Rows)
            {
                DataRow a = alg.FirstOrDefault(x => Spelnia(r, x, sposob));
                // With no rule, Konto stays null; the row is counted "bez konta", shown red, and
                // left out of SaveData.
                if (a == null) continue;
                r["Konto"] = a["Konto"];
                // A null Strona is kept, and SaveData then derives the side from the operation's
                // type.
                r["Strona"] = a["Strona"] == DBNull.Value ? DBNull.Value : (object)Convert.ToByte(a["Strona"]);
                r["ROR"] = a["ROR"];
                r["UID_tblPracownicy"] = a["UID_tblPracownicy"];
                r["IDKontrahenta"] = a["IDKontrahenta"];
                r["IDUrzedu"] = a["IDUrzedu"];
            }
        }

        /// <summary>
        /// Each rule condition that is null, empty or 0 is ignored, so a rule with only Oper1
        /// "czynsz" matches any operation whose description contains "czynsz", in any format.
        /// </summary>
        static bool Spelnia(DataRow r, DataRow a, int sposob)
        {
            string Txt(DataRow x, string c) => x[c] == DBNull.Value ? string.Empty : Convert.ToString(x[c]).Trim();
            // Sposob is compared with the ID of the chosen fktTransmisjaWyc_par row, which Wczytaj
            // passes in.
            if (a["Sposob"] != DBNull.Value && Convert.ToInt32(a["Sposob"]) != sposob) return false;
            if (a["Typ"] != DBNull.Value && Convert.ToInt32(a["Typ"]) != 0 && Convert.ToInt32(a["Typ"]) != Convert.ToInt32(r["Typ"])) return false;
            if (Txt(a, "NumerRachunku").Length > 0 && !Maska(Txt(r, "Rachunek"), Txt(a, "NumerRachunku"))) return false;
            // SWIFT compares ignoring case, while GVC just below must match exactly.
            if (Txt(a, "SWIFT").Length > 0 && !string.Equals(Txt(a, "SWIFT"), Txt(r, "SWIFT"), StringComparison.OrdinalIgnoreCase)) return false;
            if (Txt(a, "GVC").Length > 0 && Txt(a, "GVC") != Txt(r, "GVC")) return false;
            return Zawiera(Txt(r, "Tresc"), Txt(a, "Oper1"), Txt(a, "Oper2"), a["OperT"] != DBNull.Value && Convert.ToBoolean(a["OperT"]))
                && Zawiera(Txt(r, "Kontrahent"), Txt(a, "Kontr1"), Txt(a, "Kontr2"), a["KontrT"] != DBNull.Value && Convert.ToBoolean(a["KontrT"]));
        }

        static bool Zawiera(string tekst, string s1, string s2, bool lub)
        {
            // IndexOf with an empty word returns 0, so an empty word always counts as found.
            bool z1 = tekst.IndexOf(s1, StringComparison.OrdinalIgnoreCase) >= 0, z2 = tekst.IndexOf(s2, StringComparison.OrdinalIgnoreCase) >= 0;
            // With one word empty, only the other is tested, whatever lub says; with both empty,
            // the result is true.
            if (s1.Length == 0 || s2.Length == 0) return z1 && z2;
            // Both words set: lub true needs either, e.g. "czynsz" or "najem"; false needs both.
            return lub ? z1 || z2 : z1 && z2;
        }
        #endregion Wiersze

        #region Wczytanie
        void Wczytaj()
        {
            if (cbSposob.SelectedItem == null)
            {
                MessageBox.Show("Podaj sposób przenoszenia danych ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbSposob.Focus();
                return;
            }
            if (!File.Exists(tbPlik.Text))
            {
                MessageBox.Show("Nie ma takiego pliku ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPlik.Focus();
                return;
            }
            DataRowView par = (DataRowView)cbSposob.SelectedItem;
            string typ = Convert.ToString(par["Typ"]);
            // Cleared before reading, so a failed read leaves an empty grid rather than a stale
            // one.
            dtOper.Clear();
            try
            {
                List<RENRONEX_Wyciag> wyciagi;
                if (typ == "MT940")
                {
                    ParMT940 p = new ParMT940();
                    // Without stored parameters, the defaults of ParMT940 are used, which read the
                    // standard MT940 positions.
                    if (par["Parametry"] != DBNull.Value)
                        p = (ParMT940)new XmlSerializer(typeof(ParMT940)).Deserialize(new StringReader((string)par["Parametry"]));
                    // The file's encoding comes from the format's Kodowanie text, which Kodowanie
                    // maps below.
                    using (StreamReader reader = new StreamReader(tbPlik.Text, Kodowanie(Convert.ToString(par["Kodowanie"]))))
                        wyciagi = CzytajMT940(reader, p);
                }
                else if (typ == "P88XML_WB")
                {
                    using (StreamReader reader = new StreamReader(tbPlik.Text, Encoding.UTF8))
                        wyciagi = CzytajXML(reader);
                }
                else
                {
                    // Any other type returns here, leaving the grid empty and the counter label
                    // unchanged.
                    MessageBox.Show("Sposób \"" + typ + "\" wymaga zewnętrznej wtyczki, której program nie ma ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DodajOperacje(dtOper, wyciagi);
                DataTable dtAlg;
                // Rules are read for this unit only and ordered by Lp, the order Dopasuj also
                // sorts by.
                SqlCommand cmd = new SqlCommand("SELECT * FROM fktTransmisjaWyc_alg WHERE JK=@JK ORDER BY Lp", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                dtAlg = new DataTable();
                new SqlDataAdapter(cmd).Fill(dtAlg);
                Dopasuj(dtOper, dtAlg, Convert.ToInt32(par["ID"]));
                // Runs after Dopasuj, so a taken operation keeps its account but gets a remark
                // that keeps SaveData from posting it again.
                Wykonane();
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
            catch (Exception ex)
            {
                // The inner message is added because wrapped errors, such as those of
                // XmlSerializer, carry their detail there.
                string msg = ex.InnerException != null ? ex.Message + " " + ex.InnerException.Message : ex.Message;
                MessageBox.Show("Błąd odczytu pliku : " + msg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Also reached after a caught error, so it counts the rows added before the failure,
            // e.g. "Operacji: 12 bez konta: 3".
            lblUwagi.Text = string.Format("Operacji: {0}   bez konta: {1}", dtOper.Rows.Count, dtOper.Select("Konto Is Null").Length);
        }

        /// <summary>Marks the operations of statements already taken into the ledger.</summary>
        void Wykonane()
        {
            // One query per row on the same key SaveData writes to fktTransmisjaWyc_wyk. A missing
            // statement number converts to "" both here and there, so such rows still match.
            foreach (DataRow r in dtOper.Rows)
            {
                SqlCommand cmd = new SqlCommand(@"SELECT COUNT(*) FROM fktTransmisjaWyc_wyk
                    WHERE JK=@JK AND Rachunek=@Rachunek AND NumerWyc=@NumerWyc AND DataWyc=@DataWyc AND Pozycja=@Pozycja", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@Rachunek", r["RachunekWl"]);
                cmd.Parameters.AddWithValue("@NumerWyc", Convert.ToString(r["NumerWyc"]));
                cmd.Parameters.AddWithValue("@DataWyc", r["DataWyc"]);
                cmd.Parameters.AddWithValue("@Pozycja", r["Pozycja"]);
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) r["Uwagi"] = "już przeniesiona";
            }
        }

        static Encoding Kodowanie(string nazwa)
        {
            // Only "1250", "852" and "ISO-8859-2" are recognised; any other name, empty included,
            // reads as UTF-8.
            switch (nazwa)
            {
                case "1250": return Encoding.GetEncoding(1250);
                case "852": return Encoding.GetEncoding(852);
                case "ISO-8859-2": return Encoding.GetEncoding("ISO-8859-2");
                default: return Encoding.UTF8;
            }
        }
        #endregion Wczytanie

        #region Zapis
        void SaveDataRaz(bool Zamknij)
        {
            // The Save buttons and the Save accelerator all reach SaveData only through
            // _Zapis.Raz.
            _Zapis.Raz(() => SaveData(Zamknij));
        }

        void SaveData(bool Zamknij)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;
            // Blocked forms never write, even if a button event still arrives.
            if (_Blokada) return;
            if (cbBank.SelectedItem == null)
            {
                MessageBox.Show("Podaj rachunek bankowy ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbBank.Focus();
                return;
            }
            if (cbTypD.SelectedItem == null)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }
            // Only rows with a rule account and no remark are taken, so rows already taken or
            // lacking a plan account are skipped on a second run. The sort keeps statements
            // together and their positions in order.
            DataRow[] doPrzeniesienia = dtOper.Select("Konto Is Not Null AND Uwagi Is Null", "RachunekWl, DataWyc, NumerWyc, Pozycja");
            if (doPrzeniesienia.Length == 0)
            {
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string kontoBanku = Convert.ToString(((DataRowView)cbBank.SelectedItem)["Konto"]);
            string typDow = (string)cbTypD.SelectedValue;
            try
            {
                Guid UIDp;
                int NrPaczki;
                // A chosen batch must still be open (DataZatw null); otherwise a new batch is
                // inserted and its NrPaczki, assigned by the database, is read back by UID.
                if (cbPaczki.SelectedItem != null)
                {
                    UIDp = (Guid)cbPaczki.SelectedValue;
                    object o = SlownikiSql.Command("SELECT NrPaczki FROM fktPaczki WHERE DataZatw Is Null AND UID=@UID", "@UID", UIDp).ExecuteScalar();
                    if (o == null)
                    {
                        MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    NrPaczki = Convert.ToInt32(o);
                }
                else
                {
                    UIDp = Guid.NewGuid();
                    SlownikiSql.Command(@"INSERT INTO fktPaczki (UID, JK, OkrSpr, DataOtwarcia, Opis, Uzytkownik) VALUES (@UID, @JK, @OkrSpr, @Data, @Opis, @Uzytkownik)",
                        "@UID", UIDp, "@JK", _JK, "@OkrSpr", _OkrSpr, "@Data", DateTime.Today,
                        "@Opis", tbNazwaPaczki.Text.Trim().Length == 0 ? "Transmisja wyciągów bankowych" : tbNazwaPaczki.Text.Trim(),
                        "@Uzytkownik", CommonInfo.LoginName).ExecuteNonQuery();
                    NrPaczki = Convert.ToInt32(SlownikiSql.Command("SELECT NrPaczki FROM fktPaczki WHERE UID=@UID", "@UID", UIDp).ExecuteScalar());
                }

                // One document per statement, keyed by own account, number and date; two
                // statements in the file give wyciagi.Count 2.
                var wyciagi = doPrzeniesienia.GroupBy(r => new { R = (string)r["RachunekWl"], N = Convert.ToString(r["NumerWyc"]), D = (DateTime)r["DataWyc"] }).ToList();
                // A negative result stops the save. Otherwise nr is the number before the first
                // document, so with nr 7 and two statements the documents become prefiks+8 and
                // prefiks+9.
                int nr = TransImportXML.NumDow(_JK, _OkrSpr, _DataOdO, typDow, NrPaczki, UIDp, wyciagi.Count, cbPaczki.SelectedItem != null, out string prefiks);
                if (nr < 0) return;
                string NrDow1 = null, NrDow = null;
                int bezKonta = 0;
                foreach (var w in wyciagi)
                {
                    nr++;
                    NrDow = prefiks + nr;
                    if (NrDow1 == null) NrDow1 = NrDow;
                    lblUwagi.Text = "paczka: " + NrPaczki + "   wyciąg: " + w.Key.N + "   " + NrDow;
                    // Lets the progress label repaint during the loop.
                    Application.DoEvents();
                    Guid UIDd = Guid.NewGuid();
                    // The document takes the statement's date as its operation and document date,
                    // the picker's date as its booking date, and "WB " plus the statement number
                    // as its symbol.
                    SlownikiSql.Command(@"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, NrDow, Typ, DataKs, DataOperacji, DataDow, Symbol, Aktualizacja, Uzytkownik)
                        VALUES (@UID, @UIDp, @NrDow, @Typ, @DataKs, @DataOp, @DataDow, @Symbol, @Akt, @Uzytkownik)",
                        "@UID", UIDd, "@UIDp", UIDp, "@NrDow", NrDow, "@Typ", typDow, "@DataKs", dtpDataKs.Value.Date, "@DataOp", w.Key.D,
                        "@DataDow", w.Key.D, "@Symbol", "WB " + w.Key.N, "@Akt", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName).ExecuteNonQuery();
                    foreach (DataRow r in w)
                    {
                        object kontoB = KontoUID(kontoBanku), kontoK = KontoUID((string)r["Konto"]);
                        // When either account is missing from this year's plan, the operation gets
                        // a red remark, is counted, and gets no postings or record.
                        if (kontoB == null || kontoK == null)
                        {
                            r["Uwagi"] = "brak konta w planie kont: " + (kontoB == null ? kontoBanku : (string)r["Konto"]);
                            bezKonta++;
                            continue;
                        }
                        // Without a rule side, types 1 and 4 give 0 and every other type gives 1;
                        // the bank line below takes the other side, so type 1 posts the rule
                        // account on 0 and the bank on 1.
                        byte stronaK = r["Strona"] == DBNull.Value ? (byte)(Convert.ToInt32(r["Typ"]) == 1 || Convert.ToInt32(r["Typ"]) == 4 ? 0 : 1) : (byte)r["Strona"];
                        string tresc = (Convert.ToString(r["Kontrahent"]) + " " + Convert.ToString(r["Tresc"])).Trim();
                        // The posting text is counterpart plus description, cut to 250 characters.
                        if (tresc.Length > 250) tresc = tresc.Substring(0, 250);
                        Dekret(UIDd, kontoB, (byte)(1 - stronaK), r, tresc, false);
                        Dekret(UIDd, kontoK, stronaK, r, tresc, true);
                        // This record is what Wykonane finds when the same file is loaded again.
                        SlownikiSql.Command(@"INSERT INTO fktTransmisjaWyc_wyk (JK, Rachunek, NumerWyc, DataWyc, Pozycja, Kwota, UID_fktDowodyKs, Aktualizacja, Uzytkownik)
                            VALUES (@JK, @Rachunek, @NumerWyc, @DataWyc, @Pozycja, @Kwota, @UIDd, @Akt, @Uzytkownik)",
                            "@JK", _JK, "@Rachunek", r["RachunekWl"], "@NumerWyc", Convert.ToString(r["NumerWyc"]), "@DataWyc", r["DataWyc"],
                            "@Pozycja", r["Pozycja"], "@Kwota", r["Kwota"], "@UIDd", UIDd, "@Akt", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName).ExecuteNonQuery();
                        // This remark starts with "przeniesiona", the one remark CellFormatting
                        // keeps out of red.
                        r["Uwagi"] = "przeniesiona: " + NrDow;
                    }
                }
                if (chNal.Checked)
                    CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_NalZob_PP '{0}'", UIDp));
                lblUwagi.Text = "Koniec";
                // One document gives one number; more give the range from first to last.
                MessageBox.Show((NrDow == NrDow1 ? "Dow.ksiegowy: " + NrDow : "Dow.ksiegowe od: " + NrDow1 + "  do: " + NrDow) + "  w paczce: " + NrPaczki
                    + (bezKonta > 0 ? "\nOperacji bez konta w planie kont: " + bezKonta : ""), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); return; }
            // Reloading the batches keeps the current choice, so a batch just created stays
            // selected for the next save.
            if (Zamknij) Close();
            else Paczki();
        }

        object KontoUID(string konto)
        {
            // ExecuteScalar returns null when no row matches, which SaveData treats as a missing
            // account.
            return SlownikiSql.Command("SELECT UID FROM fktPlanKont WHERE JK=@JK AND RokObr=@RokObr AND Konto=@Konto", "@JK", _JK, "@RokObr", _RokObr, "@Konto", konto).ExecuteScalar();
        }

        /// <summary>
        /// Only the rule-account line (zReguly true) gets the rule's settlement fields and the
        /// operation's invoice and account; the bank line gets nulls. Both get the operation date
        /// as payment date.
        /// </summary>
        void Dekret(Guid UIDd, object konto, byte strona, DataRow r, string tresc, bool zReguly)
        {
            SlownikiSql.Command(@"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Strona, Tresc, Kwota, ROR, IDKontrahenta, UID_tblPracownicy, IDUrzedu, Faktura, Rachunek, DataZaplaty, Aktualizacja, Uzytkownik)
                VALUES (@UIDd, @Konto, @Strona, @Tresc, @Kwota, @ROR, @IDKontrahenta, @Pracownik, @IDUrzedu, @Faktura, @Rachunek, @DataZaplaty, @Akt, @Uzytkownik)",
                "@UIDd", UIDd, "@Konto", konto, "@Strona", strona == 1, "@Tresc", tresc, "@Kwota", r["Kwota"],
                "@ROR", zReguly ? r["ROR"] : DBNull.Value, "@IDKontrahenta", zReguly ? r["IDKontrahenta"] : DBNull.Value,
                "@Pracownik", zReguly ? r["UID_tblPracownicy"] : DBNull.Value, "@IDUrzedu", zReguly ? r["IDUrzedu"] : DBNull.Value,
                "@Faktura", zReguly ? r["Faktura"] : DBNull.Value, "@Rachunek", zReguly ? r["Rachunek"] : DBNull.Value,
                "@DataZaplaty", r["DataOperacji"], "@Akt", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName).ExecuteNonQuery();
        }

        #endregion Zapis

        #region Formularz
        void Paczki()
        {
            // Keeps the current choice or, on first load, the batch given to the constructor.
            Guid UIDPacz = cbPaczki.SelectedItem != null ? (Guid)cbPaczki.SelectedValue : _UIDp;
            dtPaczki = new DataTable();
            new SqlDataAdapter(SlownikiSql.Command(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),NrPaczki)+' - '+IsNull(Opis,'')
                FROM fktPaczki WHERE DataZatw Is Null AND JK=@JK AND OkrSpr=@OkrSpr ORDER BY NrPaczki DESC", "@JK", _JK, "@OkrSpr", _OkrSpr)).Fill(dtPaczki);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            // Clears the automatic first-item selection, so no batch is chosen when UIDPacz is
            // empty or not in the list.
            cbPaczki.SelectedItem = null;
            if (UIDPacz != Guid.Empty) cbPaczki.SelectedValue = UIDPacz;
            NazwaPaczki();
        }

        void NazwaPaczki()
        {
            // The new batch's name is asked for only when no batch is chosen, since SaveData then
            // creates one with that name.
            lblNazwaPaczki.Visible = tbNazwaPaczki.Visible = cbPaczki.SelectedItem == null;
        }

        void Slowniki()
        {
            DataTable Tabela(string sql)
            {
                DataTable dt = new DataTable();
                new SqlDataAdapter(SlownikiSql.Command(sql, "@JK", _JK)).Fill(dt);
                return dt;
            }
            dtSposob = Tabela("SELECT * FROM fktTransmisjaWyc_par WHERE JK=@JK ORDER BY Nazwa");
            cbSposob.DisplayMember = "Nazwa";
            cbSposob.ValueMember = "ID";
            cbSposob.DataSource = dtSposob;
            cbSposob.SelectedItem = null;
            // Only own bank accounts of kind R are listed; Konto is read by SaveData as the bank's
            // ledger account.
            dtBank = Tabela("SELECT ID, Nazwa=Nazwa+' ('+IsNull(Konto,'')+')', Konto FROM fksBankiWlasne WHERE RK='R' AND JK=@JK ORDER BY Nazwa");
            cbBank.DisplayMember = "Nazwa";
            cbBank.ValueMember = "ID";
            cbBank.DataSource = dtBank;
            cbBank.SelectedItem = null;
            dtTypD = Tabela("SELECT Typ, Napis=Typ+' - '+Nazwa FROM fksTypyDow ORDER BY Typ");
            cbTypD.DisplayMember = "Napis";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;
            // "-1" stands for no saved choice; a saved value that no longer fits is dropped by the
            // empty catch.
            string s = frmSettings.GetSettingValue("Sposob", "-1");
            if (s != "-1") try { cbSposob.SelectedValue = Convert.ToInt32(s); } catch { }
            s = frmSettings.GetSettingValue("Bank", "-1");
            if (s != "-1") try { cbBank.SelectedValue = Convert.ToInt32(s); } catch { }
            s = frmSettings.GetSettingValue("TypD", "-1");
            if (s != "-1") try { cbTypD.SelectedValue = s; } catch { }
        }

        private void F_TransBank_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            this.Text += "   - " + _OkrSpr;
            chNal.Checked = frmSettings.GetSettingValue("xNal", "0") == "1";
            tbPlik.Text = frmSettings.GetSettingValue("Plik", string.Empty);
            if (CommonInfo.LoginHasAppsRights("T", true, false)) _Blokada = true;
            DataTable dt = new DataTable();
            new SqlDataAdapter(SlownikiSql.Command("SELECT DataOd, DataDo, DataBlokady FROM fksOkresySpraw WHERE Symbol=@S", "@S", _OkrSpr)).Fill(dt);
            // The booking date starts today and is moved into the period's DataOd..DataDo before
            // each bound is set.
            dtpDataKs.Value = DateTime.Today;
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dt.Rows[0]["DataOd"];
                    if (dtpDataKs.Value < _DataOdO) dtpDataKs.Value = _DataOdO;
                    dtpDataKs.MinDate = _DataOdO;
                }
                if (dt.Rows[0]["DataDo"] != DBNull.Value)
                {
                    if (dtpDataKs.Value > (DateTime)dt.Rows[0]["DataDo"]) dtpDataKs.Value = (DateTime)dt.Rows[0]["DataDo"];
                    dtpDataKs.MaxDate = (DateTime)dt.Rows[0]["DataDo"];
                }
                // A lock date on the period blocks saving, like the rights check above.
                if (dt.Rows[0]["DataBlokady"] != DBNull.Value) _Blokada = true;
            }
            if (_Blokada) { btnSave.Enabled = false; btnSaveZ.Enabled = false; }
            Paczki();
            // A batch passed by the caller and found open cannot be changed.
            if (_UIDp != Guid.Empty && cbPaczki.SelectedItem != null) cbPaczki.Enabled = false;
            Slowniki();
        }

        private void F_TransBank_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            // Stored after SaveSettings, as Shown and Slowniki read them back by these keys.
            frmSettings.SetSettingValue("xNal", chNal.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Plik", tbPlik.Text);
            frmSettings.SetSettingValue("Sposob", cbSposob.SelectedItem == null ? "-1" : Convert.ToString(cbSposob.SelectedValue));
            frmSettings.SetSettingValue("Bank", cbBank.SelectedItem == null ? "-1" : Convert.ToString(cbBank.SelectedValue));
            frmSettings.SetSettingValue("TypD", cbTypD.SelectedItem == null ? "-1" : (string)cbTypD.SelectedValue);
        }

        private void F_TransBank_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        // Save runs only while the button is enabled, so a blocked form ignores
                        // the accelerator too.
                        if (btnSave.Enabled) SaveDataRaz(false);
                        break;
                }
                // Any key in the accelerator table counts as handled, even one with no action
                // here.
                e.Handled = true;
            }
        }

        private void btnPlik_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                string roz = cbSposob.SelectedItem == null ? "" : Convert.ToString(((DataRowView)cbSposob.SelectedItem)["Roz"]).Trim();
                // The format's extension leads the filter, e.g. Roz "sta" gives "Wyciągi
                // (*.sta)|*.sta|" before the all-files entry.
                ofd.Filter = (roz.Length > 0 ? "Wyciągi (*." + roz + ")|*." + roz + "|" : "") + "Wszystkie pliki (*.*)|*.*";
                if (tbPlik.Text.Length > 0) ofd.InitialDirectory = Path.GetDirectoryName(tbPlik.Text);
                // Picking a file reads it at once.
                if (ofd.ShowDialog() == DialogResult.OK) { tbPlik.Text = ofd.FileName; Wczytaj(); }
            }
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= dgMain.Rows.Count) return;
            DataRowView r = dgMain.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // Red marks rows without an account and every remark not starting with "przeniesiona";
            // "już przeniesiona" starts with "już", so taken rows are red too.
            if (r != null && (r["Konto"] == DBNull.Value || (r["Uwagi"] != DBNull.Value && !((string)r["Uwagi"]).StartsWith("przeniesiona"))))
                e.CellStyle.ForeColor = Color.Red;
        }
        #endregion Formularz

        #region Projektant
        private ComboBox cbPaczki, cbSposob, cbBank, cbTypD;
        private TextBox tbNazwaPaczki, tbPlik;
        private Label lblNazwaPaczki, lblUwagi;
        private DateTimePicker dtpDataKs;
        private CheckBox chNal;
        private Button btnPlik, btnWczytaj, btnSave, btnSaveZ, btnExit;
        private DataGridView dgMain;

        private void InitializeComponent()
        {
            SuspendLayout();
            Panel panTop = new Panel { Dock = DockStyle.Top, Height = 150 };
            int y = 10;
            T Pole<T>(string opis, T c, int x, int w) where T : Control
            {
                panTop.Controls.Add(new Label { Text = opis, Location = new Point(x, y + 3), AutoSize = true });
                c.Location = new Point(x + 160, y);
                c.Width = w;
                panTop.Controls.Add(c);
                return c;
            }
            cbSposob = Pole("Sposób (format)", new ComboBox { Name = "cbSposob", DropDownStyle = ComboBoxStyle.DropDownList }, 10, 260);
            cbBank = Pole("Rachunek bankowy", new ComboBox { Name = "cbBank", DropDownStyle = ComboBoxStyle.DropDownList }, 450, 300);
            y += 30;
            tbPlik = Pole("Plik wyciągu", new TextBox { Name = "tbPlik" }, 10, 500);
            btnPlik = new Button { Name = "btnPlik", Text = "...", Location = new Point(675, y - 1), Width = 30 };
            btnWczytaj = new Button { Name = "btnWczytaj", Text = "Wczytaj", Location = new Point(715, y - 1), Width = 100 };
            panTop.Controls.Add(btnPlik);
            panTop.Controls.Add(btnWczytaj);
            y += 30;
            cbPaczki = Pole("Paczka", new ComboBox { Name = "cbPaczki", DropDownStyle = ComboBoxStyle.DropDownList }, 10, 260);
            lblNazwaPaczki = new Label { Name = "lblNazwaPaczki", Text = "Nazwa nowej paczki", Location = new Point(450, y + 3), AutoSize = true };
            tbNazwaPaczki = new TextBox { Name = "tbNazwaPaczki", Location = new Point(610, y), Width = 300, MaxLength = 100 };
            panTop.Controls.Add(lblNazwaPaczki);
            panTop.Controls.Add(tbNazwaPaczki);
            y += 30;
            cbTypD = Pole("Typ dowodów", new ComboBox { Name = "cbTypD", DropDownStyle = ComboBoxStyle.DropDownList }, 10, 260);
            dtpDataKs = Pole("Data księgowania", new DateTimePicker { Name = "dtpDataKs", Format = DateTimePickerFormat.Short }, 450, 130);
            chNal = new CheckBox { Name = "chNal", Text = "łącz należności i zobowiązania", Location = new Point(750, y), AutoSize = true };
            panTop.Controls.Add(chNal);
            y += 30;
            lblUwagi = new Label { Name = "lblUwagi", Location = new Point(10, y + 3), AutoSize = true, ForeColor = Color.Blue };
            panTop.Controls.Add(lblUwagi);

            Panel panKeys = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Dock = DockStyle.Right, Width = 110 };
            btnSaveZ = new Button { Name = "btnSaveZ", Text = "Wykonaj i zamknij", Dock = DockStyle.Right, Width = 150 };
            btnSave = new Button { Name = "btnSave", Text = "Wykonaj", Dock = DockStyle.Right, Width = 110 };
            panKeys.Controls.AddRange(new Control[] { btnSave, btnSaveZ, btnExit });

            dgMain = new DataGridView
            {
                Name = "dgMain", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            Controls.Add(dgMain);
            Controls.Add(panKeys);
            Controls.Add(panTop);

            btnPlik.Click += btnPlik_Click;
            btnWczytaj.Click += (s, e) => Wczytaj();
            btnSave.Click += (s, e) => SaveDataRaz(false);
            btnSaveZ.Click += (s, e) => SaveDataRaz(true);
            btnExit.Click += (s, e) => Close();
            cbPaczki.SelectedIndexChanged += (s, e) => NazwaPaczki();
            dgMain.CellFormatting += dgMain_CellFormatting;

            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 600);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_TransBank";
            Text = "Import wyciągów bankowych";
            Shown += F_TransBank_Shown;
            FormClosed += F_TransBank_FormClosed;
            KeyDown += F_TransBank_KeyDown;
            ResumeLayout(false);
        }
        #endregion Projektant
    }
}
