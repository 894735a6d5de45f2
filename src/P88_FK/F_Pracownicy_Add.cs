/*
 * Shows a dialog for adding or editing one row of tblPracownicy, chosen by the Guid passed in,
 * where Guid.Empty means a new record. Load fills the unit caption and the JK combo, then calls
 * OpenData, which builds a SqlDataAdapter with a SELECT by UID and parameterised INSERT and UPDATE
 * commands, fills dt, binds the text boxes through bs and either adds a new row or starts editing
 * the loaded one. SaveData, reached from the Save button or a mapped accelerator key, runs field
 * validation, stamps user and date, and writes the pending row back through the same adapter. The
 * adapter, table and current row are shared fields, so SaveData depends on OpenData having
 * succeeded first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;
using lanroVio;

namespace P88_FK
{
    public partial class F_Pracownicy_Add : Form
    {
        /// <summary>
        /// Holds the two JK choices shown in cbJK: this unit's number and a null entry.
        /// </summary>
        private DataTable dtJK = new DataTable();
        /// <summary>
        /// Receives at most the one row selected by UID in OpenData; in add mode the new row is
        /// appended here and becomes the Added row that da.Update inserts.
        /// </summary>
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// The row being edited, set in OpenData; SaveData writes into it, so it stays null if
        /// OpenData failed.
        /// </summary>
        private DataRowView drv;
        private short _JK;
        private Guid _UID;
        /// <summary>
        /// Created in OpenData with Insert and Update commands attached; SaveData reuses it to push
        /// dt's changes.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// UIDp equal to Guid.Empty puts the form in add mode; any other value is the UID of the
        /// row to edit. JK is the unit used for the caption, the combo and numbering.
        /// </summary>
        public F_Pracownicy_Add(short JK, Guid UIDp)
        {
            this.InitializeComponent();
            _UID = UIDp;
            _JK = JK;
        }
        /// <summary>
        /// After Load in add mode this returns the Guid generated for the new row, so the caller
        /// can locate the inserted record once the dialog returns OK.
        /// </summary>
        public Guid UIDins
        {
            get { return _UID; }
        }
        #region SaveData - Zapisywanie rekordu w bazie danych
        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child, so the empty-field checks
            // run even for boxes the user never entered.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // User and date are stamped just before committing; the date drops the
                        // time part, replacing the full timestamp set when a new row was created.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now.Date;
                        // EndEdit commits the pending row edit (from AddNew or BeginEdit) so the
                        // row state becomes Added or Modified, which is what da.Update uses to
                        // pick InsertCommand or UpdateCommand.
                        bs.EndEdit();
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException err)
                    {
                        // On a SQL error the dialog stays open with the edited values still in
                        // place, so the user can correct them and save again.
                        CommonInfo.SQLErrorHandlerMsg(err);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region OpenData - Otwieranie rekordu w bazie danych
        private void OpenData()
        {
            #region Otwieranie danych
            bool done = false;
            try
            {
                SqlCommand cmd = new SqlCommand(String.Format("select UID,JK,NrEto,Nazwisko,Imie,ImieDrugie,DataZatrudnienia,DataZwolnienia,Aktualizacja, Uzytkownik from tblPracownicy WHERE UID='{0}'",_UID),CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the primary key and column sizes, which later supply the
                // MaxLength limits for the name text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                #region Polecenie insert
                SqlCommand insCmd = new SqlCommand("INSERT INTO tblPracownicy\r\n                                                        (UID,JK,NrEto,Nazwisko,Imie,ImieDrugie,Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@UID,@JK, @NrEto,@Nazwisko,@Imie,@ImieDrugie,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                #endregion
                #region Polecenie update
                SqlCommand updCmd = new SqlCommand("UPDATE tblPracownicy\r\n                                                        SET JK=@JK,NrEto=@NrEto,Nazwisko=@Nazwisko,Imie=@Imie,ImieDrugie=@ImieDrugie,\r\n                                                        Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik\r\n                                                        WHERE UID=@UID", da.SelectCommand.Connection);
                #endregion

                #region Parametry dla polecenia insert
                // Each parameter reads the Current version of its same-named column, so the values
                // sent are the ones after the user's edits.
                String col;

                col = "UID";
                insCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.UniqueIdentifier));
                insCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + col].SourceColumn = col;

                col = "JK";
                insCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.SmallInt));
                insCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + col].SourceColumn = col;

                col = "NrEto";
                insCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Int));
                insCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + col].SourceColumn = col;

                col = "Nazwisko";
                insCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + col].SourceColumn = col;

                col = "Imie";
                insCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + col].SourceColumn = col;

                col = "ImieDrugie";
                insCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                insCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                insCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                insCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                insCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + col].SourceColumn = col;
                #endregion
                #region Parametry dla polecenia update
                col = "JK";
                updCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.SmallInt));
                updCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + col].SourceColumn = col;

                col = "NrEto";
                updCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Int));
                updCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + col].SourceColumn = col;

                col = "Nazwisko";
                updCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + col].SourceColumn = col;

                col = "Imie";
                updCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + col].SourceColumn = col;

                col = "ImieDrugie";
                updCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                updCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                updCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                updCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                updCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + col].SourceColumn = col;

                // UID is added last to match its position in the WHERE clause; it is never edited
                // on the form, so its current value identifies the row.
                col = "UID";
                updCmd.Parameters.Add(new SqlParameter("@" + col, SqlDbType.UniqueIdentifier));
                updCmd.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + col].SourceColumn = col;
                #endregion

                da.InsertCommand = insCmd;
                da.UpdateCommand = updCmd;
                // Uzupełnienie DataTable danymi
                da.Fill(dt);
                done = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            #endregion
            // If the query threw, the message has already been shown and no bindings or row are
            // set up, leaving drv null.
            if (done)
            {
                // Połączenie bindingsource-a z tabelą danych
                bs.DataSource = dt;
                // Dodanie bindingów
                tbNrETO.DataBindings.Add("Text", bs, "NrEto", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                // OnPropertyChanged pushes every keystroke into the row, so drv already holds the
                // typed values when SaveData runs.
                tbNazwisko.DataBindings.Add("Text", bs, "Nazwisko", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwisko.MaxLength = dt.Columns["Nazwisko"].MaxLength;
                tbImie.DataBindings.Add("Text", bs, "Imie", true, DataSourceUpdateMode.OnPropertyChanged);
                tbImie.MaxLength = dt.Columns["Imie"].MaxLength;
                tbImieDrugie.DataBindings.Add("Text", bs, "ImieDrugie", true, DataSourceUpdateMode.OnPropertyChanged);
                tbImieDrugie.MaxLength = dt.Columns["ImieDrugie"].MaxLength;
                // Binding SelectedValue lets the user set JK to this unit or to null; the label
                // beside the combo says null means visible to all units.
                cbJK.DataBindings.Add("SelectedValue", bs, "JK", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                #region Dodanie -
                // With Guid.Empty nothing was loaded, so a new Guid replaces it and becomes the
                // new row's key and the value of UIDins.
                if (_UID == Guid.Empty)
                {
                    // Podczas dodawania tworzymy nowy wiersz w tabeli,
                    // bindingsource wskazuje positon na najnowszy wiersz czyli przypiszemy drv=bs.Current
                    // i nadajemy mu kolejny numer ETO w jednostce
                    _UID = Guid.NewGuid();
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;

                    drv["UID"] = _UID;
                    drv["JK"] = _JK;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    DataTable dtmaxkey = new DataTable();
                    // Next NrEto is the unit's highest number plus one; for example, if the
                    // largest NrEto for this JK is 41 the new row gets 42, and an empty unit
                    // starts at 1.
                    CommonInfo.OpenSQLDataTable("SELECT TOP 1 NrEto from tblPracownicy WHERE JK="+_JK+" ORDER BY NrEto DESC", out dtmaxkey);
                    if (dtmaxkey.Rows.Count == 0)
                    {
                        drv["NrEto"] = 1;
                    }
                    else
                    {
                        drv["NrEto"] = Convert.ToInt32(dtmaxkey.Rows[0]["NrEto"]) + 1;
                    }
                    // Values were written straight into drv, so the bound controls are refreshed
                    // to show the new UID-based row's NrEto, JK and stamps.
                    bs.ResetCurrentItem();
                }
                #endregion
                #region Edycja -
                else
                {       // W takim przypadku bind source wskazuje pozycję która ma być zmieniona
                    // In edit mode the binding source sits on the single filled row; BeginEdit
                    // opens an edit that SaveData closes with EndEdit.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                }
                #endregion
            }
        }
        #endregion

        #region Zdarzenia MainWindow
        private void F_Pracownicy_Add_Load(object sender, EventArgs e)
        {
            // The caption stays empty when no fksJednKalk row matches the unit; otherwise it reads
            // like "5 - name".
            LJedn.Text = "";
            DataTable gt = new DataTable();
            CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksJednKalk   WHERE JK={0}", _JK), out gt);
            if (gt.Rows.Count != 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)gt.Rows[0]["Nazwa"];
            }

            #region Combo JK
            // The combo's list is built before OpenData binds SelectedValue to JK, so the bound
            // value can be matched to one of the two items.
            dtJK = new DataTable();
            DataColumn col = new DataColumn("ID", typeof(Int16));
            dtJK.Columns.Add(col);
            DataRow rowJK = dtJK.NewRow();
            rowJK[0] = _JK;
            dtJK.Rows.Add(rowJK);
            rowJK = dtJK.NewRow();
            rowJK[0] = System.DBNull.Value;
            dtJK.Rows.Add(rowJK);
            cbJK.DisplayMember = "ID";
            cbJK.ValueMember = "ID";
            cbJK.DataSource = dtJK;
            #endregion


            OpenData();
        }
        private void F_Pracownicy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form sends keys here before the focused control sees them.
            e.Handled = false;
            AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
            Accelerators zmienna = Accelerators.Unspecified;
            // Only keys found in the accelerator table are consumed; any mapped key is marked
            // handled even when it is neither Exit nor Save.
            if (Parametry.accelHash.ContainsKey(aKey))
            {
                zmienna = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (zmienna)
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
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Walidacja - Metody
        private void tbNrETO_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrETO, string.Empty);
        }
        /// <summary>
        /// Cancelling marks the field invalid, but AutoValidate allows focus to leave anyway; the
        /// error icon remains until a later pass succeeds and Validated clears it.
        /// </summary>
        private void tbNrETO_Validating(object sender, CancelEventArgs e)
        {
            // Wymagane pole nie moze zawierac :puste" wartosci
            e.Cancel = (tbNrETO.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNrETO, "Pole musi być wypełnione");
            }
        }
        /// <summary>
        /// Called only after Validating did not cancel, so it removes any earlier error icon.
        /// </summary>
        private void tbNazwisko_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwisko, string.Empty);
        }
        private void tbNazwisko_Validating(object sender, CancelEventArgs e)
        {
            // Wymagane pole nie moze zawierac :puste" wartosci
            e.Cancel = (tbNazwisko.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwisko, "Pole musi być wypełnione");
            }
        }
        private void tbImie_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbImie, string.Empty);
        }
        /// <summary>
        /// Same empty check as the other required boxes; the second-name box has no validator and
        /// may stay empty.
        /// </summary>
        private void tbImie_Validating(object sender, CancelEventArgs e)
        {
            // Wymagane pole nie moze zawierac :puste" wartosci
            e.Cancel = (tbImie.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbImie, "Pole musi być wypełnione");
            }
        }
        #endregion

    }
}
