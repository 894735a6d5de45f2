/*
 * Loads the financial-report tabs of this form from SQL Server, recalculates report statements
 * through a stored procedure, edits their amounts and opens the matching print forms. Each tab
 * follows the same pattern: a command is built for the current unit _JK and year _RokObr, and a
 * SqlDataAdapter fills a new DataTable. That table goes behind a new BindingSource, which is bound
 * to a DataGridView and its navigator. The calculate action calls NaliczS and then Bilans: Bilans
 * reads the report header, sets the labels and column captions, and loads the rows into the grid
 * for that number. The shared field dt is overwritten by Bilans, NaliczS and Edit1 in turn. Save
 * methods commit pending edits, push them through the adapter and then reload, so the grid always
 * shows what the database now holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using System.Globalization;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Rebuilds the fksSprFinS grid for the current _JK and _RokObr and then tries to reselect
        /// the row whose ID equals IDp; -1 means keep the default first position.
        /// </summary>
        private void PodatkiSk(int IDp)
        {



            // The grid stays hidden while its BindingSource and table are replaced, and is shown
            // again after binding.
            dgMain7s.Visible = false;

            // ----- W I E R S Z E
            bsS7 = new BindingSource();
            dtS7 = new DataTable();

            try
            {
                // Each K?0 column is the sum of its two halves, with NULL counted as zero, e.g.
                // KB1=5 and KB2=NULL give KB0=5. KA0, KJ0 and KK0 come straight from the table.
                SqlCommand cmS7 = new SqlCommand("SELECT ID,NazwaSiedziba, " +
                  @"KA0,KB1,KB2,KC1,KC2,KD1,KD2,KE1,KE2,KF1,KF2,KG1,KG2,KH1,KH2,KI1,KI2,KJ0,KK0, 
                    KB0=IsNull(KB1,0)+IsNull(KB2,0),KC0=IsNull(KC1,0)+IsNull(KC2,0),KD0=IsNull(KD1,0)+IsNull(KD2,0),
                    KE0=IsNull(KE1,0)+IsNull(KE2,0),KF0=IsNull(KF1,0)+IsNull(KF2,0),KG0=IsNull(KG1,0)+IsNull(KG2,0),
                    KH0=IsNull(KH1,0)+IsNull(KH2,0),KI0=IsNull(KI1,0)+IsNull(KI2,0)
                    FROM fksSprFinS 
                    WHERE (JK=@JK) AND (RokObr=@RokObr) ORDER BY ID", CommonInfo.Conn);
                cmS7.Parameters.AddWithValue("@JK", _JK);
                // A null _RokObr is sent as DBNull.Value, because a parameter whose Value is a
                // null reference is treated as not supplied when the command runs.
                cmS7.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
                // The timeout is in seconds, so the query may run for up to 3000 seconds before it
                // fails.
                cmS7.CommandTimeout = 3000;
        
                daS7 = new SqlDataAdapter(cmS7);
                // AddWithKey also loads primary-key and constraint information into dtS7, so later
                // fills and updates match rows by key.
                daS7.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The only command given to the adapter is a DELETE by ID, so a later Update on
                // dtS7 sends just the rows removed in the grid.
                SqlCommand cmdelS7 = new SqlCommand("DELETE FROM fksSprFinS WHERE ID=@ID", CommonInfo.Conn);
                string ParName = "ID";
                // The @ID parameter takes its value from the ID column of each row that the
                // adapter processes.
                cmdelS7.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.Int));
                cmdelS7.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdelS7.Parameters["@" + ParName].SourceColumn = ParName;
                daS7.DeleteCommand = cmdelS7;

                daS7.Fill(dtS7);
                bsS7.DataSource = dtS7;

           }
            catch (SqlException e)
            {
                // After an SQL error the method does not return: it still binds bsS7, which may
                // hold an empty or partly filled table.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The form is enabled here whether or not the load succeeded.
            this.Enabled = true;

            dgMain7s.DataSource = bsS7;
            bindingNavi7s.BindingSource = bsS7;

            dgMain7s.Visible = true;
            if (IDp != -1)
            {
                // BindingSource.Find returns -1 when no row has that ID, and the position is then
                // left unchanged.
                int pos = bsS7.Find("ID", IDp);
                if (pos >= 0)
                {
                    bsS7.Position = pos;
                }
            }

            // Focus is moved to the grid only when it has rows to show.
            if (dgMain7s.Rows.Count > 0)
            {
                dgMain7s.Focus();
            }

        }

 

        /// <summary>
        /// Commits the edit still open in bsS8, writes dtS8 back through daS8, and then passes IDp
        /// to JednostkiSk even if the write failed.
        /// </summary>
        private void SaveS8(int IDp)
        {
            try
            {
                // EndEdit must come first, otherwise a cell still being edited would not be part
                // of the changes that Update sends.
                bsS8.EndEdit();
                daS8.Update(dtS8);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            JednostkiSk(IDp);
        }

      
        /// <summary>
        /// Same load pattern as PodatkiSk, but for every column of fksSprFinO into dtS0, bound to
        /// dgMain0 and bindingNavi0.
        /// </summary>
        private void PozycjeUz(int IDp)
        {
                dgMain0.Visible = false;

            // ----- W I E R S Z E
            bsS0 = new BindingSource();
            dtS0 = new DataTable();

            try
            {
                SqlCommand cmS0 = new SqlCommand("SELECT *   FROM fksSprFinO " +
                   @"WHERE (JK=@JK) AND (RokObr=@RokObr) ORDER BY ID", CommonInfo.Conn);
                cmS0.Parameters.AddWithValue("@JK", _JK);
                cmS0.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
                cmS0.CommandTimeout = 3000;

                daS0 = new SqlDataAdapter(cmS0);
                daS0.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdelS0 = new SqlCommand("DELETE FROM fksSprFinO WHERE ID=@ID", CommonInfo.Conn);
                string ParName = "ID";
                cmdelS0.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.Int));
                cmdelS0.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdelS0.Parameters["@" + ParName].SourceColumn = ParName;
                // Again only a DELETE by ID is configured, so a later daS0.Update sends deletions
                // only.
                daS0.DeleteCommand = cmdelS0;

                daS0.Fill(dtS0);
                bsS0.DataSource = dtS0;

            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Enabled = true;

            dgMain0.DataSource = bsS0;
            bindingNavi0.BindingSource = bsS0;

            dgMain0.Visible = true;
            if (IDp != -1)
            {
                int pos = bsS0.Find("ID", IDp);
                if (pos >= 0)
                {
                    bsS0.Position = pos;
                }
            }

            if (dgMain0.Rows.Count > 0)
            {
                dgMain0.Focus();
            }

        }

        /// <summary>
        /// Commits pending grid edits, writes dtS0 back through daS0 and reloads through PozycjeUz
        /// with IDp. The reload happens even after an SQL error, so the grid is reset to the stored
        /// state and its position is restored.
        /// </summary>
        private void SaveS0(int IDp)
        {
            try
            {
                bsS0.EndEdit();
                daS0.Update(dtS0);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            PozycjeUz(IDp);
        }

        /// <summary>
        /// Shows report Numer (1 to 6) on its own tab. It reads the fkrZest_n header for the unit,
        /// year and period, and calculates the report first if no header exists. From the header it
        /// builds the description labels, the lock box, the column captions and the UIDn field, and
        /// then loads that header's rows into grid Numer. Any other Numer leaves the tabs
        /// unchanged.
        /// </summary>
        private void Bilans(int Numer)
        {
            Guid uidn = Guid.Empty;
            _InnyOkres = false;
            string SQL = "";
            // The values are written into the SQL text: apostrophes in the year and period are
            // doubled to keep the quoting intact, while Numer and _JK go in as they are.
            SQL=String.Format("SELECT * FROM fkrZest_n WHERE (Zestawienie={0}) AND " +
          @"                (JK={1}) AND (RokObr= '{2}')  AND (OkrSpr='{3}')", Numer, _JK,
                (_RokObr ?? "").Replace("'", "''"), (_OkrSpr ?? "").Replace("'", "''"));
            CommonInfo.OpenSQLDataTable(SQL, out dt);
           
            // With no header yet, the report is calculated and the header is read again. When
            // NaliczS returns false the query is still repeated below, so a header created anyway
            // is picked up.
            if (dt.Rows.Count == 0)
            {
                if (NaliczS(Numer))
                {
                    CommonInfo.OpenSQLDataTable(SQL, out dt);
                }
                if(dt.Rows.Count==0)
                {
                    CommonInfo.OpenSQLDataTable(SQL, out dt);
                }
            }
            else
            {
                // _InnyOkres is reset to false at the start and is recalculated only when a header
                // already existed.
                _InnyOkres = InnyOkres();

            }

            SQL = "";
            string opis = "";
            string opis1 = "";
            // Builds the two label texts. For example, Zaokr=1, TylkoZatw=0 and BezBZ=1 give "w
            // pełnych zł, uwzględniono dokumenty niezatwierdzone, bez dokumentów BZ".
            if (dt.Rows.Count > 0)
            {
                uidn = (Guid)dt.Rows[0]["UID"];
                // DataN is read only when DataK is set, and it is cast without its own null check,
                // so both dates must be present together.
                if (dt.Rows[0]["DataK"] != DBNull.Value)
                {
                    opis = "naliczono: " + ((DateTime)dt.Rows[0]["DataN"]).ToString("dd-MM-yyyy") + ", stan na dzień: " + ((DateTime)dt.Rows[0]["DataK"]).ToString("dd-MM-yyyy");
                }
                if (dt.Rows[0]["Zaokr"] != DBNull.Value)
                {
                    // Zaokr must be a byte (tinyint) column. Values other than 0, 1 or 2 add
                    // nothing to opis1.
                    switch ((byte)dt.Rows[0]["Zaokr"])
                    {
                        case 0:
                            opis1 = "w tys. zł";
                            break;
                        case 1:
                            opis1 = "w pełnych zł";
                            break;
                        case 2:
                            opis1 = "bez zaokrągleń";
                            break;
                    }
                }
                if (dt.Rows[0]["TylkoZatw"] != DBNull.Value)
                {
                    if (opis1.Length > 0) opis1 += ", ";
                    // Only the value 1 means approved documents only; any other non-null value
                    // prints the unapproved-documents text.
                    if ((byte)dt.Rows[0]["TylkoZatw"] == 1)
                    {
                        opis1 += "tylko dokumenty zatwierdzone";
                    }
                    else
                    {
                        opis1 += "uwzględniono dokumenty niezatwierdzone";
                    }
                }
                if (dt.Rows[0]["BezBZ"] != DBNull.Value && (byte)dt.Rows[0]["BezBZ"] == 1)
                {
                    if (opis1.Length > 0) opis1 += ", ";
                    opis1 += "bez dokumentów BZ";
                }

                switch (Numer)
                {
                    case 1:
                        UID1 = uidn;
                        lblOpis1.Text = opis;
                        lblOpis1a.Text = opis1;
                        chBlokada1.Checked = false;
                        // The lock box is cleared first, so a NULL or false Blokada always shows
                        // as unlocked.
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"] == true)
                        {
                            chBlokada1.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS1 = (string)dt.Rows[0]["OkrSprB"];
                        }
                        else
                        {
                            // When the header has no comparison period (OkrSprB is NULL), the
                            // caption falls back to "poprzedni rok". The same value is later
                            // passed to the edit form in Edit1.
                            napBS1 = "poprzedni rok";
                        }
                        napKS1 = (string)dt.Rows[0]["OkrSpr"];
                        // In grids 1 to 5, column 3 shows the comparison period and column 2 the
                        // current period.
                        dgMain1.Columns[3].HeaderText = napBS1;
                        dgMain1.Columns[2].HeaderText = napKS1;
                        break;
                    case 2:
                        UID2 = uidn;
                        lblOpis2.Text = opis;
                        lblOpis2a.Text = opis1;
                        chBlokada2.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"] == true)
                        {
                            chBlokada2.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS2 = (string)dt.Rows[0]["OkrSprB"];
                        }
                        else
                        {
                            napBS2 = "poprzedni rok";
                        }
                        napKS2 = (string)dt.Rows[0]["OkrSpr"];
                        dgMain2.Columns[3].HeaderText = napBS2;
                        dgMain2.Columns[2].HeaderText = napKS2;
                        break;
                    case 3:
                        UID3 = uidn;
                        lblOpis3.Text = opis;
                        lblOpis3a.Text = opis1;
                        chBlokada3.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"] == true)
                        {
                            chBlokada3.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS3 = (string)dt.Rows[0]["OkrSprB"];
                        }
                        else
                        {
                            napBS3 = "poprzedni rok";
                        }
                        napKS3 = (string)dt.Rows[0]["OkrSpr"];
                        dgMain3.Columns[3].HeaderText = napBS3;
                        dgMain3.Columns[2].HeaderText = napKS3;
                        break;
                    case 4:
                        UID4 = uidn;
                        lblOpis4.Text = opis;
                        lblOpis4a.Text = opis1;
                        chBlokada4.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"] == true)
                        {
                            chBlokada4.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS4 = (string)dt.Rows[0]["OkrSprB"];
                        }
                        else
                        {
                            napBS4 = "poprzedni rok";
                        }
                        napKS4 = (string)dt.Rows[0]["OkrSpr"];
                        dgMain4.Columns[3].HeaderText = napBS4;
                        dgMain4.Columns[2].HeaderText = napKS4;
                        break;
                    case 5:
                        UID5 = uidn;
                        lblOpis5.Text = opis;
                        lblOpis5a.Text = opis1;
                        chBlokada5.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"] == true)
                        {
                            chBlokada5.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS5 = (string)dt.Rows[0]["OkrSprB"];
                        }
                        else
                        {
                            napBS5 = "poprzedni rok";
                        }
                        napKS5 = (string)dt.Rows[0]["OkrSpr"];
                        dgMain5.Columns[3].HeaderText = napBS5;
                        dgMain5.Columns[2].HeaderText = napKS5;
                        break;
                    case 6:
                        UID6 = uidn;
                        lblOpis6.Text = opis;
                        lblOpis6a.Text = opis1;
                        chBlokada6.Checked = false;
                        if (dt.Rows[0]["Blokada"] != DBNull.Value && (bool)dt.Rows[0]["Blokada"] == true)
                        {
                            chBlokada6.Checked = true;
                        }
                        if (dt.Rows[0]["OkrSprB"] != DBNull.Value)
                        {
                            napBS6 = (string)dt.Rows[0]["OkrSprB"];
                        }
                        else
                        {
                            napBS6 = "poprzedni rok";
                        }
                        napKS6 = (string)dt.Rows[0]["OkrSpr"];
                        // dgMain6 uses columns 4 and 3, one position further right than the other
                        // grids.
                        dgMain6.Columns[4].HeaderText = napBS6;
                        dgMain6.Columns[3].HeaderText = napKS6;
                        break;

                }
            }
            // Loads the rows of header uidn. kk is 'K' when the template row has accounts in
            // fkrZest_k or this row has entries in fkrZest_nsk. Rows sort by Lp1 when it is
            // non-zero and otherwise by Lp, with Lp as the tie-break: a row with Lp=5 and Lp1=2
            // sorts at 2.
            SQL = String.Format(@"SELECT * , 
                kk=CASE WHEN (SELECT count(*) FROM fkrZest_k WHERE UID_fkrZest=ns.UID_fkrZest)>0 THEN 'K'
                WHEN (SELECT count(*) FROM fkrZest_nsk WHERE UID_fkrZest_ns=ns.UID)>0 THEN 'K'
                ELSE ' ' END
                FROM fkrZest_ns ns
                WHERE (UID_fkrZest_n='{0}')
                ORDER BY CASE WHEN IsNull(Lp1,0)=0 THEN Lp ELSE Lp1 END,Lp", uidn);
            try
            {
                // Every call creates a new adapter, table and BindingSource for the tab, replacing
                // the previous ones. No insert, update or delete commands are set on these
                // adapters.
                switch (Numer)
                {
                    case 1:
                        // ----- W I E R S Z E
                        bsS1 = new BindingSource();
                        dtS1 = new DataTable();
                        SqlCommand cmS1 = new SqlCommand(SQL, CommonInfo.Conn);
                        daS1 = new SqlDataAdapter(cmS1);
                        daS1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS1.Fill(dtS1);
                        bsS1.DataSource = dtS1;
                        dgMain1.DataSource = bsS1;
                        bindingNavi1.BindingSource = bsS1;
                        break;
                    case 2:
                        // ----- W I E R S Z E
                        bsS2 = new BindingSource();
                        dtS2 = new DataTable();
                        SqlCommand cmS2 = new SqlCommand(SQL, CommonInfo.Conn);
                        daS2 = new SqlDataAdapter(cmS2);
                        daS2.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS2.Fill(dtS2);
                        bsS2.DataSource = dtS2;
                        dgMain2.DataSource = bsS2;
                        bindingNavi2.BindingSource = bsS2;
                        break;
                    case 3:
                        // ----- W I E R S Z E
                        bsS3 = new BindingSource();
                        dtS3 = new DataTable();
                        SqlCommand cmS3 = new SqlCommand(SQL, CommonInfo.Conn);
                        daS3 = new SqlDataAdapter(cmS3);
                        daS3.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS3.Fill(dtS3);
                        bsS3.DataSource = dtS3;
                        dgMain3.DataSource = bsS3;
                        // Tab 3 binds its rows to AktK3 rather than to a bindingNavi control.
                        AktK3.BindingSource = bsS3;
                        break;
                    case 4:
                        // ----- W I E R S Z E
                        bsS4 = new BindingSource();
                        dtS4 = new DataTable();
                        SqlCommand cmS4 = new SqlCommand(SQL, CommonInfo.Conn);
                        daS4 = new SqlDataAdapter(cmS4);
                        daS4.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS4.Fill(dtS4);
                        bsS4.DataSource = dtS4;
                        dgMain4.DataSource = bsS4;
                        bindingNavi4.BindingSource = bsS4;
                        break;
                    case 5:
                        // ----- W I E R S Z E
                        bsS5 = new BindingSource();
                        dtS5 = new DataTable();
                        SqlCommand cmS5 = new SqlCommand(SQL, CommonInfo.Conn);
                        daS5 = new SqlDataAdapter(cmS5);
                        daS5.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS5.Fill(dtS5);
                        bsS5.DataSource = dtS5;
                        dgMain5.DataSource = bsS5;
                        bindingNavi5.BindingSource = bsS5;
                        break;
                    case 6:
                        // ----- W I E R S Z E
                        bsS6 = new BindingSource();
                        dtS6 = new DataTable();
                        SqlCommand cmS6 = new SqlCommand(SQL, CommonInfo.Conn);
                        daS6 = new SqlDataAdapter(cmS6);
                        daS6.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        daS6.Fill(dtS6);
                        bsS6.DataSource = dtS6;
                        dgMain6.DataSource = bsS6;
                        bindingNavi6.BindingSource = bsS6;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading the rows is only shown in a message box, and the tab
                // keeps whatever was bound before the failure.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs fkr_SprPodst for report Numer while a progress window with a message and no bar is
        /// shown. It returns true when the procedure returns at least one row. The result replaces
        /// the shared dt field, which is why Bilans runs its header query again after this call.
        /// </summary>
        private bool NaliczS(int Numer)
        {
            F_ProgressForm pf = new F_ProgressForm();
            pf.HideProgressBar = true;
            pf.StepMsg = "Naliczanie spr. " + Numer + " Rok: " + _RokObr;
            pf.InfoMsg = "Sprawozdania finansowe dla JK=" + _JK;
            pf.Show();
            // DoEvents lets the progress window paint before the long, blocking procedure call
            // starts.
            Application.DoEvents();
            try
            {
                CommonInfo.SQLCommandTimeout = 3000;
                // The arguments are: report number, unit, year, the dtpDataDo date as eight digits
                // with no separators, the comparison period _OkrSprP, 1 or 0 from chZatw, several
                // fixed values, and 1 or 0 from chBZ last.
                string SQLn = String.Format("EXEC fkr_SprPodst  {0},{1},'{2}','{3:yyyyMMdd}','{4}',{5},2,0,Null,0,{6}",
                 Numer, _JK, (_RokObr ?? "").Replace("'", "''"), dtpDataDo.Value, (_OkrSprP ?? "").Replace("'", "''"), chZatw.Checked ? 1 : 0, chBZ.Checked ? 1 : 0);
                CommonInfo.OpenSQLDataTable(SQLn, out dt);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            finally
            {
                // The progress window is closed even when the call throws, and the exception still
                // reaches the caller.
                pf.Close();
            }

        }
        /// <summary>
        /// Clears Kwota1 and Kwota2 on every row of header UIDo and deletes the fkrZest_nsk entries
        /// attached to those rows. Nothing is done when the form is read-only, the period is
        /// blocked, or chBlokada1 is checked; only the first report's lock box is tested here.
        /// </summary>
        private void Zeruj(Guid UIDo)
        {
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada1.Checked) return;

            string SQLd = String.Format(@"UPDATE fkrZest_ns SET Kwota1=Null,Kwota2=Null
                WHERE (UID_fkrZest_n='{0}')", UIDo);
             CommonInfo.ExecuteNonQuerySQL(SQLd);
             string SQLdc = String.Format(@"DELETE FROM fkrZest_nsk WHERE UID_fkrZest_ns IN 
            (SELECT UID FROM fkrZest_ns WHERE UID_fkrZest_n='{0}')", UIDo);
            CommonInfo.ExecuteNonQuerySQL(SQLdc);
        }
        /// <summary>
        /// Opens the report-construction form for _JK, _RokObr and Numer, or brings it to the front
        /// if one is already open. An existing form keeps the unit, year and number it was opened
        /// with.
        /// </summary>
        private void Konstrukcja(byte Numer)
        {
            if (tylkoOdczyt) return;

            Form frm = CommonInfo.FindFormOpen("F_SprawozdaniaXML_Konstr");

            if (frm == null)
            {
                frm = new F_SprawozdaniaXML_Konstr(_JK,_RokObr, Numer);

                frm.MdiParent = this.MdiParent;
                frm.Show();


            }
            frm.BringToFront();
        }

        /// <summary>
        /// Brings the rows of the header for this unit, year, report number and period in line with
        /// the template table fkrZest, in three steps. First it copies Lp, Lp1 and Nazwa from the
        /// template onto the matching rows. Next it inserts a row for each template entry that has
        /// none, stamped with today's date and the login. Last it deletes rows whose template entry
        /// is gone. It then refreshes the view.
        /// </summary>
        private void AktualizujK(byte Numer)
        {
            if (tylkoOdczyt) return;
            string rokObr = (_RokObr ?? "").Replace("'", "''");
            string okrSpr = (_OkrSpr ?? "").Replace("'", "''");
            string SQLu = string.Format(@" UPDATE fkrZest_ns SET  Lp=z.Lp, Lp1=z.Lp1,Nazwa=z.Nazwa 
            from fkrZest z
            INNER JOIN fkrZest_n n ON(z.JK= n.JK) AND(z.RokObr = n.RokObr) AND(z.Zestawienie = n.Zestawienie)
            INNER JOIN fkrZest_ns ns ON(z.UID = ns.UID_fkrZest) AND(n.UID = ns.UID_fkrZest_n)
            WHERE(z.JK = {0}) AND(z.RokObr = '{1}') AND (z.Zestawienie = {2}) AND(n.OkrSpr = '{3}')", _JK, rokObr, Numer, okrSpr);
            CommonInfo.ExecuteNonQuerySQL(SQLu);

               // The LEFT JOIN with the test ns.UID IS NULL keeps only template rows that have no
               // row under this header, so running this step twice does not create duplicates.
               string SQLi = String.Format(@"INSERT INTO fkrZest_ns (UID_fkrZest,UID_fkrZest_n,Lp,Lp1,Nazwa,Aktualizacja,Uzytkownik)
            SELECT z.UId,n.UID,z.Lp,z.Lp1,z.Nazwa,'{0:yyyyMMdd}','{1}'
            from fkrZest z
            INNER JOIN fkrZest_n n ON (z.JK=n.JK) AND (z.RokObr=n.RokObr) AND (z.Zestawienie=n.Zestawienie)
            LEFT OUTER JOIN fkrZest_ns ns ON (z.UID=ns.UID_fkrZest) AND (n.UID=ns.UID_fkrZest_n) 
            WHERE (z.JK={2}) AND (z.RokObr='{3}') AND (z.Zestawienie={4}) AND (n.OkrSpr='{5}')
            AND (ns.UID is NUll)", DateTime.Now.Date, (CommonInfo.LoginName ?? "").Replace("'", "''"), _JK, rokObr, Numer, okrSpr);
                CommonInfo.ExecuteNonQuerySQL(SQLi);
      
                // This is the reverse join: a row is deleted when no template entry with the same
                // unit, year, number and UID remains.
                string SQLc = String.Format(@"DELETE FROM fkrZest_ns WHERE UID IN 
            (SELECT ns.UID
            from fkrZest_n n 
            INNER JOIN fkrZest_ns ns ON (n.UID=ns.UID_fkrZest_n) 
            LEFT OUTER JOIN fkrZest z ON (n.JK=z.JK) AND (n.RokObr=z.RokObr) AND (n.Zestawienie=z.Zestawienie) AND (ns.UID_fkrZest=z.UID)
            WHERE (n.JK={0}) AND (n.RokObr='{1}') AND (n.Zestawienie={2}) AND (n.OkrSpr='{3}')
            AND (z.UID is NUll))", _JK, rokObr, Numer, okrSpr);
                CommonInfo.ExecuteNonQuerySQL(SQLc);

                RefreshIt();
        }

        /// <summary>
        /// Lets the user change the amounts of the current report-1 row. It stops when the form is
        /// read-only, the period is blocked, the report is locked or the grid is empty. After the
        /// edit form closes with OK, it reads the new amounts and sends fk_Zest_p only the
        /// differences from the values held before the edit.
        /// </summary>
        private void Edit1()
        {
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada1.Checked) return;
            if (bsS1.Count == 0) return;
 
            DataRowView rowv = (DataRowView)bsS1[bsS1.Position];
            DataTable dtm = new DataTable();

            // zabezpieczenie przed korektą sum
            CommonInfo.OpenSQLDataTable(String.Format(
                @"SELECT  UID FROM fkrZest_w WHERE UID_fkrZest='{0}'", (Guid)rowv["UID_fkrZest"]), out dtm);
            // This is only a warning: a row that is the sum of other rows can still be edited
            // after the message.
            if (dtm.Rows.Count > 0)
            {
                MessageBox.Show("Wiersz jest sumą innych wierszy - nie powinno się go poprawiać !!!");
            };

            Guid UID = (Guid)rowv["UID"];
            // Amounts that are NULL count as 0, matching the IsNull(…,0) in the read-back query,
            // so the differences stay consistent.
            decimal kw1 = 0.0m; if (rowv["Kwota1"] != DBNull.Value) kw1 = (decimal)rowv["Kwota1"];
            decimal kw2 = 0.0m; if (rowv["Kwota2"] != DBNull.Value) kw2 = (decimal)rowv["Kwota2"];
             decimal kw3 = 0.0m; if (rowv["Kwota3"] != DBNull.Value) kw3 = (decimal)rowv["Kwota3"];

            using (F_SprawozdaniaXML_Add frm = new F_SprawozdaniaXML_Add(UID,1,napBS1,napKS1))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CommonInfo.OpenSQLDataTable(string.Format(
                 "select Kw1=IsNull(Kwota1,0),Kw2=IsNull(Kwota2,0), Kw3=IsNull(Kwota3,0) from  fkrZest_ns WHERE UID='{0}'", UID), out dt);
                    if (dt.Rows.Count > 0)
                    {
                        // Example: Kwota1 goes from 100.00 to 130.50, so kw1 becomes 30.50. A
                        // decrease gives a negative difference.
                        kw1 = (decimal)dt.Rows[0]["Kw1"] - kw1;
                        kw2 = (decimal)dt.Rows[0]["Kw2"] - kw2;
                        kw3 = (decimal)dt.Rows[0]["Kw3"] - kw3;
                        // InvariantCulture keeps '.' as the decimal separator; a ',' from a Polish
                        // culture would split each value into two procedure arguments.
                        string strk1 = kw1.ToString("0.00", CultureInfo.InvariantCulture);
                        string strk2 = kw2.ToString("0.00", CultureInfo.InvariantCulture);
                        string strk3 = kw3.ToString("0.00", CultureInfo.InvariantCulture);


                        CommonInfo.ExecuteNonQuerySQL(String.Format(
                        "EXEC fk_Zest_p '{0}',{1},{2},{3}", UID, strk1, strk2, strk3));
                    }
                    // The grid is reloaded even when the row could not be read back, so it always
                    // shows the stored values.
                    RefreshIt1();
                }
            }
        }
        private void btnEdit1_Click(object sender, EventArgs e)
        {
            Edit1();
        }

        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain1);
        }

        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            RefreshIt1();
        }

        /// <summary>
        /// Like the two print handlers below, this one calls PrintXML only when its BindingSource
        /// has a current row.
        /// </summary>
        private void PrintIt_Wprowadzenie()
        {
            if (bsW.Current == null) return;
            PrintXML();
        }
        private void PrintIt_PodDoch()
        {
            if (bsW.Current == null) return;
            PrintXML();
        }
        private void PrintIt1_1()
        {
            if (bsS1.Current == null) return;
            PrintXML();
        }


        /// <summary>
        /// Opens the report-items printout for header UIDz, and does nothing when the header is not
        /// found. Any open F_PrintFR is closed first, so at most one such window exists. OkrSprB
        /// and DataK are cast without null checks, so the header must have both set before
        /// printing.
        /// </summary>
        private void PrintPoz(Guid UIDz, string Napis, string Napis1)
        {
            string SQL = String.Format(
                @"SELECt * from fkrZest_n WHERE UID='{0}'", UIDz);
            DataTable dtm = new DataTable();
            CommonInfo.OpenSQLDataTable(SQL, out dtm);
            if (dtm.Rows.Count > 0)
            {
                FRPrintingForm.F_PrintFR frmin;
                // Sprawdzanie, czy formularz jest juz otwarty
                frmin = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");

                // Zamykanie, jeżli był otwarty
                if (frmin != null) frmin.Close();
                frmin = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_PozSprFin);
                frmin.Text = frmin.Text + "   Pozycje sprawozdania finansowego - " + Napis+ " na dzień: "
                    +((DateTime)dtm.Rows[0]["DataK"]).ToString("dd-MM-yyyy");

                frmin.CurrGUID = UIDz;
                frmin.CurrName = Napis1;
                frmin.CurrJK = _JK;
                frmin.CurrTextID = (string)dtm.Rows[0]["OkrSpr"];
                frmin.CurrTextID1 = (string)dtm.Rows[0]["OkrSprB"];
                frmin.CurrDataW = (DateTime)dtm.Rows[0]["DataK"];
                frmin.ReportFriendlyName = "PozSprFin";
                frmin.MdiParent = MdiParent;
                frmin.Show();
            }
        }
        /// <summary>
        /// Same flow as PrintPoz, but opens the report that lists items together with their
        /// accounts (Wsp_KontaSprFin).
        /// </summary>
        private void PrintKonta(Guid UIDz, string Napis, string Napis1)
        {
            string SQL = String.Format(
                @"SELECT * from fkrZest_n WHERE UID='{0}'", UIDz);
            DataTable dtm = new DataTable();
            CommonInfo.OpenSQLDataTable(SQL, out dtm);
            if (dtm.Rows.Count > 0)
            {
                FRPrintingForm.F_PrintFR frmin;
                // Sprawdzanie, czy formularz jest juz otwarty
                frmin = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");

                // Zamykanie, jeżli był otwarty
                if (frmin != null) frmin.Close();
                frmin = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_KontaSprFin);
                frmin.Text = frmin.Text + "   Pozycje i konta sprawozdania finansowego - " + Napis+ " na dzień: "
                    +((DateTime)dtm.Rows[0]["DataK"]).ToString("dd-MM-yyyy");

                frmin.CurrGUID = UIDz;
                frmin.CurrName = Napis1;
                frmin.CurrJK = _JK;
                frmin.CurrTextID = (string)dtm.Rows[0]["OkrSpr"];
                frmin.CurrTextID1 = (string)dtm.Rows[0]["OkrSprB"];
                frmin.CurrDataW = (DateTime)dtm.Rows[0]["DataK"];
                frmin.ReportFriendlyName = "KontaSprFin";
                frmin.MdiParent = MdiParent;
                frmin.Show();
            }
        }


        private void PrintIt1_2()
        {
            if (bsS1.Current == null) return;
            // All rows of the report share one header, so the current row's UID_fkrZest_n
            // identifies the whole balance sheet to print.
            PrintPoz((Guid)((DataRowView)bsS1.Current)["UID_fkrZest_n"],"BILANS ","BILANS ");
        }

        private void PrintIt1_3()
        {
            if (bsS1.Current == null) return;
            PrintKonta((Guid)((DataRowView)bsS1.Current)["UID_fkrZest_n"], "BILANS ", "BILANS ");
        }

        /// <summary>
        /// Opens the balance-consistency check for the header of the current report-1 row. Unlike
        /// PrintPoz, it passes only the current period and does not read DataK or OkrSprB.
        /// </summary>
        private void PrintIt1_4()
        {
            if (bsS1.Current == null) return;
            Guid UIDz = (Guid)((DataRowView)bsS1.Current)["UID_fkrZest_n"];

            string SQL = String.Format(
                @"SELECT * from fkrZest_n WHERE UID='{0}'", UIDz);
            DataTable dtm = new DataTable();
            CommonInfo.OpenSQLDataTable(SQL, out dtm);
            if (dtm.Rows.Count > 0)
            {
                FRPrintingForm.F_PrintFR frmin;
                // Sprawdzanie, czy formularz jest juz otwarty
                frmin = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");

                // Zamykanie, jeżli był otwarty
                if (frmin != null) frmin.Close();

                frmin = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_ZgodnoscBilansu);


                frmin.Text += "   Sprawdzenie zgodności bilansu ";

                frmin.CurrGUID = UIDz;
                frmin.CurrName = "ZgodnoscBilansu";
                frmin.CurrJK = _JK;
                frmin.CurrTextID = (string)dtm.Rows[0]["OkrSpr"];
                frmin.ReportFriendlyName = "ZgodnoscBilansu";
                frmin.MdiParent = MdiParent;
                frmin.Show();
            }
        }
        private void btnPrint1_1_Click(object sender, EventArgs e)
        {
            PrintIt1_1();
        }

        private void btnPrint1_2_Click(object sender, EventArgs e)
        {
            PrintIt1_2();
        }

        private void btnPrint1_3_Click(object sender, EventArgs e)
        {
            PrintIt1_3();
        }

        private void btnPrint1_4_Click(object sender, EventArgs e)
        {
            PrintIt1_4();
        }
 
        /// <summary>
        /// Recalculates report 1 after checking the read-only flag, the period block and the report
        /// lock, warning the user for the last two. It remembers the Lp of the current row and then
        /// recalculates and reloads. The same Lp is reselected afterwards, because the reload
        /// rebuilds the BindingSource and resets its position.
        /// </summary>
        private void Nalicz1_Click(object sender, EventArgs e)
        {
            if (tylkoOdczyt) return;
            if (BlOkr)
            {
                MessageBox.Show("Blokada okresu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (chBlokada1.Checked)
            {
                MessageBox.Show("Blokada zmiany danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            short lp1 = -1;
            if (bsS1.Current != null)
            {
                // Lp is unboxed as short, so the column must be smallint or the cast throws.
                lp1 = (short)((DataRowView)bsS1.Current)["Lp"];
            }
            // The return value is ignored; Bilans reads the header again and, if it is still
            // missing, calls NaliczS once more.
            NaliczS(1);
            Bilans(1);


            // The position is restored only when there is more than one row and a row was current
            // before the recalculation; Find returns -1 when that Lp no longer exists.
            if (bsS1.Count > 1 && lp1 > -1)
            {
                int pos1 = bsS1.Find("Lp", lp1);
                if (pos1 >= 0)
                {
                    bsS1.Position = pos1;
                }
            }
        }
    }
}
