/*
 * Shows monthly reposting algorithms for one calculation unit in two linked grids: a master grid
 * of algorithms from fktRozlPrzeks and a detail grid of opposite accounts from fktRozlPrzeks1 for
 * the selected algorithm. LoadData builds a fresh master table and binding source, then calls
 * bs_CurrentChanged, which sets the detail columns and calls LoadDetailData; LoadDetailData calls
 * SumaProc to total the percentages. Adding and editing open separate dialogs and then reload the
 * affected level. Deletes remove the current row, push only that removal through the adapter's
 * DeleteCommand, and reload. The fokusdgMain flag remembers which grid was last used so keyboard
 * shortcuts go to the right level.
 */
#region Using directives
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using Microsoft.Win32;
using System.Media;
#endregion

namespace P88_FK
{
    public partial class F_RozlMiesPrzeks : Form
    {
     
        #region Fields and Properties

        /// <summary>
        /// Master rows; replaced by a new table on every LoadData, so da always updates the table
        /// it filled.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtDetail = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Calculation unit taken from the shared context when the form is created; it filters the
        /// master query and is passed to both dialogs.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private FormSettingStore frmSettings;
        SqlDataAdapter da;
        private Guid _UID = Guid.Empty;
        /// <summary>
        /// True when the master grid was last used, false for the detail grid; KeyDown uses it to
        /// pick a grid when neither has focus.
        /// </summary>
        bool fokusdgMain = true;

        private BindingSource bsDetail;
        private SqlDataAdapter daDetail;
        /// <summary>
        /// When true, DeleteIt1 returns without doing anything.
        /// </summary>
        private bool _Blokada = false;
        /// <summary>
        /// When true, SumaProc shows the percentage total; bs_CurrentChanged clears it for
        /// algorithms whose Wsk is 1 and when no master row is current.
        /// </summary>
        private bool _takProc = true;
        /// <summary>
        /// UID of the master row whose detail rows are loaded, or Guid.Empty when none; AddEdit1
        /// and the detail CSV export return early while it is empty.
        /// </summary>
        private Guid _UIDd = Guid.Empty;
        #endregion



        #region Constructors
        public F_RozlMiesPrzeks()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();


            // Holds the persisted form layout; it is applied in the Shown handler and saved in
            // FormClosed.
            frmSettings = new FormSettingStore(this.Name);


            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // With auto-generation off, only the designer columns appear, each bound by its
            // DataPropertyName to a query column such as TypN or CoN.
            dgMain.AutoGenerateColumns = false;

            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStrona1N.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // One 10-point font instance is created and shared by every master header cell.
            dgcTypN.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10f, FontStyle.Regular);
            dgcLp.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcCoN.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcKontoA.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcKonto1.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcStrona1N.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcTresc1.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcWskN.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcTypN.HeaderCell.Style.Font;

            //---------------
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;


            dgcdetLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetWsk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetStrona2N.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The detail headers get their own 10-point font built from the master grid's font
            // name, shared the same way.
            dgcdetLp.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10f, FontStyle.Regular);
            dgcdetWsk.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;
            dgcdetKontoB.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;
            dgcdetKonto2.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;
            dgcdetStrona2N.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;
            dgcdetTresc2.HeaderCell.Style.Font = dgcdetLp.HeaderCell.Style.Font;

        }
        #endregion

        #region !!!!!-------------------ZAPIS NA MASTER--!!!
        /// <summary>
        /// Opens the algorithm dialog for a new row (addNew true, UID Guid.Empty) or for the
        /// current row, and reloads the master list when the dialog returns OK.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            fokusdgMain = true;

            Guid newUID = Guid.Empty;

            DataRowView dRow = (DataRowView)bs.Current;
            if (addNew == false)
            {
                // Editing needs a current row; with an empty list nothing happens.
                if (dRow == null) return;
                newUID = (Guid)dRow["UID"];
            }

            using (F_RozlMiesPrzeks_Add f = new F_RozlMiesPrzeks_Add(_JK, _RokObr, 0, newUID))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // For a new row the dialog reports the UID it created, so the reload can place
                    // the cursor on that row.
                    if (newUID == Guid.Empty) newUID = f.CurrUID;
                    LoadData(newUID);
                }
            }

        }

        private void DeleteIt()
        {
            // A true result from the rights check stops the delete before anything is asked or
            // changed.
            if (CommonInfo.LoginHasAppsRights("D", true, false) == true) return;
            if (bs.Current == null) return;

            fokusdgMain = true;
            // The row above the deleted one is remembered so the reload can return to it; e.g.
            // deleting position 3 of 5 reselects the row at position 2. At position 0, or with a
            // single row, it stays empty and LoadData then falls back to the last row.
            Guid UIDd = Guid.Empty;
            if (bs.Count > 1 && bs.Position > 0)
            {
                UIDd = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
            }

            
                if (MessageBox.Show("Czy na pewno chcesz usunąć aktalną pozycję (lp=" + Convert.ToString(((DataRowView)bs.Current)["Lp"]) + ") ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // RemoveCurrent only marks the row deleted in dt; nothing reaches the database
                    // until SaveData runs da.Update.
                    bs.RemoveCurrent();


                    SaveData(UIDd);
                }
            
        }

        /// <summary>
        /// Commits pending edits, writes dt through da, and always reloads afterwards, so after a
        /// SQL error the grid shows what the database actually holds.
        /// </summary>
        private void SaveData(Guid UIDd)
        {
            try
            {
                bs.EndEdit();
                da.Update(dt);
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            LoadData(UIDd);
        }


        /// <summary>
        /// Builds the unit caption from _JK, adding the unit name from fksJednKalk when a row is
        /// found.
        /// </summary>
        private void Ustawienia()
        {
            DataTable dtLok = new DataTable();
            LJedn.Text = "jednostka: " + _JK.ToString();
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk WHERE JK={0}", _JK), out dtLok);
            if (dtLok.Rows.Count > 0)
            {

                LJedn.Text += " - " + (string)dtLok.Rows[0]["Nazwa"];
            }
        }

        /// <summary>
        /// Rebuilds the master data from scratch: a new BindingSource and DataTable, a fresh
        /// adapter, then row positioning and a manual call to the current-row handler, which loads
        /// the detail grid.
        /// </summary>
        public void LoadData(Guid UID)
        {
            bs = new BindingSource();
            dt = new DataTable();

            // A progress window stays open while the query runs; it is closed after the try block,
            // so a caught SqlException does not leave it open.
            F_ProgressForm pf = new F_ProgressForm();
            pf.StepMsg = "Pobieram dane";
            pf.HideProgressBar = true;
            pf.Show();

            try
            {
                // The CASE columns turn the numeric codes Typ, Co, Strona1 and Wsk into the texts
                // bound to dgcTypN, dgcCoN, dgcStrona1N and dgcWskN; e.g. Co=5 becomes 'Saldo
                // (Ma-Wn)'. Rows are limited to this unit and to TypK null or 0, and are ordered
                // by Typ, then Lp.
                SqlCommand frsCommand = new SqlCommand(string.Format(@"SELECT *,
                TypN=CASE WHEN Typ=1 THEN 'po OCET' WHEN Typ=2 THEN 'po OCEM' WHEN Typ=3 THEN 'na końcu' ELSE 'na początku' END,
                CoN=CASE WHEN Co=1 THEN 'Wn okresu' WHEN Co=2 THEN 'Ma okresu' WHEN Co=3 THEN 'Wn narastjąco' WHEN Co=4 THEN 'Ma narastająco' WHEN Co=5 THEN 'Saldo (Ma-Wn)' ELSE 'Saldo (Wn-Ma)' END,
                Strona1N=CASE WHEN Strona1 Is Null THEN '  ' WHEN Strona1=1 THEN 'Wn' ELSE 'Ma' END,
                WskN=CASE WHEN Wsk=1 THEN 'wyliczany proporcjonalnie' ELSE 'podany' END
                FROM fktRozlPrzeks  WHERE (JK= {0}) AND (IsNull(TypK,0)=0)  ORDER BY Typ, Lp", _JK), CommonInfo.Conn);
                da = new SqlDataAdapter(frsCommand);
                // AddWithKey also loads the table's primary-key schema into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is configured, so removing a row is the only change
                // da.Update writes for this grid; the row is matched on its UID column.
                SqlCommand sqlDeleteCommand = new SqlCommand("DELETE FROM fktRozlPrzeks WHERE UID=@UID", CommonInfo.Conn);
                string sParam = "UID";
                sqlDeleteCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.UniqueIdentifier));
                sqlDeleteCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                sqlDeleteCommand.Parameters["@" + sParam].SourceColumn = sParam;
                da.DeleteCommand = sqlDeleteCommand;


                da.Fill(dt);
                bs.DataSource = dt;

            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            pf.Close();

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // With two or more rows the last row is the default; a requested UID moves the cursor
            // to that row if it is found. E.g. 5 rows and an unknown UID put the cursor at
            // position 4. With one row the position stays 0.
            if (bs.Count > 1)
            {
                int currPos = bs.Count - 1;
                if (UID != Guid.Empty)
                {
                    currPos = bs.Find("UID", UID);
                    if (currPos < 0) currPos = bs.Count - 1;
                }
                if (currPos >= 0) bs.Position = currPos;
            }
            // The handler is attached only after positioning and then called directly, so the
            // detail grid is loaded once for the final current row; the new bs gets the handler
            // exactly once.
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);


        }

        /// <summary>
        /// Loads the detail rows of the current master row and selects the row with UIDds, or the
        /// last row when UIDds is Guid.Empty.
        /// </summary>
        private void LoadDetailData(Guid UIDds)
        {

            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            // Cleared first so that, without a current master row, the detail actions see an empty
            // parent and stop.
            _UIDd = Guid.Empty;


            // Runs before the detail query; it reads bs.Current and _takProc, which
            // bs_CurrentChanged sets before calling this method.
            SumaProc();
            if (bs.Current != null)
            {

                DataRowView dRow = (DataRowView)bs.Current;
                _UIDd = (Guid)dRow["UID"];

                try
                {


                    SqlCommand daCommand = new SqlCommand(string.Format(@"SELECT *,Strona2N=CASE WHEN Strona2 Is Null THEN '  ' WHEN Strona2=1 THEN 'Wn' ELSE 'Ma' END
                    FROM fktRozlPrzeks1 WHERE UID_fktRozlPrzeks= '{0}' ORDER BY Lp", (Guid)dRow["UID"]), CommonInfo.Conn);
                    daDetail = new SqlDataAdapter(daCommand);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    SqlCommand sqlDeleteCommand = new SqlCommand("DELETE FROM fktRozlPrzeks1 WHERE UID=@UID", CommonInfo.Conn);
                    string sParam = "UID";
                    sqlDeleteCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.UniqueIdentifier));
                    sqlDeleteCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                    sqlDeleteCommand.Parameters["@" + sParam].SourceColumn = sParam;
                    daDetail.DeleteCommand = sqlDeleteCommand;


                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;

                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            dgDetail.DataSource = bsDetail;
            bindingNavi1.BindingSource = bsDetail;
            if (bsDetail.Count > 0)
            {
                // No UID was requested, so the last row of dtDetail, which is last by Lp since the
                // query orders on Lp, becomes the target.
                if (UIDds == Guid.Empty) UIDds = (Guid)dtDetail.Rows[bsDetail.Count - 1]["UID"];

                if (UIDds != Guid.Empty)
                {
                    int currPos = bsDetail.Find("UID", UIDds);
                    if (currPos >= 0) bsDetail.Position = currPos;
                }

            }

        }

        /// <summary>
        /// Reloads the master list and keeps the current row selected by its UID, or the last row
        /// when the list was empty.
        /// </summary>
        private void RefreshIt()
        {
            Guid newUID = Guid.Empty;
            if (bs.Current != null)
                newUID = (Guid)((DataRowView)bs.Current)["UID"];

            LoadData(newUID);
        }

        #endregion

        #region Events
        /// <summary>
        /// Runs on each master row change: it resets the caption and the visible detail columns,
        /// chooses whether a percentage total is shown, and reloads the detail grid.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblDowod.Text = "Konta przeciwstawne";
            _takProc = true;
            // Column 1 is KontoB and column 2 is Wsk, following the designer's column order; by
            // default the percentage is shown and the account used to compute it is hidden.
            dgDetail.Columns[1].Visible = false;
            dgDetail.Columns[2].Visible = true;
            if (bs.Current != null)
            {
                DataRowView dRow = (DataRowView)bs.Current;
                lblDowod.Text += " dla konta: " + Convert.ToString(dRow["Konto1"]);
                _takProc = true;
                if (dRow["Wsk"] != DBNull.Value)
                {
                    // Wsk is read as a byte; a value of 1 swaps the columns so that KontoB is
                    // shown instead of the percentage, and turns the total off.
                    if ((byte)dRow["Wsk"] == 1)
                    {
                        _takProc = false;
                        dgDetail.Columns[1].Visible = true;
                        dgDetail.Columns[2].Visible = false;
                    }
                }
            }
            else
            {
                _takProc = false;
            }
            LoadDetailData(Guid.Empty);
        }

        /// <summary>
        /// Shows the sum of Wsk over all detail rows of the current master row, read from the
        /// database rather than from dtDetail. E.g. rows with 40 and 60.5 show "100.50 %"
        /// (separators follow the current culture); no detail rows give a null SUM, which shows as
        /// 0.00 %.
        /// </summary>
        private void SumaProc()
        {
            decimal suma = 0;
            lblProc.Text = "";
            if (_takProc)
            {
                DataRowView dRow = (DataRowView)bs.Current;
                if (dRow != null)
                {
                    // The SUM result is cast to decimal below, so fktRozlPrzeks1.Wsk must come
                    // back as a decimal type.
                    string sql = string.Format("SELECT SWsk=SUM(Wsk) FROM fktRozlPrzeks1 WHERE UID_fktRozlPrzeks = '{0}' ", (Guid)dRow["UID"]);
                    DataTable dt = new DataTable();
                    CommonInfo.OpenSQLDataTable(sql, out dt);
                    if (dt.Rows.Count > 0 && dt.Rows[0]["SWsk"] != DBNull.Value)
                    { suma = (decimal)dt.Rows[0]["SWsk"]; }
                }
                lblProc.Text = suma.ToString("N2") + " %";
            }
        }





        /// <summary>
        /// After the saved layout is applied, the unit caption is set and the data loaded; _UIDd is
        /// still empty here, so the last master row is selected.
        /// </summary>
        private void F_RozlMiesPrzeks_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            frmSettings = new FormSettingStore(this.Name);
            frmSettings.ApplySettings(this);

            Ustawienia();

            LoadData(_UIDd);
            // Focus goes to the detail grid when master rows exist and to the master grid
            // otherwise, and fokusdgMain records the choice.
            if (dgMain.Rows.Count > 0)
            {
                dgDetail.Focus();
                fokusdgMain = false;
            }
            else
            {
                dgMain.Focus();
                fokusdgMain = true;
            }
        }

        private void F_RozlMiesPrzeks_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grids do; keys found in the shared
        /// accelerator table are mapped to actions and marked handled.
        /// </summary>
        private void F_RozlMiesPrzeks_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key1 = new AcceleratorKey(e.KeyData);
            Accelerators action;

            if (Parametry.accelHash.ContainsKey(key1))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:

                        // When neither grid has focus, the grid last used is focused first: the
                        // detail grid if fokusdgMain is false and master rows exist, otherwise the
                        // master grid. The action then goes to whichever grid holds focus.
                        if (!(dgMain.Focused || dgDetail.Focused))
                        {
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                            {
                                dgDetail.Focus();
                            }
                            else
                            {
                                dgMain.Focus();
                            }
                        }
                        if (dgMain.Focused)
                            AddEdit(true);
                        else if (dgDetail.Focused)
                            AddEdit1(true);

                        break;
                    case Accelerators.Edit:

                        if (!(dgMain.Focused || dgDetail.Focused))
                        {
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                            {
                                dgDetail.Focus();
                            }
                            else
                            {
                                dgMain.Focus();
                            }
                        }
                        if (dgMain.Focused)
                            AddEdit(false);
                        else if (dgDetail.Focused)
                            AddEdit1(false);
                        break;
                    case Accelerators.Delete:

                        if (!(dgMain.Focused || dgDetail.Focused))
                        {
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                            {
                                dgDetail.Focus();
                            }
                            else
                            {
                                dgMain.Focus();
                            }
                        }
                        if (dgMain.Focused)
                            DeleteIt();
                        else if (dgDetail.Focused)
                            DeleteIt1();
                        break;
                    case Accelerators.Refresh:                      
                        RefreshIt();
                        break;
                    // Filter and Search do nothing on this form, but the key is still marked
                    // handled.
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;

                }
                e.Handled = true;
            }
            else
            {
                // Escape closes the form only when it is not in the accelerator table.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0)
            {
                AddEdit(false);
            }
        }

        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over a non-empty master grid gives it focus, so keyboard shortcuts then act
            // on the master level.
            if (bs.Count > 0)
                dgMain.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Marks the master level as last used and exports the master grid with a semicolon
            // separator.
            fokusdgMain = true;
            CommonInfo.ExtractDatagridToCSV(dgMain, ";");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on header cells (index -1) are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (e.Button == MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Making the clicked cell current also moves bs, which reloads the detail grid
                // before the menu opens.
                dgMain.CurrentCell = c;  // Select the clicked cell
                Point loc = dgMain.PointToClient(Cursor.Position);
                cmsOpcje.Show(dgMain, loc);
            }
        }

        private void dgDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                AddEdit1(false);
            }
        }

        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }


        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            // Without a loaded parent there is nothing to export.
            if (_UIDd == Guid.Empty) return;

            fokusdgMain = false;
            CommonInfo.ExtractDatagridToCSV(dgDetail);
        }


        #endregion

        #region Funkcje--DETAIL
        /// <summary>
        /// Opens the detail dialog for the current master row, either for a new row or for the
        /// current detail row, then reloads only the detail level; that also runs SumaProc again,
        /// so the total is refreshed.
        /// </summary>
        private void AddEdit1(bool addNew)
        {
            if (_UIDd == Guid.Empty) return;
            fokusdgMain = false;

            DataRowView dRow = (DataRowView)bs.Current;
            if (dRow == null) return;

            Guid newUID = Guid.Empty;

            DataRowView dRows = (DataRowView)bsDetail.Current;
            if (addNew == false)
            {
                if (dRows == null) return;
                newUID = (Guid)dRows["UID"];
            }

            // The dialog gets the master row's UID as the parent and the detail UID, which is
            // Guid.Empty when adding.
            using (F_RozlMiesPrzeks_Add1 f = new F_RozlMiesPrzeks_Add1(_JK, _RokObr, (Guid)dRow["UID"], newUID))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (newUID == Guid.Empty) newUID = f.CurrUID;
                    LoadDetailData(newUID);
                }
            }
        }

        /// <summary>
        /// Deletes the current detail row after confirmation; unlike DeleteIt it does no rights
        /// check and is stopped only by _Blokada.
        /// </summary>
        private void DeleteIt1()
        {
            if (_Blokada) return;

            if ((DataRowView)bsDetail.Current != null)
            {
                fokusdgMain = false;
                if (MessageBox.Show("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Guid newUIDds = Guid.Empty;
                    // As in DeleteIt, the row above is remembered for reselection; at position 0
                    // the reload falls back to the last detail row.
                    if (bsDetail.Count > 1 && bsDetail.Position > 0)
                    {
                        newUIDds = (Guid)((DataRowView)bsDetail[bsDetail.Position - 1])["UID"];
                    }
                    bsDetail.RemoveCurrent();
                    SaveData1(newUIDds);
                }
            }
        }

        /// <summary>
        /// Writes the detail removal through daDetail, moves focus to the master grid only when the
        /// write succeeds, and always reloads the detail rows.
        /// </summary>
        private void SaveData1(Guid UIDds)
        {
            try
            {
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
                dgMain.Focus();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            LoadDetailData(UIDds);
        }
        #endregion
    }
}
