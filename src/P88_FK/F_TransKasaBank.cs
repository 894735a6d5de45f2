/*
 * Transfers cash-register entries into accounting documents. When the form is shown, Shown sets
 * the date pickers from the fksOkresySpraw period, disables saving when rights or period locks
 * require it, and fills the combos, restoring saved choices. SaveData then validates the input and
 * opens or inserts a fktPaczki package. It rebuilds the session table #TransKn, lists the rows
 * through fk_TransKasa_nowa, reserves numbers through NumDow, and creates one document per row
 * with fk_TransKasa_Dok. After that it runs the optional follow-up procedures, marks the source
 * entries and shows rows without an account in a report form. Paczki reloads the package list on
 * show, on activation and after each save, and FormClosed stores the checkbox and combo choices.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

using norneVia;
using FRPrintingForm;

namespace P88_FK
{
    public partial class F_TransKasaBank : Form
    {
        #region Deklaracje zmiennych
        /// <summary>
        /// Loaded from the store named after the form; Shown applies it and then creates a fresh
        /// instance, which FormClosed later saves.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;

        //Przekazywane zmienne
        string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        /// <summary>
        /// The period symbol, year and unit start from the current CommonInfo context, and the
        /// constructor overrides them only with non-sentinel arguments.
        /// </summary>
        string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Unit number passed to every query and procedure; the constructor replaces it unless the
        /// caller passes -1.
        /// </summary>
        short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        /// <summary>
        /// Start and end of the period as read from fksOkresySpraw in Shown. They stay at MinValue
        /// when no row or value is found, and in that case NumDow's month prefix becomes "01".
        /// </summary>
        DateTime _DataOdO = DateTime.MinValue;
        DateTime _DataDoO = DateTime.MinValue;
        DateTime _DataDo = DateTime.MinValue;

        /// <summary>
        /// Set by Shown when the rights check or a DataBlokady value locks the period; SaveData
        /// does nothing while it is true.
        /// </summary>
        bool _Blokada;
        readonly TransZapis _Zapis = new TransZapis();
        int i;
        string napis = string.Empty;

        /// <summary>
        /// UIDp is the package used by the current save and is reset at its start; _UIDp keeps the
        /// package handed to the constructor, so that Paczki can preselect and lock it.
        /// </summary>
        Guid UIDp = Guid.Empty;
        Guid _UIDp = Guid.Empty;
        string NrDow = string.Empty;
        string NrDow1 = string.Empty;
        string Nr_Dow = string.Empty;
        string TypDow = string.Empty;
        /// <summary>
        /// Stays -1 until SaveData reads it from an existing or newly inserted package; NumDow's
        /// second numbering scheme builds it into the document prefix.
        /// </summary>
        Int16 NrPaczki = -1;
        DataTable dtPaczki;
        DataTable dtTypD, dtKasa;
        /// <summary>
        /// Counter behind each document number; NumDow sets its starting value, or -1 to abort the
        /// save.
        /// </summary>
        int Lp_Dow;

        #endregion Deklaracje
        #region Inicjalizacja
        /// <summary>
        /// Each argument overrides the context default only when it is not its sentinel
        /// (Guid.Empty, -1 or an empty string).
        /// </summary>
        public F_TransKasaBank(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }
            if (JK != -1) { _JK = JK; }
            if(RokObr != string.Empty) { _RokObr = RokObr; }
            if (OkrSpr != string.Empty ) { _OkrSpr = OkrSpr; }
        }
        #endregion Inicjalizacja
        #region Zapis

        /// <summary>
        /// Doubles single quotes so that free text such as the package name or the login can sit
        /// inside the quoted SQL literals built by string.Format; null passes through unchanged.
        /// </summary>
        static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Zamknij chooses between closing the form afterwards and staying open with the package
        /// list refreshed.
        /// </summary>
        void SaveData(bool Zamknij)
        {
            // Uses the same rights check that sets _Blokada in Shown, so saving stops here even
            // when the save call does not come from a button.
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;
            if (_Blokada) return;
            if (cbKasa.Text.Length == 0)
            {
                MessageBox.Show("Podaj z jakiej kasy transmisja ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbKasa.Focus();
                return;
            }
            if(dtpDataOd.Text.Length == 0 && dtpDataOd.Text.Length == 0)
            {
                MessageBox.Show("Podaj okresu transmisji  ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDataOd.Focus();
                return;
            }
            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }
            // Reused for several result sets: first the chosen package, then the rows to transfer.
            DataTable dt = new DataTable();

            //Otwieram lub zakładam nową paczkę
            UIDp = Guid.Empty;
            NrDow = string.Empty;
            // TypDow is both the type code passed to each document procedure and part of the
            // document number prefix.
            TypDow = (string)cbTypD.SelectedValue;
            NrPaczki = -1;

            // A non-empty combo text means an existing package; it is re-read so that only a
            // package whose DataZatw is still null is accepted.
            if (cbPaczki.Text.Length > 0)
            {
                CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')",
                    (Guid)cbPaczki.SelectedValue), out dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    UIDp = ((Guid)dt.Rows[0]["UID"]);
                    NrPaczki = Convert.ToInt16(dt.Rows[0]["NrPaczki"]);
                }
            }
            // DoEvents lets the label repaint before the long SQL calls block the UI thread.
            lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
            Application.DoEvents();

            //Otwieram widok z którego będę transmitował dane
            CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#TransKn')) IS NOT NULL) DROP TABLE #TransKn");
            // #TransKn is a session temp table, dropped first so that CREATE does not fail when an
            // earlier run on the same connection left it behind. Later steps read it back: the FK
            // update joins on IDp, and the error listing selects the rows where UID_fktPlanKont is
            // null.
            CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #TransKn ( ID int,NrRej Varchar(20),DataR Date,IDp int,Lp int,DataOp Date,\r\n            DataDok Date,NrDokKas varchar(20),NrDokum varchar(30),Konto nvarchar(30),Strona bit,UID_fktPlanKont uniqueidentifier,\r\n            Tresc nvarchar(100),Kwota money,IDPlatnika int,UID_tblPracownicy uniqueidentifier,KontoS nvarchar(30),UID_fktPlanKontS uniqueidentifier)");

            // Arguments are the year, the unit, the from/to dates as yyyyMMdd, the cash register
            // ID and 1 when the report is to become one document. Each returned row later becomes
            // one fk_TransKasa_Dok call.
            CommonInfo.OpenSQLDataTable(string.Format("EXEC fk_TransKasa_nowa '{0}',{1},'{2:yyyyMMdd}','{3:yyyyMMdd}',{4},{5}",
                _RokObr, _JK, dtpDataOd.Value, dtpDataDo.Value, Convert.ToInt16(cbKasa.SelectedValue), chRap.Checked ? 1 : 0),out dt);
            // With no rows the method stops before any package is inserted or any number is
            // reserved.
            if (dt.Rows.Count == 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Zakładam paczkę jak nie ma
            if (UIDp == Guid.Empty)
            {
                // The new package's key is generated here. The INSERT does not supply NrPaczki, so
                // the row is read back at 714 to learn the number the database assigned.
                UIDp = Guid.NewGuid();

                // An empty name box falls back to the same default text the designer puts in it,
                // and the date is stored as yyyyMMdd.
                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                                Values ('{0}', {1}, '{2}', '{3:yyyyMMdd}','{4}','{5}')", UIDp, _JK, _OkrSpr, DateTime.Now,
                                tbNazwaPaczki.Text.Length==0 ? "Transmisja z kasy" : SqlText(tbNazwaPaczki.Text.Trim()),
                                SqlText(CommonInfo.LoginName)));
                //Numer Paczki
                DataTable dtt = new DataTable();
                CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", UIDp), out dtt);
                if (dtt.Rows.Count == 0)
                {
                    MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    NrPaczki = Convert.ToInt16(dtt.Rows[0]["NrPaczki"]);
                }
            }
            else
            {
                //Nr paczki
                NrPaczki = Convert.ToInt16(dtPaczki.Rows[cbPaczki.SelectedIndex]["NrPaczki"]);
            }

            //Przenoszę dokumenty do paczki
            NrDow = "";
            NrDow1 = "";

            // NumDow receives the row count so it can reserve that many numbers. It must run after
            // NrPaczki is known, because the non-central scheme embeds the package number in the
            // prefix.
            int nr = dt.Rows.Count;
            NumDow(nr);
            // -1 means the user refused to continue after a numbering error in NumDow; only the
            // status label is cleared.
            if (Lp_Dow < 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                return;
            }
            for (int i = 0; i < nr; i++)
            {
                lblUwagi.Text = "paczka: " + NrPaczki.ToString() + "   raport: " + Convert.ToString(dt.Rows[i]["NrRej"]) + "   " + Convert.ToString(dt.Rows[i]["Dok"]);
                Application.DoEvents();
                // Incrementing before use makes the first document take the number after the
                // stored one: with Lp_Dow 17 and three rows, the numbers end in 18, 19 and 20.
                Lp_Dow++;

                // For example, prefix "KB-12-" and counter 5 give "KB-12-5".
                NrDow = Nr_Dow + Lp_Dow.ToString().Trim();
                // Keeps the first number so the final message can show a range.
                if (NrDow1.Length == 0) { NrDow1 = NrDow; }

                    // With chRap checked, -1 is passed in place of the row's IDp; in both cases
                    // the row's ID, the package, the type, both dates and the new number are sent.
                    CommonInfo.ExecuteNonQuerySQL(string.Format(@"EXEC fk_TransKasa_Dok '{0}',{1},{2},{3},'{4}','{5}','{6:yyyyMMdd}','{7:yyyyMMdd}','{8}'",
                                UIDp, ((int)dt.Rows[i]["ID"]), chRap.Checked ? -1 : ((int)dt.Rows[i]["IDp"]),  _JK,_OkrSpr,TypDow,dtpDataDow.Value,dtpDataKs.Value,NrDow));
            }
            //Należności i zobowiązania
            if (NrDow.Length > 0)
            {
                // Runs fk_NalZob_PP once for the whole package after all documents exist.
                if (chNal.Checked)
                {
                    lblUwagi.Text = "Paczka: " + NrPaczki.ToString() + "  - łącze należnosci i zobowiązania";
                    Application.DoEvents();
                    CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_NalZob_PP '{0}'", UIDp));
                }
                // The package is flagged with l45 = 1 before fk_P45 runs for it with the unit,
                // year and login.
                if (ch54.Checked)
                {
                    lblUwagi.Text = "Paczka: " + NrPaczki.ToString() + "  - przenosze 5 -> 4";
                    Application.DoEvents();

                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'",UIDp));
                    CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'",
                                                        UIDp,_JK,_RokObr,SqlText(CommonInfo.LoginName)));
                }
                //Kasa
                lblUwagi.Text = "Zatwierdzam dokumenty w KASIE !!!";
                Application.DoEvents();

                // Sets FK=1 on the fktBankiWlasne_RejSzcz entries whose ID matches an IDp in
                // #TransKn, but only for temp rows that have an account UID. Rows without one stay
                // unmarked and appear in the error listing below.
                CommonInfo.ExecuteNonQuerySQL(@"UPDATE fktBankiWlasne_RejSzcz SET FK=1
                                    FROM  fktBankiWlasne_RejSzcz k
                                    INNER JOIN #TransKn t ON k.ID=t.IDp
                                    WHERE UID_fktPlanKont Is Not Null");
            }
            lblUwagi.Text = "Koniec";
            Application.DoEvents();
            // The message shows a single number when the first and last document numbers are
            // equal, otherwise the range from NrDow1 to NrDow.
            if (NrDow.Length > 0)
                if (NrDow == NrDow1)
                {
                    MessageBox.Show("Dow.ksiegowy: " + NrDow + "  w paczce: " + NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.DoEvents();
                }
                else
                {
                    MessageBox.Show("Dow.ksiegowe od: " + NrDow1 + "  do: " + NrDow + "  w paczce: " + NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.DoEvents();
                }
                //Błędy
                DataTable dtE = new DataTable();
                // Because this block sits outside the preceding if, it runs on every save that got
                // this far. It lists the temp rows that ended with no account, ordered by ID, IDp
                // and lp.
                CommonInfo.OpenSQLDataTable("SELECT * FROM #TransKn WHERE UID_fktPlanKont Is Null ORDER BY ID,IDp,lp", out dtE);
                if (dtE.Rows.Count > 0)
                {
                    // Any F_PrintFR already open is closed first, so the new listing replaces it
                    // instead of adding a second instance.
                    F_PrintFR f1 = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                    if (f1 != null) { f1.Close(); }

                    f1 = new F_PrintFR(F_PrintFR.zest.fk_TranKasaBank);
                    f1.Text += "    Transmisja z modulu KASA-BANK - tabulogram błędów ";
                    f1.ReportFriendlyName = "Transmisja z modulu KASA-BANK - tabulogram błędów";
                    f1.MdiParent = this.MdiParent;
                    f1.DaneSzczegolowe = dtE;
                    f1.CurrJK = _JK;
                    f1.CurrTextID = cbKasa.Text;
                    f1.CurrTextID1 = ((DateTime)dtpDataOd.Value).ToString("dd-MM-yyyy");
                    // The period text becomes a range only when the two pickers show different
                    // dates.
                    if (dtpDataOd.Text != dtpDataDo.Text) { f1.CurrTextID1 += "  -  " + ((DateTime)dtpDataDo.Value).ToString("dd-MM-yyyy"); }
                    f1.Show();
                }

                // Without closing, Paczki reloads the list so that a package created by this save
                // appears and can be chosen next time.
                if (Zamknij) { this.Close(); }
                else { Paczki(); }
            lblUwagi.Text = "";
            Application.DoEvents();
        }
        /// <summary>
        /// Produces the prefix Nr_Dow and the last used counter Lp_Dow for ilosc new documents. The
        /// NumDow value in fksJednKalk selects the scheme.
        /// </summary>
        void NumDow(int ilosc)
        {
            byte numdow = 0;
            TypDow = (string)cbTypD.SelectedValue;

            DataTable dt;
            int Num = 0;

            Lp_Dow = 0;

            CommonInfo.OpenSQLDataTable(string.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk  WHERE JK={0}", _JK), out dt);
            // NumDow defaults to 0 when the unit row is missing or its value is null; any value
            // other than 1 selects the per-package scheme.
            if (dt.Rows.Count != 0) { numdow = Convert.ToByte(dt.Rows[0]["NumDow"]); }
            if (numdow == 1)
            {
                // Central scheme: the prefix is the month of the period start plus the type, for
                // example "03-KB-".
                Nr_Dow = _DataOdO.ToString("MM") + "-" + TypDow.Trim() + "-";

                CommonInfo.OpenSQLDataTable(string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, _OkrSpr, TypDow, ilosc), out dt);
                // When Bl is 1, the user may continue from NrN or abort. Aborting re-enables
                // btnSave and signals the caller with -1.
                if ((int)dt.Rows[0]["Bl"] == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + Convert.ToString(dt.Rows[0]["NrN"]) + "     Czy kontynuować ?",
                        "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Lp_Dow = (Int32)(Convert.ToInt32(dt.Rows[0]["NrN"]));
                    }
                    else
                    {
                        btnSave.Enabled = true;
                        Lp_Dow = -1;
                        return;
                    }
                }
                else if (dt.Rows[0]["Numer"] != DBNull.Value) { Lp_Dow = Convert.ToInt32(dt.Rows[0]["Numer"]); }

                // Reserves the block by storing the last number that will be used: with Numer 17
                // and ilosc 3 the row is set to 20, which is what the loop in SaveData reaches.
                Num = Lp_Dow + ilosc;
                CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')",
                    Num, _JK, _OkrSpr, TypDow));
            }
            else
            {
                // Per-package scheme: the prefix is type and package number, for example "KB-12-".
                // A new package starts the counter at 0, so its first document ends in 1.
                Nr_Dow = TypDow.Trim() + "-"+ NrPaczki.ToString().Trim() + "-";
                if (cbPaczki.Text.Length > 0)
                {
                    // For an existing package, the counter continues from the highest value
                    // dbo.fk_KolejnyWNrDow returns for the NrDow values already stored in that
                    // package.
                    CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UIDp), out dt);
                    if (dt.Rows.Count != 0) { Lp_Dow = Convert.ToInt32(dt.Rows[0]["KNrDow"]); }
                }
            }
        }
        private void btnSave_Click(object sender, EventArgs e) { SaveDataRaz(false); }
        private void btnSaveZ_Click(object sender, EventArgs e) { SaveDataRaz(true); }

        void SaveDataRaz(bool Zamknij)
        {
            // Both buttons and the Save accelerator go through here and hand SaveData to
            // _Zapis.Raz as a delegate, not calling it directly.
            _Zapis.Raz(() => SaveData(Zamknij));
        }
        #endregion Zapis
        #region Keys, Exit
        private void btnExit_Click(object sender, EventArgs e) { Close(); }
        private void F_TransKasaBank_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Looks the key up in Parametry.accelHash. Only mapped keys are marked handled: Exit
            // closes, and Save saves without closing, provided btnSave is enabled.
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators keyValue = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(key))
            {
                keyValue = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (keyValue)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        if (btnSave.Enabled) SaveDataRaz(false);
                        break;
                }
                e.Handled = true;
            }
        }
        //Nastawania po uruchomieniu
        private void F_TransKasaBank_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // A new store is created after the settings have been applied, and the values read
            // next and the ones written in FormClosed go through this instance.
            frmSettings = new FormSettingStore(this.Name);

            chNal.Checked = (frmSettings.GetSettingValue("xNal", "0") == "1");
            chRap.Checked = (frmSettings.GetSettingValue("xRap", "0") == "1");

            this.Text += "   - " + _OkrSpr;
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
                btnSaveZ.Enabled = false;
            }

            //Blokada
            DataTable dt;
            // The period row supplies the bounds for the posting date and a possible lock date.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", _OkrSpr), out dt);
            //Daty księgowania
            dtpDataOd.Value = DateTime.Now;
            dtpDataDo.Value = DateTime.Now;
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dt.Rows[0]["DataOd"];
                    // A current date outside the period is moved to the nearest bound for both
                    // document dates, and dtpDataKs is then limited to that range.
                    if ((DateTime)dtpDataKs.Value < _DataOdO)
                    {
                        dtpDataDow.Value = _DataOdO;
                        dtpDataKs.Value = _DataOdO;
                    }
                    dtpDataKs.MinDate = _DataOdO;
                    dtpDataOd.Value = _DataOdO;
                }
                if (dt.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dt.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataKs.Value > _DataDoO)
                    {
                        dtpDataDow.Value = _DataDoO;
                        dtpDataKs.Value = _DataDoO;
                    }
                    dtpDataKs.MaxDate = _DataDoO;
                    dtpDataDo.Value = _DataOdO;
                }
                // The "to" picker ends up equal to the "from" picker, so the default range is a
                // single day, the period start when one exists.
                dtpDataDo.Value = dtpDataOd.Value;

                if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                    btnSaveZ.Enabled = false;
                }
            }
            if (!_Blokada)
            {
                // Even when the period itself is open, a DataBlokady value on the year row in
                // tblOkresySpraw locks saving.
                CommonInfo.OpenSQLDataTable(string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", _RokObr), out dt);
                if (dt.Rows.Count > 0 && dt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                    btnSaveZ.Enabled = false;
                }
            }
            //Przeniesienie 5 do 4
            CommonInfo.OpenSQLDataTable(string.Format("SELECT K45 FROM fksJednKalk  WHERE JK={0}", _JK), out dt);
            // ch54 is ticked by default only when the unit's K45 flag is true; a null K45 leaves
            // the box as it is.
            if (dt.Rows.Count != 0 && dt.Rows[0]["K45"] != DBNull.Value && (bool)dt.Rows[0]["K45"])
            {
                ch54.Checked = true;
            }
            //Paczki
            Paczki();
            CommonInfo.OpenSQLDataTable("SELECT Typ,Napis=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", out dtTypD);
            cbTypD.DisplayMember = "Napis";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;
            // The saved type is restored inside a try with an empty catch, so a failed assignment
            // just leaves the empty selection set above.
            string s1 = frmSettings.GetSettingValue("TypD", "-1");
            if (s1 != "-1")
                try { cbTypD.SelectedValue = s1; } catch { }
            //Kasa
            CommonInfo.OpenSQLDataTable(string.Format("select * from fksBankiWlasne WHERE(RK = 'K') AND(JK ={0}) ORDER BY Nazwa", _JK), out dtKasa);
            cbKasa.DisplayMember = "Nazwa";
            cbKasa.ValueMember = "ID";
            cbKasa.DataSource = dtKasa;
            cbKasa.SelectedItem = null;
            s1 = frmSettings.GetSettingValue("Kasa", "-1");
            // The saved register ID is stored as text and converted back to short before being
            // assigned.
            if (s1 != "-1")
                try { cbKasa.SelectedValue = Convert.ToInt16(s1); } catch { }
        }
        //Paczki
        private void Paczki()
        {
            // The current choice is remembered only while the combo is enabled, so a locked
            // preselected package is not mixed in.
            Guid UIDPacz = Guid.Empty;
            if (cbPaczki.Enabled  && cbPaczki.Text.Length > 0) { UIDPacz = (Guid)cbPaczki.SelectedValue; }

            // Only packages for this unit and period with no DataZatw are listed, newest number
            // first.
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, _OkrSpr), out dtPaczki);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;

            // A package handed to the constructor is selected and the combo locked. If it is no
            // longer in the list, both UIDs are cleared and the user may pick freely.
            if (_UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = _UIDp;
                if (cbPaczki.SelectedItem == null)
                {
                    _UIDp = Guid.Empty;
                    UIDp = Guid.Empty;
                    cbPaczki.Enabled = true;
                }
                else
                {
                    cbPaczki.Enabled = false;
                }
            }
            else
            {
                if (UIDPacz != Guid.Empty) { cbPaczki.SelectedValue = UIDPacz; }
                else { cbPaczki.SelectedItem = null; }
            }
        }
        private void F_TransKasaBank_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Zapisuje stale zmienne
            frmSettings.SaveSettings(this);

            // "-1" marks an empty combo and matches the defaults Shown reads, so that nothing is
            // restored for it.
            frmSettings.SetSettingValue("xNal", chNal.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xRap", chRap.Checked ? "1" : "0");
            if (cbTypD.Text.Length == 0) frmSettings.SetSettingValue("TypD", "-1");
            else frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);
            if (cbKasa.Text.Length == 0) frmSettings.SetSettingValue("Kasa", "-1");
            else frmSettings.SetSettingValue("Kasa", System.Convert.ToString(cbKasa.SelectedValue));
        }

        private void F_TransKasaBank_Activated(object sender, EventArgs e)
        {
            // The list is refreshed on each activation only while the combo is enabled, which
            // keeps a locked preselected package in place.
            if (cbPaczki.Enabled) { Paczki(); }
        }

        private void NazwaPaczki()
        {
            // The name box and its label are shown only when no existing package is chosen,
            // because only a new package takes a name.
            if (cbPaczki.Text.Length == 0)
            {
                lblNazwaPaczki.Visible = true;
                tbNazwaPaczki.Visible = true;
            }
            else
            {
                lblNazwaPaczki.Visible = false;
                tbNazwaPaczki.Visible = false;
            }
        }
        #endregion Keys, Exit
    }
}
