/*
 * Edits one interest table: a header row in fksTabOdsWykaz keyed by Symbol and, below it, that
 * table's rates from fksTabOdsStopy, newest DataOd first. The constructor's symbol chooses the
 * mode. An empty string opens a new header row with the rate panel disabled; any other value loads
 * that header and its rates for editing. The Load handler calls LoadData, which fills dt through
 * da and then calls LoadDetailData, and only afterwards binds the text boxes to bs. Saving the
 * header writes dt, copies the saved Symbol into _GR and reloads everything, which turns an added
 * header into an edited one and enables the rate panel.
 */
using norneVia;
using lanroVio;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    public class F_OdsetkiSzcz : System.Windows.Forms.Form
    {
        #region Components/Variablets

        /// <summary>
        /// Per-form layout store keyed by the form Name; it is applied on Shown and saved on
        /// FormClosed.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Header binding source. LoadData points its DataSource at each new dt, so the text-box
        /// bindings made once in Load keep following the fresh row.
        /// </summary>
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Header table. LoadData replaces it on every call, so a reference kept to an older
        /// instance goes stale.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Rate-list binding source. LoadDetailData replaces it on every call and rebinds dgMain
        /// and bindingNavi, which also drops any filter set by FilterIt.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDetail = new System.Windows.Forms.BindingSource();
        private System.Data.DataTable dtDetail = new System.Data.DataTable();
        /// <summary>
        /// Header adapter with select, insert and update commands. After bs.EndEdit, Update sends
        /// an insert for a row added by AddNew or an update for an edited row.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Rate adapter. It holds only a delete command, which matches the read-only grid, where
        /// rows can only be removed.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter daDetail;
        /// <summary>
        /// Symbol of the edited header; empty means a new header is being added. SaveHdrData and
        /// btnExitForm_Click overwrite it with the saved Symbol.
        /// </summary>
        private string _GR = string.Empty;
        /// <summary>
        /// Current header row, taken from bs.Current after each LoadData.
        /// </summary>
        private System.Data.DataRowView drv;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panSzcz;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.Panel panel1;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.GroupBox gbDokument;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private norneVia.gnTextBoxCtrl tbGRej;
        private System.Windows.Forms.Label lblIDKraju;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStopa;
        #endregion

        /// <summary>
        /// Takes the symbol to edit, or an empty string to add. FormSettingStore is created after
        /// InitializeComponent because the form Name is set there. Data is loaded later, in the
        /// Load handler, not here.
        /// </summary>
        public F_OdsetkiSzcz(string GR)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
             _GR = GR;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Without this, binding bsDetail would add a column for every field of fksTabOdsStopy;
            // this way only the designer's DataOd and Stopa columns appear.
            dgMain.AutoGenerateColumns = false;

            // Matches each header's alignment to the cell alignment given in the designer's column
            // styles.
            dgcDataOd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcStopa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        #region Database methods
        /// <summary>
        /// Rebuilds the header table for _GR and, in edit mode, the rate list positioned at
        /// idPozycji. On a load error the message is shown and CanEdit stays false, so bs keeps its
        /// previous data source.
        /// </summary>
        public void LoadData(Guid idPozycji)
        {
            Boolean CanEdit = false;
            dt = new System.Data.DataTable();

            try
            {
                // Filtering on Symbol yields the header for _GR. With AddWithKey the fill also
                // brings the key and the column lengths, which Load copies into the MaxLength of
                // the text boxes.
                System.Data.SqlClient.SqlCommand SelectCommand = new System.Data.SqlClient.SqlCommand("select *  from fksTabOdsWykaz WHERE Symbol=@SelSymbol", CommonInfo.Conn);
                SelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SelSymbol", System.Data.SqlDbType.NVarChar)).Value = (object)_GR ?? DBNull.Value;

                da = new System.Data.SqlClient.SqlDataAdapter(SelectCommand);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // Both commands take each value from the row's Current version through
                // SourceColumn, so the table's columns must carry exactly these names.
                System.Data.SqlClient.SqlCommand InsertCommand = new System.Data.SqlClient.SqlCommand(@"insert into fksTabOdsWykaz   (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES  (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The WHERE clause uses the current Symbol. This works because tbGRej is read-only
                // in edit mode, so Symbol cannot change. Uzytkownik is added as a parameter, but
                // the statement writes only Nazwa and Aktualizacja.
                System.Data.SqlClient.SqlCommand UpdateCommand = new System.Data.SqlClient.SqlCommand(@"update fksTabOdsWykaz  SET Nazwa=@Nazwa, Aktualizacja=@Aktualizacja WHERE Symbol=@Symbol", da.SelectCommand.Connection);

                string paramName = "Symbol";
                InsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                InsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                InsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime));
                InsertCommand.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                InsertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                InsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Symbol";
                UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;
             
                paramName = "Nazwa";
                UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                UpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;
                da.Fill(dt);
                CanEdit = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            if (CanEdit)
            {
                bs.DataSource = dt;

                // Add mode: AddNew creates and selects an empty row, which stays pending until
                // SaveHdrData calls bs.EndEdit. The rate panel stays disabled because no header
                // exists yet for rates to belong to. ResetCurrentItem refreshes the bound boxes
                // after the user and time are written straight into the row.
                if (_GR == string.Empty) // Dodawanie
                {
                    bs.AddNew();
                    tbGRej.ReadOnly = false;
                    panSzcz.Enabled = false;
                    drv = (DataRowView)bs.Current;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode: Symbol is locked because it is the update key. BeginEdit opens
                    // the row, so edits stay pending until bs.EndEdit in SaveHdrData.
                    drv = (DataRowView)bs.Current;
                    tbGRej.ReadOnly = true;
                    panSzcz.Enabled = true;
                    LoadDetailData(_GR, idPozycji);

                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }

            }
        }

        /// <summary>
        /// Reloads all rates of symbol Gr into a new table and binding source, sorted by DataOd
        /// descending, then selects the row whose UID equals IDPoz. If IDPoz is Guid.Empty or is
        /// not found, the position stays on the first row, which holds the latest DataOd.
        /// </summary>
        private void LoadDetailData(string Gr, Guid IDPoz)
        {
            Boolean CanEdit = false;
            dtDetail = new System.Data.DataTable();
            bsDetail = new System.Windows.Forms.BindingSource();
            try
            {
                System.Data.SqlClient.SqlCommand SelectCommand = new System.Data.SqlClient.SqlCommand("select * from fksTabOdsStopy WHERE Symbol=@SelSymbol ORDER BY DataOd DESC", lanroVio.CommonInfo.Conn);
                SelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SelSymbol", System.Data.SqlDbType.NVarChar)).Value = (object)Gr ?? DBNull.Value;
                daDetail = new System.Data.SqlClient.SqlDataAdapter(SelectCommand);
                daDetail.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // Deletion goes by UID, read from the row through SourceColumn.
                System.Data.SqlClient.SqlCommand DeleteCommand = new System.Data.SqlClient.SqlCommand(@"DELETE FROM fksTabOdsStopy WHERE(UID=@UID)", lanroVio.CommonInfo.Conn);

                daDetail.DeleteCommand = DeleteCommand;

                string paramName = "UID";

                DeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.UniqueIdentifier));
                DeleteCommand.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                DeleteCommand.Parameters["@" + paramName].SourceColumn = paramName;
               
                daDetail.Fill(dtDetail);

                CanEdit = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            if (CanEdit)
            {
                bsDetail.DataSource = dtDetail;
                if (IDPoz != Guid.Empty)
                {
                    // Find returns -1 when no row has that UID, and the check then keeps the
                    // default first position.
                    int pos = bsDetail.Find("UID", IDPoz);
                    if (pos >= 0)
                    {
                        bsDetail.Position = pos;
                    }
                }
            }
            // Runs even when the fill failed, so the grid then shows an empty list. It is needed
            // on every call because bsDetail is a new object each time.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;

        }

        #endregion


        #region Auxilliary methods
        /// <summary>
        /// Opens F_OdsetkiSzcz_Add for the current header, passing Guid.Empty when addNew is true
        /// and the selected rate's UID otherwise. Does nothing while the rate panel is disabled,
        /// which is add mode before the header is saved. When editing, it also does nothing if no
        /// rate is selected. After OK the list is reloaded and positioned on the dialog's CurrUID.
        /// </summary>
        private void AddEdit(Boolean addNew)
        {
            if (!panSzcz.Enabled) return;
            Guid UIDv = Guid.Empty;
            DataRowView drvDetail = (DataRowView)bsDetail.Current;
            if (!addNew)
            {
                if (drvDetail == null)
                    return;
                UIDv = (Guid)drvDetail["UID"];
            }


            using (F_OdsetkiSzcz_Add fosa = new F_OdsetkiSzcz_Add(_GR, tbNazwa.Text, UIDv))
            {
                if (fosa.ShowDialog() == DialogResult.OK)
                    LoadDetailData(_GR, fosa.CurrUID);
            }
        }

        /// <summary>
        /// After confirmation, RemoveCurrent marks the selected rate as deleted in dtDetail, and
        /// SaveData sends the delete to the database straight away.
        /// </summary>
        private void DeleteIt()
        {
            if (((DataRowView)bsDetail.Current) == null)
                return;

            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bsDetail.RemoveCurrent();
                SaveData();

            }
        }

        /// <summary>
        /// The three arrays are parallel: entry i gives the label, the column name and the type
        /// code of one filterable field. The resulting string becomes bsDetail.Filter and lasts
        /// only until the next LoadDetailData.
        /// </summary>
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm filtForm = new lanroVio.F_FilterBuilderForm();
            filtForm.Fields4Filter = new string[] { "Data obowiązwania od ", "Stopa procentowa" };
            filtForm.FieldsNames = new string[] { "DataOd", "Stopa" };
            filtForm.Fields4FilterType = new string[] { "D", "N" };
            filtForm.DefaultField = "DataOd";
            filtForm.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            filtForm.ShowDialog();
            bsDetail.Filter = filtForm.GetFiter();
        }

        /// <summary>
        /// Pushes pending rate changes, which here are deletions, and reloads the list at its first
        /// row. Returns an empty string on success or the SQL error text on failure. On an
        /// SqlException the list is also reloaded from the database, so a row whose delete failed
        /// shows again in the grid.
        /// </summary>
        private string SaveData()
        {

            try
            {
                // Validate commits the focused control's value before EndEdit and the database
                // write.
                this.Validate();
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
                LoadDetailData(_GR, Guid.Empty);
                if (dgMain.Rows.Count > 0)
                    dgMain.Focus();
                else
                    tbGRej.Focus();


                return "";

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData(_GR, Guid.Empty);
                return ex.Message;

            }
        }

        private void PrintIt()
        {
            DataRowView drv = (DataRowView)bs.Current;
            if (drv == null) return;

        }
        #endregion


        #region Buttons(Ribbonbar)
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }
        #endregion

        #region Form events
        /// <summary>
        /// Runs after Load. When LoginHasAppsRights("T", true, false) returns true, header saving
        /// and rate add, edit and delete are switched off, and the keyboard shortcuts check the
        /// same Enabled flags. Focus then goes to Symbol when adding, or to the grid, else Nazwa,
        /// when editing.
        /// </summary>
        private void F_SchematySzcz_Shown(object sender, System.EventArgs e)
        {

            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnSaveHdrData.Enabled = false;

                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            frmSettings.ApplySettings(this);

            if (_GR == string.Empty)
            {
                tbGRej.Focus();
            }
            else
            {
                if (dgMain.CanFocus)
                    dgMain.Focus();
                else
                    tbNazwa.Focus();
            }
        }

        private void F_SchematySzcz_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before the focused control does. Any key found
        /// in Parametry.accelHash is marked handled and suppressed, including Refresh, Filter and
        /// Search, which do nothing here.
        /// </summary>
        private void F_SchematySzcz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey pressedkey = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(pressedkey))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                //Action based on the value of the Accelerator
                switch (action)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Insert:
                        if (btnAdd.Enabled)
                            AddEdit(true);
                        break;

                    case Accelerators.Edit:
                        if (btnEdit.Enabled)
                            AddEdit(false);
                        break;

                    case Accelerators.Delete:
                        if (btnDelete.Enabled)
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
            }
        }

        #endregion


        #region Databinding events
        private void btnSaveHdrData_Click(object sender, System.EventArgs e)
        {
            SaveHdrData();

        }

        /// <summary>
        /// CausesValidation is off on this button, so the form can be left with empty fields.
        /// Before closing, the saved Symbol is copied to _GR, and an open F_Odsetki, if there is
        /// one, is told to reload with it.
        /// </summary>
        private void btnExitForm_Click(object sender, System.EventArgs e)
        {
            if (drv["Symbol"] != DBNull.Value)
                _GR = (string)drv["Symbol"];
            F_Odsetki f_odset = (F_Odsetki)lanroVio.CommonInfo.FindFormOpen("F_Odsetki");
            if (f_odset != null)
            {
                f_odset.LoadData(_GR, false);

            }
            Close();
        }

        /// <summary>
        /// ValidateChildren fires Validating on enabled controls, where an empty Symbol or Nazwa
        /// cancels the save. Only then is the pending header row committed and written. The button
        /// is disabled during the write and re-enabled afterwards, also after an SqlException.
        /// Example, adding header ABC: EndEdit ends the AddNew, Update inserts the row, _GR becomes
        /// ABC, and LoadData then runs in edit mode with the rate panel enabled.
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
                        da.Update(dt);
                        if (drv["Symbol"] != DBNull.Value)
                            _GR = (string)drv["Symbol"];
                        // Keeps the selected rate so the reload returns to it. With no rates,
                        // Guid.Empty leaves the list at its first position.
                        Guid UIDv = Guid.Empty;
                        if (bsDetail.Count != 0)
                        {
                            DataRowView drvDetail = (DataRowView)bsDetail.Current;
                            if (drvDetail["UID"] != DBNull.Value)
                                UIDv = (Guid)drvDetail["UID"];
                        }
                        LoadData(UIDv);

                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                    btnSaveHdrData.Enabled = true;
                }

            }
            else
                System.Windows.Forms.MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
        }
        #endregion


        #region Load events
        /// <summary>
        /// LoadData must run first, because the bindings need bs to have a data source and
        /// MaxLength is read from columns the fill creates with key schema. Symbol and Nazwa write
        /// into the row on every keystroke, while the user and date boxes only display values.
        /// </summary>
        private void F_SchematySzcz_Load(object sender, System.EventArgs e)
        {
            LoadData(Guid.Empty);

            tbGRej.DataBindings.Add("Text", this.bs, "Symbol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            tbGRej.MaxLength = dt.Columns["Symbol"].MaxLength;

            tbNazwa.DataBindings.Add("Text", this.bs, "Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
        }
        #endregion


        #region Validation events
        private void dgMain_DoubleClick(object sender, System.EventArgs e)
        {
            AddEdit(false);
        }

        /// <summary>
        /// Rejects an empty Symbol. With AutoValidate set to EnableAllowFocusChange, focus may
        /// still move away, but the error icon stays until tbGRej_Validated clears it, and
        /// SaveHdrData refuses to save meanwhile.
        /// </summary>
        private void tbGRej_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbGRej.TextLength == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(tbGRej, "Pole musi być podane");
                return;
            }
        }

        private void tbGRej_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbGRej, string.Empty);
        }


        /// <summary>
        /// Same rule for Nazwa, whose text is also passed to the rate dialog.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbNazwa.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Pole musi być podane");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the header box with Symbol and Nazwa, the read-only user and date
        /// strip, the save and exit buttons, and the rate panel with its navigator toolbar and
        /// read-only grid. It also wires the Load, Shown, KeyDown and FormClosed handlers used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblAktualizowal;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OdsetkiSzcz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.gbDokument = new System.Windows.Forms.GroupBox();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbGRej = new norneVia.gnTextBoxCtrl();
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcDataOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStopa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblAktualizowal = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbDokument.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(378, 6);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 28;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblAktualizowal
            // 
            lblAktualizowal.AutoSize = true;
            lblAktualizowal.Location = new System.Drawing.Point(46, 6);
            lblAktualizowal.Name = "lblWprowadzil";
            lblAktualizowal.Size = new System.Drawing.Size(78, 15);
            lblAktualizowal.TabIndex = 26;
            lblAktualizowal.Text = "Aktualizował:";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.panel1);
            this.panTop.Controls.Add(this.gbDokument);
            this.panTop.Controls.Add(this.panKeys);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(850, 141);
            this.panTop.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbAktualizacja);
            this.panel1.Controls.Add(lblDataWprowadzenia);
            this.panel1.Controls.Add(this.tbUzytkownik);
            this.panel1.Controls.Add(lblAktualizowal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 107);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(749, 28);
            this.panel1.TabIndex = 12;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(420, 3);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 29;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(126, 3);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 27;
            this.tbUzytkownik.TabStop = false;
            // 
            // gbDokument
            // 
            this.gbDokument.Controls.Add(this.tbNazwa);
            this.gbDokument.Controls.Add(this.lblNazwa);
            this.gbDokument.Controls.Add(this.tbGRej);
            this.gbDokument.Controls.Add(this.lblIDKraju);
            this.gbDokument.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDokument.Location = new System.Drawing.Point(0, 0);
            this.gbDokument.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDokument.Name = "gbDokument";
            this.gbDokument.Size = new System.Drawing.Size(749, 107);
            this.gbDokument.TabIndex = 3;
            this.gbDokument.TabStop = false;
            this.gbDokument.Text = "Tabela odsetek";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(101, 54);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(470, 21);
            this.tbNazwa.TabIndex = 12;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(18, 57);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 11;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbGRej
            // 
            this.tbGRej.AllowNegativeSign = false;
            this.tbGRej.AutoSelectText = true;
            this.tbGRej.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbGRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGRej.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGRej.Location = new System.Drawing.Point(101, 27);
            this.tbGRej.Name = "tbGRej";
            this.tbGRej.Size = new System.Drawing.Size(52, 21);
            this.tbGRej.TabIndex = 10;
            this.tbGRej.Validating += new System.ComponentModel.CancelEventHandler(this.tbGRej_Validating);
            this.tbGRej.Validated += new System.EventHandler(this.tbGRej_Validated);
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new System.Drawing.Point(18, 27);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(48, 15);
            this.lblIDKraju.TabIndex = 9;
            this.lblIDKraju.Text = "Symbol";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExitForm);
            this.panKeys.Controls.Add(this.btnSaveHdrData);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(749, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(101, 141);
            this.panKeys.TabIndex = 2;
            // 
            // btnExitForm
            // 
            this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitForm.CausesValidation = false;
            this.btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
            this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitForm.Location = new System.Drawing.Point(9, 37);
            this.btnExitForm.Name = "btnExitForm";
            this.btnExitForm.Size = new System.Drawing.Size(80, 25);
            this.btnExitForm.TabIndex = 29;
            this.btnExitForm.Text = "Zakończ";
            this.btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitForm.UseVisualStyleBackColor = true;
            this.btnExitForm.Click += new System.EventHandler(this.btnExitForm_Click);
            // 
            // btnSaveHdrData
            // 
            this.btnSaveHdrData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveHdrData.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveHdrData.Image")));
            this.btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHdrData.Location = new System.Drawing.Point(9, 6);
            this.btnSaveHdrData.Name = "btnSaveHdrData";
            this.btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
            this.btnSaveHdrData.TabIndex = 1;
            this.btnSaveHdrData.Text = "Zapisz";
            this.btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveHdrData.UseVisualStyleBackColor = true;
            this.btnSaveHdrData.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panSzcz
            // 
            this.panSzcz.Controls.Add(this.dgMain);
            this.panSzcz.Controls.Add(this.panTopDetail);
            this.panSzcz.Controls.Add(this.bindingNavi);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Location = new System.Drawing.Point(0, 141);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(850, 368);
            this.panSzcz.TabIndex = 2;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDataOd,
            this.dgcStopa});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 67);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(850, 301);
            this.dgMain.TabIndex = 12;
            // 
            // dgcDataOd
            // 
            this.dgcDataOd.DataPropertyName = "DataOd";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcDataOd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDataOd.HeaderText = "Data obowiązywania od";
            this.dgcDataOd.Name = "dgcDataOd";
            this.dgcDataOd.ReadOnly = true;
            this.dgcDataOd.Width = 200;
            // 
            // dgcStopa
            // 
            this.dgcStopa.DataPropertyName = "Stopa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcStopa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcStopa.HeaderText = "Stopa procentowa";
            this.dgcStopa.Name = "dgcStopa";
            this.dgcStopa.ReadOnly = true;
            this.dgcStopa.Width = 200;
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.lblSzczegoly);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 25);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(850, 42);
            this.panTopDetail.TabIndex = 11;
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(3, 9);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(232, 30);
            this.lblSzczegoly.TabIndex = 4;
            this.lblSzczegoly.Text = "Stopy procentowe tabeli odsetek: ";
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.btnAdd,
            this.sep3,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator1});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(850, 25);
            this.bindingNavi.TabIndex = 10;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // F_OdsetkiSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(850, 509);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(866, 500);
            this.Name = "F_OdsetkiSzcz";
            this.Text = "Tabele odsetek  dodawanie/edycja ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SchematySzcz_FormClosed);
            this.Load += new System.EventHandler(this.F_SchematySzcz_Load);
            this.Shown += new System.EventHandler(this.F_SchematySzcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematySzcz_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbDokument.ResumeLayout(false);
            this.gbDokument.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panSzcz.ResumeLayout(false);
            this.panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
