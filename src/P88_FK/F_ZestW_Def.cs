/*
 * Drives a form for editing multi-column report definitions. For the unit (JK) and year picked in
 * the two combos it lists the definitions, and for the selected one it shows its rows, its columns
 * and a grid of cell algorithms, each in its own tab with its own BindingSource, DataTable and
 * SqlDataAdapter. bs_CurrentChanged keeps _UIDzest on the selected definition, and the other tabs
 * compare _UIDzestW, _UIDzestK and _zmKom against it to decide when to reload. F_ZestW_Def_Shown
 * must run first, because it fills the combos and does the first load. Changes go to the database
 * at once through CommonInfo SQL calls and stored procedures, and a structure can be exported to
 * or imported from XML or copied from another definition.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using FastReport;
using FastReport.Export;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// Definiowanie zestawień wielokolumnowych
    /// </summary>
    public partial class F_ZestW_Def : Form
    {
        /// <summary>
        /// Holds the form's own settings under the form name; they are written back in
        /// F_ZestW_Def_FormClosed.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Source of the definitions list tab. LoadData replaces it with a new instance on every
        /// load and attaches CurrentChanged to each new instance.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Source of the rows tab, replaced by LoadDataW on every load.
        /// </summary>
        private BindingSource bsW = new BindingSource();
        /// <summary>
        /// Source of the columns tab, replaced by LoadDataK on every load.
        /// </summary>
        private BindingSource bsK = new BindingSource();
        /// <summary>
        /// Source of the cell grid, replaced by LoadSpr on every load.
        /// </summary>
        private BindingSource bsS = new BindingSource();
        /// <summary>
        /// Definitions of the current unit; SprawdzenieSpr iterates over its rows.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dtW = new DataTable();
        private DataTable dtK = new DataTable();
        /// <summary>
        /// Cell grid data; dgMainS_CellFormatting indexes it by grid row.
        /// </summary>
        private DataTable dtS = new DataTable();
        private DataTable dtWK = new DataTable();
        /// <summary>
        /// Accounting periods for cbRok, filled in Slowniki.
        /// </summary>
        private DataTable dtRok;
        /// <summary>
        /// Units for cbJedn, filled in Slowniki; for a User login it holds only the units that
        /// login may access.
        /// </summary>
        private DataTable dtJedn;
        /// <summary>
        /// Adapter of the list. It has only a DeleteCommand, keyed on the UID column of each row's
        /// current version.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Adapter of the rows tab; like da, it carries only a DeleteCommand.
        /// </summary>
        private SqlDataAdapter daW;
        /// <summary>
        /// Adapter of the columns tab; like da, it carries only a DeleteCommand.
        /// </summary>
        private SqlDataAdapter daK;
        /// <summary>
        /// Adapter that fills the cell grid from fk_SprDef_algKom1; no commands beyond the select
        /// are set on it.
        /// </summary>
        private SqlDataAdapter daS;
        /// <summary>
        /// Year symbol used in every query. It starts from the application context and is
        /// overwritten by the constructor argument and by Nalicz.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Unit number used in every query. It starts from the application context, then the
        /// constructor argument, then the unit combo in F_ZestW_Def_Shown and Nalicz.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Definition to select on the first load in F_ZestW_Def_Shown; Guid.Empty means no
        /// preselection.
        /// </summary>
        private Guid _UIDz = Guid.Empty;
        /// <summary>
        /// UID of the definition now selected in the list, kept by bs_CurrentChanged. It is
        /// Guid.Empty when the list is empty, which keeps the other tabs closed.
        /// </summary>
        private Guid _UIDzest = Guid.Empty;
        /// <summary>
        /// UID for which the rows tab was last loaded. A value different from _UIDzest marks the
        /// rows as stale, and setting it to Guid.Empty forces a reload.
        /// </summary>
        private Guid _UIDzestW = Guid.Empty;
        /// <summary>
        /// UID for which the columns tab was last loaded; it works like _UIDzestW.
        /// </summary>
        private Guid _UIDzestK = Guid.Empty;
        /// <summary>
        /// True until F_ZestW_Def_Shown has filled the combos, so cbJedn_SelectedIndexChanged
        /// ignores the changes made while binding.
        /// </summary>
        private bool _Start = true;
        private bool _TakKolor;
        /// <summary>
        /// Grid row index of the last right-click on a dgMainS cell, or -1 when the last press was
        /// anything else. The row context menu items read it.
        /// </summary>
        private int w = -1;
        /// <summary>
        /// Grid column index of the last right-click on a dgMainS cell, or -1; the column context
        /// menu items read it.
        /// </summary>
        private int k = -1;
        /// <summary>
        /// Set after any change to cell algorithms. While it is set, leaving the definition (by
        /// selecting another, by Nalicz or by closing the form) first runs fk_SprDef_sprawdzenie
        /// for it and clears the flag.
        /// </summary>
        private bool _odswPoziom;
        /// <summary>
        /// Marks the cell grid as needing a reload. tC1_SelectedIndexChanged calls LoadSpr on
        /// entering the Komórki tab while it is set.
        /// </summary>
        private bool _zmKom;

        /// <summary>
        /// The arguments override the context defaults only when given: an empty year, a negative
        /// unit or Guid.Empty keep the defaults. The grids are set up here, but no data is read
        /// until F_ZestW_Def_Shown.
        /// </summary>
        public F_ZestW_Def(string RokObr, Int16 JK, Guid UIDz)
        {
            InitializeComponent();
            if (RokObr != String.Empty) { _RokObr = RokObr; }
            if (JK > -1) { _JK = JK; }
            if (UIDz != Guid.Empty) { _UIDz = UIDz; }
            // tabela_1
            dgMain.DataSource = bs;
            // The designer columns already carry DataPropertyName, so auto-generation is switched
            // off to avoid a second set of columns.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcNrSpr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Header cells get a 10-point font of the grid's family while the cells keep the
            // designer fonts; the other headers share this Font instance.
            dgcNrSpr.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNazwa.HeaderCell.Style.Font = dgcNrSpr.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcNrSpr.HeaderCell.Style.Font;
            // tabela_2 - wiersze
            dgMainW.DataSource = bsW;
            dgMainW.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMainW, true);
            dgcWiersz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcBezW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKolorW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWiersz.HeaderCell.Style.Font = new Font(dgMainW.Font.Name, 10, FontStyle.Regular);
            dgcNazwaW.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
            dgcUzytkownikW.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
            dgcBezW.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
            dgcKolorW.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
            // tabela_3 - kolumny
            dgMainK.DataSource = bsW;
            dgMainK.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMainK, true);
            dgcKolumna.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcBezK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKolorK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKolumna.HeaderCell.Style.Font = new Font(dgMainW.Font.Name, 10, FontStyle.Regular);
            dgcNazwaK.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
            dgcUzytkownikK.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
            dgcBezK.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
            dgcKolorK.HeaderCell.Style.Font = dgcWiersz.HeaderCell.Style.Font;
            // tablela_4 - komorki
            dgMainS.DataSource = bsS;
            // The number of cell grid columns depends on how many report columns the definition
            // has, so they are generated from the data and NazwyKolumnS renames and hides them
            // after each load.
            dgMainS.AutoGenerateColumns = true;
            CommonInfo.DataGridDoubleBuffered(dgMainS, true);
            frmSettings = new FormSettingStore(this.Name);
        }
        /// <summary>
        /// Ładuje słowniki
        /// </summary>
        public void Slowniki()
        {
            // Periods are sorted by DataDo descending and are both shown and keyed by Symbol, so
            // _RokObr must match a Symbol to be preselected.
            dtRok = new DataTable();
            CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", out dtRok);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;
            dtJedn = new DataTable();
            string ss = "SELECT ";
            // For a User login the units are filtered through a LEFT JOIN on the access tables.
            // Only units whose Dostep for this login and module is 1 are kept, and a missing
            // access row counts as 0 through ISNULL. Login and module names pass through SqlText
            // before being formatted in.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                ss += string.Format(
@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            }
            else
            {
                // Other login types see every unit.
                ss += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            CommonInfo.OpenSQLDataTable(ss, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // JK is the value member, so SelectedValue gives the unit number that Nalicz and
            // F_ZestW_Def_Shown cast to Int16.
            cbJedn.SelectedValue = _JK;
        }
        /// <summary>
        /// Zapamiętuje dane w stukturze - Wiersze definicji
        /// </summary>
        public void SaveDataW(Guid UIDp)
        {
            // Validate commits pending control edits first. When validation fails nothing is
            // written, but the rows are still reloaded.
            if (this.Validate())
            {
                try
                {
                    // EndEdit pushes the binding source's pending change into dtW before the
                    // adapter reads the row states.
                    bsW.EndEdit();
                    // daW carries only a DeleteCommand, so this sends the rows removed with
                    // RemoveCurrent. Any exception is swallowed, and the reload below shows what
                    // the database holds afterwards.
                    daW.Update(dtW);
                }
                catch { }
            }
            // The reload replaces bsW and dtW and reselects UIDp when that row is still present.
            LoadDataW(UIDp);
        }
        /// <summary>
        /// Zapamiętuje dane w stukturze - Kolumny definicji
        /// </summary>
        public void SaveDataK(Guid UIDp)
        {
            // Same sequence as SaveDataW for the column definitions: commit, push deletions
            // through daK, ignore failures, then reload and select UIDp.
            if (this.Validate())
            {
                try
                {
                    bsK.EndEdit();
                    daK.Update(dtK);
                }
                catch { }
            }
            LoadDataK(UIDp);
        }
        /// <summary>
        /// Pobiera dane struktury zestawienia
        /// </summary>
        private void LoadData(Guid UIDp)
        {
            // A new source and table are made on every call, so rows of another unit never mix in;
            // only definitions of _JK are read, ordered by NrSpr.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cm = new SqlCommand(string.Format(
@"SELECT * FROM fkrSprDef_Nazwa 
                    WHERE JK={0}  ORDER BY NrSpr", _JK), CommonInfo.Conn);
                da = new SqlDataAdapter(cm);
                // AddWithKey brings the table's primary key into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Deletion goes by the UID taken from each deleted row; no insert or update
                // command is set on this adapter.
                SqlCommand cmd = new SqlCommand("DELETE FROM fkrSprDef_Nazwa WHERE UID=@UID", CommonInfo.Conn);
                System.String parName1 = "UID";
                cmd.Parameters.Add(new SqlParameter("@" + parName1, SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + parName1].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + parName1].SourceColumn = parName1;
                da.DeleteCommand = cmd;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // On a database error the message is shown and binding goes on with the empty
                // table, so the list appears empty.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // The handler is attached after the data is bound, so the change raised by binding is
            // not seen. The direct call below brings _UIDzest and lblZest in line with the first
            // row.
            bs.CurrentChanged += new System.EventHandler(this.bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
            // A UID that is not found leaves the list on its first row. A found one moves the
            // position, which raises CurrentChanged and updates _UIDzest.
            if (UIDp != Guid.Empty)
            {
                int pos = bs.Find("UID", UIDp);
                if (pos >= 0) { bs.Position = pos; }
            }
        }

        /// <summary>
        /// Keeps _UIDzest, lblZest and _zmKom in step with the current list row. Only a real change
        /// of definition does work: reselecting the same UID is ignored. Before it moves away from
        /// a definition whose cells were edited (_odswPoziom), fk_SprDef_sprawdzenie runs for the
        /// old UID and year.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            // An empty list clears the definition, which makes tC1_Selecting keep the user on the
            // list tab.
            if (bs.Current == null)
            {
                _UIDzest = Guid.Empty;
                _zmKom = true;
                lblZest.Text = "";
            }
            else
            {
                Guid gu = (Guid)((DataRowView)bs.Current)["UID"];
                if (_UIDzest != gu)
                {
                    lblZest.Text = (string)((DataRowView)bs.Current)["Nazwa"];
                    if (_odswPoziom)
                    {
                        if (_UIDzest != Guid.Empty)
                        {
                            _odswPoziom = false;
                            // Raises the timeout for the checking procedure; the value stays set
                            // on CommonInfo for later commands.
                            CommonInfo.SQLCommandTimeout = 6000;
                            CommonInfo.ExecuteNonQuerySQL(string.Format(
                               "EXEC fk_SprDef_sprawdzenie '{0}','{1}'", _UIDzest, _RokObr));
                        }
                    }
                    // _UIDzestW and _UIDzestK are left unchanged, so they now differ from _UIDzest
                    // and the rows and columns tabs reload on their next visit.
                    _UIDzest = gu;
                    _zmKom = true;
                }
            }

        }
        /// <summary>
        /// Ładuje dane definicji wierszy
        /// </summary>
        private void LoadDataW(Guid UIDp)
        {
            // The definition is recorded before the query, so even a failed load counts as loaded
            // for this definition until _UIDzest changes or the mark is cleared.
            _UIDzestW = _UIDzest;
            bsW = new BindingSource();
            dtW = new DataTable();
            try
            {
                // Bez and Kol turn the BezLiczenia and Kolor flags into 'V' or a blank for
                // display, with NULL read as unset; all stored columns follow through *.
                SqlCommand cm = new SqlCommand(string.Format(
@"SELECT Bez=CASE WHEN IsNull(BezLiczenia,0)=1 THEN 'V' ELSE ' ' END ,
                Kol=CASE WHEN IsNull(Kolor,0)=1 THEN 'V' ELSE ' ' END ,* 
                FROM fkrSprDef_Wiersz
                WHERE (UID_SprDef='{0}') AND (RokObr='{1}')
                ORDER BY Wiersz", _UIDzest, _RokObr), CommonInfo.Conn);
                daW = new SqlDataAdapter(cm);
                daW.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Rows are deleted by the UID of each row removed from dtW; no other write command
                // is set.
                SqlCommand cmd = new SqlCommand("DELETE FROM fkrSprDef_Wiersz WHERE UID=@UID", CommonInfo.Conn);
                System.String parName1 = "UID";
                cmd.Parameters.Add(new SqlParameter("@" + parName1, SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + parName1].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + parName1].SourceColumn = parName1;
                daW.DeleteCommand = cmd;
                daW.Fill(dtW);
                bsW.DataSource = dtW;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMainW.DataSource = bsW;
            bindingNaviW.BindingSource = bsW;
            // Reselects the row given by the caller, such as a new or neighbouring row, when it
            // exists.
            if (UIDp != Guid.Empty)
            {
                int pos = bsW.Find("UID", UIDp);
                if (pos >= 0) { bsW.Position = pos; }
            }
        }
        /// <summary>
        /// Ładuje dane definicji kolumn
        /// </summary>
        private void LoadDataK(Guid UIDp)
        {
            // Same as LoadDataW, for fkrSprDef_Kolumna ordered by Kolumna and tracked by
            // _UIDzestK.
            _UIDzestK = _UIDzest;
            bsK = new BindingSource();
            dtK = new DataTable();
            try
            {
                SqlCommand cm = new SqlCommand(string.Format(
@"SELECT Bez=CASE WHEN IsNull(BezLiczenia,0)=1 THEN 'V' ELSE ' ' END , 
                Kol=CASE WHEN IsNull(Kolor,0)=1 THEN 'V' ELSE ' ' END ,* 
                FROM fkrSprDef_Kolumna
                WHERE (UID_SprDef='{0}') AND (RokObr='{1}')
                ORDER BY Kolumna", _UIDzest, _RokObr), CommonInfo.Conn);
                daK = new SqlDataAdapter(cm);
                daK.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmd = new SqlCommand("DELETE FROM fkrSprDef_Kolumna WHERE UID=@UID", CommonInfo.Conn);
                System.String parName1 = "UID";
                cmd.Parameters.Add(new SqlParameter("@" + parName1, SqlDbType.UniqueIdentifier));
                cmd.Parameters["@" + parName1].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + parName1].SourceColumn = parName1;
                daK.DeleteCommand = cmd;
                daK.Fill(dtK);
                bsK.DataSource = dtK;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMainK.DataSource = bsK;
            bindingNaviK.BindingSource = bsK;
            if (UIDp != Guid.Empty)
            {
                int pos = bsK.Find("UID", UIDp);
                if (pos >= 0) { bsK.Position = pos; }
            }
        }

        /// <summary>
        /// Ładuje wykonanie sprawozdania
        /// </summary>
        private void LoadSpr(Guid UIDw)
        {
            // Without a definition there is no cell view to build, so the list tab is shown
            // instead.
            if (_UIDzest == Guid.Empty)
            {
                tC1.SelectTab(tP1);
                return;
            }
            // Rows and columns are reloaded only if they belong to another definition; their
            // counts decide whether the cell grid can be built.
            if (_UIDzestW != _UIDzest) { LoadDataW(Guid.Empty); }
            if (_UIDzestK != _UIDzest) { LoadDataK(Guid.Empty); }
            // With no rows, or below with no columns, the user is sent to the tab where they must
            // be defined and nothing is loaded.
            if (bsW.Count == 0)
            {
                tC1.SelectTab(tpW);
                return;
            }
            if (bsK.Count == 0)
            {
                tC1.SelectTab(tpK);
                return;
            }
            // The progress form shows only text. DoEvents lets it paint before the blocking
            // queries run.
            F_ProgressForm frm = new F_ProgressForm();
            frm.HideProgressBar = true;
            frm.StepMsg = "Ładowanie danych";
            frm.InfoMsg = "Sprawozdania wielokolumnowe";
            frm.Show();
            Application.DoEvents();
            try
            {
                CommonInfo.SQLCommandTimeout = 6000;
                DataTable dtt = new DataTable();
                // The column count is read from the database here, and it fixes how many UID/ALG
                // pairs the temporary table gets.
                string ss = string.Format(
@"SELECT il=count(*) FROM fkrSprDef_Kolumna WHERE (UID_SprDef='{0}') 
                AND (RokObr='{1}')", _UIDzest, _RokObr);
                CommonInfo.OpenSQLDataTable(ss, out dtt);
                int iKol = 0;
                if (dtt.Rows.Count > 0) { iKol = (int)dtt.Rows[0]["il"]; }
                // Drops #L_alg if one exists from an earlier load, so the CREATE TABLE below does
                // not fail.
                ss = "IF ((SELECT OBJECT_ID('tempdb..#L_alg')) IS NOT NULL) DROP TABLE #L_alg";
                CommonInfo.ExecuteNonQuerySQL(ss);
                // Adds one UIDn/ALGn pair per column after the fixed UIDw, LP and NAZWA columns.
                // For iKol = 2 the statement ends with ", UID1 uniqueidentifier, ALG1
                // varchar(1000), UID2 uniqueidentifier, ALG2 varchar(1000))"; with iKol = 0 only
                // the three fixed columns are created.
                ss = "CREATE TABLE #L_alg  (UIDw uniqueidentifier,LP int, NAZWA varchar(110)";
                for (int i = 0; i < iKol; i++)
                {
                    ss += string.Format(", UID{0} uniqueidentifier, ALG{0} varchar(1000)", (i + 1).ToString().Trim());
                }
                ss += ")";
                CommonInfo.ExecuteNonQuerySQL(ss);
                bsS = new BindingSource();
                dtS = new DataTable();
                try
                {
                    // The procedure's result fills dtS. The grid's columns are generated from it,
                    // and the handlers rely on its ALGn and UIDn names to find a cell's algorithm
                    // and UID.
                    ss = string.Format(
                            "EXEC fk_SprDef_algKom1 '{0}','{1}'", _UIDzest, _RokObr);
                    SqlCommand cm = new SqlCommand(ss, CommonInfo.Conn);
                    // This adapter's command is built here, so the timeout set on CommonInfo is
                    // copied to it explicitly.
                    cm.CommandTimeout = CommonInfo.SQLCommandTimeout;
                    daS = new SqlDataAdapter(cm);
                    daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daS.Fill(dtS);
                    bsS.DataSource = dtS;
                }
                catch (SqlException e)
                {
                    // A procedure error is shown and the grid is bound to the empty table; the
                    // finally block still closes the progress form.
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                dgMainS.DataSource = bsS;
                bindingNaviS.BindingSource = bsS;
                NazwyKolumnS();
                // Reselects the row given by its UIDw, so the row just edited stays current after
                // the rebuild.
                if (UIDw != Guid.Empty)
                {
                    int pos = bsS.Find("UIDw", UIDw);
                    if (pos >= 0) { bsS.Position = pos; }
                }
            }
            finally
            {
                frm.Close();
            }
        }
        /// <summary>
        /// Zmienia nazwy kolumn do wykonania
        /// </summary>
        private void NazwyKolumnS()
        {
            string ss = string.Format(
                                        @"SELECT Bez = CASE WHEN BezLiczenia = 1 THEN 'V' ELSE ' ' END , *
                FROM fkrSprDef_Kolumna
                WHERE(UID_SprDef ='{0}') AND (RokObr ='{1}')
                ORDER BY Kolumna", _UIDzest, _RokObr);
            DataTable dtKol = new DataTable();
            CommonInfo.OpenSQLDataTable(ss, out dtKol);
            int il = dtKol.Rows.Count;
            int cc = dgMainS.ColumnCount;
            // Nothing changes unless both the definitions and the grid have columns.
            if ((il > 0) && (cc > 0))
            {
                string alg = "";
                for (int i = 0; i < il; i++)
                {
                    // The i-th column in Kolumna order is matched to header ALG{i+1}. For a second
                    // column named Plan, header ALG2 becomes "2 - Plan". This works on headers
                    // that still equal the data column names, as they are right after
                    // auto-generation.
                    alg = "ALG" + Convert.ToString(i + 1).Trim();
                    for (int j = 0; j < cc; j++)
                    {
                        if (dgMainS.Columns[j].HeaderText == alg)
                        {
                            dgMainS.Columns[j].HeaderText = Convert.ToString(i + 1).Trim() + " - " + (string)dtKol.Rows[i]["Nazwa"];
                            dgMainS.Columns[j].Width = 250;
                            dgMainS.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        }
                    }
                }
                for (int j = 0; j < cc; j++)
                {
                    // Hides every column whose header starts with UID, which covers UIDw and each
                    // UIDn, and also the LP column. The length check keeps Substring from throwing
                    // on headers shorter than three characters.
                    if ((dgMainS.Columns[j].HeaderText.Length > 2) && (dgMainS.Columns[j].HeaderText.Substring(0, 3) == "UID"))
                    {
                        dgMainS.Columns[j].Visible = false;
                    }
                    else if (dgMainS.Columns[j].HeaderText == "LP")
                    {
                        dgMainS.Columns[j].Visible = false;
                    }
                    else
                    {
                        dgMainS.Columns[j].Visible = true;
                        // The row name column gets a readable header and a wider fixed width.
                        if (dgMainS.Columns[j].HeaderText == "NAZWA")
                        {
                            dgMainS.Columns[j].HeaderText = "Nazwa wiersza";
                            dgMainS.Columns[j].Width = 400;
                            dgMainS.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Nalicza sprawozdania
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            // Reads the unit as Int16 and the year as a string. The reload happens only when it is
            // forced or when either value differs from _JK or _RokObr.
            Int16 iJK = (Int16)cbJedn.SelectedValue;
            string sRok = (string)cbRok.SelectedValue;
            if (Zawsze || _JK != iJK || _RokObr != sRok)
            {
                // Runs the pending check for the definition being left, with the old year, before
                // _RokObr is replaced.
                if (_odswPoziom)
                {
                    if (_UIDzest != Guid.Empty)
                    {
                        _odswPoziom = false;
                        CommonInfo.SQLCommandTimeout = 6000;
                        CommonInfo.ExecuteNonQuerySQL(string.Format(
                           "EXEC fk_SprDef_sprawdzenie '{0}','{1}'", _UIDzest, _RokObr));
                    }
                }
                _JK = iJK;
                _RokObr = sRok;
                Zawsze = false;
                // Reloading the list resets the definition through bs_CurrentChanged. Clearing the
                // W and K marks forces the rows and columns tabs to reload even if the same UID
                // ends up selected.
                LoadData(Guid.Empty);
                _UIDzestW = Guid.Empty;
                _UIDzestK = Guid.Empty;
                _zmKom = true;
            }
        }
        #region " EXPORT XML "
        /// <summary>
        /// Zapis do pliku XML
        /// </summary>
        public void SaveToXML()
        {
            // Exports the selected definition: its rows, its columns, and the cells linked to both
            // for the current year, and then asks for a file name. It returns quietly with no
            // selection and with a message when rows or columns are missing; cells are optional.
            if (bs.Current == null) { return; }
            using (SaveFileDialog p_SFD = new SaveFileDialog())
            {
                P88XMLSprW doXML = new P88XMLSprW();
                var rowData = (System.Data.DataRowView)bs.Current;
                Guid UID_UZP = _UIDzest;
                // wiersze definicji
                DataTable dtt = new DataTable();
                CommonInfo.OpenSQLDataTable(string.Format(
                    @"select * from fkrSprDef_Wiersz where (UID_SprDef='{0}') AND (RokObr='{1}') order by Wiersz  ",
                    UID_UZP, _RokObr), out dtt);
                if (dtt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Sprawozdanie nie zawiera definicji wierszy", "Uwaga");
                    return;
                }
                // kolumny definicji
                DataTable dtk = new DataTable();
                CommonInfo.OpenSQLDataTable(string.Format(
                    @"select * from fkrSprDef_Kolumna where (UID_SprDef='{0}') AND (RokObr='{1}') order by Kolumna  ",
                    UID_UZP, _RokObr), out dtk);
                if (dtk.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Sprawozdanie nie zawiera definicji kolumn", "Uwaga");
                    return;
                }
                // NrSpr and Nazwa come from the list row, and the structure comes from queries
                // keyed on _UIDzest, which bs_CurrentChanged keeps equal to that row's UID.
                doXML.NrSpr = (int)rowData["NrSpr"];
                doXML.NazwaSpr = (string)rowData["Nazwa"];
                // wiersze sprawozdania
                XMLWierszeSprW wie;
                List<XMLWierszeSprW> lwie = new List<XMLWierszeSprW>();
                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    wie = new XMLWierszeSprW();
                    // Direct casts need Wiersz as a smallint and the flags as non-null bits; a
                    // NULL or another type throws here, before any file dialog is shown.
                    wie.Wiersz = (Int16)dtt.Rows[i]["Wiersz"];
                    wie.Nazwa = (string)dtt.Rows[i]["Nazwa"];
                    wie.BezLiczenia = (bool)dtt.Rows[i]["BezLiczenia"];
                    wie.Kolor = (bool)dtt.Rows[i]["Kolor"];
                    lwie.Add(wie);
                }
                doXML.Wiersze = lwie;
                // kolumny sprawozdania
                XMLKolumnySprW kol;
                List<XMLKolumnySprW> lkol = new List<XMLKolumnySprW>();
                for (int i = 0; i < dtk.Rows.Count; i++)
                {
                    kol = new XMLKolumnySprW();
                    kol.Kolumna = (Int16)dtk.Rows[i]["Kolumna"];
                    kol.Nazwa = (string)dtk.Rows[i]["Nazwa"];
                    kol.BezLiczenia = (bool)dtk.Rows[i]["BezLiczenia"];
                    kol.Kolor = (bool)dtk.Rows[i]["Kolor"];
                    lkol.Add(kol);
                }
                doXML.Kolumny = lkol;
                dtk = new DataTable();
                CommonInfo.SQLCommandTimeout = 6000;
                // Cells are joined to their row and column and kept only when both belong to this
                // definition and year. The WHERE on w and k drops the cells the outer joins would
                // leave unmatched. The result is ordered by row, then column number.
                CommonInfo.OpenSQLDataTable(string.Format(
                    @"select w.Wiersz,k.Kolumna,kk.* 
                from fkrSprDef_Komorka kk
                left outer join fkrSprDef_Wiersz w on kk.UID_Wiersz=w.UID
                left outer join fkrSprDef_Kolumna k on kk.UID_Kolumna=k.UID
                where (w.UID_SprDef='{0}') AND (k.UID_SprDef='{0}') AND (w.RokObr='{1}') AND (k.RokObr='{1}')
                order by w.Wiersz,k.Kolumna"
                    , UID_UZP, _RokObr), out dtk);
                if (dtk.Rows.Count > 0)
                {
                    // komórki sprawozdania
                    XMLKomorkiSprW kom;
                    List<XMLKomorkiSprW> lkom = new List<XMLKomorkiSprW>();
                    for (int i = 0; i < dtk.Rows.Count; i++)
                    {
                        kom = new XMLKomorkiSprW();
                        kom.Wiersz = (Int16)dtk.Rows[i]["Wiersz"];
                        kom.Kolumna = (Int16)dtk.Rows[i]["Kolumna"];
                        // A NULL algorithm leaves kom.Algorytm unset; other fields are cast
                        // directly.
                        if (dtk.Rows[i]["Algorytm"] != DBNull.Value)
                        { kom.Algorytm = (string)dtk.Rows[i]["Algorytm"]; }
                        kom.Poziom = (Int16)dtk.Rows[i]["Poziom"];
                        kom.BezLiczenia = (bool)dtk.Rows[i]["BezLiczenia"];
                        kom.Warunek = (byte)dtk.Rows[i]["Warunek"];
                        kom.Zaokr = (byte)dtk.Rows[i]["Zaokr"];
                        lkom.Add(kom);
                    }
                    doXML.Komorki = lkom;
                }
                // The default name carries the report number, for example SprWielokolumnowe_12.xml
                // for NrSpr 12.
                p_SFD.FileName = "SprWielokolumnowe_" + Convert.ToString(rowData["NrSpr"]) + ".xml";
                p_SFD.Title = "Zapisz format przelewu jako..";
                p_SFD.DefaultExt = ".xml";
                p_SFD.Filter = "Pliki XML|*.xml";
                if (p_SFD.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    using (var sw = new StreamWriter(p_SFD.FileName))
                    {
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // An empty prefix mapped to an empty namespace stops XmlSerializer from
                        // adding the xsi and xsd namespace declarations to the root element.
                        ns.Add("", "");
                        XmlSerializer serializer = new XmlSerializer(typeof(P88XMLSprW));
                        serializer.Serialize(sw, doXML, ns);
                        sw.Flush();
                        MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception e)
                {
                    // Write errors are shown as a warning and not rethrown.
                    MessageBox.Show("Błąd zapisu: " + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }



        #endregion
        /// <summary>
        /// Czyta z pliku XML
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            // Replaces the rows, columns and cells of the currently selected definition and year
            // with the content of the file; the NrSpr and NazwaSpr in the file are not used. The
            // file is rejected with nothing changed when it does not deserialize, when
            // KodFormularza.KodSystemowy does not match, or when its rows, columns or cells are
            // missing or empty.
            try
            {
                // pobranie danych z pliku xml
                P88XMLSprW doXML = new P88XMLSprW();
                var deserializer = new XmlSerializer(typeof(P88XMLSprW));
                var stream = new FileStream(xmlFileName, FileMode.Open);
                var dialog = XmlReader.Create(stream);
                try
                {
                    doXML = (P88XMLSprW)deserializer.Deserialize(dialog);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Błąd wczytywanie XML: " + e.Message +
                        (e.InnerException != null ? Environment.NewLine + e.InnerException.Message : string.Empty)
                        );
                    return;
                }
                finally
                {
                    // Runs on the early return above as well, so the reader and the file are
                    // released in every case.
                    dialog.Close();
                    stream.Dispose();
                }
                // sprawdzenie poprawności definicji
                if (doXML.KodFormularza.KodSystemowy != "P88XML_SprW")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji sprawozdania wielokolumnowego", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    return;
                }
                if (doXML.Wiersze == null || doXML.Wiersze.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera wierszy sprawozdania", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    return;
                }
                if (doXML.Kolumny == null || doXML.Kolumny.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera kolumn sprawozdania", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    return;
                }
                if (doXML.Komorki == null || doXML.Komorki.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera komórek sprawozdania", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    return;
                }
                // Each statement below goes through its own ExecuteNonQuerySQL call. If one
                // throws, the outer catch reports the error and the remaining statements are not
                // sent.
                Guid _UIDspr = _UIDzest;
                // Existing rows and columns of this definition and year are deleted first, and the
                // new ones are then inserted with the numbers from the file.
                var r = $"DELETE FROM fkrSprDef_Wiersz WHERE  (UID_SprDef='{_UIDspr}') AND (RokObr='{_RokObr}')";
                CommonInfo.ExecuteNonQuerySQL(r);
                r = $"DELETE FROM fkrSprDef_Kolumna WHERE  (UID_SprDef='{_UIDspr}') AND (RokObr='{_RokObr}')";
                CommonInfo.ExecuteNonQuerySQL(r);
                // Names and the login pass through SqlText, flags are written as 1 or 0, and
                // Aktualizacja is set by the server.
                r = @"INSERT INTO fkrSprDef_Wiersz (UID_SprDef,RokObr,Wiersz,Nazwa,BezLiczenia,Kolor,Aktualizacja,Uzytkownik)
                                VALUES ('{0}','{1}',{2},'{3}',{4},{5},GETDATE(),'{6}')";
                for (int i = 0; i < doXML.Wiersze.Count; i++)
                {
                    CommonInfo.ExecuteNonQuerySQL(string.Format(r, _UIDspr, _RokObr
                        , doXML.Wiersze[i].Wiersz, SqlText(doXML.Wiersze[i].Nazwa), doXML.Wiersze[i].BezLiczenia != false ? 1 : 0
                        , doXML.Wiersze[i].Kolor != false ? 1 : 0, SqlText(CommonInfo.LoginName)
                        ));
                }
                r = @"INSERT INTO fkrSprDef_Kolumna (UID_SprDef,RokObr,Kolumna,Nazwa,BezLiczenia,Kolor,Aktualizacja,Uzytkownik)
                                VALUES ('{0}','{1}',{2},'{3}',{4},{5},GETDATE(),'{6}')";
                for (int i = 0; i < doXML.Kolumny.Count; i++)
                {
                    CommonInfo.ExecuteNonQuerySQL(string.Format(r, _UIDspr, _RokObr
                        , doXML.Kolumny[i].Kolumna, SqlText(doXML.Kolumny[i].Nazwa), doXML.Kolumny[i].BezLiczenia != false ? 1 : 0
                        , doXML.Kolumny[i].Kolor != false ? 1 : 0, SqlText(CommonInfo.LoginName)
                        ));
                }
                r = @"INSERT INTO fkrSprDef_Komorka (UID_Wiersz,UID_Kolumna,Algorytm,Poziom,BezLiczenia,Warunek,Zaokr,Aktualizacja,Uzytkownik)
                                VALUES ('{0}','{1}',{2},{3},{4},{5},{6},GETDATE(),'{7}')";
                // The file refers to rows and columns by number, but the table needs their new
                // UIDs, so each cell looks both up among the rows and columns just inserted.
                Guid _UIDw = Guid.Empty;
                Guid _UIDk = Guid.Empty;
                DataTable dtt = new DataTable();
                for (int i = 0; i < doXML.Komorki.Count; i++)
                {
                    dtt = new DataTable();
                    CommonInfo.OpenSQLDataTable(string.Format(
                        @"SELECT UID FROM fkrSprDef_Wiersz WHERE (UID_SprDef='{0}') AND (RokObr='{1}') AND (Wiersz={2})"
                        , _UIDspr, _RokObr, doXML.Komorki[i].Wiersz), out dtt);
                    // A cell whose row or column number is not found among the inserted ones is
                    // skipped without notice.
                    if (dtt.Rows.Count > 0)
                    {
                        _UIDw = (Guid)dtt.Rows[0]["UID"];
                        CommonInfo.OpenSQLDataTable(string.Format(
                            @"SELECT UID FROM fkrSprDef_Kolumna WHERE (UID_SprDef='{0}') AND (RokObr='{1}') AND (Kolumna={2})"
                            , _UIDspr, _RokObr, doXML.Komorki[i].Kolumna), out dtt);
                        if (dtt.Rows.Count > 0)
                        {
                            _UIDk = (Guid)dtt.Rows[0]["UID"];
                            // A null algorithm is written as the literal Null; otherwise the text
                            // is escaped and quoted, so a'b is sent as 'a''b'.
                            CommonInfo.ExecuteNonQuerySQL(string.Format(r, _UIDw, _UIDk
                                , doXML.Komorki[i].Algorytm == null ? "Null" : "'" + SqlText(doXML.Komorki[i].Algorytm) + "'", doXML.Komorki[i].Poziom
                                , doXML.Komorki[i].BezLiczenia != false ? 1 : 0
                                , doXML.Komorki[i].Warunek, doXML.Komorki[i].Zaokr, SqlText(CommonInfo.LoginName)
                                ));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd importu XML: " + e.Message);
            }
        }

        /// <summary>
        /// Add Edit
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // When the rights check with "D" returns true, the method ends without doing anything.
            // The same guard opens each add, edit and delete method of this form.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            Guid UID = Guid.Empty;
            // For a new entry UID stays Guid.Empty and is passed to the dialog that way; editing
            // needs a current row.
            DataRowView dr = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (dr == null) { return; }
                UID = (Guid)dr["UID"];
            }
            using (F_ZestW_Def_AddN frm = new F_ZestW_Def_AddN(_JK, UID))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // After adding, the UID reported by the dialog is used so the reload selects
                    // the new definition.
                    if (UID == Guid.Empty) { UID = frm.UIDins; }
                    LoadData(UID);
                }
            }
            dgMain.Focus();
        }
        /// <summary>
        /// Add Edit - Wiersze
        /// </summary>
        private void AddEditW(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            Guid UID = Guid.Empty;
            DataRowView dr = (DataRowView)bsW.Current;
            if (!addNew)
            {
                if (dr == null) { return; }
                UID = (Guid)dr["UID"];
            }
            // "W" makes the shared dialog work on rows; it also gets the unit, the year and the
            // owning definition.
            using (F_ZestW_Def_Add frm = new F_ZestW_Def_Add("W", _JK, _RokObr, UID, _UIDzest))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (UID == Guid.Empty) { UID = frm.UIDins; }
                    // fk_SprDef_dopKom runs before the reload so the set of cells matches the
                    // changed rows, and _zmKom makes the cell grid reload on its next visit.
                    ZmienKomorki();
                    LoadDataW(UID);
                }
            }
            dgMainW.Focus();
        }
        /// <summary>
        /// Add Edit - Kolumny
        /// </summary>
        private void AddEditK(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            Guid UID = Guid.Empty;
            DataRowView dr = (DataRowView)bsK.Current;
            if (!addNew)
            {
                if (dr == null) { return; }
                UID = (Guid)dr["UID"];
            }
            // "K" makes the shared dialog work on columns; the rest is as in AddEditW.
            using (F_ZestW_Def_Add frm = new F_ZestW_Def_Add("K", _JK, _RokObr, UID, _UIDzest))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (UID == Guid.Empty) { UID = frm.UIDins; }
                    ZmienKomorki();
                    LoadDataK(UID);
                }
            }
            dgMainK.Focus();
        }
        /// <summary>
        /// Edytowanie algorytmu
        /// </summary>
        /// <param name="xx">nazwa kolumny z UID komórki</param>
        private void EditKomorka(string xx)
        {
            // xx names the UIDn column that pairs with the clicked ALGn column. The cell UID and
            // the row's UIDw are both read from the current cell grid row.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            Guid UIDk = Guid.Empty;
            Guid UIDw = Guid.Empty;
            DataRowView dr = (DataRowView)bsS.Current;
            if (dr == null) { return; }
            UIDw = (Guid)dr["UIDw"];
            UIDk = (Guid)dr[xx];
            // The editor gets the unit, the definition and the cell UID.
            using (F_ZestW_Def_AddK frm = new F_ZestW_Def_AddK(_JK, _UIDzest, UIDk))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Rebuilds the grid and returns to the same row.
                    LoadSpr(UIDw);
                }
            }
            dgMain.Focus();
            // Set even when the dialog was cancelled, so the check runs later in either case.
            _odswPoziom = true;
        }
        /// <summary>
        /// Usuwanie algorytmu
        /// </summary>
        /// <param name="xx">nazwa kolumny z UID komórki</param>
        private void DeleteKomorka(string xx)
        {
            // Clears one cell's algorithm without asking. Algorytm becomes an empty string rather
            // than NULL, with the time and user updated; then the grid reloads on the same row and
            // the check is scheduled.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            Guid UIDk = Guid.Empty;
            Guid UIDw = Guid.Empty;
            DataRowView dr = (DataRowView)bsS.Current;
            if (dr == null) { return; }
            UIDw = (Guid)dr["UIDw"];
            UIDk = (Guid)dr[xx];
            string ss =
                string.Format("UPDATE fkrSprDef_Komorka " +
                " SET Algorytm='', " +
                "Aktualizacja=getdate(), " +
                "Uzytkownik='{0}' " +
                " WHERE UID='{1}'", SqlText(CommonInfo.LoginName), UIDk);
            CommonInfo.ExecuteNonQuerySQL(ss);
            LoadSpr(UIDw);
            dgMain.Focus();
            _odswPoziom = true;
        }
        /// <summary>
        /// Delete Items
        /// </summary>
        private void DeleteIt()
        {
            // F_ZestW_Def_Del receives the year and UID; after it returns OK the list is reloaded,
            // and this method chooses which row to select.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            if (bs.Current != null)
            {
                Guid UID = (Guid)((DataRowView)bs[bs.Position])["UID"];
                Guid UIDn = Guid.Empty;
                // Remembers the row above the current one; the first row has none.
                if (bs.Count > 1 && bs.Position > 0)
                {
                    UIDn = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
                }
                using (F_ZestW_Def_Del frm = new F_ZestW_Def_Del(_RokObr, UID))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The reload first tries the same UID, which stays selected if it still
                        // exists; otherwise the list falls back to its first row and the
                        // remembered row above is selected. Removing the fourth of five rows
                        // selects the third, and removing the first leaves the new first row
                        // current.
                        LoadData(UID);
                        if (bs.Count > 1 && UID != (Guid)((DataRowView)bs[bs.Position])["UID"])
                        {
                            if (UIDn != Guid.Empty)
                            {
                                int pos = bs.Find("UID", UIDn);
                                if (pos >= 0) { bs.Position = pos; }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Delete Items W
        /// </summary>
        private void DeleteItW()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            // Asks for confirmation, naming the row number; the deletion then goes through
            // SaveDataW.
            if (bsW.Current != null &&
                MessageBox.Show("Czy na pewno chcesz usunąć wiersz nr " + Convert.ToString(((DataRowView)bsW.Current)["Wiersz"]) + " ?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Guid UIDn = Guid.Empty;
                if (bsW.Count > 1 && bsW.Position > 0)
                {
                    UIDn = (Guid)((DataRowView)bsW[bsW.Position - 1])["UID"];
                }
                // RemoveCurrent marks the row deleted in dtW. SaveDataW sends it through daW and
                // reloads, selecting the row that was above it.
                bsW.RemoveCurrent();
                SaveDataW(UIDn);
                // Cells are brought in line only after the row is gone.
                ZmienKomorki();
            }
        }
        /// <summary>
        /// Delete Items
        /// </summary>
        private void DeleteItK()
        {
            // Same steps as DeleteItW for columns: confirm, remember the column above, delete
            // through SaveDataK, then complete the cells.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            if (bsK.Current != null &&
                MessageBox.Show("Czy na pewno chcesz usunąć kolumne nr " + Convert.ToString(((DataRowView)bsK.Current)["Kolumna"]) + " ?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Guid UIDn = Guid.Empty;
                if (bsK.Count > 1 && bsK.Position > 0)
                {
                    UIDn = (Guid)((DataRowView)bsK[bsK.Position - 1])["UID"];
                }
                bsK.RemoveCurrent();
                SaveDataK(UIDn);
                ZmienKomorki();
            }
        }
        /// <summary>
        /// Print Document
        /// </summary>
        private void PrintIt()
        {
            // dla bieżącego wiersza zestawienia
            if (bs.Current == null) { return; }
            // Only one print form is kept: an open one is closed and a new one is created for the
            // fk_SprDefK report.
            FRPrintingForm.F_PrintFR f = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (f != null) { f.Close(); }
            f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_SprDefK);
            // The title shows the number and name of the selected definition.
            f.Text = f.Text + "     " + Convert.ToString(((DataRowView)bs.Current)["NrSpr"]) + " - " + (string)((DataRowView)bs.Current)["Nazwa"];
            // The report gets the definition, unit and year, and opens as a child of the same MDI
            // parent as this form.
            f.CurrGUID = _UIDzest;
            f.CurrJK = _JK;
            f.CurrRokObr = _RokObr;
            f.ReportFriendlyName = "SprDefK";
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        /// <summary>
        /// Uzupełnienie komórek gdy nastąpiła zmiana kolumns i wierszy
        /// </summary>
        private void ZmienKomorki()
        {
            // Runs fk_SprDef_dopKom for the current definition and year after rows or columns
            // change, and marks the cell grid for reload.
            CommonInfo.ExecuteNonQuerySQL(string.Format("exec fk_SprDef_dopKom '{0}','{1}'", _UIDzest, _RokObr));
            _zmKom = true;
        }
        /// <summary>
        /// Zabezpiecza tekst wstawiany do zapytania SQL
        /// </summary>
        private static string SqlText(string s)
        {
            // Doubles single quotes so text stays inside a quoted SQL literal, for example x'y
            // becomes x''y; null is returned as null.
            return s == null ? s : s.Replace("'", "''");
        }
        #region " EVENTS "
        /// <summary>
        /// On Add Click
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        /// <summary>
        /// On Add Click - Wiersze
        /// </summary>
        private void btnAddW_Click(object sender, EventArgs e)
        {
            AddEditW(true);
        }
        /// <summary>
        /// On Add Click - Kolumny
        /// </summary>
        private void btnAddK_Click(object sender, EventArgs e)
        {
            AddEditK(true);
        }
        /// <summary>
        /// On Delete Click
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        /// <summary>
        /// On Delete Click - Wiersze
        /// </summary>
        private void btnDeleteW_Click(object sender, EventArgs e)
        {
            DeleteItW();
        }
        /// <summary>
        /// On Delete Click - Kolumny
        /// </summary>
        private void btnDeleteK_Click(object sender, EventArgs e)
        {
            DeleteItK();
        }
        /// <summary>
        /// On Edit Click
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        /// <summary>
        /// On Edit Click - Wiersze
        /// </summary>
        private void btnEditW_Click(object sender, EventArgs e)
        {
            AddEditW(false);
        }
        /// <summary>
        /// On Edit Click - Kolumny
        /// </summary>
        private void btnEditK_Click(object sender, EventArgs e)
        {
            AddEditK(false);
        }
        /// <summary>
        /// On Edit Click - Komórki
        /// </summary>
        private void btnEdit1_Click(object sender, EventArgs e)
        {
            // Works on the first selected cell. Its column's DataPropertyName ALGn is turned into
            // the matching UIDn, so ALG12 gives UID12; columns that are not ALGn, or whose suffix
            // is not a number above zero, are ignored.
            if (bsS.Count > 0)
            {
                int wiel = -1;
                string xx = dgMainS.Columns[dgMainS.SelectedCells[0].ColumnIndex].DataPropertyName;
                if ((xx.Length > 3) && (xx.Substring(0, 3) == "ALG"))
                {
                    try
                    {
                        // A suffix that is not a number ends up as -1 and so is ignored.
                        wiel = Convert.ToInt32(xx.Substring(3, xx.Length - 3));
                    }
                    catch { wiel = -1; }
                    if (wiel > 0)
                    {
                        xx = "UID" + wiel.ToString().Trim();
                        EditKomorka(xx);
                    }
                }
            }
        }
        /// <summary>
        /// On Delete Click - Komórki
        /// </summary>
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            // Same column-to-UID mapping as btnEdit1_Click, after which the cell's algorithm is
            // cleared.
            if (bsS.Count > 0)
            {
                int wiel = -1;
                string xx = dgMainS.Columns[dgMainS.SelectedCells[0].ColumnIndex].DataPropertyName;
                if ((xx.Length > 3) && (xx.Substring(0, 3) == "ALG"))
                {
                    try
                    {
                        wiel = Convert.ToInt32(xx.Substring(3, xx.Length - 3));
                    }
                    catch { wiel = -1; }
                    if (wiel > 0)
                    {
                        xx = "UID" + wiel.ToString().Trim();
                        DeleteKomorka(xx);
                    }
                }
            }
        }
        /// <summary>
        /// Eksport do csv
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports only when the list has rows.
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain);
            }
        }
        /// <summary>
        /// Eksport do csv - Wiersze
        /// </summary>
        private void btnExportToCSVw_Click(object sender, EventArgs e)
        {
            if (bsW.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMainW);
            }
        }
        /// <summary>
        /// Eksport do csv - Kolumny
        /// </summary>
        private void btnExportToCSVk_Click(object sender, EventArgs e)
        {
            if (bsK.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMainK);
            }
        }
        /// <summary>
        /// Eksport do csv - Komórki
        /// </summary>
        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            if (bsS.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMainS);
            }
        }
        /// <summary>
        /// On Refresh Click
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads without preselection, so the first definition becomes current; if it differs
            // from before, the other tabs become stale.
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// On Refresh Click - Wiersze
        /// </summary>
        private void btnRefreshW_Click(object sender, EventArgs e)
        {
            // Reloads the rows for the current definition and marks them as loaded for it.
            LoadDataW(Guid.Empty);
        }

        /// <summary>
        /// On Refresh Click - Kolumny
        /// </summary>
        private void btnRefreshK_Click(object sender, EventArgs e)
        {
            LoadDataK(Guid.Empty);
        }
        /// <summary>
        /// On Refresh Click - Komórki
        /// </summary>
        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            // Rebuilds the cell grid from scratch; LoadSpr may switch tabs if rows or columns are
            // missing.
            LoadSpr(Guid.Empty);
        }
        /// <summary>
        /// On Print Click
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }
        /// <summary>
        /// On Exit Click
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// On Form Closed
        /// </summary>
        private void F_ZestW_Def_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A pending check for the current definition runs before the form goes, and then the
            // form settings are saved.
            if (_odswPoziom)
            {
                if (_UIDzest != Guid.Empty)
                {
                    _odswPoziom = false;
                    CommonInfo.SQLCommandTimeout = 6000;
                    CommonInfo.ExecuteNonQuerySQL(string.Format(
                       "EXEC fk_SprDef_sprawdzenie '{0}','{1}'", _UIDzest, _RokObr));
                }
            }
            frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// After Formshow
        /// </summary>
        private void F_ZestW_Def_Shown(object sender, EventArgs e)
        {
            // The combos are filled only here, after the form is shown; _Start is cleared
            // afterwards so the binding itself does not trigger reloads.
            Slowniki();
            _Start = false;
            // The unit is read back from the combo, in case the requested unit is not among the
            // units listed; with none selected nothing is loaded.
            if (cbJedn.SelectedValue == null) return;
            _JK = (Int16)cbJedn.SelectedValue;
            // The first load selects the definition passed to the constructor, if it is present.
            LoadData(_UIDz);
            // Marks rows and columns as not loaded for any definition.
            _UIDzestW = Guid.Empty;
            _UIDzestK = Guid.Empty;
            _zmKom = true;
        }
        /// <summary>
        /// On Key Down
        /// </summary>
        private void F_ZestW_Def_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so shortcuts reach the form before the focused control. Keys found
            // in Parametry.accelHash are handled and consumed; Insert, Edit and Delete act on the
            // list, rows or columns tab and do nothing on the cell tab.
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            Accelerators accelFunction = new Accelerators();
            accelFunction = Accelerators.Unspecified;
            // skróty klawiaturowe
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                accelFunction = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelFunction)
                {
                    case Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    // dodawanie pozycji do tebeli
                    case Accelerators.Insert:
                        {
                            if (tC1.SelectedTab == tP1)
                                AddEdit(true);
                            else if (tC1.SelectedTab == tpW)
                                AddEditW(true);
                            else if (tC1.SelectedTab == tpK)
                                AddEditK(true);
                            break;
                        }
                    // modyfikowanie pozycji tebeli
                    case Accelerators.Edit:
                        {
                            if (tC1.SelectedTab == tP1)
                                AddEdit(false);
                            else if (tC1.SelectedTab == tpW)
                                AddEditW(false);
                            else if (tC1.SelectedTab == tpK)
                                AddEditK(false);
                            break;
                        }
                    case Accelerators.Delete:
                        {
                            if (tC1.SelectedTab == tP1)
                                DeleteIt();
                            else if (tC1.SelectedTab == tpW)
                                DeleteItW();
                            else if (tC1.SelectedTab == tpK)
                                DeleteItK();
                            break;
                        }
                    case Accelerators.Print:
                        {
                            PrintIt();
                            break;
                        }
                    // Refresh, Filter and Search are consumed without any action here.
                    case Accelerators.Refresh:
                        {
                            break;
                        }
                    case Accelerators.Filter:
                        {
                            break;
                        }
                    case Accelerators.Search:
                        {
                            break;
                        }
                }
                e.Handled = true;
                return;
            }
            // Escape first steps back to the list tab and closes the form only from there.
            if (e.KeyCode == Keys.Escape)
            {
                if (tC1.SelectedTab != tP1)
                    tC1.SelectTab(tP1);
                else
                    Close();
                e.Handled = true;
            }
        }
        /// <summary>
        /// On Jednostka Change
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes while the combos are being filled, and any change not made in the
            // focused combo, such as setting SelectedValue in code.
            if (_Start) { return; }
            if (cbJedn.Focused == true) { Nalicz(false); }
        }
        /// <summary>
        /// On Rok obrotowy Chenge
        /// </summary>
        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made in the focused combo reloads.
            if (cbRok.Focused == true) { Nalicz(false); }
        }
        /// <summary>
        /// On Tab Control Selecting
        /// </summary>
        private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Without a selected definition the change is cancelled unless tC1.SelectedTab is the
            // list tab, and the unit and year panel is enabled again.
            if (_UIDzest == Guid.Empty)
            {
                if (tC1.SelectedTab != tP1)
                {
                    dgPar.Enabled = true;
                    e.Cancel = true;
                }
            }
            else
            {
                // When tC1.SelectedTab is the cell tab, rows and columns that belong to another
                // definition are reloaded, and the change is cancelled if either comes back empty.
                if (tC1.SelectedTab == tP2)
                {
                    if (_UIDzestW != _UIDzest)
                    {
                        LoadDataW(Guid.Empty);
                        if (bsW.Count == 0) { e.Cancel = true; }
                    }
                    if (_UIDzestK != _UIDzest)
                    {
                        LoadDataK(Guid.Empty);
                        if (bsK.Count == 0) { e.Cancel = true; }
                    }
                }
            }
        }
        /// <summary>
        /// On Tab Control Index Change
        /// </summary>
        private void tC1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit and year panel works only on the list tab, so _JK and _RokObr cannot change
            // while a definition's parts are open.
            if (tC1.SelectedTab == tP1)
            {
                dgPar.Enabled = true;
            }
            else
            {
                dgPar.Enabled = false;
            }

            // Each tab loads lazily: rows or columns only when they are marked for another
            // definition, and the cell grid whenever _zmKom is set.
            if (tC1.SelectedTab == tpW)
            {
                if (_UIDzestW != _UIDzest)
                {
                    LoadDataW(Guid.Empty);
                }
            }
            else if (tC1.SelectedTab == tpK)
            {
                if (_UIDzestK != _UIDzest)
                {
                    LoadDataK(Guid.Empty);
                }
            }
            else if (tC1.SelectedTab == tP2)
            {
                if (_zmKom) { LoadSpr(Guid.Empty); }
            }
        }
        /// <summary>
        /// On DataGRid Cell Formatting
        /// </summary>
        private void dgMainS_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours a cell when _TakKolor is set and either its row's LP or its ALGn column
            // number matches a W or K value in dtWK.
            if ((_TakKolor) && (dgMainS.Rows[e.RowIndex].DataBoundItem != null))
            {
                // LP is read from dtS at the grid's row index, which matches only while the grid
                // shows the dtS rows in their own order.
                int wiersz = (Int32)dtS.Rows[e.RowIndex]["LP"];
                int kol = -1;
                string xx = dgMainS.Columns[e.ColumnIndex].DataPropertyName;
                if ((xx.Length > 3) && (xx.Substring(0, 3) == "ALG"))
                {
                    try
                    {
                        kol = Convert.ToInt32(xx.Substring(3, xx.Length - 3));
                    }
                    catch { kol = -1; }
                }
                bool tak = false;
                for (int i = 0; i < dtWK.Rows.Count; i++)
                {
                    if ((int)dtWK.Rows[i]["W"] == wiersz || (int)dtWK.Rows[i]["K"] == kol) { tak = true; }
                }
                // Matching cells get a light green background.
                if (tak == true)
                    e.CellStyle.BackColor = ColorTranslator.FromHtml("#E1F7D5");
            }
        }
        /// <summary>
        /// On DataGrid Cell Double Click
        /// </summary>
        private void dgMainS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 and the header row are excluded; an ALGn column opens the cell editor for
            // the matching UIDn.
            if (e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                int wiel = -1;
                string xx = dgMainS.Columns[e.ColumnIndex].DataPropertyName;
                if ((xx.Length > 3) && (xx.Substring(0, 3) == "ALG"))
                {
                    try
                    {
                        wiel = Convert.ToInt32(xx.Substring(3, xx.Length - 3));
                    }
                    catch { wiel = -1; }
                    if (wiel > 0)
                    {
                        xx = "UID" + wiel.ToString().Trim();
                        EditKomorka(xx);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the algorithms of column n-1 into the right-clicked ALGn column, so n must be
        /// above 1; right-clicking ALG3 calls fk_SprDef_algKom_kopiaK with 2 and 3. The procedure
        /// identifies the definition by unit, the NrSpr of the current list row and year, and
        /// afterwards the grid reloads on the same row with the check scheduled.
        /// </summary>
        private void cmsKA_Click(object sender, EventArgs e)
        {
            // k is the grid column index of the last right-click, or -1 when there was none.
            if ((k > 1) && (bsS.Count > 0))
            {
                int wiel = -1;
                string xx = dgMainS.Columns[k].DataPropertyName;
                if ((xx.Length > 3) && (xx.Substring(0, 3) == "ALG"))
                {
                    try
                    {
                        wiel = Convert.ToInt32(xx.Substring(3, xx.Length - 3));
                    }
                    catch { wiel = -1; }
                    if (wiel > 1)
                    {
                        Guid UIDw = (Guid)((DataRowView)bsS.Current)["UIDw"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format(
                       "EXEC fk_SprDef_algKom_kopiaK {0},{1},'{2}',{3},{4}"
                        , _JK, (Int32)((DataRowView)bs.Current)["NrSpr"], _RokObr
                        , wiel - 1, wiel
                        ));
                        LoadSpr(UIDw);
                        _odswPoziom = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies a global change to the right-clicked ALGn column. F_ZestW_Def_ZmSW gets "K" and
        /// the column number, and its XXz and XXna strings are trimmed, escaped and passed to
        /// fk_SprDef_algKom_zmianaK with the unit, NrSpr and year.
        /// </summary>
        private void cmsKZ_Click(object sender, EventArgs e)
        {
            if ((k > 1) && (bsS.Count > 0))
            {
                int wiel = -1;
                string xx = dgMainS.Columns[k].DataPropertyName;
                if ((xx.Length > 3) && (xx.Substring(0, 3) == "ALG"))
                {
                    try
                    {
                        wiel = Convert.ToInt32(xx.Substring(3, xx.Length - 3));
                    }
                    catch { wiel = -1; }
                    if (wiel > 0)
                    {
                        Guid UIDw = (Guid)((DataRowView)bsS.Current)["UIDw"];
                        using (F_ZestW_Def_ZmSW frm = new F_ZestW_Def_ZmSW("K", wiel))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                string Xz = frm.XXz;
                                string Xna = frm.XXna;
                                CommonInfo.ExecuteNonQuerySQL(string.Format(
                                "EXEC fk_SprDef_algKom_zmianaK {0},{1},'{2}',{3},'{4}','{5}'"
                                , _JK, (Int32)((DataRowView)bs.Current)["NrSpr"], _RokObr, wiel, SqlText(Xz.Trim()), SqlText(Xna.Trim())
                                ));
                                LoadSpr(UIDw);
                                _odswPoziom = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// w is a zero-based grid row index, so w and w + 1 are the one-based positions of the row
        /// above and of the clicked row; right-clicking the third row sends 2 and 3 to
        /// fk_SprDef_algKom_kopiaW. The first row (w = 0) has nothing above it and is skipped.
        /// </summary>
        private void cmsWA_Click(object sender, EventArgs e)
        {
            if ((bsS.Count > 0) && (w > 0))
            {
                // bsS.Current is the clicked row, because dgMainS_CellMouseDown made the clicked
                // cell current before showing the menu.
                Guid UIDw = (Guid)((DataRowView)bsS.Current)["UIDw"];
                CommonInfo.ExecuteNonQuerySQL(string.Format(
                       "EXEC fk_SprDef_algKom_kopiaW {0},{1},'{2}',{3},{4}"
                        , _JK, (Int32)((DataRowView)bs.Current)["NrSpr"], _RokObr
                        , w, w + 1
                        ));
                LoadSpr(UIDw);
                _odswPoziom = true;
            }
        }

        /// <summary>
        /// Global change on the clicked row, passed to the dialog and to the procedure as its
        /// one-based position w + 1; every row qualifies, the first included.
        /// </summary>
        private void cmsWZ_Click(object sender, EventArgs e)
        {
            if ((bsS.Count > 0) && (w > -1))
            {
                Guid UIDw = (Guid)((DataRowView)bsS.Current)["UIDw"];
                using (F_ZestW_Def_ZmSW frm = new F_ZestW_Def_ZmSW("W", w + 1))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string Xz = frm.XXz;
                        string Xna = frm.XXna;
                        CommonInfo.ExecuteNonQuerySQL(string.Format(
                        "EXEC fk_SprDef_algKom_zmianaW {0},{1},'{2}',{3},'{4}','{5}'"
                        , _JK, (Int32)((DataRowView)bs.Current)["NrSpr"], _RokObr, w + 1, SqlText(Xz.Trim()), SqlText(Xna.Trim())
                        ));
                        LoadSpr(UIDw);
                        _odswPoziom = true;
                    }
                }
            }
        }

        private void dgMainS_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every press clears the stored target first, so a left click or a header click cannot
            // leave an old row or column for the menu.
            w = -1;
            k = -1;
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Select the clicked cell, for instance.
                    dgMainS.CurrentCell = clickedCell;
                    // The menu opens at the cursor, converted to grid coordinates.
                    Point clientPoint = dgMainS.PointToClient(Cursor.Position);
                    // Stores the clicked row and column for the context menu handlers.
                    w = e.RowIndex;
                    k = e.ColumnIndex;
                    cmsPMM.Show(dgMainS, clientPoint);
                }
            }
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog od = new OpenFileDialog())
            {
                od.Filter = "Pliki xml|*.xml";
                if (od.ShowDialog() == DialogResult.OK)
                {
                    ReadFromXML(od.FileName);
                    // The import bypasses the adapters, so every view is marked stale and reloads
                    // on its next visit.
                    _UIDzestW = Guid.Empty;
                    _UIDzestK = Guid.Empty;
                    _zmKom = true;
                }
            }
        }

        private void btnWczytInna_Click(object sender, EventArgs e)
        {
            // F_ZestW_Def_Kopia picks a year, unit and report number, and picking the current
            // definition itself does nothing. fk_SprDef_kopia receives the picked number, unit and
            // year, followed by the current unit, year and number.
            if (bs.Count > 0)
            {
                Guid UID_SprDef = (Guid)((DataRowView)bs.Current)["UID"];
                int nr = (int)((DataRowView)bs.Current)["NrSpr"];
                using (F_ZestW_Def_Kopia frm = new F_ZestW_Def_Kopia(_JK, _RokObr))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string rok = frm.RokObrIns;
                        short jk = frm.JKIns;
                        int nrd = frm.NrSprIns;
                        if (_RokObr == rok && _JK == jk && nr == nrd) { return; }
                        CommonInfo.ExecuteNonQuerySQL(string.Format(
                            "EXEC fk_SprDef_kopia {0},{1},'{2}',{3},'{4}',{5}"
                            , nrd, jk, rok, _JK, _RokObr, nr
                            ));
                        // Clearing _UIDzest makes the reload count as a change of definition in
                        // bs_CurrentChanged, so the label and _zmKom are refreshed even when the
                        // same UID is reselected; at that step the pending check for the old UID
                        // is skipped.
                        _UIDzest = Guid.Empty;
                        _zmKom = true;
                        LoadData(UID_SprDef);
                    }
                }
            }
        }

        #region " BilansStand "
        /// <summary>
        /// Aktywuje sprawozdania
        /// </summary>
        private void SprawdzenieSpr()
        {
            // Runs fk_SprDef_sprawdzenie for each definition in the loaded list for the current
            // year, one call each, showing the number of the report being processed.
            F_ProgressForm frm = new F_ProgressForm();
            frm.HideProgressBar = true;
            frm.StepMsg = "Sprawdzanie sprawozdań";
            frm.InfoMsg = "Sprawozdania wielokolumnowe";
            frm.Show();
            Application.DoEvents();
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    frm.StepMsg = "Aktywuje sprawozdanie: " + Convert.ToString(dt.Rows[i]["NrSpr"]);
                    // DoEvents lets the progress text repaint between the blocking calls.
                    Application.DoEvents();
                    CommonInfo.SQLCommandTimeout = 6000;
                    CommonInfo.ExecuteNonQuerySQL(string.Format(
                        "EXEC fk_SprDef_sprawdzenie '{0}','{1}'", (Guid)dt.Rows[i]["UID"], _RokObr));
                }
            }
            finally
            {
                // The progress form closes even if a call throws.
                frm.Close();
            }
        }

        private void btnSprSpr_Click(object sender, EventArgs e)
        {
            SprawdzenieSpr();
        }

        #endregion

        #endregion
    }
}
