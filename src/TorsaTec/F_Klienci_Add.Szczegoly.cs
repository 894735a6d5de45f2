/*
 * Does the working parts of the customer card F_Klienci_Add. Load reads the dictionary tables into
 * the combo boxes and calls OpenData, then binds the controls to tblKlienciBS only when drv is
 * set; the bindings need both the lists and the row. Banks, limits, history and documents each
 * have a loader that replaces a BindingSource, DataTable and adapter and reselects a row by key,
 * and their add, edit and delete steps end by calling that loader again. Notes and VAT checks are
 * read and written with direct commands, and the newest stored VAT check is the one shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace TorsaTec
{
    /// <summary>
    /// The rest of the customer card: the dictionaries and bindings it opens with, the data of its
    /// tabs (banks, limits, history, documents, notes), the VAT checks it keeps and its buttons.
    /// </summary>
    public partial class F_Klienci_Add : Form
    {
        // Image list entries, as the designer names them.
        private const int imgAbort = 0, imgGood = 1, imgProblem = 2, imgQuestion = 3;

        // The documents dialog works with scanned pages through F_PodgladDok; its part of the card
        // is in F_Klienci_Add.Dokumenty.cs.
        partial void AddEdit_Docs(bool addNew);
        partial void DeleteIt_Docs();

        #region Dictionaries and bindings

        /// <summary>
        /// Reads every dictionary into its table field through CommonInfo.OpenSQLDataTable, builds
        /// the two fixed lists in memory and hands each table to its combo box. It must run before
        /// Powiazania, because a SelectedValue binding finds its value among the items, so the
        /// lists have to be in place when the customer row is bound.
        /// </summary>
        private void Slowniki()
        {
            CommonInfo.OpenSQLDataTable("SELECT Symbol, Opis FROM tslStatusKlienta ORDER BY Symbol", out tslStatusKlienta);
            CommonInfo.OpenSQLDataTable("SELECT Typ_Klienta, Nazwa FROM tslTypyKlientow ORDER BY Typ_Klienta", out tslTypyKlientow);
            CommonInfo.OpenSQLDataTable("SELECT IDKraju, Nazwa FROM tslKraje ORDER BY IDKraju", out tslKraje);
            CommonInfo.OpenSQLDataTable("SELECT IDKraju, Nazwa FROM tslKrajeJezyk ORDER BY IDKraju", out tslKrajeJezyk);
            CommonInfo.OpenSQLDataTable("SELECT Nazwa FROM tslSposobyZaplat ORDER BY Nazwa", out tslSposobyZaplat);
            CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Nazwa FROM tslWaluta ORDER BY IDWaluty", out tslWaluta);
            // ISNULL keeps the text when one part is missing: a bank with a Nazwa but no Konto
            // gives the name and a space rather than NULL, since adding NULL to a string in SQL
            // Server yields NULL.
            CommonInfo.OpenSQLDataTable("SELECT ID, Napis=ISNULL(Nazwa,'')+' '+ISNULL(Konto,'') FROM fksBankiWlasne WHERE RK='R' ORDER BY Nazwa", out tslBankiWlasne);
            CommonInfo.OpenSQLDataTable("SELECT SymbolRynku, Nazwa FROM tslSegmenty ORDER BY SymbolRynku", out tslSegmenty);
            CommonInfo.OpenSQLDataTable("SELECT Nazwa FROM tslRegiony ORDER BY Nazwa", out tslRegiony);
            CommonInfo.OpenSQLDataTable("SELECT ID, Nazwa FROM tslTrasy ORDER BY Nazwa", out tslTrasy);

            // The two fixed lists have the shape of the dictionaries, a stored code and a shown
            // name: Rodzaj takes F or O, and DokToz_rodzaj takes 1, 2 or 3.
            dtRodzaj = new DataTable();
            dtRodzaj.Columns.Add("Rodzaj", typeof(string));
            dtRodzaj.Columns.Add("Nazwa", typeof(string));
            dtRodzaj.Rows.Add("F", "firma");
            dtRodzaj.Rows.Add("O", "osoba fizyczna");

            dtTypyDokToz = new DataTable();
            dtTypyDokToz.Columns.Add("ID", typeof(int));
            dtTypyDokToz.Columns.Add("Nazwa", typeof(string));
            dtTypyDokToz.Rows.Add(1, "dowód osobisty");
            dtTypyDokToz.Rows.Add(2, "paszport");
            dtTypyDokToz.Rows.Add(3, "inny dokument");

            // cbDomyslnyBankWlasny, cbTrasa, cbRodzaj and cbDokToz_Rodzaj show a name and store an
            // ID or code in the row; the other combo boxes show and store the same column.
            SetList(cbStatusKlienta, tslStatusKlienta, "Symbol", "Symbol");
            SetList(cbTypKlienta, tslTypyKlientow, "Typ_Klienta", "Typ_Klienta");
            SetList(cbIDKraju, tslKraje, "IDKraju", "IDKraju");
            SetList(cbJezykDok, tslKrajeJezyk, "IDKraju", "IDKraju");
            SetList(cbSposobZaplaty, tslSposobyZaplat, "Nazwa", "Nazwa");
            SetList(cbWaluta, tslWaluta, "IDWaluty", "IDWaluty");
            SetList(cbDomyslnyBankWlasny, tslBankiWlasne, "Napis", "ID");
            SetList(cbSymbolRynku, tslSegmenty, "SymbolRynku", "SymbolRynku");
            SetList(cbRegion, tslRegiony, "Nazwa", "Nazwa");
            cbTrasa.DisplayMemberColList = new string[] { "Nazwa", "ID" };
            SetList(cbTrasa, tslTrasy, "Nazwa", "ID");
            SetList(cbRodzaj, dtRodzaj, "Nazwa", "Rodzaj");
            SetList(cbDokToz_Rodzaj, dtTypyDokToz, "Nazwa", "ID");
        }

        /// <summary>
        /// The display and value members are set before DataSource, so the list is bound with both
        /// members known from the start.
        /// </summary>
        private static void SetList(ComboBox cb, DataTable dt, string display, string value)
        {
            cb.DisplayMember = display;
            cb.ValueMember = value;
            cb.DataSource = dt;
        }

        /// <summary>
        /// Every binding goes to tblKlienciBS with formatting on and OnPropertyChanged. Each change
        /// in a control is written to the row at once rather than when the control loses focus, so
        /// code reading drv sees what is on screen.
        /// </summary>
        private void Bind(Control ctrl, string property, string column)
        {
            ctrl.DataBindings.Add(property, tblKlienciBS, column, true, DataSourceUpdateMode.OnPropertyChanged);
            TextBoxBase tb = ctrl as TextBoxBase;
            // A text box takes the length of its string column when the table's schema supplies
            // one. DataColumn.MaxLength stays -1 when the length is unknown, and the box then
            // keeps its own limit. For a column read as nvarchar(40), the box stops at 40
            // characters.
            if (tb != null && tblKlienci.Columns[column].DataType == typeof(string) && tblKlienci.Columns[column].MaxLength > 0)
                tb.MaxLength = tblKlienci.Columns[column].MaxLength;
        }

        /// <summary>
        /// Runs once per card: adding a second binding for the same property of a control throws,
        /// so calling it again would fail. All bindings here go through Bind and so share one
        /// update mode.
        /// </summary>
        private void Powiazania()
        {
            Bind(tbIDOdbiorcy, "Text", "IDOdbiorcy");
            Bind(tbIDPlatnika, "Text", "IDPlatnika");
            Bind(cbRodzaj, "SelectedValue", "Rodzaj");
            Bind(cbStatusKlienta, "SelectedValue", "StatusKlienta");
            Bind(cbTypKlienta, "SelectedValue", "Typ_Klienta");
            Bind(tbAkronim, "Text", "Akronim");
            Bind(tbNazwaFirmy, "Text", "Nazwa_Firmy");
            Bind(tbUlica, "Text", "Ulica");
            Bind(tbKodPocztowy, "Text", "Kod_Pocztowy");
            Bind(tbMiasto, "Text", "Miasto");
            Bind(cbIDKraju, "SelectedValue", "IDKraju");
            Bind(tbNIP, "Text", "NIP");
            Bind(tbREGON, "Text", "REGON");
            Bind(tbPESEL, "Text", "PESEL");
            Bind(tbKRS, "Text", "KRS");
            Bind(tbFormaPrawna, "Text", "FormaPrawna");
            Bind(chbPodatnikUE, "Checked", "PodatnikUE");
            Bind(chbMK, "Checked", "MK");
            Bind(chbPPow, "Checked", "PodmPow");
            Bind(cbDokToz_Rodzaj, "SelectedValue", "DokToz_rodzaj");
            Bind(tbDokToz_nr, "Text", "DokToz_nr");
            Bind(dtpDokToz_DataWyst, "Value", "DokToz_datawydania");
            Bind(tbDokToz_WydanyPrzez, "Text", "DokToz_wydanyprzez");
            Bind(tbAktualizowal, "Text", "Uzytkownik");
            Bind(tbDataAktualizacji, "Text", "Aktualizacja");

            Bind(tbTelefon, "Text", "Telefon");
            Bind(tbFax, "Text", "Fax");
            Bind(tbTelKom, "Text", "TelKom");
            Bind(tbWWW, "Text", "WWW");
            Bind(tbEMAIL, "Text", "EMAIL");
            Bind(tbPrzedstawiciel, "Text", "Przedstawiciel");
            Bind(cbJezykDok, "SelectedValue", "IDJezyka");
            Bind(tbFakt_Osoba, "Text", "Fakt_Osoba");
            Bind(tbFakt_Telefon, "Text", "Fakt_Telefon");
            Bind(tbFakt_Email, "Text", "Fakt_EMAIL");
            Bind(tbNal_Osoba, "Text", "Nal_Osoba");
            Bind(tbNal_Telefon, "Text", "Nal_Telefon");
            Bind(tbNal_Email, "Text", "Nal_EMAIL");

            Bind(cbSposobZaplaty, "SelectedValue", "SposobZaplaty");
            Bind(tbIloscDniDoZaplaty, "Text", "IloscDniDoZaplaty");
            Bind(cbLiczTerminOd, "SelectedValue", "LiczTermOd");
            Bind(tbUstalonyDzienZapl, "Text", "UstalonyDzienZapl");
            Bind(tbSkonto, "Text", "Skonto");
            Bind(tbSkontoDni, "Text", "SkontoDni");
            Bind(cbWaluta, "SelectedValue", "DomyslnaWaluta");
            Bind(cbDomyslnyBankWlasny, "SelectedValue", "DomyslnyBankWlasny");
            Bind(tbKontoWirtualne, "Text", "KontoWirtualne");

            Bind(cbSymbolRynku, "SelectedValue", "SymbolRynku");
            Bind(cbRegion, "SelectedValue", "Region");
            // These four are bound on Text, not SelectedValue. The column gets whatever the box
            // shows, even a value not yet in the list FillDistinct reads.
            Bind(cbGrupa, "Text", "Grupa");
            Bind(cbKanal, "Text", "Kanal");
            Bind(cbObszar, "Text", "Obszar");
            Bind(cbZrzeszenie, "Text", "Zrzeszenie");
            Bind(tbILN, "Text", "ILN");
            Bind(tbActivityCode, "Text", "ILN_ActivityCode");
            Bind(tbLimitDniSprzedTowaru, "Text", "LimitDniSprzedTowaru");
            Bind(tbIDUKlienta, "Text", "ID_UKlienta");
            Bind(cbTrasa, "SelectedValue", "Trasa");
            Bind(tbHasloDostepu, "Text", "HasloDostepu");
        }

        #endregion

        #region Form events

        private void F_Klienci_Load(object sender, EventArgs e)
        {
            pathToGUSLib = Path.Combine(Application.StartupPath, "GUSLib.dll");
            Slowniki();
            OpenData();
            // With no customer row after OpenData, the card is left unbound and nothing below
            // runs.
            if (drv == null)
                return;
            // A card opened for a bank account of an unknown customer starts with that account.
            if (_ID < 1 && bankAccount.Length > 0)
            {
                drv["Konto"] = bankAccount;
                tblKlienciBS.ResetBindings(false);
            }
            // Bindings are added last, after the dictionaries, the row and any preset account are
            // in place, so the controls start from the final values.
            Powiazania();
        }

        private void F_Klienci_Shown(object sender, EventArgs e)
        {
            if (tbIDOdbiorcy.Enabled)
                tbIDOdbiorcy.Focus();
            else
                tbNazwaFirmy.Focus();
        }

        private void F_Klienci_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        // The shortcut saves only when the button could, so a disabled Save stays
                        // disabled by key as well.
                        if (btnSave.Enabled) SaveData();
                        break;
                    case Accelerators.Search:
                        // What Search does depends on the focused field. The payer field opens the
                        // customer search and the legal form field its dictionary; any other field
                        // does nothing, though the key is still marked handled.
                        if (tbIDPlatnika.Focused) Znajdz_Platnika();
                        else if (tbFormaPrawna.Focused) Znajdz_FormaPrawna();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbNazwaFirmy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Spaces alone count as no name, and while Cancel is set the focus stays in the box.
            e.Cancel = tbNazwaFirmy.Text.Trim().Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbNazwaFirmy, "Nazwa musi być wpisana");
        }

        /// <summary>
        /// A Polish postal code typed as five digits gets its dash, so 00950 is kept as 00-950.
        /// </summary>
        private void tbKodPocztowy_Leave(object sender, EventArgs e)
        {
            string kod = tbKodPocztowy.Text.Trim();
            // The country is read from drv, which the OnPropertyChanged binding keeps in step with
            // cbIDKraju. A code of another length, one with letters, or one for another country is
            // left as typed.
            if (kod.Length == 5 && long.TryParse(kod, out _) && Convert.ToString(drv["IDKraju"]) == "PL")
            {
                tbKodPocztowy.Text = kod.Substring(0, 2) + "-" + kod.Substring(2);
                // The text was set in code, so WriteValue pushes it into the bound column
                // explicitly.
                tbKodPocztowy.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// Without a document type the number, date and issuer of the document are not checked, so
        /// their errors go away with the type.
        /// </summary>
        private void cbDokToz_Rodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDokToz_Rodzaj.SelectedItem == null)
            {
                errorProv.SetError(tbDokToz_nr, string.Empty);
                errorProv.SetError(dtpDokToz_DataWyst, string.Empty);
                errorProv.SetError(tbDokToz_WydanyPrzez, string.Empty);
            }
        }

        /// <summary>
        /// The trade lists are the values the customers already have, read the first time the tab
        /// is opened.
        /// </summary>
        private void tabHandlowe_Enter(object sender, EventArgs e)
        {
            // A DataSource already set means the lists were read on an earlier visit. Later visits
            // reuse them, so values saved by others in the meantime are not shown.
            if (cbGrupa.DataSource != null)
                return;
            FillDistinct(cbGrupa, "Grupa", out dtGrupa);
            FillDistinct(cbKanal, "Kanal", out dtKanal);
            FillDistinct(cbObszar, "Obszar", out dtObszar);
            FillDistinct(cbZrzeszenie, "Zrzeszenie", out dtZrzeszenie);
        }

        /// <summary>
        /// Reads the distinct non-null values of one column into dt and makes them the list of cb
        /// without losing the customer's own value. For "Grupa" the query is SELECT DISTINCT Grupa
        /// FROM tblKlienci WHERE Grupa IS NOT NULL ORDER BY Grupa.
        /// </summary>
        private void FillDistinct(ComboBox cb, string column, out DataTable dt)
        {
            CommonInfo.OpenSQLDataTable(string.Format("SELECT DISTINCT {0} FROM tblKlienci WHERE {0} IS NOT NULL ORDER BY {0}", column), out dt);
            // Setting DataSource selects the first item and so changes the Text bound to the row.
            // The text is saved first and put back after the selection is cleared, so the column
            // ends with the value it had.
            string text = cb.Text;
            cb.DisplayMember = column;
            cb.DataSource = dt;
            cb.SelectedIndex = -1;
            cb.Text = text;
        }

        /// <summary>
        /// After the types dictionary closes with OK, the list is read again and set on the combo
        /// box before the chosen type goes into the row, so the new code is found among the items;
        /// ResetBindings then shows it.
        /// </summary>
        private void btnTypKlienta_Click(object sender, EventArgs e)
        {
            using (F_TypyKlientow frm = new F_TypyKlientow())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CommonInfo.OpenSQLDataTable("SELECT Typ_Klienta, Nazwa FROM tslTypyKlientow ORDER BY Typ_Klienta", out tslTypyKlientow);
                    // Only DataSource is replaced; the display and value members set by SetList
                    // stay.
                    cbTypKlienta.DataSource = tslTypyKlientow;
                    drv["Typ_Klienta"] = frm.CurrTypKlienta;
                    tblKlienciBS.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Same steps as btnTypKlienta_Click, for the status dictionary and frm.CurrSymbol.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            using (F_StatusKlienta frm = new F_StatusKlienta())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CommonInfo.OpenSQLDataTable("SELECT Symbol, Opis FROM tslStatusKlienta ORDER BY Symbol", out tslStatusKlienta);
                    cbStatusKlienta.DataSource = tslStatusKlienta;
                    drv["StatusKlienta"] = frm.CurrSymbol;
                    tblKlienciBS.ResetBindings(false);
                }
            }
        }

        private void Znajdz_FormaPrawna()
        {
            using (F_FormaPrawna frm = new F_FormaPrawna())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The row gets the code directly rather than through the text box, so
                    // ResetBindings is what makes the box show it.
                    drv["FormaPrawna"] = frm.CurrKod;
                    tblKlienciBS.ResetBindings(false);
                    SprawdzFormePrawna(frm.CurrKod);
                }
            }
        }

        /// <summary>
        /// Shows the name of the legal form whose code the card holds.
        /// </summary>
        private void SprawdzFormePrawna(string kod)
        {
            // Quotes are doubled so the code stays one SQL literal: a code O'X becomes 'O''X'. An
            // empty code clears the label without any query.
            lblFormaPrawnaInfo.Text = kod.Length == 0 ? string.Empty :
                Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Nazwa FROM tslFormyPrawne WHERE Kod='{0}'", kod.Replace("'", "''"))));
        }

        /// <summary>
        /// Opens the customer search for a payer and, on OK, puts the chosen IDOdbiorcy into the
        /// payer field. The field arrays are read together by index, so the label "NIP (bez
        /// kresek)" goes with column NIP_BEZ.
        /// </summary>
        private void Znajdz_Platnika()
        {
            using (F_SearchForm frm = new F_SearchForm())
            {
                frm.KeyField = "IDOdbiorcy";
                frm.KeyFieldVisble = true;
                frm.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                frm.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                frm.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                frm.DefaultField = "Nazwa";
                // Only a company that is its own payer can pay for others.
                frm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND <SearchFields>";
                frm.ConnectionString = CommonInfo.ConnectionString;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    tbIDPlatnika.Text = Convert.ToString(frm.KeyValue);
                    // The value set in code is written into the row. tbIDPlatnika_Leave is then
                    // called as if the user had left the field, so the same follow-up runs as
                    // after typing.
                    tbIDPlatnika.DataBindings[0].WriteValue();
                    tbIDPlatnika_Leave(tbIDPlatnika, EventArgs.Empty);
                    tbIDPlatnika.Focus();
                }
            }
        }

        #endregion

        #region VAT status

        /// <summary>
        /// Shows the last stored check of the kind typ (0 the KAS list of VAT payers, 1 VIES), or
        /// that there is none.
        /// </summary>
        private void SprawdzStatusVAT(byte typ)
        {
            DataTable dt = new DataTable();
            // For a card without a saved customer no query runs, the table stays empty and the
            // check shows as not verified.
            if (_ID > 0)
                CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Stan, DataSpr FROM tblKlienciStatusVAT WHERE IDOdbiorcy={0} AND Typ={1} ORDER BY DataSpr DESC, ID DESC", _ID, typ), out dt);
            if (dt.Rows.Count > 0)
                UstawStatusVAT(typ, Convert.ToDateTime(dt.Rows[0]["DataSpr"]), Convert.ToByte(dt.Rows[0]["Stan"]));
            else
            {
                PictureBox img = typ == 0 ? imgVATStatus : imgVATUEStatus;
                img.Image = imgList.Images[imgQuestion];
                (typ == 0 ? lblStatusVAT : lblStatusVATUE).Text = typ == 0 ? "VAT niezweryfikowany" : "VAT UE niezweryfikowany";
            }
        }

        /// <summary>
        /// Shows a check result: state 1 is an active VAT payer, 0 none, others a payer with a
        /// problem (for instance exempt).
        /// </summary>
        private void UstawStatusVAT(byte typ, DateTime data, byte stan)
        {
            PictureBox img = typ == 0 ? imgVATStatus : imgVATUEStatus;
            // With typ 0 and stan 1, the label reads "VAT czynny" with the date in short format
            // beside the good image. Stan 0 gives "VAT nieaktywny", and stan 3 gives the problem
            // image with "VAT status 3".
            img.Image = imgList.Images[stan == 1 ? imgGood : stan == 0 ? imgAbort : imgProblem];
            string opis = stan == 1 ? "czynny" : stan == 0 ? "nieaktywny" : "status " + stan;
            (typ == 0 ? lblStatusVAT : lblStatusVATUE).Text = string.Format("{0} {1} ({2:d})", typ == 0 ? "VAT" : "VAT UE", opis, data);
        }

        /// <summary>
        /// Adds a new row for each check, so earlier results stay and SprawdzStatusVAT shows the
        /// newest one. It uses CommonInfo.Conn with ExecuteNonQuery, which throws unless that
        /// connection is open, and it writes _ID exactly as it stands.
        /// </summary>
        private void ZapiszStatusVAT(byte typ, byte stan, DateTime data, string refID)
        {
            using (SqlCommand cmd = new SqlCommand(@"INSERT INTO tblKlienciStatusVAT (IDOdbiorcy, Typ, Stan, DataSpr, RefID, Aktualizacja, Uzytkownik)
                VALUES (@IDOdbiorcy, @Typ, @Stan, @DataSpr, @RefID, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@IDOdbiorcy", _ID);
                cmd.Parameters.AddWithValue("@Typ", typ);
                cmd.Parameters.AddWithValue("@Stan", stan);
                cmd.Parameters.AddWithValue("@DataSpr", data);
                // A null refID is sent as DBNull.Value; a parameter whose value is null is not
                // sent at all, and the command would then fail for a missing parameter.
                cmd.Parameters.AddWithValue("@RefID", (object)refID ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Unlike the VAT checks, the state of a bank account overwrites the fields of its tslBanki
        /// row. The bank list is then reloaded with that account selected, and an open
        /// CommonInfo.Conn is needed here as well.
        /// </summary>
        private void ZapiszStatusKonta(int ID, byte stan, DateTime data, string refID)
        {
            using (SqlCommand cmd = new SqlCommand("UPDATE tslBanki SET Stan=@Stan, DataSpr=@DataSpr, RefID=@RefID WHERE ID=@ID", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Stan", stan);
                cmd.Parameters.AddWithValue("@DataSpr", data);
                cmd.Parameters.AddWithValue("@RefID", (object)refID ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.ExecuteNonQuery();
            }
            LoadData_Banki(ID);
        }

        #endregion

        #region Banks

        /// <summary>
        /// Accounts belong to the customer through drv's UID, not through IDOdbiorcy. The adapter
        /// has only a delete command; accounts are added and changed in F_Klienci_Banki_Add. An ID
        /// above zero selects that account after the reload, otherwise the first row stays current.
        /// </summary>
        private void LoadData_Banki(int ID)
        {
            bsBanki = new BindingSource();
            dtBanki = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM tslBanki WHERE UID_MainTab=@UID ORDER BY Nazwa", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@UID", Convert.ToString(drv["UID"]));
                daBanki = new SqlDataAdapter(cmd);
                daBanki.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM tslBanki WHERE ID=@ID", CommonInfo.Conn);
                // This overload gives the parameter its source column, so the adapter takes ID
                // from each deleted row; size 0 lets the size follow the value.
                deleteCmd.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                daBanki.DeleteCommand = deleteCmd;
                daBanki.Fill(dtBanki);
                bsBanki.DataSource = dtBanki;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            dgBanki.AutoGenerateColumns = false;
            dgBanki.DataSource = bsBanki;
            bindingNaviBanki.BindingSource = bsBanki;
            if (ID > 0)
            {
                int pos = bsBanki.Find("ID", ID);
                if (pos >= 0)
                    bsBanki.Position = pos;
            }
        }

        private void AddEdit_Banki(bool addNew)
        {
            int IDPoz = -1;
            if (!addNew)
            {
                if (bsBanki.Current == null)
                    return;
                IDPoz = Convert.ToInt32(((DataRowView)bsBanki.Current)["ID"]);
            }
            // -1 is passed as IDPoz when adding; after OK the reload selects frm.CurrID.
            using (F_Klienci_Banki_Add frm = new F_Klienci_Banki_Add(Convert.ToString(drv["UID"]), IDPoz))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData_Banki(frm.CurrID);
            }
        }

        private void DeleteIt_Banki()
        {
            if (bsBanki.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row is only marked deleted until Update sends the DELETE. The reload
                // afterwards shows what the database holds, even when Update failed.
                bsBanki.RemoveCurrent();
                try
                {
                    daBanki.Update(dtBanki);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                LoadData_Banki(-1);
            }
        }

        #endregion

        #region Credit limits

        private void LoadData_LK(Guid UID)
        {
            bsKlienciLimityKredytowe = new BindingSource();
            tblKlienciLimityKredytowe = new DataTable();
            try
            {
                // Pressed, the button keeps the limits in force today; otherwise all are listed.
                SqlCommand cmd = new SqlCommand(@"SELECT UID, IDOdbiorcy, LimitKredytowy, Waluta, DataOd, DataDo FROM tblKlienciLimityKredytowe
                    WHERE IDOdbiorcy=@ID AND (@Aktualne=0 OR (DataOd<=@Dzis AND (DataDo IS NULL OR DataDo>=@Dzis))) ORDER BY DataOd", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@ID", _ID);
                cmd.Parameters.AddWithValue("@Aktualne", btnAktualneLK.Checked ? 1 : 0);
                // @Dzis is today without a time, so a limit whose DataDo is today still counts as
                // current, while one whose DataOd is tomorrow does not.
                cmd.Parameters.AddWithValue("@Dzis", DateTime.Now.Date);
                daKlienciLimityKredytowe = new SqlDataAdapter(cmd);
                daKlienciLimityKredytowe.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daKlienciLimityKredytowe.InsertCommand = new SqlCommand(@"INSERT INTO tblKlienciLimityKredytowe (UID, IDOdbiorcy, LimitKredytowy, Waluta, DataOd, DataDo, Aktualizacja, Uzytkownik)
                    VALUES (@UID, @IDOdbiorcy, @LimitKredytowy, @Waluta, @DataOd, @DataDo, GETDATE(), @Uzytkownik)", CommonInfo.Conn);
                daKlienciLimityKredytowe.UpdateCommand = new SqlCommand(@"UPDATE tblKlienciLimityKredytowe SET LimitKredytowy=@LimitKredytowy, Waluta=@Waluta,
                    DataOd=@DataOd, DataDo=@DataDo, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE UID=@UID", CommonInfo.Conn);
                daKlienciLimityKredytowe.DeleteCommand = new SqlCommand("DELETE FROM tblKlienciLimityKredytowe WHERE UID=@UID", CommonInfo.Conn);
                // Insert and update share these parameters. @Uzytkownik gets its value now, at
                // load; the others take theirs from each row's column when Update runs.
                foreach (SqlCommand c in new[] { daKlienciLimityKredytowe.InsertCommand, daKlienciLimityKredytowe.UpdateCommand })
                {
                    c.Parameters.Add("@IDOdbiorcy", SqlDbType.Int, 0, "IDOdbiorcy");
                    c.Parameters.Add("@LimitKredytowy", SqlDbType.Money, 0, "LimitKredytowy");
                    c.Parameters.Add("@Waluta", SqlDbType.NVarChar, 0, "Waluta");
                    c.Parameters.Add("@DataOd", SqlDbType.DateTime, 0, "DataOd");
                    c.Parameters.Add("@DataDo", SqlDbType.DateTime, 0, "DataDo");
                    c.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                }
                // UID is the key for all three commands: the insert writes it, and the update and
                // delete find the row by it.
                foreach (SqlCommand c in new[] { daKlienciLimityKredytowe.InsertCommand, daKlienciLimityKredytowe.UpdateCommand, daKlienciLimityKredytowe.DeleteCommand })
                    c.Parameters.Add("@UID", SqlDbType.UniqueIdentifier, 0, "UID");
                daKlienciLimityKredytowe.Fill(tblKlienciLimityKredytowe);
                bsKlienciLimityKredytowe.DataSource = tblKlienciLimityKredytowe;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            dgvLimityKredytowe.AutoGenerateColumns = false;
            dgvLimityKredytowe.DataSource = bsKlienciLimityKredytowe;
            bindingNaviLimityKredytowe.BindingSource = bsKlienciLimityKredytowe;
            if (UID != Guid.Empty)
            {
                int pos = bsKlienciLimityKredytowe.Find("UID", UID);
                if (pos >= 0)
                    bsKlienciLimityKredytowe.Position = pos;
            }
        }

        /// <summary>
        /// Adds a limit row or edits the current one in place, lets EdytujLimit change it, and on
        /// OK sends it to the database before reloading with the same row selected. Nothing happens
        /// for an unsaved customer or before the limits have been loaded.
        /// </summary>
        private void AddEdit_LK(bool addNew)
        {
            if (_ID <= 0 || tblKlienciLimityKredytowe == null)
                return;
            DataRowView row;
            if (addNew)
            {
                // AddNew leaves the row pending in the view. These defaults make it a limit of 0
                // in the card's default currency, starting today, with a fresh UID as its key.
                row = (DataRowView)bsKlienciLimityKredytowe.AddNew();
                row["UID"] = Guid.NewGuid();
                row["IDOdbiorcy"] = _ID;
                row["LimitKredytowy"] = 0m;
                row["Waluta"] = drv["DomyslnaWaluta"];
                row["DataOd"] = DateTime.Now.Date;
            }
            else
            {
                row = bsKlienciLimityKredytowe.Current as DataRowView;
                if (row == null)
                    return;
                // BeginEdit keeps the old values, so a cancel can put them back.
                row.BeginEdit();
            }
            if (!EdytujLimit(row))
            {
                // Cancelling removes a pending new row, or restores the values kept by BeginEdit.
                bsKlienciLimityKredytowe.CancelEdit();
                return;
            }
            // The UID is kept so the reload can select the same limit.
            Guid uid = (Guid)row["UID"];
            bsKlienciLimityKredytowe.EndEdit();
            try
            {
                // Update sends an INSERT for a new row and an UPDATE for an edited one, chosen by
                // the row state.
                daKlienciLimityKredytowe.Update(tblKlienciLimityKredytowe);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadData_LK(uid);
        }

        /// <summary>
        /// Asks for the amount, currency and dates of one limit; false when the user cancels.
        /// </summary>
        private bool EdytujLimit(DataRowView row)
        {
            using (Form dlg = new Form())
            {
                gnTextBoxCtrl tbLimit = new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot, Location = new Point(110, 12), Width = 120 };
                ComboBox cbWal = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 40), Width = 120 };
                DateTimePicker dtpOd = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(110, 68), Width = 120 };
                DateTimePicker dtpDo = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Location = new Point(110, 96), Width = 120 };
                Button btnOK = new Button { Text = "Zapisz", DialogResult = DialogResult.OK, Location = new Point(250, 12) };
                Button btnCancel = new Button { Text = "Zakończ", DialogResult = DialogResult.Cancel, Location = new Point(250, 42) };
                dlg.Controls.AddRange(new Control[] {
                    new Label { Text = "Limit", Location = new Point(10, 15), AutoSize = true }, tbLimit,
                    new Label { Text = "Waluta", Location = new Point(10, 43), AutoSize = true }, cbWal,
                    new Label { Text = "Od dnia", Location = new Point(10, 71), AutoSize = true }, dtpOd,
                    new Label { Text = "Ważny do", Location = new Point(10, 99), AutoSize = true }, dtpDo, btnOK, btnCancel });
                dlg.Text = "Limit kredytowy";
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ClientSize = new Size(340, 130);
                dlg.AcceptButton = btnOK;
                dlg.CancelButton = btnCancel;
                cbWal.DisplayMember = "IDWaluty";
                cbWal.ValueMember = "IDWaluty";
                // The dialog is a separate form with its own BindingContext, so a choice here does
                // not move cbWaluta, which uses the same tslWaluta table.
                cbWal.DataSource = tslWaluta;
                tbLimit.Text = Convert.ToDecimal(row["LimitKredytowy"]).ToString("0.00");
                if (row["Waluta"] != DBNull.Value)
                    cbWal.SelectedValue = row["Waluta"];
                dtpOd.Value = Convert.ToDateTime(row["DataOd"]);
                // The end date is optional: the picker's checkbox shows whether DataDo has a
                // value, and an unchecked box later writes DBNull, so the limit has no end.
                dtpDo.Checked = row["DataDo"] != DBNull.Value;
                if (dtpDo.Checked)
                    dtpDo.Value = Convert.ToDateTime(row["DataDo"]);
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return false;
                row["LimitKredytowy"] = tbLimit.TextAsDecimal();
                row["Waluta"] = cbWal.SelectedValue ?? DBNull.Value;
                // Only the date part is stored, which matches the date-only @Dzis that LoadData_LK
                // compares with.
                row["DataOd"] = dtpOd.Value.Date;
                row["DataDo"] = dtpDo.Checked ? (object)dtpDo.Value.Date : DBNull.Value;
                return true;
            }
        }

        /// <summary>
        /// Follows the same confirm, mark and update steps as DeleteIt_Banki; reloading with
        /// Guid.Empty leaves the first row current.
        /// </summary>
        private void DeleteIt_LK()
        {
            if (bsKlienciLimityKredytowe.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bsKlienciLimityKredytowe.RemoveCurrent();
                try
                {
                    daKlienciLimityKredytowe.Update(tblKlienciLimityKredytowe);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                LoadData_LK(Guid.Empty);
            }
        }

        #endregion

        #region History of changes

        /// <summary>
        /// Lists the history rows of _ID, newest DataDo first; the parameter ID only picks the row
        /// to select. Only deletions can be sent back through this adapter.
        /// </summary>
        private void LoadData_KlienciHistoria(int ID)
        {
            bsKlienciZmiany = new BindingSource();
            dtKlienciZmiany = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM tblKlienciZmiany WHERE IDOdbiorcy=@ID ORDER BY DataDo DESC", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@ID", _ID);
                daKlienciZmiany = new SqlDataAdapter(cmd);
                daKlienciZmiany.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM tblKlienciZmiany WHERE ID=@ID", CommonInfo.Conn);
                deleteCmd.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                daKlienciZmiany.DeleteCommand = deleteCmd;
                daKlienciZmiany.Fill(dtKlienciZmiany);
                bsKlienciZmiany.DataSource = dtKlienciZmiany;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            dgKlienciZmiany.AutoGenerateColumns = false;
            dgKlienciZmiany.DataSource = bsKlienciZmiany;
            bindingNaviHistoria.BindingSource = bsKlienciZmiany;
            if (ID > 0)
            {
                int pos = bsKlienciZmiany.Find("ID", ID);
                if (pos >= 0)
                    bsKlienciZmiany.Position = pos;
            }
        }

        private void DeleteIt_Historia()
        {
            if (bsKlienciZmiany.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bsKlienciZmiany.RemoveCurrent();
                try
                {
                    daKlienciZmiany.Update(dtKlienciZmiany);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                LoadData_KlienciHistoria(-1);
            }
        }

        #endregion

        #region Documents

        /// <summary>
        /// Lists the documents of the customer with a mark for those that have scanned pages; with
        /// keepFilter the filter set on the list stays.
        /// </summary>
        private void LoadData_KlienciDok(int ID, bool keepFilter)
        {
            // The filter is read from the old BindingSource before the next line replaces it.
            // Without keepFilter it is null and the list is shown in full.
            string filter = keepFilter ? bsKlienciDok.Filter : null;
            bsKlienciDok = new BindingSource();
            tblKlienciDok = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(@"SELECT D.ID, D.IDOdbiorcy, D.Nazwa, IleObrazow=(SELECT COUNT(*) FROM tblKlienciDok_Images I WHERE I.ID_KlienciDok=D.ID)
                    FROM tblKlienciDok D WHERE D.IDOdbiorcy=@ID ORDER BY D.Nazwa", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@ID", _ID);
                dabsKlienciDok = new SqlDataAdapter(cmd);
                // Both statements take the same @ID, images first and the document after, so no
                // image row keeps the ID of a removed document.
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM tblKlienciDok_Images WHERE ID_KlienciDok=@ID; DELETE FROM tblKlienciDok WHERE ID=@ID", CommonInfo.Conn);
                deleteCmd.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                dabsKlienciDok.DeleteCommand = deleteCmd;
                dabsKlienciDok.Fill(tblKlienciDok);
                bsKlienciDok.DataSource = tblKlienciDok;
                bsKlienciDok.Filter = filter;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // The two grid columns get their data fields here, matching the query's Nazwa and the
            // count IleObrazow, which is 0 for a document with no pages.
            dgckd_Nazwa.DataPropertyName = "Nazwa";
            dgckd_IleObrazow.DataPropertyName = "IleObrazow";
            dgDocs.AutoGenerateColumns = false;
            dgDocs.DataSource = bsKlienciDok;
            bindingNaviDocs.BindingSource = bsKlienciDok;
            if (ID > 0)
            {
                int pos = bsKlienciDok.Find("ID", ID);
                if (pos >= 0)
                    bsKlienciDok.Position = pos;
            }
        }

        private void btnAddDocs_Click(object sender, EventArgs e)
        {
            AddEdit_Docs(true);
        }

        private void btnEditDocs_Click(object sender, EventArgs e)
        {
            AddEdit_Docs(false);
        }

        private void dgDocs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, and a double-click edits only while the edit button is
            // enabled.
            if (e.RowIndex >= 0 && btnEditDocs.Enabled)
                AddEdit_Docs(false);
        }

        private void btnDeleteDocs_Click(object sender, EventArgs e)
        {
            DeleteIt_Docs();
        }

        private void btnFilterDocs_Click(object sender, EventArgs e)
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            frm.Fields4Filter = new string[] { "Nazwa" };
            frm.FieldsNames = new string[] { "Nazwa" };
            frm.Fields4FilterType = new string[] { "S" };
            frm.DefaultField = "Nazwa";
            frm.ShowDialog();
            // As in the customer list, the filter only narrows the rows already read;
            // LoadData_KlienciDok keeps it when called with keepFilter.
            bsKlienciDok.Filter = frm.GetFiter();
        }

        #endregion

        #region Notes

        private void LoadData_KlienciNotes()
        {
            // Only the first row's Uwagi fills the box. "as string" turns DBNull into null and ??
            // makes that empty, so a missing or NULL note gives an empty box.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Uwagi FROM fktKlienci_uwagi WHERE IDOdbiorcy={0}", _ID), out fktKlienci_uwagi);
            tbNotatki.Text = fktKlienci_uwagi.Rows.Count == 0 ? string.Empty : fktKlienci_uwagi.Rows[0][0] as string ?? string.Empty;
        }

        private void SaveIt_KlienciNotes()
        {
            // One batch updates the note when the customer already has one and inserts it
            // otherwise, so a save never adds a second note for a customer that has one.
            using (SqlCommand cmd = new SqlCommand(@"IF EXISTS (SELECT * FROM fktKlienci_uwagi WHERE IDOdbiorcy=@ID)
                    UPDATE fktKlienci_uwagi SET Uwagi=@Uwagi, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE IDOdbiorcy=@ID
                ELSE
                    INSERT INTO fktKlienci_uwagi (IDOdbiorcy, Uwagi, Aktualizacja, Uzytkownik) VALUES (@ID, @Uwagi, GETDATE(), @Uzytkownik)", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@ID", _ID);
                cmd.Parameters.AddWithValue("@Uwagi", tbNotatki.Text);
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                cmd.ExecuteNonQuery();
            }
            // Reading the note back shows the text as it was stored.
            LoadData_KlienciNotes();
        }

        private void btnNotatki_Zapisz_Click(object sender, EventArgs e)
        {
            // Notes need a saved customer; on an unsaved card the button does nothing.
            if (_ID > 0)
                SaveIt_KlienciNotes();
        }

        private void btnNotatki_Usun_Click(object sender, EventArgs e)
        {
            if (_ID <= 0)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć notatkę?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // After the delete, the reload finds no row and clears the box.
                CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM fktKlienci_uwagi WHERE IDOdbiorcy={0}", _ID));
                LoadData_KlienciNotes();
            }
        }

        #endregion
    }
}
