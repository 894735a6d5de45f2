/*
 * Shows the yearly budget plan lines of one year and one unit in a grid, and on a second tab the
 * accounts attached to the chosen plan line. The Shown handler fills the year and unit combos,
 * then loads the plan. Choosing a line by Enter, double-click or tab switch stores its UID in
 * _UIDszcz and loads its accounts. Adds and edits go through dialog forms, followed by a reload
 * that reselects the row by UID. Deletions mark the bound row removed and let the adapter's DELETE
 * write it. A context menu copies last year's plan or recomputes amounts from postings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// Constructing the form runs no query. The dictionaries and the first plan load happen in the
    /// Shown handler, so the form has data only once it is shown.
    /// </summary>
    public class F_Budzet_Plan : Form
    {
        /// <summary>
        /// Binding source of the plan grid. LoadData replaces it with a new instance on every load,
        /// so a reference kept across a reload points at an old, unbound source.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Binding source of the accounts grid. LoadKonta replaces it on every load, in the same
        /// way as the plan source.
        /// </summary>
        private BindingSource bsS = new BindingSource();
        /// <summary>
        /// Plan rows filled by da. SaveData sends its pending deletions, so it must be the table
        /// that the current adapter filled.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Account rows filled by daS, in the same pairing as dt and da.
        /// </summary>
        private DataTable dtS = new DataTable();
        /// <summary>
        /// Year dictionary bound to cbRok. It is created in Slowniki.
        /// </summary>
        private DataTable dtRok;
        /// <summary>
        /// Unit dictionary bound to cbJedn. It is created in Slowniki, and its rows depend on the
        /// login type.
        /// </summary>
        private DataTable dtJedn;
        private DataTable dtWK = new DataTable();
        /// <summary>
        /// Working year symbol. It starts from the application context, the constructor overrides
        /// it when given a non-empty value, and Nalicz changes it. Every plan query, both dialogs,
        /// the copy, the update and printing read it.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Working unit. The context value must convert to a 16-bit integer, or creating the form
        /// fails during field initialization.
        /// </summary>
        private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Plan adapter, rebuilt by each LoadData together with its DELETE command. SaveData uses
        /// whichever adapter the last load created.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Accounts adapter, rebuilt by each LoadKonta.
        /// </summary>
        private SqlDataAdapter daS;
        /// <summary>
        /// UID of the plan line whose accounts are listed. It stays Guid.Empty until Szcz accepts a
        /// row. LoadKonta builds its WHERE clause from it, so it must be set before that call.
        /// </summary>
        private Guid _UIDszcz = Guid.Empty;
        /// <summary>
        /// True until the Shown handler has bound the dictionaries. The unit combo handler ignores
        /// changes while it is true.
        /// </summary>
        private bool _Start = true;

        /// <summary>
        /// Owns the error provider, context menu and navigators. Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Panel with the unit and year combos. tC1_Selecting disables it while the accounts tab is
        /// active.
        /// </summary>
        private Panel dgPar;
        private ErrorProvider errorProv;
        private gnComboBoxCtrlEx cbRok;
        private Label label1;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private Label lKontr;
        private Label lKonto;
        private TabControl tC1;
        private TabPage tP1;
        private TabPage tP2;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private DataGridView dgMainS;
        private BindingNavigator bindingNaviS;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnExportToCSV1;
        private ToolStripButton btnExit1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnRefresh1;
        private ToolStripSeparator toolStripSeparator8;
        private Panel panel1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Header of the accounts tab. Szcz fills it with the section, chapter and paragraph of the
        /// chosen plan line.
        /// </summary>
        private Label lblOkres;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton btnPrint;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcWM1;
        private DataGridViewTextBoxColumn dgcZnak;
        private DataGridViewTextBoxColumn dgcTypN;
        private DataGridViewTextBoxColumn dgcUzytkownik1;
        private ToolStripButton btnDelete;
        private ToolStripButton btnEdit;
        private ToolStripButton btnAdd;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Its checked state signals that the plan grid is filtered. LoadData and FilterIt set it.
        /// </summary>
        private ToolStripButton btnFilter;
        private DataGridViewTextBoxColumn dgcDzial;
        private DataGridViewTextBoxColumn dgcRozdzial;
        private DataGridViewTextBoxColumn dgcParagraf;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcKwota;
        private DataGridViewTextBoxColumn dgcDWn;
        private DataGridViewCheckBoxColumn dgcSP;
        private DataGridViewTextBoxColumn dgcZadanie;
        private DataGridViewTextBoxColumn dgcKontoP;
        private DataGridViewTextBoxColumn dgcWM;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private ToolStripButton btnAdd1;
        private ToolStripButton btnEdit1;
        private ToolStripButton btnDelete1;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Context menu with the copy and update actions. Both the plan grid's right click and the
        /// cmsKopiuj drop-down show it.
        /// </summary>
        private ContextMenuStrip cmsPMM;
        private ToolStripMenuItem cmsK;
        private ToolStripMenuItem cmsA;
        /// <summary>
        /// Split button on the plan toolbar. Its drop-down is cmsPMM.
        /// </summary>
        private ToolStripSplitButton cmsKopiuj;

        /// <summary>
        /// Used for every value that string.Format places directly into SQL text: the login name,
        /// the module name and the year symbol.
        /// </summary>
        private static string SqlText(object value)
        {
            // Quotes are doubled before a value is placed inside a SQL literal. For example,
            // O'Neil becomes O''Neil. A null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Sends the plan table's pending changes through da, then reloads and reselects UIDp with
        /// the current filter kept. In this form the only change made to dt is a deletion marked by
        /// DeleteIt.
        /// </summary>
        private void SaveData(Guid UIDp) {
            // When validation of the focused control fails, nothing is sent, but the reload below
            // still runs.
            if (this.Validate())
            {
                try
                {
                    // EndEdit pushes any pending edit into the DataTable before Update, so the
                    // adapter sees the deleted row state.
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException e1)
                {
                    // After a failed DELETE the row stays marked as deleted only until the reload
                    // replaces the table.
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(e1);
                }
            }
            // The reload runs even when validation or the update fails, so the grid always shows
            // what the database holds. The filter is kept.
            LoadData(UIDp, true);
        }

        /// <summary>
        /// Account counterpart of SaveData. It sends deletions through daS and reloads the list of
        /// the plan line in _UIDszcz.
        /// </summary>
        private void SaveData1(Guid UIDp) {
            if (this.Validate())
            {
                try
                {
                    bsS.EndEdit();
                    daS.Update(dtS);
                }
                catch (SqlException e1)
                {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(e1);
                }
            }
            // The account list is reloaded unconditionally, as in SaveData.
            LoadKonta(UIDp);
        }

        /// <summary>
        /// Reads all plan lines of _RokObr and _JK, rebinds the grid and the navigator, and selects
        /// the row with the given UID. Only SaveData and AddEdit pass withFilter as true. Refresh,
        /// a year or unit change, copy and update drop the filter.
        /// </summary>
        private void LoadData(Guid UID, bool withFilter) {
            string tmpSF = string.Empty;
            // Capture the filter before `bs` is replaced, because the new BindingSource has no
            // filter. It is reapplied at 187. When `withFilter` is false the filter is dropped on
            // purpose.
            if (withFilter) tmpSF = bs != null ? bs.Filter : string.Empty;

            // Each load builds a fresh BindingSource and DataTable. The grid and navigator are
            // rebound to them further down.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                StringBuilder selectQuery = new StringBuilder();
                    // WM and DWn are display labels computed by the server. StronaP=1 shows 'Wn'
                    // and any other value shows 'Ma'. DW=0 shows 'Dochody' and any other value
                    // shows 'Wydatki'. Rows are sorted by income/expense first, then by section,
                    // chapter and paragraph.
                    selectQuery.Append("SELECT *, WM=CASE WHEN StronaP=1 THEN 'Wn' ELSE 'Ma' END,\r\n                       DWn=CASE WHEN DW=0 THEN 'Dochody' ELSE 'Wydatki' END\r\n                       FROM fktBudzet_Plan \tWHERE (RokObr=@RokObr) AND (JK= @JK) \r\n                       ORDER BY DW, Dzial, Rozdzial, Paragraf");
                SqlCommand selectCommand = new SqlCommand(selectQuery.ToString(), lanroVio.CommonInfo.Conn);
                // A null year would leave the parameter without a value and make the command fail,
                // so an empty string is sent instead.
                selectCommand.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                // _JK is a short, so AddWithValue sends the parameter as a smallint.
                selectCommand.Parameters.AddWithValue("@JK", _JK);

                // The adapter is kept in a field so that a later SaveData can send deletions
                // through its DeleteCommand.
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey loads key and schema information along with the rows. The only write
                // path configured here is DeleteCommand, keyed on UID.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Usunięcie wiersza
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM fktBudzet_Plan WHERE UID=@UID", CommonInfo.Conn);
                var dcUID = "UID";
                // Typed as uniqueidentifier to match the UID column the row values come from.
                deleteCommand.Parameters.Add(new SqlParameter("@" + dcUID, SqlDbType.UniqueIdentifier));
                // The delete parameter is read from the row's UID column, so each removed row
                // deletes exactly one record by its identifier.
                deleteCommand.Parameters["@" + dcUID].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + dcUID].SourceColumn = dcUID;

                da.DeleteCommand = deleteCommand;

                // On an SqlException the table stays empty. The grid is still rebound below, so
                // the screen shows no rows instead of stale ones.
                da.Fill(dt);
                // The binding source gets the table only after Fill succeeds. On failure it has no
                // DataSource and the grid shows nothing.
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The saved filter is applied only after the new source holds data.
            if (tmpSF != string.Empty) bs.Filter = tmpSF;

            // Both grid and navigator must be pointed at the new source. Otherwise they would keep
            // showing the discarded one.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Repositioning is needed only with more than one row. With a single row it is already
            // current, and an empty UID means "keep the first row".
            if (bs.Count > 1 && UID != System.Guid.Empty)
            {
                // Find searches the filtered view. A row hidden by the carried-over filter returns
                // -1, and the position stays on the first visible row.
                int index = bs.Find("UID", UID);
                if (index >= 0) bs.Position = index;
            }

            // The filter button's checked state mirrors whether a filter was carried over.
            btnFilter.Checked = !string.IsNullOrEmpty(tmpSF);
         }

        /// <summary>
        /// Loads the accounts of the plan line in _UIDszcz, joined to that line for its DW flag.
        /// The UID argument only chooses the row to reselect, not the parent. No filter is carried
        /// over.
        /// </summary>
        private void LoadKonta(Guid UID) {
            bsS = new BindingSource();
            dtS = new DataTable();

            try
            {
                // The Guid is formatted into the text in its standard hyphenated form. Guid.Empty
                // matches no parent, so the list comes back empty.
                StringBuilder selectQuery = new StringBuilder();
                    // TypN depends on the parent plan line's DW. For expenses (DW=1), Typ 2/3/4
                    // map to commitment, liabilities and due liabilities, and anything else maps
                    // to 'Wydatki'. For income, the same codes map to received, transferred and
                    // receivables, and anything else maps to 'Dochody wykonane'.
                    selectQuery.AppendFormat("SELECT k.* ,WM=CASE WHEN k.Strona=1 THEN 'Wn' ELSE 'Ma' END,\r\n                    TypN=CASE WHEN p.DW=1 THEN (CASE WHEN Typ=2 THEN 'Zaangażowanie' WHEN Typ=3 THEN 'Zobowiązania'\r\n\t\t\t\t    WHEN Typ=4 THEN 'Zobowiązania wymagalne' ELSE 'Wydatki' END )\r\n                    ELSE (CASE WHEN Typ=2 THEN 'Dochody otrzymane' WHEN Typ=3 THEN 'Dochody przekazane'\r\n\t\t\t\t    WHEN Typ=4 THEN 'Należności' ELSE 'Dochody wykonane' END) END\r\n                    FROM fktBudzet_Konta k LEFT OUTER JOIN fktBudzet_Plan p ON k.UID_fktBudzet_Plan=p.UID\r\n                    WHERE k.UID_fktBudzet_Plan='{0}' ORDER BY k.Konto", _UIDszcz);
                SqlCommand selectCommand = new SqlCommand(selectQuery.ToString(), lanroVio.CommonInfo.Conn);

                // Kept in a field for SaveData1, the same way da serves SaveData.
                daS = new SqlDataAdapter(selectCommand);
                daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Usunięcie wiersza
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM fktBudzet_Konta WHERE UID=@UID", CommonInfo.Conn);
                var dcUID = "UID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + dcUID, SqlDbType.UniqueIdentifier));
                deleteCommand.Parameters["@" + dcUID].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + dcUID].SourceColumn = dcUID;

                daS.DeleteCommand = deleteCommand;

                // On an SqlException dtS stays empty and bsS unbound, and the grid is still
                // rebound below.
                daS.Fill(dtS);
                bsS.DataSource = dtS;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            // Rebinding is required because bsS is a new instance on every call.
            dgMainS.DataSource = bsS;
            bindingNaviS.BindingSource = bsS;
            // Same rule as the plan grid: restore the selection by UID only when there is more
            // than one row.
            if (bsS.Count > 1 && UID != System.Guid.Empty)
            {
                int index = bsS.Find("UID", UID);
                if (index >= 0) bsS.Position = index;
            }
        }

        /// <summary>
        /// Applies the combo choices to the working year and unit.
        /// </summary>
        private void Nalicz() {
            // These casts require the combo values to be a string (Symbol) and a short (JK),
            // matching the ValueMembers set in Slowniki.
            string RokObr = (string)cbRok.SelectedValue;
            short JK = (short)cbJedn.SelectedValue;
            // Reload only when the unit or year really changed. The reload drops the current
            // filter and selection.
            if (_JK != JK || _RokObr != RokObr)
            {
                _JK = JK;
                _RokObr = RokObr;
                // Guid.Empty selects the first row, and false drops the filter from the previous
                // year or unit.
                LoadData(System.Guid.Empty, false);
            }
        }

        /// <summary>
        /// The toolbar handlers below only forward to worker methods. The handlers with the suffix
        /// 1 belong to the accounts tab and work on bsS.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            DeleteIt();
        }

        private void btnDelete1_Click(object sender, EventArgs e) {
            DeleteIt1();
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            AddEdit(false);
        }

        private void btnEdit1_Click(object sender, EventArgs e) {
            AddEdit1(false);
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            AddEdit(true);
        }

        private void btnAdd1_Click(object sender, EventArgs e) {
            AddEdit1(true);
        }

        private void btnFilter_Click(object sender, EventArgs e) {
            FilterIt();
        }

        /// <summary>
        /// Skipped when the bound list is empty, including when the filter hides every row, because
        /// Count reflects the filtered view.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e) {
            if (bs.Count > 0) lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExportToCSV1_Click(object sender, EventArgs e) {
            if (bsS.Count > 0) lanroVio.CommonInfo.ExtractDatagridToCSV(dgMainS);
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            RefreshIt();
        }

        /// <summary>
        /// Unlike the plan refresh, this passes Guid.Empty, so the first account becomes current
        /// after the reload.
        /// </summary>
        private void btnRefresh1_Click(object sender, EventArgs e) {
            LoadKonta(System.Guid.Empty);
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            PrintIt();
        }

        /// <summary>
        /// Opens F_Budzet_Plan_Add with unit, year and UID, where Guid.Empty means a new line. The
        /// plan is then reloaded with the filter kept, and the edited, added or previously selected
        /// row is reselected.
        /// </summary>
        private void AddEdit(bool addNew) {
            // The method returns without action when the rights check returns true. The same guard
            // protects every add, edit and delete path.
            if (CommonInfo.LoginHasAppsRights("B", true, false)) return;

            Guid CurrUID = Guid.Empty, CurrUIDOld = Guid.Empty;
            // Current is null only when the list is empty or the filter hides all rows. Adding is
            // still allowed then.
            DataRowView rv = (DataRowView)bs.Current;
            // Only editing passes an existing UID to the dialog. Adding passes Guid.Empty, so the
            // dialog creates a new line.
            if (!addNew) { if (rv == null) return; if (rv["UID"] != System.DBNull.Value) CurrUID = (Guid)(rv["UID"]); }
            // The row selected before the dialog opens is remembered, so the grid returns to it
            // after a cancelled add.
            if (rv != null && rv["UID"] != System.DBNull.Value) CurrUIDOld = (Guid)(rv["UID"]);

            // The using block disposes the dialog after its result and CurrUID have been read.
            using (F_Budzet_Plan_Add form = new F_Budzet_Plan_Add(_JK, _RokObr, CurrUID))
            {
                // The dialog's UID is taken only after OK on an add. After an edit, CurrUID
                // already holds the edited row.
                if (form.ShowDialog() == DialogResult.OK && CurrUID == Guid.Empty) CurrUID = form.CurrUID;
                // For example, a cancelled add leaves CurrUID empty, so the row that was current
                // before the dialog, as held in CurrUIDOld, is reselected.
                if (CurrUID == Guid.Empty && CurrUIDOld != Guid.Empty) CurrUID = CurrUIDOld;
                // The reload runs whatever the dialog result, so changes saved by the dialog
                // before a cancel also appear.
                LoadData(CurrUID, true);
            }
         }

        /// <summary>
        /// Account counterpart of AddEdit. F_Budzet_Plan_AddK receives the parent plan UID from
        /// bs.Current, and afterwards the list of _UIDszcz is reloaded.
        /// </summary>
        private void AddEdit1(bool addNew) {
            if (CommonInfo.LoginHasAppsRights("B", true, false)) return;
            // Accounts belong to a plan line, so nothing can be added without one.
            if (bs.Count == 0)
                return;
            // The current plan row's UID is passed as the parent of the account.
            Guid CurrUIDs = (Guid)((DataRowView)(bs.Current))["UID"];
            // CurrUID stays Guid.Empty for a new account. CurrUIDOld remembers the selection to
            // fall back on.
            Guid CurrUID = Guid.Empty, CurrUIDOld = Guid.Empty;
            DataRowView rv = (DataRowView)bsS.Current;
            if (!addNew) { if (rv == null) return;CurrUID = (Guid)(rv["UID"]); }
            if (rv != null) CurrUIDOld = (Guid)(rv["UID"]);

            // Arguments are unit, year, parent plan line, then account UID.
            using (F_Budzet_Plan_AddK form = new F_Budzet_Plan_AddK(_JK, _RokObr,CurrUIDs,CurrUID))
            {
                if (form.ShowDialog() == DialogResult.OK && CurrUID == Guid.Empty) CurrUID = form.CurrUID;
                if (CurrUID == Guid.Empty && CurrUIDOld != Guid.Empty) CurrUID = CurrUIDOld;
                // Reloads using _UIDszcz as the parent, not the CurrUIDs that was passed to the
                // dialog.
                LoadKonta(CurrUID);
            }
        }

        /// <summary>
        /// Confirms and deletes the current plan line. For example, with five rows and position 3,
        /// the UID at position 2 is remembered and reselected after the reload.
        /// </summary>
        private void DeleteIt() {
            if (CommonInfo.LoginHasAppsRights("B", true, false)) return;
            if (bs.Current == null) return;

            Guid CurrUID = Guid.Empty;
            // The row above the deleted one becomes the new selection. When the first row is
            // deleted, Guid.Empty leaves the position at the top after the reload.
            if (bs.Count > 1 && bs.Position > 0) CurrUID = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];

            // Answering No leaves the row untouched and skips the reload.
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RemoveCurrent only marks the row as deleted. SaveData sends the DELETE and then
                // reloads.
                bs.RemoveCurrent();
                SaveData(CurrUID);
            }
        }

        /// <summary>
        /// Account counterpart of DeleteIt. It has the same rights check, confirmation and
        /// selection rule, and writes through SaveData1.
        /// </summary>
        private void DeleteIt1()
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false)) return;
            if (bsS.Current == null) return;

            Guid CurrUID = Guid.Empty;
            // Same selection rule as DeleteIt, applied to the account list.
            if (bsS.Count > 1 && bsS.Position > 0) CurrUID = (Guid)((DataRowView)bsS[bsS.Position - 1])["UID"];

            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bsS.RemoveCurrent();
                SaveData1(CurrUID);
            }
        }

        /// <summary>
        /// Rereads the plan from the database for btnRefresh while keeping the current row.
        /// </summary>
        private void RefreshIt()
        {
            Guid CurrUID = Guid.Empty;
            // With Count above zero, Current is a DataRowView, so the cast below is not null.
            if (bs.Count > 0)
            {
                DataRowView rv = (DataRowView)bs.Current;
                // Refresh keeps the current row but drops the filter, because `withFilter` is
                // false.
                if (rv["UID"] != System.DBNull.Value) CurrUID = (Guid)(rv["UID"]);
            }
            LoadData(CurrUID, false);
        }

        /// <summary>
        /// Rereads the account list of _UIDszcz and keeps the current account selected.
        /// </summary>
        private void RefreshIt1()
        {
            Guid CurrUID = Guid.Empty;
            if (bsS.Count > 0)
            {
                DataRowView rv = (DataRowView)bsS.Current;
                if (rv["UID"] != System.DBNull.Value) CurrUID = (Guid)(rv["UID"]);
            }
            LoadKonta(CurrUID);
        }

        /// <summary>
        /// Lets the user build a row filter for the plan grid in F_FilterBuilderForm and applies it
        /// to bs.
        /// </summary>
        private void FilterIt()
        {
            using (F_FilterBuilderForm form = new F_FilterBuilderForm())
            {
                // The three arrays are parallel: caption, column name and type (S text, B boolean)
                // at each index. Changing one requires changing the others at the same position.
                form.Fields4Filter = new[] { "Typ", "Środki specjalne", "Zadanie", "Dział", "Rozdział", "Paragraf" };
                // These must be column names of dt. DWn exists only because the SELECT in LoadData
                // computes it.
                form.FieldsNames = new[] { "DWn", "SP", "Zadanie", "Dzial", "Rozdzial", "Paragraf" };
                form.Fields4FilterType = new[] { "S", "B", "S", "S", "S", "S" };
                form.DefaultField = "Typ";
                // The builder opens offset 20 pixels right and down from this form.
                form.Location = new Point(Location.X + 20, Location.Y + 20);
                form.ShowDialog();
                // The filter is replaced with whatever the builder returns, including when the
                // dialog was closed without changes.
                bs.Filter = form.GetFiter();
                // An empty string means no filter, so the button is unchecked.
                btnFilter.Checked = (bs.Filter != string.Empty);
            }
        }

        /// <summary>
        /// Opens the yearly plan report for the working unit and year in the application's MDI
        /// frame.
        /// </summary>
        private void PrintIt()
        {
            // Printing needs a saved plan line. The report is driven by the unit and year, not by
            // the row.
            if (bs.Current == null || ((DataRowView)bs.Current)["UID"] == System.DBNull.Value)
                return;
            // Any open print form is closed first, so only one report window exists and it shows
            // the current unit and year.
            FRPrintingForm.F_PrintFR form = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
            // FindFormOpen looks the form up by name. An existing instance is closed before the
            // new one is created.
            if (form != null)
                form.Close();
            // The enum member chooses which report definition the print form uses.
            form = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_BudzetPlan);
            form.Text = form.Text + "     Budżet - plan roczny: " + _RokObr;
            // The report receives the working unit and year instead of a row key.
            form.CurrJK = _JK;
            form.CurrRokObr = _RokObr;
            form.ReportFriendlyName = "fk_BudzetPlan";
            // The report window is placed in the same MDI parent as this form.
            form.MdiParent = MdiParent;
            form.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// RokObr and JK override the context defaults. Only grid layout is prepared here, and the
        /// data arrives in the Shown handler.
        /// </summary>
        public F_Budzet_Plan(string RokObr, short JK)
        {
            // Designer controls must exist before the grids and columns below are touched.
            InitializeComponent();
            // An empty year or a negative unit keeps the defaults taken from the application
            // context.
            if (RokObr != string.Empty) _RokObr = RokObr;
            if (JK > -1) _JK = JK;

            // AutoGenerateColumns false keeps only the designer columns, which map to table
            // columns through DataPropertyName.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Header text uses a 10-point font built from the grid's font family. The other plan
            // headers share this one Font object.
            dgcDzial.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10f,FontStyle.Regular);
            dgcRozdzial.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcParagraf.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcDWn.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcSP.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcKontoP.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcWM.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcZadanie.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            // The accounts grid gets the same treatment: bound to bsS, no generated columns,
            // double buffering.
            dgMainS.DataSource = bsS;
            dgMainS.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMainS, true);

            dgcZnak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The accounts headers share one 10-point font, as on the plan tab.
            dgcKonto.HeaderCell.Style.Font = new System.Drawing.Font(dgMainS.Font.Name, 10f, FontStyle.Regular);
            dgcWM1.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcZnak.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcTypN.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcUzytkownik1.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            // The store is keyed by the form's Name. The FormClosed handler saves into it.
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }

        /// <summary>
        /// Fills the year and unit combos and preselects the working values. Shown calls it before
        /// the first load.
        /// </summary>
        public void Slowniki() {
            this.dtRok = new DataTable();
            // Periods are listed newest first by end date.
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", out this.dtRok);
            this.cbRok.DisplayMember = "Symbol";
            // Display and value are both Symbol, so SelectedValue is the year string that Nalicz
            // compares with _RokObr.
            this.cbRok.ValueMember = "Symbol";
            this.cbRok.DisplayMemberColList = new string[1] { "Symbol" };
            this.cbRok.DataSource = this.dtRok;
            // The combos are preselected from the working year and unit, so the screen opens on
            // the current context.
            this.cbRok.SelectedValue = this._RokObr;
            this.dtJedn = new DataTable();
            // The column list is added below, depending on the login type.
            string sql = "SELECT ";
            // A User-type login sees only units where its access flag for this module equals 1.
            // Other login types see all units.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                sql += string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK", (object)SqlText(CommonInfo.LoginName), (object)SqlText(CommonInfo.ModuleName));
            else
                sql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            lanroVio.CommonInfo.OpenSQLDataTable(sql, out this.dtJedn);
            this.cbJedn.DisplayMember = "Nazwa";
            // Value is JK, which Nalicz casts to short.
            this.cbJedn.ValueMember = "JK";
            this.cbJedn.DisplayMemberColList = new string[2] { "Nazwa", "JK" };
            this.cbJedn.DataSource = this.dtJedn;
            // Preselects the working unit. This happens while _Start is still true, so the unit
            // handler does not reload.
            this.cbJedn.SelectedValue = this._JK;
        }

        /// <summary>
        /// Created in the constructor and saved when the form closes.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;

        private void F_Budzet_Plan_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the form's settings under its name.
            frmSettings.SaveSettings(this);
        }

        private void F_Budzet_Plan_Shown(object sender, EventArgs e)
        {
            // Dictionaries must be bound while `_Start` is still true, so the unit combo's change
            // event does not trigger a load during binding. The single initial load follows.
            Slowniki();
            // From here on, user picks in the unit combo reach Nalicz.
            this._Start = false;
            // The first plan load, with no row to reselect and no filter.
            LoadData(Guid.Empty, false);
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control. Mapped keys act on the grid
        /// of the active tab, and Enter and Escape handle tab navigation.
        /// </summary>
        private void F_Budzet_Plan_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators accelerators = Accelerators.Unspecified;
            // Any key found in the accelerator table ends up handled, even when the case below
            // does nothing for the active tab.
            if (Parametry.accelHash.ContainsKey(key))
            {
                accelerators = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelerators)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        if (this.tC1.SelectedTab == this.tP1)
                        {
                            this.AddEdit(true);
                            break;
                        }
                        this.AddEdit1(true);
                        break;
                    case Accelerators.Edit:
                        if (this.tC1.SelectedTab == this.tP1)
                        {
                            this.AddEdit(false);
                            break;
                        }
                        this.AddEdit1(false);
                        break;
                    // Filtering exists only for the plan grid. On the accounts tab the key does
                    // nothing.
                    case Accelerators.Filter:
                        if (this.tC1.SelectedTab == this.tP1)
                        {
                            this.FilterIt();
                            break;
                        }
                        break;
                    case Accelerators.Delete:
                        if (this.tC1.SelectedTab == this.tP1)
                        {
                            this.DeleteIt();
                            break;
                        }
                        this.DeleteIt1();
                        break;
                    // Printing is offered only from the plan tab.
                    case Accelerators.Print:
                        if (this.tC1.SelectedTab == this.tP1)
                        {
                            this.PrintIt();
                            break;
                        }
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter on the plan grid opens the accounts of the current line. It is swallowed
                // so the grid does not move to the next row.
                if (this.tC1.SelectedTab == this.tP1 && this.dgMain.Focused)
                {
                    e.Handled = true;
                    // The tab switches only when Szcz accepts the current row.
                    if (this.Szcz())
                        this.tC1.SelectTab(this.tP2);
                }
            }
            else
            {
                // Escape steps back from the accounts tab to the plan, and closes the form only
                // from the plan tab.
                if (e.KeyCode != Keys.Escape)
                    return;
                // Escape from the accounts tab goes back to the plan, and a second Escape closes
                // the form.
                if (this.tC1.SelectedTab == this.tP2)
                    this.tC1.SelectTab(this.tP1);
                else
                    this.Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reloads the plan when the user picks another unit.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check ignores changes made in code, such as data binding or
            // SelectedValue assignment. Only user picks reload.
            if (this._Start || !this.cbJedn.Focused)
                return;
            // Nalicz reloads only when the unit or year really differs.
            this.Nalicz();
        }

        /// <summary>
        /// Reloads the plan when the user picks another year. Only the focus check guards it.
        /// </summary>
        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.cbRok.Focused)
                return;
            this.Nalicz();
        }

        /// <summary>
        /// Double-click on the plan grid opens the accounts of the current line, if Szcz accepts
        /// it.
        /// </summary>
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            if (!this.Szcz())
                return;
            this.tC1.SelectTab(this.tP2);
        }

        /// <summary>
        /// Returns true when the plan grid has a current row with a UID. When that UID differs from
        /// _UIDszcz, it also updates the header and reloads the accounts.
        /// </summary>
        private bool Szcz()
        {
            bool selected = false;
            if (this.bs.Count > 0)
            {
                DataRowView current = (DataRowView)this.bs.Current;
                if (current["UID"] != DBNull.Value)
                {
                    selected = true;
                    // Accounts are reloaded only when a different plan line is chosen, so
                    // returning to the same line keeps its account grid and position.
                    if (this._UIDszcz != (Guid)current["UID"])
                    {
                        // The header shows which section, chapter and paragraph the account list
                        // belongs to.
                        this.lblOkres.Text = "dział: " + (string)current["Dzial"] + "      rozdział: " + (string)current["Rozdzial"] + "     paragraf: " + (string)current["Paragraf"];
                        // Set before LoadKonta, because LoadKonta builds its query from this
                        // field.
                        this._UIDszcz = (Guid)current["UID"];
                        // A new parent has no earlier account selection, so the first row becomes
                        // current.
                        this.LoadKonta(Guid.Empty);
                    }
                }
            }
            // False for an empty grid or a row without UID. Callers then stay on the plan tab.
            return selected;
        }

        /// <summary>
        /// Guards the switch to the accounts tab with Szcz and enables or disables the year and
        /// unit panel to match the active tab.
        /// </summary>
        private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // When Szcz fails, the tab switch is cancelled. While accounts are shown, the
            // year/unit panel is disabled so the context cannot change under them.
            if (this.tC1.SelectedTab == this.tP2)
            {
                if (!this.Szcz())
                {
                    // The panel stays enabled when the switch is refused, because the plan tab
                    // remains active.
                    this.dgPar.Enabled = true;
                    e.Cancel = true;
                }
                else
                    this.dgPar.Enabled = false;
            }
            else
                this.dgPar.Enabled = true;
        }

        /// <summary>
        /// Shows the copy and update menu for the row under the mouse on a right click.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            // A right click first makes the clicked cell current, so the menu actions use the row
            // under the mouse. Clicks on headers keep the previous cell.
            DataGridViewCell cell = (sender as DataGridView).CurrentCell;
            // RowIndex or ColumnIndex is -1 on header clicks.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
                cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
            this.dgMain.CurrentCell = cell;
            Point pos = this.dgMain.PointToClient(Cursor.Position);
            // The cursor position is converted to grid coordinates so the menu opens where the
            // user clicked.
            this.cmsPMM.Show(this.dgMain, pos);
        }

        /// <summary>
        /// Copies the previous period's plan of the working unit into the working year through the
        /// fk_Budzet_Copy procedure, then reloads.
        /// </summary>
        private void cmsK_Click(object sender, EventArgs e)
        {
            // Only text is shown, with the bar hidden, since the copy reports no steps.
            F_ProgressForm fProgressForm = new F_ProgressForm();
            fProgressForm.HideProgressBar = true;
            fProgressForm.StepMsg = "z poprz. roku";
            fProgressForm.InfoMsg = "Kopiowanie planu";
            fProgressForm.Show();
            // DoEvents lets the progress window paint before the blocking SQL call.
            Application.DoEvents();
            try
            {
                DataTable dataTable = new DataTable();
                // Looks up the start date of the working year by its symbol.
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd FROM tblOkresySpraw WHERE Symbol= '{0}'", SqlText(this._RokObr)), out dataTable);
                // An unknown symbol copies nothing, and the plan is still reloaded below.
                if (dataTable.Rows.Count != 0)
                {
                    // The previous year is the latest period whose DataOd is earlier than the
                    // current one's. For example, with periods starting 2023-01-01 and 2024-01-01
                    // and 2024 selected, the 2023 Symbol is chosen. The date is formatted as
                    // yyyyMMdd.
                    string Query = string.Format("SELECT Symbol FROM tblOkresySpraw WHERE DataOd<'{0:yyyyMMdd}' ORDER BY DataOd DESC", (DateTime)dataTable.Rows[0]["DataOd"]);
                    dataTable = new DataTable();
                    lanroVio.CommonInfo.OpenSQLDataTable(Query, out dataTable);
                    // The copy runs only when an earlier period exists. The arguments are source
                    // year, target year, then unit.
                    if (dataTable.Rows.Count != 0)
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_Budzet_Copy '{0}','{1}',{2}", SqlText((string)dataTable.Rows[0]["Symbol"]), SqlText(this._RokObr), this._JK));
                }
            }
            finally
            {
                // The progress window closes even when a query throws. The exception then skips
                // the reload.
                fProgressForm.Close();
            }
            // The reload drops the filter and selection, since the copied lines are new rows.
            this.LoadData(Guid.Empty, false);
        }

        /// <summary>
        /// Recomputes each plan line's amount from posted entries of the working year and unit,
        /// then reloads.
        /// </summary>
        private void cmsA_Click(object sender, EventArgs e)
        {
            // Stays Guid.Empty for an empty grid. The reload then selects the first row.
            Guid UIDp = Guid.Empty;
            // The current plan line is remembered so it stays selected after the amounts are
            // rewritten.
            if (this.bs.Count > 0)
                UIDp = (Guid)((DataRowView)this.bs.Current)["UID"];
            F_ProgressForm fProgressForm = new F_ProgressForm();
            fProgressForm.HideProgressBar = true;
            fProgressForm.StepMsg = "";
            fProgressForm.InfoMsg = "Aktualizacja planu";
            fProgressForm.Show();
            // Lets the progress window paint before the blocking UPDATE.
            Application.DoEvents();
            try
            {
                // Each plan line's Kwota is set to the sum of posting amounts whose account equals
                // KontoP and whose side equals StronaP, within this year and unit. For example,
                // postings of 100.00 and 250.00 give 350.00. Lines with no matching postings keep
                // their old amount.
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktBudzet_Plan SET Kwota=d.kw \r\n                FROM fktBudzet_Plan p INNER JOIN \r\n                (SELECT b.UID,kw=SUM(ds.Kwota) FROM fktDowodyKsSzcz ds \r\n                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID \r\n                INNER JOIN fktBudzet_Plan b ON (k.RokObr=b.RokObr) AND (k.JK=b.JK) AND (k.Konto=b.KontoP) AND (ds.Strona=b.StronaP) \r\n                WHERE (k.RokObr='{0}') AND (k.JK={1}) \r\n                GROUP BY b.UID) d ON p.UID=d.UID", SqlText(this._RokObr), this._JK));
            }
            finally
            {
                // Closed in finally so a failed UPDATE does not leave the window open.
                fProgressForm.Close();
            }
            // false drops the filter, and UIDp restores the line that was current.
            this.LoadData(UIDp, false);
        }

        /// <summary>
        /// ShowDropDown opens cmsPMM as soon as the pointer reaches the button.
        /// </summary>
        private void cmsKopiuj_MouseEnter(object sender, EventArgs e)
        {
            // Hovering opens the drop-down, so a single click reaches copy or update.
            this.cmsKopiuj.ShowDropDown();
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs with their grids and navigators and wires every handler used above.
        /// This includes KeyPreview for the key handler, the Shown and FormClosed hooks, and the
        /// plan grid's context menu. btnExit1 reuses the plan tab's exit handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Budzet_Plan));
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            dgPar = new Panel();
            lKontr = new Label();
            lKonto = new Label();
            cbRok = new gnComboBoxCtrlEx();
            label1 = new Label();
            cbJedn = new gnComboBoxCtrlEx();
            lblMiesiac = new Label();
            errorProv = new ErrorProvider(components);
            tC1 = new TabControl();
            tP1 = new TabPage();
            dgMain = new DataGridView();
            dgcDzial = new DataGridViewTextBoxColumn();
            dgcRozdzial = new DataGridViewTextBoxColumn();
            dgcParagraf = new DataGridViewTextBoxColumn();
            dgcNazwa = new DataGridViewTextBoxColumn();
            dgcKwota = new DataGridViewTextBoxColumn();
            dgcDWn = new DataGridViewTextBoxColumn();
            dgcSP = new DataGridViewCheckBoxColumn();
            dgcZadanie = new DataGridViewTextBoxColumn();
            dgcKontoP = new DataGridViewTextBoxColumn();
            dgcWM = new DataGridViewTextBoxColumn();
            dgcUzytkownik = new DataGridViewTextBoxColumn();
            cmsPMM = new ContextMenuStrip(components);
            cmsK = new ToolStripMenuItem();
            cmsA = new ToolStripMenuItem();
            cmsKopiuj = new ToolStripSplitButton();
            bindingNavi = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            toolStripSeparator34 = new ToolStripSeparator();
            btnRefresh = new ToolStripButton();
            toolStripSeparator9 = new ToolStripSeparator();
            bindingNaviMoveFirst = new ToolStripButton();
            sep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            sep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            sep3 = new ToolStripSeparator();
            btnFilter = new ToolStripButton();
            btnExportToCSV = new ToolStripButton();
            btnPrint = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            btnExit = new ToolStripButton();
            tP2 = new TabPage();
            dgMainS = new DataGridView();
            dgcKonto = new DataGridViewTextBoxColumn();
            dgcWM1 = new DataGridViewTextBoxColumn();
            dgcZnak = new DataGridViewTextBoxColumn();
            dgcTypN = new DataGridViewTextBoxColumn();
            dgcUzytkownik1 = new DataGridViewTextBoxColumn();
            bindingNaviS = new BindingNavigator(components);
            toolStripLabel1 = new ToolStripLabel();
            toolStripButton1 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripButton();
            toolStripTextBox1 = new ToolStripTextBox();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripButton3 = new ToolStripButton();
            toolStripButton4 = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            toolStripSeparator6 = new ToolStripSeparator();
            btnAdd1 = new ToolStripButton();
            btnEdit1 = new ToolStripButton();
            btnDelete1 = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            btnExportToCSV1 = new ToolStripButton();
            btnExit1 = new ToolStripButton();
            toolStripSeparator7 = new ToolStripSeparator();
            btnRefresh1 = new ToolStripButton();
            toolStripSeparator8 = new ToolStripSeparator();
            panel1 = new Panel();
            label2 = new Label();
            label3 = new Label();
            lblOkres = new Label();
            dgPar.SuspendLayout();
            ((ISupportInitialize)errorProv).BeginInit();
            tC1.SuspendLayout();
            tP1.SuspendLayout();
            ((ISupportInitialize)dgMain).BeginInit();
            cmsPMM.SuspendLayout();
            ((ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            tP2.SuspendLayout();
            ((ISupportInitialize)dgMainS).BeginInit();
            ((ISupportInitialize)bindingNaviS).BeginInit();
            bindingNaviS.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dgPar
            // 
            dgPar.BackColor = Color.LemonChiffon;
            dgPar.BorderStyle = BorderStyle.Fixed3D;
            dgPar.Controls.Add(lKontr);
            dgPar.Controls.Add(lKonto);
            dgPar.Controls.Add(cbRok);
            dgPar.Controls.Add(label1);
            dgPar.Controls.Add(cbJedn);
            dgPar.Controls.Add(lblMiesiac);
            dgPar.Dock = DockStyle.Top;
            dgPar.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dgPar.Location = new Point(0, 0);
            dgPar.Margin = new Padding(3, 4, 3, 4);
            dgPar.Name = "dgPar";
            dgPar.Size = new Size(997, 55);
            dgPar.TabIndex = 1;
            // 
            // lKontr
            // 
            lKontr.AutoSize = true;
            lKontr.Location = new Point(332, 131);
            lKontr.Name = "lKontr";
            lKontr.Size = new Size(0, 17);
            lKontr.TabIndex = 14;
            // 
            // lKonto
            // 
            lKonto.AutoSize = true;
            lKonto.Location = new Point(332, 102);
            lKonto.Name = "lKonto";
            lKonto.Size = new Size(0, 17);
            lKonto.TabIndex = 11;
            // 
            // cbRok
            // 
            cbRok.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbRok.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbRok.DisplayMemberColList = new string[0];
            cbRok.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRok.FocusedBackColor = Color.LemonChiffon;
            cbRok.FocusedForeColor = Color.Black;
            cbRok.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbRok.FormattingEnabled = true;
            cbRok.Location = new Point(591, 9);
            cbRok.MaxDropDownItems = 20;
            cbRok.MaxLength = 3;
            cbRok.Name = "cbRok";
            cbRok.Size = new Size(155, 24);
            cbRok.TabIndex = 3;
            cbRok.SelectedIndexChanged += new EventHandler(cbRok_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            label1.Location = new Point(490, 12);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(94, 17);
            label1.TabIndex = 2;
            label1.Text = "Rok obrotowy";
            // 
            // cbJedn
            // 
            cbJedn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbJedn.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbJedn.DisplayMemberColList = new string[0];
            cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
            cbJedn.FocusedBackColor = Color.LemonChiffon;
            cbJedn.FocusedForeColor = Color.Black;
            cbJedn.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbJedn.FormattingEnabled = true;
            cbJedn.Location = new Point(107, 6);
            cbJedn.MaxDropDownItems = 20;
            cbJedn.MaxLength = 3;
            cbJedn.Name = "cbJedn";
            cbJedn.Size = new Size(350, 24);
            cbJedn.TabIndex = 1;
            cbJedn.SelectedIndexChanged += new EventHandler(cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            lblMiesiac.AutoSize = true;
            lblMiesiac.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblMiesiac.Location = new Point(18, 9);
            lblMiesiac.Margin = new Padding(4, 0, 4, 0);
            lblMiesiac.Name = "lblMiesiac";
            lblMiesiac.Size = new Size(73, 17);
            lblMiesiac.TabIndex = 0;
            lblMiesiac.Text = "Jednostka";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tC1
            // 
            tC1.Controls.Add(tP1);
            tC1.Controls.Add(tP2);
            tC1.Dock = DockStyle.Fill;
            tC1.Location = new Point(0, 55);
            tC1.Name = "tC1";
            tC1.SelectedIndex = 0;
            tC1.Size = new Size(997, 526);
            tC1.TabIndex = 0;
            tC1.Selecting += new TabControlCancelEventHandler(tC1_Selecting);
            // 
            // tP1
            // 
            tP1.Controls.Add(dgMain);
            tP1.Controls.Add(bindingNavi);
            tP1.Location = new Point(4, 29);
            tP1.Name = "tP1";
            tP1.Padding = new Padding(3);
            tP1.Size = new Size(989, 493);
            tP1.TabIndex = 0;
            tP1.Text = "Plan";
            tP1.UseVisualStyleBackColor = true;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcDzial, dgcRozdzial, dgcParagraf, dgcNazwa, dgcKwota, dgcDWn, dgcSP, dgcZadanie, dgcKontoP, dgcWM, dgcUzytkownik });
            dgMain.ContextMenuStrip = cmsPMM;
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new Point(3, 28);
            dgMain.Margin = new Padding(3, 4, 3, 4);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new Size(983, 462);
            dgMain.TabIndex = 2;
            dgMain.CellMouseDown += new DataGridViewCellMouseEventHandler(dgMain_CellMouseDown);
            dgMain.DoubleClick += new EventHandler(dgMain_DoubleClick);
            // 
            // dgcDzial
            // 
            dgcDzial.DataPropertyName = "Dzial";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dgcDzial.DefaultCellStyle = dataGridViewCellStyle2;
            dgcDzial.HeaderText = "Dział";
            dgcDzial.MinimumWidth = 10;
            dgcDzial.Name = "dgcDzial";
            dgcDzial.ReadOnly = true;
            dgcDzial.Resizable = DataGridViewTriState.True;
            dgcDzial.Width = 60;
            // 
            // dgcRozdzial
            // 
            dgcRozdzial.DataPropertyName = "Rozdzial";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = null;
            dgcRozdzial.DefaultCellStyle = dataGridViewCellStyle3;
            dgcRozdzial.HeaderText = "Rozdział";
            dgcRozdzial.MinimumWidth = 10;
            dgcRozdzial.Name = "dgcRozdzial";
            dgcRozdzial.ReadOnly = true;
            dgcRozdzial.Width = 80;
            // 
            // dgcParagraf
            // 
            dgcParagraf.DataPropertyName = "Paragraf";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = null;
            dgcParagraf.DefaultCellStyle = dataGridViewCellStyle4;
            dgcParagraf.HeaderText = "Paragraf";
            dgcParagraf.MinimumWidth = 10;
            dgcParagraf.Name = "dgcParagraf";
            dgcParagraf.ReadOnly = true;
            dgcParagraf.Width = 80;
            // 
            // dgcNazwa
            // 
            dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.NullValue = null;
            dgcNazwa.DefaultCellStyle = dataGridViewCellStyle5;
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            dgcNazwa.Width = 300;
            // 
            // dgcKwota
            // 
            dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dgcKwota.DefaultCellStyle = dataGridViewCellStyle6;
            dgcKwota.HeaderText = "Kwota";
            dgcKwota.Name = "dgcKwota";
            dgcKwota.ReadOnly = true;
            // 
            // dgcDWn
            // 
            dgcDWn.DataPropertyName = "DWn";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcDWn.DefaultCellStyle = dataGridViewCellStyle7;
            dgcDWn.HeaderText = "Typ";
            dgcDWn.Name = "dgcDWn";
            dgcDWn.ReadOnly = true;
            dgcDWn.Resizable = DataGridViewTriState.True;
            dgcDWn.Width = 120;
            // 
            // dgcSP
            // 
            dgcSP.DataPropertyName = "SP";
            dgcSP.HeaderText = "Środki specjalne";
            dgcSP.Name = "dgcSP";
            dgcSP.ReadOnly = true;
            dgcSP.Resizable = DataGridViewTriState.True;
            dgcSP.SortMode = DataGridViewColumnSortMode.Automatic;
            dgcSP.Width = 80;
            // 
            // dgcZadanie
            // 
            dgcZadanie.DataPropertyName = "Zadanie";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcZadanie.DefaultCellStyle = dataGridViewCellStyle8;
            dgcZadanie.HeaderText = "Zadanie";
            dgcZadanie.Name = "dgcZadanie";
            dgcZadanie.ReadOnly = true;
            // 
            // dgcKontoP
            // 
            dgcKontoP.DataPropertyName = "KontoP";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcKontoP.DefaultCellStyle = dataGridViewCellStyle9;
            dgcKontoP.HeaderText = "Konto planu";
            dgcKontoP.Name = "dgcKontoP";
            dgcKontoP.ReadOnly = true;
            dgcKontoP.Width = 150;
            // 
            // dgcWM
            // 
            dgcWM.DataPropertyName = "WM";
            dgcWM.HeaderText = "Strona";
            dgcWM.Name = "dgcWM";
            dgcWM.ReadOnly = true;
            dgcWM.Width = 50;
            // 
            // dgcUzytkownik
            // 
            dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle10;
            dgcUzytkownik.HeaderText = "Kto aktualizował";
            dgcUzytkownik.Name = "dgcUzytkownik";
            dgcUzytkownik.ReadOnly = true;
            dgcUzytkownik.Width = 120;
            // 
            // cmsPMM
            // 
            cmsPMM.Items.AddRange(new ToolStripItem[] { cmsK, cmsA });
            cmsPMM.Name = "cmsCeny";
            cmsPMM.Size = new Size(246, 48);
            cmsPMM.Tag = "";
            // 
            // cmsK
            // 
            cmsK.Name = "cmsK";
            cmsK.Size = new Size(245, 22);
            cmsK.Tag = "";
            cmsK.Text = "Kopiuj plan z poprzedniego roku";
            cmsK.Click += new EventHandler(cmsK_Click);
            // 
            // cmsA
            // 
            cmsA.Name = "cmsA";
            cmsA.Size = new Size(245, 22);
            cmsA.Tag = "";
            cmsA.Text = "Aktualizuj plan";
            cmsA.Click += new EventHandler(cmsA_Click);
            // 
            // cmsKopiuj
            // 
            cmsKopiuj.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmsKopiuj.DropDown = cmsPMM;
            cmsKopiuj.Image = (Image)resources.GetObject("cmsKopiuj.Image");
            cmsKopiuj.ImageTransparentColor = Color.Magenta;
            cmsKopiuj.Name = "cmsKopiuj";
            cmsKopiuj.Size = new Size(32, 22);
            cmsKopiuj.Text = "Kopiowanie / aktualizacja planu";
            cmsKopiuj.MouseEnter += new EventHandler(cmsKopiuj_MouseEnter);
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Font = new Font("Segoe UI", 12f);
            bindingNavi.Items.AddRange(new ToolStripItem[] { toolStripSeparator34, btnRefresh, toolStripSeparator9, bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, toolStripSeparator2, btnAdd, btnEdit, cmsKopiuj, btnDelete, sep3, btnFilter, btnExportToCSV, btnPrint, sep6, btnExit });
            bindingNavi.Location = new Point(3, 3);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new Size(983, 25);
            bindingNavi.TabIndex = 3;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new Size(40, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripSeparator34
            // 
            toolStripSeparator34.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator34.Name = "toolStripSeparator34";
            toolStripSeparator34.Size = new Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new Size(6, 25);
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new Font("Segoe UI", 9f);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new Size(85, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += new EventHandler(btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += new EventHandler(btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += new EventHandler(btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPrint.Image = (Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(23, 22);
            btnPrint.Text = "Wydruk dokumentu";
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new Size(6, 25);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // tP2
            // 
            tP2.Controls.Add(dgMainS);
            tP2.Controls.Add(bindingNaviS);
            tP2.Controls.Add(panel1);
            tP2.Location = new Point(4, 29);
            tP2.Name = "tP2";
            tP2.Padding = new Padding(3);
            tP2.Size = new Size(989, 493);
            tP2.TabIndex = 1;
            tP2.Text = "Konta dochodów / wydatków";
            tP2.UseVisualStyleBackColor = true;
            // 
            // dgMainS
            // 
            dgMainS.AllowUserToAddRows = false;
            dgMainS.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = Color.WhiteSmoke;
            dgMainS.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            dgMainS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMainS.Columns.AddRange(new DataGridViewColumn[] { dgcKonto, dgcWM1, dgcZnak, dgcTypN, dgcUzytkownik1 });
            dgMainS.Dock = DockStyle.Fill;
            dgMainS.Location = new Point(3, 66);
            dgMainS.Margin = new Padding(3, 4, 3, 4);
            dgMainS.Name = "dgMainS";
            dgMainS.ReadOnly = true;
            dgMainS.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgMainS.Size = new Size(983, 424);
            dgMainS.TabIndex = 4;
            // 
            // dgcKonto
            // 
            dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcKonto.DefaultCellStyle = dataGridViewCellStyle12;
            dgcKonto.HeaderText = "Konto";
            dgcKonto.Name = "dgcKonto";
            dgcKonto.ReadOnly = true;
            dgcKonto.Width = 200;
            // 
            // dgcWM1
            // 
            dgcWM1.DataPropertyName = "WM";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcWM1.DefaultCellStyle = dataGridViewCellStyle13;
            dgcWM1.HeaderText = "Strona";
            dgcWM1.Name = "dgcWM1";
            dgcWM1.ReadOnly = true;
            dgcWM1.Width = 60;
            // 
            // dgcZnak
            // 
            dgcZnak.DataPropertyName = "Znak";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZnak.DefaultCellStyle = dataGridViewCellStyle14;
            dgcZnak.HeaderText = "Znak";
            dgcZnak.Name = "dgcZnak";
            dgcZnak.ReadOnly = true;
            dgcZnak.Width = 40;
            // 
            // dgcTypN
            // 
            dgcTypN.DataPropertyName = "TypN";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcTypN.DefaultCellStyle = dataGridViewCellStyle15;
            dgcTypN.HeaderText = "Typ";
            dgcTypN.Name = "dgcTypN";
            dgcTypN.ReadOnly = true;
            dgcTypN.Width = 200;
            // 
            // dgcUzytkownik1
            // 
            dgcUzytkownik1.DataPropertyName = "Uzytkownik";
            dgcUzytkownik1.HeaderText = "Kto aktualizował";
            dgcUzytkownik1.Name = "dgcUzytkownik1";
            dgcUzytkownik1.ReadOnly = true;
            dgcUzytkownik1.Width = 200;
            // 
            // bindingNaviS
            // 
            bindingNaviS.AddNewItem = null;
            bindingNaviS.CountItem = toolStripLabel1;
            bindingNaviS.DeleteItem = null;
            bindingNaviS.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripSeparator1, toolStripButton2, toolStripTextBox1, toolStripLabel1, toolStripSeparator3, toolStripButton3, toolStripButton4, toolStripSeparator5, toolStripSeparator6, btnAdd1, btnEdit1, btnDelete1, toolStripSeparator4, btnExportToCSV1, btnExit1, toolStripSeparator7, btnRefresh1, toolStripSeparator8 });
            bindingNaviS.Location = new Point(3, 41);
            bindingNaviS.MoveFirstItem = toolStripButton1;
            bindingNaviS.MoveLastItem = toolStripButton4;
            bindingNaviS.MoveNextItem = toolStripButton3;
            bindingNaviS.MovePreviousItem = toolStripButton2;
            bindingNaviS.Name = "bindingNaviS";
            bindingNaviS.PositionItem = toolStripTextBox1;
            bindingNaviS.Size = new Size(983, 25);
            bindingNaviS.TabIndex = 5;
            bindingNaviS.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(35, 22);
            toolStripLabel1.Text = "of {0}";
            toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.RightToLeftAutoMirrorImage = true;
            toolStripButton1.Size = new Size(23, 22);
            toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.RightToLeftAutoMirrorImage = true;
            toolStripButton2.Size = new Size(23, 22);
            toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.AccessibleName = "Position";
            toolStripTextBox1.AutoSize = false;
            toolStripTextBox1.Font = new Font("Segoe UI", 9f);
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new Size(85, 23);
            toolStripTextBox1.Text = "0";
            toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.RightToLeftAutoMirrorImage = true;
            toolStripButton3.Size = new Size(23, 22);
            toolStripButton3.Text = "Następny rekord";
            toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.RightToLeftAutoMirrorImage = true;
            toolStripButton4.Size = new Size(23, 22);
            toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(6, 25);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(6, 25);
            // 
            // btnAdd1
            // 
            btnAdd1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd1.Image = (Image)resources.GetObject("btnAdd1.Image");
            btnAdd1.Name = "btnAdd1";
            btnAdd1.RightToLeftAutoMirrorImage = true;
            btnAdd1.Size = new Size(23, 22);
            btnAdd1.Text = "Dodaj nowy";
            btnAdd1.ToolTipText = "Dodaj nowy";
            btnAdd1.Click += new EventHandler(btnAdd1_Click);
            // 
            // btnEdit1
            // 
            btnEdit1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit1.Image = (Image)resources.GetObject("btnEdit1.Image");
            btnEdit1.ImageTransparentColor = Color.Magenta;
            btnEdit1.Name = "btnEdit1";
            btnEdit1.Size = new Size(23, 22);
            btnEdit1.Text = "Edycja pozycji";
            btnEdit1.Click += new EventHandler(btnEdit1_Click);
            // 
            // btnDelete1
            // 
            btnDelete1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete1.Image = (Image)resources.GetObject("btnDelete1.Image");
            btnDelete1.Name = "btnDelete1";
            btnDelete1.RightToLeftAutoMirrorImage = true;
            btnDelete1.Size = new Size(23, 22);
            btnDelete1.Text = "Usuń";
            btnDelete1.Click += new EventHandler(btnDelete1_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            btnExportToCSV1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV1.Image = (Image)resources.GetObject("btnExportToCSV1.Image");
            btnExportToCSV1.ImageTransparentColor = Color.Magenta;
            btnExportToCSV1.Name = "btnExportToCSV1";
            btnExportToCSV1.Size = new Size(23, 22);
            btnExportToCSV1.Text = "Eksportuj dane do CSV";
            btnExportToCSV1.Click += new EventHandler(btnExportToCSV1_Click);
            // 
            // btnExit1
            // 
            btnExit1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit1.Image = (Image)resources.GetObject("btnExit1.Image");
            btnExit1.ImageTransparentColor = Color.Magenta;
            btnExit1.Name = "btnExit1";
            btnExit1.Size = new Size(23, 22);
            btnExit1.Text = "Zamknij okno";
            btnExit1.Click += new EventHandler(btnExit_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(6, 25);
            // 
            // btnRefresh1
            // 
            btnRefresh1.Alignment = ToolStripItemAlignment.Right;
            btnRefresh1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh1.Image = (Image)resources.GetObject("btnRefresh1.Image");
            btnRefresh1.ImageTransparentColor = Color.Magenta;
            btnRefresh1.Name = "btnRefresh1";
            btnRefresh1.Size = new Size(23, 22);
            btnRefresh1.Text = "Odśwież";
            btnRefresh1.ToolTipText = "F6 - Odśwież";
            btnRefresh1.Click += new EventHandler(btnRefresh1_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(6, 25);
            // 
            // panel1
            // 
            panel1.BackColor = Color.LemonChiffon;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(lblOkres);
            panel1.Dock = DockStyle.Top;
            panel1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            panel1.Location = new Point(3, 3);
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(983, 38);
            panel1.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(332, 131);
            label2.Name = "label2";
            label2.Size = new Size(0, 17);
            label2.TabIndex = 14;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(332, 102);
            label3.Name = "label3";
            label3.Size = new Size(0, 17);
            label3.TabIndex = 11;
            // 
            // lblOkres
            // 
            lblOkres.AutoSize = true;
            lblOkres.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblOkres.Location = new Point(11, 10);
            lblOkres.Margin = new Padding(4, 0, 4, 0);
            lblOkres.Name = "lblOkres";
            lblOkres.Size = new Size(54, 18);
            lblOkres.TabIndex = 0;
            lblOkres.Text = "Okres";
            // 
            // F_Budzet_Plan
            // 
            AutoScaleDimensions = new SizeF(9f, 20f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(997, 581);
            Controls.Add(tC1);
            Controls.Add(dgPar);
            Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            Name = "F_Budzet_Plan";
            Text = "Budzet - plan roczny";
            FormClosed += new FormClosedEventHandler(F_Budzet_Plan_FormClosed);
            Shown += new EventHandler(F_Budzet_Plan_Shown);
            KeyDown += new KeyEventHandler(F_Budzet_Plan_KeyDown);
            dgPar.ResumeLayout(false);
            dgPar.PerformLayout();
            ((ISupportInitialize)errorProv).EndInit();
            tC1.ResumeLayout(false);
            tP1.ResumeLayout(false);
            tP1.PerformLayout();
            ((ISupportInitialize)dgMain).EndInit();
            cmsPMM.ResumeLayout(false);
            ((ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            tP2.ResumeLayout(false);
            tP2.PerformLayout();
            ((ISupportInitialize)dgMainS).EndInit();
            ((ISupportInitialize)bindingNaviS).EndInit();
            bindingNaviS.ResumeLayout(false);
            bindingNaviS.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
