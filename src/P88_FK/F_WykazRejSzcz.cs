/*
 * Edits one row of fksGrupyRej, a register group keyed by GRej, and lists the fksWykazRej rows
 * that share that key. LoadData fills a one-row table through an adapter that carries insert and
 * update commands; an empty group symbol starts a new row and keeps the detail panel disabled,
 * otherwise the detail list is loaded. Detail rows are added or edited in a separate dialog and
 * then reloaded, while deletion goes through the detail adapter's delete command. Saving the
 * header validates the controls, writes the row, copies the saved symbol into _GR and calls
 * LoadData again, so a new group switches to edit mode. The Load event must run OpenSlowniki and
 * LoadData before binding controls, because the bindings read bs and MaxLength reads dt's schema.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;


namespace P88_FK
{
    public partial class F_WykazRejSzcz : Form
    {
        /// <summary>
        /// Settings store keyed by the form's name; applied in the Shown handler and saved when the
        /// form closes.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Group symbol being edited; empty means a new group. It is refreshed from the saved row
        /// in SaveHdrData and btnExitForm_Click.
        /// </summary>
        private string _GR = string.Empty;

        /// <summary>
        /// Header adapter, rebuilt on every LoadData call; the detail adapter is rebuilt on every
        /// LoadDetailData call and only carries a delete command.
        /// </summary>
        private SqlDataAdapter da;
        private SqlDataAdapter daDetail;

        /// <summary>
        /// Header controls bind to this one BindingSource, so they keep working after LoadData
        /// swaps in a new DataTable as its data source.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        /// <summary>
        /// Both are replaced on each LoadDetailData call, which is why that method rebinds the grid
        /// and the navigator at its end.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();

        /// <summary>
        /// Current header row; SaveHdrData and btnExitForm_Click read GRej from it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Lookup rows for the type combo, filled by OpenSlowniki.
        /// </summary>
        private DataTable dtTyp;


        public F_WykazRejSzcz(string GR)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because that is where this.Name gets the value used
            // as the settings key.
            frmSettings = new lanroVio.FormSettingStore(this.Name);

            _GR = GR;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // With auto-generation off, only the designer columns appear, each matched to a table
            // column by its DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            dgcdetVatZapl.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            dgcdetSA.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcdetOO.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcdetZal.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcdetStawkaVAT.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }


        // Public methods -----------------------------------------------------------------------------------
        public void LoadData(int idPozycji)
        {
            // Binding only happens when the fill succeeds, so a failed query leaves bs on its
            // previous table.
            bool ok = false;
            dt = new DataTable();
            try
            {
                SqlCommand sc = new SqlCommand("SELECT * FROM fksGrupyRej WHERE GRej=@GRej", lanroVio.CommonInfo.Conn);
                // A null symbol is sent as DBNull; for a new group the branch below adds a row
                // whatever the query returns.
                sc.Parameters.AddWithValue("@GRej", (object)_GR ?? DBNull.Value);
                da = new SqlDataAdapter(sc);

                //Update command:
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Inserts and updates use the select command's connection. Each parameter takes
                // its value from the row column named in SourceColumn when da.Update runs.
                SqlCommand newCommand = new SqlCommand("insert into fksGrupyRej   (GRej,Nazwa,Typ, WskVAT, Aktualizacja, Uzytkownik)\r\n                                                        VALUES  (@GRej, @Nazwa, @Typ, @WskVAT, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // Rows are matched on GRej, so an existing group's symbol cannot be changed
                // through this command; LoadData makes tbGRej read-only in that case.
                SqlCommand updateCommand = new SqlCommand("update fksGrupyRej  SET Nazwa=@Nazwa,Typ=@Typ,WskVAT=@WskVAT,Aktualizacja=@Aktualizacja WHERE GRej=@GRej", da.SelectCommand.Connection);

                string colName;

                colName = "GRej";
                newCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                newCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                newCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Typ";
                newCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                newCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                newCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "WskVAT";
                newCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Bit));
                newCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                newCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Nazwa";
                newCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                newCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                newCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                // Aktualizacja is sent as text, matching the day-month-four-digit-year string
                // written for new rows.
                newCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Char));
                newCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                newCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                newCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                newCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                newCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "GRej";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Typ";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "WskVAT";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Bit));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Char));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                da.InsertCommand = newCommand;
                da.UpdateCommand = updateCommand;

                // With AddWithKey the fill also loads key and column lengths, which the Load
                // handler copies into the text boxes' MaxLength.
                da.Fill(dt);
                ok = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (ok)
            {
                bs.DataSource = dt;
                // New group: add a blank row, let the symbol be typed, and disable the detail
                // panel because no saved group exists yet to attach registers to. The defaults are
                // VAT flag on, the logged-in user and today's date; ResetCurrentItem pushes them
                // to the bound controls.
                if (_GR == String.Empty)
                {
                    bs.AddNew();
                    tbGRej.ReadOnly = false;
                    panSzcz.Enabled = false;
                    drv = (DataRowView)bs.Current;
                    drv["WskVat"] = 1;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now.ToString("dd-MM-yyyy");
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Existing group: the first row found becomes the edited row, and its
                    // registers are loaded with idPozycji selected if present.
                    drv = (DataRowView)bs.Current;
                    tbGRej.ReadOnly = true;
                    panSzcz.Enabled = true;
                    LoadDetailData(_GR, idPozycji);
                    // Puts the row in edit mode; SaveHdrData commits it with bs.EndEdit before
                    // da.Update.
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }
            }
        }

        private void LoadDetailData(string Gr, int IDPoz)
        {
            bool ok = false;
            // Fresh table and binding source on every call, so a filter set by FilterIt is dropped
            // whenever the list reloads.
            dtDetail = new DataTable();
            bsDetail = new BindingSource();
            try
            {
                SqlCommand sc = new SqlCommand("select * from fksWykazRej WHERE GRej=@GRej ORDER BY NRej", lanroVio.CommonInfo.Conn);
                sc.Parameters.AddWithValue("@GRej", (object)Gr ?? DBNull.Value);
                daDetail = new SqlDataAdapter(sc);

                //Update command:
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Rows are deleted by NRej alone.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM fksWykazRej WHERE(NRej=@NRej)", lanroVio.CommonInfo.Conn);

                daDetail.DeleteCommand = deleteCommand;

                string colName;

                colName = "NRej";
                deleteCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                deleteCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + colName].SourceColumn = colName;

                daDetail.Fill(dtDetail);
                ok = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (ok)
            {
                bsDetail.DataSource = dtDetail;
                // -1 means no row to select; if Find does not locate the number, the position
                // stays on the first row.
                if (IDPoz != -1)
                {
                    int pos = bsDetail.Find("NRej", IDPoz);
                    if (pos >= 0)
                    {
                        bsDetail.Position = pos;
                    }
                }
            }
            // Rebinding runs even after a failed fill, so the grid and navigator always point to
            // the newest binding source.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }

        private void OpenSlowniki()
        {
            dtTyp = new DataTable();
            // The combo shows Nazwa and stores Typ; the Load handler binds SelectedValue to the
            // header's Typ, so this list must exist first.
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM dbo.Fn_fkTypyRej()", out dtTyp);

            cbTyp.DisplayMember = "Nazwa";
            cbTyp.ValueMember = "Typ";
            cbTyp.DataSource = dtTyp;
        }

        // Routines -----------------------------------------------------------------------------------------
        private void AddEdit(bool addNew)
        {
            // The panel is disabled for an unsaved new group; this also stops the keyboard path,
            // which does not go through the toolbar.
            if (!panSzcz.Enabled)
            {
                return;
            }

            // -1 tells the dialog to add a register; when editing, the current row's number is
            // passed instead. The cast needs NRej to hold an int.
            int nRej = -1;
            DataRowView drv = (DataRowView)bsDetail.Current;
            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }
                nRej = (int)drv["NRej"];
            }

            using (F_WykazRejSzcz_Add D = new F_WykazRejSzcz_Add(_GR, nRej))
            {
                // Only an OK result reloads the list, passing the dialog's CurrID as the row to
                // select.
                if (D.ShowDialog() == DialogResult.OK)
                {
                    LoadDetailData(_GR, D.CurrID);
                }
            }
        }

        private void DeleteIt()
        {
            // For a new group bsDetail has no data source yet, so Current is null and nothing is
            // deleted.
            if ((DataRowView)bsDetail.Current != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję zamówienia?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // RemoveCurrent only marks the row deleted; SaveData then sends the delete
                    // through daDetail and reloads.
                    bsDetail.RemoveCurrent();
                    SaveData();
                }
            }
        }

        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm frm = new lanroVio.F_FilterBuilderForm();
            // Only the register name can be filtered; "S" is the type code passed for that field.
            // The builder's result becomes the detail list's filter.
            frm.Fields4Filter = new string[] { "Nazwa rejestru" };
            frm.FieldsNames = new string[] { "Nazwa" };
            frm.Fields4FilterType = new string[] { "S" };
            frm.DefaultField = "Nazwa";
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();
            bsDetail.Filter = frm.GetFiter();
        }

        private string SaveData()
        {
            try
            {
                // Validate and EndEdit commit pending edits before the adapter writes the table's
                // changes.
                this.Validate();
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
                // Reload with -1, so the selection returns to the first row; focus goes to the
                // grid, or to the symbol box if the list is empty.
                LoadDetailData(_GR, -1);
                if (dgMain.Rows.Count > 0)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbGRej.Focus();
                }
                return String.Empty;
            }
            catch (SqlException ex)
            {
                // After a database error the list is reloaded from the database, dropping the
                // pending change; the message is returned, and an empty string means success.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData(_GR, -1);
                return ex.Message;
            }
        }

        private void PrintIt()
        {
            DataRowView currentRecord = (DataRowView)bs.Current;
        }

        // Button handling ----------------------------------------------------------------------------------
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        //Form events
        private void F_SchematySzcz_Shown(object sender, EventArgs e)
        {
            // When this rights check returns true, the save button and the add, edit and delete
            // buttons are disabled.
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            frmSettings.ApplySettings(this);
            if (_GR == String.Empty)
            {
                tbGRej.Focus();
            }
            else
            {
                // dgMain.CanFocus is false while the grid cannot take focus, for example when it
                // is not visible, and focus then goes to the name box.
                if (dgMain.CanFocus)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbNazwa.Focus();
                }
            }
        }

        private void F_SchematySzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before the focused control.
        /// </summary>
        private void F_SchematySzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey accKey = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators keyName = lanroVio.Accelerators.Unspecified;

            // The pressed keys are looked up in the shared accelerator table; any mapped key is
            // marked handled, even one with no action, so it never reaches the focused control.
            if (lanroVio.Parametry.accelHash.ContainsKey(accKey))
            {
                keyName = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (keyName)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;

                    case lanroVio.Accelerators.Insert:
                        AddEdit(true);
                        break;

                    case lanroVio.Accelerators.Edit:
                        AddEdit(false);
                        break;

                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;

                    case lanroVio.Accelerators.Print:
                        PrintIt();
                        break;

                    case lanroVio.Accelerators.Refresh:
                        break;

                    case lanroVio.Accelerators.Filter:
                        break;

                    case lanroVio.Accelerators.Search:
                        break;
                }

                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }

        private void btnExitForm_Click(object sender, EventArgs e)
        {
            // The exit button has CausesValidation off, so the form can close with invalid fields;
            // a symbol typed for an unsaved group is still handed to the list.
            if (drv["GRej"] != DBNull.Value)
            {
                _GR = (string)drv["GRej"];
            }

            // If the group list form is open, it reloads with this symbol before this form closes.
            F_WykazRej frm = (F_WykazRej)lanroVio.CommonInfo.FindFormOpen("F_WykazRej");
            if (frm != null)
            {
                frm.LoadData(_GR, false);
            }
            this.Close();
        }

        private void SaveHdrData()
        {
            // ValidateChildren runs the Validating handlers of the enabled controls, so an empty
            // symbol, an empty name or no chosen type stops the save with a message.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    // The button stays disabled while the write runs, which blocks a second click,
                    // and is re-enabled after success or a database error.
                    btnSaveHdrData.Enabled = false;

                    try
                    {
                        this.bs.EndEdit();
                        this.da.Update(this.dt);

                        // For a new group this is the symbol just typed; the LoadData call below
                        // then takes the edit branch and enables the detail panel.
                        if (drv["GRej"] != DBNull.Value)
                        {
                            _GR = (string)drv["GRej"];
                        }

                        // Keeps the selected register number so LoadData can select the same row
                        // again; -1 when the list is empty.
                        int RejNo = -1;
                        if (bsDetail.Count != 0)
                        {
                            DataRowView detrecord = (DataRowView)bsDetail.Current;

                            if (detrecord["NRej"] != DBNull.Value)
                            {
                                RejNo = Convert.ToInt32(detrecord["NRej"]);
                            }
                        }
                        LoadData(RejNo);
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                    btnSaveHdrData.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
            }
        }

        private void F_SchematySzcz_Load(object sender, EventArgs e)
        {
            OpenSlowniki();
            // Must run before the bindings below, which need bs's data source and dt's column
            // schema.
            LoadData(-1);

            // Data Bindings
            this.tbGRej.DataBindings.Add("Text", bs, "GRej", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbGRej.MaxLength = dt.Columns["GRej"].MaxLength;

            this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            // OnPropertyChanged writes each edit to the row at once, rather than when the control
            // loses focus.
            this.chbWskVat.DataBindings.Add("Checked", bs, "WskVat", true, DataSourceUpdateMode.OnPropertyChanged, null);

            this.cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);


            // The audit fields use default bindings and read-only boxes, so the user never edits
            // them here.
            this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AddEdit(false);
        }

        private void cbTyp_Validating(object sender, CancelEventArgs e)
        {
            // SelectedItem is null when no type is chosen.
            e.Cancel = cbTyp.SelectedItem == null;

            if (e.Cancel)
            {
                // The form's AutoValidate setting lets focus leave even when validation cancels;
                // the error icon stays until the Validated handler clears it.
                this.errorProv.SetError(cbTyp, "Typ rejestru musi być wybrany");
            }
        }

        private void cbTyp_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(cbTyp, String.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Whitespace counts as text, so only a completely empty name is rejected.
            e.Cancel = (tbNazwa.TextLength == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNazwa, "Nazwa grupy rejestru musi być wpisana");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNazwa, String.Empty);
        }

        private void tbGRej_Validating(object sender, CancelEventArgs e)
        {
            // The symbol is checked the same way; its length is limited by MaxLength, taken from
            // the table schema in the Load handler.
            e.Cancel = (tbGRej.TextLength == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbGRej, "Symbol grupy rejestru musi być wpisany");
            }
        }

        private void tbGRej_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbGRej, String.Empty);
        }
    }
}
