/*
 * Adds and edits rows of fktTransmisjaBankCz_typCz, each pairing an Lp order number and a Zawarte
 * text with a payment type from czsTypyWplat. When the form is shown, it loads the payment types
 * into the combo. OpenData then fills a table through an adapter with hand-built insert and update
 * commands. Only after that are the controls bound to the shared BindingSource. An empty _UIDPoz
 * means add mode: each save writes the row, reloads the parent list and opens a fresh row
 * prefilled from the one just saved. In edit mode a save closes the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using lanroVio;
using norneVia;
namespace P88_FK
{
    public partial class F_TransCzCollectTyp_Add : Form
    {
        private FormSettingStore frmSettings;
        /// <summary>
        /// Parent list form; its LoadData is called after every successful save.
        /// </summary>
        private F_TransCzCollectTyp frmTransAlg;

        DataTable dtMag = null;
        DataTable dtRej = null;
        DataTable dtStrona = null;

        private string _RokObr = CommonInfo.CurrentStringContext2;
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private Guid _UIDPoz = Guid.Empty;      //jeśli 'Empty' to dodawanie
        /// <summary>
        /// UID of the last row saved in this session, Guid.Empty until a save succeeds; in add mode
        /// OpenData copies the next new row from it.
        /// </summary>
        private Guid _UIDclone = Guid.Empty;

        /// <summary>
        /// Shared state: da reads and writes dt, bs wraps dt for every control binding, and drv is
        /// the row being edited; OpenData replaces dt, da and drv on each call.
        /// </summary>
        DataTable dt = null;
        SqlDataAdapter da = null;
        BindingSource bs = new BindingSource();
        DataRowView drv = null;

        public F_TransCzCollectTyp_Add(F_TransCzCollectTyp fTransAlg, Int16 JK, String RokObr, Guid UIDPoz)
        {
            InitializeComponent();

            // These arguments replace the values the field initializers took from CommonInfo.
            _JK = JK;
            _RokObr = RokObr;
            _UIDPoz = UIDPoz;

            frmSettings = new FormSettingStore(this.Name);
            frmTransAlg = fTransAlg;
        }

        /// <summary>
        /// Read by the caller after the dialog closes: the UID of the last row saved in either
        /// mode, or Guid.Empty if nothing was saved.
        /// </summary>
        public Guid CurrUID
        {
            // clone
            get { return _UIDclone; }
        }

        #region Slowniki
        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource, so the list shows Opis and
        /// SelectedValue yields UID, which is what the UID_Typu binding in the Shown handler
        /// expects.
        /// </summary>
        private void Slowniki()
        {
            dtRej = new DataTable();
            CommonInfo.OpenSQLDataTable(@"SELECT * FROM czsTypyWplat ORDER BY Opis", out dtRej);
            cbTypWpl.DisplayMember = "Opis";
            cbTypWpl.ValueMember = "UID";
            cbTypWpl.DataSource = dtRej;
        }
        #endregion

        #region Otwieranie danych
        private void OpenData()
        {
            Boolean ok = false;
            try
            {
                dt = new DataTable();

                // With an empty _UIDPoz this matches only a row whose UID is the empty GUID, so in
                // add mode the query mostly gives dt its columns.
                SqlCommand select = new SqlCommand(String.Format("select * from fktTransmisjaBankCz_typCz WHERE UID='{0}'", _UIDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(select);
                // AddWithKey also loads key and column details such as MaxLength, which the Shown
                // handler copies to tbZawarte.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // The insert takes UID from the row itself, and OpenData fills that with
                // Guid.NewGuid, so the key is chosen here rather than by the database.
                SqlCommand insert = new SqlCommand(@"insert into fktTransmisjaBankCz_typCz (UID,Lp,Zawarte,UID_Typu,Aktualizacja,Uzytkownik)
                        Values (@UID,@Lp,@Zawarte,@UID_Typu, @Aktualizacja,@Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand update = new SqlCommand(@"Update fktTransmisjaBankCz_typCz SET Lp=@Lp,Zawarte=@Zawarte,UID_Typu=@UID_Typu,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter reads the current value of the same-named column at Update time;
                // insert and update get separate SqlParameter objects because one parameter cannot
                // belong to two commands.
                string param = "UID";
                insert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.UniqueIdentifier));
                insert.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insert.Parameters["@" + param].SourceColumn = param;

                param = "Lp";
                insert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.Int));
                insert.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insert.Parameters["@" + param].SourceColumn = param;

                param = "Zawarte";
                insert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                insert.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insert.Parameters["@" + param].SourceColumn = param;

                param = "UID_Typu";
                insert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.UniqueIdentifier));
                insert.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insert.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                insert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
                insert.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insert.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                insert.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                insert.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insert.Parameters["@" + param].SourceColumn = param;


                // The WHERE clause reads UID from the current version too; no control is bound to
                // UID, so it keeps the loaded value.
                param = "UID";
                update.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.UniqueIdentifier));
                update.Parameters["@" + param].SourceVersion = DataRowVersion.Current; update.Parameters["@" + param].SourceColumn = param;

                param = "Lp";
                update.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.Int));
                update.Parameters["@" + param].SourceVersion = DataRowVersion.Current; update.Parameters["@" + param].SourceColumn = param;

                param = "Zawarte";
                update.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                update.Parameters["@" + param].SourceVersion = DataRowVersion.Current; update.Parameters["@" + param].SourceColumn = param;

                param = "UID_Typu";
                update.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.UniqueIdentifier));
                update.Parameters["@" + param].SourceVersion = DataRowVersion.Current; update.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                update.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
                update.Parameters["@" + param].SourceVersion = DataRowVersion.Current; update.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                update.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                update.Parameters["@" + param].SourceVersion = DataRowVersion.Current; update.Parameters["@" + param].SourceColumn = param;

                da.InsertCommand = insert;
                da.UpdateCommand = update;

                da.Fill(dt);
                ok = true;
            }
            catch (Exception e)
            {
                // On failure ok stays false and the filling block below is skipped, so bs keeps
                // whatever source it had.
                MessageBox.Show(e.Message);
            }

            #region Wypełnienie kontrolek danymi

            if (ok)
            {
                bs.DataSource = dt;

                //Utworzenie nowego wiersza lub edycja istniejącego rekordu
                if (_UIDPoz == Guid.Empty)
                {
                    //Dodanie nowej pozycji
                    bs.AddNew();
                    // AddNew appends a row to dt through the binding source and makes it Current.
                    drv = (DataRowView)bs.Current;
                    drv["UID"] = Guid.NewGuid();

                    DataTable dtClone = new DataTable();
                    // Empty _UIDclone means nothing has been saved yet, so only Lp is proposed;
                    // otherwise the new row copies the row just saved.
                    if (_UIDclone == Guid.Empty)
                    {
                        // Example: if the highest Lp is 7, the new row gets 8; with no rows or a
                        // null Lp, lp stays empty and tbLp validation forces an entry.
                        CommonInfo.OpenSQLDataTable("SELECT TOP 1 Lp FROM fktTransmisjaBankCz_typCz ORDER BY Lp DESC", out dtClone);
                        if (dtClone.Rows.Count > 0 && dtClone.Rows[0]["Lp"] != System.DBNull.Value)
                        {
                            // "lp" finds the Lp column because DataTable column lookup ignores
                            // case when there is no exact match.
                            drv["lp"] = (int)dtClone.Rows[0]["Lp"] + 1;
                        }
                    }
                    else
                    {
                        // Example: after saving a row with Lp 8, the next row gets Lp 9 and the
                        // same Zawarte and UID_Typu.
                        CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fktTransmisjaBankCz_typCz WHERE UID='{0}'", _UIDclone), out dtClone);
                        if (dtClone.Rows.Count > 0)
                        {
                            if (dtClone.Rows[0]["Lp"] != System.DBNull.Value)
                            {
                                drv["lp"] = (int)dtClone.Rows[0]["Lp"] + 1;
                            }

                            if (dtClone.Rows[0]["Zawarte"] != System.DBNull.Value)
                            {
                                drv["Zawarte"] = (string)dtClone.Rows[0]["Zawarte"];
                            }

                            if (dtClone.Rows[0]["UID_Typu"] != System.DBNull.Value)
                            {
                                drv["UID_Typu"] = (Guid)dtClone.Rows[0]["UID_Typu"];
                            }
                        }
                    }

                    // These show in the read-only bottom fields; SaveData stamps them again at
                    // save time.
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    // The fields were set on the row view directly, so the bound controls must be
                    // refreshed to show them (after a save the bindings already exist; under Mono
                    // ResetCurrentItem does not refresh them).
                    bs.ResetBindings(false);
                }
                else
                {
                    // Edit mode works on the fetched row; BeginEdit holds changes until bs.EndEdit
                    // in SaveData.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                } //else NewRecord
            } //if ok
            #endregion
        }
        #endregion

        #region Zapisywanie danych
        private void SaveData()
        {
            // ValidateChildren runs Validating on every enabled child, so an empty tbLp fails here
            // even if it never had focus; AutoValidate lets focus leave an invalid field, so this
            // is where saving is actually blocked.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamped again so the stored user and time are those of the save, not of
                        // opening.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending bound values into the DataRow; da.Update
                        // then runs the insert for an added row or the update for a modified one.
                        bs.EndEdit();
                        da.Update(dt);


                        // The saved UID goes to the parent's LoadData and becomes the source that
                        // the next new row copies.
                        if (_UIDPoz == Guid.Empty)
                            _UIDclone = (Guid)drv["UID"];
                        else
                            _UIDclone = _UIDPoz;

                        frmTransAlg.LoadData(_UIDclone);

                        #region Dodawanie nowego rekordu, wyzerowanie zmiennych, pobranie nowego Max+1
                        if (_UIDPoz == Guid.Empty)
                        {
                            // Add mode stays open: OpenData builds a new table and a prefilled
                            // row, and the existing bindings on bs show it without being added
                            // again.
                            OpenData();
                            tbLp.Focus();
                        }
                        else
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        #endregion
                    }
                    catch (SqlException e)
                    {
                        // Only SqlException is handled; the form stays open so the user can
                        // correct the data and save again.
                        CommonInfo.SQLErrorHandlerMsg(e);
                    }
                }
            }
            else
            {
                // The error icon on the failing field was already set by its Validating handler.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Zdarzenia przycisków
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off and is the CancelButton, so closing is not blocked by
        /// an empty Lp; unsaved edits are not written.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Zdarzenia okna
        private void F_TransCzCollectTyp_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keydata = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            // KeyPreview lets the form see keys first; any mapped key is marked handled, including
            // Search, which does nothing here.
            if (Parametry.accelHash.ContainsKey(keydata))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Search:
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                }
                e.Handled = true;
            }
        }

        private void F_TransCzCollectTyp_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();
            OpenData();

            // Bindings are added once, after OpenData has set bs.DataSource; OnPropertyChanged
            // writes each edit into the row, and "N0" shows Lp as a whole number.
            tbLp.DataBindings.Add("Text", bs, "lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");

            tbZawarte.DataBindings.Add("Text", bs, "Zawarte", true, DataSourceUpdateMode.OnPropertyChanged);
            // This replaces the designer's limit of 30 with the column length read through
            // AddWithKey.
            tbZawarte.MaxLength = dt.Columns["Zawarte"].MaxLength;

            cbTypWpl.DataBindings.Add("SelectedValue", bs, "UID_Typu", true, DataSourceUpdateMode.OnPropertyChanged);

            // These two are display only; both fields are read-only and show the values stamped on
            // the row.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        }
        #endregion

        #region Zdarzenia pól
        #region Walidacja Lp
        /// <summary>
        /// Runs only after Validating passed, so it clears the icon set for an empty field.
        /// </summary>
        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            // Only an empty box fails; cancelling marks the field invalid, and ValidateChildren in
            // SaveData gets the same result.
            e.Cancel = tbLp.TextLength == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
            }
        }

        #endregion

        #endregion
    }
}
