/*
 * Shows, for one account (_UIDk) in a fiscal year, the rows that the stored procedure
 * fk_Rozrachunki_Obroty returns: a period (OkrSpr), Wn and Ma amounts, and period and year
 * balances. The rows sit in a DataTable behind a BindingSource that feeds both the grid and the
 * navigator. The constructor and Ustaw store the query parameters, and Shown or Ustaw then sync
 * the radio buttons and checkbox, read the account label via KontoN and call LoadData. Later
 * changes to the radio buttons or checkbox go through Nalicz, which reloads only when the
 * selection differs from the stored one. The Zapisy and Waluta buttons open, or reuse, a detail
 * window for the period of the current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using System.Data.SqlClient;

namespace P88_FK
{
    public partial class F_Rozrachunki_Obroty : Form
    {
        #region Parametry i zmienne

        private FormSettingStore frmSettings;

        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// Defaults to the shared context value; the constructor and Ustaw replace it only with a
        /// non-empty argument.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Sent as the last procedure argument: 0 for xW, 1 for xR, 2 for xA, as Nalicz maps them.
        /// A value of 3 is turned into 1 by Ustaw and Shown.
        /// </summary>
        private byte _Pozycje;
        /// <summary>
        /// Defaults to the shared context ID; replaced only by an argument greater than -1.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Set by KontoN. While it is empty, Zapisy and btnWaluta_Click do nothing.
        /// </summary>
        private string _Konto = String.Empty;
        private string _Kontrahent = String.Empty;
        private Guid _UIDk = Guid.Empty;
        /// <summary>
        /// Guid.Empty is sent to the procedure as an empty string.
        /// </summary>
        private Guid _UIDprac = Guid.Empty;
        /// <summary>
        /// -1 means no counterparty and is sent to the procedure as an empty string.
        /// </summary>
        private int _IDKontrahenta = -1;
        private bool _Zatw = false;
        private string columns2hide = String.Empty;
        #endregion

        #region Konstruktory
        public F_Rozrachunki_Obroty
            (string RokObr, short JK, string Kontrahent, Guid UIDk, byte Pozycje, bool TylkoZatw, int IDKontrahenta, Guid UIDprac)
        {
            InitializeComponent();
            // Empty RokObr, negative JK and zero Pozycje keep the field defaults. Pozycje 3 is
            // translated later, in Shown.
            if (RokObr != String.Empty) _RokObr = RokObr;
            if (JK > -1) _JK = JK;
            _Kontrahent = Kontrahent;
            _UIDk = UIDk;
            if (Pozycje > 0) _Pozycje = Pozycje;
            if (TylkoZatw) _Zatw = true;
            _IDKontrahenta = IDKontrahenta;
            _UIDprac = UIDprac;

            // Binds the grid to the initial BindingSource; LoadData later creates a new one and
            // rebinds both the grid and the navigator.
            dgMain.DataSource = bs;
            // Only the designer columns show, each mapped to its result column through
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnMaO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnMaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Every header cell shares this one 9-point Font object.
            dgcNz.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9F, FontStyle.Regular);
            dgcOkrSpr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcWn.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcMa.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcWnMaO.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcWnMaR.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            // Settings are stored under the form Name, applied in Shown and saved in FormClosed.
            frmSettings = new FormSettingStore(Name);
        }
        #endregion

        #region In & Out

        /// <summary>
        /// Reconfigures an open window. Unlike the constructor, it assigns TylkoZatw directly, so
        /// false clears the filter.
        /// </summary>
        public void Ustaw(string RokObr, short JK, string Kontrahent, Guid UIDk, byte Pozycje, bool TylkoZatw, int IDKontrahenta, Guid UIDprac)
        {
            if (RokObr != String.Empty) _RokObr = RokObr;
            if (JK > -1) _JK = JK;
            _Kontrahent = Kontrahent;
            _UIDk = UIDk;
            if (Pozycje > 0) _Pozycje = Pozycje;
            _Zatw = TylkoZatw;
            _IDKontrahenta = IDKontrahenta;
            _UIDprac = UIDprac;

            // Pozycje 1 selects xR and 2 selects xA. Pozycje 3 is stored as 1 and selects xR. Any
            // other value, 0 included, resets _Pozycje to 0 and selects xW.
            if (Pozycje == 1) xR.Checked = true;
            else if (Pozycje == 2) xA.Checked = true;
            else if (Pozycje == 3)
            {
                _Pozycje = 1;
                xR.Checked = true;
            }
            else
            {
                _Pozycje = 0;
                xW.Checked = true;
            }

            xZatw.Checked = TylkoZatw;
            lblKontrahent.Text = _Kontrahent;
            KontoN();
            LoadData();
        }

        #endregion

        #region Funkcje

        /// <summary>
        /// Reads the account number and name for _UIDk from fktPlanKont. With no matching row it
        /// closes the form and leaves _Konto unchanged.
        /// </summary>
        private void KontoN()
        {
            DataTable dtX = new System.Data.DataTable();
            CommonInfo.OpenSQLDataTable(String.Format(@"select Konto,Nazwa FROM fktPlanKont where uid='{0}'", _UIDk), out dtX);
            if (dtX.Rows.Count == 0)
            {
                Close();
                return;
            }
            _Konto = (string)dtX.Rows[0]["Konto"];

            // The label reads "number - name".
            lblKonto.Text = _Konto + " - " + (string)dtX.Rows[0]["Nazwa"];
        }

        /// <summary>
        /// Keeps the user's place across a reload: it remembers the period of the current row, then
        /// looks it up in the new data.
        /// </summary>
        private void RefreshIt()
        {
            String OkrSprX = String.Empty;
            if (bs.Count > 0)
            {
                DataRowView drv = (DataRowView)bs.Current;
                if (drv["OkrSpr"] != DBNull.Value) OkrSprX = (string)drv["OkrSpr"];
            }

            LoadData();

            if (dgMain.Rows.Count > 0)
            {
                if (OkrSprX != String.Empty)
                {
                    int i = bs.Find("OkrSpr", OkrSprX);
                    // bs.Find returns -1 when the period is gone, so the position then stays where
                    // the fresh binding put it.
                    if (i >= 0) bs.Position = i;
                }
                dgMain.Focus();
            }
        }

        void PrintIt()
        {
            if (bs.Current == null)
                return;
        }

        /// <summary>
        /// Each call creates a new BindingSource and DataTable, so row views taken before the call
        /// still refer to the old table.
        /// </summary>
        public void LoadData()
        {
            dgMain.Visible = false;
            F_ProgressForm Wait = new F_ProgressForm();
            Wait.InfoMsg = "Ładuję dane..";
            Wait.HideProgressBar = true;
            Wait.Show();
            // Lets the progress window paint before the blocking query runs.
            Application.DoEvents();
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // The procedure receives the account UID, the worker UID or an empty string, the
                // counterparty ID or an empty string, 1 or 0 for approved-only, and _Pozycje.
                SqlCommand cmd = new SqlCommand(String.Format(@"EXEC fk_Rozrachunki_Obroty '{0}','{1}','{2}',{3},{4}",_UIDk,(_UIDprac == Guid.Empty) ? "" : _UIDprac.ToString(),(_IDKontrahenta == -1) ? "" : _IDKontrahenta.ToString(), _Zatw ? 1 : 0, _Pozycje), CommonInfo.Conn);
                cmd.CommandTimeout = CommonInfo.SQLCommandTimeout;
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the table's primary key information from the result.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException sqlExc)
            {
                // After a SQL error the new BindingSource has no data source, so the grid and
                // navigator show no rows.
                MessageBox.Show(sqlExc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Wait.Close();
            Enabled = true;

            // Both consumers must be rebound because the BindingSource instance was replaced
            // above.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            dgMain.Visible = true;
            if (dgMain.Rows.Count > 0) dgMain.Focus();
        }

        /// <summary>
        /// Maps the radio buttons to 0, 1 or 2 and reloads only on a real change. This matters
        /// because the radio buttons also call it on Leave.
        /// </summary>
        private void Nalicz()
        {
            byte PozycjeX = 0;
            if (xR.Checked)
                PozycjeX = 1;
            else if (xA.Checked)
                PozycjeX = 2;
            bool ZatwX = xZatw.Checked;
            if (_Pozycje != PozycjeX || _Zatw != ZatwX)
            {
                _Pozycje = PozycjeX;
                _Zatw = ZatwX;
                LoadData();
            }
        }
        #endregion

        #region Eventy

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnObrotyOkr_Click(object sender, EventArgs e)
        {
            Zapisy();
        }

        /// <summary>
        /// Finds the period for the account-entries window from the current row. For a BO row it
        /// takes the second row's period, and RAZEM or SALDO become empty. The window opens even
        /// when the period is empty.
        /// </summary>
        private void Zapisy()
        {
            if (_Konto.Length>0)
            {
                string o = string.Empty;
                if (bs.Count!=0)
                {
                    DataRowView drv = (DataRowView)bs.Current;
                    if (drv["OkrSpr"] != DBNull.Value)
                    {
                        o = (string)drv["OkrSpr"];
                        if (o == "BO")
                        {
                            o = "RAZEM";
                            try
                            {
                                // With fewer than two rows this throws, the catch keeps "RAZEM",
                                // and the next check turns it into an empty string.
                                drv = (DataRowView)bs[1];
                                if (drv["OkrSpr"] != DBNull.Value)
                                    o = (string)drv["OkrSpr"];
                            }
                            catch { }
                        }
                        if (o == "RAZEM" || o == "SALDO")
                            o = string.Empty;
                    }

                }
                // An open F_ZapisyKonta window is reused through Ustaw; a new one gets this form's
                // MDI parent.
                Form CHILD = CommonInfo.FindFormOpen("F_ZapisyKonta");
                if (CHILD == null)
                {
                    CHILD = new F_ZapisyKonta(_Konto, _RokObr, o, _JK);
                    CHILD.MdiParent = this.MdiParent;
                    CHILD.Show();
                }
                else ((F_ZapisyKonta)CHILD).Ustaw(_Konto, _RokObr, o, _JK);

                CHILD.BringToFront();
            }
        }

        /// <summary>
        /// Picks a period and opens or reuses F_WalutyKonta. RAZEM takes the last grid row's
        /// period, SALDO the one before it, and BO the second row's. Example: with 5 rows and SALDO
        /// current, Rows[3] is used.
        /// </summary>
        private void btnWaluta_Click(object sender, EventArgs e)
        {
            if (_Konto.Length > 0)
            {
                string o = string.Empty;
                if (bs.Count!=0)
                {
                    DataRowView drv = (DataRowView)bs.Current;
                    if (drv["OkrSpr"] != DBNull.Value)
                    {
                        o = (string)drv["OkrSpr"];
                        if (o == "RAZEM" || o == "SALDO")
                        {
                            int _rows = dgMain.RowCount;
                            try
                            {
                                if (o == "RAZEM")
                                    o = Convert.ToString(((DataRowView)dgMain.Rows[_rows - 1].DataBoundItem)["OkrSpr"]);
                                else o = Convert.ToString(((DataRowView)dgMain.Rows[_rows - 2].DataBoundItem)["OkrSpr"]);
                            }
                            catch { o = string.Empty; }
                        }
                        // Runs after the RAZEM/SALDO substitution, so a substituted BO period is
                        // also replaced by the second row's period.
                        if (o != string.Empty && o == "BO")
                        {
                            try
                            {
                                o = Convert.ToString(((DataRowView)dgMain.Rows[1].DataBoundItem)["OkrSpr"]);
                            }
                            catch { o = string.Empty; }
                        }
                    }

                }
                // Unlike Zapisy, no window opens when no period was found or an index lookup
                // failed.
                if (o != string.Empty)
                {
                    Form CHILD = CommonInfo.FindFormOpen("F_WalutyKonta");
                    if (CHILD == null)
                    {
                        CHILD = new F_WalutyKonta(_Konto, _RokObr, o, _JK);
                        CHILD.MdiParent = this.MdiParent;
                        CHILD.Show();
                    }
                    else ((F_WalutyKonta)CHILD).Ustaw(_Konto, _RokObr, o, _JK);

                    CHILD.BringToFront();
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void F_Rozrachunki_Obroty_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            // Sets DialogResult so callers that show this form modally get OK.
            DialogResult = DialogResult.OK;
        }

        private void F_Rozrachunki_Obroty_Shown(object sender, EventArgs e)
        {
            // Stored settings are applied first, and the control states from the fields are set
            // after them.
            frmSettings.ApplySettings(this);
            if (_Zatw) 
                xZatw.Checked = true;
            // A _Pozycje of 0 leaves xW checked as the designer default. Values 1 and 2 select xR
            // and xA, and 3 is stored as 1 with xR selected.
            if (_Pozycje == 1) 
                xR.Checked = true; 
            else if (_Pozycje == 2) 
                xA.Checked = true; 
            else if (_Pozycje == 3) 
            { 
                _Pozycje = 1;
                xR.Checked = true;
            }

            lblKontrahent.Text = _Kontrahent;
            KontoN();
            // This sets the shared CommonInfo timeout, which also affects other code that reads it
            // later.
            CommonInfo.SQLCommandTimeout = 3000;
            LoadData();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grid does. Any key found in
        /// Parametry.accelHash is marked handled, even Filter and Search, which do nothing.
        /// </summary>
        private void F_Rozrachunki_Obroty_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accTmp = new AcceleratorKey(e.KeyData);
            Accelerators acc = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(accTmp))
            {
                acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking a data cell makes it current, so bs.Current and the Zapisy and Waluta
            // buttons follow that row. Header clicks have index -1 and are skipped.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewCell clickCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = clickCell;
                dgMain.PointToClient(Cursor.Position);
            }
        }
        #endregion

        /// <summary>
        /// Shared by all three radio buttons for both Click and Leave.
        /// </summary>
        private void xW_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// The checkbox state is read in Nalicz and compared with _Zatw.
        /// </summary>
        private void xZatw_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }
    }
}
