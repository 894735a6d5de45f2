/*
 * Edits one posting scheme: a header row in fksAutomaty keyed by the symbol SK, and its detail
 * lines in fksAutomatySzcz. On Load the two register lists are filled, LoadData reads the header
 * into dt through bs, and the header controls are bound to bs. LoadDetailData then fills the grid
 * and navigator from dtDetail through bsDetail. An empty _SK means a new scheme: the detail panel
 * stays disabled until SaveHdrData inserts the header and reloads it as an existing one. Detail
 * lines are added and edited in F_SchematyKsSzcz_Add; this form only deletes them, through
 * SaveData. After each save or close, an open F_SchematyKs list is reloaded at this symbol.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;


namespace P88_FK
{
    public partial class F_SchematyKsSzcz : Form
    {
        #region Locals
        /// <summary>
        /// Header binding source. The header controls stay bound to it while LoadData swaps its
        /// DataSource for a fresh dt.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Header adapter. Its Insert and Update commands are rebuilt on every LoadData call, and
        /// SaveHdrData uses them.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Register lists for cbRej and cbRejP. Each combo gets its own table, so the two
        /// selections do not share a position.
        /// </summary>
        private DataTable dtR;
        private DataTable dtRp;
        #endregion
        #region locals szczegoly
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Detail adapter. It has a select and a delete command only, so SaveData can only push
        /// deletions.
        /// </summary>
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Current header row. LoadData sets it, and cbRejP_KeyDown, SaveHdrData and FormClosing
        /// read it.
        /// </summary>
        private DataRowView drv;
        #endregion
        private short _JK;
        /// <summary>
        /// Symbol of the scheme being edited. An empty string selects the new-scheme path in
        /// LoadData and Shown.
        /// </summary>
        private string _SK = string.Empty;

        public F_SchematyKsSzcz(string SK)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            _SK = SK;
            // Company context as a short. LoadDetailData reads the same context itself rather than
            // this field.
            _JK = (short) lanroVio.CommonInfo.CurrentIDContext;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;

            this.dgcdetROR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetStrona1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Reads the header for _SK and wires its adapter. idPozycji is passed to LoadDetailData,
        /// which selects that detail line when present. On a load error the message is shown and bs
        /// is left as it was.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            bool loadOK = false;
            dt = new DataTable();
            try
            {
                SqlCommand cmdSel = new SqlCommand("SELECT * FROM fksAutomaty WHERE SK=@SK"
                                                        ,CommonInfo.Conn);
                // A null symbol is sent as an empty string. For a new scheme the select therefore
                // returns no rows, leaving dt with just the schema.
                cmdSel.Parameters.AddWithValue("@SK", _SK ?? string.Empty);
                da = new SqlDataAdapter(cmdSel);
                // AddWithKey brings the primary key and column lengths. F_SchematyKsSzcz_Load
                // relies on them for tbSymbol and tbNazwa MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO fksAutomaty  (SK,Nazwa,NRej,NRejP,BezRejestru,BezRejestruWW,Sumowac,Aktualizacja, Uzytkownik)
                                                        VALUES  (@SK, @Nazwa,@NRej,@NRejP,@BezRejestru,@BezRejestruWW,@Sumowac,@Aktualizacja,@Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE fksAutomaty SET Nazwa=@Nazwa,NRej=@NRej,NRejP=@NRejP,BezRejestru=@BezRejestru,BezRejestruWW=@BezRejestruWW,
                                Sumowac=@Sumowac,Aktualizacja=@Aktualizacja WHERE SK=@SK", da.SelectCommand.Connection);

                // Add the parameters for the InsertCommand.
                string auxNAmeP = @"SK";
                // Each parameter is bound by SourceColumn to the same-named column and takes the
                // row's current value. Renaming a column means changing the SQL text, the
                // parameter and the grid binding together.
                cmdInsert.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = @"Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "NRej";
                cmdInsert.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Int));
                cmdInsert.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "NRejP";
                cmdInsert.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Int));
                cmdInsert.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "BezRejestru";
                cmdInsert.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Bit));
                cmdInsert.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "BezRejestruWW";
                cmdInsert.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Bit));
                cmdInsert.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "Sumowac";
                cmdInsert.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Bit));
                cmdInsert.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;

                // Add the parameters for the UpdateCommand.
                auxNAmeP = @"SK";
                // UPDATE locates the row by SK. This is why tbSymbol is made read-only once the
                // scheme exists.
                cmdUpdate.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.NVarChar ));
                cmdUpdate.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = @"Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.NVarChar ));
                cmdUpdate.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "NRej";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Int));
                cmdUpdate.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "NRejP";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Int));
                cmdUpdate.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "BezRejestru";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "BezRejestruWW";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "Sumowac";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;
                auxNAmeP = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;

                // Assign the SqlCommand objects to the data adapter.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                loadOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (loadOK)
            {
                bs.DataSource = dt;
                // New scheme: one blank row gets defaults so the check boxes bind to 0 rather than
                // DBNull. Details stay disabled because no header exists yet to own them.
                if (_SK == string.Empty)
                {
                    bs.AddNew();
                    panSzcz.Enabled = false;
                    drv = (DataRowView)bs.Current;

                    drv["BezRejestru"] = 0;
                    drv["BezRejestruWW"] = 0;
                    drv["Sumowac"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Pushes the defaults into the bound controls. The method returns without
                    // BeginEdit, so the new row stays Added until SaveHdrData runs bs.EndEdit.
                    bs.ResetCurrentItem();
                    return;
                }
                drv = (DataRowView)bs.Current;
                panSzcz.Enabled = true;
                // The symbol is the key used by UPDATE and by the detail query, so it cannot
                // change after the insert.
                tbSymbol.ReadOnly = true;

                LoadDetailData(_SK, idPozycji);

                // Opens an edit on the row so control changes stay pending until SaveHdrData calls
                // bs.EndEdit.
                drv.BeginEdit();
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Reloads detail lines into a brand-new table and binding source. Any filter set earlier
        /// by FilterIt is therefore dropped. The query filters by the _SK field, not by IDDok.
        /// </summary>
        private void LoadDetailData(string IDDok,int IDPoz)
        {
            bool loadOK = false;

            dtDetail = new DataTable();
            bsDetail = new BindingSource();

            try
            {
                // Account names come from fktPlanKont for the current company and @RokObr; the
                // LEFT JOIN keeps lines whose account is absent, with Nazwa NULL. Strona1 shows
                // 'Wn' only when Strona is 1. Any other value, NULL included, shows 'Ma', so
                // Strona = 2 gives 'Ma'.
                SqlCommand cmdSel = new SqlCommand(string.Format(@"select  s.*, k.Nazwa, Strona1=CASE WHEN s.Strona=1 THEN 'Wn' ELSE 'Ma' END
                    FROM fksAutomatySzcz s
                    LEFT OUTER JOIN (SELECT Konto,Nazwa FROM fktPlanKont WHERE (JK={0}) AND (RokObr=@RokObr)) k
                    ON s.Konto=k.Konto
                    WHERE s.SK=@SK ORDER BY Lp",Convert.ToInt16(CommonInfo.CurrentIDContext))
                ,CommonInfo.Conn);
                cmdSel.Parameters.AddWithValue("@RokObr", CommonInfo.CurrentStringContext2 ?? string.Empty);
                cmdSel.Parameters.AddWithValue("@SK", _SK ?? string.Empty);
                daDetail = new SqlDataAdapter(cmdSel);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmdDelete = new SqlCommand(@"DELETE FROM fksAutomatySzcz WHERE(ID=@ID)"
                    , CommonInfo.Conn);
                // Only deletions are written from here. A row removed by DeleteIt turns into
                // DELETE ... WHERE ID = @ID.
                daDetail.DeleteCommand = cmdDelete;
                string auxNAmeP = "ID";
                cmdDelete.Parameters.Add(new SqlParameter("@" + auxNAmeP, SqlDbType.Int));
                cmdDelete.Parameters["@" + auxNAmeP].SourceVersion = DataRowVersion.Current;
                cmdDelete.Parameters["@" + auxNAmeP].SourceColumn = auxNAmeP;


                daDetail.Fill(dtDetail);
                loadOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (loadOK)
            {
                bsDetail.DataSource = dtDetail;
                // With -1 the position stays on the first line. If the ID is not found, for
                // example a line since deleted, Find returns -1 and the position is left
                // unchanged.
                if (IDPoz != -1)
                {
                    int pos = bsDetail.Find("ID", IDPoz);
                    if (pos >= 0)
                        bsDetail.Position = pos;
                }

            }
            // Rebinding runs even after a failed load. The grid and navigator then show an empty
            // table instead of a source that was discarded.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }
        /// <summary>
        /// Opens the detail-line dialog. It is blocked while the header is unsaved, because the
        /// panel is then disabled. Adding passes id -1. Editing needs a current line and passes its
        /// ID.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (panSzcz.Enabled == false) return;
            int id = -1;
            DataRowView drMain = (DataRowView)bsDetail.Current;

            if (addNew == false)
            {
                if (drMain == null) return;

                id = (int)drMain["ID"];
            }
            using (F_SchematyKsSzcz_Add frm = new F_SchematyKsSzcz_Add(this,_SK, id))
            {

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // On OK the list is reloaded and the cursor placed on the line the dialog
                    // reports in CurrID.
                    LoadDetailData(_SK, frm.CurrID);
                }
            }
        }
        private void DeleteIt()
        {
            if (bsDetail.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RemoveCurrent only marks the row Deleted in dtDetail. SaveData then sends the
                // DELETE and reloads.
                bsDetail.RemoveCurrent();
                SaveData();
            }

        }

        private void FilterIt()
        {

            F_FilterBuilderForm frmFilter = new F_FilterBuilderForm();
            frmFilter.Fields4Filter = new string[] { "Konto", "Tresc" };
            frmFilter.FieldsNames = new string[] { "Konto", "Treść dekretu" };
            frmFilter.Fields4FilterType = new string[] { "S", "S" };
            frmFilter.DefaultField = "Konto";
            frmFilter.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            frmFilter.ShowDialog();
            // The filter text is applied whatever the dialog result. It lasts only until the next
            // LoadDetailData replaces bsDetail.
            bsDetail.Filter = frmFilter.GetFiter();
        }

        /// <summary>
        /// Writes pending detail deletions. It returns an empty string on success or the SQL error
        /// message on failure. Both paths reload the lines, so the grid shows the database state
        /// and not a half-applied change.
        /// </summary>
        private string SaveData()
        {

            try
            {
                // Validate commits the focused control's pending edit before the binding source is
                // ended and the adapter runs.
                this.Validate();
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
                LoadDetailData(_SK, -1);

                if (dgMain.Rows.Count > 0)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbNazwa.Focus();
                }
                return string.Empty;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData(_SK, -1);
                return ex.Message;
            }
        }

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

        private FormSettingStore frmSettings;
        private void F_SchematyKsSzcz_Shown(object sender, EventArgs e)
        {
            // When LoginHasAppsRights("T", true, false) is true, the buttons for saving the header
            // and adding, editing and deleting lines are disabled. Keyboard accelerators still
            // reach AddEdit and DeleteIt.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            frmSettings.ApplySettings(this);

            // A new scheme starts in the symbol box. Otherwise focus goes to the grid, or to the
            // name when the grid cannot take focus.
            if (_SK == string.Empty)
            {
                tbSymbol.Focus();
                return;
            }
            if (dgMain.CanFocus)
                dgMain.Focus();
            else
                tbNazwa.Focus();


        }

        private void F_SchematyKsSzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control. Each key found in
        /// Parametry.accelHash is marked handled and suppressed, including Print, Refresh, Filter
        /// and Search, which do nothing here. Those keys never reach the controls.
        /// </summary>
        private void F_SchematyKsSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyToSearch = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(keyToSearch))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (accel)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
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
            Close();
        }

        /// <summary>
        /// Saves the header. Both validation passes must succeed first, and the button is disabled
        /// during the write to block a second click. A validation failure shows a message; an SQL
        /// failure shows the error. Either way the row stays in dt for another attempt.
        /// </summary>
        private void SaveHdrData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    btnSaveHdrData.Enabled = false;
                    try
                    {
                        bs.EndEdit();
                        // For a new scheme this runs the INSERT and for an existing one the
                        // UPDATE, chosen by the row state.
                        da.Update(dt);
                        // Takes the saved symbol. LoadData(-1) then reloads the row as existing,
                        // which enables the detail panel and locks the symbol.
                        _SK = (string)drv["SK"];
                        F_SchematyKs frm = (F_SchematyKs)CommonInfo.FindFormOpen("F_SchematyKs");
                        if (frm != null)
                        {
                            frm.LoadData(_SK,false);
                        }
                        LoadData(-1);

                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                    btnSaveHdrData.Enabled = true;
                    return;
                }
            }
            else
            {
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
            }
        }

        private void F_SchematyKsSzcz_Load(object sender, EventArgs e)
        {
            // Display text is NRej, a dash, then Nazwa, with a NULL name turned into an empty
            // string; NRej 12 with no name shows "12 - ". SelectedItem null leaves the combo blank
            // until the binding sets it.
            CommonInfo.OpenSQLDataTable(@"select Napis=convert(Varchar(10),NRej)+' - '+IsNull(Nazwa,''), * from fksWykazRej ORDER BY NRej", out dtR);
            cbRej.DisplayMember = "Napis";
            cbRej.ValueMember = "NRej";
            cbRej.DataSource = dtR;
            cbRej.SelectedItem = null;

            CommonInfo.OpenSQLDataTable(@"select Napis=convert(Varchar(10),NRej)+' - '+IsNull(Nazwa,''), * from fksWykazRej ORDER BY NRej", out dtRp);
            cbRejP.DisplayMember = "Napis";
            cbRejP.ValueMember = "NREj";
            cbRejP.DataSource = dtRp;
            cbRejP.SelectedItem = null;
            // Loaded before the bindings are added, so bs already exposes the header columns and
            // dt holds the MaxLength values read next.
            LoadData(-1);

            tbSymbol.DataBindings.Add("Text", bs, "SK", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSymbol.MaxLength = this.dt.Columns["SK"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = this.dt.Columns["Nazwa"].MaxLength;
            // OnPropertyChanged writes each change to the row at once. SaveHdrData and FormClosing
            // therefore see the values without a focus change.
            cbRej.DataBindings.Add("SelectedValue", bs, "NRej", true, DataSourceUpdateMode.OnPropertyChanged);
            cbRejP.DataBindings.Add("SelectedValue", bs, "NRejP", true, DataSourceUpdateMode.OnPropertyChanged);
            chBezRejestru.DataBindings.Add("Checked", bs, "BezRejestru", true, DataSourceUpdateMode.OnPropertyChanged, null);
            chBezRejestruWW.DataBindings.Add("Checked", bs, "BezRejestruWW", true, DataSourceUpdateMode.OnPropertyChanged, null);
            chSuma.DataBindings.Add("Checked", bs, "Sumowac", true, DataSourceUpdateMode.OnPropertyChanged, null);
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        /// <summary>
        /// Refuses to leave the symbol box while it is empty and shows an error icon. The Validated
        /// handler clears the icon once the box has text.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbSymbol, "Symbol schematu księgowania jest wymagany");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbNazwa, "Nazwa schematu księgowania jest wymagana");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Delete clears the linked register. The value is set to DBNull on the row and the
        /// bindings are refreshed, and the combo selection is also cleared because a null value
        /// does not blank it by itself.
        /// </summary>
        private void cbRejP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                drv["NRejP"] = DBNull.Value;
                bs.ResetBindings(false);
                cbRejP.SelectedItem = null;

            }
        }

        private void F_SchematyKsSzcz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DBNull yields null here, treated as an empty symbol. Any symbol in the row, saved or
            // only typed, makes the open list reload at it.
            _SK = (drv["SK"] as string) ?? string.Empty;

            if (_SK != string.Empty)
            {
                F_SchematyKs frm = (F_SchematyKs)CommonInfo.FindFormOpen("F_SchematyKs");
                if (frm != null)
                {
                    frm.LoadData(_SK, false);
                }
            }

        }



    }

}
