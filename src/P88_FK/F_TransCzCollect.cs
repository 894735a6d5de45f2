/*
 * Reads a comma-separated bank payment file into transmission tables, then books it: it creates or
 * reuses a ledger package and document, adds summed document lines, runs per-region rent postings
 * and opens a report for the run. The Shown handler loads period limits, lock state, open
 * packages, document and payment types and the saved choices. SaveData, reached only through
 * SaveDataRaz, validates the form, generates UIDw and stores the header through TransG, inserts
 * one detail row per 02 line, then calls an algorithm procedure whose counts decide whether
 * booking goes on. TransG must run before the booking steps, because it sets DataOper, which the
 * document insert and the region procedures reuse. UIDp and UIDd are shared form state, also
 * changed by cbPaczki_Leave and Dowod when the user picks a package.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using System.Management;
using lanroVio;
using norneVia;
using FastReport;
using System.Drawing.Design;



namespace P88_FK
{
    public partial class F_TransCzCollect : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in the constructor so Shown can apply the stored layout; Shown then replaces it
        /// with a fresh store before reading the named values that FormClosed writes back.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings = null;

        /// <summary>
        /// All three are read from the shared context when the form is built. Field initializers
        /// run before the constructor body, so the constructor can override them when it is given a
        /// JK other than -1.
        /// </summary>
        string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext; // okr spr formularza
        string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;// rok obrachunkowy formularza
        short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);  // JK formularza

        /// <summary>
        /// Set by Shown from the period row. _DataOdO also supplies the month prefix of
        /// numerator-based document numbers, and it stays DateTime.MinValue (month 01) when the
        /// period has no start date.
        /// </summary>
        DateTime _DataOdO = DateTime.MinValue;                // data od okresu
        DateTime _DataDoO = DateTime.MinValue;                // data do okresu
        DateTime _DataDo = DateTime.MinValue;                //  data blokady plików okresu

        /// <summary>
        /// Set by Shown when the rights check or either lock date applies. SaveData returns at once
        /// while it is true, which also stops btnSave1, since only btnSave is disabled.
        /// </summary>
        bool _Blokada = false;                               // blokada modyfikacji w obszarze
        /// <summary>
        /// Every save request goes through this object's Raz method in SaveDataRaz rather than
        /// calling SaveData directly.
        /// </summary>
        readonly TransZapis _Zapis = new TransZapis();

        /// <summary>
        /// Backs the cbDowod list; Dowod and cbPaczki_Leave replace it with a new table rather than
        /// clearing it.
        /// </summary>
        DataTable dtDowod = new DataTable();
        DataTable dtPaczki;     //lista paczek w FK

        /// <summary>
        /// UIDw is regenerated for each file in SaveData, so between runs it still holds the
        /// previous transmission. UIDp and UIDd may be preset by the constructor and are
        /// overwritten by validation, package creation and document creation.
        /// </summary>
        Guid UIDw = Guid.Empty;                                      // uid transmisji wplywy
        Guid UIDp = Guid.Empty;                                      // uid paczki
        Guid UIDd = Guid.Empty;                                      // uid dowodu

        /// <summary>
        /// NrDow is either read from an existing document or built in SaveData from the numerator
        /// or from the package's highest number. NrPaczki is read from the database after a package
        /// is found or inserted.
        /// </summary>
        string NrDow = String.Empty;                                // numer dowodu zapisce   
        string TypDow = String.Empty;                                // typ dowodu zapisce   
        short NrPaczki = -1;                                 // numer paczki w księgach   

        DataTable dtTypD;       //typy dowodów
        DataTable dtTypCz;      // wplaty
        /// <summary>
        /// Operation date for the new document and for the region procedures. TransG sets it to the
        /// statement date from the header line and falls back to the booking date picker.
        /// </summary>
        DateTime DataOper = DateTime.MinValue;         // data operacji

        //konstruktor gdy wykonywanie operacje W PACZCE (Zapisuj - wczytanie i zapis + kompensaty ) 
        public F_TransCzCollect(Guid UIDpaczki, Guid UIDdok, short JK, string OkrSpr, string RokObr)
        {
            // InitializeComponent must run first because the settings store and every handler rely
            // on the designer controls.
            InitializeComponent();
            // do rejestrowania i odtwarzania ustawien
            frmSettings = new lanroVio.FormSettingStore(this.Name);

            // Empty identifiers leave the fields at Guid.Empty, so Shown and Dowod only preselect
            // a package or document when one was passed.
            if (UIDpaczki != System.Guid.Empty) UIDp = UIDpaczki;
            if (UIDdok != System.Guid.Empty) UIDd = UIDdok;

            // A JK of -1 keeps the context values from the field initializers; any other value
            // replaces JK, year and period together.
            if (JK != -1)
            {
                //na żądanie otwieramy paczkę i ewentualnie dowód
                _JK = JK;
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
            }
        }


        // zapisanie danych
        private void SaveData(bool Zamknij)
        {
            
            //prawa do modyfikacji
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true))
                return;
            //czy w blokadzie
            if (_Blokada)
                return;

            // SaveData runs the whole import in one pass: checks, package and document validation,
            // file load, algorithm procedure, package and document creation, document lines,
            // region postings, totals and the report. Each early return leaves rows that were
            // already written in place, so a stop after the file loop keeps the header and detail
            // rows of UIDw.
            if (tbPlik.Text.Length == 0)
            {
                MessageBox.Show("Podaj plik do wczytania ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbPlik.Focus();
                return;
            }

            // The document type is needed later for TypDow, the numerator procedure and the
            // document number text.
            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK,  MessageBoxIcon.Exclamation);
                cbTypD.Focus();
                return;
            }

            //sprawdzamy paczkę i dowód w FK

            DataTable dtmp = new DataTable();

            string s = "";

            // When a package is chosen, it must still exist and be unapproved (DataZatw null)
            // before the file is read. The same check runs again just before the document is
            // created.
            if (cbPaczki.Text.Length > 0)
            {
               s = string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')",(Guid)cbPaczki.SelectedValue);
                lanroVio.CommonInfo.OpenSQLDataTable(s, out dtmp);
                if (dtmp.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // UID and number are taken from the database row, so UIDp and NrPaczki match the
                // stored package.
                UIDp = (Guid)dtmp.Rows[0]["UID"];
                NrPaczki = Convert.ToInt16(dtmp.Rows[0]["NrPaczki"]);

                //dowod
                if (cbDowod.Text.Length == 0)
                    UIDd = Guid.Empty;
                else
                {
                    // The document must belong to the chosen package; a UID from another package
                    // returns no row.
                    s = string.Format("SELECT * FROM fktDowodyKs WHERE (UID_fktPaczki='{0}') AND (UID='{1}')", UIDp, (Guid)cbDowod.SelectedValue);
                    lanroVio.CommonInfo.OpenSQLDataTable(s, out dtmp);
                    if (dtmp.Rows.Count == 0)
                    {
                        MessageBox.Show("Nie ma takiego dowodu lub jest z innej paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    UIDd = (Guid)dtmp.Rows[0]["UID"];
                    NrDow = (string)dtmp.Rows[0]["NrDow"];
                }
            }
            else
            {
                // With no package selected, a new package and a new document are created later in
                // this method.
                UIDp = Guid.Empty;
                UIDd = Guid.Empty;
            }

            lblUwagi.Text = "Proszę czekać - przejmuje plik tekstowy !!!";
            // DoEvents lets the label repaint while the long import runs on the UI thread.
            Application.DoEvents();
           
            string linia = "";
            
            // ANSI == 1250
            System.Text.Encoding ansi = System.Text.Encoding.GetEncoding(1250);

            // pierwszy marks the header line; lp numbers the detail lines from 1 in file order.
            bool pierwszy = true;
            int lp = 0;

            BindingSource bsTransmisja = new BindingSource();
            DataTable tbTransmisja = new DataTable();

            // The filter uses the UIDw left from any earlier run (Guid.Empty on the first run), so
            // Fill mainly gives the table its schema and key. Any rows loaded this way are
            // unchanged, and Update sends only the newly added ones.
            s = string.Format("SELECT * FROM fktTransmisjaBankCz_wykS WHERE UIDwyk='{0}' ORDER BY lp", UIDw);
            // Only an InsertCommand is set, so Update on this adapter can write added rows only.
            SqlDataAdapter AdapterTrans = new SqlDataAdapter(new SqlCommand(s, lanroVio.CommonInfo.Conn));

            // ustaw nie wymagane komendy insert, update i delete
            AdapterTrans.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // przygotuj dane do wykonania komendy insert
            SqlCommand cmdTrans = new SqlCommand(@"insert into fktTransmisjaBankCz_wykS
                                    (UID, UIDwyk, Lp, NumerRachunku, Kwota, DataKs, DataWplaty, Klient, NumerBanku, KodKontroliNRB, NK, KTR, Szczegoly, NumerTransakcji, Aktualizacja, Uzytkownik)
                                     VALUES
                                     (@UID ,@UIDwyk, @Lp, @NumerRachunku, @Kwota, @DataKs, @DataWplaty, @Klient, @NumerBanku, @KodKontroliNRB, @NK, @KTR, @Szczegoly, @NumerTransakcji,  @Aktualizacja, @Uzytkownik)", lanroVio.CommonInfo.Conn);


            // Each parameter is bound to the same-named column of the current row version, so
            // Update fills the insert straight from the DataRow.
            string pole = "UID";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.UniqueIdentifier));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "UIDwyk";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.UniqueIdentifier));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;
            
            pole = "Lp";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.Int));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "NumerRachunku";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "Kwota";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.Money));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "DataKs";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.DateTime));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "DataWplaty";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.DateTime));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "Klient";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "NumerBanku";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.VarChar));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "KodKontroliNRB";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.TinyInt));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "NK";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "KTR";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "Szczegoly";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "NumerTransakcji";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "Aktualizacja";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.DateTime));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            pole = "Uzytkownik";
            cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
            cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
            cmdTrans.Parameters["@" + pole].SourceColumn = pole;

            AdapterTrans.InsertCommand = cmdTrans;    // ustaw polecenie Insert dla Data Adaptera

            // uzupelniamy tbTransmisja
            AdapterTrans.Fill(tbTransmisja);          // adapter załadował tabelę tbTransmisja    

            // podłączamy 
            bsTransmisja.DataSource = tbTransmisja;


            string daneS;
            decimal cKwota;
            DateTime dateS = DateTime.MinValue;

            // The file is read with the 1250 code page set above, one trimmed line at a time,
            // until Peek reports the end of the stream.
            using (StreamReader reader = new StreamReader(tbPlik.Text, ansi))
            {
                while (reader.Peek() >= 0)
                {
                    linia = reader.ReadLine();
                    linia = linia.Trim();

                    // The first line must be the header. It gets the new UIDw and is stored by
                    // TransG before any detail line, because detail rows reference UIDw and TransG
                    // sets DataOper.
                    if (pierwszy)
                    {
                        pierwszy = false;
                        if (linia.Substring(0, 2) != "01")
                        {
                            MessageBox.Show("To nie jest prawidłowy plik !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        //generujemy uid naglowka wplawy
                        UIDw = Guid.NewGuid();

                        //zapis naglowek transmisji
                        if (!TransG(linia))
                        {
                            MessageBox.Show("Błąd zapisu główki transmisji !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    // The header line carries on past this point but starts with 01, so it matches
                    // neither branch below. Lines of two characters or fewer, blank ones included,
                    // are skipped.
                    if (linia.Length <= 2)
                        continue;

                    // A 02 line is one payment and needs at least 19 comma-separated fields,
                    // indices 0 to 18. Each one is inserted as soon as it is parsed rather than in
                    // a batch.
                    if (linia.Substring(0, 2) == "02")
                    {
                        //transakcja
                        string[] wyr = linia.Split(',');
                        // lp is incremented before the try, so a line whose insert fails still
                        // uses up its number and later rows keep their file position.
                        lp++;

                        try
                        {
                            DataRowView row = (DataRowView)bsTransmisja.AddNew();
                            row.BeginEdit();

                            row["UID"] = Guid.NewGuid();
                            row["UIDwyk"] = UIDw;
                            row["Lp"] = lp;

                            row["NumerRachunku"] = wyr[2];

                            try
                            {
                                cKwota = Convert.ToDecimal(wyr[3]);    // kwota mamy w groszach
                            }
                            catch
                            {
                                cKwota = Decimal.Zero;
                            }
                            // Example: a field of 12345 becomes 123.45. A field that fails to
                            // convert stores 0 instead of skipping the line.
                            row["Kwota"] = cKwota / 100;

                            // A date field is used only when it has exactly eight characters: four
                            // digits of year, two of month and two of day. Any other length leaves
                            // the column null.
                            if (wyr[4].Length == 8)
                            {
                                //data poprawna
                                dateS = new DateTime(Convert.ToInt16(wyr[4].Substring(0, 4)), Convert.ToInt16(wyr[4].Substring(4, 2)), Convert.ToInt16(wyr[4].Substring(6, 2)));
                                row["DataKs"] = dateS;
                            }

                            if (wyr[5].Length == 8)
                            {
                                //data poprawna
                                dateS = new DateTime(Convert.ToInt16(wyr[5].Substring(0, 4)), Convert.ToInt16(wyr[5].Substring(4, 2)), Convert.ToInt16(wyr[5].Substring(6, 2)));
                                row["DataWplaty"] = dateS;
                            }

                            // Fields 6 to 9 are joined with single spaces and empty ones are
                            // skipped. If field 6 is empty but a later one is not, the result
                            // starts with a space; for example empty, A, B, empty gives " A B".
                            daneS = "";
                            if (wyr[6].Length > 0)
                                daneS = wyr[6];

                            if (wyr[7].Length > 0)
                                daneS = daneS + " " + wyr[7];

                            if (wyr[8].Length > 0)
                                daneS = daneS + " " + wyr[8];

                            if (wyr[9].Length > 0)
                                daneS = daneS + " " + wyr[9];

                            // The joined name keeps only its first 140 characters.
                            if (daneS.Length > 140)
                                daneS = daneS.Substring(0, 140);

                            row["Klient"] = daneS;
                            row["NumerBanku"] = wyr[10];
                            row["KodKontroliNRB"] = Convert.ToInt32(wyr[11]);
                            row["NK"] = wyr[12];
                            row["KTR"] = wyr[13];

                            // Fields 14 to 17 are joined the same way into the details text, which
                            // is also limited to 140 characters.
                            daneS = "";
                            if (wyr[14].Length > 0)
                                daneS = wyr[14];

                            if (wyr[15].Length > 0)
                                daneS = daneS + " " + wyr[15];

                            if (wyr[16].Length > 0)
                                daneS = daneS + " " + wyr[16];

                            if (wyr[17].Length > 0)
                                daneS = daneS + " " + wyr[17];

                            row["Szczegoly"] = daneS.Left(140);
                            row["NumerTransakcji"] = wyr[18];

                            row["Aktualizacja"] = DateTime.Now;
                            row["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                            row.EndEdit();
                            // Both the row and the binding source are ended, so the new row is
                            // committed to tbTransmisja as Added before Update inserts it.
                            bsTransmisja.EndEdit();

                            // Update runs once per line, so each payment reaches the database
                            // before the next line is read.
                            AdapterTrans.Update(tbTransmisja);

                        }
                        catch (SqlException et)
                        {
                            // On a database error the table's pending changes are rolled back and
                            // the message is shown; the loop then goes on with the next line.
                            tbTransmisja.RejectChanges();
                            MessageBox.Show(et.Message);
                        }


                    }

                    // A 03 line carries the transaction count in field 1 and the total in grosze
                    // in field 2; for example 250075 is stored as 2500.75 through the division by
                    // 100.0 in the statement. The update runs only when both fields parse as long.
                    if (linia.Substring(0, 2) == "03")
                    {
                        string[] wyr2 = linia.Split(',');
                        long liczbaT, kwotaB;
                        if (wyr2.Length > 2 && long.TryParse(wyr2[1], out liczbaT) && long.TryParse(wyr2[2], out kwotaB))
                        {
                            s = string.Format("UPDATE fktTransmisjaBankCz_wyk SET LiczbaTransakcji={0},KwotaB={1}/100.0 WHERE UID='{2}' ", liczbaT, kwotaB, UIDw);
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(s);
                        }
                    }

                } // while
            }

            lblUwagi.Text = "Proszę czekać - sprawdzam algorytmy !!!";
            Application.DoEvents();

            // The two check boxes pick one of three algorithm procedures. Both checked gives the
            // _xx variant, only chKontaCz gives the NK variant, and otherwise the base one runs,
            // so chKontaL has no effect without chKontaCz. All three take JK, the year and UIDw.
            if (chKontaCz.Checked)
            {
                if (chKontaL.Checked)
                {
                    s = string.Format("EXEC fk_TransmisjaBankCz_algNK_xx {0},'{1}','{2}'", _JK, _RokObr, UIDw);
                }
                else
                {
                    s = string.Format("EXEC fk_TransmisjaBankCz_algNK {0},'{1}','{2}'", _JK, _RokObr, UIDw);
                }
            }
            else
            {
                s = string.Format("EXEC fk_TransmisjaBankCz_alg {0},'{1}','{2}'", _JK, _RokObr, UIDw);
            }

            dtmp = new DataTable();
            // The procedure should return one row whose FK and CZ columns count what it matched
            // for the ledger and for rents.
            lanroVio.CommonInfo.OpenSQLDataTable(s, out dtmp);


            // Stopping here keeps the imported header and detail rows but creates no package or
            // document.
            if (dtmp.Rows.Count == 0)
            {
                lblUwagi.Text = "Brak danych do transmisji - sprawdź algorytmy !!!";
                Application.DoEvents();
                return;
            }
            // There is nothing to book when both counts are below 1, e.g. FK 0 and CZ 0; FK 0 with
            // CZ 3 goes on.
            if (Convert.ToInt32(dtmp.Rows[0]["FK"]) < 1 && Convert.ToInt32(dtmp.Rows[0]["CZ"]) < 1)

            {
                lblUwagi.Text = "Brak danych do transmisji - sprawdź algorytmy !!!";
                Application.DoEvents();
                return;
            }

            // A payment type is required only when rent rows exist, because the region procedures
            // below pass cbTypCz.SelectedValue.
            if (Convert.ToInt32(dtmp.Rows[0]["CZ"]) > 0 && cbTypCz.SelectedValue == null)
            {
                MessageBox.Show("Podaj typ wpłat ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbTypCz.Focus();
                return;
            }

            //tworzymy paczkę
            if (cbPaczki.Text.Length == 0)
            {
                // A new package gets a fresh UID here. Its number is assigned by the database and
                // read back below.
                UIDp = Guid.NewGuid();
                // The description is a fixed prefix plus the file name, limited to 60 characters.
                // The prefix is 29 characters, so a name longer than 31 switches to the
                // 9-character short prefix, and a name longer than 51 is then cut. Example: a
                // 40-character name gives 69, so the text becomes the short prefix plus the name,
                // 49 characters. Any text in tbNazwaPaczki, which the designer limits to 60,
                // replaces it.
                string Tr = "transmisja czynszów z pliku: " + Path.GetFileName(tbPlik.Text);
                if (Tr.Length > 60)
                {
                    Tr = "z pliku: " + Path.GetFileName(tbPlik.Text);
                    if (Tr.Length > 60)
                        Tr = Tr.Substring(0, 60);
                }
                if (tbNazwaPaczki.Text.Length > 0)
                    Tr = tbNazwaPaczki.Text;


                // Single quotes in the description are doubled so the literal stays intact; the
                // opening date is today in yyyyMMdd form.
                s = string.Format(@"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                Values ('{0}', {1}, '{2}', '{3:yyyyMMdd}','{4}','{5}')",UIDp, _JK, _OkrSpr, DateTime.Now, Tr.Replace("'", "''"), lanroVio.CommonInfo.LoginName);
                lanroVio.CommonInfo.ExecuteNonQuerySQL(s);


                dtmp = new DataTable();
                // The insert does not supply NrPaczki, so the row is read back to get it. No row
                // means the package was not created.
                s = string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", UIDp);
                lanroVio.CommonInfo.OpenSQLDataTable(s, out dtmp);
                if (dtmp.Rows.Count == 0)
                {
                    MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                NrPaczki = Convert.ToInt16(dtmp.Rows[0]["NrPaczki"]);

            }

            else
            {
                // The chosen package is checked again because it may have been approved while the
                // file was being processed.
                s = string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", (Guid)cbPaczki.SelectedValue);
                lanroVio.CommonInfo.OpenSQLDataTable(s, out dtmp);
                if (dtmp.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                UIDp = (Guid)dtmp.Rows[0]["UID"];
                NrPaczki = Convert.ToInt16(dtmp.Rows[0]["NrPaczki"]);
            }

            // TypDow feeds both the numerator lookup and the document number text below.
            TypDow = (string)cbTypD.SelectedValue;
            lblUwagi.Text = "FK paczka: " + NrPaczki.ToString();
            Application.DoEvents();

            // An empty cbDowod means a new document. Its numbering scheme depends on NumDow in the
            // JK row of fksJednKalk, which counts as 0 when the row is missing.
            if (cbDowod.Text.Length == 0)
            {
                //msNumDow = 0 - numer dok "R" - tady zawsze losuje numerem jest wybrany ID dowodu
                //msNumDow = 1 - z paczki/msMc/typ
                byte fkNumDow = 0;
                s = string.Format("SELECT NumDow FROM fksJednKalk WHERE JK={0}", _JK);
                lanroVio.CommonInfo.OpenSQLDataTable(s, out dtmp);
                if (dtmp.Rows.Count != 0)
                    fkNumDow = (byte)dtmp.Rows[0]["NumDow"];


                // nowy dowod z numeratora

                int iLicz = 0;
                // With NumDow 1 the number comes from fk_NumDowTyp2 for JK, period and type. Bl of
                // 1 reports a numbering problem: the user can go on from NrN, or stop, which
                // re-enables both save buttons.
                if (fkNumDow == 1)
                {
                    s = string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, _OkrSpr, TypDow, 1);
                    lanroVio.CommonInfo.OpenSQLDataTable(s, out dtmp);
                    if ((int)dtmp.Rows[0]["Bl"] == 1)
                    {

                        if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + Convert.ToString(dtmp.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            iLicz = Convert.ToInt32(dtmp.Rows[0]["NrN"]);
                        }
                        else
                        {
                            btnSave.Enabled = true;
                            btnSave1.Enabled = true;
                            return;
                        }
                    }
                    else
                    {
                        // A null Numer starts from 1, and the increment below makes the first
                        // number 2; Numer 7 gives 8.
                        if (dtmp.Rows[0]["Numer"] == System.DBNull.Value)
                            iLicz = 1;
                        else
                            iLicz = Convert.ToInt32(dtmp.Rows[0]["Numer"]);
                    }
                    iLicz++;

                    // zapisanie numeru w tabeli numeracji

                    s = string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')", iLicz, _JK, _OkrSpr, TypDow);
                    // The new number is written back to fksNumeracjaDow before the document is
                    // inserted.
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(s);
                    // Example: a period starting in month 03, type KP and counter 8 give 03-KP-8.
                    NrDow = _DataOdO.ToString("MM") + "-" + TypDow.Trim() + "-" + iLicz.ToString();
                }

                else
                {
                    //sprawdzamy czy paczka istnieje

                    if (cbPaczki.Text.Length > 0)
                    {
                        //szukamy ostatni wg Cast

                        s = string.Format(@"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UIDp);
                        // For an existing package, the highest value of fk_KolejnyWNrDow over its
                        // document numbers is the starting point. A new package has no documents,
                        // so iLicz stays 0.
                        lanroVio.CommonInfo.OpenSQLDataTable(s, out dtmp);
                        if (dtmp.Rows.Count != 0)
                            iLicz = Convert.ToInt32(dtmp.Rows[0]["KNrDow"]);

                    }
                    iLicz++;
                    // Example: type KP, package 12 and highest value 4 give KP-12-5; a new package
                    // gives KP-12-1.
                    NrDow = TypDow.Trim() + "-" + NrPaczki.ToString().Trim() + "-" + iLicz.ToString();
                }

                // The document gets DataOper from TransG as its operation date and the two picker
                // dates as its document and booking dates, all in yyyyMMdd form.
                UIDd = Guid.NewGuid();
                s = string.Format(@"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                        Values ('{0}','{1}','{2:yyyyMMdd}','{3}','{4:yyyyMMdd}','{5}','{6:yyyyMMdd}','{7}')", UIDd, UIDp, DataOper, TypDow, dtpDataDow.Value, NrDow, dtpDataKs.Value, lanroVio.CommonInfo.LoginName);
                lanroVio.CommonInfo.ExecuteNonQuerySQL(s);
            }
            else
            {
                // An existing document is taken straight from the combo, and its number is read
                // from the NrDow of the bound row.
                UIDd = (Guid)cbDowod.SelectedValue;
                NrDow = (string)((DataRowView)cbDowod.SelectedItem)["NrDow"];
            }

            //uzupełnij pozycje dowodu
            lblUwagi.Text = lblUwagi.Text + "    dowód ksiegowy: " + NrDow;
            Application.DoEvents();

            // Document lines are one per distinct account, side and text among the detail rows
            // that have UID_konta set, with amounts summed and ordered by the first Lp of each
            // group. For example, payments of 100, 50 and 25 on the same account, side and text
            // become one line of 175.
            s = string.Format(@"INSERT INTO fktDowodyKsSzcz   (UID_fktDowodyKs, UID_fktPlanKont,  Strona,  Tresc, Kwota,WskTriger)
            SELECT '{0}', UID_konta, strona, TrescF,SUM(Kwota),1
            FROM fktTransmisjaBankCz_wykS
            WHERE (UIDwyk='{1}') AND (UID_konta Is Not Null)
            GROUP BY   UID_konta,  strona,  TrescF
            ORDER BY MIN(Lp)",UIDd, UIDw);

            lanroVio.CommonInfo.ExecuteNonQuerySQL(s);


            //oznacz pozycje transmisji ktore zostaly zredukowane na dowod
            s = string.Format(@"UPDATE fktTransmisjaBankCz_wykS SET UIDp_fk='{0}'
            WHERE (UIDwyk='{1}') AND  (UID_konta Is Not Null)",UIDp, UIDw);
            // The same rows are stamped with the package UID, and the totals update below counts
            // them into KwotaFK.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(s);


            //wybieramy rejony dla ktorych utworzone zostaly wplyawy (po uid transmisji)
            s = string.Format(@"SELECT w.UID_rejonu, w.Rejon, r.Kaucje FROM fktTransmisjaBankCz_wykS w INNER JOIN cztRejony r  ON w.UID_rejonu=r.UID 
             WHERE (UIDwyk='{0}') AND (UID_rejonu Is Not Null) AND (UID_decyzji Is Not Null) GROUP BY w.UID_rejonu,w.Rejon,r.Kaucje ORDER BY w.Rejon", UIDw);
            int licz = 0;
            // Returns one row per region that has detail rows with both region and decision set,
            // together with the region's Kaucje flag.
            lanroVio.CommonInfo.OpenSQLDataTable(s, out dtmp);
            licz = dtmp.Rows.Count;
            if (licz > 0)
            {

                // The description is rebuilt with the same rules as for a new package.
                string Tr = "transmisja czynszów z pliku: " + Path.GetFileName(tbPlik.Text);
                if (Tr.Length > 60)
                {
                    Tr = "z pliku: " + Path.GetFileName(tbPlik.Text);
                    if (Tr.Length > 60)
                        Tr = Tr.Substring(0, 60);
                }
                if (tbNazwaPaczki.Text.Length > 0)
                    Tr = tbNazwaPaczki.Text;

                for (int i = 0; i < licz; i++)
                {
                    // The label text is appended each time rather than replaced, and the counter
                    // is zero-based, so the first of three regions shows (0 / 3).
                    lblUwagi.Text = lblUwagi.Text + "Czynsze rejon: " + Convert.ToString(dtmp.Rows[i]["Rejon"]) + "    (" + i.ToString() + " / " + licz.ToString() + ")";
                    Application.DoEvents();
                    // A Kaucje value of 1 selects the K variant of the procedure; null or any
                    // other value selects the plain one.
                    if (dtmp.Rows[i]["Kaucje"] != System.DBNull.Value && (byte)dtmp.Rows[i]["Kaucje"] == 1)
                    {
                        s = "EXEC fk_TransmisjaBankCz_paczkaCzK '{0}','{1}','{2}','{3}','{4:yyyyMMdd}','{5}',{6}";
                    }
                    else
                        s= "EXEC fk_TransmisjaBankCz_paczkaCz '{0}','{1}','{2}','{3}','{4:yyyyMMdd}','{5}',{6}";


                    // Each call receives UIDw, the region, the payment type, the period, DataOper,
                    // the escaped description, and 1 or 0 from chAutRoz.
                    s = string.Format(s,UIDw, 
                                        (Guid)dtmp.Rows[i]["UID_rejonu"], 
                                         (Guid)cbTypCz.SelectedValue,
                                         _OkrSpr, 
                                         DataOper, 
                                         Tr.Replace("'", "''"), 
                                         (chAutRoz.Checked == true)?1:0 );

                    lanroVio.CommonInfo.ExecuteNonQuerySQL(s);
                }

            }
            // podliczenie kwot FK, Czynsze, ewentualnie podliczenie kwotk kaucji - kolumn wyk
            s = string.Format(@"UPDATE fktTransmisjaBankCz_wyk SET KwotaFK=s.KwotaFK, KwotaCz=s.KwotaCz, KwotaK=s.KwotaK
                FROM  fktTransmisjaBankCz_wyk w 
                LEFT OUTER JOIN 
                (SELECT UIDwyk,kwotaFK=IsNull(SUM(CASE WHEN UIDp_fk Is Null THEN 0 ELSE Kwota END),0),
                kwotaCz=IsNull(SUM(CASE WHEN UIDp_cz Is Null THEN 0 ELSE Isnull(Kwota,0)-Isnull(KwotaK,0) END),0), 
                kwotaK=IsNull(SUM(KwotaK),0)    
                FROM fktTransmisjaBankCz_wykS WHERE UIDwyk='{0}'
                GROUP BY UIDwyk) s 
                ON w.UID=s.UIDwyk
                WHERE w.UID='{0}'",UIDw);
            // Header totals: KwotaFK sums Kwota over rows stamped with UIDp_fk, KwotaCz sums Kwota
            // minus KwotaK over rows with UIDp_cz, and KwotaK sums KwotaK. For example, a ledger
            // row of 100 and a rent row of 80 with 20 in KwotaK give 100, 60 and 20. With no
            // detail rows the LEFT JOIN yields nulls.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(s);


            lblUwagi.Text = "TRANSMISJA ZAKOŃCZONA";
            Application.DoEvents();


            //zamykamy okno wydruku jeśli jest otwarte
            FRPrintingForm.F_PrintFR fr = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
            // Any open report window is closed first, so only one is open. The new one shows the
            // report for this UIDw as a child of the same MDI parent.
            if (fr != null)
                fr.Close();

            fr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_TranCzCollect);
            fr.Text = fr.Text + "    Czynsze wg PEKAO COLLECT ";
            fr.CurrGUID = UIDw;
            fr.ReportFriendlyName = "CzPekaoCollect";
            fr.MdiParent = MdiParent;
            fr.Show();

            // This point is reached only after a full run; every early return above leaves the
            // form open.
            if (Zamknij)
                this.Close();

        }

        // transmisja naglowek wplyawy
        private bool TransG(string Linia)
        {
            // TransG builds the single header row of fktTransmisjaBankCz_wyk under the UIDw that
            // SaveData has just generated. It returns false on a bad line or a database error, so
            // SaveData stops before reading any detail line.
            bool ret = true;
            DateTime dateS = DateTime.MinValue;


            BindingSource bsTransmisja = new BindingSource();
            DataTable tbTransmisja = new DataTable();

            string[] wyr = Linia.Split(',');
            // A header with more than five fields is rejected. Fields 1 to 3 are used, so at least
            // four are needed.
            if (wyr.Length > 5)
            {
                MessageBox.Show("To nie jest prawidłowy plik !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ret = false;
            }
            else
            {
                // UIDw is new, so this query returns no rows and Fill only gives the table its
                // schema and key.
                string s = string.Format("SELECT * FROM fktTransmisjaBankCz_wyk WHERE UID='{0}'", UIDw);
                try
                {
                    SqlDataAdapter AdapterTrans = new SqlDataAdapter(new SqlCommand(s, lanroVio.CommonInfo.Conn));
                    // ustaw nie wymagane komendy insert, update i delete
                    AdapterTrans.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    // przygotuj dane do wykonania komendy insert
                    SqlCommand cmdTrans = new SqlCommand(@"insert into fktTransmisjaBankCz_wyk
                                    (UID, JK, NazwaPliku, NumerRachunku, NumerMaski, DataWyciagu, DataKs, Aktualizacja, Uzytkownik)
                                    VALUES
                                    (@UID, @JK, @NazwaPliku, @NumerRachunku, @NumerMaski, @DataWyciagu,  @dataKs, @Aktualizacja, @Uzytkownik)", lanroVio.CommonInfo.Conn);


                    string pole = "UID";
                    cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.UniqueIdentifier));
                    cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
                    cmdTrans.Parameters["@" + pole].SourceColumn = pole;

                    pole = "JK";
                    cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.SmallInt));
                    cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
                    cmdTrans.Parameters["@" + pole].SourceColumn = pole;

                    pole = "NazwaPliku";
                    cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
                    cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
                    cmdTrans.Parameters["@" + pole].SourceColumn = pole;

                    pole = "NumerRachunku";
                    cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
                    cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
                    cmdTrans.Parameters["@" + pole].SourceColumn = pole;

                    pole = "NumerMaski";
                    cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
                    cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
                    cmdTrans.Parameters["@" + pole].SourceColumn = pole;

                    pole = "DataWyciagu";
                    cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.DateTime));
                    cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
                    cmdTrans.Parameters["@" + pole].SourceColumn = pole;

                    pole = "DataKs";
                    cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.DateTime));
                    cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
                    cmdTrans.Parameters["@" + pole].SourceColumn = pole;

                    pole = "Aktualizacja";
                    cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.DateTime));
                    cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
                    cmdTrans.Parameters["@" + pole].SourceColumn = pole;

                    pole = "Uzytkownik";
                    cmdTrans.Parameters.Add(new SqlParameter("@" + pole, SqlDbType.NVarChar));
                    cmdTrans.Parameters["@" + pole].SourceVersion = DataRowVersion.Current;
                    cmdTrans.Parameters["@" + pole].SourceColumn = pole;
                    

                    AdapterTrans.InsertCommand = cmdTrans;    // ustaw polecenie Insert dla Data Adaptera

                    // uzupelniamy tbTransmisja
                    AdapterTrans.Fill(tbTransmisja);          // adapter załadował tabelę tbTransmisja    

                    // podłączamy 
                    bsTransmisja.DataSource = tbTransmisja;

                    try
                    {

                        // AddNew makes the new row current, and Current is then edited in place.
                        bsTransmisja.AddNew();
                        DataRowView row = (DataRowView)bsTransmisja.Current;
                        row.BeginEdit();

                        row["UID"] = UIDw;
                        row["JK"] = _JK;

                        row["NazwaPliku"] = Path.GetFileName(tbPlik.Text);

                        row["NumerRachunku"] = wyr[1];
                        row["NumerMaski"] = wyr[2];

                        // A statement date is taken only from an eight-character field that forms
                        // a valid date; otherwise dateS stays at, or goes back to,
                        // DateTime.MinValue.
                        if (wyr[3].Length == 8)
                        {
                            //data poprawna
                            try
                            {
                                dateS = new DateTime(Convert.ToInt16(wyr[3].Substring(0, 4)), Convert.ToInt16(wyr[3].Substring(4, 2)), Convert.ToInt16(wyr[3].Substring(6, 2)));

                                row["DataWyciagu"] = dateS;
                            }
                            catch
                            {
                                dateS = DateTime.MinValue;
                            }
                        }
                        // DataKs always comes from the booking picker. DataOper prefers the
                        // statement date and falls back to the picker.
                        row["DataKs"] = dtpDataKs.Value;
                        if (dateS == DateTime.MinValue)
                        {
                            DataOper = (DateTime)dtpDataKs.Value;
                        }
                        else
                        {
                            DataOper = dateS;
                        }

                        row["Aktualizacja"] = DateTime.Now;
                        row["Uzytkownik"] = lanroVio.CommonInfo.LoginName;

                        bsTransmisja.ResetCurrentItem();
                        bsTransmisja.EndEdit();

                        // The inner catch covers this insert and the outer one covers Fill; both
                        // show the error and return false.
                        AdapterTrans.Update(tbTransmisja);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                        ret = false;
                    }
                }
                catch (SqlException et)
                {
                    MessageBox.Show(et.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = false;
                }
            }
            return ret;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDataRaz(true);
        }

        private void SaveDataRaz(bool Zamknij)
        {
            // Both buttons and the Save accelerator reach SaveData only through _Zapis.Raz,
            // passing whether to close the form afterwards.
            _Zapis.Raz(() => SaveData(Zamknij));
        }




        private void btnSave1_Click(object sender, EventArgs e)
        {
            // Runs the import but keeps the form open for another file.
            SaveDataRaz(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }




        private void F_TransCzCollect_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;

            //Check what the keys being pressed are
            AcceleratorKey axkey = new AcceleratorKey(e.KeyData);

            //Determine if the current key stroke has an associated accelerator
            Accelerators accel = Accelerators.Unspecified;
            // The form has KeyPreview set, so keys reach this handler before the focused control.
            // A mapped key is marked handled even when it is neither Exit nor Save.
            if (Parametry.accelHash.ContainsKey(axkey))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];


                switch (accel)
                {
                    case Accelerators.Exit:
                        //exit
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveDataRaz(true);
                        break;
                }

                e.Handled = true;
            }
        }




        private void F_TransCzCollect_Shown(object sender, EventArgs e)
        {
            // The stored layout is applied first; a fresh store is then created for the single
            // values read below.
            frmSettings.ApplySettings(this);
            frmSettings = new lanroVio.FormSettingStore(this.Name);

            // The check boxes are restored from the 1 or 0 that FormClosed stored; any other value
            // leaves them unchecked.
            chAutRoz.Checked = frmSettings.GetSettingValue("xAutRoz", "0") == "1";
            chKontaCz.Checked = frmSettings.GetSettingValue("xKontaCz", "0") == "1";
            chKontaL.Checked = frmSettings.GetSettingValue("xKontaL", "0") == "1";

            //prawa do modyfikacji
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true))
            {
                // This rights check sets the same lock that SaveData tests; only btnSave is
                // disabled.
                _Blokada = true;
                btnSave.Enabled = false;
            }

            DataTable dtmp = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", _OkrSpr), out dtmp);
            // Both pickers start at today. The booking date is then clamped into the period's
            // DataOd to DataDo range and limited to it, so a today later than DataDo becomes
            // DataDo.
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;
            if (dtmp.Rows.Count > 0)
            {
                //ustalenie daty Ks i daty dowodu

                if (dtmp.Rows[0]["DataOd"] != System.DBNull.Value)
                {
                    _DataOdO = (DateTime)dtmp.Rows[0]["DataOd"];
                    if ((DateTime)dtpDataKs.Value < _DataOdO)
                        dtpDataKs.Value = _DataOdO;
                    dtpDataKs.MinDate = _DataOdO;
                }
                if (dtmp.Rows[0]["DataDo"] != System.DBNull.Value)
                {
                    _DataDoO = (DateTime)dtmp.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataKs.Value > _DataDoO)
                        dtpDataKs.Value = _DataDoO;
                    dtpDataKs.MaxDate = _DataDoO;
                }
                // A lock date on the period locks the form.
                if (dtmp.Rows[0]["DataBlokady"] != System.DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }

            // The year row in tblOkresySpraw is checked only when the period has not already
            // locked the form.
            if (!_Blokada)
            {
                dtmp = new DataTable();
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", _RokObr), out dtmp);
                if (dtmp.Rows.Count > 0)
                {
                    if (dtmp.Rows[0]["DataBlokady"] != System.DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                }
            }
            


            //obsługa paczek w FK

            dtPaczki = new DataTable();
            // Only unapproved packages of this JK and period are listed, newest first, each shown
            // as number and description, e.g. 12 - opis.
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr), out dtPaczki);


            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;

            // A package passed to the constructor is selected and the combo locked. If it is not
            // in the list, UIDp is cleared and the user picks freely.
            if (UIDp != System.Guid.Empty)
            {
                cbPaczki.SelectedValue = UIDp;
                if (cbPaczki.SelectedItem == null)
                {
                    UIDp = System.Guid.Empty;
                }
                else
                    cbPaczki.Enabled = false;

            }
            else
                cbPaczki.SelectedItem = null;


            // The document list is loaded only when a package is showing.
            if (cbPaczki.Text.Length > 0)
                Dowod();

            //dane slowniczkowe
            dtTypD = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", out dtTypD);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;
            // Settings use -1 for no value, and a stored type that is no longer in the list is
            // ignored by the empty catch.
            string ss = frmSettings.GetSettingValue("TypD", "-1");
            if (ss != "-1")
            {
                try
                {
                    cbTypD.SelectedValue = ss;
                }
                catch { }
            }


            dtTypCz = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT* FROM czsTypyWplat ORDER BY Opis", out dtTypCz);
            cbTypCz.DisplayMember = "Opis";
            cbTypCz.ValueMember = "UID";
            cbTypCz.DataSource = dtTypCz;
            cbTypCz.SelectedItem = null;
            ss = frmSettings.GetSettingValue("TypCz", "-1");
            if (ss != "-1")
            {
                try
                {
                    // The payment type is stored as a Guid string, so it is parsed back; a
                    // malformed string is ignored.
                    cbTypCz.SelectedValue = new Guid(ss);
                }
                catch { }
            }
            // The last file path is restored, so the browse dialog starts in the same folder next
            // time.
            ss = frmSettings.GetSettingValue("Plik", "-1");
            if (ss != "-1")
                tbPlik.Text = ss;
        }





        private void F_TransCzCollect_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes back every value that Shown reads, with -1 standing for an empty combo or
            // path.
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xAutRoz", chAutRoz.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xKontaCz", chKontaCz.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xKontaL", chKontaL.Checked ? "1" : "0");
            if (cbTypD.Text.Length == 0)
                frmSettings.SetSettingValue("TypD", "-1");
            else  frmSettings.SetSettingValue("TypD",  (string)cbTypD.SelectedValue);
            if (cbTypCz.Text.Length == 0)
                frmSettings.SetSettingValue("TypCz", "-1");
            else frmSettings.SetSettingValue("TypCz",  Convert.ToString(cbTypCz.SelectedValue));
            if (tbPlik.Text.Length == 0)
                frmSettings.SetSettingValue("Plik", "-1");
            else frmSettings.SetSettingValue("Plik", tbPlik.Text);
        }

        private void btnKontrahent_Click(object sender, System.EventArgs e)
        {
            string path = "";
            // The dialog starts in the folder of the current path, or in the program's folder when
            // the path is empty.
            if (tbPlik.Text.Length > 0)
                path = Path.GetDirectoryName(tbPlik.Text);
            
            if (path.Length == 0)
                path = Path.GetDirectoryName(Application.ExecutablePath);

            OpenFileDialog odlg = new OpenFileDialog();


            odlg.Filter = "Pliki csv(*.csv)|*.csv|Wszystkie|*.*";
            odlg.InitialDirectory = path;

            if (odlg.ShowDialog() == DialogResult.OK)
            {
                tbPlik.Text = odlg.FileName;
            }
        }

        private void btnAlg_Click(object sender, EventArgs e)
        {
            //algorytmy wpłat

            Form loginForm = lanroVio.CommonInfo.FindFormOpen("F_TransCzCollectAlg");
            // An instance already open under this form name is reused; otherwise a new one opens
            // under the same MDI parent. Either way it is brought to the front.
            if (loginForm == null)
            {
                loginForm = new F_TransCzCollectAlg();
                loginForm.MdiParent = this.MdiParent;
                loginForm.Show();
            }
            loginForm.BringToFront();
        }

        private void btnTypyWpl_Click(object sender, EventArgs e)
        {
            //typy wpłat
            Form loginForm = lanroVio.CommonInfo.FindFormOpen("F_TransCzCollectTyp");
            // Uses the same reuse-or-open pattern as btnAlg_Click, here for the payment types
            // form.
            if (loginForm == null)
            {
                loginForm = new F_TransCzCollectTyp();
                loginForm.MdiParent = this.MdiParent;
                loginForm.Show();
            }
            loginForm.BringToFront();

        }

        private void btnPrzegl_Click(object sender, EventArgs e)
        {
            //przegladanie poprzednich wyciągów
            Form loginForm = lanroVio.CommonInfo.FindFormOpen("F_TransCzCollectPrz");
            // Uses the same reuse-or-open pattern as btnAlg_Click, here for the form that browses
            // earlier transmissions.
            if (loginForm == null)
            {
                loginForm = new F_TransCzCollectPrz();
                loginForm.MdiParent = this.MdiParent;
                loginForm.Show();
            }
            loginForm.BringToFront();
        }

        private void F_TransCzCollect_Activated(object sender, EventArgs e)
        {

        }


        private void cbPaczki_Leave(object sender, EventArgs e)
        {
            // Leaving the combo with no item clears the package and the document and empties the
            // document list. Choosing a package other than UIDp resets UIDd and reloads the
            // documents.
            if (cbPaczki.SelectedItem == null)
            {
                UIDp = System.Guid.Empty;
                UIDd = System.Guid.Empty;
                dtDowod = new DataTable();
                cbDowod.SelectedItem = null;
            }
            else
            {
                // The comparison with UIDp avoids a reload, and the loss of a preset document,
                // when the same package stays selected.
                if ((Guid)((DataRowView)cbPaczki.SelectedItem)["UID"] != UIDp)
                {
                    //zakladamy ze inne dowody dla paczki (nowa lub inna)
                    UIDd = System.Guid.Empty;
                    Dowod();
                }
            }
        }


        private void Dowod()
        {
            // zmiana paczki - sprawdzamu dowód czy obowiązuje

            UIDp = System.Guid.Empty;
            // UIDp is taken from the selected row or stays Guid.Empty, which matches no document
            // and leaves the list empty.
            if (cbPaczki.SelectedItem != null)
                UIDp = (Guid)((DataRowView)cbPaczki.SelectedItem)["UID"];

            dtDowod = new DataTable();
            // The package's documents are listed by number, highest first.
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrDow, UID, UID_fktPaczki  FROM fktDowodyKs WHERE (UID_fktPaczki='{0}') 
                    ORDER BY NrDow DESC", UIDp), out dtDowod);
            cbDowod.DisplayMember = "NrDow";
            cbDowod.ValueMember = "UID";
            cbDowod.DataSource = dtDowod;
            cbDowod.SelectedItem = null;

            // A UIDd preset by the constructor is selected again; after a package change it has
            // been cleared, so nothing is selected.
            if (UIDd != System.Guid.Empty)
                cbDowod.SelectedValue = UIDd;
        }
    }
}
