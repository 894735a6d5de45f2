/*
 * Collects parameters for a JPK-VAT version 3 report, which are an accounting unit, a fiscal year
 * and a range of reporting periods. It fetches sale and purchase rows from the jpk_Sprzedaz and
 * jpk_Zakup stored procedures and can merge in rows from picked JPK-VAT XML files. It then
 * serializes the result and stores it through GARRILIAHelperClass.SaveXMLToDatabase. On load the
 * combos fill in a fixed chain: units first, then the chosen unit's company data, then fiscal
 * years, whose selection fills both period combos. The Generuj button runs every Validating
 * handler, then GenerateIt writes back edited company data and calls GenerateJPK_VAT3. The fields
 * _JK, _OkrSpr and listXML carry state from the constructor and the file picker into generation,
 * and CurrID hands the saved row's ID back to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using lanroVio;

namespace GARRILIA
{
    public partial class F_JPK_FK : Form
    {
        /// <summary>
        /// Created in the constructor from the designer Name, before Load reassigns Name.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// Stays -1 until SaveXMLToDatabase returns an ID of 0 or more; the caller reads it through
        /// CurrID after the form closes with OK.
        /// </summary>
        int _IDPozDekl = -1;
        public int CurrID { get { return _IDPozDekl; } }
        
        /// <summary>
        /// Accounting units bound to cbJK as its data source; OpenPar also writes its one-row NIP
        /// and company-name result into this field.
        /// </summary>
        DataTable fksJednKalk = new DataTable();
        DataTable dtPar = new DataTable();
        /// <summary>
        /// Fiscal years with Symbol, DataOd and DataDo, newest first; the row selected in cbRokObr
        /// gives the date bounds for the period query.
        /// </summary>
        DataTable dtRokObr = new DataTable();
        /// <summary>
        /// Reporting periods of the selected fiscal year for the start combo; dtOkresSprDo holds a
        /// separate copy for the end combo.
        /// </summary>
        DataTable dtOkresSprOd = new DataTable();
        /// <summary>
        /// A copy rather than the same table, because two combos bound to one DataTable share a
        /// CurrencyManager and would always show the same selection.
        /// </summary>
        DataTable dtOkresSprDo = new DataTable();
        /// <summary>
        /// -1 means the caller did not preselect a unit.
        /// </summary>
        short _JK = -1;
        /// <summary>
        /// Empty means no preselected period; otherwise a period Symbol used to pick both the
        /// fiscal year and the start and end periods.
        /// </summary>
        string _OkrSpr = string.Empty;

        /// <summary>
        /// JK and OkrSpr let the caller preselect a unit and a period; -1 and an empty string leave
        /// the defaults chosen during Load.
        /// </summary>
        public F_JPK_FK(short JK, string OkrSpr)
        {
            InitializeComponent();
            // Clearing both pickers means the procedures receive NULL for the sale-date range
            // unless the user sets a date.
            dtpDataSprzedazyOd.Value = null;
            dtpDataSprzedazyDo.Value = null;
            // Uses the designer Name, since Load overwrites Name later.
            this.frmSettings = new FormSettingStore(this.Name);
            if (JK != -1)
            {
                _JK = JK;
            }
            if (OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }
        }

        #region Metody

        /// <summary>
        /// Loads all accounting units ordered by name into cbJK and selects the caller's unit if
        /// one was passed; OpenPar reads this selection, so Load calls this first.
        /// </summary>
        private void OpenJK()
        {
            this.fksJednKalk = new DataTable();
            CommonInfo.OpenSQLDataTable("SELECT JK, Nazwa  FROM fksJednKalk ORDER BY Nazwa", out this.fksJednKalk);
            this.cbJK.DisplayMember = "Nazwa";
            this.cbJK.ValueMember = "JK";
            this.cbJK.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            // DataSource is assigned after DisplayMember and ValueMember, so the binding uses
            // Nazwa for text and JK for values from the start.
            this.cbJK.DataSource = fksJednKalk;
            if (_JK != -1)
            {
                cbJK.SelectedValue = _JK;
            }
        }

        /// <summary>
        /// Fills cbRokObr with fiscal years, picks one by the preselected period or by the current
        /// year, and then fills the period combos for it.
        /// </summary>
        private void OpenRokObr()
        {
            this.dtRokObr = new DataTable();
            CommonInfo.OpenSQLDataTable("select Symbol, DataOd, DataDo from tblOkresySpraw ORDER BY DataOd DESC", out this.dtRokObr);
            this.cbRokObr.DisplayMember = "Symbol";
            this.cbRokObr.ValueMember = "Symbol";
            this.cbRokObr.DataSource = dtRokObr;
            // Starts with no selection, so the fallback below can test for an empty Text to see
            // whether anything was chosen.
            cbRokObr.SelectedItem = null;
            if (_OkrSpr != string.Empty)
            {
                // Finds the fiscal year whose DataOd to DataDo range contains the start date of
                // the preselected period in fksOkresySpraw; the symbol has single quotes doubled
                // to stay inside its literal.
                DataTable dtTmp = new DataTable();
                CommonInfo.OpenSQLDataTable(string.Format(
                    @"select r.Symbol from fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo WHERE o.Symbol='{0}' ", _OkrSpr.Replace("'", "''")), out dtTmp);
                if (dtTmp.Rows.Count > 0)
                {
                    // DataRow column lookup falls back to a case-insensitive match, so "symbol"
                    // reads the Symbol column.
                    cbRokObr.SelectedValue = ((string)dtTmp.Rows[0]["symbol"]);
                }
            }
            // Fallback when no period was passed or no year matched: rows are newest first, so the
            // first year whose DataOd falls in the current calendar year is taken.
            if (cbRokObr.Text.Length == 0)
            {
                for (int i = 0; i < dtRokObr.Rows.Count; i++)
                {
                    if (((System.DateTime)dtRokObr.Rows[i]["DataOd"]).Year == System.DateTime.Now.Year)
                    {
                        cbRokObr.SelectedValue = (dtRokObr.Rows[i]["Symbol"] as string ?? string.Empty);
                        break;
                    }
                }
            }
            // Called directly because cbRokObr_SelectedIndexChanged only reacts while the combo is
            // focused, and the selections above are made in code.
            OpenOkresySpraw();
        }

        /// <summary>
        /// Fills both period combos with periods lying wholly inside the selected fiscal year and
        /// preselects a period, either the caller's or one matching the current month.
        /// </summary>
        private void OpenOkresySpraw()
        {
            this.dtOkresSprOd = new DataTable();
            this.dtOkresSprDo = new DataTable();
            // Without a selected year there are no date bounds, so the fresh period tables stay
            // empty and nothing is bound.
            if ((cbRokObr.SelectedItem == null) || (cbRokObr.SelectedValue == System.DBNull.Value)) return;

            System.DateTime dtOd = (System.DateTime)((System.Data.DataRowView)cbRokObr.SelectedItem)["DataOd"];
            System.DateTime dtDo = (System.DateTime)((System.Data.DataRowView)cbRokObr.SelectedItem)["DataDo"];
            // Dates are written as yyyyMMdd literals, which SQL Server reads the same under any
            // language setting; a period counts only if both its start and its end lie within the
            // year.
            CommonInfo.OpenSQLDataTable(string.Format("select Symbol, DataOd, DataDo from fksOkresySpraw WHERE DataOd >= '{0:yyyyMMdd}' AND DataDo <= '{1:yyyyMMdd}' ORDER BY DataOd DESC", dtOd, dtDo), out this.dtOkresSprOd);
            this.cbOkresOd.DisplayMember = "Symbol";
            this.cbOkresOd.ValueMember = "Symbol";
            this.cbOkresOd.DataSource = dtOkresSprOd;
            cbOkresOd.SelectedItem = null;
            // Copy duplicates rows in the same order, so index i addresses the same period in both
            // tables.
            dtOkresSprDo = dtOkresSprOd.Copy();
            this.cbOkresDo.DisplayMember = "Symbol";
            this.cbOkresDo.ValueMember = "Symbol";
            this.cbOkresDo.DataSource = dtOkresSprDo;
            cbOkresDo.SelectedItem = null;
            // A preselected period becomes both start and end, giving a one-period range.
            if (_OkrSpr != string.Empty)
            {
                cbOkresOd.SelectedValue = _OkrSpr;
                cbOkresDo.SelectedValue = _OkrSpr;
            }
            // Otherwise the period whose DataOd month equals the current month is chosen; only the
            // month is compared, and with rows newest first the latest such period wins.
            if (cbOkresOd.Text.Length == 0)
            {
                for (int i = 0; i < dtOkresSprOd.Rows.Count; i++)
                {
                    if (((System.DateTime)dtOkresSprOd.Rows[i]["DataOd"]).Month == System.DateTime.Now.Month)
                    {
                        // Reads from the copy, which holds the same Symbol at index i as
                        // dtOkresSprOd.
                        cbOkresOd.SelectedValue = (dtOkresSprDo.Rows[i]["Symbol"] as string ?? string.Empty);
                        cbOkresDo.SelectedValue = (dtOkresSprDo.Rows[i]["Symbol"] as string ?? string.Empty);
                        break;
                    }
                }
            }
        }

        DataTable tslGminy = new DataTable();
        DataTable fksWojewodztwa = new DataTable();

        private void OpenfksWojewodztwa()
        {
        }

        /// <summary>
        /// Loads the selected unit's NIP and company name into the Dane firmy tab and keeps the
        /// loaded text in each box's Tag, so GenerateIt can tell whether the user edited them.
        /// </summary>
        private void OpenPar()
        {
            dtPar = new DataTable();
            // With no unit selected the two boxes keep whatever they showed before.
            if ((cbJK.SelectedItem == null) || (cbJK.SelectedValue == System.DBNull.Value)) return;
            // The JK value is converted to int and written as a bare integer literal in the WHERE
            // clause.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT NIP, NazwaFirmy FROM fksJednKalk WHERE JK={0}", Convert.ToInt32(cbJK.SelectedValue)), out fksJednKalk, true);
            if (fksJednKalk.Rows.Count > 0)
            {
                tbNIP.Text = (fksJednKalk.Rows[0]["NIP"] as string ?? string.Empty);
                tbNIP.Tag = (tbNIP.Text);
                // Each box's MaxLength is taken from the column MaxLength reported by the loaded
                // table, so an edit cannot outgrow what ZapiszDaneJK writes back.
                tbNIP.MaxLength = fksJednKalk.Columns["NIP"].MaxLength;
                tbNazwaFirmy.Text = (fksJednKalk.Rows[0]["NazwaFirmy"] as string ?? string.Empty);
                tbNazwaFirmy.Tag = (tbNazwaFirmy.Text);
                tbNazwaFirmy.MaxLength = fksJednKalk.Columns["NazwaFirmy"].MaxLength;
            }
            else
            {
                // No matching unit row clears both boxes and their Tags, so an empty box then
                // counts as unchanged.
                tbNIP.Text = string.Empty;
                tbNIP.Tag = (string.Empty);
                tbNazwaFirmy.Text = string.Empty;
                tbNazwaFirmy.Tag = (string.Empty);
            }
        }

        #endregion

        #region Procedury

        /// <summary>
        /// Entry point after successful validation: edited company data is written back first, so
        /// the unit record holds the same NIP and name that go into the report.
        /// </summary>
        private void GenerateIt()
        {
            // Tag holds the text OpenPar loaded; a difference in either box triggers one update
            // that writes both columns.
            if (this.tbNIP.Text != (string)tbNIP.Tag || this.tbNazwaFirmy.Text != (string)tbNazwaFirmy.Tag)
            {
                ZapiszDaneJK();
            }

            GenerateJPK_VAT3();
        }

        /// <summary>
        /// Shows or hides the progress bar together with its three counter labels.
        /// </summary>
        private void PBarSetVisibility(bool setVisible)
        {
            progressBar.Visible = setVisible;
            lblZero.Visible = setVisible;
            lblProgress.Visible = setVisible;
            lblMax.Visible = setVisible;
        }

        #region Obsługa JPK

        /// <summary>
        /// Builds the report in one pass: it runs the two procedures around a temporary table and
        /// maps their rows into JPK_VAT_3 objects while summing the tax control totals. It then
        /// appends rows from the files in listXML, serializes to a temp file and saves it. The form
        /// stays disabled throughout and is re-enabled on each return path.
        /// </summary>
        private void GenerateJPK_VAT3()
        {
            DataTable dtSprzedaz = new DataTable();
            DataTable dtZakup = new DataTable();
            // Hidden while data is fetched; shown again once the row counts are known.
            PBarSetVisibility(false);

            // Blocks user input for the whole run; every exit below sets Enabled back to true.
            this.Enabled = false;
            // Without a fiscal year there are no procedure parameters, so generation ends before
            // any database work.
            if ((cbRokObr.SelectedItem == null) || (cbRokObr.SelectedValue == System.DBNull.Value))
            {
                this.Enabled = true;
                return;
            }
            // A modeless window with step messages and no bar covers the database phase and closes
            // before the XML mapping starts.
            F_ProgressForm fp = new F_ProgressForm();
            fp.HideProgressBar = true;
            fp.InfoMsg = "Przygotowuję dane do JPK";
            fp.Show();
            fp.StepMsg = "Tworzę tabelę tymczasową";
            // Drops a leftover #jpkVatD first so the CREATE below does not fail if the same
            // session still holds one.
            CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#jpkVatD')) IS NOT NULL) DROP TABLE #jpkVatD");
            // The table exists only between this CREATE and the DROP after both procedure calls;
            // ID is an identity column, so inserted rows get consecutive numbers.
            CommonInfo.ExecuteNonQuerySQL(
               @"CREATE TABLE #jpkVatD (Typ varchar(1),Wersja int,Lp int,DataSZ datetime,DataW datetime,Faktura nvarchar(30),
                        K10 money,K11 money,K12 money,K13 money,K14 money,K15 money,K16 money,K17 money,K18 money,K19 money,K20 money,
                        K21 money,K22 money,K23 money,K24 money,K25 money,K26 money,K27 money,K28 money,K29 money,K30 money,K31 money,
                        K32 money,K33 money,K34 money,K35 money,K36 money,K37 money,K38 money,K39 money, K42 money,K43 money,K44 money,
                        K45 money,K46 money,K47 money,K48 money,K49 money,K50 money,
                        NazwaK nvarchar(255),NIP nvarchar(20),AdresK nvarchar(250),Plik nvarchar(255),ID int IDENTITY(1,1) NOT NULL)");

            fp.StepMsg = "Pobieram dane o sprzedaży";
            // Parameters in order: the unit as short, the fiscal-year symbol, the start and end
            // period symbols and the optional date range. Then come the optional customer ID, the
            // constant 2, the all-units flag as 1 or 0, the declaration suffix, the declaration
            // version and the constant 0. Dates use escaped quotes, so a chosen day becomes a
            // quoted yyyyMMdd literal while an empty picker becomes bare NULL. The suffix is the
            // cbTypDekl text after four characters: VAT-7 gives 7, VAT-7K gives 7K.
            CommonInfo.OpenSQLDataTable(String.Format("exec [dbo].[jpk_Sprzedaz] {0}, '{1}', '{2}', '{3}', {4}, {5}, {6}, {7}, {8}, '{9}', {10}, {11}",
                Convert.ToInt16(cbJK.SelectedValue),
                Convert.ToString(cbRokObr.SelectedValue).Replace("'", "''"),
                Convert.ToString(cbOkresOd.SelectedValue).Replace("'", "''"),
                Convert.ToString(cbOkresDo.SelectedValue).Replace("'", "''"),
                dtpDataSprzedazyOd.Value == null ? "NULL" : ((DateTime)dtpDataSprzedazyOd.Value).ToString("\\'yyyyMMdd\\'"),
                dtpDataSprzedazyDo.Value == null ? "NULL" : ((DateTime)dtpDataSprzedazyDo.Value).ToString("\\'yyyyMMdd\\'"),
                tbIDOdbiorcy.TextLength == 0 ? "NULL" : tbIDOdbiorcy.Text,
                2,
                chbWszystkieJedn.Checked ? 1 : 0,
                cbTypDekl.Text.Substring(4, cbTypDekl.Text.Length - 4),
                Convert.ToInt16(cbWersjaDek.Text),
                0
                ), out dtSprzedaz);
            // Same parameter list as the sale call, so both halves of the report share the unit,
            // periods and filters.
            fp.StepMsg = "Pobieram dane o zakupie";
            CommonInfo.OpenSQLDataTable(String.Format("exec [dbo].[jpk_Zakup] {0}, '{1}', '{2}', '{3}', {4}, {5}, {6}, {7}, {8}, '{9}', {10}, {11}",
                Convert.ToInt16(cbJK.SelectedValue),
                Convert.ToString(cbRokObr.SelectedValue).Replace("'", "''"),
                Convert.ToString(cbOkresOd.SelectedValue).Replace("'", "''"),
                Convert.ToString(cbOkresDo.SelectedValue).Replace("'", "''"),
                dtpDataSprzedazyOd.Value == null ? "NULL" : ((DateTime)dtpDataSprzedazyOd.Value).ToString("\\'yyyyMMdd\\'"),
                dtpDataSprzedazyDo.Value == null ? "NULL" : ((DateTime)dtpDataSprzedazyDo.Value).ToString("\\'yyyyMMdd\\'"),
                tbIDOdbiorcy.TextLength == 0 ? "NULL" : tbIDOdbiorcy.Text,
                2,
                chbWszystkieJedn.Checked ? 1 : 0,
                cbTypDekl.Text.Substring(4, cbTypDekl.Text.Length - 4),
                Convert.ToInt16(cbWersjaDek.Text),
                0
                ), out dtZakup);
            // Dropped once both procedures have returned their rows into dtSprzedaz and dtZakup.
            CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#jpkVatD')) IS NOT NULL) DROP TABLE #jpkVatD");
            fp.Close();

            // Generowanie xml'a
            JPK_VAT_3.JPK_VAT_3 jpkdoc = new JPK_VAT_3.JPK_VAT_3();
            // No member of the form code is set here; its Value is read later and passed to
            // SaveXMLToDatabase.
            JPK_VAT_3.TNaglowekKodFormularza kodfrm = new JPK_VAT_3.TNaglowekKodFormularza();
            JPK_VAT_3.TNaglowek naglowek = new JPK_VAT_3.TNaglowek();
            JPK_VAT_3.JPKPodmiot1 podmiot1 = new JPK_VAT_3.JPKPodmiot1();
            JPK_VAT_3.JPKSprzedazCtrl sprzedzCtrl = new JPK_VAT_3.JPKSprzedazCtrl();
            JPK_VAT_3.JPKZakupCtrl zakupCtrl = new JPK_VAT_3.JPKZakupCtrl();
            JPK_VAT_3.JPKSprzedazWiersz sprzedWiersz;
            JPK_VAT_3.JPKZakupWiersz zakupWiersz;

            List<JPK_VAT_3.JPKSprzedazWiersz> sprzedazWiersze = new List<JPK_VAT_3.JPKSprzedazWiersz>();
            List<JPK_VAT_3.JPKZakupWiersz> zakupWiersze = new List<JPK_VAT_3.JPKZakupWiersz>();

            //Wspoldzielone
            naglowek.CelZlozenia = this.rbZlozenie.Checked ? (sbyte)0 : (sbyte)tbNrKorekty.TextAsInt();
            // CelZlozenia, set just above, is 0 for złożenie or the correction number in korekta
            // mode, e.g. 2 when nr korekty is 2; the form variant is fixed at 3.
            naglowek.WariantFormularza = 3;
            naglowek.DataWytworzeniaJPK = DateTime.Now;
            naglowek.KodFormularza = kodfrm;
            naglowek.NazwaSystemu = "GARRILIA";
            // Header bounds come from the DataOd of the start period row and the DataDo of the end
            // period row, so a three-period range runs from the first period's start to the third
            // period's end.
            naglowek.DataOd = (System.DateTime)((System.Data.DataRowView)(cbOkresOd.SelectedItem))["DataOd"];
            naglowek.DataDo = (System.DateTime)((System.Data.DataRowView)(cbOkresDo.SelectedItem))["DataDo"];

            // Dashes and spaces are stripped from the NIP, so 12-34 56 becomes 123456.
            podmiot1.NIP = tbNIP.Text.Replace("-", "").Replace(" ", "");
            podmiot1.PelnaNazwa = tbNazwaFirmy.Text;

            jpkdoc.Naglowek = naglowek;
            jpkdoc.Podmiot1 = podmiot1;

            // Sprzedaz
            lblMax.Text = (dtSprzedaz.Rows.Count + dtZakup.Rows.Count).ToString();
            // lblMax, set just above, shows the combined count of sale and purchase rows before
            // the bar appears.
            PBarSetVisibility(true);
            // Running sum for the sale control total; it is reset to 0 again before the purchase
            // loop and before each merged file.
            Decimal sumaJPK;
            sumaJPK = 0;
            for (int i = 0; i < dtSprzedaz.Rows.Count; i++)
            {
                sprzedWiersz = new JPK_VAT_3.JPKSprzedazWiersz();
                // LpSprzedazy keeps the procedure's own numbering, converted through int to a
                // plain integer string.
                sprzedWiersz.LpSprzedazy = (Convert.ToInt32(dtSprzedaz.Rows[i][("LpSprzedazy")]).ToString());
                sprzedWiersz.NrKontrahenta = dtSprzedaz.Rows[i]["NIP"] as string ?? string.Empty;
                // A sale row without NIP is still reported, with BRAK as the counterparty number.
                if (sprzedWiersz.NrKontrahenta.Length == 0)
                {
                    sprzedWiersz.NrKontrahenta = "BRAK";
                }

                sprzedWiersz.NazwaKontrahenta = dtSprzedaz.Rows[i]["NazwaK"] as string ?? string.Empty;
                sprzedWiersz.AdresKontrahenta = dtSprzedaz.Rows[i]["AdresK"] as string ?? string.Empty;
                // Because of the BRAK fallback, only a missing name or address stops generation
                // here; the message names the document from the Faktura column.
                if ((sprzedWiersz.NrKontrahenta.Length == 0) || (sprzedWiersz.NazwaKontrahenta.Length == 0) ||
                    (sprzedWiersz.AdresKontrahenta.Length == 0))
                {
                    MessageBox.Show("Dla potrzeb JPK sprzedaż potrzebne są nazwa oraz adres kontrahenta, brak tych danych dla dokumentu " + dtSprzedaz.Rows[i]["Faktura"]);
                    // Leaves before serialization, so listXML and its label stay as they are for
                    // the next attempt.
                    this.Enabled = true;
                    return;
                }

                sprzedWiersz.DowodSprzedazy = dtSprzedaz.Rows[i]["Faktura"] as string ?? string.Empty;
                // DataWyst is unboxed directly, so each sale row from the procedure must carry an
                // issue date.
                sprzedWiersz.DataWystawienia = (DateTime)dtSprzedaz.Rows[i]["DataWyst"];
                // DataSprzedazy is emitted only when the procedure supplies it and it differs from
                // the issue date; equal dates leave it unspecified.
                sprzedWiersz.DataSprzedazySpecified = (dtSprzedaz.Rows[i]["DataSprz"] != DBNull.Value);
                if (sprzedWiersz.DataSprzedazySpecified)
                {
                    if (sprzedWiersz.DataWystawienia == (DateTime)dtSprzedaz.Rows[i]["DataSprz"])
                    {
                        sprzedWiersz.DataSprzedazySpecified = false;
                    }
                    else
                    {
                        sprzedWiersz.DataSprzedazy = (DateTime)dtSprzedaz.Rows[i]["DataSprz"];
                    }
                }

                // Each K column maps to its K_ field: DBNull leaves the Specified flag false so
                // the field is omitted from the XML, and a value is unboxed as decimal, which
                // needs the money column to arrive as decimal.
                sprzedWiersz.K_10Specified = (dtSprzedaz.Rows[i]["K10"] != System.DBNull.Value);
                if (sprzedWiersz.K_10Specified) sprzedWiersz.K_10 = (decimal)dtSprzedaz.Rows[i]["K10"];
                sprzedWiersz.K_11Specified = (dtSprzedaz.Rows[i]["K11"] != System.DBNull.Value);
                if (sprzedWiersz.K_11Specified) sprzedWiersz.K_11 = (decimal)dtSprzedaz.Rows[i]["K11"];
                sprzedWiersz.K_12Specified = (dtSprzedaz.Rows[i]["K12"] != System.DBNull.Value);
                if (sprzedWiersz.K_12Specified) sprzedWiersz.K_12 = (decimal)dtSprzedaz.Rows[i]["K12"];
                sprzedWiersz.K_13Specified = (dtSprzedaz.Rows[i]["K13"] != System.DBNull.Value);
                if (sprzedWiersz.K_13Specified) sprzedWiersz.K_13 = (decimal)dtSprzedaz.Rows[i]["K13"];
                sprzedWiersz.K_14Specified = (dtSprzedaz.Rows[i]["K14"] != System.DBNull.Value);
                if (sprzedWiersz.K_14Specified) sprzedWiersz.K_14 = (decimal)dtSprzedaz.Rows[i]["K14"];
                sprzedWiersz.K_15Specified = (dtSprzedaz.Rows[i]["K15"] != System.DBNull.Value);
                if (sprzedWiersz.K_15Specified) sprzedWiersz.K_15 = (decimal)dtSprzedaz.Rows[i]["K15"];
                sprzedWiersz.K_16Specified = (dtSprzedaz.Rows[i]["K16"] != System.DBNull.Value);
                if (sprzedWiersz.K_16Specified) sprzedWiersz.K_16 = (decimal)dtSprzedaz.Rows[i]["K16"];
                sprzedWiersz.K_17Specified = (dtSprzedaz.Rows[i]["K17"] != System.DBNull.Value);
                if (sprzedWiersz.K_17Specified) sprzedWiersz.K_17 = (decimal)dtSprzedaz.Rows[i]["K17"];
                sprzedWiersz.K_18Specified = (dtSprzedaz.Rows[i]["K18"] != System.DBNull.Value);
                if (sprzedWiersz.K_18Specified) sprzedWiersz.K_18 = (decimal)dtSprzedaz.Rows[i]["K18"];
                sprzedWiersz.K_19Specified = (dtSprzedaz.Rows[i]["K19"] != System.DBNull.Value);
                if (sprzedWiersz.K_19Specified) sprzedWiersz.K_19 = (decimal)dtSprzedaz.Rows[i]["K19"];
                sprzedWiersz.K_20Specified = (dtSprzedaz.Rows[i]["K20"] != System.DBNull.Value);
                if (sprzedWiersz.K_20Specified) sprzedWiersz.K_20 = (decimal)dtSprzedaz.Rows[i]["K20"];
                sprzedWiersz.K_21Specified = (dtSprzedaz.Rows[i]["K21"] != System.DBNull.Value);
                if (sprzedWiersz.K_21Specified) sprzedWiersz.K_21 = (decimal)dtSprzedaz.Rows[i]["K21"];
                sprzedWiersz.K_22Specified = (dtSprzedaz.Rows[i]["K22"] != System.DBNull.Value);
                if (sprzedWiersz.K_22Specified) sprzedWiersz.K_22 = (decimal)dtSprzedaz.Rows[i]["K22"];
                sprzedWiersz.K_23Specified = (dtSprzedaz.Rows[i]["K23"] != System.DBNull.Value);
                if (sprzedWiersz.K_23Specified) sprzedWiersz.K_23 = (decimal)dtSprzedaz.Rows[i]["K23"];
                sprzedWiersz.K_24Specified = (dtSprzedaz.Rows[i]["K24"] != System.DBNull.Value);
                if (sprzedWiersz.K_24Specified) sprzedWiersz.K_24 = (decimal)dtSprzedaz.Rows[i]["K24"];
                sprzedWiersz.K_25Specified = (dtSprzedaz.Rows[i]["K25"] != System.DBNull.Value);
                if (sprzedWiersz.K_25Specified) sprzedWiersz.K_25 = (decimal)dtSprzedaz.Rows[i]["K25"];
                sprzedWiersz.K_26Specified = (dtSprzedaz.Rows[i]["K26"] != System.DBNull.Value);
                if (sprzedWiersz.K_26Specified) sprzedWiersz.K_26 = (decimal)dtSprzedaz.Rows[i]["K26"];
                sprzedWiersz.K_27Specified = (dtSprzedaz.Rows[i]["K27"] != System.DBNull.Value);
                if (sprzedWiersz.K_27Specified) sprzedWiersz.K_27 = (decimal)dtSprzedaz.Rows[i]["K27"];
                sprzedWiersz.K_28Specified = (dtSprzedaz.Rows[i]["K28"] != System.DBNull.Value);
                if (sprzedWiersz.K_28Specified) sprzedWiersz.K_28 = (decimal)dtSprzedaz.Rows[i]["K28"];
                sprzedWiersz.K_29Specified = (dtSprzedaz.Rows[i]["K29"] != System.DBNull.Value);
                if (sprzedWiersz.K_29Specified) sprzedWiersz.K_29 = (decimal)dtSprzedaz.Rows[i]["K29"];
                sprzedWiersz.K_30Specified = (dtSprzedaz.Rows[i]["K30"] != System.DBNull.Value);
                if (sprzedWiersz.K_30Specified) sprzedWiersz.K_30 = (decimal)dtSprzedaz.Rows[i]["K30"];
                sprzedWiersz.K_31Specified = (dtSprzedaz.Rows[i]["K31"] != System.DBNull.Value);
                if (sprzedWiersz.K_31Specified) sprzedWiersz.K_31 = (decimal)dtSprzedaz.Rows[i]["K31"];
                sprzedWiersz.K_32Specified = (dtSprzedaz.Rows[i]["K32"] != System.DBNull.Value);
                if (sprzedWiersz.K_32Specified) sprzedWiersz.K_32 = (decimal)dtSprzedaz.Rows[i]["K32"];
                sprzedWiersz.K_33Specified = (dtSprzedaz.Rows[i]["K33"] != System.DBNull.Value);
                if (sprzedWiersz.K_33Specified) sprzedWiersz.K_33 = (decimal)dtSprzedaz.Rows[i]["K33"];
                sprzedWiersz.K_34Specified = (dtSprzedaz.Rows[i]["K34"] != System.DBNull.Value);
                if (sprzedWiersz.K_34Specified) sprzedWiersz.K_34 = (decimal)dtSprzedaz.Rows[i]["K34"];
                sprzedWiersz.K_35Specified = (dtSprzedaz.Rows[i]["K35"] != System.DBNull.Value);
                if (sprzedWiersz.K_35Specified) sprzedWiersz.K_35 = (decimal)dtSprzedaz.Rows[i]["K35"];
                sprzedWiersz.K_36Specified = (dtSprzedaz.Rows[i]["K36"] != System.DBNull.Value);
                if (sprzedWiersz.K_36Specified) sprzedWiersz.K_36 = (decimal)dtSprzedaz.Rows[i]["K36"];
                sprzedWiersz.K_37Specified = (dtSprzedaz.Rows[i]["K37"] != System.DBNull.Value);
                if (sprzedWiersz.K_37Specified) sprzedWiersz.K_37 = (decimal)dtSprzedaz.Rows[i]["K37"];
                sprzedWiersz.K_38Specified = (dtSprzedaz.Rows[i]["K38"] != System.DBNull.Value);
                if (sprzedWiersz.K_38Specified) sprzedWiersz.K_38 = (decimal)dtSprzedaz.Rows[i]["K38"];
                sprzedWiersz.K_39Specified = (dtSprzedaz.Rows[i]["K39"] != System.DBNull.Value);
                if (sprzedWiersz.K_39Specified) sprzedWiersz.K_39 = (decimal)dtSprzedaz.Rows[i]["K39"];

                // Output tax adds K_16, K_18, K_20, K_24, K_26, K_28, K_30, K_33, K_35, K_36 and
                // K_37 and subtracts K_38 and K_39; e.g. K_16 of 23, K_18 of 8 and K_38 of 5 add
                // 26. Unspecified fields enter with whatever value the new row object holds.
                sumaJPK += Convert.ToDecimal(sprzedWiersz.K_16) + Convert.ToDecimal(sprzedWiersz.K_18) +
                     Convert.ToDecimal(sprzedWiersz.K_20) + Convert.ToDecimal(sprzedWiersz.K_24) +
                     Convert.ToDecimal(sprzedWiersz.K_26) + Convert.ToDecimal(sprzedWiersz.K_28) +
                     Convert.ToDecimal(sprzedWiersz.K_30) + Convert.ToDecimal(sprzedWiersz.K_33) +
                     Convert.ToDecimal(sprzedWiersz.K_35) + Convert.ToDecimal(sprzedWiersz.K_36) +
                     Convert.ToDecimal(sprzedWiersz.K_37) -
                     Convert.ToDecimal(sprzedWiersz.K_38) - Convert.ToDecimal(sprzedWiersz.K_39);

                sprzedazWiersze.Add((sprzedWiersz));
                // Application.DoEvents lets the disabled form repaint the bar and counter while
                // this loop runs on the UI thread.
                progressBar.Increment(1);
                lblProgress.Text = string.Format("{0} z {1}", i + 1, dtSprzedaz.Rows.Count);
                Application.DoEvents();
            }

            // Row count and tax total form the sale control record; the merge step below may raise
            // both.
            sprzedzCtrl.LiczbaWierszySprzedazy = dtSprzedaz.Rows.Count.ToString();
            sprzedzCtrl.PodatekNalezny = sumaJPK;
            jpkdoc.SprzedazWiersz = sprzedazWiersze;
            jpkdoc.SprzedazCtrl = sprzedzCtrl;

            // Zakupy
            sumaJPK = 0;
            // Mirrors the sale loop with supplier fields and columns K43 to K50.
            for (int i = 0; i < dtZakup.Rows.Count; i++)
            {
                zakupWiersz = new JPK_VAT_3.JPKZakupWiersz();
                zakupWiersz.LpZakupu = (Convert.ToInt32(dtZakup.Rows[i][("LpZakupu")]).ToString());
                zakupWiersz.NrDostawcy = dtZakup.Rows[i]["NIP"] as string ?? string.Empty;
                if (zakupWiersz.NrDostawcy.Length == 0)
                {
                    // Without NIP the supplier number is built from the contractor ID, e.g.
                    // IDKontrahenta 152 gives ID-152.
                    zakupWiersz.NrDostawcy = "ID-" + Convert.ToInt32(dtZakup.Rows[i]["IDKontrahenta"]);
                }

                zakupWiersz.NazwaDostawcy = dtZakup.Rows[i]["NazwaK"] as string ?? string.Empty;
                zakupWiersz.AdresDostawcy = dtZakup.Rows[i]["AdresK"] as string ?? string.Empty;
                // With the ID fallback in place, only a missing supplier name or address ends
                // generation here.
                if ((zakupWiersz.NrDostawcy.Length == 0) || (zakupWiersz.NazwaDostawcy.Length == 0) ||
                    (zakupWiersz.AdresDostawcy.Length == 0))
                {
                    MessageBox.Show("Dla potrzeb JPK zakup potrzebne są nazwa oraz adres kontrahenta, brak tych danych dla dokumentu " + dtZakup.Rows[i]["Faktura"]);
                    this.Enabled = true;
                    return;
                }

                zakupWiersz.DowodZakupu = dtZakup.Rows[i]["Faktura"] as string ?? string.Empty;

                // DataWplywu is emitted only when the procedure returns one; DataZakupu is always
                // taken from DataWyst.
                zakupWiersz.DataWplywuSpecified = (dtZakup.Rows[i]["DataWpl"] != DBNull.Value);
                if (zakupWiersz.DataWplywuSpecified)
                {
                    zakupWiersz.DataWplywu = (DateTime)dtZakup.Rows[i]["DataWpl"];
                }

                zakupWiersz.DataZakupu = (DateTime)dtZakup.Rows[i]["DataWyst"];

                zakupWiersz.K_43Specified = (dtZakup.Rows[i]["K43"] != System.DBNull.Value);
                if (zakupWiersz.K_43Specified) zakupWiersz.K_43 = (decimal)dtZakup.Rows[i]["K43"];
                zakupWiersz.K_44Specified = (dtZakup.Rows[i]["K44"] != System.DBNull.Value);
                if (zakupWiersz.K_44Specified) zakupWiersz.K_44 = (decimal)dtZakup.Rows[i]["K44"];
                zakupWiersz.K_45Specified = (dtZakup.Rows[i]["K45"] != System.DBNull.Value);
                if (zakupWiersz.K_45Specified) zakupWiersz.K_45 = (decimal)dtZakup.Rows[i]["K45"];
                zakupWiersz.K_46Specified = (dtZakup.Rows[i]["K46"] != System.DBNull.Value);
                if (zakupWiersz.K_46Specified) zakupWiersz.K_46 = (decimal)dtZakup.Rows[i]["K46"];
                zakupWiersz.K_47Specified = (dtZakup.Rows[i]["K47"] != System.DBNull.Value);
                if (zakupWiersz.K_47Specified) zakupWiersz.K_47 = (decimal)dtZakup.Rows[i]["K47"];
                zakupWiersz.K_48Specified = (dtZakup.Rows[i]["K48"] != System.DBNull.Value);
                if (zakupWiersz.K_48Specified) zakupWiersz.K_48 = (decimal)dtZakup.Rows[i]["K48"];
                zakupWiersz.K_49Specified = (dtZakup.Rows[i]["K49"] != System.DBNull.Value);
                if (zakupWiersz.K_49Specified) zakupWiersz.K_49 = (decimal)dtZakup.Rows[i]["K49"];
                zakupWiersz.K_50Specified = (dtZakup.Rows[i]["K50"] != System.DBNull.Value);
                if (zakupWiersz.K_50Specified) zakupWiersz.K_50 = (decimal)dtZakup.Rows[i]["K50"];

                // Input tax adds K_44, K_46, K_47, K_48, K_49 and K_50; K_43 and K_45 are mapped
                // but not summed.
                sumaJPK += Convert.ToDecimal(zakupWiersz.K_44) + Convert.ToDecimal(zakupWiersz.K_46) +
                    Convert.ToDecimal(zakupWiersz.K_47) + Convert.ToDecimal(zakupWiersz.K_48)
                    + Convert.ToDecimal(zakupWiersz.K_49) + Convert.ToDecimal(zakupWiersz.K_50);

                zakupWiersze.Add(zakupWiersz);
                progressBar.Increment(1);
                lblProgress.Text = string.Format("{0} z {1}", i + 1, dtZakup.Rows.Count);
                Application.DoEvents();
            }

            // Purchase count and input-tax total form the purchase control record, which merged
            // files may raise.
            zakupCtrl.LiczbaWierszyZakupow = dtZakup.Rows.Count.ToString();
            zakupCtrl.PodatekNaliczony = sumaJPK;
            jpkdoc.ZakupWiersz = zakupWiersze;
            jpkdoc.ZakupCtrl = zakupCtrl;

            // Dane dodatkowe
            int wsim;
            int wzam;
            // wsim and wzam continue numbering after the database rows; e.g. 120 sale rows make
            // the first merged sale row number 121.
            wsim = dtSprzedaz.Rows.Count;
            wzam = dtZakup.Rows.Count;
            // Every file in listXML, as filled by btnDodajPlik_Click, is merged into the same
            // document.
            for (int i = 0; i < listXML.Count; i++)
            {
                lblProgress.Text = "Dodaję zawartość pliku " + System.IO.Path.GetFileName(listXML[i]);
                System.Xml.XmlDocument dokXML = new System.Xml.XmlDocument();
                dokXML.Load(listXML[i]);
                System.Xml.XmlElement main = dokXML.DocumentElement;
                string prfx;
                prfx = "";
                // When the root carries a prefix such as tns, every lookup below uses it, since
                // GetElementsByTagName and the child indexer match qualified names.
                if (main.Prefix != "") prfx = main.Prefix + ":";
                // Per-file sum, added to the existing control total after this file's sale rows.
                sumaJPK = 0;
                System.Xml.XmlNodeList xmlNodes = dokXML.GetElementsByTagName(prfx + "SprzedazWiersz");
                for (int iw = 0; iw < xmlNodes.Count; iw++)
                {
                    // Row elements without children are skipped and do not advance the numbering.
                    if (xmlNodes[iw].HasChildNodes)
                    {
                        wsim++;
                        sprzedWiersz = new JPK_VAT_3.JPKSprzedazWiersz();
                        // The file's own row number is replaced by the running counter.
                        sprzedWiersz.LpSprzedazy = wsim.ToString();
                        // Missing text elements become empty strings; merged rows get no BRAK
                        // fallback and no name or address check.
                        sprzedWiersz.NrKontrahenta = xmlNodes[iw][prfx + "NrKontrahenta"] == null ? string.Empty : xmlNodes[iw][prfx + "NrKontrahenta"].InnerText;
                        sprzedWiersz.NazwaKontrahenta = xmlNodes[iw][prfx + "NazwaKontrahenta"] == null ? string.Empty : xmlNodes[iw][prfx + "NazwaKontrahenta"].InnerText;
                        sprzedWiersz.AdresKontrahenta = xmlNodes[iw][prfx + "AdresKontrahenta"] == null ? string.Empty : xmlNodes[iw][prfx + "AdresKontrahenta"].InnerText;

                        sprzedWiersz.DowodSprzedazy = xmlNodes[iw][prfx + "DowodSprzedazy"] == null ? string.Empty : xmlNodes[iw][prfx + "DowodSprzedazy"].InnerText;
                        sprzedWiersz.DataSprzedazySpecified = (xmlNodes[iw][prfx + "DataSprzedazy"] != null);
                        if (sprzedWiersz.DataSprzedazySpecified)
                        {
                            // Dates must be exactly yyyy-MM-dd; ParseExact throws on any other
                            // form.
                            sprzedWiersz.DataSprzedazy = DateTime.ParseExact(xmlNodes[iw][prfx + "DataSprzedazy"].InnerText, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                        }

                        // DataWystawienia is read without a presence check, so each merged sale
                        // row must contain it.
                        sprzedWiersz.DataWystawienia = DateTime.ParseExact(xmlNodes[iw][prfx + "DataWystawienia"].InnerText, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);

                        sprzedWiersz.K_10Specified = (xmlNodes[iw][prfx + "K_10"] != null);
                        // Amounts are parsed with the invariant culture, so a period is the
                        // decimal separator whatever the system locale.
                        if (sprzedWiersz.K_10Specified) sprzedWiersz.K_10 = Decimal.Parse(xmlNodes[iw][prfx + "K_10"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_11Specified = (xmlNodes[iw][prfx + "K_11"] != null);
                        if (sprzedWiersz.K_11Specified) sprzedWiersz.K_11 = Decimal.Parse(xmlNodes[iw][prfx + "K_11"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_12Specified = (xmlNodes[iw][prfx + "K_12"] != null);
                        if (sprzedWiersz.K_12Specified) sprzedWiersz.K_12 = Decimal.Parse(xmlNodes[iw][prfx + "K_12"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_13Specified = (xmlNodes[iw][prfx + "K_13"] != null);
                        if (sprzedWiersz.K_13Specified) sprzedWiersz.K_13 = Decimal.Parse(xmlNodes[iw][prfx + "K_13"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_14Specified = (xmlNodes[iw][prfx + "K_14"] != null);
                        if (sprzedWiersz.K_14Specified) sprzedWiersz.K_14 = Decimal.Parse(xmlNodes[iw][prfx + "K_14"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_15Specified = (xmlNodes[iw][prfx + "K_15"] != null);
                        if (sprzedWiersz.K_15Specified) sprzedWiersz.K_15 = Decimal.Parse(xmlNodes[iw][prfx + "K_15"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_16Specified = (xmlNodes[iw][prfx + "K_16"] != null);
                        if (sprzedWiersz.K_16Specified) sprzedWiersz.K_16 = Decimal.Parse(xmlNodes[iw][prfx + "K_16"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_17Specified = (xmlNodes[iw][prfx + "K_17"] != null);
                        if (sprzedWiersz.K_17Specified) sprzedWiersz.K_17 = Decimal.Parse(xmlNodes[iw][prfx + "K_17"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_18Specified = (xmlNodes[iw][prfx + "K_18"] != null);
                        if (sprzedWiersz.K_18Specified) sprzedWiersz.K_18 = Decimal.Parse(xmlNodes[iw][prfx + "K_18"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_19Specified = (xmlNodes[iw][prfx + "K_19"] != null);
                        if (sprzedWiersz.K_19Specified) sprzedWiersz.K_19 = Decimal.Parse(xmlNodes[iw][prfx + "K_19"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_20Specified = (xmlNodes[iw][prfx + "K_20"] != null);
                        if (sprzedWiersz.K_20Specified) sprzedWiersz.K_20 = Decimal.Parse(xmlNodes[iw][prfx + "K_20"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_21Specified = (xmlNodes[iw][prfx + "K_21"] != null);
                        if (sprzedWiersz.K_21Specified) sprzedWiersz.K_21 = Decimal.Parse(xmlNodes[iw][prfx + "K_21"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_22Specified = (xmlNodes[iw][prfx + "K_22"] != null);
                        if (sprzedWiersz.K_22Specified) sprzedWiersz.K_22 = Decimal.Parse(xmlNodes[iw][prfx + "K_22"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_23Specified = (xmlNodes[iw][prfx + "K_23"] != null);
                        if (sprzedWiersz.K_23Specified) sprzedWiersz.K_23 = Decimal.Parse(xmlNodes[iw][prfx + "K_23"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_24Specified = (xmlNodes[iw][prfx + "K_24"] != null);
                        if (sprzedWiersz.K_24Specified) sprzedWiersz.K_24 = Decimal.Parse(xmlNodes[iw][prfx + "K_24"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_25Specified = (xmlNodes[iw][prfx + "K_25"] != null);
                        if (sprzedWiersz.K_25Specified) sprzedWiersz.K_25 = Decimal.Parse(xmlNodes[iw][prfx + "K_25"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_26Specified = (xmlNodes[iw][prfx + "K_26"] != null);
                        if (sprzedWiersz.K_26Specified) sprzedWiersz.K_26 = Decimal.Parse(xmlNodes[iw][prfx + "K_26"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_27Specified = (xmlNodes[iw][prfx + "K_27"] != null);
                        if (sprzedWiersz.K_27Specified) sprzedWiersz.K_27 = Decimal.Parse(xmlNodes[iw][prfx + "K_27"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_28Specified = (xmlNodes[iw][prfx + "K_28"] != null);
                        if (sprzedWiersz.K_28Specified) sprzedWiersz.K_28 = Decimal.Parse(xmlNodes[iw][prfx + "K_28"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_29Specified = (xmlNodes[iw][prfx + "K_29"] != null);
                        if (sprzedWiersz.K_29Specified) sprzedWiersz.K_29 = Decimal.Parse(xmlNodes[iw][prfx + "K_29"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_30Specified = (xmlNodes[iw][prfx + "K_30"] != null);
                        if (sprzedWiersz.K_30Specified) sprzedWiersz.K_30 = Decimal.Parse(xmlNodes[iw][prfx + "K_30"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_31Specified = (xmlNodes[iw][prfx + "K_31"] != null);
                        if (sprzedWiersz.K_31Specified) sprzedWiersz.K_31 = Decimal.Parse(xmlNodes[iw][prfx + "K_31"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_32Specified = (xmlNodes[iw][prfx + "K_32"] != null);
                        if (sprzedWiersz.K_32Specified) sprzedWiersz.K_32 = Decimal.Parse(xmlNodes[iw][prfx + "K_32"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_33Specified = (xmlNodes[iw][prfx + "K_33"] != null);
                        if (sprzedWiersz.K_33Specified) sprzedWiersz.K_33 = Decimal.Parse(xmlNodes[iw][prfx + "K_33"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_34Specified = (xmlNodes[iw][prfx + "K_34"] != null);
                        if (sprzedWiersz.K_34Specified) sprzedWiersz.K_34 = Decimal.Parse(xmlNodes[iw][prfx + "K_34"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_35Specified = (xmlNodes[iw][prfx + "K_35"] != null);
                        if (sprzedWiersz.K_35Specified) sprzedWiersz.K_35 = Decimal.Parse(xmlNodes[iw][prfx + "K_35"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_36Specified = (xmlNodes[iw][prfx + "K_36"] != null);
                        if (sprzedWiersz.K_36Specified) sprzedWiersz.K_36 = Decimal.Parse(xmlNodes[iw][prfx + "K_36"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_37Specified = (xmlNodes[iw][prfx + "K_37"] != null);
                        if (sprzedWiersz.K_37Specified) sprzedWiersz.K_37 = Decimal.Parse(xmlNodes[iw][prfx + "K_37"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_38Specified = (xmlNodes[iw][prfx + "K_38"] != null);
                        if (sprzedWiersz.K_38Specified) sprzedWiersz.K_38 = Decimal.Parse(xmlNodes[iw][prfx + "K_38"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        sprzedWiersz.K_39Specified = (xmlNodes[iw][prfx + "K_39"] != null);
                        if (sprzedWiersz.K_39Specified) sprzedWiersz.K_39 = Decimal.Parse(xmlNodes[iw][prfx + "K_39"].InnerText, System.Globalization.CultureInfo.InvariantCulture);

                        // Same output-tax formula as for database rows.
                        sumaJPK += Convert.ToDecimal(sprzedWiersz.K_16) + Convert.ToDecimal(sprzedWiersz.K_18) +
                            Convert.ToDecimal(sprzedWiersz.K_20) + Convert.ToDecimal(sprzedWiersz.K_24) +
                            Convert.ToDecimal(sprzedWiersz.K_26) + Convert.ToDecimal(sprzedWiersz.K_28) +
                            Convert.ToDecimal(sprzedWiersz.K_30) + Convert.ToDecimal(sprzedWiersz.K_33) +
                            Convert.ToDecimal(sprzedWiersz.K_35) + Convert.ToDecimal(sprzedWiersz.K_36) +
                            Convert.ToDecimal(sprzedWiersz.K_37) -
                            Convert.ToDecimal(sprzedWiersz.K_38) - Convert.ToDecimal(sprzedWiersz.K_39);

                        sprzedazWiersze.Add((sprzedWiersz));
                    }
                }
                // The count becomes the running total; e.g. 120 database rows plus files with 3
                // and 2 rows end at 125.
                jpkdoc.SprzedazCtrl.LiczbaWierszySprzedazy = wsim.ToString();
                // += keeps the database total and the sums from earlier files.
                jpkdoc.SprzedazCtrl.PodatekNalezny += sumaJPK;

                xmlNodes = dokXML.GetElementsByTagName(prfx + "ZakupWiersz");
                sumaJPK = 0;
                for (int iz = 0; iz < xmlNodes.Count; iz++)
                {
                    if (xmlNodes[iz].HasChildNodes)
                    {
                        wzam++;
                        zakupWiersz = new JPK_VAT_3.JPKZakupWiersz();
                        // Purchase rows get the running wzam number in place of the file's own.
                        zakupWiersz.LpZakupu = wzam.ToString();
                        zakupWiersz.NrDostawcy = xmlNodes[iz][prfx + "NrDostawcy"] == null ? string.Empty : xmlNodes[iz][prfx + "NrDostawcy"].InnerText;
                        zakupWiersz.NazwaDostawcy = xmlNodes[iz][prfx + "NazwaDostawcy"] == null ? string.Empty : xmlNodes[iz][prfx + "NazwaDostawcy"].InnerText;
                        zakupWiersz.AdresDostawcy = xmlNodes[iz][prfx + "AdresDostawcy"] == null ? string.Empty : xmlNodes[iz][prfx + "AdresDostawcy"].InnerText;
                        zakupWiersz.DowodZakupu = xmlNodes[iz][prfx + "DowodZakupu"] == null ? string.Empty : xmlNodes[iz][prfx + "DowodZakupu"].InnerText;

                        zakupWiersz.DataWplywuSpecified = (xmlNodes[iz][prfx + "DataWplywu"] != null);
                        if (zakupWiersz.DataWplywuSpecified)
                        {
                            zakupWiersz.DataWplywu = DateTime.ParseExact(xmlNodes[iz][prfx + "DataWplywu"].InnerText, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                        }

                        // DataZakupu is read without a presence check, so each merged purchase row
                        // must contain it.
                        zakupWiersz.DataZakupu = DateTime.ParseExact(xmlNodes[iz][prfx + "DataZakupu"].InnerText, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);

                        zakupWiersz.K_43Specified = (xmlNodes[iz][prfx + "K_43"] != null);
                        if (zakupWiersz.K_43Specified) zakupWiersz.K_43 = Decimal.Parse(xmlNodes[iz][prfx + "K_43"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        zakupWiersz.K_44Specified = (xmlNodes[iz][prfx + "K_44"] != null);
                        if (zakupWiersz.K_44Specified) zakupWiersz.K_44 = Decimal.Parse(xmlNodes[iz][prfx + "K_44"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        zakupWiersz.K_45Specified = (xmlNodes[iz][prfx + "K_45"] != null);
                        if (zakupWiersz.K_45Specified) zakupWiersz.K_45 = Decimal.Parse(xmlNodes[iz][prfx + "K_45"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        zakupWiersz.K_46Specified = (xmlNodes[iz][prfx + "K_46"] != null);
                        if (zakupWiersz.K_46Specified) zakupWiersz.K_46 = Decimal.Parse(xmlNodes[iz][prfx + "K_46"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        zakupWiersz.K_47Specified = (xmlNodes[iz][prfx + "K_47"] != null);
                        if (zakupWiersz.K_47Specified) zakupWiersz.K_47 = Decimal.Parse(xmlNodes[iz][prfx + "K_47"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        zakupWiersz.K_48Specified = (xmlNodes[iz][prfx + "K_48"] != null);
                        if (zakupWiersz.K_48Specified) zakupWiersz.K_48 = Decimal.Parse(xmlNodes[iz][prfx + "K_48"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        zakupWiersz.K_49Specified = (xmlNodes[iz][prfx + "K_49"] != null);
                        if (zakupWiersz.K_49Specified) zakupWiersz.K_49 = Decimal.Parse(xmlNodes[iz][prfx + "K_49"].InnerText, System.Globalization.CultureInfo.InvariantCulture);
                        zakupWiersz.K_50Specified = (xmlNodes[iz][prfx + "K_50"] != null);
                        if (zakupWiersz.K_50Specified) zakupWiersz.K_50 = Decimal.Parse(xmlNodes[iz][prfx + "K_50"].InnerText, System.Globalization.CultureInfo.InvariantCulture);

                        sumaJPK += Convert.ToDecimal(zakupWiersz.K_44) + Convert.ToDecimal(zakupWiersz.K_46) +
                            Convert.ToDecimal(zakupWiersz.K_47) + Convert.ToDecimal(zakupWiersz.K_48)
                            + Convert.ToDecimal(zakupWiersz.K_49) + Convert.ToDecimal(zakupWiersz.K_50);

                        zakupWiersze.Add(zakupWiersz);
                    }
                }
                // Purchase count and input-tax total grow the same way as on the sale side.
                jpkdoc.ZakupCtrl.LiczbaWierszyZakupow = wzam.ToString();
                jpkdoc.ZakupCtrl.PodatekNaliczony += sumaJPK;
            }

            // Zrzut do XML'a

            lblProgress.Text = "Serializuję dane do XML..";
            string outFile;
            // GetTempFileName yields a unique name in the temp folder; ChangeExtension swaps its
            // extension for xml.
            outFile = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), "xml");
            try
            {
                // The writer is disposed before the file is passed to SaveXMLToDatabase and read
                // again for the summary.
                using (StreamWriter sw = new StreamWriter((outFile)))
                {
                    System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    // Fixed prefixes tns and etd are declared so the serializer writes them
                    // instead of generated prefixes.
                    ns.Add("tns", "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/");
                    ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                    System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(JPK_VAT_3.JPK_VAT_3));
                    xs.Serialize(sw, jpkdoc, ns);

                    sw.Flush();
                }

                // The unboxing cast to short works only if the JK value comes back from the data
                // source as a 16-bit integer. A result of 0 or more is the saved row's ID (CurrID).
                if ((_IDPozDekl = GARRILIAHelperClass.SaveXMLToDatabase(P88Modules.FK, outFile, (short)cbJK.SelectedValue, jpkdoc.Naglowek.KodFormularza.Value, jpkdoc.Naglowek.WariantFormularza, jpkdoc.Naglowek.CelZlozenia, jpkdoc.Naglowek.DataOd, jpkdoc.Naglowek.DataDo, true, false)) >= 0)
                {
                    // The summary reads the temp file, so it is offered before the file is
                    // deleted.
                    if (System.IO.File.Exists(outFile))
                        if (MessageBox.Show("Pokazać podsumowanie pliku JPK?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            TorsaTec.F_GetInfoAboutJPK_VAT f_pokaz = new TorsaTec.F_GetInfoAboutJPK_VAT(System.IO.File.ReadAllText(outFile),"");
                            f_pokaz.ShowDialog();
                            f_pokaz.Dispose();
                        }

                    // Deletion errors are ignored; the report has already been saved.
                    try
                    {
                        File.Delete(outFile);
                    }
                    catch { }
                    // OK tells the caller that CurrID holds the saved row's ID.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // A negative result keeps the form open with the same settings; only the temp
                    // file is removed.
                    try
                    {
                        File.Delete(outFile);
                    }
                    catch { }
                }
            }
            catch (Exception e)
            {
                // Serialization, file and save errors are shown, and the form stays open.
                MessageBox.Show("Błąd: " + e.Message);
            }

            // Reached after success, a failed save or an exception: re-enables the form and
            // empties the merge list, so added files are used in one run only.
            this.Enabled = true;
            listXML = new List<string>();
            lblDodanePliki.Text = "Dodanych plików: 0";
        }

        /// <summary>
        /// Writes the edited NIP and company name back to the selected unit with single quotes
        /// doubled; IF EXISTS means a unit without a row is left alone and nothing is inserted.
        /// </summary>
        private void ZapiszDaneJK()
        {
            CommonInfo.ExecuteNonQuerySQL(string.Format(
              @"IF EXISTS(SELECT * FROM fksJednKalk WHERE JK={0})
                                update fksJednKalk SET NIP='{1}', NazwaFirmy='{2}' WHERE JK={0}",
              Convert.ToInt16(cbJK.SelectedValue),
              tbNIP.Text.Replace("'", "''"),
              tbNazwaFirmy.Text.Replace("'", "''")
              ));
        }

        #endregion Obsługa JPK

        /// <summary>
        /// Opens a client search over tblKlienci limited to Rodzaj F rows whose payer is unset or
        /// equals the recipient, and puts the chosen IDOdbiorcy into tbIDOdbiorcy. In this form it
        /// is reached only through the Search accelerator while that box has focus.
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            F_SearchForm f_fs = new F_SearchForm();
            // The angle-bracket placeholders are part of the query template handed to
            // F_SearchForm.
            f_fs.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND ISNULL(IDPlatnika, IDODbiorcy) = IDODbiorcy AND <SearchFields>";
            f_fs.AlwaysReturnResults = true;
            f_fs.KeyField = "IDOdbiorcy";
            f_fs.KeyFieldVisble = true;
            // Filter labels, filter types and field names are parallel arrays matched by position;
            // the label Nazwa firmy pairs with the field Nazwa_firmy.
            f_fs.Fields4Filter = new string[] { "IDOdbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            f_fs.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            f_fs.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            f_fs.DefaultField = "Nazwa firmy";
            f_fs.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
            f_fs.ConnectionString = CommonInfo.ConnectionString;
            if (f_fs.ShowDialog() == DialogResult.OK)
            {
                // A null key clears the box; otherwise the key is shown as an integer.
                this.tbIDOdbiorcy.Text = f_fs.KeyValue == null ? string.Empty : Convert.ToInt32(f_fs.KeyValue).ToString();
                this.tbIDOdbiorcy.Focus();
            }
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// ValidateChildren runs every Validating handler; on failure ProcessControls4Errors
        /// gathers the texts set on errorProv into sb for the warning.
        /// </summary>
        private void btnGeneruj_Click(object sender, EventArgs e)
        {
            if (ValidateChildren())
                GenerateIt();
            else
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                lanroVio.CommonInfo.ProcessControls4Errors(this.errorProv, this, ref sb);
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n" + sb.ToString(), "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. A mapped accelerator
        /// is marked handled even when the switch ignores it, e.g. Search pressed outside
        /// tbIDOdbiorcy.
        /// </summary>
        private void F_JPK_FK_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            Accelerators accelID = Accelerators.Unspecified;
            // The key combination is looked up in the shared Parametry.accelHash table.
            if (Parametry.accelHash.ContainsKey(acckey))
            {
                accelID = (lanroVio.Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelID)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Search:
                        if (tbIDOdbiorcy.Focused)
                            Wyszukaj_Klienta();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Paths of JPK-VAT XML files to merge into the next report; GenerateJPK_VAT3 resets it
        /// whenever it runs to its end.
        /// </summary>
        List<string> listXML = new List<string>();
        /// <summary>
        /// Order matters: OpenJK selects a unit before OpenPar reads it, and OpenRokObr then fills
        /// the periods. The merge controls, the all-units flag and the progress panel are hidden
        /// first.
        /// </summary>
        private void F_JPK_FK_Load(object sender, EventArgs e)
        {
            Name = "Generowanie JPK-VAT   wersja 3";
            chbWszystkieJedn.Visible = false;
            chbDolaczDaneDodatkowe.Visible = false;
            btnDodajPlik.Visible = false;
            panBottom.Visible = false;
            OpenJK();
            OpenfksWojewodztwa();
            OpenPar();
            OpenRokObr();
            // Set in code while the combo is not focused, so cbTypDekl_SelectedIndexChanged leaves
            // the designer's version list of 20 and 19 intact.
            cbTypDekl.SelectedIndex = cbTypDekl.FindStringExact("VAT-7");
            cbWersjaDek.SelectedIndex = cbWersjaDek.FindStringExact("20");
            // Index 0 is the only designer item, version 3, which btnDodajPlik_Click uses to check
            // picked files.
            cbWersjaJPK.SelectedIndex = 0;
        }

        /// <summary>
        /// The Focused check ignores selection changes raised by binding in OpenJK, so OpenPar runs
        /// only for a user's pick.
        /// </summary>
        private void cbJK_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJK.Focused)
            {
                OpenPar();
            }
        }

        /// <summary>
        /// Rebuilds the declaration version list when the user changes the type, e.g. VAT-7K offers
        /// 14 and 13 and selects 14; the chosen version goes to both procedures as a short.
        /// </summary>
        private void cbTypDekl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTypDekl.Focused)
            {
                switch (cbTypDekl.Text)
                {
                    case "VAT-7":
                        cbWersjaDek.Items.Clear();
                        cbWersjaDek.Items.Add("20");
                        cbWersjaDek.Items.Add("19");
                        break;
                    case "VAT-7K":
                        cbWersjaDek.Items.Clear();
                        cbWersjaDek.Items.Add("14");
                        cbWersjaDek.Items.Add("13");
                        break;
                }
                cbWersjaDek.SelectedIndex = 0;
            }
        }

        private void chbDolaczDaneDodatkowe_CheckedChanged(object sender, EventArgs e)
        {
            btnDodajPlik.Visible = chbDolaczDaneDodatkowe.Checked;
        }

        /// <summary>
        /// With files already listed, Yes appends the new picks; No then asks whether to clear the
        /// list before adding, and a second No cancels.
        /// </summary>
        private void btnDodajPlik_Click(object sender, EventArgs e)
        {
            if (listXML.Count > 0)
            {
                if (MessageBox.Show("Lista zawiera już pliki, dodać do bieżącej kolejne?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    if (MessageBox.Show("Czy skasować listę plików i dopisać nowo wskazany do listy?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        listXML = new List<string>();
                        lblDodanePliki.Text = "Dodanych plików: 0";
                    }
                    else return;
                }
            }
            OpenFileDialog oDial = new OpenFileDialog();
            oDial.Title = "Wskaż pliki JPK-VAT";
            oDial.Multiselect = true;
            oDial.DefaultExt = "XML";
            oDial.Filter = "Pliki XML|*.XML|Wszystkie pliki|*.*";
            int wersjaJPK;
            // The JPK version is read before the dialog opens and used to check each picked file.
            wersjaJPK = Convert.ToInt32(cbWersjaJPK.Text);
            if (oDial.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < oDial.FileNames.Length; i++)
                {
                    // Files that SprawdzTypPlikuXML rejects for type JPK_VAT and this version are
                    // left out without a message.
                    if (GARRILIAHelperClass.SprawdzTypPlikuXML(oDial.FileNames[i], "JPK_VAT", wersjaJPK))
                        listXML.Add(oDial.FileNames[i]);
                }
                lblDodanePliki.Text = string.Format("Dodanych plików: {0}", listXML.Count);
            }
            oDial.Dispose();
        }

        /// <summary>
        /// Only a user change refreshes the periods; code-driven selections call OpenOkresySpraw
        /// themselves.
        /// </summary>
        private void cbRokObr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRokObr.Focused)
            {
                OpenOkresySpraw();
            }
        }

        /// <summary>
        /// The correction number shows only in korekta mode; rbZlozenie unchecks itself through the
        /// radio group.
        /// </summary>
        private void rbKorekta_CheckedChanged(object sender, EventArgs e)
        {
            lblNrKorekty.Visible = rbKorekta.Checked;
            tbNrKorekty.Visible = rbKorekta.Checked;
        }

        private void cbWersjaDek_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resyncs the correction number controls with the korekta choice; Load triggers this by
        /// setting the JPK version index.
        /// </summary>
        private void cbWersjaJPK_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblNrKorekty.Visible = rbKorekta.Checked;
            tbNrKorekty.Visible = rbKorekta.Checked;
        }

        /// <summary>
        /// A null SelectedItem, e.g. typed text that matches no unit, fails validation and marks
        /// cbJK in errorProv.
        /// </summary>
        private void cbJK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbJK.SelectedItem == null);
            if (e.Cancel)
                this.errorProv.SetError(cbJK, "Wybrano nieprawidłową JK");
        }

        /// <summary>
        /// Clears the mark once the combo validates.
        /// </summary>
        private void cbJK_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(cbJK, string.Empty);
        }

        /// <summary>
        /// Same rule for the start period, whose row supplies the header DataOd.
        /// </summary>
        private void cbOkresOd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbOkresOd.SelectedItem == null);
            if (e.Cancel)
                this.errorProv.SetError(cbOkresOd, "Wybrano nieprawidłową okres początowy");
        }

        private void cbOkresOd_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(cbOkresOd, string.Empty);
        }

        /// <summary>
        /// Same rule for the end period, whose row supplies the header DataDo.
        /// </summary>
        private void cbOkresDo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbOkresDo.SelectedItem == null);
            if (e.Cancel)
                this.errorProv.SetError(cbOkresDo, "Wybrano nieprawidłowy okres końcowy");
        }

        private void cbOkresDo_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(cbOkresDo, string.Empty);
        }

        /// <summary>
        /// Only an empty NIP fails; its digits are not checked further here.
        /// </summary>
        private void tbNIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbNIP.TextLength == 0);
            if (e.Cancel)
                this.errorProv.SetError(tbNIP, "NIP jest wymagany");
        }

        private void tbNIP_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbNIP, string.Empty);
        }

        /// <summary>
        /// Skipped while hidden, so złożenie mode never blocks; in korekta mode values below 1,
        /// such as 0, fail.
        /// </summary>
        private void tbNrKorekty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!tbNrKorekty.Visible) return;
            e.Cancel = (tbNrKorekty.TextAsInt() < 1);
            if (e.Cancel)
                this.errorProv.SetError(tbNrKorekty, "Korekty numerujemy od 1 w górę w ramach okresu");
        }

        private void tbNrKorekty_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbNrKorekty, string.Empty);
        }

        #endregion
    }
}
