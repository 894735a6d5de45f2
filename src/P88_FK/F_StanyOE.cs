/*
 * Shows opening balances, period and cumulative turnovers, and balances per OE in a grid whose
 * rows expand and collapse, with a second grid holding summary rows. When the form loads it
 * creates the session temp table #ObrotyOE and fills it with fk_ObrotyOE_Nal. When it is shown it
 * applies the saved settings, fills the period and unit combos, and reads rows through
 * fk_ObrotyOE_Wysw in LoadData. Expand, collapse and mark actions go through Zmiana, which calls
 * LoadData with an action code. Changing the criteria calls Nalicz, which recomputes only when a
 * value differs from the cached fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace P88_FK
{
    public partial class F_StanyOE : Form
    {
        /// <summary>
        /// Created from the form Name in the constructor, applied in Shown and saved in FormClosed,
        /// so the window's layout persists between openings.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// LoadData replaces this instance on every reload, so handlers must read the field each
        /// time and must not keep an earlier reference.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private BindingSource bs1 = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dt1 = new DataTable();
        /// <summary>
        /// Data sources for cbOkres and cbJedn; they are rebuilt on each call to Slowniki.
        /// </summary>
        private DataTable dtOkres, dtJedn;
        SqlDataAdapter da, da1;
        /// <summary>
        /// These four cached criteria (_Maska, _OkrSpr, _JK, _Zatw) hold the values last sent to
        /// fk_ObrotyOE_Nal. Nalicz compares the controls against them to decide whether a
        /// recomputation is needed.
        /// </summary>
        private string _Maska = "";
        private string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Defaults come from the shared context and are overridden by the constructor when it is
        /// given non-empty or non-negative arguments.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Holds 0 or 1, mirroring xZatw, and is passed as the approved-documents switch.
        /// </summary>
        private byte _Zatw = 0;

        /// <summary>
        /// An empty string or a JK of -1 or below keeps the context default. For example,
        /// F_StanyOE("", "", "", -1) uses every context value, while JK = 3 overrides only the
        /// unit.
        /// </summary>
        public F_StanyOE(string Konto, string RokObr, string OkrSpr, Int16 JK)
        {
            InitializeComponent();
            if (Konto != String.Empty)
                _Maska = Konto;
            if (RokObr != String.Empty)
                _RokObr = RokObr;
            if (OkrSpr != String.Empty)
                _OkrSpr = OkrSpr;
            if (JK > -1)
                _JK = JK;

            // Columns are designer-defined and bound through DataPropertyName, so automatic column
            // generation is turned off.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            dgcRozw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWnB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // A single 10-point Font object is created here and shared by every header cell of
            // dgMain.
            this.dgcOE.HeaderCell.Style.Font = new System.Drawing.Font(this.dgMain.Font.Name, 10F, System.Drawing.FontStyle.Regular);
            this.dgcNazwa.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcRozw.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcWnB.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcMaB.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcWnO.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcMaO.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcWnN.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcMaN.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcWnS.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcMaS.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcNz.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcZ.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;

            dgRazem.DataSource = bs1;
            dgRazem.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(this.dgRazem, true);
            dgcRozw1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNz1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZ1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWnB1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaB1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnO1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaO1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnN1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaN1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnS1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaS1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Same header setup for the summary grid, so its columns line up with dgMain for the
            // synchronised horizontal scrolling.
            this.dgcOE1.HeaderCell.Style.Font = new System.Drawing.Font(this.dgRazem.Font.Name, 10F, System.Drawing.FontStyle.Regular);
            this.dgcNazwa1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcRozw1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcWnB1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcMaB1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcWnO1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcMaO1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcWnN1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcMaN1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcWnS1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcMaS1.HeaderCell.Style.Font = this.dgcOE1.HeaderCell.Style.Font;
            this.dgcNz1.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;
            this.dgcZ1.HeaderCell.Style.Font = this.dgcOE.HeaderCell.Style.Font;

            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a quoted SQL literal, and
        /// returns null for null. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Slowniki()
        {
            dtOkres = new DataTable();
            // Periods are sorted by DataDo descending, so the newest period appears first in the
            // list.
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw Order by DataDo DESC", out dtOkres);
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            // SelectedValue is set only after DataSource so that it can match a row. The
            // SelectedIndexChanged handler ignores this change because the combo is not focused.
            cbOkres.SelectedValue = _OkrSpr;
            //Jednostki
            dtJedn = new DataTable();
            string sqlcmd = "SELECT ";
            // For a User login, a unit is listed only when a matching access row has Dostep = 1
            // for the current login and module. Units without such a row are dropped by
            // ISNULL(A.Dostep, 0) = 1. Other login types see every unit.
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
                sqlcmd = sqlcmd + String.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", Esc(lanroVio.CommonInfo.LoginName), Esc(lanroVio.CommonInfo.ModuleName));
            else
                sqlcmd = sqlcmd + " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            lanroVio.CommonInfo.OpenSQLDataTable(sqlcmd, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Used to retarget an open form. It writes the arguments into the controls and then lets
        /// Nalicz decide whether a recomputation is needed. An empty Konto or OkrSpr leaves the
        /// current control value unchanged, while RokObr and JK are always applied.
        /// </summary>
        public void Ustaw(string Konto, string RokObr, string OkrSpr, Int16 JK)
        {
            // Procedura wywolywana z menu podreczdnego
            // musi ustawic maskę konta, roczniki i okresy
            if (Konto != String.Empty) tbKonto.Text = Konto;
            _RokObr = RokObr;
            cbJedn.SelectedValue = JK;
            if (OkrSpr != String.Empty) cbOkres.SelectedValue = OkrSpr;
            Nalicz();
        }

        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm frmFilter = new lanroVio.F_FilterBuilderForm();
            // Fields4Filter are the captions shown to the user, and FieldsNames are the names the
            // filter string uses. "S" marks a text field and "N" a numeric one.
            frmFilter.Fields4Filter = new String[] { "OE", "Nazwa", "Wybr" };
            frmFilter.FieldsNames = new String[] { "OE", "Nazwa", "Z" };
            frmFilter.Fields4FilterType = new String[] { "S", "S", "N" };
            frmFilter.DefaultField = "Nazwa";
            frmFilter.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();
            // The filter string returned by the dialog is applied to the current bs, and LoadData
            // carries it over to the next bs it creates.
            bs.Filter = frmFilter.GetFiter();
        }

        /// <summary>
        /// _OE is the account the action targets, with empty meaning none, and _Co is the action
        /// code from Zmiana. The method keeps the old filter, fills a new table, restores the
        /// filter and the row position, and then reloads the summary rows into dgRazem.
        /// </summary>
        public void LoadData(string _OE, byte _Co)
        {
            // Captures the filter before bs is replaced, so that expanding or collapsing does not
            // lose it.
            string filtr = bs != null ? filtr = bs.Filter : string.Empty;
            bs = new BindingSource();
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            dt = new DataTable();
            try
            {
                string sqlcmd = "";
                // LoadData("", 0) runs "exec fk_ObrotyOE_Wysw Null,0". LoadData("201", 1) runs
                // "exec fk_ObrotyOE_Wysw @OE,1" with @OE bound as a parameter.
                if (_OE == String.Empty)
                    sqlcmd = String.Format("exec fk_ObrotyOE_Wysw Null,{0}", _Co);
                else
                    sqlcmd = String.Format("exec fk_ObrotyOE_Wysw @OE,{0}", _Co);
                SqlCommand cmd = new SqlCommand(sqlcmd, lanroVio.CommonInfo.Conn);
                if (_OE != String.Empty)
                    cmd.Parameters.AddWithValue("@OE", _OE ?? String.Empty);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // After an SQL error execution continues with an empty bs, so the grid and
                // navigator are still rebound, but to no rows.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!string.IsNullOrEmpty(filtr))
                bs.Filter = filtr;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (_OE != String.Empty)
            {
                // Find returns -1 when the account is no longer listed, for example after its
                // parent was collapsed, and in that case the position stays at the first row.
                int ind = bs.Find("OE", _OE);
                if (ind >= 0)
                    bs.Position = ind;
            }
            // The filter button's checked state shows whether a filter was carried over to the new
            // data.
            btnFilter.Checked = !string.IsNullOrEmpty(filtr);
            if (dgMain.Rows.Count > 0) dgMain.Focus();

            bs1 = new BindingSource();
            dt1 = new DataTable();
            try
            {
                // Reads the temp table created in F_StanyKont_Load, so it depends on running in
                // the same database session. Only rows with Lp above 1 go to the summary grid.
                SqlCommand cmd = new SqlCommand(String.Format("SELECT * FROM #ObrotyOE WHERE Lp>1 ORDER BY Lp"), lanroVio.CommonInfo.Conn);
                da1 = new SqlDataAdapter(cmd);
                da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da1.Fill(dt1);
                bs1.DataSource = dt1;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgRazem.DataSource = bs1;
        }

        /// <summary>
        /// First resolves the fiscal year that contains the chosen period, and then recomputes only
        /// when the approval flag, mask, unit or period differs from the cached values.
        /// </summary>
        private void Nalicz()
        {
            byte zatw = 0;
            string maska = "";
            string okresSp = (string)cbOkres.SelectedValue;
            // This requires a selected unit whose boxed value is an Int16, because an unboxing
            // cast does not convert between numeric types.
            Int16 jedn = (Int16)cbJedn.SelectedValue;
            if (xZatw.Checked) zatw = 1;
            else zatw = 0;
            maska = tbKonto.Text;
            // Example: changing the period from the current one to another makes the query look up
            // the tblOkresySpraw year whose DataOd–DataDo range contains that period's DataDo.
            if (_OkrSpr != okresSp)
            {
                System.Data.DataTable dtr = new DataTable();
                lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol='{0}'", Esc(okresSp)), out dtr);
                if (dtr.Rows.Count != 0)
                    _RokObr = (string)dtr.Rows[0]["Symbol"];
                else
                {
                    // When no year is found, the period selection reverts to the cached one, so
                    // the comparison below sees no period change.
                    okresSp = _OkrSpr;
                    cbOkres.SelectedValue = _OkrSpr;
                }
            }

            // Example: ticking xZatw makes zatw 1 while _Zatw is 0, so a recomputation runs even
            // when the mask, unit and period are unchanged.
            if (_Zatw != zatw || _Maska != maska || _JK != jedn || _OkrSpr != okresSp)
            {
                lanroVio.F_ProgressForm pForm = new lanroVio.F_ProgressForm();
                pForm.HideProgressBar = true;
                pForm.StepMsg = "Ładowanie danych";
                pForm.InfoMsg = "Stany i obroty OE";
                pForm.Show();
                // Lets the progress window paint before the blocking SQL calls run on the UI
                // thread.
                Application.DoEvents();
                try
                {
                    _Zatw = zatw;
                    _Maska = maska;
                    _OkrSpr = okresSp;
                    _JK = jedn;
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("exec fk_ObrotyOE_Nal {0},'{1}','{2}',Null,{3},'{4}'", _JK, Esc(_RokObr), Esc(_OkrSpr), _Zatw, Esc(_Maska)));
                    // The cleared filter means LoadData captures none, so the new data is shown
                    // unfiltered.
                    bs.Filter = null;
                    LoadData("",0);
                }
                finally
                {
                    pForm.Close();
                }
            }
        }

        #region EVENTY Z FORMy
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Code 5 expands every node, matching the '+' caption and the keypad '+' key.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Zmiana(5);
        }

        /// <summary>
        /// Code 6 collapses every node, matching the '-' caption and the keypad '-' key.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Zmiana(6);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs before Shown, so #ObrotyOE exists and is filled with the cached criteria before the
        /// first LoadData reads it.
        /// </summary>
        private void F_StanyKont_Load(object sender, EventArgs e)
        {
            lanroVio.F_ProgressForm pForm = new lanroVio.F_ProgressForm();
            pForm.HideProgressBar = true;
            pForm.StepMsg = "Tworzenie tymczasowej tabeli";
            pForm.InfoMsg = "Stany i obroty OE";
            pForm.Show();
            Application.DoEvents();
            try
            {
                // Dropping any leftover table first keeps the CREATE below from failing when the
                // form is reopened in the same session.
                lanroVio.CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#ObrotyOE')) IS NOT NULL) DROP TABLE #ObrotyOE");
                lanroVio.CommonInfo.ExecuteNonQuerySQL(@"CREATE TABLE #ObrotyOE (Lp tinyint,OE nvarchar(20),Nazwa nvarchar(100),Nz varchar(1),
               WnB money,MaB money,WnN money,MaN money,WnO money,MaO money,WnS money,MaS money,
               Rozw varchar(1),R smallint,Rozrachunki nvarchar(50),Poziom tinyint,G bit,Z bit,W bit)");
                lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("exec fk_ObrotyOE_Nal {0},'{1}','{2}',Null,{3},'{4}'", _JK, Esc(_RokObr), Esc(_OkrSpr), _Zatw, Esc(_Maska)));
            }
            finally
            {
                pForm.Close();
            }
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The order matters: the mask box and combos are filled from the cached fields before
        /// LoadData shows the rows already computed in Load.
        /// </summary>
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            tbKonto.Text = _Maska;
            Slowniki();
            LoadData(String.Empty, 0);
        }
        #endregion

        /// <summary>
        /// KeyPreview is set, so the form receives keys before the focused control. Key values 107
        /// and 109 are the numeric keypad Add and Subtract keys.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 107) //'+'
                Zmiana(5);
            else if (e.KeyValue == 109) //'-'
                Zmiana(6);

            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accelerator = lanroVio.Accelerators.Unspecified;
            // A key found in the shared accelerator table is marked handled. Only Exit and Filter
            // act here.
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                accelerator = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accelerator)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                // Rows whose Z flag is true are painted GreenYellow. Rebuilding bs recreates the
                // rows, which resets the colour of rows that are no longer marked.
                if (Convert.ToBoolean(((System.Data.DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Z"]))
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.GreenYellow;
                }
            }
        }

        private void dgRazem_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgRazem.Rows[e.RowIndex].DataBoundItem != null)
            {
                // Summary rows with Lp 3 are highlighted.
                if (Convert.ToInt16(((System.Data.DataRowView)dgRazem.Rows[e.RowIndex].DataBoundItem)["LP"]) == 3)
                {
                    dgRazem.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.GreenYellow;
                }
            }
        }

        /// <summary>
        /// A double-click toggles the mark on the current account (code 3).
        /// </summary>
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Zmiana(3);
        }

        /// <summary>
        /// Reads the OE of the current row. Codes 1 to 3 need a non-empty OE, while codes 0 and 4
        /// to 6 run regardless. Example: Zmiana(3) on a row whose OE is DBNull does nothing. With
        /// no rows, no code does anything.
        /// </summary>
        private void Zmiana(byte Co) // 1- rozwin konto OE, 2 - zwin konto OE, 3 - zaznacz/odznacz konto OE, 4 - odznacz wszystkie konta OE,5- rozwin wszystkie konta OE, 6 - zwin wszystkie konta OE
        {
            string kon = String.Empty;
            if (bs.Count != 0)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)bs.Current;
                if (drv["OE"] != DBNull.Value)
                    kon = (String)drv["OE"];
                if (((Co > 0) && (Co < 4) && (kon != String.Empty)) || (Co == 0) || (Co > 3))
                    LoadData(kon, Co);
            }
        }

        /// <summary>
        /// Only a click on the Rozw column of a data row acts. The header row has RowIndex -1 and
        /// is excluded. The cell value "+" maps to code 1, "-" maps to code 2, and any other value
        /// is ignored.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            byte Co = 0;
            if (bs.Count != 0)
                if ((dgcRozw.Index == e.ColumnIndex) && (e.RowIndex >= 0) && (dgMain[e.ColumnIndex, e.RowIndex].Value != DBNull.Value))
                {
                    if ((String)dgMain[e.ColumnIndex, e.RowIndex].Value == "+")
                        Co = 1;
                    else if ((String)dgMain[e.ColumnIndex, e.RowIndex].Value == "-")
                        Co = 2;
                    if (Co > 0)
                    {
                        // Moves bs to the clicked row first, because Zmiana reads bs.Current and
                        // not the clicked cell.
                        bs.Position = e.RowIndex;
                        Zmiana(Co);
                    }
                }
        }

        /// <summary>
        /// Wired to xZatw Click and Leave and to tbKonto Leave. Repeated calls are cheap because
        /// Nalicz returns early when nothing changed.
        /// </summary>
        private void xB_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void tbKonto_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the mask box applies the mask at once, without waiting for focus
            // to leave.
            if (e.KeyValue == (int)Keys.Return) Nalicz();
        }

        /// <summary>
        /// Same expand or collapse decision as dgMain_CellClick, but for the current row, since the
        /// context menu does not move the position.
        /// </summary>
        private void Dzr_Click(object sender, EventArgs e)
        {
            byte Co = 0;
            if (bs.Count != 0)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)bs.Current;
                if (drv["Rozw"] != DBNull.Value)
                {
                    if ((String)drv["Rozw"] == "+")
                        Co = 1;
                    else if ((String)drv["Rozw"] == "-")
                        Co = 2;
                    if (Co > 0)
                    {
                        Zmiana(Co);
                    }
                }
            }
        }

        private void Dzwin_Click(object sender, EventArgs e)
        {
            Zmiana(6);
        }

        private void Drozwin_Click(object sender, EventArgs e)
        {
            Zmiana(5);
        }

        private void DzoK_Click(object sender, EventArgs e)
        {
            Zmiana(3);
        }

        private void DowK_Click(object sender, EventArgs e)
        {
            Zmiana(4);
        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens at the cursor, yet its items act on bs.Current, which a
                // right-click does not change.
                System.Drawing.Point menuLoc = dgMain.PointToClient(Cursor.Position);
                menuMain.Show(dgMain, menuLoc);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits recomputation to user selections. Programmatic
            // SelectedValue changes in Slowniki, Ustaw and Nalicz do not trigger it.
            if (cbJedn.Focused)
            {
                Nalicz();
            }
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkres.Focused)
            {
                Nalicz();
            }
        }

        private void dgRazem_Scroll(object sender, ScrollEventArgs e)
        {
            // Only the focused grid drives the other one. Setting the other grid's offset raises
            // that grid's Scroll event, which its own Focused check ignores, so the two grids do
            // not keep re-triggering each other.
            if (dgRazem.Focused)
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    dgMain.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgMain_Scroll(object sender, ScrollEventArgs e)
        {
            if (dgMain.Focused)
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    dgRazem.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            // Focusing on mouse entry makes the grid under the cursor the one that drives the
            // scroll synchronisation.
            dgMain.Focus();
        }

        private void dgRazem_MouseEnter(object sender, EventArgs e)
        {
            dgRazem.Focus();
        }
    }
}
