/*
 * Edits one row of table fkrZest. The Load handler runs OpenData, which fills the header labels,
 * sets up the adapter `da` with its insert and update commands, fills `dt` and binds the text
 * boxes to it through `bs`. When `_UID` is empty, OpenData instead adds a new row with a fresh
 * Guid and the next free Lp. SaveData, started by the button or an accelerator key, stamps the
 * user and date, commits through `da.Update` and closes the form with OK. The menu handler inserts
 * formula fragments into tbAlg, and the validators require a non-empty Lp that no other row in the
 * same `_JK`, `_Zestawienie` and `_RokObr` group uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK
{
    public partial class F_ContrA_AddA : Form
    {
        /// <summary>
        /// Shown in LOkr, copied into new rows, and used to scope both Lp queries.
        /// </summary>
        private string _RokObr = "";
        /// <summary>
        /// Stays -1 unless OpenData finds the fkrZest_Nazwa row for `_UIDz`; new rows and both Lp
        /// queries use whatever value it then holds.
        /// </summary>
        private int _Zestawienie = -1;
        /// <summary>
        /// An empty value selects add mode; OpenData then replaces it with a new Guid, which is
        /// what UIDins returns from then on.
        /// </summary>
        private Guid _UID = System.Guid.Empty;
        private Guid _UIDz = System.Guid.Empty;
        /// <summary>
        /// The row under edit. It is set only in OpenData's binding branch, so SaveData and
        /// cmsAlgorytm_Item_Click rely on OpenData having completed that branch.
        /// </summary>
        private DataRowView drv;
        private short _JK;
        /// <summary>
        /// Filled and updated by `da`; it holds the row selected by UID, plus the row added in add
        /// mode.
        /// </summary>
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private BindingSource bs = new BindingSource();
        //------------------------------------
        public F_ContrA_AddA(short JK, string RokObr, Guid UIDz, Guid UID)
        {
            // The constructor only stores the keys; all database access waits until the Load event
            // calls OpenData.
            InitializeComponent();
            _UID = UID;
            _UIDz = UIDz;
            _JK = JK;
            _RokObr = RokObr;
        }
        /// <summary>
        /// Returns the key of the edited or newly created row, so a caller that sees
        /// DialogResult.OK can locate the inserted row.
        /// </summary>
        public Guid UIDins
        {
            get
            {
                return _UID;
            }

        }
        //-------------------------------------------
        private DataTable OpenParamTable(string sql, params SqlParameter[] parameters)
        {
            // Returned empty when the query raises SqlException (after the message is shown), so
            // callers see zero rows, just as when nothing matches.
            DataTable result = new DataTable();
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn))
                {
                    cmd.Parameters.AddRange(parameters);
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.Fill(result);
                    }
                }
            }
            catch (SqlException excpt)
            {
                CommonInfo.SQLErrorHandlerMsg(excpt);
            }
            return result;
        }
        //-------------------------------------------
        private void SaveData()   // zapisuje dane w bazie
        {
            try
            {
                // Written before EndEdit so they are part of the row sent to the database;
                // Aktualizacja keeps only the date part here, replacing the full time set for new
                // rows in OpenData.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = System.DateTime.Now.Date;
                // Commits the pending edit (from the bound controls and from BeginEdit in edit
                // mode) into `dt`, so the row is Added or Modified when Update runs.
                bs.EndEdit();
                // Update picks InsertCommand for the row added in add mode and UpdateCommand for a
                // modified loaded row.
                da.Update(dt);
                // Reached only if Update did not throw; after a SqlException the form stays open
                // with the edits intact.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SqlException excpt)
            {
                CommonInfo.SQLErrorHandlerMsg(excpt);
            }
        }
        //-------------------------------------------
        private void OpenData()
        {
            DataTable dtSprwadz = new DataTable();
            // Cleared first so that a failed lookup leaves these labels blank instead of showing
            // the designer's placeholder texts.
            LJedn.Text = "";
            LSpr.Text = "";
            LOkr.Text = _RokObr;
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk "
                        + " WHERE JK={0}", _JK), out dtSprwadz);
            if (dtSprwadz.Rows.Count > 0)
            {
                // For example, `_JK` = 3 with name "Koszty" shows "3 - Koszty".
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dtSprwadz.Rows[0]["Nazwa"];
            }
            dtSprwadz = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Zestawienie, Nazwa FROM "
                                         + " fkrZest_Nazwa WHERE UID='{0}'", _UIDz), out dtSprwadz);
            if (dtSprwadz.Rows.Count > 0)
            {
                // Read here because the new-row defaults and the Lp queries further down depend on
                // it, so this lookup must come before them.
                _Zestawienie = (int)dtSprwadz.Rows[0]["Zestawienie"];
                LSpr.Text = Convert.ToString(dtSprwadz.Rows[0]["Zestawienie"]) + " - " + (string)dtSprwadz.Rows[0]["Nazwa"];
            }

            bool flg_DaneDoFormy = false;
            try
            {
                dt = new DataTable();
                // aktualizacja
                SqlCommand selectCommand = new SqlCommand(string.Format("SELECT *  FROM fkrZest "
                    + " WHERE (UID = '{0}')", _UID), CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey also loads column schema, including the string MaxLength values used
                // below to limit tbNazwa and tbAlg.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Lp1 and Poziom are written as literal 0, so the values set on drv for them are
                // not sent.
                SqlCommand cmdInsert = new SqlCommand("INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Lp1,Nazwa,Algorytm,Poziom,Aktualizacja,Uzytkownik)"
                        + @"
                        VALUES (@UID,@JK,@Zestawienie,@RokObr,@Lp,0,@Nazwa,@Algorytm,0,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // Only these five columns change on update; JK, Zestawienie and RokObr stay as
                // stored.
                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE fkrZest  
                        SET Lp=@Lp, Nazwa=@Nazwa,Algorytm=@Algorytm, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik "
                        + @" WHERE UID=@UID", da.SelectCommand.Connection);


                // Each parameter takes its value from the column of the same name (SourceColumn),
                // in its Current version, so the edited values are the ones sent.
                string temp = "UID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.UniqueIdentifier));
                cmdInsert.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + temp].SourceColumn = temp;

                temp = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + temp].SourceColumn = temp;

                temp = "Zestawienie";
                cmdInsert.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.Int));
                cmdInsert.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + temp].SourceColumn = temp;

                temp = "RokObr";
                cmdInsert.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + temp].SourceColumn = temp;

                temp = "Lp";
                cmdInsert.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + temp].SourceColumn = temp;

                temp = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + temp].SourceColumn = temp;

                temp = "Algorytm";
                cmdInsert.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + temp].SourceColumn = temp;

                temp = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + temp].SourceColumn = temp;

                temp = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + temp].SourceColumn = temp;

                //============================
                temp = "UID";
                // The WHERE key comes from the Current UID; the UID is never edited, so it matches
                // the stored row.
                cmdUpdate.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.UniqueIdentifier));
                cmdUpdate.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + temp].SourceColumn = temp;

                temp = "Lp";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + temp].SourceColumn = temp;

                temp = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + temp].SourceColumn = temp;

                temp = "Algorytm";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + temp].SourceColumn = temp;

                temp = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + temp].SourceColumn = temp;

                temp = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + temp, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + temp].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + temp].SourceColumn = temp;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;
                // Runs after both commands are attached; the same adapter later writes back
                // through them in SaveData.
                da.Fill(dt);
                //============================
                flg_DaneDoFormy = true;
            }
            catch (Exception excpt)
            {
                // Any failure leaves flg_DaneDoFormy false, so no bindings are made and drv stays
                // unset.
                MessageBox.Show(excpt.Message);
            }

            if (flg_DaneDoFormy)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes each keystroke into the row; the user and date boxes
                // use the default mode and are read-only displays.
                tbNumer.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbAlg.DataBindings.Add("Text", bs, "Algorytm", true, DataSourceUpdateMode.OnPropertyChanged);
                tbAlg.MaxLength = dt.Columns["Algorytm"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");


                //---------------------------
                if (_UID == System.Guid.Empty)
                {
                    // Generated before AddNew so that the row's UID and UIDins carry the same
                    // value.
                    _UID = System.Guid.NewGuid();
                    // AddNew appends a row to `dt` and makes it Current, which drv then
                    // references.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["UID"] = _UID;
                    drv["JK"] = _JK;
                    drv["RokObr"] = _RokObr;
                    drv["Zestawienie"] = _Zestawienie;
                    drv["Lp1"] = 0;
                    drv["Poziom"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    // Takes the highest Lp in the same group, and the new row gets that value plus
                    // one. For example, existing Lp values 1, 2 and 5 give 5, so the new row gets
                    // 6; an empty group gives 1.
                    dtSprwadz = OpenParamTable("SELECT TOP 1 Lp FROM fkrZest "
                       + " WHERE  (JK=@JK) AND (Zestawienie=@Zestawienie) AND (RokObr=@RokObr) ORDER BY Lp DESC",
                       new SqlParameter("@JK", SqlDbType.SmallInt) { Value = _JK },
                       new SqlParameter("@Zestawienie", SqlDbType.Int) { Value = _Zestawienie },
                       new SqlParameter("@RokObr", SqlDbType.NVarChar) { Value = (object)_RokObr ?? DBNull.Value });
                    if (dtSprwadz.Rows.Count > 0)
                    {
                        drv["Lp"] = 1 + Convert.ToInt16(dtSprwadz.Rows[0]["Lp"]);
                    }
                    else
                    {
                        drv["Lp"] = 1;
                    }
                    // Values written straight into drv do not reach the controls by themselves, so
                    // this refreshes them.
                    bs.ResetBindings(false);

                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    // Opens an edit on the loaded row; SaveData's EndEdit commits it.
                    drv.BeginEdit();
                }
            }
        }
        private void F_ContrA_AddA_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_ContrA_AddA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            Accelerators acceleratorResult = Accelerators.Unspecified;
            // Only keys found in Parametry.accelHash are handled; any other mapped accelerator is
            // marked handled without doing anything.
            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                // Extract the argument from the Accelerators enumeration 
                // using the AcceleratorKeys enum as an index
                acceleratorResult = (Accelerators)Parametry.accelHash[e.KeyData];
                // Infer the action based on the argument returned

                switch (acceleratorResult)
                {
                    // Required behaviors for this form
                    case Accelerators.Exit:
                        // No DialogResult is set here, so a modal caller does not receive OK.
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }

                // Set this flag so that other forms don't process it as well
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cmsAlgorytm_Item_Click(object sender, EventArgs e)
        {
            // The Tag holds the fragment to insert, while Text is only the menu label; the two
            // hint items have no Click handler.
            string text = (string)((ToolStripMenuItem)sender).Tag;

            int cur_pos = 0;
            // Puts the caret just after the last "(". For example, Tag "MaO()" gives set_pos 4, so
            // inserting at caret position 10 leaves the caret at 14, between the parentheses.
            int set_pos = text.LastIndexOf("(") + 1;
            if (tbAlg.Text.Length == 0)
            {
                // With an empty box cur_pos stays 0, so the caret lands at set_pos.
                tbAlg.Text = text;
            }
            else
            {
                // The fragment goes in at the start of any selection; the selected text is kept,
                // not replaced.
                cur_pos = tbAlg.SelectionStart;
                tbAlg.Text = tbAlg.Text.Insert(cur_pos, text);
            }
            tbAlg.Focus();
            tbAlg.SelectionStart = cur_pos + set_pos;
            tbAlg.SelectionLength = 0;
            // Text set in code does not reach the bound row through the binding on its own. The
            // row is written directly, then ResetBindings refreshes the controls from it (under Mono
            // ResetCurrentItem does not).
            drv["Algorytm"] = tbAlg.Text;
            bs.ResetBindings(false);
        }

        private void tbNumer_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNumer, string.Empty);
        }

        private void tbNumer_Validating(object sender, CancelEventArgs e)
        {
            // Cancel makes the error icon appear; Validated, which clears it, runs only after a
            // pass.
            e.Cancel = tbNumer.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNumer, "Lp musi być !!!");
                return;
            }

            // Counts other rows (UID differs) in this group that already use this Lp, so keeping a
            // row's own Lp while editing passes. For example, typing 2 for a new row when Lp 2
            // exists gives il = 1 and the entry is rejected.
            DataTable dt = OpenParamTable("SELECT il=count(*) "
                                          + " FROM fkrZest "
                                          + " WHERE (JK=@JK) AND (Zestawienie= @Zestawienie) AND (RokObr=@RokObr)"
                                          + " AND (Lp=@Lp) AND (UID <>@UID)",
                                          new SqlParameter("@JK", SqlDbType.SmallInt) { Value = _JK },
                                          new SqlParameter("@Zestawienie", SqlDbType.Int) { Value = _Zestawienie },
                                          new SqlParameter("@RokObr", SqlDbType.NVarChar) { Value = (object)_RokObr ?? DBNull.Value },
                                          new SqlParameter("@Lp", SqlDbType.NVarChar) { Value = tbNumer.Text },
                                          new SqlParameter("@UID", SqlDbType.UniqueIdentifier) { Value = _UID });
            if (dt.Rows.Count > 0)
            {
                if ((int)dt.Rows[0]["il"] > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbNumer, "Takie Lp już jest !!!");
                    return;
                }
            }

        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Only the length is checked, so text made only of spaces counts as a name.
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi być !!!");
                return;
            }
        }

    }
}
