/*
 * Edits one header row of fksUrzedyTypy (a symbol and a name) and lists the fksUrzedyWykaz rows
 * that share that symbol. The constructor only stores the symbol; the Load handler calls LoadData,
 * which fills the header table behind bs and, for an existing symbol, calls LoadDetailData to fill
 * the grid and navigator through bsDetail. An empty symbol starts a new header row and keeps the
 * detail panel disabled until the header is saved, after which SaveHdrData reloads everything
 * under the saved symbol. Detail rows are added and edited in F_UrzedySzcz_Add, and deleted here
 * with an immediate database write. With Podp set, the form also works as a picker: choosing sets
 * DialogResult to OK and CurID returns the chosen row's ID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK
{
    public partial class F_UrzedySzcz : Form
    {

        #region Deklaracje
        /// <summary>
        /// Keyed by the form's Name; applied in the Shown handler and saved in FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;

        /// <summary>
        /// Read-only because the header text boxes bind to this instance in the Load handler;
        /// reloads only swap its DataSource, so those bindings keep working.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// Current header row, set by LoadData; SaveHdrData and btnExitForm_Click read the saved
        /// TypU from it.
        /// </summary>
        DataRowView drv;
        #endregion
        #region Deklaracje dla pozycji
        /// <summary>
        /// An empty value means a new header is being created; after a save it holds the symbol
        /// that was written.
        /// </summary>
        string _typU = string.Empty;

        /// <summary>
        /// Replaced on every LoadDetailData call, which is why that method rebinds dgMain and
        /// bindingNavi at its end.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        private SqlDataAdapter daDetail;
        #endregion

        /// <summary>
        /// Picker mode: shows btnChoose and makes Enter and double-click choose a row instead of
        /// editing it.
        /// </summary>
        readonly bool _podp;
        public F_UrzedySzcz(string TypU, bool Podp = false)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            _typU = TypU;
            _podp = Podp;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // The grid shows only the designer's columns, each bound through its DataPropertyName
            // to a column of the detail query.
            dgMain.AutoGenerateColumns = false;
        }
        #region Dane
        /// <summary>
        /// Reloads the header for _typU; idPozycji is passed to LoadDetailData to reselect that
        /// detail row, and -1 selects none.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            bool suc = false;
            dt = new DataTable();
            try
            {
                SqlCommand commSel = new SqlCommand(@"SELECT * FROM fksUrzedyTypy WHERE TypU=@TypU", CommonInfo.Conn);
                commSel.Parameters.AddWithValue("@TypU", _typU ?? string.Empty);
                // AddWithKey brings in key and column length information, which the Load handler
                // uses to set the text boxes' MaxLength.
                da = new SqlDataAdapter(commSel)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };

                // The insert also writes Uzytkownik, so the creating user is stored only when the
                // header is first saved.
                SqlCommand commIns =
                  new SqlCommand(@"insert into fksUrzedyTypy  (TypU,NazwaU, Aktualizacja, Uzytkownik)
                                                        VALUES  (@TypU, @NazwaU, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand commUpd =
                 new SqlCommand(@"update fksUrzedyTypy  SET NazwaU=@NazwaU,Aktualizacja=@Aktualizacja WHERE TypU=@TypU", da.SelectCommand.Connection);


                // Each parameter name doubles as its SourceColumn, so the adapter fills it from
                // the row column of the same name, taking the row's current (edited) value.
                string parName;
                parName = @"TypU";
                commIns.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                commIns.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                commIns.Parameters["@" + parName].SourceColumn = parName;

                parName = @"NazwaU";
                commIns.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                commIns.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                commIns.Parameters["@" + parName].SourceColumn = parName;


                parName = @"Aktualizacja";
                commIns.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0));
                commIns.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                commIns.Parameters["@" + parName].SourceColumn = parName;

                parName = @"Uzytkownik";
                commIns.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                commIns.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                commIns.Parameters["@" + parName].SourceColumn = parName;


                parName = @"TypU";
                commUpd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                commUpd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                // The update finds its row by the current TypU; this matches the stored key only
                // because tbTypU is made read-only for an existing header.
                commUpd.Parameters["@" + parName].SourceColumn = parName;

                parName = @"NazwaU";
                commUpd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                commUpd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                commUpd.Parameters["@" + parName].SourceColumn = parName;

                parName = @"Aktualizacja";
                commUpd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0));
                commUpd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                commUpd.Parameters["@" + parName].SourceColumn = parName;

                parName = @"Uzytkownik";
                commUpd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                commUpd.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                commUpd.Parameters["@" + parName].SourceColumn = parName;

                // The adapter has only insert and update commands, so this form never deletes a
                // header row.
                da.InsertCommand = commIns;
                da.UpdateCommand = commUpd;
                da.Fill(dt);
                suc = true;
            }

            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

            // If loading failed, bs keeps its previous source and drv is not changed.
            if (suc)
            {
                bs.DataSource = dt;
                if (_typU == string.Empty)
                {
                    // New header: AddNew appends a blank row, the user and time are filled in, and
                    // ResetCurrentItem pushes those values to the bound text boxes. Details stay
                    // disabled because they need a saved symbol.
                    bs.AddNew();
                    tbTypU.ReadOnly = false;
                    panSzcz.Enabled = false;
                    drv = (DataRowView)bs.Current;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();

                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    tbTypU.ReadOnly = true;
                    panSzcz.Enabled = true;
                    LoadDetailData(_typU, idPozycji);

                    // Opens an edit on the loaded row so that changes stay pending until
                    // bs.EndEdit in SaveHdrData.
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }

            }
        }
        /// <summary>
        /// Loads the detail rows for one symbol, joining in province and country names for the
        /// Wojewodztwo and Kraj grid columns, and sorting by name.
        /// </summary>
        private void LoadDetailData(string TypU, int IDPoz)
        {
            bool suc = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();

            try
            {
                SqlCommand commSel = new SqlCommand(@"select u.*, Wojewodztwo=w.Nazwa, Kraj=k.Nazwa from fksUrzedyWykaz u 
                    left outer join fksWojewodztwa w ON u.IDWojewodztwa=w.IDWojewodztwa
                    left outer join tslKraje k ON u.IDKraju=k.IDKraju WHERE TypU=@TypU ORDER BY u.Nazwa", CommonInfo.Conn);
                commSel.Parameters.AddWithValue("@TypU", TypU ?? string.Empty);
                daDetail = new SqlDataAdapter(commSel)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };

                // Only a delete command is set, since additions and edits are saved by
                // F_UrzedySzcz_Add and this grid is read-only.
                SqlCommand commDel = new SqlCommand("DELETE FROM fksUrzedyWykaz WHERE (ID=@ID)", CommonInfo.Conn);
                daDetail.DeleteCommand = commDel;

                string parName = @"ID";
                commDel.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int, 0));
                commDel.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                commDel.Parameters["@" + parName].SourceColumn = parName;

                daDetail.Fill(dtDetail);
                suc = true;
            }

            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

            if (suc)
            {
                bsDetail.DataSource = dtDetail;

                if (IDPoz != -1)
                {
                    // Example: IDPoz 42 found at list index 3 moves the grid to row 3; if it is
                    // not found, the first row stays current.
                    int position = bsDetail.Find("ID", IDPoz);
                    if (position >= 0)
                    {
                        bsDetail.Position = position;
                    }
                }
            }
            // Runs even when the fill failed, so the grid and navigator then show the new empty
            // source.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }

        private void OpenSlowniki()
        {
        }
        #endregion
        #region CRUD
        private void AddEdit(bool addNew)
        {
            // Accelerator keys call this even while panSzcz is disabled, so this check blocks
            // detail edits until the header has been saved.
            if (!panSzcz.Enabled)
            {
                return;
            }

            int iPoz = -1;
            DataRowView dvr = (DataRowView)bsDetail.Current;

            // An edit needs a current row; an add passes -1 as the ID to the dialog.
            if (addNew == false)    // Edit
            {
                if (dvr == null)
                {
                    return;
                }
                iPoz = (int)dvr["ID"];
            }
            using (F_UrzedySzcz_Add f1 = new F_UrzedySzcz_Add(_typU, iPoz))
            {
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and reselects the row the dialog reports through CurrID.
                    LoadDetailData(_typU, f1.CurrID);
                }
            }
        }

        private void DeleteIt()
        {
            if (bsDetail.Current != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // RemoveCurrent marks the row as deleted, and SaveData sends the DELETE at
                    // once, so there is no separate save step for deletions.
                    bsDetail.RemoveCurrent();
                    SaveData();
                }
            }

        }
        private void FilterIt()
        {
            // The filter dialog offers Nazwa and Miasto, and its result is applied to bsDetail
            // whatever button closes it.
            F_FilterBuilderForm _F = new F_FilterBuilderForm
            {
                Fields4Filter = new[] { "Nazwa", "Miasto" },
                FieldsNames = new[] { "Nazwa", "Miasto" },
                Fields4FilterType = new[] { "S", "S" },
                DefaultField = "Nazwa",
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            _F.ShowDialog();
            bsDetail.Filter = _F.GetFiter();
        }
        /// <summary>
        /// Returns an empty string on success or the SQL error message. The details are reloaded
        /// after either outcome, so the grid matches the database. Exceptions other than
        /// SqlException are not caught.
        /// </summary>
        private string SaveData()
        {

            try
            {
                Validate();

                bsDetail.EndEdit();
                daDetail.Update(dtDetail);


                _typU = tbTypU.Text;
                LoadDetailData(_typU, -1);

                // Focus goes to the grid when it has rows, otherwise back to the symbol box.
                if (dgMain.Rows.Count > 0)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbTypU.Focus();
                }

                return string.Empty;
            }
            catch (SqlException Ex)
            {
                CommonInfo.SQLErrorHandlerMsg(Ex);
                LoadDetailData(_typU, -1);
                return Ex.Message;
            }
        }

        #endregion


        private void PrintIt()
        {
        }
        #region Przyciski obsługi wiersza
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
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }
        #endregion
        #region Event Handlers
        private void F_UrzedySzcz_Shown(object sender, EventArgs e)
        {

            // When this rights check returns true, saving and every row-editing button are turned
            // off.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            frmSettings.ApplySettings(this);

            if (_typU == string.Empty)
            {
                tbTypU.Focus();
            }
            else
            {
                // CanFocus is false while panSzcz is disabled, so tbNazwa then receives focus.
                if (dgMain.CanFocus)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbNazwa.Focus();
                }

            }


            if (_podp)
            {
                btnChoose.Visible = true;
            }

        }

        private void F_UrzedySzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is set, so this sees keys before the focused control. A mapped accelerator is
        /// consumed, Escape closes the form, and Enter chooses a row only in picker mode.
        /// </summary>
        private void F_UrzedySzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            // check the dictionary in parameters

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(ak))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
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
                        PrintIt();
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

                return;
            }

            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (btnChoose.Visible)
                    {
                        ChooseIt();
                        e.Handled = true;
                    }
                }
            }

        }
        #endregion

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }

        /// <summary>
        /// The button has CausesValidation off, so it works with invalid fields. It refreshes an
        /// open F_Urzedy list with the latest saved symbol before closing.
        /// </summary>
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            if (drv["TypU"] != DBNull.Value)
            {
                _typU = (string)drv["TypU"];
            }

            F_Urzedy _F = (F_Urzedy)CommonInfo.FindFormOpen("F_Urzedy");
            _F?.LoadData(_typU, false);

            Close();
        }

        /// <summary>
        /// ValidateChildren runs the Validating handlers of enabled controls; if any handler
        /// cancels, nothing is saved and a message is shown.
        /// </summary>
        private void SaveHdrData()
        {

            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // Disabled while the update runs and enabled again afterwards, including after
                    // an SQL error.
                    btnSaveHdrData.Enabled = false;

                    try
                    {
                        bs.EndEdit();

                        da.Update(dt);


                        if (drv["TypU"] != DBNull.Value)
                        {
                            _typU = (string)drv["TypU"];
                        }
                        // Keeps the current detail row's ID, or -1 when there are no details, so
                        // LoadData can reselect it.
                        int ii = -1;
                        if (bsDetail.Count != 0)
                        {
                            DataRowView _drv = (DataRowView)bsDetail.Current;

                            if (_drv["ID"] != DBNull.Value)
                            {
                                ii = Convert.ToInt32(_drv["ID"]);
                            }
                        }

                        // Example: a new header saved as "ABC" sets _typU to "ABC", so LoadData
                        // takes the existing-header branch, which locks the symbol and enables the
                        // details.
                        LoadData(ii);

                    }
                    catch (SqlException Ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(Ex);
                    }

                    btnSaveHdrData.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
            }
        }

        #region Event handlers dla dokumentu
        private void F_SchematySzcz_Load(object sender, EventArgs e)
        {
            OpenSlowniki();
            LoadData(-1);

            // Bound after LoadData so dt already has its schema for MaxLength. OnPropertyChanged
            // writes each keystroke into the row.
            tbTypU.DataBindings.Add("Text", bs, "TypU", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTypU.MaxLength = dt.Columns["TypU"].MaxLength;


            tbNazwa.DataBindings.Add("Text", bs, "NazwaU", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["NazwaU"].MaxLength;

            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }
        #endregion

        #region Zdarzenia kontrolek tbAaaa
        private void tbTypU_Validating(object sender, CancelEventArgs e)
        {
            // The symbol is required. It is then counted among other rows, excluding the form's
            // own saved symbol. Example: editing "ABC" with text "ABC" counts TypU='ABC' AND
            // TypU<>'ABC', which gives 0 and passes.
            e.Cancel = tbTypU.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbTypU, "Symbol urzędu/instytucji jest polem wymaganym");
                return;
            }
            string strSQL = string.Format("SELECT COUNT(*) FROM fksUrzedyTypy where TypU='{0}' AND TypU<>'{1}'", EscapeSql(tbTypU.Text), EscapeSql(_typU));

            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(strSQL)) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbTypU, "Taki symbol już istnieje");
            }
        }

        /// <summary>
        /// Doubles single quotes so the text stays inside a quoted SQL literal, so O'K becomes
        /// O''K; a null value stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        private void tbTypU_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the field passes validation.
            errorProv.SetError(tbTypU, string.Empty);
        }
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        #endregion

        /// <summary>
        /// In picker mode a double-click chooses the row; otherwise it opens the current row for
        /// editing.
        /// </summary>
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            if (btnChoose.Visible)
            {
                ChooseIt();
            }
            else
            {
                AddEdit(false);
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally; nothing happens if no row
        /// is current.
        /// </summary>
        private void ChooseIt()
        {
            if (bsDetail.Current != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public int CurID
        {
            get
            {
                // Returns the ID of the current detail row, or -1 when there is none.
                return bsDetail.Current != null ? (int)((DataRowView)bsDetail.Current)["ID"] : -1;
            }
        }
    }

}
