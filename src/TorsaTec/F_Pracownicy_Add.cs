/*
 * Edits one row of tblPracownicy within a single JK unit: either a new employee or an existing one
 * found by UID. Load fills the unit caption and the two-item JK list, then calls OpenData.
 * OpenData builds a data adapter with its own INSERT and UPDATE commands, fills dt and binds the
 * text boxes to it through bs. For a new record it adds a row with a fresh Guid and the next
 * NrEto, and for an existing one it starts editing the loaded row. The Validating handlers check
 * the required fields and NrEto uniqueness, and SaveData writes the row back and closes the form
 * with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using lanroVio;

namespace TorsaTec
{
    public partial class F_Pracownicy_Add : Form
    {
        /// <summary>
        /// Items for cbJK, built in Load: one row holding _JK and one holding DBNull.
        /// </summary>
        DataTable dtJK = new DataTable();
        /// <summary>
        /// Holds the employee being edited. It has at most one row, because the select filters on
        /// the primary key UID.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Sits between dt and every bound control, so AddNew, EndEdit and ResetBindings all act on
        /// the current row.
        /// </summary>
        BindingSource bs = new BindingSource();

        /// <summary>
        /// The row being edited. It is set only at the end of OpenData and only if Fill succeeded.
        /// </summary>
        System.Data.DataRowView drv;
        short _JK;
        Guid _UID;
        /// <summary>
        /// Created in OpenData with the select, insert and update commands. SaveData uses it to
        /// push dt back to the database.
        /// </summary>
        System.Data.SqlClient.SqlDataAdapter da;

        /// <summary>
        /// JK is the unit the employee belongs to. Guid.Empty for UIDp means a new record is
        /// created instead of an existing one being loaded.
        /// </summary>
        public F_Pracownicy_Add(short JK, Guid UIDp)
        {
            InitializeComponent();
            _UID = UIDp;
            _JK = JK;
        }
        /// <summary>
        /// After a new record is created this holds the Guid generated in OpenData, so the caller
        /// can find the inserted row once the dialog returns OK.
        /// </summary>
        public Guid UIDins
        {
            get { return _UID; }
        }

        /// <summary>
        /// zapisywanie danych w bazie danych
        /// </summary>
        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child control. Because of this,
            // fields the user never focused are checked too, such as an empty Imie on a new
            // record.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validates the control that has focus, so its pending value is pushed into the
                // bound row before EndEdit.
                if (this.Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        // Only the date part is stored on save. The new-record path in OpenData
                        // sets the full DateTime.Now, but this line overwrites it.
                        drv["Aktualizacja"] = DateTime.Now.Date;
                        bs.EndEdit();
                        // Update picks the command from the row's state. An Added row goes through
                        // the INSERT in insertCmd and a Modified row through the UPDATE in updateCmd. The
                        // user and date were written before EndEdit so that they go out in the
                        // same statement.
                        da.Update(dt);
                        // The dialog closes with OK only after Update succeeded. If an
                        // SqlException occurs, the form stays open with the user's edits intact.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (System.Data.SqlClient.SqlException SQLError)
                    {
                        // Only SqlException is handled here; any other exception propagates to the
                        // caller.
                        CommonInfo.SQLErrorHandlerMsg(SQLError);
                    }
                }
            } else MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        //ladowanie danych
        private void OpenData()
        {
            // Tracks whether Fill completed without an exception. It gates the binding setup
            // below.
            Boolean loaded = false;
            try
            {
                // For a new record _UID is Guid.Empty, so the query returns no rows, but it still
                // supplies the table schema.
                System.Data.SqlClient.SqlCommand sc= new System.Data.SqlClient.SqlCommand(
                    string.Format(@"select UID,JK,NrEto,Nazwisko,Imie,ImieDrugie,SymbProd, DataZatrudnienia,DataZwolnienia,Aktualizacja, Uzytkownik from tblPracownicy WHERE UID='{0}'", _UID), CommonInfo.Conn);
 
                da = new System.Data.SqlClient.SqlDataAdapter(sc);
                // AddWithKey loads the primary key and column metadata along with the schema. The
                // MaxLength values copied into the text boxes below come from this metadata.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Writes only the columns the form edits. DataZatrudnienia and DataZwolnienia are
                // selected but not inserted.
                System.Data.SqlClient.SqlCommand insertCmd = 
                                new System.Data.SqlClient.SqlCommand(
                    @"INSERT INTO tblPracownicy
                                                        (UID,JK,NrEto,Nazwisko,Imie,ImieDrugie,SymbProd, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,@JK, @NrEto,@Nazwisko,@Imie,@ImieDrugie,@SymbProd, @Aktualizacja, @Uzytkownik)", 
                                                        da.SelectCommand.Connection);
                // Identifies the row by UID and does not change UID itself.
                System.Data.SqlClient.SqlCommand updateCmd =
                                new System.Data.SqlClient.SqlCommand(
                    @"UPDATE tblPracownicy
                                                        SET JK=@JK,NrEto=@NrEto,Nazwisko=@Nazwisko,Imie=@Imie,ImieDrugie=@ImieDrugie,
                                                        SymbProd=@SymbProd, Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter maps a dt column by SourceColumn and takes its Current value. As
                // a result, the values the user typed and the ones SaveData set are the ones
                // written.
                String column = "UID";
                insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.UniqueIdentifier));
                insertCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                insertCmd.Parameters["@" + column].SourceColumn = column;

                column = "JK";
                insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.SmallInt));
                insertCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                insertCmd.Parameters["@" + column].SourceColumn = column;
                
                column = "NrEto";
                insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                insertCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                insertCmd.Parameters["@" + column].SourceColumn = column;
                column = "Nazwisko";
                insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                insertCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                insertCmd.Parameters["@" + column].SourceColumn = column;
                column = "Imie";
                insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                insertCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                insertCmd.Parameters["@" + column].SourceColumn = column;
                
                column = "ImieDrugie";
                insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                insertCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                insertCmd.Parameters["@" + column].SourceColumn = column;
                column = "SymbProd";
                insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                insertCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                insertCmd.Parameters["@" + column].SourceColumn = column;

                column = "Aktualizacja";
                insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                insertCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                insertCmd.Parameters["@" + column].SourceColumn = column;
                column = "Uzytkownik";
                insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                insertCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                insertCmd.Parameters["@" + column].SourceColumn = column;
                
                // The update parameters repeat the insert mappings, but UID comes last because it
                // is used only in the WHERE clause.
                column = "JK";
                updateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.SmallInt));
                updateCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + column].SourceColumn = column;

                column = "NrEto";
                updateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                updateCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + column].SourceColumn = column;

                column = "Nazwisko";
                updateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                updateCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + column].SourceColumn = column;

                column = "Imie";
                updateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                updateCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + column].SourceColumn = column;

                column = "ImieDrugie";
                updateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                updateCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + column].SourceColumn = column;

                column = "SymbProd";
                updateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                updateCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + column].SourceColumn = column;

                column = "Aktualizacja";
                updateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                updateCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + column].SourceColumn = column;
                column = "Uzytkownik";
                updateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                updateCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + column].SourceColumn = column;
                
                
                column = "UID";
                updateCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.UniqueIdentifier));
                updateCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                updateCmd.Parameters["@" + column].SourceColumn = column;

                // No DeleteCommand is assigned, because this form only adds or modifies rows.
                da.InsertCommand = insertCmd;
                da.UpdateCommand = updateCmd;

                // wypełnienie da obiektu dt
                da.Fill(dt);
                loaded = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // loaded becomes true only after Fill has succeeded. Bindings and drv are set up only in
            // that case.
            if (loaded)
            {
                // The bindings can only be created after dt has its columns, which is why they
                // follow Fill.
                bs.DataSource = dt; // wskaźnik na dt

                // bindowanie do kontrolek pól obiektu dt w c# wskaźnik drv
                tbNrETO.DataBindings.Add("Text", bs, "NrEto", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");

                // With OnPropertyChanged, each keystroke is written into the current row instead
                // of waiting until focus leaves the box.
                tbNazwisko.DataBindings.Add("Text", bs, "Nazwisko", true, DataSourceUpdateMode.OnPropertyChanged);
                // MaxLength is taken from the database column, so the text box rejects input
                // longer than the column can hold.
                tbNazwisko.MaxLength = dt.Columns["Nazwisko"].MaxLength;

                tbImie.DataBindings.Add("Text", bs, "Imie", true, DataSourceUpdateMode.OnPropertyChanged);
                tbImie.MaxLength = dt.Columns["Imie"].MaxLength;

                tbImieDrugie.DataBindings.Add("Text", bs, "ImieDrugie", true, DataSourceUpdateMode.OnPropertyChanged);
                tbImieDrugie.MaxLength = dt.Columns["ImieDrugie"].MaxLength;

                tbSymbProd.DataBindings.Add("Text", bs, "SymbProd", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbProd.MaxLength = dt.Columns["SymbProd"].MaxLength;

                // Binds SelectedValue to JK, so picking the empty item in cbJK writes DBNull into
                // JK.
                cbJK.DataBindings.Add("SelectedValue", bs, "JK", true, DataSourceUpdateMode.OnPropertyChanged);

                // These two boxes are read-only and have no update mode set. They only display
                // what SaveData or the new-record branch writes into the row.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // The Guid is created on the client and written into the row before the insert.
                // Because of this, UIDins can return it without reading anything back from the
                // database.
                if (_UID == System.Guid.Empty)
                {
                    // ------------ nowy rekord z kluczem index 
                    _UID = System.Guid.NewGuid();
                    bs.AddNew();
                    drv = (System.Data.DataRowView)bs.Current;
                    drv["UID"] = _UID;
                    drv["JK"] = _JK;
                    // The number is proposed when the row is created. The user can still change
                    // it, and tbNrETO_Validating checks it for duplicates.
                    drv["NrEto"] = GenerujNrETO();

                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // The fields of drv were set directly, so the bound controls must be refreshed
                    // to show the new values (under Mono ResetCurrentItem does not refresh them).
                    bs.ResetBindings(false);
                }
                else
                {
                    // For an existing record the single loaded row becomes current. BeginEdit
                    // starts an edit that bs.EndEdit in SaveData commits.
                    drv = (System.Data.DataRowView)bs.Current;
                    drv.BeginEdit();
                }
            }
        }


        /// <summary>
        /// Replaces the current NrEto with a freshly generated one. ReadValue then pulls the new
        /// value from the row into tbNrETO, because the row was changed directly rather than
        /// through the control.
        /// </summary>
        private void RefreshIt()
        {
                drv["NrETO"] = GenerujNrETO();
                tbNrETO.DataBindings["Text"].ReadValue();
        }

        // ----------------------------
        private Boolean SprawdzNrETO()
        {
            // Counts employees in the same JK who have no DataZwolnienia, have the same NrEto, and
            // have a different UID. The method returns true only when that count is 0. Example: if
            // the user types 12 and an active employee of this unit already has 12, the count is
            // 1, so the result is false. The UID check keeps the edited record from matching
            // itself.
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) NrEto from tblPracownicy WHERE JK ={_JK} \r\nAND DataZwolnienia IS NULL AND NrETO={tbNrETO.TextAsInt()} AND UID<>'{_UID}'"))
                == 0;
        }
        // ----------------------------
        private int GenerujNrETO()
        {
            // The new number is the highest NrEto in this JK plus one. Dismissed employees are
            // included in that search. Example: if the highest NrEto is 57, the method returns 58;
            // if the unit has no rows at all, it returns 1.
            DataTable tmpdt = new DataTable();
            CommonInfo.OpenSQLDataTable($"SELECT TOP 1 NrEto from tblPracownicy WHERE JK={_JK} ORDER BY NrEto DESC", out tmpdt);
            if (tmpdt.Rows.Count == 0) return 1;
            else return Convert.ToInt32(tmpdt.Rows[0]["NrEto"]) + 1;
        }




        //----------- przyciski
        //----------- Zapisz
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        //-----------Zakończ
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_Pracownicy_Add_Load(object sender, EventArgs e)
        {
            // If fksJednKalk has no row for this JK, the caption stays empty. Otherwise it reads
            // as the JK, a dash, and the unit name.
            LJedn.Text = "";
            DataTable tmpdt = new DataTable();
            CommonInfo.OpenSQLDataTable($"SELECT Nazwa FROM fksJednKalk   WHERE JK={_JK}", out tmpdt);
            if (tmpdt.Rows.Count > 0) LJedn.Text = $"{_JK} - {(string)tmpdt.Rows[0]["Nazwa"]}";

            // The list offers exactly two choices: this unit or an empty value. The designer's
            // label explains that an empty value means all units can see the record.
            dtJK = new DataTable();
            DataColumn colID = new DataColumn("ID", typeof(Int16));
            dtJK.Columns.Add(colID);

            DataRow dr = dtJK.NewRow();
            dr[0] = _JK;
            dtJK.Rows.Add(dr);

            dr = dtJK.NewRow();
            dr[0] = DBNull.Value;
            dtJK.Rows.Add(dr);

            cbJK.DisplayMember = "ID";
            cbJK.ValueMember = "ID";
            // This must run before OpenData, because the binding to SelectedValue needs the list's
            // items and ValueMember to be in place.
            cbJK.DataSource = dtJK;

            OpenData();// ladowanie danych
        }

        private void F_Pracownicy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            // The form sees keys before its controls do, because KeyPreview is set in the
            // designer.
            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            Accelerators command = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                
                // ------ pobierz przypisane działanie z modułowej tablicy
                command = (Accelerators)Parametry.accelHash[e.KeyData];
                // ------ sprawdzenie, czy jakies jest zadefiniowane
                switch (command)
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Save: SaveData(); break;
                    // Regenerating NrEto makes sense only while the user is in that field;
                    // elsewhere the key is consumed but does nothing.
                    case Accelerators.Refresh:
                        if (tbNrETO.Focused) RefreshIt();
                        break;
                }

                // Any key found in the table is marked handled, including keys whose command
                // matches none of the cases above.
                e.Handled = true;
            }
        }

        /// <summary>
        /// The button has CausesValidation off. Clicking it therefore regenerates the number
        /// without first validating whatever field has focus.
        /// </summary>
        private void btnNrEto_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void tbNrETO_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNrETO, String.Empty); // kasowanie komunikatu
        }

        /// <summary>
        /// Rejects an empty field first. Otherwise it asks SprawdzNrETO whether another active
        /// employee of this unit already uses the number.
        /// </summary>
        private void tbNrETO_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNrETO.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrETO, "Pole musi być wypełnione");
                return;
            }

            // sprawdzanie bazy danych
            e.Cancel = !SprawdzNrETO();
            // The duplicate message is set even when the check passes. Validated runs only when
            // Cancel stays false, and it then clears the message, so the message remains only for
            // a real duplicate.
            errorProv.SetError(tbNrETO, "Powtórzony aktywny nr ETO");
        }

        private void tbNazwisko_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwisko, String.Empty); // kasowanie komunikatu
        }

        /// <summary>
        /// Nazwisko is required. The form's AutoValidate setting still lets focus leave an empty
        /// field, so SaveData's ValidateChildren is what finally blocks the save.
        /// </summary>
        private void tbNazwisko_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwisko.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwisko, "Pole musi być wypełnione");
                return;
            }
        }

        private void tbImie_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbImie, String.Empty); // kasowanie komunikatu
        }

        /// <summary>
        /// Imie is required in the same way as Nazwisko. ImieDrugie has no Validating handler, so
        /// it may be left empty.
        /// </summary>
        private void tbImie_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbImie.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbImie, "Pole musi być wypełnione");
                return;
            }
        }
    }
}
