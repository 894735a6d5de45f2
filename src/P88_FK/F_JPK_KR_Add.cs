/*
 * Builds a JPK_KR declaration from approved ledger lines of one JK for a date range, saves it as a
 * new tblDeklaracje row and opens a print preview. When the form is shown, Slowniki binds the JK
 * combo and UstawieniaOkr presets the dates; only then is _Start cleared, so the combo handler
 * starts copying user picks into _JK. Saving, from the button or an accelerator key, runs
 * SaveData: it checks the input and finds the fiscal-year symbol shared by both dates, then Nalicz
 * fills every declaration section and its control totals. ZapiszDeklaracje serializes the object
 * to a temp XML file, and ZapiszJpkKR inserts it and returns the new ID, which callers read
 * through ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using norneVia;
using lanroVio;

namespace P88_FK
{
	public partial class F_JPK_KR_Add : System.Windows.Forms.Form
	{
        /// <summary>
        /// Created in the constructor and keyed by the form's Name, which InitializeComponent sets.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
		
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private DataRowView drv;

        /// <summary>
        /// Holds the JK and Nazwa rows loaded by Slowniki and serves as cbJedn's data source.
        /// </summary>
        private DataTable dtJedn;
        /// <summary>
        /// Rebuilt from scratch on each Nalicz run, and ZapiszDeklaracje serializes whatever it
        /// holds, so it must be filled before that call.
        /// </summary>
        private JPK_KR.JPK_KR DeklaracjaKR;

        /// <summary>
        /// -1 means no JK chosen. It is set by the constructor argument and later by user changes
        /// in the combo, and it feeds every query and the saved row.
        /// </summary>
        private short _JK = -1;
        /// <summary>
        /// Set by SaveData to the Symbol of the period containing the start date. Every ledger
        /// query in Nalicz filters accounts with k.RokObr equal to this value.
        /// </summary>
        private string _RokObr = "";
        private string _TypD = "KR";
        private byte _Wersja = 1;
        /// <summary>
        /// Stays true until the Shown handler has loaded the combo and dates, so selection changes
        /// caused by binding are not copied into _JK.
        /// </summary>
        private bool _Start = true;
        /// <summary>
        /// Stays -1 until ZapiszJpkKR returns the ID of the inserted declaration row.
        /// </summary>
        private int _ID = -1;

        /// <summary>
        /// A JK of -1 leaves _JK at -1, so Slowniki preselects nothing in the combo.
        /// </summary>
        public F_JPK_KR_Add(short JK)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // This must follow InitializeComponent, because the form's Name is assigned there.
            frmSettings = new lanroVio.FormSettingStore(this.Name);

            if (JK != -1) { _JK = JK; }
        }

        /// <summary>
        /// Read by the caller after the dialog closes; it is still -1 when saving did not complete.
        /// </summary>
        public int ID { get { return _ID; } }

        /// <summary>
        /// Fills the JK combo. A User login sees only the JK rows for which its access entry for
        /// the current module has Dostep=1; other login types see every JK, sorted by name.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new DataTable();

            string qr = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // Single quotes in the login and module names are doubled so they stay inside the
                // SQL literals. With the LEFT JOIN and ISNULL(A.Dostep,0)=1, a JK that has no
                // access row for this login is left out.
                qr += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? "").Replace("'", "''"), (CommonInfo.ModuleName ?? "").Replace("'", "''"));
            }
            else
            {
                qr += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            CommonInfo.OpenSQLDataTable(qr, out dtJedn);

            //Firmy
            cbJedn.DisplayMember = "Nazwa";
            // SelectedValue returns the JK column, which the change handler converts to short.
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" }; ;
            // Binding can change the selection, and the handler ignores that change because _Start
            // is still true at this point.
            cbJedn.DataSource = dtJedn;
            if (_JK != -1) {cbJedn.SelectedValue = _JK; }
        }

        /// <summary>
        /// Copies the combo value into _JK only for a change the user makes: the combo must have
        /// focus and startup must be over. A missing selection resets _JK to -1.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((cbJedn.Focused) && (!_Start))
            {
                if (cbJedn.SelectedItem == null) { _JK = -1; return; }
                _JK = Convert.ToInt16(cbJedn.SelectedValue);
            }
        }

        /// <summary>
        /// Runs the checks in order. Each failed check shows a message, focuses the offending
        /// control and returns before Nalicz runs, so nothing is computed or stored.
        /// </summary>
        private void SaveData()
        {
            // This tests the combo's text, not its selected value; _JK itself is checked later
            // when Nalicz looks up the JK row.
            if (cbJedn.Text.Length == 0)
            {
                MessageBox.Show("Podaj jednostkę  !!!");
                cbJedn.Focus();
                return;
            }
            
            // An empty target field defaults to 1. The box accepts up to three digits, and its
            // label reads 1 as a first submission and higher values as the correction number.
            if (tbCel.Text.Length == 0)
            {
                tbCel.Text = "1";
            }
            
            // An empty Text means the picker shows no date.
            if (dtpDataOd.Text.Length == 0)
            {
                MessageBox.Show("Podaj datę księgowania od  !!!");
                dtpDataOd.Focus();
                return;
            }

            if (dtpDataDo.Text.Length == 0)
            {
                MessageBox.Show("Podaj datę księgowania do  !!!");
                dtpDataDo.Focus();
                return;
            }

            // The lookup takes the Symbol of the first tblOkresySpraw row whose DataOd..DataDo
            // range contains the start date, sent as a yyyyMMdd literal.
            DataTable dtA = new DataTable();
            
            // wyznaczenie roku obrotowego
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT Symbol from tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd And DataDo", (DateTime)dtpDataOd.Value), out dtA);
            if (dtA.Rows.Count == 0)
            {
                MessageBox.Show("Brak roku obrotowego dla daty księgowania od  !!!");
                dtpDataOd.Focus();
                return;
            }
            _RokObr = (string)dtA.Rows[0]["Symbol"];
            dtA = new DataTable();
            // Repeats the lookup for the end date in a fresh table, so the comparison below reads
            // the end date's own period.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT Symbol from tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd And DataDo", (DateTime)dtpDataDo.Value), out dtA);
            if (dtA.Rows.Count == 0)
            {
                MessageBox.Show("Brak roku obrotowego dla daty księgowania do  !!!");
                dtpDataDo.Focus();
                return;
            }

            // Both dates must fall in periods with the same Symbol. Every ledger query in Nalicz
            // filters by that one symbol.
            if (_RokObr != (string)dtA.Rows[0]["Symbol"])
            {
                MessageBox.Show("Data księgowania do jest z innego roku obrotowego niż data księgowania od  !!!");
                dtpDataDo.Focus();
                return;
            }
            
            //Sprawdzenie poprawności danych przed zapisem
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    //Przerywnik
                    F_ProgressForm FPF = new F_ProgressForm();
                    FPF.HideProgressBar = true;
                    FPF.InfoMsg = "Naliczanie deklaracji";
                    FPF.StepMsg = ".. czekaj ..";
                    FPF.Show(); FPF.Refresh();

                    // A SqlException thrown from Nalicz is reported in a message box.
                    try
                    {

                        Nalicz();
                        
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The progress window is closed whether the calculation succeeded or
                        // failed.
                        this.Enabled = true;
                        FPF.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Checks the JK's master data and journal numbering, then fills the declaration in a fixed
        /// order: header, Podmiot1, ZOiS, Dziennik, DziennikCtrl, KontoZapis and KontoZapisCtrl. It
        /// then saves the declaration and finally opens the print form. Every early check returns
        /// before the temp table is created or anything is saved. lblUwagi plus DoEvents shows
        /// which section is being built.
        /// </summary>
        private void Nalicz()
        {
            string stmp = string.Empty;
            // kwota and licznik are reused: first for the Dziennik totals, then, after a reset,
            // for KontoZapis, where kwotaR holds the Ma-side sum.
            decimal kwota = 0;
            decimal kwotaR = 0;

            Int32 licznik = 0;
            // Defaults to 3 when no setting overrides it below.
            byte zespol = 3;

            // One table variable is reused; each step replaces it with a new table before its
            // query.
            DataTable dt = new DataTable();
            DataTable dtZes = new DataTable();

            // sprawdzenie danych podstawowych jednostki
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT j.*, u.KodU, Wojewodztwo=w.Nazwa
                    FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                    LEFT OUTER JOIN fksWojewodztwa w ON j.IDWojewodztwa=w.IDWojewodztwa
                    WHERE j.JK={0}", _JK), out dt);

            // The office code and the voivodeship name come through LEFT JOINs, so a missing link
            // yields DBNull, and the checks below reject that.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostaki  !!!");
                return;
            }

            // The office code must be exactly four characters long. The address fields below need
            // at least two, and the house number needs at least one.
            if (dt.Rows[0]["KodU"] == System.DBNull.Value || ((string)dt.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }

            if (dt.Rows[0]["Wojewodztwo"] == System.DBNull.Value || ((string)dt.Rows[0]["Wojewodztwo"]).Length < 2)
            {
                MessageBox.Show("Brak województwa  !!!");
                return;
            }

            if (dt.Rows[0]["Powiat"] == System.DBNull.Value || ((string)dt.Rows[0]["Powiat"]).Length < 2)
            {
                MessageBox.Show("Brak powiatu  !!!");
                return;
            }

            if (dt.Rows[0]["GminaDzielnica"] == System.DBNull.Value || ((string)dt.Rows[0]["GminaDzielnica"]).Length < 2)
            {
                MessageBox.Show("Brak gminy  !!!");
                return;
            }

            if (dt.Rows[0]["Miasto"] == System.DBNull.Value || ((string)dt.Rows[0]["Miasto"]).Length < 2)
            {
                MessageBox.Show("Brak miejscowości  !!!");
                return;
            }

            if (dt.Rows[0]["Poczta"] == System.DBNull.Value || ((string)dt.Rows[0]["Poczta"]).Length < 2)
            {
                MessageBox.Show("Brak poczty  !!!");
                return;
            }

            if (dt.Rows[0]["KodPocztowy"] == System.DBNull.Value || ((string)dt.Rows[0]["KodPocztowy"]).Length < 2)
            {
                MessageBox.Show("Brak kodu pocztowego  !!!");
                return;
            }

            if (dt.Rows[0]["NrDomu"] == System.DBNull.Value || ((string)dt.Rows[0]["NrDomu"]).Length == 0)
            {
                MessageBox.Show("Brak numeru domu  !!!");
                return;
            }

            // sprawdzenie czy dokumenty posiadaja naliczony numer pozycji dziennika
            dtZes = new DataTable();
            // Counts the lines that have no PozDziennika, using the same package, fiscal-year and
            // booking-date filter as the Dziennik and KontoZapis queries. Any such line stops the
            // run, because both sections number their entries from PozDziennika.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT count(*)
            FROM fktPaczki  p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            WHERE (ds.PozDziennika Is Null) AND (p.JK = {0})  AND (p.DataZatw IS NOT  NULL)  AND (p.BO = 0)
            AND(k.RokObr = '{1}') AND (d.DataKs BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}')",
                       _JK, _RokObr, (DateTime)dtpDataOd.Value, (DateTime)dtpDataDo.Value))) > 0)
            {
                MessageBox.Show("Występują pozycje bez naliczonego numeru dziennika  !!!");
                return;
            }

            // wyznaczenie poziomu zespołów  
            dtZes = new DataTable();
            // Reads the first FK_ZESP setting whose Var_Name starts with S. A Var_ValueI of 2 is
            // kept; any other value, an unconvertible one or a missing row gives 3. Examples: 5
            // becomes 3, and 300 fails Convert.ToByte and becomes 3.
            CommonInfo.OpenSQLDataTable("SELECT * FROM toolSysVars WHERE (Var_Group ='FK_ZESP') AND (Substring(Var_Name,1,1)='S')", out dtZes);
            if (dtZes.Rows.Count > 0)
            {
                if (dtZes.Rows[0]["Var_ValueI"] != System.DBNull.Value)
                {
                    try { zespol = Convert.ToByte(dtZes.Rows[0]["Var_ValueI"]); }
                    catch { zespol = 3; }
                    if (zespol != 2 ) zespol = 3;
                }
            }

            // Drops and recreates #jpkZOiS. A # temp table exists only in the SQL session that
            // created it, so the print step's SELECT at the end finds it only on that same
            // session.
            CommonInfo.ExecuteNonQuerySQL(@"IF OBJECT_ID('tempdb..#jpkZOiS') IS NOT NULL DROP TABLE #jpkZOiS
            CREATE TABLE #jpkZOiS (Typ tinyint,Zesp nvarchar(1),KwWnB money,KwMaB money,KwWnO money,KwMaO money,KwWnN money,KwMaN money,KwWnS money,KwMaS money,
            KwWnB1 money,KwMaB1 money,KwWnO1 money,KwMaO1 money,KwWnN1 money,KwMaN1 money,KwWnS1 money,KwMaS1 money)");

            DeklaracjaKR = new JPK_KR.JPK_KR();

            // wypełniene nagłówka
            lblUwagi.Text = "Nagłówek";
            // DoEvents processes pending messages so the label repaints during this long
            // synchronous run.
            Application.DoEvents();

            JPK_KR.TNaglowek xnaglowek = new JPK_KR.TNaglowek();
            xnaglowek.KodFormularza = new JPK_KR.TNaglowekKodFormularza();
            xnaglowek.WariantFormularza = 1;
            xnaglowek.DataWytworzeniaJPK=DateTime.Now;
            // The target value comes from tbCel, which SaveData defaulted to 1 when it was empty.
            xnaglowek.CelZlozenia = Convert.ToSByte(tbCel.Text);
            xnaglowek.DataOd = (DateTime)dtpDataOd.Value;
            xnaglowek.DataDo = (DateTime)dtpDataDo.Value;
            xnaglowek.KodUrzedu = (string)dt.Rows[0]["KodU"];
            xnaglowek.DomyslnyKodWaluty = "PLN";
            DeklaracjaKR.Naglowek = xnaglowek;

            // wypełnienie Podmiot1
            lblUwagi.Text = "Podmiot1";
            Application.DoEvents();

            JPK_KR.JPKPodmiot1 xpodmiot1 = new JPK_KR.JPKPodmiot1();
            JPK_KR.TIdentyfikatorOsobyNiefizycznej xid = new JPK_KR.TIdentyfikatorOsobyNiefizycznej();
            
            // Dashes and spaces are stripped from the NIP, so "12-34 5" becomes "12345".
            stmp = (string)dt.Rows[0]["NIP"];
            stmp = stmp.Replace("-", "").Replace(" ", "");
            xid.NIP = stmp;
            xid.PelnaNazwa = (string)dt.Rows[0]["NazwaFirmy"];
            // REGON is optional and is left unset for DBNull.
            if (dt.Rows[0]["REGON"] != System.DBNull.Value) xid.REGON = (string)dt.Rows[0]["REGON"];
            xpodmiot1.IdentyfikatorPodmiotu=xid;

            JPK_KR.TAdresPolski xap = new JPK_KR.TAdresPolski();
            xap.KodKraju = "PL";
            xap.Wojewodztwo = (string)dt.Rows[0]["Wojewodztwo"];
            xap.Powiat = (string)dt.Rows[0]["Powiat"];
            xap.Gmina = (string)dt.Rows[0]["GminaDzielnica"];
            // Street and flat number are left unset when they are DBNull or empty, while the house
            // number is required by the checks above.
            if (dt.Rows[0]["Ulica"] != System.DBNull.Value && ((string)dt.Rows[0]["Ulica"]).Length>0) xap.Ulica = (string)dt.Rows[0]["Ulica"];
            xap.NrDomu = (string)dt.Rows[0]["NrDomu"];
            if (dt.Rows[0]["NrLokalu"] != System.DBNull.Value && ((string)dt.Rows[0]["NrLokalu"]).Length>0) xap.NrLokalu = (string)dt.Rows[0]["NrLokalu"];
            xap.Miejscowosc = (string)dt.Rows[0]["Miasto"];
            xap.KodPocztowy = (string)dt.Rows[0]["KodPocztowy"];
            xap.Poczta = (string)dt.Rows[0]["Poczta"];
            xpodmiot1.AdresPodmiotu=xap;

            DeklaracjaKR.Podmiot1=xpodmiot1;

            // wypełnienie ZOiS
            lblUwagi.Text = "ZOiS";
            Application.DoEvents();

            dt = new DataTable();
            // The ZOiS rows come from the jpk_ZOiS procedure, which gets the JK, the fiscal year,
            // both dates and zespol. With no rows, ZOiS stays unset.
            CommonInfo.OpenSQLDataTable(string.Format(@"EXEC jpk_ZOiS  {0},'{1}', '{2:yyyyMMdd}', '{3:yyyyMMdd}',{4}",_JK, _RokObr, (DateTime)dtpDataOd.Value, (DateTime)dtpDataDo.Value,zespol), out dt);
            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<JPK_KR.TZOiS> xzois = new System.Collections.Generic.List<JPK_KR.TZOiS>();
                JPK_KR.TZOiS xzoiszap = new JPK_KR.TZOiS();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    xzoiszap = new JPK_KR.TZOiS();

                    xzoiszap.KodKonta = (string)dt.Rows[i]["KodKonta"];
                    xzoiszap.OpisKonta = (string)dt.Rows[i]["OpisKonta"];
                    xzoiszap.TypKonta = (string)dt.Rows[i]["TypKonta"];
                    xzoiszap.KodZespolu = (string)dt.Rows[i]["KodZespolu"];
                    // A null OpisZespolu becomes an empty string. The other text columns here are
                    // cast directly.
                    xzoiszap.OpisZespolu = dt.Rows[i]["OpisZespolu"] as string ?? string.Empty;
                    xzoiszap.KodKategorii = (string)dt.Rows[i]["KodKategorii"];
                    xzoiszap.OpisKategorii = (string)dt.Rows[i]["OpisKategorii"];

                    // Only rows whose account code differs from the category code get a
                    // subcategory: the account code minus its first zespol characters. Example:
                    // with zespol 3, "20101" gives "01".
                    if ((string)dt.Rows[i]["KodKonta"] != (string)dt.Rows[i]["KodKategorii"])
                    {
                        stmp=(string)dt.Rows[i]["KodKonta"];
                        stmp = stmp.Substring(zespol, stmp.Length - zespol);
                        xzoiszap.KodPodkategorii = stmp;
                        xzoiszap.OpisPodkategorii = (string)dt.Rows[i]["OpisKonta"];
                    }

                    // Each amount is set only when the column is not DBNull.
                    if (dt.Rows[i]["BilansOtwarciaWinien"] != System.DBNull.Value)
                    {
                        xzoiszap.BilansOtwarciaWinien = (decimal)dt.Rows[i]["BilansOtwarciaWinien"];
                    }
                    if (dt.Rows[i]["BilansOtwarciaMa"] != System.DBNull.Value)
                    {
                        xzoiszap.BilansOtwarciaMa = (decimal)dt.Rows[i]["BilansOtwarciaMa"];
                    }
                    if (dt.Rows[i]["ObrotyWinien"] != System.DBNull.Value)
                    {
                        xzoiszap.ObrotyWinien = (decimal)dt.Rows[i]["ObrotyWinien"];
                    }
                    if (dt.Rows[i]["ObrotyMa"] != System.DBNull.Value)
                    {
                        xzoiszap.ObrotyMa = (decimal)dt.Rows[i]["ObrotyMa"];
                    }
                    if (dt.Rows[i]["ObrotyWinienNarast"] != System.DBNull.Value)
                    {
                        xzoiszap.ObrotyWinienNarast = (decimal)dt.Rows[i]["ObrotyWinienNarast"];
                    }

                    if (dt.Rows[i]["ObrotyMaNarast"] != System.DBNull.Value)
                    {
                        xzoiszap.ObrotyMaNarast = (decimal)dt.Rows[i]["ObrotyMaNarast"];
                    }
                    if (dt.Rows[i]["SaldoWinien"] != System.DBNull.Value)
                    {
                        xzoiszap.SaldoWinien = (decimal)dt.Rows[i]["SaldoWinien"];
                    }
                    if (dt.Rows[i]["SaldoMa"] != System.DBNull.Value)
                    {
                        xzoiszap.SaldoMa = (decimal)dt.Rows[i]["SaldoMa"];
                    }
                    xzois.Add(xzoiszap);

                }
                DeklaracjaKR.ZOiS = xzois;
            }

            // wypełnienie Dziennik
            lblUwagi.Text = "Dziennik ";
            Application.DoEvents();

            licznik=0;
            kwota = 0; 
            dt = new DataTable();
            // Returns one row per approved ledger line in PozDziennika order. The Lp is a
            // ROW_NUMBER from 1 to n, the entry number is PozDziennika as text, an empty package
            // description becomes 'Brak opisu', and a null amount becomes 0.
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT LpZapisuDziennika=ROW_NUMBER()  OVER(ORDER BY ds.PozDziennika),
            NrZapisuDziennika=Convert(varchar(10),ds.PozDziennika),
            OpisDziennika=CASE WHEN len(IsNull(p.Opis,''))>0 THEN p.Opis ELSE 'Brak opisu' END,
            NrDowoduKsiegowego=d.NrDow,
            RodzajDowodu=t.Nazwa,
            DataOperacji=d.DataOperacji,
            DataDowodu=d.DataDow,
            DataKsiegowania=d.DataKs,
            KodOperatora=ds.Uzytkownik,
            OpisOperacji=ds.Tresc,
            DziennikKwotaOperacji=IsNull(ds.Kwota,0)
            FROM fktPaczki  p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN fksTypyDow t ON d.Typ=t.Typ
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            WHERE  (p.JK = {0})  AND (p.DataZatw IS NOT NULL)  AND  (p.BO = 0)  
            AND (k.RokObr = '{1}') AND (d.DataKs BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}')
            ORDER BY ds.PozDziennika", _JK, _RokObr, (DateTime)dtpDataOd.Value, (DateTime)dtpDataDo.Value), out dt);

            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<JPK_KR.TDziennik> xdziennik = new System.Collections.Generic.List<JPK_KR.TDziennik>();
                JPK_KR.TDziennik xdzienniksz = new JPK_KR.TDziennik();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    xdzienniksz = new JPK_KR.TDziennik();
                    // The count and the sum go into DziennikCtrl. Example: amounts 100, 50.5 and 0
                    // give 3 rows and 150.5.
                    licznik++;
                    kwota += (decimal)dt.Rows[i]["DziennikKwotaOperacji"];

                    // ROW_NUMBER yields bigint, so the value is converted to Int32 instead of
                    // being cast.
                    xdzienniksz.LpZapisuDziennika = Convert.ToInt32(dt.Rows[i]["LpZapisuDziennika"]);
                    if (dt.Rows[i]["NrZapisuDziennika"] != System.DBNull.Value) xdzienniksz.NrZapisuDziennika = (string)dt.Rows[i]["NrZapisuDziennika"];
                    xdzienniksz.OpisDziennika = (string)dt.Rows[i]["OpisDziennika"];
                    xdzienniksz.NrDowoduKsiegowego = (string)dt.Rows[i]["NrDowoduKsiegowego"];
                    xdzienniksz.RodzajDowodu = (string)dt.Rows[i]["RodzajDowodu"];
                    xdzienniksz.DataOperacji = (DateTime)dt.Rows[i]["DataOperacji"];
                   
                    xdzienniksz.DataDowodu = (DateTime)dt.Rows[i]["DataDowodu"]; 
                    xdzienniksz.DataKsiegowania = (DateTime)dt.Rows[i]["DataKsiegowania"];
                    xdzienniksz.KodOperatora = (string)dt.Rows[i]["KodOperatora"];
                    xdzienniksz.OpisOperacji = dt.Rows[i]["OpisOperacji"] as string ?? string.Empty;
                    xdzienniksz.DziennikKwotaOperacji = (decimal)dt.Rows[i]["DziennikKwotaOperacji"];

                    xdziennik.Add(xdzienniksz);

                }
                DeklaracjaKR.Dziennik = xdziennik;
            }

            // wypełnienie DziennikCtrl
            lblUwagi.Text = "DziennikCtrl ";
            Application.DoEvents();
            // Written even when the journal is empty, with 0 rows and a sum of 0.
            JPK_KR.TDziennikCtrl xdziennikC = new JPK_KR.TDziennikCtrl();
            xdziennikC.LiczbaWierszyDziennika=licznik;
            xdziennikC.SumaKwotOperacji=kwota;
            DeklaracjaKR.DziennikCtrl = xdziennikC;

            // wypełnienie KontoZapis
            lblUwagi.Text = "KontoZapis ";
            Application.DoEvents();

            // Reset so that KontoZapisCtrl counts only the KontoZapis rows.
            licznik = 0;
            kwota = 0;
            kwotaR = 0;
            dt = new DataTable();
            // Each ledger line is placed on one side only: Strona=1 fills the Wn columns and
            // Strona=0 fills the Ma columns. The other side gets '' and 0. A missing currency
            // becomes '' through the LEFT JOIN and IsNull.
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT LpZapisu=ROW_NUMBER()  OVER(ORDER BY ds.PozDziennika),
            NrZapisu=Convert(varchar(10),ds.PozDziennika),

            KodKontaWn=CASE WHEN ds.Strona=1 THEN k.Konto ELSE '' END, 
            KwotaWn=CASE WHEN ds.Strona=1 THEN IsNull(ds.Kwota,0) ELSE 0.0 END, 
            KwotaWnWaluta=CASE WHEN ds.Strona=1 THEN IsNull(ds.KwotaW,0.0) ELSE 0.0 END, 
            KodWalutyWn=CASE WHEN ds.Strona=1 THEN IsNull(w.IDWaluty,'') ELSE '' END, 
            OpisZapisuWn=CASE WHEN ds.Strona=1 THEN ds.Tresc ELSE'' END, 

            KodKontaMa=CASE WHEN ds.Strona=0 THEN k.Konto ELSE '' END, 
            KwotaMa=CASE WHEN ds.Strona=0 THEN IsNull(ds.Kwota,0) ELSE 0.0 END, 
            KwotaMaWaluta=CASE WHEN ds.Strona=0 THEN IsNull(ds.KwotaW,0.0) ELSE 0.0 END, 
            KodWalutyMa=CASE WHEN ds.Strona=0 THEN IsNull(w.IDWaluty,'') ELSE '' END, 
            OpisZapisuMa=CASE WHEN ds.Strona=0 THEN ds.Tresc ELSE '' END

            FROM fktPaczki  p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN fksTypyDow t ON d.Typ=t.Typ
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            LEFT OUTER JOIN tslKursyWalut w ON ds.WskWaluty=w.Id
            WHERE  (p.JK = {0})  AND (p.DataZatw IS NOT NULL)  AND  (p.BO = 0)  
            AND (k.RokObr = '{1}') AND (d.DataKs BETWEEN '{2:yyyyMMdd}' AND '{3:yyyyMMdd}')
            ORDER BY ds.PozDziennika", _JK, _RokObr, (DateTime)dtpDataOd.Value, (DateTime)dtpDataDo.Value), out dt);

            if (dt.Rows.Count > 0)
            {
                System.Collections.Generic.List<JPK_KR.TKontoZapis> xkonto = new System.Collections.Generic.List<JPK_KR.TKontoZapis>();
                JPK_KR.TKontoZapis xkontosz = new JPK_KR.TKontoZapis();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    xkontosz = new JPK_KR.TKontoZapis();
                    licznik++;
                    // Both sums are added up for every row, and the empty side adds 0. Example:
                    // one Wn 100 row and one Ma 100 row give 2 rows, SumaWinien 100 and SumaMa
                    // 100.
                    kwota += (decimal)dt.Rows[i]["KwotaWn"];
                    kwotaR += (decimal)dt.Rows[i]["KwotaMa"];

                    xkontosz.LpZapisu = Convert.ToInt32(dt.Rows[i]["LpZapisu"]);
                    if (dt.Rows[i]["NrZapisu"] != System.DBNull.Value) xkontosz.NrZapisu = (string)dt.Rows[i]["NrZapisu"];
                    // A non-empty Ma account code selects the Ma branch; otherwise the row is
                    // written as a Winien entry.
                    if (dt.Rows[i]["KodKontaMa"] != System.DBNull.Value && ((string)dt.Rows[i]["KodKontaMa"]).Length>0)
                    {
                        xkontosz.KodKontaMa = (string)dt.Rows[i]["KodKontaMa"];
                        xkontosz.KwotaMa = (decimal)dt.Rows[i]["KwotaMa"];
                        // The foreign-currency code and amount are set only when a currency code
                        // is present.
                        if (dt.Rows[i]["KodWalutyMa"] != System.DBNull.Value && ((string)dt.Rows[i]["KodWalutyMa"]).Length > 0)
                        {
                            xkontosz.KodWalutyMa = (string)dt.Rows[i]["KodWalutyMa"];
                            xkontosz.KwotaMaWaluta = (decimal)dt.Rows[i]["KwotaMaWaluta"];
                        }
                        xkontosz.OpisZapisuMa = dt.Rows[i]["OpisZapisuMa"] as string ?? string.Empty;
                    }
                    else
                    {
                        xkontosz.KodKontaWinien = (string)dt.Rows[i]["KodKontaWn"];
                        xkontosz.KwotaWinien = (decimal)dt.Rows[i]["KwotaWn"];
                        if (dt.Rows[i]["KodWalutyWn"] != System.DBNull.Value && ((string)dt.Rows[i]["KodWalutyWn"]).Length > 0)
                        {
                            xkontosz.KodWalutyWinien = (string)dt.Rows[i]["KodWalutyWn"];
                            xkontosz.KwotaWinienWaluta = (decimal)dt.Rows[i]["KwotaWnWaluta"];
                        }
                        xkontosz.OpisZapisuWinien = dt.Rows[i]["OpisZapisuWn"] as string ?? string.Empty;
                    }
                    xkonto.Add(xkontosz);

                }
                DeklaracjaKR.KontoZapis = xkonto;
            }


            // wypełnienie KontoZapisCtrl
            lblUwagi.Text = "KontoZapisCtrl ";
            Application.DoEvents();
            JPK_KR.TKontoZapisCtrl xkontoC = new JPK_KR.TKontoZapisCtrl();
            xkontoC.LiczbaWierszyKontoZapisj= licznik;
            xkontoC.SumaWinien=kwota;
            xkontoC.SumaMa=kwotaR;
            DeklaracjaKR.KontoZapisCtrl = xkontoC;

            lblUwagi.Text = "Zapisuje deklaracje ";
            Application.DoEvents();

           
            // After a successful insert, this call sets DialogResult.OK and closes the form.
            // Nalicz still continues to the print step below.
            ZapiszDeklaracje();

            lblUwagi.Text = "";
            Application.DoEvents();

            // oddanie danych do wydruku
            dt = new DataTable();
            // Rows of #jpkZOiS, sorted by Zesp, feed the report. If the table is empty, no preview
            // opens.
            CommonInfo.OpenSQLDataTable("SELECT * FROM #jpkZOiS ORDER BY Zesp", out dt);
            if (dt.Rows.Count > 0)
            {
                // Any open F_PrintFR found by name is closed first, so the new one replaces it
                // under this form's MDI parent.
                FRPrintingForm.F_PrintFR Fpr = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (Fpr != null) Fpr.Close();

                Fpr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_JPK_KR);
                Fpr.Text += "    JPK_KR";
                Fpr.ReportFriendlyName = "JPK_KR";
                Fpr.MdiParent = this.MdiParent;
                Fpr.DaneSzczegolowe = dt;
                Fpr.CurrJK = _JK;
                Fpr.CurrDataOd = (DateTime)dtpDataOd.Value;
                Fpr.CurrDataDo = (DateTime)dtpDataDo.Value;
                // A target of "1" gives the submission caption; any other value n gives "n -
                // korekta", for example "2 - korekta".
                if (tbCel.Text.Trim() == "1") {Fpr.CurrTextID1 = "1- złozenie forularza";}
                else { Fpr.CurrTextID1 = tbCel.Text.Trim() + " - korekta"; }

                Fpr.Show();
            }
        }
        /// <summary>
        /// Serializes DeklaracjaKR to a temporary XML file and hands its path to ZapiszJpkKR. A
        /// non-negative ID closes the form as OK, and any exception is shown in a message box.
        /// </summary>
        private void ZapiszDeklaracje()
        {
            // GetTempFileName creates a unique file; ChangeExtension turns that name into a
            // separate path ending in .xml, and the XML is written there.
            string p = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), "xml");
            try
            {
                // StreamWriter writes UTF-8 here, which matches the UTF-8 read in ZapiszJpkKR.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(p))
                {
                    // Registering a default namespace and the etd prefix makes the serializer emit
                    // these declarations instead of its own generated prefixes.
                    System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    ns.Add("", "http://jpk.mf.gov.pl/wzor/2016/03/09/03091/");
                    ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");

                    System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(JPK_KR.JPK_KR));
                    writer.Serialize(file, DeklaracjaKR, ns);
                    file.Flush();
                };

                // A result of -1 means the insert failed, and the form stays open.
                _ID = ZapiszJpkKR(p);
                if (_ID >= 0)
                {
                    this.DialogResult =DialogResult.OK ;
                    this.Close();
                }
            }
            catch(Exception er)
            { MessageBox.Show("Błąd: " + er.Message); }
        }

        /// <summary>
        /// Inserts one tblDeklaracje row holding the XML text and returns its new ID, or -1 if an
        /// SQL error occurred. A filter that matches no row gives an empty table with the table's
        /// schema, a new row is added through a BindingSource, and the adapter's insert command
        /// writes it.
        /// </summary>
        private int ZapiszJpkKR(string fileName)
        {
            int iRetID = -1;
            
            BindingSource bs = new BindingSource();
            System.Data.DataTable dtA = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter da;

            string qr = @"select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik 
                            from tblDeklaracje WHERE ID=-1";

            try
            {
                da = new SqlDataAdapter(new SqlCommand(qr, CommonInfo.Conn));
                // AddWithKey loads the key information. The insert returns no row, so the new
                // ID is read back as the session's last identity after Update.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Plik is a fixed literal. Every other value comes from the new row, through
                // parameters bound by SourceColumn to its Current version.
                SqlCommand cmd = new SqlCommand(@"insert into tblDeklaracje
                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                        VALUES
                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, 'NIE DOTYCZY', @Zawartosc, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);

                // Each parameter is named "@" plus the column name, and its SourceColumn is that
                // column.
                string pName;
                pName = "Modul";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "JK";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.SmallInt));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "DataW";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "TypDok";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Typ";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Wersja";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.TinyInt));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Cel";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Okres";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.VarChar));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Zawartosc";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Aktualizacja";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.DateTime));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;

                pName = "Uzytkownik";
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pName, System.Data.SqlDbType.NVarChar));
                cmd.Parameters["@" + pName].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + pName].SourceColumn = pName;
                da.InsertCommand = cmd;

                // Loads the column schema along with any matching rows.
                da.Fill(dtA);
                bs.DataSource = dtA;
                try
                {
                    bs.AddNew();
                    // After AddNew, Current is the row that was just added.
                    DataRowView drvFocused = (DataRowView)bs.Current;
                    drvFocused.BeginEdit();
                    
                    drvFocused["JK"] = _JK;
                    drvFocused["Modul"] = CommonInfo.ModuleName;
                    drvFocused["Typ"] = "JPK_KR";
                    drvFocused["Wersja"] = 1;
                    // Stored as "yyyy-MM-dd - yyyy-MM-dd", built from the two pickers.
                    drvFocused["Okres"] = ((DateTime)dtpDataOd.Value).ToString("yyyy-MM-dd") + " - " + ((DateTime)dtpDataDo.Value).ToString("yyyy-MM-dd");
                    drvFocused["DataW"] = DateTime.Now;
                    drvFocused["TypDok"] = "J";
                    drvFocused["Cel"] = Convert.ToInt16(tbCel.Text);
                    // The whole XML file is read as UTF-8 text into the NVarChar column.
                    drvFocused["Zawartosc"] = System.IO.File.ReadAllText(fileName, System.Text.Encoding.UTF8);
                    drvFocused["Aktualizacja"] = DateTime.Now;
                    drvFocused["Uzytkownik"] = CommonInfo.LoginName;

                    // EndEdit commits the row to the table, so Update sees it as Added and runs
                    // the insert command.
                    bs.EndEdit();
                    da.Update(dtA);
                    
                    // The temp file is deleted only after a successful insert.
                    System.IO.File.Delete(fileName);
                    iRetID = Convert.ToInt32(new SqlCommand("SELECT @@IDENTITY", CommonInfo.Conn).ExecuteScalar());
                }
                catch (SqlException ex)
                {
                    // An SQL error in this block leaves iRetID at -1.
                    MessageBox.Show(ex.Message);
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return iRetID;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// In the designer, this button has CausesValidation false and DialogResult Cancel, so it
        /// closes without validating the fields.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters. The combo and dates are loaded first, and only then is _Start
        /// cleared, so the binding does not overwrite _JK.
        /// </summary>
        private void F_JPK_KR_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();
            UstawieniaOkr();
            dtpDataOd.Focus();
            _Start = false;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Only keys found in
        /// Parametry.accelHash are marked handled; Search and other mapped actions do nothing.
        /// </summary>
        private void F_JPK_KR_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acd = new AcceleratorKey(e.KeyData);
            Accelerators ActionName = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(acd))
            {
                ActionName = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (ActionName)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Presets both dates to today, then replaces them with DataOd and DataDo of the
        /// fksOkresySpraw row whose Symbol equals CommonInfo.CurrentStringContext, when such a row
        /// exists.
        /// </summary>
        void UstawieniaOkr()
        {
                dtpDataOd.Value = DateTime.Now;
                dtpDataDo.Value = DateTime.Now;

                string okr;
                okr = CommonInfo.CurrentStringContext;

                DataTable dt = new DataTable();
                // Quotes in the context value are doubled so it stays inside the SQL literal, and
                // a null context is treated as an empty symbol.
                CommonInfo.OpenSQLDataTable(String.Format(@"SELECT DataOd,DataDo from fksOkresySpraw WHERE Symbol='{0}'", (okr ?? "").Replace("'", "''")), out dt);

                if (dt.Rows.Count > 0)
                {
                    dtpDataOd.Value = (DateTime)dt.Rows[0]["DataOd"];
                    dtpDataDo.Value = (DateTime)dt.Rows[0]["DataDo"];
                }
        }

        private void F_JPK_KR_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

    }
}
