/*
 * Drives the filter controls of the F_PrintFR report form. It resolves an employee from a UID, an
 * evidence number or a name prefix, and resolves a task symbol and a building evidence number. It
 * keeps the period checkboxes from both being checked, and picks the default report template.
 * Checkbox and combo box handlers, gated by _iNrZest, call UstawSzablon with a case code.
 * UstawSzablon reads a saved template name from frmSettings under a key of _iNrZest plus a suffix,
 * falling back to a fixed name. Ciag_l and Ciag_b turn a comma-separated list of numbers and
 * ranges into SQL OR-include or AND-exclude conditions. Lookups run through
 * lanroVio.CommonInfo.OpenSQLDataTable and store results in shared fields such as UIDp, UIDb and
 * mailToAddress.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Net.Mail;
using FastReport;
using FastReport.Utils;
using FastReport.Preview;

namespace FRPrintingForm
{
    /// <summary>
    /// Formatka do wydruku raportów finansowo-księgowych
    /// </summary>
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Exactly one lookup runs, chosen in the order U1, then E1 &gt; 0, then S1, and only the
        /// first returned row is used. S1 is read for its length when U1 is Empty and E1 is zero or
        /// negative, so it must not be null then. No match resets UIDp and clears both controls.
        /// </summary>
        void NazwaPrac(Guid U1, Int32 E1, String S1)           //Podstawiamy UID(U1, jesli U1 ma wartość Empty to UID z Eto(E1), nastepnie z nazwiska (S1)) zmienna UIDp i numer ewidencyjny pracownika oraz nazwę w kontrolki tbPrac i lblPrac
        {
            DataTable dt = new DataTable();
            bool pracWspolny = false;

            // Reads the PracWJK flag of the current unit JK; when no row comes back, pracWspolny
            // stays false and the E1 and S1 lookups are limited to JK. NieZW is selected but not
            // read here.
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT ISNULL(PracWJK,0) AS PracWJK,ISNULL(NieZw,0) AS NieZW from fksJednKalk WHERE JK={0}", JK), out dt);
            if (dt.Rows.Count > 0)
            {
                pracWspolny = (bool)dt.Rows[0]["PracWJK"];
            }

            if (U1 != Guid.Empty)                                                 //UID<>'00000000-0000-0000-0000-000000000000'
            {
                var sql = String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE UID='{0}'", U1);
                // The out parameter replaces the flag table with the employee rows; a UID lookup
                // is never restricted by JK.
                lanroVio.CommonInfo.OpenSQLDataTable(sql, out dt);
            }
            else if (E1 > 0)
            {
                var sql = String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (NrEto={0})", E1);
                if (!pracWspolny)
                {
                    sql += String.Format(" AND JK={0}", JK);
                }
                lanroVio.CommonInfo.OpenSQLDataTable(sql, out dt);
            }
            else
            {
                // Prefix match: the first S1.Length characters of surname, first name and second
                // name, joined by single spaces, must equal S1. For example, S1 "Abc" (length 3)
                // matches Nazwisko "Abcde". Single quotes are doubled so the value stays inside
                // the SQL literal.
                var sql = String.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE
                            (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''"));
                if (!pracWspolny)
                {
                    sql += String.Format(" AND JK={0}", JK);
                }
                lanroVio.CommonInfo.OpenSQLDataTable(sql, out dt);
            }
            if (dt.Rows.Count > 0)
            {
                // Nazwisko is cast directly, so a NULL surname would throw; Imie and ImieDrugie
                // are appended only when not NULL.
                UIDp = (Guid)dt.Rows[0]["UID"];
                tbPrac.Text = Convert.ToString(dt.Rows[0]["NrEto"]);
                lblPrac.Text = (String)dt.Rows[0]["Nazwisko"];
                if (dt.Rows[0]["Imie"] != System.DBNull.Value)
                    lblPrac.Text += " " + (String)dt.Rows[0]["Imie"];
                if (dt.Rows[0]["ImieDrugie"] != System.DBNull.Value)
                    lblPrac.Text += " " + (String)dt.Rows[0]["ImieDrugie"];
            }
            else
            {
                UIDp = Guid.Empty;
                tbPrac.Text = "";
                lblPrac.Text = "";
            }
        }

        void btnZadanie_Click(object sender, EventArgs e)
        {
            WyszukajZadanie();
        }

        /// <summary>
        /// F_SearchForm fills the &lt;DisplayFields&gt; and &lt;SearchFields&gt; placeholders from
        /// the field arrays, filtering fksBudzet_Zad by Symbol or Nazwa. On OK the Symbol key goes
        /// into tbZadanie, with a null key giving empty text; cancelling leaves tbZadanie
        /// unchanged.
        /// </summary>
        void WyszukajZadanie()
        {
            lanroVio.F_SearchForm f = new lanroVio.F_SearchForm();
            f.KeyField = "Symbol";
            f.KeyFieldVisble = true;
            f.Fields4Filter = new String[2] { "Symbol", "Nazwa" };
            f.Fields4FilterType = new String[2] { "S", "S" };
            f.FieldsNames = new String[2] { "Symbol", "Nazwa" };
            f.DefaultField = "Symbol";
            f.SearchQuery =
                "SELECT <DisplayFields>  from fksBudzet_Zad WHERE <SearchFields> ORDER BY Symbol";
            f.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            f.AlwaysReturnResults = true;
            if (f.ShowDialog() == DialogResult.OK)
            {
                tbZadanie.Text = f.KeyValue == null ? String.Empty : Convert.ToString(f.KeyValue);
            }
        }

        /// <summary>
        /// Delete clears the cbPokaz2 selection for every report except fk_KsiegaG, where the
        /// choice cannot be emptied this way.
        /// </summary>
        void cbPokaz2_KeyDown(object sender, KeyEventArgs e)
        {
            if (_iNrZest != zest.fk_KsiegaG && e.KeyCode == Keys.Delete)
            {
                cbPokaz2.SelectedItem = null;
            }
        }

        /// <summary>
        /// Ignored entirely for fk_RejMkWplaty. Checking the empty-period box clears the period and
        /// OkrSpr, and unchecks chInneOkr only when that box is shown, so the two are never checked
        /// together.
        /// </summary>
        void chPustyOkr_Click(object sender, EventArgs e)
        {
            if (_iNrZest == zest.fk_RejMkWplaty)
                return;
            if (chPustyOkr.Checked)
            {
                cbOkres.SelectedItem = null;        //wywołuje zmianę
                OkrSpr = "";
                if (chInneOkr.Visible)
                {
                    chInneOkr.Checked = false;
                }
            }
        }

        /// <summary>
        /// chInneOkr can stay checked only while cbOkres holds a named period other than "ROK
        /// OBROTOWY"; otherwise it is unchecked at once and chPustyOkr is left alone.
        /// </summary>
        void chInneOkr_Click(object sender, EventArgs e)
        {
            if (chInneOkr.Checked)
            {
                if (cbOkres.Text.Length == 0 || cbOkres.Text == "ROK OBROTOWY")
                {
                    chInneOkr.Checked = false;
                    return;
                }
                if (chPustyOkr.Visible)
                {
                    chPustyOkr.Checked = false;
                }
            }
        }

        /// <summary>
        /// Every handled case builds a setting key from _iNrZest's text plus a suffix, reads the
        /// saved template name with an empty default, and substitutes a built-in name when nothing
        /// is saved. It then selects that exact name in cbSzablon, falling back to index 0. The
        /// fallback requires cbSzablon to have items. A Co value without a case, such as 3, leaves
        /// the selection unchanged.
        /// </summary>
        void UstawSzablon(byte Co)      // 1 - potwierdzenie sald, 2 - Należności i Zobowiązania ze Spr Rap, 4 - Rejestr Sprzedaży wg kontrahenta, 5 - Zestawienie zobowiązań kontrahenta, 6 - Rejestr Sprzedaży z dowolnego zesteawienia, 7 - Należności i Zobowiązania z Potwiedzeń Sald, 8 - Księga F-K
        {
            String S = "", Suf = "";

            switch (Co)
            {
                // Unlike the other cases, the key suffix is S while the default name uses Suf.
                // With cbPokaz2 index 2 and chPuste unchecked, S becomes "SZ" and Suf "", giving
                // default "fk_PotwSald". With another index and chPuste checked, S becomes "ZW"
                // and Suf "Z", giving "fk_PotwSaldZ".
                case 1:
                    if (cbPokaz2.SelectedIndex == 2)
                        S = "S";
                    else
                        S = "Z";
                    if (chPuste.Checked)
                    {
                        if (S == "S")
                            Suf = "W";
                        else
                            Suf = "Z";      //należności w walucie/zobowiązania w walucie
                        S += "W";           //tylko w walucie
                    }
                    else
                    {
                        S += "Z";
                        if (S == "SZ")
                            Suf = "";
                        else
                            Suf = "Z";  //należności w walucie/zobowiązania w PLN-ie
                    }
                    S = frmSettings.GetSettingValue(this, _iNrZest.ToString() + S, "");
                    if (S.Length == 0)
                        S = "fk_PotwSald" + Suf; //nazwa domyślnego szablonu
                    // FindStringExact returns -1 when no item matches, which clears the selection,
                    // so the next check moves to the first template.
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(S);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                case 2:     //"fk_NalZobS","fk_NalZobSW","fk_NalZobZ","fk_NalZobZW","fk_NalZobWS","fk_NalZobWSW","fk_NalZobWZ","fk_NalZobWZW","fk_NalZobDrS","fk_NalZobDrSW","fk_NalZobDrZ","fk_NalZobDrZW","fk_NalZobDrWS","fk_NalZobDrWSW","fk_NalZobDrWZ","fk_NalZobDrWZW"
                    // cbPokaz4 index 1 or 2 gives suffix "W" and default "fk_NalZobSW"; any other
                    // index gives "fk_NalZobS".
                    if (cbPokaz4.SelectedIndex == 1 || cbPokaz4.SelectedIndex == 2)      //nie chodzi tylko W - zeby mogla ustawic w walucie
                        Suf = "W";
                    S = frmSettings.GetSettingValue(this, _iNrZest.ToString() + Suf, "");
                    if (S.Length == 0)
                        S = "fk_NalZobS" + Suf; //nazwa domyślnego szablonu
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(S);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                // A checked chPuste gives suffix "gr", so the default becomes "fk_RejSSgr".
                case 4:
                    if (chPuste.Checked)        //puste w walucie
                        Suf = "gr";
                    S = frmSettings.GetSettingValue(this, _iNrZest.ToString() + Suf, "");
                    if (S.Length == 0)
                        S = "fk_RejSS" + Suf; //nazwa domyślnego szablonu
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(S);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                case 5:     // "fk_RejZZ", "fk_RejZZi"
                    // The suffix "i" (default "fk_RejZZi") applies only when cbPokaz2 has text and
                    // index 1 or 2 is selected.
                    if (cbPokaz2.Text.Length > 0)
                    {                       //Szczegółowo lub grafika dla kosztów
                        if (cbPokaz2.SelectedIndex == 1 || cbPokaz2.SelectedIndex == 2)
                            Suf = "i";
                    }
                    S = frmSettings.GetSettingValue(this, _iNrZest.ToString() + Suf, "");
                    if (S.Length == 0)
                        S = "fk_RejZZ" + Suf; //nazwa domyślnego szablonu
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(S);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                case 6:
                    // The text check short-circuits first, so dtWyb1 is indexed by SelectedIndex
                    // only when something is chosen. A Typ of 1 or 4 gives suffix "i" and default
                    // "fk_RejSZi".
                    if (cbWyb1.Text.Length > 0 && (Convert.ToInt32(dtWyb1.Rows[cbWyb1.SelectedIndex]["Typ"]) == 1
                        || Convert.ToInt32(dtWyb1.Rows[cbWyb1.SelectedIndex]["Typ"]) == 4))        //Koszty
                        Suf = "i";
                    S = frmSettings.GetSettingValue(this, _iNrZest.ToString() + Suf, "");
                    if (S.Length == 0)
                        S = "fk_RejSZ" + Suf; //nazwa domyślnego szablonu
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(S);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                case 7:
                    if (chPuste.Checked)
                        Suf = "W";
                    S = frmSettings.GetSettingValue(this, _iNrZest.ToString() + Suf, "");
                    if (S.Length == 0)
                        S = "fk_NalZobPS" + Suf; //nazwa domyślnego szablonu
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(S);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                // The setting key uses suffix "W", but the built-in default is "fk_KsiegaGWaluta",
                // not "fk_KsiegaGW".
                case 8:
                    if (chZero.Checked)        //ksiega  glowna uwzglednij zero
                        Suf = "W";
                    S = frmSettings.GetSettingValue(this, _iNrZest.ToString() + Suf, "");
                    if (S.Length == 0)
                    {
                        if (chZero.Checked)        //ksiega  glowna uwzglednij zero w walucie
                            S = "fk_KsiegaGWaluta";
                        else
                            S = "fk_KsiegaG";
                    }
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(S);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
            }
        }

        void cbPokaz2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reacts only while chPuste has focus, so changes made in code do not re-pick the
        /// template. fk_RejSS maps to case 4 and fk_NalZobPS to case 7.
        /// </summary>
        void chPuste_CheckedChanged(object sender, EventArgs e)
        {
            if (chPuste.Focused)
            {
                if (_iNrZest == zest.fk_RejSS)
                {
                    UstawSzablon(4);
                }
                else
                    if (_iNrZest == zest.fk_NalZobPS)
                        UstawSzablon(7);
            }
        }


        /// <summary>
        /// The focus check limits template changes to user selections on the fk_NalZobS report.
        /// </summary>
        void cbPokaz4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_iNrZest == zest.fk_NalZobS)     //Należności i Zobowiązania
            {
                if (cbPokaz4.Focused)
                    UstawSzablon(2);
            }
        }

        /// <summary>
        /// Builds an inclusion condition. Example: PWstaw "Liczba" with "422-430,430-,-455,496"
        /// yields "( Liczba BETWEEN 422 AND 430 ) OR Liczba &gt;= 430 OR Liczba &lt;= 455 OR Liczba
        /// = 496". Empty items and items that LiczbaSQL rejects are dropped, so an empty or fully
        /// invalid list returns "".
        /// </summary>
        String Ciag_l(String PWstaw, String SLista)           //np. PWstaw ="Liczba", SLista = "422-430,430-,-455,496"
        {
            String Z = "";
            String Pl;
            Int32 Ind = 0;
            String W = "";

            Z = SLista.Trim();
            while (Z.Length > 0)
            {
                // Items are split at the first comma each pass; the remainder is processed on the
                // next loop.
                Ind = Z.IndexOf(",");
                if (Ind > -1)
                {
                    Pl = Z.Substring(0, Ind);
                    Z = Z.Substring(Ind + 1, Z.Length - Ind - 1);
                }
                else
                {
                    Pl = Z;
                    Z = "";
                }
                Pl = Pl.Trim();
                if (Pl.Length > 0)
                {
                    // The first hyphen splits a range, so negative numbers cannot be expressed. An
                    // item like "1-2-3" yields an upper bound of "2-3", which fails parsing, and
                    // the whole item is dropped.
                    Ind = Pl.IndexOf("-");
                    if (Ind > -1)
                    {
                        if (Ind == 0)
                        {
                            String Do = LiczbaSQL(Pl.Substring(1, Pl.Length - 1));
                            if (Do != null)
                                W += " OR " + PWstaw + " <= " + Do;
                        }
                        else if (Ind == Pl.Length - 1)
                        {
                            String Od = LiczbaSQL(Pl.Substring(0, Ind));
                            if (Od != null)
                                W += " OR " + PWstaw + " >= " + Od;
                        }
                        else
                        {
                            String Od = LiczbaSQL(Pl.Substring(0, Ind));
                            String Do = LiczbaSQL(Pl.Substring(Ind + 1, Pl.Length - Ind - 1));
                            if (Od != null && Do != null)
                                W += " OR ( " + PWstaw + " BETWEEN " + Od + " AND " + Do + " )";
                        }
                    }
                    else
                    {
                        String Wart = LiczbaSQL(Pl);
                        if (Wart != null)
                            W += " OR " + PWstaw + " = " + Wart;
                    }
                }
            }
            // Any non-empty result starts with " OR ", so removing four characters leaves the
            // first condition.
            if (W.Length > 4)
                W = W.Substring(4, W.Length - 4).Trim();        //sciete pierwszy OR
            return W;
        }

        /// <summary>
        /// Builds the complement of Ciag_l, excluding each item and joining with AND. The same
        /// example yields "( Liczba &lt; 422 OR Liczba &gt; 430 ) AND Liczba &lt; 430 AND Liczba
        /// &gt; 455 AND Liczba &lt;&gt; 496". Open-ended items flip their bound, so "-455" excludes
        /// everything up to 455.
        /// </summary>
        String Ciag_b(String PWstaw, String SLista)           //np. PWstaw ="Liczba", SLista = "422-430,430-,-455,496"
        {
            String Z = "";
            String Pl;
            Int32 Ind = 0;
            String W = "";

            Z = SLista.Trim();
            while (Z.Length > 0)
            {
                Ind = Z.IndexOf(",");
                if (Ind > -1)
                {
                    Pl = Z.Substring(0, Ind);
                    Z = Z.Substring(Ind + 1, Z.Length - Ind - 1);
                }
                else
                {
                    Pl = Z;
                    Z = "";
                }
                Pl = Pl.Trim();
                if (Pl.Length > 0)
                {
                    Ind = Pl.IndexOf("-");
                    if (Ind > -1)
                    {
                        if (Ind == 0)
                        {
                            String Do = LiczbaSQL(Pl.Substring(1, Pl.Length - 1));
                            if (Do != null)
                                W += " AND " + PWstaw + " > " + Do;
                        }
                        else if (Ind == Pl.Length - 1)
                        {
                            String Od = LiczbaSQL(Pl.Substring(0, Ind));
                            if (Od != null)
                                W += " AND " + PWstaw + " < " + Od;
                        }
                        else
                        {
                            String Od = LiczbaSQL(Pl.Substring(0, Ind));
                            String Do = LiczbaSQL(Pl.Substring(Ind + 1, Pl.Length - Ind - 1));
                            if (Od != null && Do != null)
                                W += " AND ( " + PWstaw + " < " + Od + " OR " + PWstaw + " > " + Do + " )";
                        }
                    }
                    else
                    {
                        String Wart = LiczbaSQL(Pl);
                        if (Wart != null)
                            W += " AND " + PWstaw + " <> " + Wart;
                    }
                }
            }
            // Any non-empty result starts with " AND ", so five characters are removed.
            if (W.Length > 5)
                W = W.Substring(5, W.Length - 5).Trim();        //sciete pierwszy AND
            return W;
        }

        /// <summary>
        /// Accepts digits with an optional decimal point and surrounding whitespace under the
        /// invariant culture. "12.5" gives "12.5", while "12,5", "-3" and "1e3" give null.
        /// Re-formatting the parsed decimal means the returned text contains only digits and at
        /// most one point.
        /// </summary>
        private static String LiczbaSQL(String S)     //liczba z listy jako literał SQL, null gdy to nie liczba
        {
            decimal d;
            if (decimal.TryParse(S, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            return null;
        }

        /// <summary>
        /// Both selection events route to case 6 for the fk_RejSZ report, only while the user has
        /// focus on cbWyb1.
        /// </summary>
        void cbWyb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbWyb1.Focused)
                if (_iNrZest == zest.fk_RejSZ)
                    UstawSzablon(6);
        }

        void cbWyb1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbWyb1.Focused)
                if (_iNrZest == zest.fk_RejSZ)
                    UstawSzablon(6);
        }

        /// <summary>
        /// Only for fk_KosztyR. After the modal F_KosztyR editor closes, the current cbAlg UID is
        /// captured before rebinding, because the reload replaces the list and its selection. cbAlg
        /// is refilled from fktKosztyWykaz for JK, excluding Nr -1, and shows "Nr - Nazwa". The
        /// earlier choice is then reselected by UID.
        /// </summary>
        void btnAlg_Click(object sender, EventArgs e)
        {
            Guid id = Guid.Empty;

            if (_iNrZest == zest.fk_KosztyR)
            {
                using (P88_FK.F_KosztyR f = new P88_FK.F_KosztyR(JK))
                {
                    f.ShowDialog();
                    if (cbAlg.Text.Length > 0)
                        id = (Guid)cbAlg.SelectedValue;
                    dtAlg = new DataTable();
                    lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT Napis=Convert(nvarchar(10),Nr)+' - '+IsNull(Nazwa,''), * 
                            FROM  fktKosztyWykaz WHERE(JK ={0}) AND (Nr <> -1) ORDER BY Nr", JK), out dtAlg);
                    cbAlg.DisplayMember = "Napis";
                    cbAlg.ValueMember = "UID";
                    cbAlg.DataSource = dtAlg;
                    if (id != Guid.Empty)
                        cbAlg.SelectedValue = id;
                    // Focus failures are swallowed so that refreshing the list never raises an
                    // error to the user.
                    try
                    {
                        cbAlg.Focus();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Keeps UIDb in step with tbBud. Empty text clears it. An existing UIDb is kept only if
        /// its building's NrEwid equals the untrimmed text exactly. Otherwise the first building
        /// whose NrEwid matches the trimmed text is used, and no match leaves UIDb Empty.
        /// </summary>
        void tbBud_Leave(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if (tbBud.TextLength == 0)
            {
                UIDb = Guid.Empty;
                return;
            }
            if (UIDb != Guid.Empty)
            {
                lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT NrEwid FROM cztBudynki  WHERE UID='{0}'", UIDb), out dt);
                if (dt.Rows.Count == 0)
                    UIDb = Guid.Empty;
                else
                {
                    if (tbBud.Text != (String)dt.Rows[0]["NrEwid"])
                        UIDb = Guid.Empty;
                }
            }
            if (UIDb == Guid.Empty)
            {
                dt = new DataTable();
                lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT UID FROM cztBudynki  WHERE NrEwid='{0}'", tbBud.Text.Trim().Replace("'", "''")), out dt);
                if (dt.Rows.Count != 0)
                    UIDb = (Guid)dt.Rows[0]["UID"];
            }
        }

        /// <summary>
        /// For fk_KsiegaG, checking chZero hides panMaskiBez and panPuste, and unchecking shows
        /// them again. Each click also re-picks the template through case 8.
        /// </summary>
        void chZero_Click(object sender, EventArgs e)
        {
            if (_iNrZest == zest.fk_KsiegaG)
            {
                if (chZero.Checked)
                {
                    panMaskiBez.Visible = false;
                    panPuste.Visible = false;
                }
                else
                {
                    panMaskiBez.Visible = true;
                    panPuste.Visible = true;
                }
                UstawSzablon(8);
            }
        }

        /// <summary>
        /// Przy opuszczeniu kontrolki wybierającej odbiorcę przypisuje adres email do mailToAddress na podstawie tabeli tblKlienci
        /// </summary>
        void tbKontrW_Leave(object sender, EventArgs e)
        {
            // Only the two balance-confirmation reports look up an email; for other reports
            // mailToAddress is left as it was.
            if (_iNrZest == zest.fk_PotwSaldZ || _iNrZest == zest.fk_PotwSaldW)       //Potwierdzenia sald zobowiązania
            {
                if (tbKontrW.Text.Length > 0)
                {
                    MailKontr(tbKontrW.Text);
                }
                else
                    mailToAddress = string.Empty;
            }
        }
        /// <summary>
        /// The email is reset first. A Kontr value that does not parse as a long skips the query,
        /// leaving dt empty and the address empty. panInfo is shown only when a non-empty Nal_EMAIL
        /// was found, while lblInfo text is set on every call.
        /// </summary>
        void MailKontr(String Kontr)        //Sprawdzamy czy jest EMail dla tego kontrahenta
        {
            mailToAddress = string.Empty;
            DataTable dt = new DataTable();
            long idOdb;
            if (long.TryParse(Kontr.Trim(), out idOdb))
                lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Nal_EMAIL FROM tblKlienci where IDOdbiorcy= {0}", idOdb), out dt);
            if (dt.Rows.Count != 0 && dt.Rows[0]["Nal_EMAIL"] != DBNull.Value)
                mailToAddress = (String)dt.Rows[0]["Nal_EMAIL"];
            panInfo.Visible = mailToAddress != string.Empty;
            lblInfo.Text = "Klient podał e-mail dla należności";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on explicit
            // disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
