/*
 * Serves as the base window for XML posting imports. A derived screen supplies only Czytaj and
 * optionally FiltrPlikow, building its rows with NowaTabela, Dodaj, Strona and Plik. Wczytaj
 * replaces dtDekrety and binds it to the grid. SaveData opens or creates a batch, takes a block of
 * document numbers from NumDow, inserts one fktDowodyKs row per Dok and one fktDowodyKsSzcz row
 * per posting, and writes the outcome of each row into its Uwagi. Shown_ must run before SaveData,
 * since it sets the period start, the lock and the batch and type lists that SaveData relies on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// What the imports of ready postings from an XML file share (F_TransDekrety,
    /// F_TransDekretyPodst, F_TransKasaBankXML): the file is read by the screen into posting rows
    /// (NowaTabela), shown, and on Wykonaj each document (Dok) becomes a document of a batch,
    /// numbered as the other transfers number theirs, with its postings. Rows whose account is not
    /// in the chart of accounts of the year are left out and marked.
    /// </summary>
    public abstract class TransImportXML : Form
    {
        protected FormSettingStore frmSettings;
        /// <summary>
        /// Defaults taken from the current context; the constructor replaces each one only when its
        /// argument is not the sentinel value.
        /// </summary>
        protected string _OkrSpr = CommonInfo.CurrentStringContext;
        protected string _RokObr = CommonInfo.CurrentStringContext2;
        protected short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// A batch chosen by the caller; Guid.Empty means none. When it is among the open batches,
        /// Shown_ selects it and locks the combo.
        /// </summary>
        Guid _UIDp = Guid.Empty;
        /// <summary>
        /// Set when CommonInfo.LoginHasAppsRights("T", true, false) returns true or the period has
        /// a DataBlokady; SaveData then returns at once and Wykonaj is disabled.
        /// </summary>
        bool _Blokada;
        /// <summary>
        /// Start of the period, read in Shown_; its month begins the document prefix in NumDow.
        /// </summary>
        DateTime _DataOdO = DateTime.MinValue;
        DataTable dtPaczki, dtTypD;
        /// <summary>
        /// Starts as an empty table, so Wykonaj before any read finds no documents to send.
        /// </summary>
        protected DataTable dtDekrety = NowaTabela();
        readonly BindingSource bs = new BindingSource();

        ComboBox cbPaczki, cbTypD;
        TextBox tbNazwaPaczki, tbPlik;
        Label lblNazwaPaczki, lblUwagi;
        DateTimePicker dtpDataKs;
        CheckBox chNal;
        Button btnSave, btnExit;
        DataGridView dgMain;

        /// <summary>
        /// Sentinels Guid.Empty, -1 and empty strings keep the context values.
        /// </summary>
        protected TransImportXML(string nazwa, string tytul, Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
        {
            // Runs first because it sets Name, which FormSettingStore uses as its key on the next
            // line.
            InitializeComponent(nazwa, tytul);
            frmSettings = new FormSettingStore(Name);
            if (UIDpaczki != Guid.Empty) _UIDp = UIDpaczki;
            if (JK != -1) _JK = JK;
            if (OkrSpr != string.Empty) _OkrSpr = OkrSpr;
            if (RokObr != string.Empty) _RokObr = RokObr;
        }

        /// <summary>
        /// Filter of the file dialog; a screen with another file type overrides it.
        /// </summary>
        protected virtual string FiltrPlikow { get { return "Pliki XML|*.xml|Wszystkie|*.*"; } }
        /// <summary>The panel of the file, batch and dates, for a screen's own buttons.</summary>
        protected Panel panTop;

        /// <summary>Reads the file into dtDekrety; FormatException names what is wrong with it.</summary>
        protected abstract DataTable Czytaj(TextReader reader);

        /// <summary>Deserializes a transfer file and checks its form code as F_ImportDekret does.</summary>
        public static T Plik<T>(TextReader reader, Func<T, string> kod, string oczekiwany)
        {
            T obj;
            // XmlSerializer reports malformed input as InvalidOperationException, whose inner
            // exception usually names the exact problem, so that message is preferred.
            try { obj = (T)new XmlSerializer(typeof(T)).Deserialize(XmlReader.Create(reader)); }
            catch (InvalidOperationException ex) { throw new FormatException("To nie jest plik w formacie " + oczekiwany + ": " + (ex.InnerException ?? ex).Message); }
            // A file that parses but carries a different form code is rejected too. Both cases end
            // up in the warning shown by Wczytaj.
            if (kod(obj) != oczekiwany) throw new FormatException("To nie jest plik w formacie " + oczekiwany);
            return obj;
        }

        /// <summary>The posting rows of an import: a document key and the posting's columns.</summary>
        public static DataTable NowaTabela()
        {
            // Uwagi stays null until SaveData handles the row. Rows with a value there are skipped
            // by later saves and shown in red unless the text starts with "przeniesiony".
            DataTable dt = new DataTable("Dekrety");
            dt.Columns.Add("Dok", typeof(string));
            dt.Columns.Add("DataDok", typeof(DateTime));
            dt.Columns.Add("Lp", typeof(int));
            dt.Columns.Add("Konto", typeof(string));
            dt.Columns.Add("Strona", typeof(byte));
            dt.Columns.Add("Kwota", typeof(decimal));
            dt.Columns.Add("KwotaW", typeof(decimal));
            dt.Columns.Add("Tresc", typeof(string));
            dt.Columns.Add("OE", typeof(string));
            dt.Columns.Add("ROR", typeof(string));
            dt.Columns.Add("IDKontrahenta", typeof(int));
            dt.Columns.Add("NrETO", typeof(int));
            dt.Columns.Add("Faktura", typeof(string));
            dt.Columns.Add("DataWystawienia", typeof(DateTime));
            dt.Columns.Add("DataSprzedazy", typeof(DateTime));
            dt.Columns.Add("SposobZaplaty", typeof(string));
            dt.Columns.Add("TerminZaplaty", typeof(DateTime));
            dt.Columns.Add("DataZaplaty", typeof(DateTime));
            dt.Columns.Add("Uwagi", typeof(string));
            return dt;
        }

        /// <summary>Adds a posting; values are given by column name, null (or a date the file left out) for none.</summary>
        public static void Dodaj(DataTable dt, string dok, DateTime dataDok, string konto, byte strona, decimal kwota, params object[] inne)
        {
            DataRow r = dt.NewRow();
            r["Dok"] = dok;
            r["DataDok"] = dataDok;
            // Numbers the postings within a document by counting the rows already added with the
            // same Dok. For example, the third posting of "FV/1" gets Lp 3. Quotes are doubled so
            // the key is safe inside the Select filter.
            r["Lp"] = dt.Select("Dok='" + dok.Replace("'", "''") + "'").Length + 1;
            r["Konto"] = konto;
            r["Strona"] = strona;
            r["Kwota"] = kwota;
            for (int i = 0; i < inne.Length; i += 2)
                r[(string)inne[i]] = inne[i + 1] == null || inne[i + 1] is DateTime d && d == DateTime.MinValue ? DBNull.Value : inne[i + 1];
            dt.Rows.Add(r);
        }

        /// <summary>The side written as Wn/Ma (or 1/0) in a transfer file.</summary>
        public static byte Strona(string s)
        {
            // Trimmed and compared without regard to case, so " wn " gives 1. A null value is
            // treated as empty and raises FormatException.
            switch ((s ?? "").Trim().ToUpper())
            {
                case "WN": case "1": return 1;
                case "MA": case "0": return 0;
                default: throw new FormatException("Niepoprawna strona dekretu: \"" + s + "\"");
            }
        }

        void Wczytaj()
        {
            // A missing file only warns and leaves the previous rows in place.
            if (!File.Exists(tbPlik.Text))
            {
                MessageBox.Show("Nie ma takiego pliku ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (StreamReader reader = new StreamReader(tbPlik.Text))
                    dtDekrety = Czytaj(reader);
            }
            catch (Exception ex)
            {
                // After a failed read the grid shows an empty table instead of the old rows.
                dtDekrety = NowaTabela();
                MessageBox.Show("Błąd odczytu pliku : " + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            bs.DataSource = dtDekrety;
            dgMain.DataSource = bs;
            // Counts distinct Dok keys as documents and all rows as postings.
            lblUwagi.Text = string.Format("Dokumentów: {0}   dekretów: {1}", dtDekrety.Rows.Cast<DataRow>().Select(r => r["Dok"]).Distinct().Count(), dtDekrety.Rows.Count);
        }

        void SaveData(bool Zamknij)
        {
            // Returns without a message when the login check passes or the period is locked.
            if (CommonInfo.LoginHasAppsRights("T", true, false) || _Blokada) return;
            if (cbTypD.SelectedItem == null)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }
            // Only rows never handled are sent, grouped by their Dok key. Rows already moved or
            // marked as lacking an account stay out of every later save.
            var dokumenty = dtDekrety.Rows.Cast<DataRow>().Where(r => r["Uwagi"] == DBNull.Value).GroupBy(r => (string)r["Dok"]).ToList();
            if (dokumenty.Count == 0)
            {
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string typDow = (string)cbTypD.SelectedValue;
            try
            {
                Guid UIDp;
                int NrPaczki;
                // An existing batch must still be open (DataZatw null); otherwise the save stops
                // with a warning.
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
                    // A new batch is described by the typed name, or by the window title when the
                    // name is blank. Its NrPaczki is read back afterwards because the insert does
                    // not supply it.
                    UIDp = Guid.NewGuid();
                    SlownikiSql.Command("INSERT INTO fktPaczki (UID, JK, OkrSpr, DataOtwarcia, Opis, Uzytkownik) VALUES (@UID, @JK, @OkrSpr, @Data, @Opis, @Uzytkownik)",
                        "@UID", UIDp, "@JK", _JK, "@OkrSpr", _OkrSpr, "@Data", DateTime.Today,
                        "@Opis", tbNazwaPaczki.Text.Trim().Length == 0 ? Text : tbNazwaPaczki.Text.Trim(), "@Uzytkownik", CommonInfo.LoginName).ExecuteNonQuery();
                    NrPaczki = Convert.ToInt32(SlownikiSql.Command("SELECT NrPaczki FROM fktPaczki WHERE UID=@UID", "@UID", UIDp).ExecuteScalar());
                }
                string prefiks;
                // Returns the last number already used, and each document takes the next one. For
                // example, prefix "03-FV-" with 41 returned gives 03-FV-42, 03-FV-43 and so on.
                int nr = NumDow(_JK, _OkrSpr, _DataOdO, typDow, NrPaczki, UIDp, dokumenty.Count, cbPaczki.SelectedItem != null, out prefiks);
                if (nr < 0) return;
                string NrDow1 = null, NrDow = null;
                int bezKonta = 0;
                foreach (var dok in dokumenty)
                {
                    NrDow = prefiks + (++nr);
                    if (NrDow1 == null) NrDow1 = NrDow;
                    lblUwagi.Text = "paczka: " + NrPaczki + "   dokument: " + dok.Key + "   " + NrDow;
                    // Lets the label repaint during a long run.
                    Application.DoEvents();
                    Guid UIDd = Guid.NewGuid();
                    // The first row's date stands for the whole document, as both DataOperacji and
                    // DataDow.
                    DateTime dataDok = (DateTime)dok.First()["DataDok"];
                    SlownikiSql.Command(@"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, NrDow, Typ, DataKs, DataOperacji, DataDow, Symbol, Aktualizacja, Uzytkownik)
                        VALUES (@UID, @UIDp, @NrDow, @Typ, @DataKs, @DataDok, @DataDok, @Symbol, @Akt, @Uzytkownik)",
                        "@UID", UIDd, "@UIDp", UIDp, "@NrDow", NrDow, "@Typ", typDow, "@DataKs", dtpDataKs.Value.Date, "@DataDok", dataDok,
                        "@Symbol", dok.Key.Length > 30 ? dok.Key.Substring(0, 30) : dok.Key, "@Akt", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName).ExecuteNonQuery();
                    foreach (DataRow r in dok)
                    {
                        // Accounts are matched after trimming, within this unit and year. An
                        // unknown account skips only that posting, while the document header is
                        // already inserted.
                        object konto = SlownikiSql.Command("SELECT UID FROM fktPlanKont WHERE JK=@JK AND RokObr=@RokObr AND Konto=@Konto",
                            "@JK", _JK, "@RokObr", _RokObr, "@Konto", ((string)r["Konto"]).Trim()).ExecuteScalar();
                        if (konto == null)
                        {
                            r["Uwagi"] = "brak konta w planie kont";
                            bezKonta++;
                            continue;
                        }
                        // NrETO is turned into an employee UID; null (no number or no match) is
                        // sent as DBNull by SlownikiSql.Command.
                        object pracownik = r["NrETO"] == DBNull.Value ? null
                            : SlownikiSql.Command("SELECT UID FROM tblPracownicy WHERE NrEto=@NrEto", "@NrEto", r["NrETO"]).ExecuteScalar();
                        SlownikiSql.Command(@"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Strona, Tresc, Kwota, KwotaW, OE, ROR, IDKontrahenta, UID_tblPracownicy,
                            Faktura, DataWystawienia, DataSprzedazy, SposobZaplaty, TerminZaplaty, DataZaplaty, Aktualizacja, Uzytkownik)
                            VALUES (@UIDd, @Konto, @Strona, @Tresc, @Kwota, @KwotaW, @OE, @ROR, @IDKontrahenta, @Pracownik,
                            @Faktura, @DataWystawienia, @DataSprzedazy, @SposobZaplaty, @TerminZaplaty, @DataZaplaty, @Akt, @Uzytkownik)",
                            "@UIDd", UIDd, "@Konto", konto, "@Strona", Convert.ToByte(r["Strona"]) == 1, "@Tresc", r["Tresc"], "@Kwota", r["Kwota"], "@KwotaW", r["KwotaW"],
                            "@OE", r["OE"], "@ROR", r["ROR"], "@IDKontrahenta", r["IDKontrahenta"], "@Pracownik", pracownik,
                            "@Faktura", r["Faktura"], "@DataWystawienia", r["DataWystawienia"], "@DataSprzedazy", r["DataSprzedazy"],
                            "@SposobZaplaty", r["SposobZaplaty"], "@TerminZaplaty", r["TerminZaplaty"], "@DataZaplaty", r["DataZaplaty"],
                            "@Akt", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName).ExecuteNonQuery();
                        // Marks the row so a repeated Wykonaj does not send it again.
                        r["Uwagi"] = "przeniesiony: " + NrDow;
                    }
                }
                // Runs fk_NalZob_PP on the whole batch when the box is checked.
                if (chNal.Checked)
                    CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_NalZob_PP '{0}'", UIDp));
                lblUwagi.Text = "Koniec";
                // Shows a single number when only one document was created, otherwise the first
                // and last numbers.
                MessageBox.Show((NrDow == NrDow1 ? "Dow.ksiegowy: " + NrDow : "Dow.ksiegowe od: " + NrDow1 + "  do: " + NrDow) + "  w paczce: " + NrPaczki
                    + (bezKonta > 0 ? "\nDekretów bez konta w planie kont: " + bezKonta : ""), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); return; }
            // Paczki reloads the open batches and keeps the selected one, if any.
            if (Zamknij) Close();
            else Paczki();
        }

        /// <summary>
        /// The last document number used and the prefix, as F_TransKasaBank numbers: per type and
        /// period (fksJednKalk.NumDow 1, the counter reserved for all documents at once) or within
        /// the batch. -1 when the user stops at a numbering fault. F_TransBank numbers so too.
        /// </summary>
        internal static int NumDow(short _JK, string _OkrSpr, DateTime _DataOdO, string typDow, int NrPaczki, Guid UIDp, int ilosc, bool istniejaca, out string prefiks)
        {
            // Decides the numbering from fksJednKalk.NumDow. A value of 1 numbers per type and
            // period; any other value, or a missing row, numbers within the batch.
            int Lp_Dow = 0;
            object o = SlownikiSql.Command("SELECT IsNull(NumDow,0) FROM fksJednKalk WHERE JK=@JK", "@JK", _JK).ExecuteScalar();
            if (o != null && Convert.ToByte(o) == 1)
            {
                // Month of the period start plus the type. For example, a period starting in March
                // with type "FV" gives "03-FV-".
                prefiks = _DataOdO.ToString("MM") + "-" + typDow.Trim() + "-";
                DataTable dt;
                CommonInfo.OpenSQLDataTable(string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, _OkrSpr.Replace("'", "''"), typDow.Replace("'", "''"), ilosc), out dt);
                // Bl = 1 flags a numbering fault. If the user goes on, numbering continues after
                // the reported NrN.
                if ((int)dt.Rows[0]["Bl"] == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + typDow + ":" + Convert.ToString(dt.Rows[0]["NrN"]) + "     Czy kontynuować ?",
                        "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return -1;
                    Lp_Dow = Convert.ToInt32(dt.Rows[0]["NrN"]);
                }
                else if (dt.Rows[0]["Numer"] != DBNull.Value) Lp_Dow = Convert.ToInt32(dt.Rows[0]["Numer"]);
                // Reserves the whole block before anything is inserted. For example, Numer 41 with
                // 3 documents sets the counter to 44, and the documents take 42 to 44.
                SlownikiSql.Command("UPDATE fksNumeracjaDow SET Numer=@Numer WHERE JK=@JK AND OkrSpr=@OkrSpr AND Typ=@Typ",
                    "@Numer", Lp_Dow + ilosc, "@JK", _JK, "@OkrSpr", _OkrSpr, "@Typ", typDow).ExecuteNonQuery();
            }
            else
            {
                // Type plus batch number, e.g. "FV-7-". A new batch starts from 0, so its first
                // document is "FV-7-1".
                prefiks = typDow.Trim() + "-" + NrPaczki + "-";
                if (istniejaca)
                {
                    // In an existing batch, numbering continues after the highest number already
                    // there, whatever the type of those documents.
                    o = SlownikiSql.Command("SELECT MAX(dbo.fk_KolejnyWNrDow(NrDow)) FROM fktDowodyKs WHERE UID_fktPaczki=@UID", "@UID", UIDp).ExecuteScalar();
                    if (o != null && o != DBNull.Value) Lp_Dow = Convert.ToInt32(o);
                }
            }
            return Lp_Dow;
        }

        void Paczki()
        {
            // Keeps the current choice across reloads, or falls back to the caller's batch.
            Guid UIDPacz = cbPaczki.SelectedItem != null ? (Guid)cbPaczki.SelectedValue : _UIDp;
            dtPaczki = new DataTable();
            new SqlDataAdapter(SlownikiSql.Command(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),NrPaczki)+' - '+IsNull(Opis,'')
                FROM fktPaczki WHERE DataZatw Is Null AND JK=@JK AND OkrSpr=@OkrSpr ORDER BY NrPaczki DESC", "@JK", _JK, "@OkrSpr", _OkrSpr)).Fill(dtPaczki);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            // Binding would select the first batch, so the selection is cleared. A UID that is not
            // in the list leaves nothing selected, which means a new batch.
            cbPaczki.SelectedItem = null;
            if (UIDPacz != Guid.Empty) cbPaczki.SelectedValue = UIDPacz;
            // The new batch's name box is shown only when no batch is chosen.
            lblNazwaPaczki.Visible = tbNazwaPaczki.Visible = cbPaczki.SelectedItem == null;
        }

        void Shown_(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Text += "   - " + _OkrSpr;
            chNal.Checked = frmSettings.GetSettingValue("xNal", "0") == "1";
            tbPlik.Text = frmSettings.GetSettingValue("Plik", string.Empty);
            if (CommonInfo.LoginHasAppsRights("T", true, false)) _Blokada = true;
            try
            {
                DataTable dt = new DataTable();
                // The posting date is first clamped into the period, then limited to it.
                new SqlDataAdapter(SlownikiSql.Command("SELECT DataOd, DataDo, DataBlokady FROM fksOkresySpraw WHERE Symbol=@S", "@S", _OkrSpr)).Fill(dt);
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
                    // A locked period disables saving.
                    if (dt.Rows[0]["DataBlokady"] != DBNull.Value) _Blokada = true;
                }
                Paczki();
                if (_UIDp != Guid.Empty && cbPaczki.SelectedItem != null) cbPaczki.Enabled = false;
                dtTypD = new DataTable();
                new SqlDataAdapter(SlownikiSql.Command("SELECT Typ, Napis=Typ+' - '+Nazwa FROM fksTypyDow ORDER BY Typ")).Fill(dtTypD);
                cbTypD.DisplayMember = "Napis";
                cbTypD.ValueMember = "Typ";
                cbTypD.DataSource = dtTypD;
                cbTypD.SelectedItem = null;
                string s = frmSettings.GetSettingValue("TypD", "-1");
                // Errors from restoring the saved type are ignored, so the combo may stay empty.
                if (s != "-1") try { cbTypD.SelectedValue = s; } catch { }
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
            // The EnabledChanged handler disables Wykonaj i zamknij as well.
            if (_Blokada) btnSave.Enabled = false;
        }

        /// <summary>
        /// Pole places its label at x and the control 150 pixels to the right on the current row y.
        /// Controls are added fill first, then bottom, then top, so both panels are docked before
        /// the grid fills the rest. On closing, the file, type and checkbox are stored for the next
        /// Shown_. Only the Exit and Save accelerators are handled, and Save respects the button's
        /// Enabled state.
        /// </summary>
        void InitializeComponent(string nazwa, string tytul)
        {
            SuspendLayout();
            panTop = new Panel { Dock = DockStyle.Top, Height = 130 };
            int y = 10;
            T Pole<T>(string opis, T c, int x, int w) where T : Control
            {
                panTop.Controls.Add(new Label { Text = opis, Location = new Point(x, y + 3), AutoSize = true });
                c.Location = new Point(x + 150, y);
                c.Width = w;
                panTop.Controls.Add(c);
                return c;
            }
            tbPlik = Pole("Plik", new TextBox { Name = "tbPlik" }, 10, 500);
            Button btnPlik = new Button { Name = "btnPlik", Text = "...", Location = new Point(665, y - 1), Width = 30 };
            Button btnWczytaj = new Button { Name = "btnWczytaj", Text = "Wczytaj", Location = new Point(705, y - 1), Width = 100 };
            panTop.Controls.Add(btnPlik);
            panTop.Controls.Add(btnWczytaj);
            y += 30;
            cbPaczki = Pole("Paczka", new ComboBox { Name = "cbPaczki", DropDownStyle = ComboBoxStyle.DropDownList }, 10, 260);
            lblNazwaPaczki = new Label { Name = "lblNazwaPaczki", Text = "Nazwa nowej paczki", Location = new Point(440, y + 3), AutoSize = true };
            tbNazwaPaczki = new TextBox { Name = "tbNazwaPaczki", Location = new Point(590, y), Width = 300, MaxLength = 100 };
            panTop.Controls.Add(lblNazwaPaczki);
            panTop.Controls.Add(tbNazwaPaczki);
            y += 30;
            cbTypD = Pole("Typ dowodów", new ComboBox { Name = "cbTypD", DropDownStyle = ComboBoxStyle.DropDownList }, 10, 260);
            dtpDataKs = Pole("Data księgowania", new DateTimePicker { Name = "dtpDataKs", Format = DateTimePickerFormat.Short }, 440, 130);
            chNal = new CheckBox { Name = "chNal", Text = "łącz należności i zobowiązania", Location = new Point(730, y), AutoSize = true };
            panTop.Controls.Add(chNal);
            y += 30;
            lblUwagi = new Label { Name = "lblUwagi", Location = new Point(10, y + 3), AutoSize = true, ForeColor = Color.Blue };
            panTop.Controls.Add(lblUwagi);

            Panel panKeys = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Dock = DockStyle.Right, Width = 110 };
            Button btnSaveZ = new Button { Name = "btnSaveZ", Text = "Wykonaj i zamknij", Dock = DockStyle.Right, Width = 150 };
            btnSave = new Button { Name = "btnSave", Text = "Wykonaj", Dock = DockStyle.Right, Width = 110 };
            panKeys.Controls.AddRange(new Control[] { btnSave, btnSaveZ, btnExit });
            dgMain = new DataGridView
            {
                Name = "dgMain", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            Controls.Add(dgMain);
            Controls.Add(panKeys);
            Controls.Add(panTop);

            btnPlik.Click += (s, e) =>
            {
                using (OpenFileDialog ofd = new OpenFileDialog { Filter = FiltrPlikow })
                    if (ofd.ShowDialog() == DialogResult.OK) { tbPlik.Text = ofd.FileName; Wczytaj(); }
            };
            btnWczytaj.Click += (s, e) => Wczytaj();
            btnSave.Click += (s, e) => SaveData(false);
            btnSaveZ.Click += (s, e) => SaveData(true);
            btnExit.Click += (s, e) => Close();
            btnSave.EnabledChanged += (s, e) => btnSaveZ.Enabled = btnSave.Enabled;
            cbPaczki.SelectedIndexChanged += (s, e) => lblNazwaPaczki.Visible = tbNazwaPaczki.Visible = cbPaczki.SelectedItem == null;
            dgMain.CellFormatting += (s, e) =>
            {
                DataRowView r = e.RowIndex >= 0 && e.RowIndex < dgMain.Rows.Count ? dgMain.Rows[e.RowIndex].DataBoundItem as DataRowView : null;
                if (r != null && r["Uwagi"] != DBNull.Value && !((string)r["Uwagi"]).StartsWith("przeniesiony")) e.CellStyle.ForeColor = Color.Red;
            };

            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 600);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = nazwa;
            Text = tytul;
            Shown += Shown_;
            FormClosed += (s, e) =>
            {
                frmSettings.SaveSettings(this);
                frmSettings.SetSettingValue("xNal", chNal.Checked ? "1" : "0");
                frmSettings.SetSettingValue("Plik", tbPlik.Text);
                frmSettings.SetSettingValue("TypD", cbTypD.SelectedItem == null ? "-1" : (string)cbTypD.SelectedValue);
            };
            KeyDown += (s, e) =>
            {
                if (!Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData))) return;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: if (btnSave.Enabled) SaveData(false); break;
                    default: return;
                }
                e.Handled = true;
            };
            ResumeLayout(false);
        }
    }
}
