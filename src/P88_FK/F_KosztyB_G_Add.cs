/*
 * Loads one row of fksRozksiegowanieB_G for adding or editing, binds it to the text boxes and
 * writes it back through a data adapter. The constructor only stores the key. Load calls OpenData,
 * which builds the select, insert and update commands, fills the table, binds the controls and
 * sets drv to the row being edited. SaveData, reached from the Save button or an accelerator key,
 * validates, stamps the user and time, and pushes the row to the database. After an OK result the
 * caller can read the saved key through CurrGrupa.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_KosztyB_G_Add : Form
    {
        /// <summary>
        /// An empty key puts OpenData into add mode; any other value is the key of the row to load
        /// and edit.
        /// </summary>
        string _Grupa = string.Empty;
        private DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Stays null until OpenData succeeds, so CurrGrupa and SaveData depend on a successful
        /// load.
        /// </summary>
        DataRowView drv;
        private SqlDataAdapter da;
        public F_KosztyB_G_Add(string Grupa)
        {
            InitializeComponent();
            _Grupa = Grupa;
            
        }
        public string CurrGrupa
        { get { return Convert.ToString(drv["Grupa"]); } }
        /// <summary>
        /// ValidateChildren runs the Validating handlers of enabled controls, so an empty Symbol or
        /// Nazwa cancels and leads to the warning. The user and time are stamped before EndEdit so
        /// they are committed together with the edited fields.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit commits the pending AddNew or BeginEdit to dt, which makes the
                        // row Added or Modified; that state decides whether Update runs the insert
                        // or the update command.
                        bs.EndEdit();
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException e)
                    {
                        // On a SQL error the form stays open with the edits in place, so the user
                        // can correct them and save again.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void OpenData()
        {
            bool success = false;
            try
            {
                // The query runs even with an empty key, so the table still gets its schema for
                // the new row.
                string sqlcmd = "select Grupa, Nazwa, Aktualizacja, Uzytkownik from fksRozksiegowanieB_G WHERE Grupa=@Grupa";
                SqlCommand cmd = new SqlCommand(sqlcmd, lanroVio.CommonInfo.Conn);
                cmd.Parameters.Add("@Grupa", SqlDbType.VarChar).Value = _Grupa;
                da = new SqlDataAdapter(cmd);
                // AddWithKey makes Fill load the primary key and the column MaxLength values that
                // the text boxes use further down.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The insert and update commands reuse the select command's connection.
                SqlCommand iCmd = new SqlCommand("INSERT INTO fksRozksiegowanieB_G\r\n                                                        (Grupa, Nazwa, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@Grupa, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand uCmd = new SqlCommand("UPDATE fksRozksiegowanieB_G SET\r\n                                                        Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                                                        WHERE Grupa=@Grupa", da.SelectCommand.Connection);

                string ParmName;
                ParmName = "Grupa";
                iCmd.Parameters.Add(new SqlParameter("@" + ParmName, SqlDbType.VarChar));
                iCmd.Parameters["@" + ParmName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + ParmName].SourceColumn = ParmName;

                ParmName = "Nazwa";
                iCmd.Parameters.Add(new SqlParameter("@" + ParmName, SqlDbType.VarChar));
                iCmd.Parameters["@" + ParmName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + ParmName].SourceColumn = ParmName;

                ParmName = "Aktualizacja";
                iCmd.Parameters.Add(new SqlParameter("@" + ParmName, SqlDbType.DateTime));
                iCmd.Parameters["@" + ParmName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + ParmName].SourceColumn = ParmName;

                ParmName = "Uzytkownik";
                iCmd.Parameters.Add(new SqlParameter("@" + ParmName, SqlDbType.NVarChar));
                iCmd.Parameters["@" + ParmName].SourceVersion = DataRowVersion.Current;
                iCmd.Parameters["@" + ParmName].SourceColumn = ParmName;

                ParmName = "Grupa";
                uCmd.Parameters.Add(new SqlParameter("@" + ParmName, SqlDbType.VarChar));
                // The WHERE clause uses the Original version of Grupa, so the row is found by the
                // key it had when it was loaded.
                uCmd.Parameters["@" + ParmName].SourceVersion = DataRowVersion.Original;
                uCmd.Parameters["@" + ParmName].SourceColumn = ParmName;

                ParmName = "Nazwa";
                uCmd.Parameters.Add(new SqlParameter("@" + ParmName, SqlDbType.VarChar));
                uCmd.Parameters["@" + ParmName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + ParmName].SourceColumn = ParmName;

                ParmName = "Aktualizacja";
                uCmd.Parameters.Add(new SqlParameter("@" + ParmName, SqlDbType.DateTime));
                uCmd.Parameters["@" + ParmName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + ParmName].SourceColumn = ParmName;

                ParmName = "Uzytkownik";
                uCmd.Parameters.Add(new SqlParameter("@" + ParmName, SqlDbType.NVarChar));
                uCmd.Parameters["@" + ParmName].SourceVersion = DataRowVersion.Current;
                uCmd.Parameters["@" + ParmName].SourceColumn = ParmName;

                da.InsertCommand = iCmd;


                da.UpdateCommand = uCmd;

                // Fill opens the connection itself if it is closed and then closes it again.
                da.Fill(dt);
                success = true;
            }
            catch (Exception eSQL)
            {
                // After any exception the controls stay unbound and drv stays null.
                MessageBox.Show(eSQL.Message);
            }

            if (success)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each keystroke into the row, so the validators and
                // SaveData see the current text without a focus change.
                tbGrupa.DataBindings.Add("Text", bs, "Grupa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbGrupa.MaxLength = dt.Columns["Grupa"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // The read-only audit boxes use the default update mode, because they only display
                // what the code writes into the row.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                if (_Grupa.Length == 0)
                {
                    // In add mode the new row stays pending until EndEdit in SaveData. The stamps
                    // written here are only for display; SaveData overwrites them with the
                    // save-time values.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;

                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The user and timestamp were written directly to the row, so the bindings are
                    // refreshed to make the read-only boxes show them (under Mono ResetCurrentItem
                    // does not).
                    bs.ResetBindings(false);

                }
                else
                {
                    // In edit mode the key cannot be changed, and BeginEdit opens an edit on the
                    // loaded row that SaveData later commits.
                    tbGrupa.ReadOnly = true;
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                }
            }


        }
        private void F_KosztyB_G_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// With KeyPreview on, this handler sees keys before the focused control. Any key found in
        /// accelHash is marked handled, even when it is neither Exit nor Save, so the control never
        /// receives it.
        /// </summary>
        private void F_KosztyB_G_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators sel = lanroVio.Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                sel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (sel)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        this.SaveData();
                        break;
                }
                e.Handled = true;
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With AutoValidate set to EnableAllowFocusChange, focus may still leave an empty field,
        /// but ValidateChildren in SaveData blocks the save. btnExit has CausesValidation off, so
        /// the form can close with empty fields.
        /// </summary>
        private void tbGrupa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbGrupa.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbGrupa, "Symbol jest polem wymaganym");
            }
        }

        /// <summary>
        /// Validated fires only after Validating did not cancel, so here it clears the error shown
        /// earlier.
        /// </summary>
        private void tbGrupa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbGrupa, string.Empty);
        }

        private void tNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbNazwa.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
