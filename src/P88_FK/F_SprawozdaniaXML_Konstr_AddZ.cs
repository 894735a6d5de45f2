/*
 * Edits one fkrZest_z row: a sign, a statement number, a row, a column and an optional period.
 * Load runs first: it sets the header from the mode and reads the parent fkrZest row to show its
 * number and name. Shown then calls OpenData, which builds the adapter and its insert and update
 * commands, fills dt with the row keyed by _UID, and either appends a new row (add mode) or starts
 * editing the loaded one before binding the controls through bs. SaveData validates, stamps user
 * and time, commits the pending edit and writes dt back with da.Update, closing with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML_Konstr_AddZ : Form
    {
        /// <summary>
        /// Row being edited, set only in OpenData; stays null if loading failed or the form was
        /// never shown, and SaveData then returns without doing anything.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Built in OpenData; Update sends Added rows through InsertCommand and Modified rows
        /// through UpdateCommand.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Key of the fkrZest_z row: in edit mode it selects the row to load, in add mode it
        /// becomes the new row's UID.
        /// </summary>
        private Guid _UID;
        /// <summary>
        /// Key of the parent fkrZest row, written to UID_fkrZest for a new row and used in Load to
        /// read the header data.
        /// </summary>
        private Guid _UIDlp;
        private int _Spr;
        /// <summary>
        /// Start from the current context; Load overwrites this and _JK when the parent row is
        /// found.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// True opens the form in add mode, false in edit mode; chooses the header text and the row
        /// handling in OpenData.
        /// </summary>
        private bool _AddPoz;


        /// <summary>
        /// Controls bind to dt through this source, so bs.Current is the row the fields show and
        /// bs.EndEdit commits it.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Only stores the arguments; no database access happens until the form is loaded and
        /// shown.
        /// </summary>
        public F_SprawozdaniaXML_Konstr_AddZ(Guid UIDlp, Guid UIDPoz, int Spr, bool AddPoz)
        {
            InitializeComponent();
            _UIDlp = UIDlp;
            _UID = UIDPoz;
            _Spr = Spr;
            _AddPoz = AddPoz;



        }

        private void SaveData()
        {
            if (drv == null) return;
            // ValidateChildren runs the Validating handlers of enabled controls and is false if
            // any cancels; only tbZest, tbWiersz and tbKolumna have such handlers, so an empty
            // period passes.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamped before EndEdit so the values are part of the committed row that
                        // the commands read.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the row opened by AddNew or BeginEdit; without it the row keeps
                        // no Current values to send and Update writes nothing for it.
                        bs.EndEdit();
                        // On an SqlException the form stays open with the row still pending in dt,
                        // so the user can correct and save again.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
            }
        }

        private void OpenData()
        {
            bool flaga = false;
            try
            {
                // Values 1 to 6 set the statement caption; any other value leaves the designer
                // text in lSpr.
                switch (_Spr)
                {
                    case 1:
                        lSpr.Text = "1. Bilans";
                        break;
                    case 2:
                        lSpr.Text = "2. Rachunek zysków i strat (wariant kalkulacyjny)";
                        break;
                    case 3:
                        lSpr.Text = "3. Rachunek zysków i strat (wariant porównawczy)";
                        break;
                    case 4:
                        lSpr.Text = "4. Rachunek przepływów pieniężnych (metoda pośrednia)";
                        break;
                    case 5:
                        lSpr.Text = "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)";
                        break;
                    case 6:
                        lSpr.Text = "6. Zestawienie zmian w kapitale (funduszu) własnym";
                        break;

                }

                String SQL = String.Format("select * from  fkrZest_z WHERE UID='{0}'", _UID);

                SqlCommand adpcmd = new SqlCommand(SQL, lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(adpcmd);
                // AddWithKey makes Fill load key and column schema, including the string MaxLength
                // later read for Znak.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Both commands use the select's connection, so all three statements run on the
                // shared connection.
                var insertCommand = new SqlCommand(@"INSERT INTO fkrZest_z (UID,UID_fkrZest,Znak,Zestawienie,Wiersz,Kolumna,Okres,Aktualizacja,Uzytkownik)
                                                       Values (@UID,@UID_fkrZest,@Znak,@Zestawienie,@Wiersz,@Kolumna,@Okres,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                var updateCommand = new SqlCommand(@"UPDATE fkrZest_z 
                                                        SET Znak=@Znak,Zestawienie=@Zestawienie,Wiersz=@Wiersz,Kolumna=@Kolumna,Okres=@Okres,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);


                // Each parameter is tied to a dt column by SourceColumn with the Current version,
                // so Update fills it per row from the edited values.
                String csName = "UID";
                insertCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "UID_fkrZest";
                insertCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Znak";
                insertCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Zestawienie";
                insertCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.Int));
                insertCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Wiersz";
                insertCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + csName].SourceColumn = csName;


                csName = "Kolumna";
                insertCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Okres";
                insertCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.Int));
                insertCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + csName].SourceColumn = csName;



                // The update finds the row by UID, which no control edits, so its current value
                // matches the stored key.
                csName = "UID";
                updateCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Znak";
                updateCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Zestawienie";
                updateCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.Int));
                updateCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Wiersz";
                updateCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Kolumna";
                updateCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Okres";
                updateCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.Int));
                updateCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + csName].SourceColumn = csName;

                csName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + csName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + csName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + csName].SourceColumn = csName;




                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // flaga becomes true only if every step above succeeded; on any exception the
                // message is shown, nothing is bound and drv stays null.
                da.Fill(dt);
                flaga = true;

            }
            catch (Exception e) { MessageBox.Show(e.Message); }

            if (flaga)
            {
                bs.DataSource = dt;
                // In add mode AddNew appends a detached row; the keys and the default sign "+" are
                // set here because no control edits UID or UID_fkrZest.
                if (_AddPoz)
                {
                    bs.AddNew();
                    drv = ((DataRowView)bs.Current);
                    drv["UID"] = _UID;
                    drv["UID_fkrZest"] = _UIDlp;
                    drv["Znak"] = "+";
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                }
                else
                {
                    // In edit mode the loaded row is put into edit state so changes stay pending
                    // until EndEdit in SaveData or are discarded if the form closes without
                    // saving.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();

                }

                // OnPropertyChanged pushes each change straight into the row, and formatting
                // converts the text to the column types; the two audit fields use the default
                // binding and are disabled in the designer.
                tbZnak.DataBindings.Add("Text", bs, "Znak", true, DataSourceUpdateMode.OnPropertyChanged);
                tbZnak.MaxLength = dt.Columns["Znak"].MaxLength;
                tbZest.DataBindings.Add("Text", bs, "Zestawienie", true, DataSourceUpdateMode.OnPropertyChanged);
                tbWiersz.DataBindings.Add("Text", bs, "Wiersz", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKolumna.DataBindings.Add("Text", bs, "Kolumna", true, DataSourceUpdateMode.OnPropertyChanged);
                tbOkres.DataBindings.Add("Text", bs, "Okres", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            }
        }







        /// <summary>
        /// Runs before Shown, so the header and the parent data are set before OpenData binds any
        /// fields.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddZ_Load(object sender, EventArgs e)
        {
            if (_AddPoz)
            {
                lNapis.Text = "Algorytm - SUMA POZYCJI INNYCH ZESTAWIEŃ - dodawanie";
            }
            else
            {
                lNapis.Text = "Algorytm - SUMA POZYCJI INNYCH ZESTAWIEŃ - edycja";
            }
            DataTable qr = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT Lp,Nazwa,JK,RokObr FROM fkrZest  WHERE UID='{0}'", _UIDlp), out qr);
            // If the parent row is missing, the name label keeps its designer text and _JK and
            // _RokObr keep their context values.
            if (qr.Rows.Count > 0)
            {
                // The casts expect JK and Lp as smallint and RokObr as a string; e.g. Lp 3 with
                // Nazwa "Aktywa" shows "3  Aktywa".
                _JK = (Int16)qr.Rows[0]["JK"];
                _RokObr = (string)qr.Rows[0]["RokObr"];
                LNazwa.Text = ((Int16)qr.Rows[0]["Lp"]).ToString() + "  " + (string)qr.Rows[0]["Nazwa"];
            }

        }

        /// <summary>
        /// Loading data here rather than in Load means the form is already visible while the query
        /// runs and any error message appears over it.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddZ_Shown(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees keys before the focused control; a
        /// registered accelerator is marked handled even when it is neither Exit nor Save.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddZ_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accel = lanroVio.Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                accel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the error icon once the field passes validation.
        /// </summary>
        private void tbZest_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)tbZest, string.Empty);
        }

        /// <summary>
        /// An empty field cancels validation and shows the icon; since the designer sets
        /// AutoValidate to EnableAllowFocusChange, focus can still move, and the check is repeated
        /// by ValidateChildren in SaveData.
        /// </summary>
        private void tbZest_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbZest.TextLength == 0)
            {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                errorProv.SetError((Control)tbZest, "Zestawinie musi być podane");
            }
        }

        private void tbWiersz_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)tbWiersz, string.Empty);
        }

        /// <summary>
        /// Same rule as for the statement number: the row must not be empty.
        /// </summary>
        private void tbWiersz_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbWiersz.TextLength == 0)
            {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                errorProv.SetError((Control)tbWiersz, "Wiersz musi być podany");
            }

        }

        private void tbKolumna_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)tbKolumna, string.Empty);
        }

        /// <summary>
        /// Same rule: the column must not be empty; the digits-only setting in the designer limits
        /// what can be typed.
        /// </summary>
        private void tbKolumna_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKolumna.TextLength == 0)
            {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                errorProv.SetError((Control)tbKolumna, "Kolumna musi być podany");
            }

        }
    }
}
