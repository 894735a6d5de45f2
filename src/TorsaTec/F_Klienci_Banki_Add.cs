/*
 * Loads, edits and saves one bank record of a client in table tslBanki. On Load, OpenData selects
 * the row matching the client UID and row ID, attaches parameterised insert and update commands to
 * the adapter, fills dt and binds the controls through bs. An ID of -1 adds a new pending row
 * instead of editing the loaded one. SaveData relies on da being set by OpenData: it runs form
 * validation, commits the pending edit into dt and lets da.Update write it, then closes with OK.
 * Save and Exit can also come from accelerator keys caught at form level.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using norneVia;

namespace TorsaTec
{
    public partial class F_Klienci_Banki_Add : Form
    {
        /// <summary>
        /// Row being added or edited, set at the end of OpenData; CurrID reads its ID.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Built in OpenData with select, insert and update commands; SaveData calls its Update.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Sits between dt and the controls, so edits stay pending until EndEdit.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Client key: it filters the select and is stamped into new rows.
        /// </summary>
        private string _UIDKlienta;
        /// <summary>
        /// -1 means add a new row; any other value is the ID of the row to edit.
        /// </summary>
        private int _IDPoz;

        // ------------------------------------------------------------------
        public F_Klienci_Banki_Add(string UIDKlienta, int IDPoz)
        {
            InitializeComponent();
            _UIDKlienta = UIDKlienta;
            _IDPoz = IDPoz;
        }
        // ------------------------------------------------------------------
        public int CurrID
        {
            // After an insert the adapter refreshes the row from the insert's trailing SELECT on
            // SCOPE_IDENTITY(), so this returns the new database ID once saved.
            get { return Convert.ToInt32(drv["ID"]); }
        }
        // ------------------------------------------------------------------
        private void SaveData()
        {
            // sprawdzenie danych
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // opuszczenie aktywnej kontrolki celem sprawdzenia ostatniej kontrolki wzgledem walidacji
                if (Validate() == true)
                {
                    // zapis danych
                    try
                    {
                        // Commits the pending row into dt; a row from AddNew is only added to the
                        // table here, so without this Update would find nothing to write.
                        bs.EndEdit();
                        // Added rows run InsertCommand and modified rows run UpdateCommand;
                        // unchanged rows send nothing.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException esql)
                    {
                        // The dialog stays open with the row still in dt, so the user can correct
                        // and save again.
                        CommonInfo.SQLErrorHandlerMsg(esql);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        // ------------------------------------------------------------------
        private void OpenData()
        {
            // Stays false if building the commands or Fill throws, which skips all binding below.
            bool FillSucceded = false;
            try
            {
                // When adding, ID -1 matches nothing, but Fill still builds the columns from the
                // result schema. A null client UID is sent as an empty string, because
                // AddWithValue with null leaves the parameter without a value.
                SqlCommand selectCommand = new SqlCommand("select * from tslBanki WHERE UID_MainTab=@UID_MainTab AND ID=@ID", CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@UID_MainTab", _UIDKlienta ?? string.Empty);
                selectCommand.Parameters.AddWithValue("@ID", _IDPoz);
                da = new SqlDataAdapter(selectCommand);
                // Also loads the key and column lengths; the MaxLength values read below depend on
                // this, since without schema a DataColumn keeps MaxLength -1, which a text box
                // rejects.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // wstawianie 
                SqlCommand ins = new SqlCommand(@"insert into tslBanki
                                                        (Nazwa, Konto, Swift, Domyslny, UID_MainTab, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Nazwa, @Konto, @Swift, @Domyslny, @UID_MainTab, @Aktualizacja, @Uzytkownik);
                                                        " + "SELECT ID, Nazwa, Konto, Domyslny, UID_MainTab, Aktualizacja, Uzytkownik FROM tslBanki WHERE ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
                SqlCommand upd = new SqlCommand(@"UPDATE tslBanki
                                                        SET Nazwa=@Nazwa, Konto=@Konto, Swift=@Swift, Domyslny=@Domyslny, UID_MainTab=@UID_MainTab, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);
                // parametry dla INS i UPD
                string paramName = "Konto";
                // Each parameter is tied to a column by SourceColumn, so for every row Update
                // copies that row's current value into it.
                ins.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
                ins.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Swift";
                ins.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
                ins.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Domyslny";
                ins.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Bit));
                ins.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Nazwa";
                ins.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
                ins.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                ins.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime));
                ins.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                ins.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                ins.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "UID_MainTab";
                ins.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                ins.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "ID";
                // @ID is bound too, so the WHERE clause targets the row being edited.
                upd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Int));
                upd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Konto";
                upd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
                upd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Swift";
                upd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
                upd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Domyslny";
                upd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Bit));
                upd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Nazwa";
                upd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
                upd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                upd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime));
                upd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                upd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                upd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "UID_MainTab";
                upd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                upd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + paramName].SourceColumn = paramName;
                // przypisanie poleceń
                da.InsertCommand = ins;
                da.UpdateCommand = upd;
                // Loads at most the one requested row when editing, none when adding.
                da.Fill(dt);
                FillSucceded = true;
            }
            catch (Exception e)
            {
                // Shows the exception text only.
                MessageBox.Show(e.Message);
                // Nothing is bound then, so the dialog closes instead of saving nothing.
                DialogResult = DialogResult.Cancel;
            }

            if (FillSucceded)
            {
                // Bindings are added only after dt has its columns, since binding to an absent
                // column throws.
                bs.DataSource = dt;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbKonto.DataBindings.Add("Text", bs, "Konto");
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                // With formatting on, an empty box and DBNull map to each other, so a blank SWIFT
                // stays NULL; the new-row defaults below leave SWIFT unset, so it shows empty. The
                // column is reached as SWIFT although parameters use Swift, relying on DataTable's
                // case-insensitive column lookup.
                tbSWIFT.DataBindings.Add("Text", bs, "SWIFT", true, DataSourceUpdateMode.OnValidation, string.Empty);
                tbSWIFT.MaxLength = dt.Columns["SWIFT"].MaxLength;
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                cbSetAsDefault.DataBindings.Add("Checked", bs, "Domyslny");

                // dodawanie nowego
                if (_IDPoz == -1)
                {
                    // Defaults keep the new row's text fields non-null; 0 is stored as false in
                    // the Domyslny column. User and time are stamped only for new rows; edited
                    // rows keep the values they were loaded with.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["Nazwa"] = string.Empty;
                    drv["Konto"] = string.Empty;
                    drv["Domyslny"] = 0;
                    drv["UID_MainTab"] = _UIDKlienta;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values written straight to drv bypass the bindings, so the controls are
                    // refreshed to show them.
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    // Holds changes as a pending edit until bs.EndEdit in SaveData; leaving
                    // without saving writes nothing to the database.
                    drv.BeginEdit();
                }
            }
        }

        // ------------------------------------------------------------------
        private void F_Klienci_Banki_Add_Load(object sender, EventArgs e)
        {
            // Data is opened on Load rather than in the constructor, after the controls exist.
            OpenData();
        }
        // ------------------------------------------------------------------
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        // ------------------------------------------------------------------
        private void btnExit_Click(object sender, EventArgs e)
        {
            // The button does not cause validation, so the dialog can close even while a field
            // fails its check.
            Close();
        }
        // ------------------------------------------------------------------
        private void F_Klienci_Banki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control.
            e.Handled = false;
            AcceleratorKey _pressedKey = new AcceleratorKey(e.KeyData);
            Accelerators foundKey = Accelerators.Unspecified;
            // sprawdzenie
            if (Parametry.accelHash.ContainsKey(_pressedKey))
            {
                // The value from the table is cast to Accelerators to choose the action.
                foundKey = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (foundKey)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        // próba zapisu
                        SaveData();
                        break;
                    default:
                        break;
                }
                // Any key found in the table is marked handled, including keys that map to neither
                // Save nor Exit, so the focused control never receives it.
                e.Handled = true;
            }
        }

        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Never cancels: an account failing the IBAN check only shows the error icon and does
            // not stop focus change or saving.
            e.Cancel = false;
            // Clears the icon first, so a corrected or emptied account loses the earlier warning;
            // empty text skips the check.
            errorProv.SetError(tbKonto, string.Empty);
            if (tbKonto.Text.Length > 0)
            {
                if (!CommonInfo.IsValidIBAN(tbKonto.Text))
                {
                    errorProv.SetError(tbKonto, "Konto bankowe wydaje się nieprawidłowe");
                }
            }
        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
        }
    }
}
