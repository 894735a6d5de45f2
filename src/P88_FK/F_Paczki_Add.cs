/*
 * Edits one row of the fktPaczki table, either a new package or an existing one picked by its UID,
 * in a dialog bound through a BindingSource. On load, OpenData reads the unit name and its K45
 * flag, fills a one-row DataTable through an adapter whose insert and update commands map
 * parameters to columns, binds the controls, and either adds a default row or opens an edit on the
 * loaded row. SaveData commits that edit, writes it back with the same adapter and, when the l45
 * flag went from off to on, runs the fk_P45 procedure. The drv and tak5 fields carry state from
 * loading to saving, so OpenData must run before SaveData does anything.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace P88_FK
{
    public partial class F_Paczki_Add : Form
    {
        /// <summary>
        /// Holds at most one row, the loaded package or the new one; Fill with AddWithKey also
        /// loads its key and column lengths.
        /// </summary>
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();
        
        /// <summary>
        /// Row being edited; stays null when loading failed or the UID matched nothing, which makes
        /// SaveData return at once.
        /// </summary>
        private System.Data.DataRowView drv;

        private string _OkrSpr; //okres sprawozdawczy
        private string _RokObr;
        /// <summary>
        /// Unit number, used in the unit lookup, as the JK of a new row and as an argument to
        /// fk_P45.
        /// </summary>
        private Int16 _JK;
        /// <summary>
        /// Guid.Empty asks for a new package; SaveData may replace it with the saved row's UID
        /// before calling K54.
        /// </summary>
        private Guid _UID;
        //czy wskażne tak 5
        private Boolean tak5;   
        /// <summary>
        /// Same adapter loads and saves, so da.Update sends the row through the insert or update
        /// commands built in OpenData.
        /// </summary>
        private SqlDataAdapter da;

        public F_Paczki_Add(Guid UIDp, Int16 JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();

            _UID = UIDp;
            _JK = JK;
            _OkrSpr = OkrSpr;
            _RokObr = RokObr;
        }

        #region SaveData
        /// <summary>
        /// Called from the Save button and the Save accelerator.
        /// </summary>
        private void SaveData()
        {
            if (drv == null)
            {
                return;
            }
            try
            {
                // Stores only the date part at midnight, overwriting the full timestamp a new row
                // got in OpenData.
                drv["Aktualizacja"] = System.DateTime.Now.Date;

                //jeżeli jest tak5 po rozszyciu
                if (tak5==false)
                {
                    if (drv["l45"] != System.DBNull.Value && ((bool)drv["l45"] == true))
                    {
                        tak5 = true;
                        _UID = (Guid)drv["UID"];
                    }
                }
                else
                {
                    tak5 = false;
                }
                // Ends the AddNew or BeginEdit edit so the row is Added or Modified; without this
                // da.Update would have no change to send.
                bs.EndEdit(); 
                // An Added row goes through InsCom and a Modified row through UpdCom, which writes
                // only Opis, BO, BZ, l45 and Aktualizacja.
                da.Update(dt);

                if (tak5==true)
                {
                    // Runs after the row is saved, so the procedure sees the stored flag.
                    K54();
                }
                // Closing with OK tells the caller the package was saved.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SqlException sqlExc)
            {
                // Only SQL errors are caught here; the dialog stays open so the user can retry.
                CommonInfo.SQLErrorHandlerMsg(sqlExc);
            }
            
        }
        #endregion

        /// <summary>
        /// Its arguments are the package UID, the unit, the year with single quotes doubled for the
        /// SQL literal, and a fixed 0. Any exception is swallowed, so the dialog still closes with
        /// OK if the procedure fails.
        /// </summary>
        private void K54()
        {
            try
            {
                CommonInfo.ExecuteNonQuerySQL(String.Format("EXEC fk_P45 '{0}',{1},'{2}',0", Convert.ToString(_UID), _JK, (_RokObr ?? "").Replace("'", "''")));
            }
            catch
            {
            }
        }

        private void OpenData()
        {
            //sprawdzamy czy rozciac 5 dla tego jeżeli jst wartość  4
            DataTable gg = new DataTable();
            // Reads the unit's name for the header and its K45 flag, which sets the default l45 of
            // a new package.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa,K45 FROM fksJednKalk  WHERE JK={0}", _JK), out gg);
            if (gg.Rows.Count != 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)gg.Rows[0]["Nazwa"];
            }
            LOkr.Text = _OkrSpr;
            //jeżeli wybrano duymek z pustym UID
            Guid UID = System.Guid.NewGuid();
            if (_UID != System.Guid.Empty)
            {
                UID = _UID;
            }
            Boolean OK = false;

            #region Open Data
            //otwiera dane w data DataTable
            try
            {
                // All columns are read, including DataZatw, which decides below whether ch45 may
                // be changed.
                SqlCommand SelectCom = new SqlCommand(String.Format("select * from fktPaczki WHERE UID='{0}'", UID), CommonInfo.Conn);
                da = new SqlDataAdapter(SelectCom);
                // Adds key and column metadata to dt, which gives the MaxLength read for tbNazwa.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //insert and Update command
                SqlCommand InsCom = new SqlCommand(
                        @"INSERT INTO fktPaczki
                                                        (UID,NrPaczki,JK,OkrSpr,DataOtwarcia,Opis,BO,BZ,l45,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,0,@JK, @OkrSpr, @DataOtwarcia,@Opis,@BO,@BZ,@l45,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand UpdCom = new SqlCommand(
                        @"UPDATE fktPaczki
                                                        SET Opis=@Opis,BO=@BO, BZ=@BZ, l45=@l45, Aktualizacja=@Aktualizacja
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                #region InsCom ALLEd@s
                String LName = "UID";
                // Each parameter takes its value from the column of the same name in the row's
                // Current version when da.Update runs.
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.UniqueIdentifier)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;

                LName = "JK";
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.SmallInt)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;
                LName = "OkrSpr";
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.NVarChar)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;

                //Numer DataOtwarcia
                LName = "DataOtwarcia";
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.DateTime)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;
                LName = "Opis";
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.NVarChar)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;
                //Wskażnik BO
                LName = "BO";
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.Bit)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;
                //Wskażnik ZO
                LName = "BZ";
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.Bit)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;
                //Wskażnik 45
                LName = "l45";
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.Bit)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;

                LName = "Aktualizacja";
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.DateTime)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;
                LName = "Uzytkownik";
                InsCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.NVarChar)); InsCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; InsCom.Parameters["@" + LName].SourceColumn = LName;
                #endregion

                #region UpdCom ALLEd@s
                LName = "UID";
                UpdCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.UniqueIdentifier)); UpdCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; UpdCom.Parameters["@" + LName].SourceColumn = LName;
                LName = "Opis";
                UpdCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.NVarChar)); UpdCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; UpdCom.Parameters["@" + LName].SourceColumn = LName;
                //Wskażnik 45
                LName = "l45";
                UpdCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.Bit)); UpdCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; UpdCom.Parameters["@" + LName].SourceColumn = LName;

                LName = "BO";
                UpdCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.Bit)); UpdCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; UpdCom.Parameters["@" + LName].SourceColumn = LName;
                //Wskażnik ZO
                LName = "BZ";
                UpdCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.Bit)); UpdCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; UpdCom.Parameters["@" + LName].SourceColumn = LName;
                LName = "Aktualizacja";
                UpdCom.Parameters.Add(new SqlParameter("@" + LName, SqlDbType.DateTime)); UpdCom.Parameters["@" + LName].SourceVersion = DataRowVersion.Current; UpdCom.Parameters["@" + LName].SourceColumn = LName;
                #endregion

                da.InsertCommand = InsCom;
                da.UpdateCommand = UpdCom;
                // Runs the select through da.SelectCommand and puts the result into dt.
                da.Fill(dt);

                OK = true;
            }
            catch (Exception x)
            {
                // Any failure in building or filling is only shown; OK stays false, so nothing is
                // bound.
                MessageBox.Show(x.Message);
            }
            #endregion

            // If loading failed, drv is null and a later save returns without doing anything.
            if (OK == true)
            {
                #region Bind Data
                bs.DataSource = dt;

                // OnPropertyChanged writes every change straight into the row, so the values are
                // already there when SaveData runs.
                tbSymbol.DataBindings.Add("Text", bs, "NrPaczki", true, DataSourceUpdateMode.OnPropertyChanged);

                tbNazwa.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits typing to the column length taken from the schema.
                tbNazwa.MaxLength = dt.Columns["Opis"].MaxLength;

                chBO.DataBindings.Add("Checked", bs, "BO", true, DataSourceUpdateMode.OnPropertyChanged, null);
                chBZ.DataBindings.Add("Checked", bs, "BZ", true, DataSourceUpdateMode.OnPropertyChanged, null);
                ch45.DataBindings.Add("Checked", bs, "l45", true, DataSourceUpdateMode.OnPropertyChanged, null);

                // Read-only display fields bound without formatting options.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                //dla nowej transakcji
                if (_UID == System.Guid.Empty)
                {
                    // Adds a row to dt and makes it current; it stays a pending edit until
                    // bs.EndEdit in SaveData.
                    bs.AddNew();

                    drv = (DataRowView)(bs.Current);

                    drv["UID"] = UID;
                    drv["JK"] = _JK;
                    drv["OkrSpr"] = _OkrSpr;
                    drv["NrPaczki"] = 0;
                    drv["DataOtwarcia"] = System.DateTime.Now;
                    drv["BO"] = false;
                    drv["BZ"] = false;
                    drv["l45"] = false;
                    // A unit whose K45 is true starts new packages with l45 set; a missing unit
                    // row or null K45 leaves it false.
                    if (gg.Rows.Count != 0 && gg.Rows[0]["K45"] != System.DBNull.Value && ((bool)gg.Rows[0]["K45"] == true))
                    {
                        drv["l45"] = true;
                    }
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;

                    // Pushes the values set in code back to the bound controls, since they were
                    // written through drv and not through the controls (under Mono
                    // ResetCurrentItem does not refresh them).
                    bs.ResetBindings(false);

                    // A new package has only the placeholder number 0, so the field is hidden and
                    // the label says it is new.
                    tbSymbol.Visible = false;
                    LNrPaczki.Text = "Nowa paczka";

                    // l45 counts as off at load for a new row, so SaveData treats a set l45 as a
                    // change and runs K54.
                    tak5 = false;
                }
                //dla wybranego istniejącego wiersza
                else
                {
                    // If the UID is not found, bs.Current is null and a later save returns
                    // without doing anything.
                    drv = (DataRowView)(bs.Current);
                    if (drv == null) return;

                    // Once DataZatw holds a value the l45 flag can no longer be changed here.
                    if (drv["DataZatw"] != System.DBNull.Value)
                    {
                        ch45.Enabled = false;
                    }

                    if (drv["l45"] != System.DBNull.Value )
                    {
                        // Remembers the loaded flag for the off-to-on test in SaveData; a null
                        // leaves tak5 at its default false.
                        tak5 = (bool)drv["l45"];
                    }

                    // Keeps edits as one pending change until SaveData commits it; closing without
                    // saving writes nothing.
                    drv.BeginEdit();
                }
                #endregion
            }
        }

        /// <summary>
        /// Loading happens here and not in the constructor, so the controls exist before binding.
        /// </summary>
        private void F_Paczki_Add_Load(object sender, EventArgs e)
        {
            OpenData();

        }

        #region Accelerator
        /// <summary>
        /// Key presses reach this handler first because KeyPreview is on; keys found in the shared
        /// accelerator table are marked handled, others pass on to the focused control.
        /// </summary>
        private void F_Paczki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators a = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ak) == true)
            {
                a = (Accelerators)Parametry.accelHash[e.KeyData];
                // Only Exit and Save act here; other mapped accelerators are still marked handled.
                switch (a)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Same path as the Save accelerator.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The button skips validation and is the form's CancelButton, so Esc also closes without
        /// saving.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
    }
}
