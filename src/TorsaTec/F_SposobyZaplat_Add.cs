/*
 * Adds or edits one row of tslSposobyZaplat in a dialog. On load, OpenData fills a DataTable with
 * the row whose Nazwa equals the constructor's name, gives the adapter insert and update commands,
 * and binds the controls through a BindingSource; an empty name starts a new row instead. Saving,
 * from the button or an accelerator key, first validates the name (at least three characters, not
 * used by another row). It then stamps the row with its invoice text, user and time, writes it
 * back and closes with OK. The fields dt, da, bs and drv are shared by load and save, so SaveData
 * relies on OpenData having succeeded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace TorsaTec
{
    public partial class F_SposobyZaplat_Add : Form
    {
        /// <summary>
        /// Holds the row found by the select, or the single row added in add mode; the adapter
        /// writes its changes back.
        /// </summary>
        DataTable dt = new DataTable();
        SqlDataAdapter da;
        BindingSource bs = new BindingSource();
        /// <summary>
        /// The row being edited; it stays null if loading failed.
        /// </summary>
        DataRowView drv;

        /// <summary>
        /// The name the dialog opened with: empty means add, otherwise it is the key of the row to
        /// edit and the one name validation accepts though it already exists.
        /// </summary>
        string _nazwa;

        public F_SposobyZaplat_Add(string nazwa)
        {
            InitializeComponent();
            _nazwa = nazwa;
        }

        /// <summary>
        /// Reads the name from the edited row, so after an OK close the caller gets the name as
        /// saved, including a rename; with drv null this throws.
        /// </summary>
        public string CurrNazwa { get { return Convert.ToString(drv["Nazwa"]); } }
        
        private void SaveData()
        {
            // ValidateChildren raises Validating on each enabled child, so the length and
            // uniqueness checks in tbNazwa_Validating gate the save; any failing control leads to
            // the warning below.
            if (ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // The invoice text is always copied from the name, and user and time are
                    // overwritten, so these columns reflect the last save whatever was loaded.
                    drv["TekstNaFa"] = drv["Nazwa"];
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;

                    // EndEdit commits pending bound values into the row first; Update then runs
                    // the insert command for an added row and the update command for a modified
                    // one.
                    bs.EndEdit();
                    da.Update(dt);

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        private void OpenData()
        {
            bool dataLoaded = false;
            try
            {
                // The select filters by name, so in add mode it normally returns no rows but still
                // gives dt its columns.
                SqlCommand selectCMD = new SqlCommand(@"select Nazwa, TekstNaFa, Zapl, Aktualizacja, Uzytkownik from tslSposobyZaplat WHERE Nazwa=@Nazwa", CommonInfo.Conn);
                selectCMD.Parameters.Add(new SqlParameter("@Nazwa", System.Data.SqlDbType.NVarChar)).Value = (object)_nazwa ?? DBNull.Value;
                da = new SqlDataAdapter(selectCMD);
                // AddWithKey also loads key and column schema, which supplies the Nazwa MaxLength
                // applied to tbNazwa below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insertCMD = new SqlCommand(@"insert into tslSposobyZaplat
                                                        (Nazwa, TekstNaFa, Zapl, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Nazwa, @TekstNaFa, @Zapl, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // WHERE uses the original Nazwa while SET uses the current one, so a renamed row
                // is still found. Example: renaming 'Przelew' to 'Przelew 14 dni' binds
                // @Nazwa='Przelew' and @NazwaNowa='Przelew 14 dni'.
                SqlCommand updateCMD = new SqlCommand(@"update tslSposobyZaplat set Nazwa=@NazwaNowa, TekstNaFa=@TekstNaFa, Zapl=@Zapl,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Nazwa = @Nazwa", da.SelectCommand.Connection);

                
                string sqlInsertParameter;
                string inParameter;

                // Each insert parameter takes the Current value of the like-named column of the
                // added row.
                sqlInsertParameter = "Nazwa";
                insertCMD.Parameters.Add(new SqlParameter("@" + sqlInsertParameter, System.Data.SqlDbType.NVarChar));
                insertCMD.Parameters["@" + sqlInsertParameter].SourceVersion = System.Data.DataRowVersion.Current;
                insertCMD.Parameters["@" + sqlInsertParameter].SourceColumn = sqlInsertParameter;

                sqlInsertParameter = "TekstNaFa";
                insertCMD.Parameters.Add(new SqlParameter("@" + sqlInsertParameter, System.Data.SqlDbType.NVarChar));
                insertCMD.Parameters["@" + sqlInsertParameter].SourceVersion = System.Data.DataRowVersion.Current;
                insertCMD.Parameters["@" + sqlInsertParameter].SourceColumn = sqlInsertParameter;

                sqlInsertParameter = "Zapl";
                insertCMD.Parameters.Add(new SqlParameter("@" + sqlInsertParameter, System.Data.SqlDbType.Bit));
                insertCMD.Parameters["@" + sqlInsertParameter].SourceVersion = System.Data.DataRowVersion.Current;
                insertCMD.Parameters["@" + sqlInsertParameter].SourceColumn = sqlInsertParameter;

                sqlInsertParameter = "Aktualizacja";
                insertCMD.Parameters.Add(new SqlParameter("@" + sqlInsertParameter, System.Data.SqlDbType.DateTime));
                insertCMD.Parameters["@" + sqlInsertParameter].SourceVersion = System.Data.DataRowVersion.Current;
                insertCMD.Parameters["@" + sqlInsertParameter].SourceColumn = sqlInsertParameter;

                sqlInsertParameter = "Uzytkownik";
                insertCMD.Parameters.Add(new SqlParameter("@" + sqlInsertParameter, System.Data.SqlDbType.NVarChar));
                insertCMD.Parameters["@" + sqlInsertParameter].SourceVersion = System.Data.DataRowVersion.Current;
                insertCMD.Parameters["@" + sqlInsertParameter].SourceColumn = sqlInsertParameter;

                // UpdateCommand
                inParameter = "Nazwa";
                // @Nazwa takes the Original value to locate the stored row; @NazwaNowa below takes
                // the Current value of the same column.
                updateCMD.Parameters.Add(new SqlParameter("@" + inParameter, System.Data.SqlDbType.NVarChar));
                updateCMD.Parameters["@" + inParameter].SourceVersion = System.Data.DataRowVersion.Original;
                updateCMD.Parameters["@" + inParameter].SourceColumn = inParameter;

                updateCMD.Parameters.Add(new SqlParameter("@" + inParameter + "Nowa", System.Data.SqlDbType.NVarChar));
                updateCMD.Parameters["@" + inParameter + "Nowa"].SourceVersion = System.Data.DataRowVersion.Current;
                updateCMD.Parameters["@" + inParameter + "Nowa"].SourceColumn = inParameter;

                inParameter = "TekstNaFa";
                updateCMD.Parameters.Add(new SqlParameter("@" + inParameter, System.Data.SqlDbType.NVarChar));
                updateCMD.Parameters["@" + inParameter].SourceVersion = System.Data.DataRowVersion.Current;
                updateCMD.Parameters["@" + inParameter].SourceColumn = inParameter;

                inParameter = "Zapl";
                updateCMD.Parameters.Add(new SqlParameter("@" + inParameter, System.Data.SqlDbType.Bit));
                updateCMD.Parameters["@" + inParameter].SourceVersion = System.Data.DataRowVersion.Current;
                updateCMD.Parameters["@" + inParameter].SourceColumn = inParameter;

                inParameter = "Aktualizacja";
                updateCMD.Parameters.Add(new SqlParameter("@" + inParameter, System.Data.SqlDbType.DateTime));
                updateCMD.Parameters["@" + inParameter].SourceVersion = System.Data.DataRowVersion.Current;
                updateCMD.Parameters["@" + inParameter].SourceColumn = inParameter;

                inParameter = "Uzytkownik";
                updateCMD.Parameters.Add(new SqlParameter("@" + inParameter, System.Data.SqlDbType.NVarChar));
                updateCMD.Parameters["@" + inParameter].SourceVersion = System.Data.DataRowVersion.Current;
                updateCMD.Parameters["@" + inParameter].SourceColumn = inParameter;

                // DataAdapter
                da.InsertCommand = insertCMD;
                da.UpdateCommand = updateCMD;

                // Any exception while building the commands or filling leaves dataLoaded false,
                // shows the message and skips all binding, so drv stays null.
                da.Fill(dt);
                dataLoaded = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            if (dataLoaded)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes each keystroke into the row, so the row already holds
                // the typed name when validation and save run.
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                chbZapl.DataBindings.Add("Checked", bs, "Zapl", true, DataSourceUpdateMode.OnPropertyChanged);

                // These controls are read-only, so their bindings only display the stored user and
                // time.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                // An empty name means add mode. A new row is added through the BindingSource with
                // defaults: not paid, the current user and the current time. ResetBindings
                // makes the bound controls show these values (under Mono ResetCurrentItem does
                // not). _nazwa must not be null here, or Length throws.
                if (_nazwa.Length == 0)
                {
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["Zapl"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    bs.ResetBindings(false);
                }
                else
                {
                    // Edit mode expects the select to have found exactly the one row named _nazwa.
                    // If it found nothing (the row was removed meanwhile), the dialog closes as
                    // cancelled.
                    drv = (DataRowView)bs.Current;
                    if (drv == null)
                        this.DialogResult = DialogResult.Cancel;
                    else
                        drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Loading happens on Load, after the constructor has stored _nazwa.
        /// </summary>
        private void F_SposobyZaplat_Add_Load(object sender, EventArgs e)
        {
            OpenData();

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off, so leaving does not run the name checks; its
        /// DialogResult is Cancel and the edit is never committed to the database.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys first; only combinations in the shared accelerator
        /// table are marked handled, and of those only Exit and Save act here.
        /// </summary>
        private void F_SposobyZaplat_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Save: this.SaveData(); break;
                }
                e.Handled = true;
            }
            }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            // Names under three non-blank characters fail before any database query; for example '
            // ab ' trims to 'ab' and is rejected.
            if (tbNazwa.Text.Trim().Length < 3)
            {
                errorProv.SetError(tbNazwa, "Symbol statusu musi mieć co najmniej 3 znaki!!");
                e.Cancel = true;
                return;
            }

            // Counts rows already holding the typed name; single quotes are doubled for the SQL
            // literal.
            int i = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT COUNT(Nazwa) FROM tslSposobyZaplat WHERE Nazwa='{0}'",tbNazwa.Text.Replace("'", "''"))));

            // A name in use is rejected unless it is the name the dialog opened with (empty when
            // adding): when editing, the row's own unchanged name counts as 1.
            if (i > 0 && tbNazwa.Text != _nazwa)
            {
                e.Cancel = true;
                errorProv.SetError(tbNazwa, "Taki sposób płatności już istnieje");
            }

        }
        /// <summary>
        /// Clears the error icon once the name passes validation.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, String.Empty);
        }
    }
}
