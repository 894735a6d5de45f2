/*
 * Lets a user view and edit how one financial statement (_Zest) is built for one unit (_JK) and
 * one fiscal year (_RokObr). The construction is made of positions in fkrZest and, for each
 * position, the account (fkrZest_k), row (fkrZest_w) and other-statement (fkrZest_z) terms of its
 * algorithm, plus the fkrZest_lp mapping of position numbers to another year. Load fills the
 * headers and combo boxes, Shown loads the positions tab, and each tab switch goes through
 * SF_Selecting and Sprawozdania, which copies the current position's UID into UID1 so the detail
 * tabs load that position's terms. Each tab owns a DataTable, SqlDataAdapter and BindingSource
 * that its loader recreates; adds and edits go through modal dialogs followed by a reload, and
 * deletes go through the adapter's DeleteCommand. Changes to detail terms make ZmAlgorytm rewrite
 * the position's Algorytm text and set odswPoziom, which makes Poziomy run before the unit or year
 * changes and when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using FastReport;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using TorsaTec;

namespace P88_FK {
    public partial class F_SprawozdaniaXML_Konstr : Form {

        /// <summary>
        /// Persists window layout under the form's Name: created in the constructor, applied in
        /// Shown and saved in FormClosed.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;   

        #region DataTables
        DataTable dt = new DataTable();
        /// <summary>
        /// Units offered in cbJedn. TypSpr indexes its rows by cbJedn.SelectedIndex, which lines up
        /// because this table is the combo's DataSource.
        /// </summary>
        DataTable dtJedn;
        /// <summary>
        /// Fiscal periods bound to cbOkr. btnXML_Click and btnWczytPoprzeRok_Click read the DataOd
        /// of the selected period by cbOkr.SelectedIndex.
        /// </summary>
        DataTable dtRokObr;
        /// <summary>
        /// Filled by the same query as dtRokObr but kept as its own table, so cbOkrP is bound to a
        /// different list than cbOkr and can show a different year.
        /// </summary>
        DataTable dtRokObrP;
        /// <summary>
        /// Starts at 1 to match the designer's lTypSpr text and the Plik1 default "podst". TypSpr
        /// only rewrites the label and suffix when the type differs from this value, so a unit of
        /// type 1 keeps these defaults.
        /// </summary>
        byte _TypSpr = 1;
        #endregion DataTables

        /// <summary>
        /// Base of export and import file names, set in Load from _Zest. It stays empty when _Zest
        /// is outside 1–6.
        /// </summary>
        string Plik=string.Empty;
        /// <summary>
        /// Suffix for the report type, joined as Plik + "_" + Plik1. For example, Bilans with type
        /// 1 gives "Bilans_podst".
        /// </summary>
        string Plik1="podst";

        /// <summary>
        /// Symbol of the fiscal year being edited. It goes into every query that filters positions
        /// and into export file names.
        /// </summary>
        string _RokObr = string.Empty;
        /// <summary>
        /// Symbol of the other year in the fkrZest_lp mapping. It starts equal to _RokObr, so the
        /// SLp tab first maps a year onto itself until cbOkrP is changed.
        /// </summary>
        string _RokObrP = string.Empty;
        /// <summary>
        /// The constructor overwrites this with its JK argument.
        /// </summary>
        short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// UID of the position whose terms the SK, SW and SZ tabs show. It is set by Sprawozdania
        /// and passed to the detail loaders, the detail dialogs and ZmAlgorytm.
        /// </summary>
        Guid UID1 = Guid.Empty;
        /// <summary>
        /// Statement number. Load maps 1–6 to a title and to Plik, and it filters every fkrZest and
        /// fkrZest_lp query.
        /// </summary>
        int _Zest;
        /// <summary>
        /// Marks that positions or their algorithms changed since the last Poziomy. ZmAlgorytm and
        /// DeleteIt1 set it, and Poziomy clears it.
        /// </summary>
        bool odswPoziom;


        #region DataTables
        /// <summary>
        /// Each tab has a table, adapter and binding source (S1 through S5). The loader methods
        /// replace all three on every reload, so a reference taken before a reload points at the
        /// old objects. The adapters are kept only so their DeleteCommand can write back removed
        /// rows.
        /// </summary>
        DataTable dtS1 = new DataTable();
        SqlDataAdapter daS1;
        BindingSource bsS1 = new BindingSource();

        DataTable dtS2 = new DataTable();
        SqlDataAdapter daS2;
        BindingSource bsS2 = new BindingSource();

        DataTable dtS3 = new DataTable();
        SqlDataAdapter daS3;
        BindingSource bsS3 = new BindingSource();

        DataTable dtS4 = new DataTable();
        SqlDataAdapter daS4;
        BindingSource bsS4 = new BindingSource();

        DataTable dtS5 = new DataTable();
        SqlDataAdapter daS5;
        BindingSource bsS5 = new BindingSource();

        #endregion DataTables

        /// <summary>
        /// Stores the unit, year and statement, then prepares the five grids. Data is loaded later,
        /// by Load and Shown.
        /// </summary>
        public F_SprawozdaniaXML_Konstr(short JK, string RokObr, byte Zest) {
            InitializeComponent();
            this._JK = JK;
            this._RokObr = RokObr;
            // The comparison year starts as the edited year; cbOkrP_SelectedValueChanged changes
            // it.
            this._RokObrP = RokObr;
            this._Zest=Zest;

            // Turns on double buffering for each grid through the shared helper, to reduce flicker
            // on large lists.
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain1, true);
            // Queries use SELECT * and add extra columns, so auto-generation is off and only the
            // designer columns, matched by DataPropertyName, are shown.
            dgMain1.AutoGenerateColumns = false;
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp1.HeaderCell.Style.Font = new System.Drawing.Font(dgMain1.Font.Name, 11, System.Drawing.FontStyle.Regular);
            dgcLp11.HeaderCell.Style.Font = new System.Drawing.Font(dgMain1.Font.Name, 11, System.Drawing.FontStyle.Regular);
            // The remaining headers reuse the same Font instance instead of creating one per
            // column.
            dgcNazwa1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcWart1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcAlgorytm1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain2, true);
            dgMain2.AutoGenerateColumns = false;
            dgcZnak2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZnak2.HeaderCell.Style.Font = new System.Drawing.Font(dgMain2.Font.Name, 11, System.Drawing.FontStyle.Regular);
            dgcKonto2.HeaderCell.Style.Font = dgcZnak2.HeaderCell.Style.Font;
            dgcTyp2.HeaderCell.Style.Font = dgcZnak2.HeaderCell.Style.Font;
            dgcWarunek2.HeaderCell.Style.Font = dgcZnak2.HeaderCell.Style.Font;
            dgcDot2.HeaderCell.Style.Font = dgcZnak2.HeaderCell.Style.Font;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain3, true);
            dgMain3.AutoGenerateColumns = false;
            dgcZnak3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWiersz3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZnak3.HeaderCell.Style.Font = new System.Drawing.Font(dgMain3.Font.Name, 11, System.Drawing.FontStyle.Regular);
            dgcWiersz3.HeaderCell.Style.Font = dgcZnak3.HeaderCell.Style.Font;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain4, true);
            dgMain4.AutoGenerateColumns = false;
            dgcZnak4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZestawienie4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWiersz4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKolumna4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcOkres4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZnak4.HeaderCell.Style.Font = new System.Drawing.Font(dgMain4.Font.Name, 11, System.Drawing.FontStyle.Regular);
            dgcZestawienie4.HeaderCell.Style.Font = dgcZnak4.HeaderCell.Style.Font;
            dgcWiersz4.HeaderCell.Style.Font = dgcZnak4.HeaderCell.Style.Font;
            dgcKolumna4.HeaderCell.Style.Font = dgcZnak4.HeaderCell.Style.Font;
            dgcOkres4.HeaderCell.Style.Font = dgcZnak4.HeaderCell.Style.Font;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain5, true);
            dgMain5.AutoGenerateColumns = false;
            dgcLp5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLpP5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp5.HeaderCell.Style.Font = new System.Drawing.Font(dgMain5.Font.Name, 11, System.Drawing.FontStyle.Regular);
            dgcLpP5.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;


            frmSettings = new lanroVio.FormSettingStore(this.Name);


            
        }

        #region Wiersze
        /// <summary>
        /// Keyboard entry point for Insert and Edit; routes to the handler of the visible tab. Each
        /// tab's handler does its own rights check.
        /// </summary>
        private void AddEdit(bool addNew) {
            if (SF.SelectedTab == S1) { AddEdit1( addNew); return; }
            if (SF.SelectedTab == SK) { AddEdit2(addNew); return; }
            if (SF.SelectedTab == SW) { AddEdit3(addNew); return; }
            if (SF.SelectedTab == SZ) { AddEdit4(addNew); return; }
            if (SF.SelectedTab == SLp) { AddEdit5(addNew); return; }

        }

        /// <summary>
        /// Keyboard entry point for Delete; routes by the visible tab like AddEdit.
        /// </summary>
        private void DeleteIt() {
            if (SF.SelectedTab == S1) { DeleteIt1(); return; }
            if (SF.SelectedTab == SK) { DeleteIt2(); return; }
            if (SF.SelectedTab == SW) { DeleteIt3(); return; }
            if (SF.SelectedTab == SZ) { DeleteIt4(); return; }
            if (SF.SelectedTab == SLp) { DeleteIt5(); return; }
        }

        /// <summary>
        /// Only the positions tab prints; on the other tabs the Print key does nothing.
        /// </summary>
        private void PrintIt() {
            if (SF.SelectedTab == S1) { PrintIt1();  }            
        }

        /// <summary>
        /// Keyboard entry point for Refresh; each RefreshItN keeps the current row selected across
        /// the reload.
        /// </summary>
        private void RefreshIt() {
            if (SF.SelectedTab == S1) { RefreshIt1(); return; }
            if (SF.SelectedTab == SK) { RefreshIt2(); return; }
            if (SF.SelectedTab == SW) { RefreshIt3(); return; }
            if (SF.SelectedTab == SZ) { RefreshIt4(); return; }
            if (SF.SelectedTab == SLp) { RefreshIt5(); return; }
        }

        /// <summary>
        /// Rebuilds the Algorytm text of position UID1 from its three term tables and marks levels
        /// for recomputation. Accounts come first, sorted by Konto, as Znak+Typ+'('+Konto+')'. Rows
        /// follow as Znak+'w('+Wiersz+')', so "+" and row 3 give "+w(3)". Other-statement terms
        /// follow as Znak+'z('+Zestawienie,Wiersz,Kolumna[,Okres]+') ', so "-", 2, 5, 1 with no
        /// period give "-z(2,5,1) ". The text is cut to 2000 characters after each part is added.
        /// </summary>
        private void ZmAlgorytm() {
            odswPoziom = true;
            string Sql = string.Format(@"
 DECLARE
	                @x	nvarchar(4000),
	                @x1	nvarchar(4000)

                    SET @x='';
                    SELECT @x =@x+Znak+Typ+'('+Konto+')' FROM fkrZest_k
                    WHERE UID_fkrZest='{0}'  ORDER BY Konto;

                    SET @x1='';
                    SELECT @x1 =@x1+Znak+'w('+convert(nvarchar(10),Wiersz)+')'  FROM fkrZest_w
                    WHERE UID_fkrZest='{0}' ORDER BY Wiersz;
                    SET @x=Substring(IsNull(@x,'')+IsNull(@x1,''),1,2000);

                    SET @x1='';
                    SELECT @x1 =@x1+Znak+'z('+convert(nvarchar(10),Zestawienie)+','+convert(nvarchar(10),Wiersz)+','+convert(nvarchar(10),Kolumna)+CASE WHEN ISNULL(Okres,0)<>0 THEN ','+convert(nvarchar(10),Okres) ELSE '' END+') '  
                    FROM fkrZest_z  WHERE UID_fkrZest='{0}' ORDER BY Zestawienie, Wiersz,Kolumna;
                    SET @x=Substring(IsNull(@x,'')+IsNull(@x1,''),1,2000);

                    UPDATE fkrZest SET Algorytm=@x WHERE UID='{0}';", UID1);
            // Runs as one batch, so the three SELECT accumulations and the UPDATE see the same
            // state.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(Sql);
        }

        /// <summary>
        /// Runs the stored procedure fk_Zest_poziom for the current statement, unit and year.
        /// Callers run it before changing _JK or _RokObr, so it works on the values the edits were
        /// made under.
        /// </summary>
        private void Poziomy() {
            odswPoziom = false;
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_Zest_poziom {0},{1},'{2}'",_Zest,_JK, _RokObr));
        }

        
        /// <summary>
        /// Loads the unit list and the two period lists, then preselects the constructor's unit and
        /// years.
        /// </summary>
        void Slowniki()
        {
            dtJedn = new DataTable();
            string SQL = "SELECT ";
            // A user login sees only units for which an access row with Dostep = 1 exists for that
            // login and module. Other login types see every unit.
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                // Login and module names pass through SqlText so a quote in them cannot end the
                // string literal.
                SQL += string.Format(@" MA.JK,MA.Nazwa,MA.Sprawozdania FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(lanroVio.CommonInfo.LoginName), SqlText(lanroVio.CommonInfo.ModuleName));
            }
            else
            {
                SQL += " JK,Nazwa,Sprawozdania FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            lanroVio.CommonInfo.OpenSQLDataTable(SQL, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK"};
            cbJedn.DataSource = dtJedn;
            // Set after DataSource so the value can be matched. The change events it raises are
            // ignored because the combo is not focused.
            cbJedn.SelectedValue = _JK;

            // Newest period first, ordered by DataOd descending; cbOkr's display and value are
            // both the Symbol.
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC", out dtRokObr);
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtRokObr;
            cbOkr.SelectedValue=_RokObr;

            lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC", out dtRokObrP);
            cbOkrP.DisplayMember = "Symbol";
            cbOkrP.ValueMember = "Symbol";
            cbOkrP.DataSource = dtRokObrP;
            cbOkrP.SelectedValue = _RokObrP;

        }

        /// <summary>
        /// Reads the Sprawozdania column of the selected unit and maps it to the label text and the
        /// Plik1 file suffix. Values 1–6 each have a case. Any other value still updates _TypSpr
        /// but leaves the label and suffix as they were. Nothing happens when the unit list is
        /// empty.
        /// </summary>
        private void TypSpr() {
            byte typ=1;
            if (dtJedn.Rows.Count > 0) {
                // The unboxing cast requires the column to come back as a byte.
                typ = (byte)dtJedn.Rows[cbJedn.SelectedIndex]["Sprawozdania"];
                if (_TypSpr != typ) {
                    _TypSpr = typ;
                    switch (_TypSpr) {
                        case 1:
                            lTypSpr.Text = "Podstawowe  (dla jednostek innych niz bank, zakładów ubezpieczeń i reasekuracji)";
                            Plik1 = "podst";
                            break;
                        case 2:
                            lTypSpr.Text = "Dla jednostek małych";
                            Plik1 = "male";
                            break;
                        case 3:
                            lTypSpr.Text = "Dla jednostek mikro (art.3_ust.1a pkt 2)";
                            Plik1 = "mikro1";
                            break;
                        case 4:
                            lTypSpr.Text = "Dla jednostek mikro - pozostałe";
                            Plik1 = "mikro2";
                            break;
                        case 5:
                            lTypSpr.Text = "Skonsolidowane";
                            Plik1 = "skons";
                            break;
                        case 6:
                            lTypSpr.Text = "Dla jednostek budżetowych";
                            Plik1 = "budzet";
                            break;
                    }
                }
            }
        }
        #endregion Wiersze
        #region Zdarzenia
        /// <summary>
        /// Sets the statement title and Plik from _Zest. Slowniki must run before TypSpr, because
        /// TypSpr reads dtJedn.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_Load(object sender, EventArgs e) {            
            
            switch (_Zest) {
                case 1:
                    lblSprawozdanie.Text = "BILANS";
                    Plik = "Bilans";
                    break;
                case 2:
                    lblSprawozdanie.Text = "RACHUNEK ZYSKÓW I STRAT (wariant kalkulacyjny)  - RZiS(kalk))";
                    Plik = "RZiS_kalk";
                    break;
                case 3:
                    lblSprawozdanie.Text = "Rachunek zysków i strat (wariant porównawczy)  - RZiS(por))";
                    Plik = "RZiS_por";
                    break;
                case 4:
                    lblSprawozdanie.Text = "RACHUNEK PRZEPŁYWÓW PIENIĘŻNYCH (metoda pośrednia) - RPP(pośr)";
                    Plik = "RPP_posr";
                    break;
                case 5:
                    lblSprawozdanie.Text = "RACHUNEK PRZEPŁYWÓW PIENIĘŻNYCH (metoda pośrednia) - RPP(bezpośr)";
                    Plik = "RPP_bezp";
                    break;
                case 6:
                    lblSprawozdanie.Text = "ZESTAWIENIE ZMIAN W KAPITALE (FUNDUSZU) WŁASNYM - ZwKW";
                    Plik = "ZwKW";
                    break;
            }
            Slowniki();
            TypSpr();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grids do. A key found in the shared
        /// accelerator table runs its action and is marked handled, even Filter, which does nothing
        /// here.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            lanroVio.AcceleratorKey key =
                new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators action = (lanroVio.Accelerators)lanroVio.Accelerators.Unspecified;

            if (lanroVio.Parametry.accelHash.ContainsKey(key)) {
                action = (lanroVio.Accelerators)
                    lanroVio.Parametry.accelHash[e.KeyData];

                switch (action) {
                    case lanroVio.Accelerators.Exit:
                        Close(); break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true); break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false); break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt(); break;
                    case lanroVio.Accelerators.Print:
                        PrintIt(); break;
                    case lanroVio.Accelerators.Refresh:
                        RefreshIt(); break;
                    case lanroVio.Accelerators.Filter:
                        break;
                }
                e.Handled = true;
                return;
            }
             // Escape closes the form only when it is not already mapped in the accelerator table.
             if ( e.KeyCode == Keys.Escape) {
                Close();
                e.Handled = true;
                return;
            }   
        }       

        /// <summary>
        /// Acts only on a real user choice: Focused filters out changes made by data binding, and
        /// the value must differ from _JK. Pending level work runs first, so it uses the old unit.
        /// The form then switches type, jumps to the positions tab and reloads.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused && (_JK != (short)cbJedn.SelectedValue))
            {
                if (odswPoziom) Poziomy();
                _JK = (short)cbJedn.SelectedValue;
                TypSpr();
                SF.SelectedTab = S1;
                Sprawozdania();
            }
        }

        /// <summary>
        /// Same pattern as the unit combo: pending Poziomy runs for the old year, then the year
        /// changes and the positions tab is shown and reloaded.
        /// </summary>
        private void cbOkr_SelectedValueChanged(object sender, EventArgs e) {
            if (cbOkr.Focused && (_RokObr != (string)cbOkr.SelectedValue)) {
                if (odswPoziom) Poziomy();
                _RokObr = (string)cbOkr.SelectedValue;
                SF.SelectedTab = S1;
                Sprawozdania();
            }
        }

        /// <summary>
        /// The comparison year only affects the SLp tab, so no level recomputation and no tab
        /// change; Sprawozdania reloads whatever tab is visible.
        /// </summary>
        private void cbOkrP_SelectedValueChanged(object sender, EventArgs e) {
            if (cbOkrP.Focused && (_RokObrP != (string)cbOkrP.SelectedValue)) {
                _RokObrP = (string)cbOkrP.SelectedValue;
                Sprawozdania();
            }
        }

        /// <summary>
        /// Restores layout, shows the positions tab and loads it with no row to restore.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_Shown(object sender, EventArgs e) {                        
            frmSettings.ApplySettings(this);
            SF.SelectedTab = S1;

            WierszeS(-1);
            
            // The buttons are only a visual cue; AddEditN, DeleteItN and ReadFromXML repeat the
            // same rights check, so keyboard accelerators are blocked too.
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) { //uzytkownik Only Read
                btnAdd1.Enabled = false;
                btnEdit1.Enabled = false;
                btnDelete1.Enabled = false;
                btnZeruj1.Enabled = false;

                btnAdd2.Enabled = false;
                btnEdit2.Enabled = false;
                btnDelete2.Enabled = false;

                btnAdd3.Enabled = false;
                btnEdit3.Enabled = false;
                btnDelete3.Enabled = false;

                btnAdd4.Enabled = false;
                btnEdit4.Enabled = false;
                btnDelete4.Enabled = false;

                btnAdd5.Enabled = false;
                btnEdit5.Enabled = false;
                btnDelete5.Enabled = false;
                

            }
        }
        #endregion Zdarzenia

        #region Bindings
        /// <summary>
        /// Shared by the close button on every tab.
        /// </summary>
        private void btnExit1_Click(object sender, EventArgs e) {
            Close();
        }
        /// <summary>
        /// Keeps the user on S1 while no position is current, because the detail loaders in
        /// Sprawozdania need a current S1 row. Any allowed switch reloads the tab being entered.
        /// </summary>
        private void SF_Selecting(object sender, TabControlCancelEventArgs e) {
            if (SF.SelectedTab != S1 && bsS1.Current == null) { 
                e.Cancel = true;
                return;
            }
            Sprawozdania();
        }


        /// <summary>
        /// Central reload for the selected tab. On S1 it reloads positions and reselects the
        /// current Lp, or none (-1) when the list is empty. On the other tabs it takes the current
        /// position's UID into UID1 and builds a caption such as "12 - Aktywa" from Lp and Nazwa,
        /// skipping either part when it is DBNull.
        /// </summary>
        private void Sprawozdania() {
            Int16 Lp;
            if (SF.SelectedTab == S1) { 
                Lp = -1;
                if (bsS1.Current != null)
                    Lp = (Int16)((DataRowView)bsS1.Current)["Lp"];
                WierszeS(Lp);
                return;
            }
            // bsS1.Current must be non-null here; SF_Selecting makes sure of that before any
            // detail tab is entered.
            DataRowView DRV = ((DataRowView)bsS1.Current);
            UID1 = (Guid)DRV["UID"];
            string Opis = "";
            if (DRV["Lp"] != System.DBNull.Value) Opis = DRV["Lp"].ToString();
            if (DRV["Nazwa"] != System.DBNull.Value) Opis = Opis + " - " + (string)DRV["Nazwa"];
            
            if (SF.SelectedTab == SK) { 
                lblOpis2.Text = Opis;
                KontaLp(UID1);
                return;
            }
            if (SF.SelectedTab == SW) {
                lblOpis3.Text = Opis;
                WierszeLp(UID1);
                return;
            }
            if (SF.SelectedTab == SZ) {
                lblOpis4.Text = Opis;
                ZestLp(UID1);
                return;
            }
            // The Lp mapping does not depend on UID1; it is filtered by unit, statement and both
            // years.
            if (SF.SelectedTab == SLp) { 
                LpLp();
                return;
            }

        }

        /// <summary>
        /// Loads the positions of the current statement, unit and year into new table, adapter and
        /// binding source objects, then rebinds the grid and the navigator. Wart turns Warunek into
        /// text: 1 is Dodatnia, 2 is Ujemna, anything else, including NULL, is Każda. Rows sort by
        /// Lp1 when it is set and non-zero, otherwise by Lp, then by Lp. So Lp 5 with Lp1 2 comes
        /// before Lp 3 with no Lp1.
        /// </summary>
        private void WierszeS(Int16 Lp) {

            string SQL = string.Format(@"SELECT *, 
                Wart=CASE WHEN Warunek=1 THEN 'Dodatnia' WHEN Warunek=2 THEN 'Ujemna' ELSE 'Każda' END
                FROM fkrZest  WHERE (Zestawienie={0}) AND 
                (JK={1}) AND (RokObr= '{2}') ORDER BY CASE WHEN IsNull(Lp1,0)=0 THEN Lp ELSE Lp1 END,Lp",_Zest,_JK,_RokObr);
            try
            {
                bsS1 = new BindingSource();
                dtS1 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(SQL, lanroVio.CommonInfo.Conn);
                daS1 = new SqlDataAdapter(selectCommand);
                daS1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a DeleteCommand is configured, so daS1.Update can only write deletions. One
                // batch removes the position and all its account, row and statement terms.
                SqlCommand cmd = new SqlCommand(@"DELETE FROM fkrZest WHERE UID=@UID;
                DELETE FROM fkrZest_k WHERE UID_fkrZest=@UID;
                DELETE FROM fkrZest_w WHERE UID_fkrZest=@UID;
                DELETE FROM fkrZest_z WHERE UID_fkrZest=@UID; ", lanroVio.CommonInfo.Conn);
                daS1.DeleteCommand = cmd;
                string paramName = "UID";
                // The @UID value is taken from the UID column of each deleted row.
                cmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + paramName].SourceColumn = paramName;

                daS1.Fill(dtS1);
                bsS1.DataSource = dtS1;
                dgMain1.DataSource = bsS1;
                bindingNavi1.BindingSource = bsS1;
            }
            catch (Exception e)
            {
                // On a load failure the message is shown and the method goes on with whatever
                // binding source exists.
                MessageBox.Show(e.Message);
            }

            // A negative Lp means no row should be reselected; an Lp that is not found leaves the
            // position at the first row.
            if (Lp > -1) {
                int i = bsS1.Find("Lp", Lp);
                if (i >= 0)
                    bsS1.Position = i;
            }
            if (dgMain1.Rows.Count > 0) dgMain1.Focus();
        }

        /// <summary>
        /// Loads the account terms of one position, with Dot showing Dotyczy 1 as "BO" and anything
        /// else as "Koniec okresu". Its DeleteCommand removes one account row by its own UID.
        /// </summary>
        private void KontaLp(Guid UIDp) {

            string SQL = string.Format(@"SELECT *,
                Dot=CASE WHEN Dotyczy=1 THEN 'BO' ELSE 'Koniec okresu' END
                FROM fkrZest_k  WHERE UID_fkrZest='{0}' ORDER BY Konto",UIDp);
            try {
                bsS2 = new BindingSource();
                dtS2 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(SQL, lanroVio.CommonInfo.Conn);
                daS2 = new SqlDataAdapter(selectCommand);
                daS2.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmd = new SqlCommand("DELETE FROM fkrZest_k WHERE UID=@UID", lanroVio.CommonInfo.Conn);
                daS2.DeleteCommand = cmd;
                string paramName = "UID";
                cmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + paramName].SourceColumn = paramName;

                daS2.Fill(dtS2);
                bsS2.DataSource = dtS2;
                dgMain2.DataSource = bsS2;
                bindingNavi2.BindingSource = bsS2;
            } catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }

       /// <summary>
       /// Loads the row terms of one position, sorted by row number. Its DeleteCommand removes one
       /// term by its UID.
       /// </summary>
       private void WierszeLp(Guid UIDp) {

            string SQL = string.Format(@"SELECT *
                FROM fkrZest_w  WHERE UID_fkrZest='{0}' ORDER BY Wiersz",UIDp);
            try {
                bsS3 = new BindingSource();
                dtS3 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(SQL, lanroVio.CommonInfo.Conn);
                daS3 = new SqlDataAdapter(selectCommand);
                daS3.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmd = new SqlCommand("DELETE FROM fkrZest_w WHERE UID=@UID", lanroVio.CommonInfo.Conn);
                daS3.DeleteCommand = cmd;
                string paramName = "UID";
                cmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + paramName].SourceColumn = paramName;

                daS3.Fill(dtS3);
                bsS3.DataSource = dtS3;
                dgMain3.DataSource = bsS3;
                bindingNavi3.BindingSource = bsS3;
            } catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }

       /// <summary>
       /// Loads the other-statement terms of one position in the same order ZmAlgorytm uses. Its
       /// DeleteCommand removes one term by its UID.
       /// </summary>
       private void ZestLp(Guid UIDp) {

           string SQL = string.Format(@"SELECT *
                FROM fkrZest_z  WHERE UID_fkrZest='{0}' ORDER BY Zestawienie,Wiersz,Kolumna", UIDp);
            try {
                bsS4 = new BindingSource();
                dtS4 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(SQL, lanroVio.CommonInfo.Conn);
                daS4 = new SqlDataAdapter(selectCommand);
                daS4.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmd = new SqlCommand("DELETE FROM fkrZest_z WHERE UID=@UID", lanroVio.CommonInfo.Conn);
                daS4.DeleteCommand = cmd;
                string paramName = "UID";
                cmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + paramName].SourceColumn = paramName;

                daS4.Fill(dtS4);
                bsS4.DataSource = dtS4;
                dgMain4.DataSource = bsS4;
                bindingNavi4.BindingSource = bsS4;
            } catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }

       /// <summary>
       /// Loads the fkrZest_lp pairs for the current statement, unit and year pair. Column headers
       /// are renamed to show which year each Lp belongs to.
       /// </summary>
       void LpLp() {
           dgMain5.Columns[0].HeaderText = "Lp - " + _RokObr;
           dgMain5.Columns[1].HeaderText = "Lp - " + _RokObrP;
           
            string SQL = string.Format(@"SELECT *
                FROM fkrZest_lp  WHERE (Zestawienie={0}) AND 
                (JK={1}) AND (RokObr= '{2}') AND (RokObrP= '{3}') ORDER BY Lp", _Zest,_JK,_RokObr,_RokObrP);
            try {
                bsS5 = new BindingSource();
                dtS5 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(SQL, lanroVio.CommonInfo.Conn);
                daS5 = new SqlDataAdapter(selectCommand);
                
                daS5.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // This table is keyed by an integer ID rather than a UID, so the delete parameter
                // is an Int.
                SqlCommand cmd = new SqlCommand("DELETE FROM fkrZest_lp WHERE ID=@ID", lanroVio.CommonInfo.Conn);
                daS5.DeleteCommand = cmd;
                string paramName = "ID";
                cmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
 
                cmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + paramName].SourceColumn = paramName;

                daS5.Fill(dtS5);
                bsS5.DataSource = dtS5;
                dgMain5.DataSource = bsS5;
                bindingNavi5.BindingSource = bsS5;
            } catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }

 
        #endregion Bindings

        #region Wiersze

        /// <summary>
        /// Opens the position dialog and reselects the saved row. A new position gets a fresh Guid
        /// up front; after OK the reselect finds it only if the dialog stored the row under that
        /// UID. Editing does nothing on an empty list.
        /// </summary>
        private void AddEdit1(bool addNew) {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return; 
            
            Guid UID = Guid.NewGuid();
            if (!addNew) {
                if (bsS1.Count == 0) return;
                // Reads through the position index rather than Current, so it edits the row the
                // navigator points at.
                UID = (Guid)((DataRowView)bsS1[bsS1.Position])["UID"];
            }

            using (F_SprawozdaniaXML_Konstr_Add frm = new F_SprawozdaniaXML_Konstr_Add(UID, _JK, _RokObr, _Zest,  addNew)) {
                // The list reloads only on OK; Cancel leaves the grid as it was.
                if (frm.ShowDialog() == DialogResult.OK) {                    
                    RefreshIt1();     
                    int i = bsS1.Find("UID", UID);
                    if (i >= 0) {
                        bsS1.Position = i;
                        dgMain1.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current position together with its terms, after confirmation. The row above
        /// is remembered so selection can move there; when the first row is deleted, the grid stays
        /// on its default row.
        /// </summary>
        private void DeleteIt1() {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
            
            DataRowView drv = (DataRowView)bsS1.Current;
            if (drv == null ) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć Lp = " + Convert.ToString(drv["Lp"]) + "   ?", "Uwaga", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes) {
                // This local UID1 hides the form's UID1 field, so the field is not changed here.
                Guid UID1 = Guid.Empty;

                if (bsS1.Count > 1 && bsS1.Position > 0) UID1 = (Guid)((DataRowView)bsS1[bsS1.Position - 1])["UID"];

                try {
                    // RemoveCurrent marks the DataRow as Deleted and Update sends it through the
                    // DeleteCommand built in WierszeS, which also removes the terms.
                    bsS1.RemoveCurrent();
                    bsS1.EndEdit();
                    daS1.Update(dtS1);
                    // A removed position changes the structure, so levels are recomputed later.
                    odswPoziom = true;
                    dgMain1.Focus();
                } catch (SqlException e) {
                    // On a database error the list is reloaded so the grid again matches the
                    // table.
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
                    WierszeS(-1);
                }
                if (UID1 != Guid.Empty) {
                    int i = bsS1.Find("UID", UID1);
                    if (i >= 0)
                        bsS1.Position = i;
                }
            }
            if (dgMain1.Rows.Count > 0) dgMain1.Focus();
        }


        private void btnEdit1_Click(object sender, EventArgs e) {
            AddEdit1(false);
        }

        private void btnAdd1_Click(object sender, EventArgs e) {
            AddEdit1(true);
        }

        private void btnDelete1_Click(object sender, EventArgs e) {
            DeleteIt1();
        }

        /// <summary>
        /// Exports the grid as it is shown, through the shared CSV helper.
        /// </summary>
        private void btnExportToCSV1_Click(object sender, EventArgs e) {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain1);
        }

        private void btnPrint1_Click(object sender, EventArgs e) {
            PrintIt1();
        }

        private void btnRefresh1_Click(object sender, EventArgs e) {
            RefreshIt1();
        }

        
        /// <summary>
        /// Prints the whole construction of the current statement, unit and year. It needs a
        /// current position only as a guard against an empty list. Any open print form is closed
        /// first, so only one exists, and the new one is shown as an MDI child of this form's
        /// parent.
        /// </summary>
        void PrintIt1() {            
            if (bsS1.Current == null)
                return;
            FRPrintingForm.F_PrintFR frm1 = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
            if (frm1 != null) frm1.Close();

            frm1 = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KonstrSprFin);
            frm1.Text = frm1.Text + "    konstrukcja sprawozdania finansowego: " + lblSprawozdanie.Text;
            frm1.CurrID = _Zest;
            frm1.CurrJK = _JK;
            frm1.CurrRokObr = _RokObr;
            frm1.ReportFriendlyName = "Wydruk konstrukcji sprawozdania finansowego";
            frm1.MdiParent = this.MdiParent;
            frm1.Show();
            
       }

        /// <summary>
        /// Clears all positions of this statement, unit and year after confirmation, then reloads
        /// the empty list.
        /// </summary>
        private void btnZeruj1_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Czy na pewno chcesz usunąć wszystkie pozycje sprazwozdania ?", "Uwaga", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes) {
                    Zeruj1();
                    WierszeS(-1);
               }
        }

        /// <summary>
        /// Deletes all positions of the current unit, year and statement, then removes term rows
        /// whose position no longer exists in fkrZest. The position delete must run first, because
        /// the three cleanups find orphans by a left join on fkrZest. The cleanup also removes
        /// orphaned terms left by any other unit or year. fkrZest_lp is left as it is.
        /// </summary>
        void Zeruj1() {
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"DELETE FROM fkrZest
                 WHERE (JK = {0}) AND (RokObr = '{1}') AND (Zestawienie = {2})",_JK,_RokObr,_Zest));
            lanroVio.CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fkrZest_w WHERE UID IN
                (SELECT s.UID FROM fkrZest_w s LEFT OUTER JOIN fkrZest z ON s.UID_fkrZest= z.UID
                WHERE z.UID Is Null)");
            lanroVio.CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fkrZest_k WHERE UID IN
                (SELECT s.UID FROM fkrZest_k s LEFT OUTER JOIN fkrZest z ON s.UID_fkrZest= z.UID
                WHERE z.UID Is Null)");
            lanroVio.CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fkrZest_z WHERE UID IN
                (SELECT s.UID
                FROM fkrZest_z s LEFT OUTER JOIN fkrZest z ON s.UID_fkrZest= z.UID
                WHERE z.UID Is Null)");   
        }

        /// <summary>
        /// Reloads positions and reselects the row that was current. With one row or fewer there is
        /// nothing to reselect, so the lookup is skipped.
        /// </summary>
        private void RefreshIt1() {
            Guid UIDp = Guid.Empty;
            if (bsS1.Current != null)
                UIDp = (Guid)((DataRowView)bsS1.Current)["UID"];

            WierszeS(-1);

            if (bsS1.Count > 1 && UIDp != Guid.Empty)
            {
                int i = bsS1.Find("UID", UIDp);
                if (i >= 0)
                    bsS1.Position = i;
            }
        }



        #endregion Wiersze
        #region Konta

        /// <summary>
        /// Opens the account-term dialog for position UID1. After OK, the position's Algorytm text
        /// is rebuilt before the terms reload, so both stay in step.
        /// </summary>
        private void AddEdit2(bool addNew) {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
            
            Guid UID = Guid.NewGuid();
            if (!addNew) {
                if (bsS2.Count == 0) return;
                UID = (Guid)((DataRowView)bsS2[bsS2.Position])["UID"];
            }

            using (F_SprawozdaniaXML_Konstr_AddK frm = new F_SprawozdaniaXML_Konstr_AddK(UID1, UID, _Zest, addNew)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    ZmAlgorytm();
                    RefreshIt2();
                    if (UID != Guid.Empty)
                    {
                        int i = bsS2.Find("UID", UID);
                        if (i >= 0)
                            bsS2.Position = i;
                    }
                }
            }
        }

       /// <summary>
       /// Deletes one account term after confirmation and rebuilds the position's Algorytm. If the
       /// database rejects the delete, the terms of UID1 are reloaded.
       /// </summary>
       private void DeleteIt2() {
           if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
           if ((DataRowView)bsS2.Current == null) return;

           if (MessageBox.Show("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question) == DialogResult.Yes) {
                Guid UIDp = Guid.Empty;

                // Remembers the row above the deleted one so selection can move to it afterwards.
                if (bsS2.Count > 1 && bsS2.Position > 0) UIDp = (Guid)((DataRowView)bsS2[bsS2.Position - 1])["UID"];

                try {
                    bsS2.RemoveCurrent();
                    bsS2.EndEdit();
                    daS2.Update(dtS2);
                    ZmAlgorytm();
                    dgMain2.Focus();
                } catch (SqlException e) {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
                    KontaLp(UID1);
                }
                if (UIDp != Guid.Empty)
                {
                    int i = bsS2.Find("UID", UIDp);
                    if (i >= 0)
                        bsS2.Position = i;
                }
            }
       }


        private void btnEdit2_Click(object sender, EventArgs e) {
            AddEdit2(false);
        }

        private void btnAdd2_Click(object sender, EventArgs e) {
            AddEdit2(true);
        }

        private void btnDelete2_Click(object sender, EventArgs e) {
            DeleteIt2();
        }

        private void btnExportToCSV2_Click(object sender, EventArgs e) {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain2);
        }

        private void btnRefresh2_Click(object sender, EventArgs e) {
            RefreshIt2();
        }

        /// <summary>
        /// Reloads the account terms of UID1 and reselects the row that was current, when there is
        /// more than one row.
        /// </summary>
        private void RefreshIt2() {
            Guid UID = Guid.Empty;
            if (bsS2.Current != null) UID = (Guid)((DataRowView)bsS2.Current)["UID"];

            KontaLp(UID1);

            if (bsS2.Count > 1 && UID != Guid.Empty)
            {
                int i = bsS2.Find("UID", UID);
                if (i >= 0)
                    bsS2.Position = i;
            }
        }

        #endregion Konta

        #region Wiersze2
        /// <summary>
        /// Row-term counterpart of AddEdit2: the dialog edits fkrZest_w for position UID1, and OK
        /// rebuilds Algorytm and reloads.
        /// </summary>
        private void AddEdit3(bool addNew) {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
            
            Guid UID = Guid.NewGuid();
            if (!addNew) {
                if (bsS3.Count == 0) return;
                UID = (Guid)((DataRowView)bsS3[bsS3.Position])["UID"];
            }

            using (F_SprawozdaniaXML_Konstr_AddW frm = new F_SprawozdaniaXML_Konstr_AddW(UID1, UID, _Zest, addNew)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    ZmAlgorytm();
                    RefreshIt3();
                    if (UID != System.Guid.Empty)
                    {
                        int i = bsS3.Find("UID", UID);
                        if (i >= 0)
                            bsS3.Position = i;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one row term and rebuilds Algorytm. If the database rejects the delete, the
        /// terms of UID1 are reloaded.
        /// </summary>
        private void DeleteIt3() {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
            if ((DataRowView)bsS3.Current == null) return;

            if (MessageBox.Show("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes) {
                Guid UIDp = Guid.Empty;

                if (bsS3.Count > 1 && bsS3.Position > 0) UIDp = (Guid)((DataRowView)bsS3[bsS3.Position - 1])["UID"];

                try {
                    bsS3.RemoveCurrent();
                    bsS3.EndEdit();
                    daS3.Update(dtS3);
                    ZmAlgorytm();
                    dgMain3.Focus();
                } catch (SqlException e) {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
                    WierszeLp(UID1);
                }
                if (UIDp != Guid.Empty)
                {
                    int i = bsS3.Find("UID", UIDp);
                    if (i >= 0)
                        bsS3.Position = i;
                }
            }
        }

 
        private void btnEdit3_Click(object sender, EventArgs e) {
            AddEdit3(false);
        }

        private void btnAdd3_Click(object sender, EventArgs e) {
            AddEdit3(true);
        }

        private void btnDelete3_Click(object sender, EventArgs e) {
            DeleteIt3();
        }

        private void btnExportToCSV3_Click(object sender, EventArgs e) {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain3);
        }

        private void btnRefresh3_Click(object sender, EventArgs e) {
            RefreshIt3();
        }
        
        /// <summary>
        /// Reloads the row terms of UID1 and keeps the current row selected.
        /// </summary>
        private void RefreshIt3() {
            Guid UID = Guid.Empty;
            if (bsS3.Current != null) UID = (Guid)((DataRowView)bsS3.Current)["UID"];
            
            WierszeLp(UID1);

            if (bsS3.Count > 1 && UID != Guid.Empty)
            {
                int i = bsS3.Find("UID", UID);
                if (i >= 0)
                    bsS3.Position = i;
            }
        }

        #endregion Wiersze2
        #region Zestawienia
        /// <summary>
        /// Other-statement counterpart of AddEdit2: the dialog edits fkrZest_z for position UID1,
        /// and OK rebuilds Algorytm and reloads.
        /// </summary>
        private void AddEdit4(bool addNew) {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
         
            Guid UID = Guid.NewGuid();
            if (!addNew) {
                if (bsS4.Count == 0) return;
                UID = (Guid)((DataRowView)bsS4[bsS4.Position])["UID"];
            }

            using (F_SprawozdaniaXML_Konstr_AddZ frm = new F_SprawozdaniaXML_Konstr_AddZ(UID1, UID, _Zest, addNew)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    ZmAlgorytm();
                    RefreshIt4();
                    if (UID != System.Guid.Empty)
                    {
                        int i = bsS4.Find("UID", UID);
                        if (i >= 0)
                            bsS4.Position = i;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one other-statement term and rebuilds Algorytm. If the database rejects the
        /// delete, the terms of UID1 are reloaded.
        /// </summary>
        private void DeleteIt4() {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
            if ((DataRowView)bsS4.Current == null) return;

            if (MessageBox.Show("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes) {
                Guid UIDp = Guid.Empty;

                if (bsS4.Count > 1 && bsS4.Position > 0) UIDp = (Guid)((DataRowView)bsS4[bsS4.Position - 1])["UID"];

                try {
                    bsS4.RemoveCurrent();
                    bsS4.EndEdit();
                    daS4.Update(dtS4);
                    ZmAlgorytm();
                    dgMain4.Focus();
                } catch (SqlException e) {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
                    ZestLp(UID1);
                }
                if (UIDp != Guid.Empty)
                {
                    int i = bsS4.Find("UID", UIDp);
                    if (i >= 0)
                        bsS4.Position = i;
                }
            }
        }


        private void btnEdit4_Click(object sender, EventArgs e) {
            AddEdit4(false);
        }

        private void btnAdd4_Click(object sender, EventArgs e) {
            AddEdit4(true);
        }

        private void btnDelete4_Click(object sender, EventArgs e) {
            DeleteIt4();
        }

        private void btnExportToCSV4_Click(object sender, EventArgs e) {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain4);
        }

        private void btnRefresh4_Click(object sender, EventArgs e) {
            RefreshIt4();
        }

        /// <summary>
        /// Reloads the other-statement terms of UID1 and keeps the current row selected.
        /// </summary>
        private void RefreshIt4() {
            Guid UID = Guid.Empty;
            if (bsS4.Current != null) UID = (Guid)((DataRowView)bsS4.Current)["UID"];

            ZestLp(UID1);

            if (bsS4.Count > 1 && UID != Guid.Empty)
            {
                int i = bsS4.Find("UID", UID);
                if (i >= 0)
                    bsS4.Position = i;
            }
        }

        #endregion
        #region Lp
        /// <summary>
        /// Opens the Lp mapping dialog; -1 marks a new pair. These rows use database IDs, so a new
        /// row's ID is unknown until after saving. It is then taken as the highest ID for the same
        /// unit, statement and year pair: with IDs 14 and 15 present and 16 inserted, row 16 is
        /// reselected.
        /// </summary>
        private void AddEdit5(bool addNew) {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;

            int ID = -1;
            if (!addNew) {
                if (bsS5.Count == 0) return;
                ID = (int)((DataRowView)bsS5[bsS5.Position])["ID"];
            }

            using (F_SprawozdaniaXML_Konstr_AddLp frm = new F_SprawozdaniaXML_Konstr_AddLp(ID, _Zest,_JK, _RokObr,_RokObrP)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    RefreshIt5();
                    if (ID == -1) {
                        DataTable dtLp = new DataTable();
                        lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fkrZest_Lp
                        WHERE (JK={0}) AND  (Zestawienie={1}) AND (RokObr='{2}') AND  (RokObrP='{3}') ORDER BY ID DESC",_JK,_Zest,_RokObr,_RokObrP), out dtLp);  
                        if(dtLp.Rows.Count>0)
                            ID = (int)dtLp.Rows[0]["ID"];
                    }
                    if (ID != -1)
                    {
                        int i = bsS5.Find("ID", ID);
                        if (i >= 0)
                            bsS5.Position = i;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one mapping pair after confirmation. The local named UID holds the integer ID of
        /// the row above, used to reselect after the delete.
        /// </summary>
        private void DeleteIt5() {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
            if ((DataRowView)bsS5.Current == null) return;

            if (MessageBox.Show("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes) {
                int UID = -1;

                if (bsS5.Count > 1 && bsS5.Position > 0) UID = (int)((DataRowView)bsS5[bsS5.Position - 1])["ID"];

                try {
                    bsS5.RemoveCurrent();
                    bsS5.EndEdit();
                    daS5.Update(dtS5);
                    dgMain5.Focus();
                } catch (SqlException e) {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
                    LpLp();
                }
                if (UID != -1)
                {
                    int i = bsS5.Find("ID", UID);
                    if (i >= 0)
                        bsS5.Position = i;
                }
            }
        }


        private void btnEdit5_Click(object sender, EventArgs e) {
            AddEdit5(false);
        }

        private void btnAdd5_Click(object sender, EventArgs e) {
            AddEdit5(true);
        }

        private void btnDelete5_Click(object sender, EventArgs e) {
            DeleteIt5();
        }

        private void btnExportToCSV5_Click(object sender, EventArgs e) {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain5);
        }

        private void btnRefresh5_Click(object sender, EventArgs e) {
            RefreshIt5();
        }

        /// <summary>
        /// Reloads the mapping and keeps the current ID selected when there is more than one row.
        /// </summary>
        private void RefreshIt5() {
            int UID = -1;
            if (bsS5.Current != null) 
                UID = (int)((DataRowView)bsS5.Current)["ID"];

            LpLp();

            if (bsS5.Count > 1 && UID != -1)
            {
                int i = bsS5.Find("ID", UID);
                if (i >= 0)
                    bsS5.Position = i;
            }
        }

        /// <summary>
        /// Replaces the mapping for the current year pair with an identity mapping: every position
        /// of the current year gets a pair with LpP equal to its own Lp, so Lp 7 maps to 7. The old
        /// pairs are deleted in the same batch before the insert. No confirmation is asked.
        /// </summary>
        private void WstawLp5_Click(object sender, EventArgs e) {
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"DELETE  FROM fkrZest_lp  
            WHERE (Zestawienie ={0}) AND (JK ={1}) AND (RokObr = '{2}') AND (RokObrP = '{3}');
            INSERT INTO fkrZest_lp (JK,Zestawienie,RokObr,Lp,RokObrP,LpP)
            SELECT JK,Zestawienie,RokObr,Lp,'{3}',Lp FROM fkrZest
            WHERE (Zestawienie ={0}) AND (JK ={1}) AND (RokObr = '{2}');",_Zest,_JK,_RokObr,_RokObrP));
            LpLp();
            
            
        }

        /// <summary>
        /// Removes all pairs for the current statement, unit and year pair, without confirmation,
        /// then reloads the tab.
        /// </summary>
        private void ZerujLp5_Click(object sender, EventArgs e) {
             lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"DELETE  FROM fkrZest_lp  
            WHERE (Zestawienie ={0}) AND (JK ={1}) AND (RokObr = '{2}') AND (RokObrP = '{3}')", _Zest, _JK, _RokObr,_RokObrP));
            LpLp();
        }

        #endregion Lp
        /// <summary>
        /// Runs any pending level recomputation for the unit and year on screen, then saves the
        /// layout.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_FormClosed(object sender, FormClosedEventArgs e) {
            if (odswPoziom) Poziomy();
            frmSettings.SaveSettings(this);
        }

        #region XML
        /// <summary>
        /// Root of the exported XML; with no XmlRoot attribute the serializer names the element
        /// after the class. The constructor creates KodFormularza with its defaults, so a file that
        /// omits it still reads back with the expected system code.
        /// </summary>
        public class P88KonstrSpr {
            private KodFormularza _kodFormularza;
            public P88KonstrSpr() {
                _kodFormularza = new KodFormularza();
            }

            /// <summary>
            /// Serialized as a KodFormularza element holding Wersja and KodSystemowy as attributes.
            /// </summary>
            [System.Xml.Serialization.XmlElement(ElementName = "KodFormularza")]
            public KodFormularza kodFormularza {
                get { return _kodFormularza; }
                set { _kodFormularza = value; }
            }

            /// <summary>
            /// Statement number; ReadFromXML refuses a file whose number differs from _Zest.
            /// </summary>
            private int numerField;

            private string nazwaField;

            /// <summary>
            /// DataOd of the period the construction was exported from, shown to the user before
            /// import.
            /// </summary>
            private System.DateTime dataOdField;

            /// <summary>
            /// Set only when the statement has at least one position; export skips saving
            /// otherwise.
            /// </summary>
            private List<PozycjaSpr> pozycjasprField;

            public int Numer {
                get { return this.numerField; }
                set { this.numerField = value; }
            }

            public string Nazwa {
                get { return this.nazwaField; }
                set { this.nazwaField = value; }
            }

            public System.DateTime DataOd {
                get { return this.dataOdField; }
                set { this.dataOdField = value; }
            }

            public List<PozycjaSpr> PozycjeSpr {
                get { return this.pozycjasprField; }
                set { this.pozycjasprField = value; }
            }

            /// <summary>
            /// Identifies the file format. The constructor presets version "1-0" and the code that
            /// ReadFromXML checks.
            /// </summary>
            public class KodFormularza {
                private string wersja;
                private string kodSystemowy;

                public KodFormularza() {
                    this.wersja = "1-0";
                    this.kodSystemowy = "P88XML_KonstrSpr";
                }

                [XmlAttribute]
                public string Wersja { get { return wersja; } set { wersja = value; } }

                [XmlAttribute]
                public string KodSystemowy { get { return kodSystemowy; } set { kodSystemowy = value; } }
            }

        }        

        /// <summary>
        /// One position with its terms. Konta, Wiersze and Zest stay null when the position has
        /// none of that kind; the serializer leaves null lists out of the file, and ReadFromXML
        /// checks each one for null.
        /// </summary>
        public class PozycjaSpr {
            private short lpField;

            private string nazwaField;

            private string algorytmField;

            private int warunekField;

            private List<Konto> kontaField;

            private List<Wiersz> wierszeField;

            private List<Zest> zestField;

            public short Lp {
                get {
                    return this.lpField;
                }
                set {
                    this.lpField = value;
                }
            }

            public string Nazwa {
                get {
                    return this.nazwaField;
                }
                set {
                    this.nazwaField = value;
                }
            }

            public string Algorytm {
                get {
                    return this.algorytmField;
                }
                set {
                    this.algorytmField = value;
                }
            }

            /// <summary>
            /// Same codes as fkrZest.Warunek; export writes 0 for a NULL column.
            /// </summary>
            public int Warunek {
                get {
                    return this.warunekField;
                }
                set {
                    this.warunekField = value;
                }
            }

            public List<Konto> Konta {
                get {
                    return this.kontaField;
                }
                set {
                    this.kontaField = value;
                }
            }

            public List<Wiersz> Wiersze {
                get {
                    return this.wierszeField;
                }
                set {
                    this.wierszeField = value;
                }
            }

            public List<Zest> Zest {
                get {
                    return this.zestField;
                }
                set {
                    this.zestField = value;
                }
            }
        }
       

        /// <summary>
        /// One fkrZest_k term: Ko carries the Konto column, and Dotyczy is 0 when the column is
        /// NULL.
        /// </summary>
        public class Konto {

            private string znakField;

            private string typField;

            private string koField;

            private byte dotyczyField;
 
            public string Znak {
                get {
                    return this.znakField;
                }
                set {
                    this.znakField = value;
                }
            }

            public string Typ {
                get {
                    return this.typField;
                }
                set {
                    this.typField = value;
                }
            }

            public string Ko {
                get {
                    return this.koField;
                }
                set {
                    this.koField = value;
                }
            }

            public byte Dotyczy {
                get {
                    return this.dotyczyField;
                }
                set {
                    this.dotyczyField = value;
                }
            }
        }

        /// <summary>
        /// One fkrZest_w term: W is the referenced row number.
        /// </summary>
        public class Wiersz {

            private string znakField;

            private short wField;
           
            public string Znak {
                get {
                    return this.znakField;
                }
                set {
                    this.znakField = value;
                }
            }

            public short W {
                get {
                    return this.wField;
                }
                set {
                    this.wField = value;
                }
            }
        }

        /// <summary>
        /// One fkrZest_z term: Z, W, K and O carry Zestawienie, Wiersz, Kolumna and Okres. A NULL
        /// Okres is exported as 0 and imported back as NULL.
        /// </summary>
        public class Zest {

            private string znakField;

            private int zField;

            private short wField;

            private short kField;

            private int oField;
            
            public string Znak {
                get {
                    return this.znakField;
                }
                set {
                    this.znakField = value;
                }
            }

            public int Z {
                get {
                    return this.zField;
                }
                set {
                    this.zField = value;
                }
            }

            public short W {
                get {
                    return this.wField;
                }
                set {
                    this.wField = value;
                }
            }

            public short K {
                get {
                    return this.kField;
                }
                set {
                    this.kField = value;
                }
            }

            public int O {
                get {
                    return this.oField;
                }
                set {
                    this.oField = value;
                }
            }
        }

       
        /// <summary>
        /// Exports the construction of the current statement, unit and year to an XML file.
        /// Positions are read in Lp order, and each one costs three more queries for its account,
        /// row and statement terms. Nothing is written and no dialog opens when there are no
        /// positions.
        /// </summary>
        private void btnXML_Click(object sender, EventArgs e) {
            
            P88KonstrSpr RENRONEX = new P88KonstrSpr();
            RENRONEX.Numer = _Zest;
            RENRONEX.Nazwa = lblSprawozdanie.Text;
            // The period start comes from the row selected in cbOkr, not from _RokObr.
            RENRONEX.DataOd = (System.DateTime)dtRokObr.Rows[cbOkr.SelectedIndex]["DataOd"];


            DataTable dtzest = new DataTable();
            DataTable dtPoz = new DataTable();           
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fkrZest  
                WHERE (Zestawienie={0}) AND (JK={1}) AND (RokObr= '{2}') ORDER BY Lp", _Zest,_JK, _RokObr), out dtzest);
            if (dtzest.Rows.Count > 0) {
                
                PozycjaSpr poz;
                Konto kob;
                Wiersz wie;
                Zest zes;
                
                List<PozycjaSpr> lPoz = new List<PozycjaSpr>();
                for (int i = 0; i < dtzest.Rows.Count; i++) {
                    poz = new PozycjaSpr();
                    poz.Lp = (short)dtzest.Rows[i]["Lp"];                    
                    poz.Nazwa = (string)dtzest.Rows[i]["Nazwa"];
                    if (dtzest.Rows[i]["Algorytm"] == System.DBNull.Value)
                        poz.Algorytm = "";
                    else
                        poz.Algorytm = (string)dtzest.Rows[i]["Algorytm"];
                    if (dtzest.Rows[i]["Warunek"] == System.DBNull.Value)
                        poz.Warunek = 0;
                    else
                        poz.Warunek = (int)dtzest.Rows[i]["Warunek"];

                    // dtPoz is replaced by each query, so each list is built before the next query
                    // runs.
                    lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fkrZest_k 
                    WHERE UID_fkrZest='{0}' ORDER BY Konto", (Guid)dtzest.Rows[i]["UID"]), out dtPoz);
                    if (dtPoz.Rows.Count > 0) {
                        List<Konto> lKonta = new List<Konto>();
                        for (int j = 0; j < dtPoz.Rows.Count; j++) {
                            kob = new Konto();
                            kob.Znak = (string)dtPoz.Rows[j]["Znak"];
                            kob.Typ = (string)dtPoz.Rows[j]["Typ"];
                            kob.Ko = (string)dtPoz.Rows[j]["Konto"];
                            if (dtPoz.Rows[j]["Dotyczy"] == System.DBNull.Value)
                                kob.Dotyczy = 0;
                            else
                                kob.Dotyczy = (byte)dtPoz.Rows[j]["Dotyczy"];
                            lKonta.Add(kob);
                        }
                        poz.Konta = lKonta;
                    }

                    lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fkrZest_w 
                    WHERE UID_fkrZest='{0}' ORDER BY Wiersz", (Guid)dtzest.Rows[i]["UID"]), out dtPoz);
                    if (dtPoz.Rows.Count > 0) {
                        List<Wiersz> lWiersze = new List<Wiersz>();
                        for (int j = 0; j < dtPoz.Rows.Count; j++) {
                            wie = new Wiersz();
                            wie.Znak = (string)dtPoz.Rows[j]["Znak"];
                            wie.W = (short)dtPoz.Rows[j]["Wiersz"];
                            lWiersze.Add(wie);
                        }
                        poz.Wiersze = lWiersze;
                    }

                    lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fkrZest_z
                    WHERE UID_fkrZest='{0}' ORDER BY Zestawienie,Wiersz,Kolumna", (Guid)dtzest.Rows[i]["UID"]), out dtPoz);
                    if (dtPoz.Rows.Count > 0) {
                        List<Zest> lZest = new List<Zest>();
                        for (int j = 0; j < dtPoz.Rows.Count; j++) {
                            // Statement terms missing Zestawienie, Wiersz or Kolumna are skipped,
                            // and a missing sign is exported as "+".
                            if ((dtPoz.Rows[j]["Zestawienie"] != System.DBNull.Value) && (dtPoz.Rows[j]["Wiersz"] != System.DBNull.Value) && (dtPoz.Rows[j]["Kolumna"] != System.DBNull.Value))
                            {
                                zes = new Zest();
                                if (dtPoz.Rows[j]["Znak"] != System.DBNull.Value)
                                    zes.Znak = (string)dtPoz.Rows[j]["Znak"];
                                else
                                    zes.Znak = "+";
                                zes.Z = (int)dtPoz.Rows[j]["Zestawienie"];
                                zes.W = (short)dtPoz.Rows[j]["Wiersz"];
                                zes.K = (short)dtPoz.Rows[j]["Kolumna"];
                                if (dtPoz.Rows[j]["Okres"] != System.DBNull.Value)
                                    zes.O = (int)dtPoz.Rows[j]["Okres"];
                                else
                                    zes.O = 0;
                                lZest.Add(zes);
                            }
                        }
                        poz.Zest = lZest;
                    }
                    lPoz.Add(poz);
                }
                RENRONEX.PozycjeSpr = lPoz;

                SaveFileDialog fsd = new SaveFileDialog();
                string Nazwa = Plik;
                if (Plik1.Length > 0)
                    Nazwa = Nazwa + "_" + Plik1;
                // The default name joins Plik, Plik1 and the year symbol. For example, Plik
                // "Bilans", Plik1 "podst" and year "R1" give "Bilans_podst_R1.XML".
                fsd.FileName =  Nazwa + "_"  + _RokObr + ".XML";
                fsd.Title = "Zapisz kpnstrukcje sprawozdania finansowego jako..";
                fsd.DefaultExt = ".xml";
                fsd.Filter = "Pliki XML|*.xml";

                if (fsd.ShowDialog() != DialogResult.OK)
                    return;

                using (System.IO.StreamWriter Writer = new System.IO.StreamWriter(fsd.FileName)) {

                    XmlSerializerNamespaces xmlNamespace = new XmlSerializerNamespaces();
                    // Mapping the empty prefix to the empty namespace stops the serializer from
                    // adding its default xsi and xsd declarations to the root.
                    xmlNamespace.Add("", "");

                    System.Xml.Serialization.XmlSerializer xser = new System.Xml.Serialization.XmlSerializer(typeof(P88KonstrSpr));
                    xser.Serialize(Writer, RENRONEX,xmlNamespace);
                    Writer.Flush();
                    MessageBox.Show("Zapisano");
                }


            }
           
        }

        /// <summary>
        /// Opens the import dialog in the program folder. The first filter matches files named for
        /// this statement and type, for example "Bilans_podst*.XML"; the second matches any XML
        /// file.
        /// </summary>
        private void btnWczytXML_Click(object sender, EventArgs e) {
            string sciezka = Path.GetDirectoryName(Application.ExecutablePath);
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            string Nazwa = Plik;
            if (Plik1.Length > 0)
                Nazwa = Nazwa + "_" + Plik1;
            dlg.Filter = Nazwa + "*.XML|" + Nazwa + "*.XML|Pliki XML|*.XML";
            dlg.InitialDirectory = sciezka;

            if (dlg.ShowDialog() == DialogResult.OK) {
                ReadFromXML(dlg.FileName);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal: it's becomes
        /// it''s. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Replaces the current construction with the one in an XML file. It checks the system code
        /// and statement number, asks for confirmation, clears the existing positions with Zeruj1,
        /// then inserts each position under a new UID followed by its terms. Levels are recomputed
        /// and the list reloaded at the end. Any exception, including a malformed file, is shown as
        /// an import error.
        /// </summary>
        private void ReadFromXML(string xmlFileName) {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
            try {
                P88KonstrSpr P88XML = new P88KonstrSpr();
            
                XmlSerializer serializer = new XmlSerializer(typeof(P88KonstrSpr));
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Open)) {
                    XmlReader read = XmlReader.Create(fs);
                    P88XML = (P88KonstrSpr)serializer.Deserialize(read);
                }
      

                if (P88XML.kodFormularza.KodSystemowy != "P88XML_KonstrSpr") {
                    MessageBox.Show("Błedny typ formularza konstrukcji sprawozdania");
                    return;
                }
                if (_Zest != P88XML.Numer) {
                    MessageBox.Show("W pliku XML jest inne sprawozdanie !!!\n" + P88XML.Nazwa);
                    return;
                }
                // An empty position list leaves the existing construction untouched.
                if (P88XML.PozycjeSpr.Count == 0)
                    return;

                if (MessageBox.Show("W pliku XML jest sprawozdanie obowiązujące od dnia: " + P88XML.DataOd.ToString("dd-MM-yyyy") +
                    "\n Czy wpisać je w kontrukcje roku obrotowego: " + _RokObr + "  ?",
                    "Uwaga", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                lanroVio.F_ProgressForm prF = new lanroVio.F_ProgressForm();
                prF.HideProgressBar = true;
                prF.StepMsg = "Wczytanie pliku ";
                prF.InfoMsg = "Konstrukcja sprawozdania finansowego"; 
                prF.Show();
                // Lets the progress window paint before the inserts run on the UI thread.
                Application.DoEvents();

                Zeruj1();
                
                Guid UID = Guid.Empty;
                for (int i = 0; i < P88XML.PozycjeSpr.Count; i++) {
                    // A new UID per position ties the terms inserted below to it.
                    UID=Guid.NewGuid();
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Nazwa,Algorytm,Warunek)
                        Values('{0}',{1},{2},'{3}',{4},'{5}','{6}',{7})",UID,_JK,_Zest,_RokObr,P88XML.PozycjeSpr[i].Lp,
                        SqlText(P88XML.PozycjeSpr[i].Nazwa),SqlText(P88XML.PozycjeSpr[i].Algorytm),P88XML.PozycjeSpr[i].Warunek));
                    
                    // The null check sits in the loop condition because positions without accounts
                    // carry no Konta list.
                    for (int j=0;P88XML.PozycjeSpr[i].Konta != null && j<P88XML.PozycjeSpr[i].Konta.Count;j++)
                    {
                        Konto kob = P88XML.PozycjeSpr[i].Konta[j];

                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fkrZest_k (UID_fkrZest,Znak,Typ,Konto,Dotyczy)
                            Values('{0}','{1}','{2}','{3}',{4})",UID,SqlText(kob.Znak),SqlText(kob.Typ),SqlText(kob.Ko),kob.Dotyczy));
                    }

                    for (int j=0;P88XML.PozycjeSpr[i].Wiersze != null && j<P88XML.PozycjeSpr[i].Wiersze.Count;j++)
                    {
                        Wiersz wie = P88XML.PozycjeSpr[i].Wiersze[j];
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fkrZest_w (UID_fkrZest,Znak,Wiersz)
                            Values('{0}','{1}',{2})", UID, SqlText(wie.Znak), wie.W));
                    }

                    for (int j=0;P88XML.PozycjeSpr[i].Zest != null && j<P88XML.PozycjeSpr[i].Zest.Count;j++)
                    {
                        Zest zes = P88XML.PozycjeSpr[i].Zest[j];
                        // An Okres of 0 is written as SQL Null, the reverse of the export mapping.
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fkrZest_z (UID_fkrZest,Znak,Zestawienie,Wiersz,Kolumna,Okres)
                            Values('{0}','{1}',{2},{3},{4},{5})", UID, SqlText(zes.Znak), zes.Z, zes.W,zes.K, zes.O==0?"Null":""+zes.O));

                    }
                    
                }
                
                // Runs directly, not through odswPoziom, so levels match the imported data at
                // once.
                Poziomy();
                RefreshIt1();

                prF.Close();
            }
            catch (Exception e) {
                MessageBox.Show("Błąd importu XML: "+e.Message);
            }
        }


        #region Z poprzedniego roku
        /// <summary>
        /// Copies the construction from the latest period starting before the selected year's
        /// DataOd, after Zeruj1 clears the current one. Nothing changes when no earlier period
        /// exists.
        /// </summary>
        private void btnWczytPoprzeRok_Click(object sender, EventArgs e) {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) return;
            DataTable dtrr = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM tblOkresySpraw
                WHERE DataOd < '{0}' ORDER BY DataOd DESC", ((DateTime)dtRokObr.Rows[cbOkr.SelectedIndex]["DataOd"]).ToString("yyyyMMdd")), out dtrr);
            if (dtrr.Rows.Count > 0) {
                string RokZrrodlo = (string)dtrr.Rows[0]["Symbol"];

                Zeruj1();
                // UID is not listed, so each copied position gets its UID from the table.
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fkrZest (JK, RokObr, Zestawienie, Lp, Poziom, Nazwa, Algorytm, Warunek)
                SELECT JK, '{0}', Zestawienie, Lp, Poziom, Nazwa, Algorytm, Warunek
                FROM fkrZest
                WHERE (JK={1}) AND (RokObr= '{2}') AND (Zestawienie={3})  ORDER By Lp",_RokObr,_JK,RokZrrodlo,_Zest));
                // Terms find their new position by matching Nazwa, Lp, Algorytm (NULL read as '')
                // and Poziom. Every destination position equal on all four receives each source
                // term. The same join is used for the row and statement terms below.
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fkrZest_k (UID_fkrZest, Konto, Typ, Znak, Dotyczy, OE, WarPM)
                SELECT  d.UID, k.Konto,  k.Typ, k.Znak, IsNull(k.Dotyczy,0), k.OE, k.WarPM
                FROM fkrZest s INNER JOIN fkrZest d
                ON s.Nazwa =d.Nazwa AND s.Lp=d.Lp AND IsNull(s.Algorytm,'')=IsNull(d.Algorytm,'')  AND s.Poziom= d.Poziom
                INNER JOIN fkrZest_k k ON s.UID = k.UID_fkrZest
                WHERE (s.JK = {0}) AND (s.RokObr='{1}') AND (s.Zestawienie={2}) AND
	            (d.JK={0})  AND (d.RokObr='{3}') AND (d.Zestawienie={2})
                ", _JK,RokZrrodlo,_Zest,_RokObr));
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fkrZest_w (UID_fkrZest, Wiersz, Znak)
                SELECT  d.UID, w.Wiersz, w.Znak
                FROM fkrZest s INNER JOIN fkrZest d
                ON s.Nazwa =d.Nazwa AND s.Lp=d.Lp AND  IsNull(s.Algorytm,'')=IsNull(d.Algorytm,'')   AND s.Poziom= d.Poziom
                INNER JOIN fkrZest_w w ON s.UID = w.UID_fkrZest
                WHERE (s.JK = {0}) AND (s.RokObr='{1}') AND (s.Zestawienie={2}) AND
	            (d.JK={0})  AND (d.RokObr='{3}') AND (d.Zestawienie={2})
                ",_JK,RokZrrodlo,_Zest,_RokObr));
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fkrZest_z (UID_fkrZest, Wiersz, Znak, Zestawienie, Kolumna, Okres)
                SELECT  d.UID, w.Wiersz, w.Znak, w.Zestawienie ,w.Kolumna, w.Okres
                FROM fkrZest s INNER JOIN fkrZest d
                ON s.Nazwa =d.Nazwa AND s.Lp=d.Lp AND  IsNull(s.Algorytm,'')=IsNull(d.Algorytm,'')   AND s.Poziom= d.Poziom
                INNER JOIN fkrZest_z w ON s.UID = w.UID_fkrZest
                WHERE (s.JK = {0}) AND (s.RokObr='{1}') AND (s.Zestawienie={2}) AND
	            (d.JK={0})  AND (d.RokObr='{3}') AND (d.Zestawienie={2})
                ",_JK,RokZrrodlo,_Zest,_RokObr));
                RefreshIt1();
            }
        }
        #endregion Z poprzedniego roku
         #region Pobrane z internetu
        /// <summary>
        /// Gets a construction definition from the dictionary service and imports it. Files are
        /// searched by the same name stem as local files, first for the current year and then, if
        /// none, without a year. The chosen file is downloaded, passed to ReadFromXML and then
        /// deleted; a failed delete is ignored.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            string FN = Plik;
            if (Plik1.Length > 0)
                FN = FN + "_" + Plik1;

            string plik = string.Empty;
            P88XMLSlowniki s = new P88XMLSlowniki("SYRORIX");
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> lf = s.GetFileList("SprFin", FN, _RokObr);
            if (s.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + s.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (lf.Count == 0)
            {
                // A fresh instance is used for the second search, so the failure flag checked next
                // belongs to that search only.
                s = new P88XMLSlowniki("SYRORIX");
                lf = s.GetFileList("SprFin", FN, string.Empty);
                if (s.GetFileListFailed)
                {
                    MessageBox.Show("Błąd: " + s.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            if (lf.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (F_ListaPlikow frl = new F_ListaPlikow(lf))
            {
                if (frl.ShowDialog() == DialogResult.OK)
                {
                    plik = s.GetXMLFile(frl.GetFileName);
                    ReadFromXML(plik);
                    try
                    {
                        File.Delete(plik);
                    }
                    catch { }
                }
            }
        }
        #endregion
      

       
        #endregion XML

        
    }
}
