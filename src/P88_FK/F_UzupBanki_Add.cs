/*
 * Lets the user assign a counterparty (a client, an employee or an office) to one row of the
 * temporary table #TransBank and writes that choice back to the table. When the form is shown,
 * OpenData loads the row whose ID is _IDPoz into dt and binds it through bs; drv is that bound
 * row, and every lookup method writes its result into drv. The row's Rozrachunki value picks the
 * kind of counterparty: 1 and 5 for employees, 2, 3, 4, 6 and 8 for clients, 7 for offices. The
 * user types a number or a name prefix into tbKontr, which is resolved when focus leaves it, or
 * picks from a search dialog. SaveData then calls Zapisz, which sends its own UPDATE statements to
 * #TransBank, and when asked also calls Przepisz, which stores the account number in tslBanki.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TorsaTec;

namespace P88_FK
{
    public partial class F_UzupBanki_Add : Form
    {
        /// <summary>
        /// Both context defaults are read when the form is built, but the constructor overwrites
        /// them, because field initializers run before the constructor body.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// ID of the #TransBank row that OpenData loads; OpenData must run before any method that
        /// reads drv.
        /// </summary>
        private int _IDPoz;
        /// <summary>
        /// Copied from the loaded row in the Shown handler; WybierzObsluge and tbKontr_Leave branch
        /// on it to choose the employee, client or office lookup.
        /// </summary>
        private byte _Rozrachunki;
        /// <summary>
        /// Last resolved employee, client and office; Guid.Empty and -1 mean nothing is resolved.
        /// The lookups keep these in step with the matching columns in drv.
        /// </summary>
        private Guid _UIDp = Guid.Empty;
        private int _IDKontr = -1;
        private int _IDUrzedu = -1;
        /// <summary>
        /// dt holds the single loaded row; da is the adapter that filled it.
        /// </summary>
        private DataTable dt;
        private SqlDataAdapter da;
        /// <summary>
        /// Text of tbKontr when it gained focus; tbKontr_Leave compares against it so an unchanged
        /// entry is not looked up again.
        /// </summary>
        private string _Kontr = string.Empty;
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Editable view of the loaded row; Zapisz and Przepisz read the chosen IDs and the account
        /// number from it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Filter values remembered between client searches; WyszukajIDKontr uses them only when
        /// there are exactly six, one for each filter field.
        /// </summary>
        private string[] _defValues;

        /// <summary>
        /// Konstruktor formatki
        /// </summary>
        /// <param name="JK">bieżaca jednostka</param>
        /// <param name="RokObr">bieżący rok obrachunkowy</param>
        /// <param name="IDPoz">Identyfikator pozycji</param>

        public F_UzupBanki_Add(short JK, string RokObr, int IDPoz)
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Assigned after InitializeComponent, so these caller values replace the context
            // defaults set by the field initializers.
            _JK = JK;
            _RokObr = RokObr;
            _IDPoz = IDPoz;
        }

        /// <summary>
        /// Lista pozycji
        /// </summary>
        public List<int> ListaPozycji { get; set; }

        /// <summary>
        /// Otwarcie DataTable
        /// </summary>
        private void OpenData()
        {
            // Set only after Fill succeeds, so binding and BeginEdit are skipped when the query
            // fails.
            bool dataOK = false;

            try
            {
                dt = new DataTable();
                // The integer ID is appended straight into the text, so only the row with that ID
                // is selected from #TransBank.
                da = new SqlDataAdapter(new SqlCommand("select * from #TransBank WHERE ID=" + _IDPoz.ToString(), lanroVio.CommonInfo.Conn));
                // AddWithKey also loads the primary key and column schema of #TransBank into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // generuj komendę update
                System.Data.SqlClient.SqlCommand modifyCommand = new System.Data.SqlClient.SqlCommand("Update #TransBank SET IDKontrahenta=@IDKontrahenta, \r\n                IDUrzedu=@IDUrzedu, UID_tblPracownicy=@UID_tblPracownicy,Blad=@Blad\r\n                WHERE ID=@ID", da.SelectCommand.Connection);
                // Each parameter takes its value from the same-named column of the row, in its
                // Current version. The UPDATE covers the three counterparty columns and Blad, and
                // finds the row by ID.
                string colName = "IDKontrahenta";
                modifyCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + colName, System.Data.SqlDbType.Int, 4));
                modifyCommand.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                modifyCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "IDUrzedu";
                modifyCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + colName, System.Data.SqlDbType.Int, 4));
                modifyCommand.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                modifyCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "UID_tblPracownicy";
                modifyCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + colName, System.Data.SqlDbType.UniqueIdentifier, 16));
                modifyCommand.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                modifyCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "Blad";
                modifyCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + colName, System.Data.SqlDbType.Int, 4));
                modifyCommand.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                modifyCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "ID";
                modifyCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + colName, System.Data.SqlDbType.Int, 4));
                modifyCommand.Parameters["@" + colName].SourceVersion = System.Data.DataRowVersion.Current;
                modifyCommand.Parameters["@" + colName].SourceColumn = colName;
                da.UpdateCommand = modifyCommand;
                // Fill runs only after the adapter is fully set up; an exception here is caught
                // below and leaves dataOK false.
                da.Fill(dt);

                dataOK = true;
            }
            catch (Exception ex)
            {
                // Only the message is shown, so drv is never set on this path.
                MessageBox.Show(ex.Message);
            }
            if (dataOK)
            {
                bs.DataSource = dt;
                // bs.Current is the first row of dt, which is the row selected by ID.
                drv = (DataRowView)bs.Current;
                // BeginEdit keeps the lookups' changes pending on the row; reads through drv
                // return those pending values.
                drv.BeginEdit();
            }
        }

        /// <summary>
        /// Zapis danych do #TransBank
        /// </summary>
        private void SaveData(bool zapamietajKonto)
        {
            // ValidateChildren checks every enabled child control first; if any fails, the warning
            // below is shown and nothing is written.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // At least one counterparty must be chosen. If none is, the form closes
                        // with DialogResult.No so the caller can tell that nothing was assigned.
                        if (drv["IDKontrahenta"] != DBNull.Value ||
                            drv["IDUrzedu"] != DBNull.Value ||
                            drv["UID_tblPracownicy"] != DBNull.Value)
                        {
                            Zapisz();
                            // Only the save-and-remember path copies the account number to
                            // tslBanki, and only after the #TransBank update.
                            if (zapamietajKonto)
                            {
                                Przepisz();
                            }
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                            this.DialogResult = DialogResult.No;

                        // Close runs in both branches. A SqlException from Zapisz or Przepisz is
                        // reported instead, and the form stays open.
                        Close();
                    }
                    catch (SqlException Sqlex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(Sqlex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Zapis w transmisji
        /// </summary>
        private void Zapisz()
        {
            // Only the first counterparty kind found is written, in the order client, office,
            // employee, even if the row holds more than one.
            if (drv["IDKontrahenta"] != DBNull.Value)
            {
                // Every listed ID is updated when the caller gave more than one position, or
                // exactly one position whose account number is blank. Example: ListaPozycji = [5,
                // 9] sends two UPDATEs, one for ID 5 and one for ID 9.
                if (ListaPozycji != null && (ListaPozycji.Count > 1 || (ListaPozycji.Count == 1 && ((string)drv["NumerRachunku"]).Trim().Length == 0)))
                {
                    for (int i = 0; i < ListaPozycji.Count; i++)
                    {
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE #TransBank
                        SET Blad=0,IDKontrahenta={0}  WHERE ID={1}", (int)drv["IDKontrahenta"], ListaPozycji[i]));
                    }
                }
                else
                {
                    // Otherwise every row with the same account number and a client kind of
                    // Rozrachunki gets the client. Example: with ListaPozycji null and account
                    // 123, one statement updates all such rows with account 123. Single quotes in
                    // the account are doubled inside the SQL literal.
                    var test = string.Format(@"UPDATE #TransBank
                    SET Blad=0,IDKontrahenta={0}  WHERE (NumerRachunku='{1}') AND (Rozrachunki=2 or Rozrachunki=3 or Rozrachunki=4 or Rozrachunki=6 or Rozrachunki=8)", (int)drv["IDKontrahenta"], ((string)drv["NumerRachunku"]).Replace("'", "''"));
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(test);
                }

            }
            else if (drv["IDUrzedu"] != DBNull.Value)
            {
                // Same choice between the listed IDs and the account number as for clients.
                if (ListaPozycji != null && (ListaPozycji.Count > 1 || (ListaPozycji.Count == 1 && ((string)drv["NumerRachunku"]).Trim().Length == 0)))
                {
                    for (int i = 0; i < ListaPozycji.Count; i++)
                    {
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE #TransBank
                        SET Blad=0,IDUrzedu={0}  WHERE ID={1}", (int)drv["IDUrzedu"], ListaPozycji[i]));
                    }
                }
                else if (((string)drv["NumerRachunku"]).Trim().Length > 0)
                {
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE #TransBank
                    SET Blad=0,IDUrzedu={0}  WHERE (NumerRachunku='{1}') AND (Rozrachunki=7)", (int)drv["IDUrzedu"], ((string)drv["NumerRachunku"]).Replace("'", "''")));
                }
            }
            else if (drv["UID_tblPracownicy"] != DBNull.Value)
            {

                string test;
                // Same rule again; the Guid is written inside quotes because it goes into the SQL
                // as text.
                if (ListaPozycji != null && (ListaPozycji.Count > 1 || (ListaPozycji.Count == 1 && ((string)drv["NumerRachunku"]).Trim().Length == 0)))
                {
                    for (int i = 0; i < ListaPozycji.Count; i++)
                    {
                        test = string.Format(@"UPDATE #TransBank
                        SET Blad=0,UID_tblPracownicy='{0}'  WHERE ID={1}", (Guid)drv["UID_tblPracownicy"], ListaPozycji[i]);

                        lanroVio.CommonInfo.ExecuteNonQuerySQL(test);
                    }
                }
                else if (((string)drv["NumerRachunku"]).Trim().Length > 0)
                {
                    test = string.Format(@"UPDATE #TransBank
                    SET Blad=0,UID_tblPracownicy='{0}'  WHERE (NumerRachunku='{1}') AND (Rozrachunki=1 or Rozrachunki=5)", (Guid)drv["UID_tblPracownicy"], ((string)drv["NumerRachunku"]).Replace("'", "''"));
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(test);
                }
            }
        }

        /// <summary>
        /// Zapis do rachunków bankowych
        /// </summary>
        private void Przepisz()
        {
            // The account number is trimmed before it is stored; a blank account stores nothing.
            var rachunek = ((string)drv["NumerRachunku"]).Trim();
            if (rachunek.Length > 0)
            {
                // Only a client assignment is stored. The INSERT ... SELECT adds one tslBanki row
                // for each tblKlienci row with that IDOdbiorcy, and puts the account in both Nazwa
                // and Konto.
                if (drv["IDKontrahenta"] != DBNull.Value)
                {
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO tslBanki (Nazwa,Konto,UID_MainTab)
                    SELECT '{0}','{0}',UID FROM  tblKlienci WHERE IDOdbiorcy={1}", rachunek.Replace("'", "''"), (int)drv["IDKontrahenta"]));

                }

            }

        }

        /// <summary>
        /// Dodawanie nowego klienta
        /// </summary>
        private void AddKlient()
        {
            // A null account number is passed as an empty string.
            using (F_Klienci_Add f_klienci_add = new F_Klienci_Add((drv["NumerRachunku"] as string ?? string.Empty).Trim()))
            {
                if (f_klienci_add.ShowDialog() == DialogResult.OK)
                {
                    // The new client is resolved by its ID, which fills tbKontr, lblKontr and drv
                    // just as a search would.
                    NazwaKontr(f_klienci_add.CurrIDOdbiorcy, string.Empty);
                    tbKontr.Focus();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The Enabled check stays even here: Shown disables this button when there is no
            // account to remember or when the row is not a client row.
            if (btnSave.Enabled) SaveData(true);
        }

        private void btnSaveOnce_Click(object sender, EventArgs e)
        {
            // Saves the assignment without adding the account to tslBanki.
            SaveData(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does.
        /// </summary>
        private void F_UzupBanki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key found in the accelerator table is marked handled, even one that matches none
            // of the cases below.
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accel = lanroVio.Accelerators.Unspecified;

            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                accel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case lanroVio.Accelerators.Save:
                        // The Save accelerator falls back to a one-time save when
                        // save-and-remember is disabled.
                        if (btnSave.Enabled) SaveData(true);
                        else SaveData(false);
                        break;

                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;

                    case lanroVio.Accelerators.Insert:
                        // Adding a client is offered only while the entry box has focus.
                        if (tbKontr.Focused) AddKlient();
                        break;

                    case lanroVio.Accelerators.Search:
                        if (tbKontr.Focused || btnKontrahent.Focused) WybierzObsluge();
                        break;
                }
                e.Handled = true;
                return;
            }

            // Ctrl+Z is not taken from the accelerator table; it runs the one-time save that the
            // tooltip lists.
            if (e.KeyCode == Keys.Z && (e.Modifiers & Keys.Control) == Keys.Control)
            {
                SaveData(false);
            }
        }

        private void F_UzupBanki_Add_Shown(object sender, EventArgs e)
        {
            // Clears the designer's placeholder texts before the row is loaded.
            lLp.Text = "";
            lKlientN.Text = "";
            lOpisOp.Text = "";
            lRachunek.Text = "";
            // OpenData must run here, before drv is read below.
            OpenData();
            if (drv["Lp"] != DBNull.Value) lLp.Text = "lp: " + Convert.ToString(drv["Lp"]);
            if (drv["KlientN"] != DBNull.Value) lKlientN.Text = "kontr: " + ((string)drv["KlientN"]);
            if (drv["OpisOp"] != DBNull.Value) lOpisOp.Text = "oper: " + ((string)drv["OpisOp"]);
            // The account is shown, and save-and-remember enabled, only for a non-blank account
            // when at most one position was passed. In that case _IDPoz takes the first listed ID.
            if (drv["NumerRachunku"] != DBNull.Value && ((string)drv["NumerRachunku"]).Length > 0 &&
                 (ListaPozycji == null || (ListaPozycji != null && ListaPozycji.Count < 2)))
            {
                lRachunek.Text = "rachunek: " + ((string)drv["NumerRachunku"]);
                btnSave.Enabled = true;
                btnSaveOnce.Enabled = true;
                if (ListaPozycji != null) _IDPoz = ListaPozycji[0];
            }
            else
            {
                btnSave.Enabled = false;
                btnSaveOnce.Enabled = true;
            }
            _Rozrachunki = Convert.ToByte(drv["Rozrachunki"]);
            // Employee and office rows relabel the lookup button and always disable
            // save-and-remember, since Przepisz only stores client accounts.
            switch (_Rozrachunki)
            {
                case 1:
                case 5:
                    btnKontrahent.Text = "&Pracownik";
                    btnSave.Enabled = false;
                    break;
                case 7:
                    btnKontrahent.Text = "&Urząd";
                    btnSave.Enabled = false;
                    break;
            }
            // A failure to focus tbKontr is ignored on purpose.
            try
            {
                tbKontr.Focus();
            }
            catch
            {
            }
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WybierzObsluge();
        }

        /// <summary>
        /// Wybór klienta/pracownika/urzedu
        /// </summary>
        /// <param name="dodawanie">dodawanie nowego klienta</param>
        private void WybierzObsluge(bool dodawanie = false)
        {
            switch (_Rozrachunki)
            {
                case 1:
                case 5:
                    WyszukajPrac();
                    break;

                case 2:
                case 3:
                case 4:
                case 6:
                case 8:
                    {
                        if (dodawanie) AddKlient();
                        else
                        {
                            WyszukajIDKontr();
                        }
                        break;
                    }
                case 7:
                    WyszukajUrzad();
                    break;
            }
        }

        /// <summary>
        /// Wyszukiwanie pracownika
        /// </summary>
        private void WyszukajPrac(string defNazwisko = "")
        {
            lanroVio.F_SearchForm sf = new lanroVio.F_SearchForm();
            string DataOd = "";
            // Reads the start date of the accounting period named by _RokObr, formatted as
            // yyyymmdd (style 112). Any error or a null result leaves it empty.
            try
            {
                DataOd = (string)lanroVio.CommonInfo.ReturnSingleValueFromSQL("SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='" + (_RokObr ?? string.Empty).Replace("'", "''") + "'");
            }
            catch
            {
                DataOd = "";
            }
            if (DataOd == null) DataOd = "";
            // Without a start date, the list shows every employee whose JK is 0, null or the
            // current unit. With a start date it also drops anyone dismissed before it; a null
            // DataZwolnienia counts as the start date, so those employees stay.
            if (DataOd.Length == 0)
            {
                sf.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND <SearchFields>
                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", _JK);
            }
            else
            {
                sf.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND (IsNull(DataZwolnienia,'{1}')>='{1}') AND <SearchFields>
                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", _JK, DataOd);
            }
            sf.KeyField = "UID";
            sf.KeyFieldVisble = false;
            // Fields4Filter, Fields4FilterType and FieldsNames are parallel arrays with seven
            // entries, one per column, in the same order.
            sf.Fields4Filter = new string[] { "JK", "Nazwisko", "Imie", "Drugie imie", "Nr Eto", "Data zatrudnienia", "Data zwolnienia" };
            sf.Fields4FilterType = new string[] { "N", "S", "S", "S", "N", "D", "D" };
            sf.FieldsNames = new string[] { "JK", "Nazwisko", "Imie", "ImieDrugie", "NrEto", "DataZatrudnienia", "DataZwolnienia" };
            sf.DefaultField = "Nazwisko";
            // Only a non-empty surname prefix fills the filters: the current JK and the surname.
            if (!string.IsNullOrEmpty(defNazwisko)) sf.DefaultValues = new string[] { _JK.ToString(), defNazwisko, "", "", "", "", "" };
            sf.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    // The dialog key is the employee UID, so NazwaPrac takes its UID branch.
                    NazwaPrac((Guid)sf.KeyValue, -1, string.Empty);
                }
                tbKontr.Focus();
            }
        }

        /// <summary>
        /// Pobiera dane pracownika z bazy
        /// </summary>
        private void NazwaPrac(Guid U1, int E1, string S1)
        {
            DataTable res = new DataTable();
            // Tries in order: exact UID, then personnel number E1 when positive, then a name
            // prefix S1. The number and name searches try the current JK first, then retry among
            // rows whose JK is 0 or null.
            if (U1 != Guid.Empty)
            {
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE UID='{0}'", U1), out res);
            }
            else if (E1 > 0)
            {
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={0}) AND (NrEto={1})", _JK, E1), out res);
                if (res.Rows.Count == 0) lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) AND (NrEto={0}) ORDER BY JK", E1), out res);
            }
            else
            {
                // Compares the first S1.Length characters of "surname first-name second-name" with
                // S1. Example: S1 = "AB" matches every employee whose combined name starts with
                // "AB".
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={0}) 
                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{1})='{2}')", _JK, S1.Length, S1.Replace("'", "''")), out res);
                if (res.Rows.Count == 0) lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) 
                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), out res);
            }
            // Exactly one match is taken. Several matches open the search with S1 as the surname
            // filter. None clears the employee and shows "???".
            if (res.Rows.Count == 1)
            {
                _UIDp = (Guid)res.Rows[0]["UID"];
                tbKontr.Text = System.Convert.ToString(res.Rows[0]["NrEto"]);
                lblKontr.Text = (string)res.Rows[0]["Nazwisko"];
                if (res.Rows[0]["Imie"] != DBNull.Value)
                {
                    lblKontr.Text += " " + (string)res.Rows[0]["Imie"];
                }
                if (res.Rows[0]["ImieDrugie"] != DBNull.Value)
                {
                    lblKontr.Text += " " + (string)res.Rows[0]["ImieDrugie"];
                }
                drv["UID_tblPracownicy"] = _UIDp;
            }
            else if (res.Rows.Count > 1)
            {
                WyszukajPrac(S1);
            }
            else
            {
                _UIDp = Guid.Empty;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["UID_tblPracownicy"] = DBNull.Value;
            }
            // Refreshes the bound views so they show the values just written into drv.
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Wyszukiwanie klienta
        /// </summary>
        private void WyszukajIDKontr()
        {
            lanroVio.F_SearchForm sf = new lanroVio.F_SearchForm();
            // Lists only current ('F', Aktualny=1) firms that are their own payer, meaning
            // IDPlatnika is null or equals IDOdbiorcy.
            sf.SearchQuery = @"SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDOdbiorcy)=IDOdbiorcy AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
            if (_defValues != null && _defValues.Length == 6)
            {
                sf.DefaultValues = _defValues;
            }
            sf.KeyField = "IDOdbiorcy";
            sf.KeyFieldVisble = true;
            sf.Fields4Filter = new string[] { "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto" };
            sf.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            sf.FieldsNames = new string[] { "IDOdbiorcy", "NIP", "Akronim", "Nazwa_firmy", "Ulica", "Miasto" };
            sf.DefaultField = "Nazwa firmy";
            sf.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
            sf.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    NazwaKontr((int)sf.KeyValue, string.Empty);
                }
                tbKontr.Focus();
                // Keeps the dialog's filter values so the next search opens with the same filters.
                _defValues = sf.DefaultValues;
            }
        }

        /// <summary>
        /// Pobiera dane klienta z bazy
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            DataTable res = new DataTable();
            // A positive E1 is an exact IDOdbiorcy. Otherwise the name prefix is compared against
            // all of tblKlienci, with no payer or Aktualny filter.
            if (E1 > 0)
            {
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), out res);
            }
            else
            {
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica FROM tblKlienci WHERE
                             (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), out res);
            }
            if (res.Rows.Count == 1)
            {
                _IDKontr = (int)res.Rows[0]["IDOdbiorcy"];
                tbKontr.Text = System.Convert.ToString(res.Rows[0]["IDOdbiorcy"]);
                // Line breaks in the firm name become spaces, and city and street are appended
                // after " ,".
                lblKontr.Text = ((string)res.Rows[0]["Nazwa"]).Replace(Environment.NewLine, " ");
                if (res.Rows[0]["Miasto"] != DBNull.Value)
                {
                    lblKontr.Text += " ," + (string)res.Rows[0]["Miasto"];
                }
                if (res.Rows[0]["Ulica"] != DBNull.Value)
                {
                    lblKontr.Text += " ," + (string)res.Rows[0]["Ulica"];
                }
                drv["IDKontrahenta"] = _IDKontr;
            }
            else if (res.Rows.Count > 1)
            {
                // The prefix goes into the fourth filter slot, "Nazwa firmy". Example: S1 = "AB"
                // gives {"", "", "", "AB", "", ""}.
                _defValues = new string[] { "", "", "", S1, "", "" };
                WyszukajIDKontr();
            }
            else
            {
                _IDKontr = -1;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["IDKontrahenta"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Wyszukiwanie urzędu
        /// </summary>
        private void WyszukajUrzad()
        {
            lanroVio.F_SearchForm sf = new lanroVio.F_SearchForm();
            sf.SearchQuery = @"SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE  <SearchFields>";
            sf.KeyField = "ID";
            sf.KeyFieldVisble = true;
            sf.Fields4Filter = new string[] { "Urząd", "Nazwa urzędu", "Miasto", "Ulica", "Typ urzedu" };
            sf.Fields4FilterType = new string[] { "N", "S", "S", "S", "S" };
            sf.FieldsNames = new string[] { "ID", "Nazwa", "Miasto", "Ulica", "TypU" };
            sf.DefaultField = "Nazwa urzędu";
            sf.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                if (sf.KeyValue != null)
                {
                    NazwaUrzedu((int)sf.KeyValue, string.Empty);
                }
                tbKontr.Focus();
            }
        }

        /// <summary>
        /// Pobiera dane urzędu z bazy
        /// </summary>
        private void NazwaUrzedu(int E1, string S1)
        {
            DataTable res = new DataTable();
            if (E1 > 0)
            {
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE (ID={0})", E1), out res);
            }
            else
            {
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE
                            (Substring(IsNull(Nazwa,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), out res);
            }
            // Unlike the client and employee lookups, several matches are not disambiguated: the
            // first returned row is taken.
            if (res.Rows.Count > 0)
            {
                _IDUrzedu = (int)res.Rows[0]["ID"];
                tbKontr.Text = System.Convert.ToString(res.Rows[0]["ID"]);
                lblKontr.Text = (string)res.Rows[0]["Nazwa"];
                if (res.Rows[0]["Miasto"] != DBNull.Value)
                {
                    lblKontr.Text += " ," + (string)res.Rows[0]["Miasto"];
                }
                if (res.Rows[0]["Ulica"] != DBNull.Value)
                {
                    lblKontr.Text += " ," + (string)res.Rows[0]["Ulica"];
                }
                drv["IDUrzedu"] = _IDUrzedu;
            }
            else
            {
                _IDUrzedu = -1;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["IDUrzedu"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
        }

        private void tbKontr_Leave(object sender, EventArgs e)
        {
            // Emptying the box clears all three counterparty columns and fields, not only the
            // current kind.
            if (tbKontr.TextLength == 0)
            {
                _Kontr = "";
                _IDUrzedu = -1;
                _IDKontr = -1;
                _UIDp = Guid.Empty;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["UID_tblPracownicy"] = DBNull.Value;
                drv["IDKontrahenta"] = DBNull.Value;
                drv["IDUrzedu"] = DBNull.Value;
                bs.ResetCurrentItem();
                return;
            }
            // Only changed text is looked up again; _Kontr holds the text from tbKontr_Enter.
            if (_Kontr != tbKontr.Text)
            {
                int E1 = -1;
                string S1 = "";
                try
                {
                    // Text that parses as an integer becomes E1, anything else becomes S1.
                    // Example: "123" gives E1 = 123, "AB" gives S1 = "AB". An entry such as "0"
                    // parses but fails E1 > 0 in the lookups, so they take the name branch with an
                    // empty S1.
                    E1 = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    S1 = tbKontr.Text;
                }
                switch (_Rozrachunki)
                {
                    case 1:
                    case 5:
                        NazwaPrac(Guid.Empty, E1, S1);
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        NazwaKontr(E1, S1);
                        break;
                    case 7:
                        NazwaUrzedu(E1, S1);
                        break;
                }
                bs.ResetCurrentItem();
            }
        }

        private void tbKontr_Enter(object sender, EventArgs e)
        {
            // Snapshot taken on entry so that tbKontr_Leave can detect an edit.
            _Kontr = tbKontr.Text;
        }

        /// <summary>
        /// Wired to btnStatus; for client rows it opens the new-client form, and for other kinds
        /// the usual search.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            WybierzObsluge(true);
        }
    }
}
