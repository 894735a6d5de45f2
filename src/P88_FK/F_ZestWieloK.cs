/*
 * Lets the user browse and print the computed runs of multi-column statements, and drill into one
 * run's grid of values. Shown calls Slowniki to fill the year and unit lists, then Nalicz(true),
 * which fills the statement list through Zest and the run list through LoadData. The key fields
 * _JK, _RokObr and _UIDzest hold the current selection. Nalicz compares them with the combo boxes
 * to decide what to reload. Opening a run, by double-click, Enter or the second tab, goes through
 * SzczZest. SzczZest caches the run's UID in _UIDszcz and calls LoadSpr, which fills the details
 * grid, renames its columns in NazwyKolumnS, and loads the rows and columns that CellFormatting
 * highlights.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using lanroVio;


namespace P88_FK
{
    public partial class F_ZestW : Form
    {
        /// <summary>
        /// bs feeds the run list and bsS feeds the details grid. LoadData and LoadSpr replace both
        /// with new instances on every load, so anything that holds them must be rebound
        /// afterwards.
        /// </summary>
        BindingSource bs = new BindingSource();
        BindingSource bsS = new BindingSource();

        DataTable dt = new DataTable();
        DataTable dtS = new DataTable();
        /// <summary>
        /// dtWK holds the highlight rules from the stored procedure called with flag 1. Each row
        /// carries W, a row LP, and K, a NAL column number, and both must be int.
        /// </summary>
        DataTable dtWK = new DataTable();

        /// <summary>
        /// These defaults come from the shared context. The constructor replaces them when it gets
        /// a non-empty year or a unit of 0 or more.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// _UIDzest is the selected statement definition, and Guid.Empty means none is selected.
        /// _UIDszcz is the run whose details are loaded; Guid.Empty makes the next SzczZest reload
        /// them.
        /// </summary>
        Guid _UIDzest = Guid.Empty;
        Guid _UIDszcz = Guid.Empty; 
        FormSettingStore frmSettings;
        DataTable dtRok;
        DataTable dtJedn;
        DataTable dtWykaz;
        DataTable dtZest;
        SqlDataAdapter da;
        SqlDataAdapter daS;
        /// <summary>
        /// _Start stays true until Shown has bound the unit list. This stops
        /// cbJedn_SelectedIndexChanged from reacting to the binding itself.
        /// </summary>
        bool _Start = true;
        /// <summary>
        /// Set by LoadSpr to true when dtWK has rows. It lets CellFormatting skip its work entirely
        /// for runs with no highlight rules.
        /// </summary>
        bool _TakKolor;

        public F_ZestW(string RokObr, short JK)
        {
            InitializeComponent();
            if (RokObr !=string.Empty)
                _RokObr = RokObr;

            if (JK > -1) 
                _JK = JK;

            dgMain.DataSource = bs;
            // Turning off generation keeps only the designer columns in the run list. The details
            // grid, below, generates its columns because the procedure's result has a variable
            // number of NAL columns.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcDataK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcOkrSpr.HeaderCell.Style.Font = new Font(dgMain.Font.Name,10, FontStyle.Regular);
            dgcDataK.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcDataN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcZatw.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;

            dgMainS.DataSource = bsS;
            dgMainS.AutoGenerateColumns = true; 
            CommonInfo.DataGridDoubleBuffered(dgMainS, true);
            frmSettings = new FormSettingStore(this.Name);

        }
        /// <summary>
        /// Fills the year list, newest DataDo first, and the unit list, then preselects _RokObr and
        /// _JK. A User login sees only units whose access row for its login and module has Dostep =
        /// 1. Other logins see every unit. Single quotes in the login and module names are doubled
        /// before they are formatted into the SQL text.
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", out dtRok);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new String[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;
            dtJedn = new DataTable();
            string SQLjedn = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                string sqlUser = @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
                SQLjedn += string.Format(sqlUser,
                    Convert.ToString(CommonInfo.LoginName).Replace("'", "''"),
                    Convert.ToString(CommonInfo.ModuleName).Replace("'", "''"));
            }
            else
                SQLjedn += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";

            CommonInfo.OpenSQLDataTable(SQLjedn, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new String[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }
        /// <summary>
        /// Lists the statement definitions of unit _JK, each shown as "number - name". It
        /// preselects the first row's UID, and when the unit has none, the combo stays empty.
        /// </summary>
        private void Zest()
        {
            dtZest = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Napis=Rtrim(CAST(NrSpr as varchar(10)))+' - '+Nazwa, *  
                FROM fkrSprDef_Nazwa WHERE JK ={0} ORDER BY NrSpr", _JK)
                , out dtZest);
            cbZest.DisplayMember = "Napis";
            cbZest.ValueMember = "UID";
            cbZest.DisplayMemberColList = new String[] { "Napis" };
            cbZest.DataSource = dtZest;
            if (dtZest.Rows.Count > 0)
                cbZest.SelectedValue = (Guid)dtZest.Rows[0]["UID"];
        }   
        /// <summary>
        /// Loads the runs of the selected year. With _UIDzest empty, it selects runs whose
        /// definition link is null; otherwise it selects the runs of that definition. Zatw becomes
        /// 'V' when TylkoZatw is 1. If the query throws a SqlException, the message is shown and
        /// the grid is bound to the new empty table.
        /// </summary>
        private void LoadData()
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string SQL = "";
                string rokObr = Convert.ToString(_RokObr).Replace("'", "''");

                if (_UIDzest == Guid.Empty)
                    SQL = string.Format(
                        @"SELECT *, Zatw=CASE WHEN IsNull(TylkoZatw,0)=1 THEN 'V' ELSE ' ' END
                    FROM fkrSprDef_Naliczenia
                    WHERE(UID_fkrSprDef_Nazwa  Is Null)  AND (RokObr ='{0}')
                    ORDER BY DataK DESC", rokObr);
                else
                    SQL = string.Format(
                        @"SELECT *, Zatw=CASE WHEN IsNull(TylkoZatw,0)=1 THEN 'V' ELSE ' ' END
                    FROM fkrSprDef_Naliczenia
                    WHERE(UID_fkrSprDef_Nazwa ='{0}')  AND (RokObr ='{1}')
                    ORDER BY DataK DESC", _UIDzest, rokObr);

                var com = new SqlCommand(SQL, CommonInfo.Conn);
                da = new SqlDataAdapter(com);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }
        private void LoadSpr()
        {
            F_ProgressForm frm = new F_ProgressForm();
            frm.HideProgressBar = true;
            frm.StepMsg = "Ładowanie danych";
            frm.InfoMsg = "Sprawozdania wielokolumnowe";
            frm.Show();
            // Lets the progress form paint before the blocking queries run. The finally block
            // below closes it even if a query fails.
            Application.DoEvents();
            try
            {
                // The same procedure is called twice: flag 1 returns the highlight rules, and flag
                // 0 returns the row-by-column values shown in the grid.
                string SQLwk = string.Format("EXEC fk_SprDef_nalKom1 '{0}',1", _UIDszcz);
                dtWK = new DataTable();
                CommonInfo.OpenSQLDataTable(SQLwk, out dtWK);
                if (dtWK.Rows.Count == 0) _TakKolor = false; else _TakKolor = true;
                bsS = new BindingSource();
                dtS = new DataTable();
                try
                {
                    string SQL = string.Format("EXEC fk_SprDef_nalKom1 '{0}',0", _UIDszcz);
                    var com = new SqlCommand(SQL, CommonInfo.Conn);
                    daS = new SqlDataAdapter(com);
                    daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daS.Fill(dtS);
                    bsS.DataSource = dtS;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                dgMainS.DataSource = bsS;
                bindingNaviS.BindingSource = bsS;
                NazwyKolumnS();
            }
            finally
            {
                frm.Close();
            }

        }
        /// <summary>
        /// Replaces generated NALn headers with the names from fkrSprDef_Kolumna, matched by
        /// position. The first row in Kolumna order names NAL1, the second names NAL2, and so on.
        /// It then hides UID* and LP columns and widens NAZWA. Nothing changes when either the
        /// definitions or the grid's columns are empty.
        /// </summary>
        private void NazwyKolumnS()
        {
            string SQL = string.Format(@"SELECT Bez = CASE WHEN BezLiczenia = 1 THEN 'V' ELSE ' ' END , *
                FROM fkrSprDef_Kolumna
                WHERE(UID_SprDef ='{0}') AND (RokObr ='{1}')
                ORDER BY Kolumna"
                    , _UIDzest, Convert.ToString(_RokObr).Replace("'", "''"));
            DataTable dtpom = new DataTable();
            CommonInfo.OpenSQLDataTable(SQL, out dtpom);
            int dtc = dtpom.Rows.Count;
            int dgc = dgMainS.ColumnCount;
            if (dtc > 0 && dgc > 0)
            {
                string nazwaNal = "";
                for (int r = 0; r < dtc; r++)
                {
                    nazwaNal = "NAL" + Convert.ToString(r + 1).Trim();
                    for (int c = 0; c < dgc; c++)
                    {
                        if (dgMainS.Columns[c].HeaderText == nazwaNal)
                        {
                            dgMainS.Columns[c].HeaderText = (string)dtpom.Rows[r]["Nazwa"];
                            dgMainS.Columns[c].MinimumWidth = 110;
                            dgMainS.Columns[c].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            // Columns[5] is the hidden N2 column. Its right-aligned "N2" number
                            // style serves as the template for every value column.
                            dgMainS.Columns[c].DefaultCellStyle = dgMain.Columns[5].DefaultCellStyle;
                        }
                    }
                }
                for (int c = 0; c < dgc; c++)
                {
                    if (dgMainS.Columns[c].HeaderText.Length>2 && dgMainS.Columns[c].HeaderText.Substring(0, 3) == "UID")
                    {
                        dgMainS.Columns[c].Visible = false;
                    }
                    else if (dgMainS.Columns[c].HeaderText == "LP")
                    {
                        dgMainS.Columns[c].Visible = false;
                    }
                    else
                    {
                        dgMainS.Columns[c].Visible = true;
                        if (dgMainS.Columns[c].HeaderText == "NAZWA")
                        {
                            dgMainS.Columns[c].HeaderText = "Nazwa wiersza";
                            dgMainS.Columns[c].MinimumWidth = 250;
                            dgMainS.Columns[c].FillWeight = 250;
                            dgMainS.Columns[c].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reloads only what the combo boxes changed. A changed unit, or Zawsze, refreshes the
        /// statement list for the new unit, takes its first statement and reloads the runs.
        /// Otherwise, a changed year or statement reloads only the runs. The unit's SelectedValue
        /// is cast to short, so the JK column must come back as smallint.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            string rokobr = (string)cbRok.SelectedValue;
            short jednk = (short)cbJedn.SelectedValue;
            Guid uidzestawienia = Guid.Empty;
            if (cbZest.Text.Length > 0)
                uidzestawienia = (Guid)cbZest.SelectedValue;

            if (Zawsze || _JK != jednk)
            {
                _JK = jednk;
                _RokObr = rokobr;
                Zawsze = false;
                Zest();
                _UIDzest = Guid.Empty;
                // Zest has just rebound cbZest, so the new selection is read from it rather than
                // from the value read before the unit changed.
                if (cbZest.Text.Length > 0)
                {
                    _UIDzest = (Guid)cbZest.SelectedValue;
                    uidzestawienia = _UIDzest;
                }
                LoadData();
            }
            else
                if (_RokObr != rokobr || _UIDzest != uidzestawienia)
            {
                _RokObr = rokobr;
                _UIDzest = uidzestawienia;
                LoadData(); 
            }
        }

        #region "Dodatkowe procedury"
            private void btnExportToCSV_Click(object sender, EventArgs e)
            {
                if (bs.Count > 0)
                    CommonInfo.ExtractDatagridToCSV(dgMain);
            }
            private void btnExportToCSV1_Click(object sender, EventArgs e)
            {
                if (bsS.Count > 0)
                    CommonInfo.ExtractDatagridToCSV(dgMainS);
            }
            private void btnRefresh_Click(object sender, EventArgs e)
            {
                LoadData();
            }
            private void btnRefresh1_Click(object sender, EventArgs e)
            {
                LoadSpr();
            }
            private void btnPrint_Click(object sender, EventArgs e)
            {
                PrintIt();
            }
            /// <summary>
            /// Needs a current run with a non-null UID. Any print form already open is closed
            /// first, so only one exists. The new form gets the run's UID, its OkrSpr and the unit,
            /// and shares this form's MDI parent.
            /// </summary>
            private void PrintIt()
            {
                if (bs.Current == null) return;
                DataRowView row = (DataRowView)bs.Current;
                if (row["UID"] == DBNull.Value) return;
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_SprDefN);
                frm.Text = frm.Text + "     " + cbZest.Text;
                frm.CurrGUID = (Guid)row["UID"];
                frm.CurrJK = _JK;
                frm.CurrOkrSpr = (string)row["OkrSpr"];
                frm.ReportFriendlyName = "SprDefN";
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            private void btnExit_Click(object sender, EventArgs e)
            {
                this.Close();
            }
            private void F_ZestW_FormClosed(object sender, FormClosedEventArgs e)
            {
                frmSettings.SaveSettings(this);
            }
            private void F_ZestW_Shown(object sender, EventArgs e)
            {
                // Order matters here: the lists must be bound and _Start cleared before
                // Nalicz(true) reads the combo values and loads the first data.
                Slowniki();
                _Start = false;
                Nalicz(true);
            }
            /// <summary>
            /// KeyPreview is on, so keys reach this handler before the focused control. Keys listed
            /// in the accelerator table are marked handled. Enter on the focused run list opens the
            /// details tab. Escape steps back from details to the list, or closes the form when the
            /// list is already shown.
            /// </summary>
            private void F_ZestW_KeyDown(object sender, KeyEventArgs e)
            {
                e.Handled = false;
                AcceleratorKey AccKey = new AcceleratorKey(e.KeyData);
                Accelerators AccCommand = Accelerators.Unspecified;
                if (Parametry.accelHash.ContainsKey(AccKey))
                {
                    AccCommand = (Accelerators)(Parametry.accelHash[e.KeyData]);

                    switch (AccCommand)
                    {
                        case (Accelerators.Exit):
                            this.Close();
                            break;
                        case (Accelerators.Print):
                            PrintIt();
                            break;
                        case (Accelerators.Refresh):
                            break;

                        case (Accelerators.Filter):
                            break;

                        case (Accelerators.Search):
                            break;
                    }
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (tC1.SelectedTab == tP1 && dgMain.Focused)
                    {
                        e.Handled = true; 
                        if (SzczZest())
                            tC1.SelectTab(tP2);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (tC1.SelectedTab == tP2)
                        tC1.SelectTab(tP1);
                    else
                    {
                        this.Close();
                    }
                    e.Handled = true;
                }


            }
            private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (_Start)
                    return;
                // The Focused checks here and in the other two combo handlers make only the user's
                // own changes trigger a reload. Changes made by data binding or by Zest are
                // ignored.
                if (cbJedn.Focused)
                   Nalicz(false);
            }
            private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (cbRok.Focused)
                    Nalicz(false);
            }
        #endregion

        private void cbZest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbZest.Focused)
                Nalicz(false);
        }
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            if (SzczZest())
                tC1.SelectTab(tP2);
        }
        /// <summary>
        /// Returns true when the current run has a UID. It sets lblOkres and reloads the details
        /// only when that UID differs from _UIDszcz. This lets the tab change, which calls it again
        /// through tC1_Selecting, reuse the loaded details.
        /// </summary>
        private bool SzczZest()
        {
            bool ok = false;
            if (bs.Count > 0)
            {
                DataRowView row = (DataRowView)bs.Current;
                if (row["UID"] != DBNull.Value)
                {
                    ok = true;
                    if (_UIDszcz != (Guid)row["UID"])
                    {
                        lblOkres.Text = (string)row["OkrSpr"];
                        _UIDszcz = (Guid)row["UID"];
                        LoadSpr();
                    }
                }
            }
            return ok;
        }
        /// <summary>
        /// When the selected tab is the details page, the switch is cancelled if no run can be
        /// opened. While details are shown, the parameter panel is disabled; it is re-enabled for
        /// the list tab.
        /// </summary>
        private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (tC1.SelectedTab == tP2)
            {
                if (!SzczZest())
                {
                    dgPar.Enabled = true;
                    e.Cancel = true;
                }
                else
                    dgPar.Enabled = false;
            }
            else
                dgPar.Enabled = true;
        }
        /// <summary>
        /// Colours a cell light green when any rule in dtWK names its row or its column. For
        /// example, a rule with W = 3 tints every cell of the row with LP 3, and a rule with K = 2
        /// tints the whole NAL2 column. Columns that are not NAL, or that have a non-numeric
        /// suffix, use -1, so they match only by row.
        /// </summary>
        private void dgMainS_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (_TakKolor)
                if (dgMainS.Rows[e.RowIndex].DataBoundItem != null)
                {
                    // LP must be an int in every row. The cast throws otherwise, and it runs once
                    // per painted cell.
                    int Lp = (int)((DataRowView)dgMainS.Rows[e.RowIndex].DataBoundItem)["LP"];
                    int iNal = -1;
                    string pole = dgMainS.Columns[e.ColumnIndex].DataPropertyName;
                    if (pole.Length> 3)
                        if (pole.Substring(0,3) == "NAL")
                        {
                            try
                            {
                                iNal = Convert.ToInt32(pole.Substring(3, pole.Length - 3));
                            }
                            catch
                            {
                                iNal = -1;
                            }

                        }

                    bool takie = false;
                    for (int i = 0; i < dtWK.Rows.Count; i++)
                    {
                        if ((int)dtWK.Rows[i]["W"] == Lp || (int)dtWK.Rows[i]["K"] == iNal)
                            takie = true;
                    }
                    if(takie)
                        e.CellStyle.BackColor = ColorTranslator.FromHtml("#E1F7D5");
                    
                }


        }

        /// <summary>
        /// Opens the computing dialog modally for the current year and statement, then reloads the
        /// run list. Clearing _UIDszcz makes the next drill-down re-query the details, since a run
        /// may have been recomputed.
        /// </summary>
        private void btnNalicz_Click(object sender, EventArgs e)
        {
            using (F_ZestW_Nal frm = new F_ZestW_Nal(_RokObr, _UIDzest))
            {
                frm.ShowDialog(); 
                LoadData();
                _UIDszcz = Guid.Empty;
            }
        }

        /// <summary>
        /// Reuses an open definition form when one exists, without passing it the current year,
        /// unit or statement. Otherwise it creates one with those values as a sibling MDI child. In
        /// both cases the form is brought to the front.
        /// </summary>
        private void btnKostrukcja_Click(object sender, EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_ZestW_Def");
            if (frm == null)
            {
                frm = new F_ZestW_Def(_RokObr, _JK, _UIDzest);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            frm.BringToFront();
        }
    }
}
