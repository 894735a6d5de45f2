/*
 * Edits one row of fkrZest_nsK that links an account to a report position, either as a new row
 * tied to the position's UID or as an existing row picked by ID. The constructor only stores its
 * arguments. Load reads the position's number, name, JK and RokObr, and Shown then calls OpenData,
 * which builds the adapter with its insert and update commands, fills dt, sets drv and binds the
 * text boxes. The Leave handlers, the account picker and Konto write into drv, and SaveData stamps
 * the row, commits it and sends it through da. drv and da exist only after OpenData succeeds, and
 * _JK and _RokObr must be set by Load before any account lookup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML_Konta_Add : Form
    {
        /// <summary>
        /// Row being edited: either the row added in OpenData or the row loaded from the database;
        /// it stays null if OpenData fails, so SaveData and Konto return early.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Adapter created in OpenData; it holds the select, insert and update commands that
        /// SaveData uses to write dt back.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Position UID: used as the filter in Load and copied into UID_fkrZest_ns of a new row.
        /// </summary>
        private Guid _UID;
        /// <summary>
        /// Report number: values 1 to 6 pick the heading in OpenData; any other value leaves the
        /// designer text in lSpr.
        /// </summary>
        private byte _Spr;
        /// <summary>
        /// Caption for the label beside tbKwota1; _Nazwa2 labels tbKwota2.
        /// </summary>
        private string _Nazwa1;
        private string _Nazwa2;
        /// <summary>
        /// Defaults from the shared context; Load replaces this value and _JK with the position
        /// header's values when the position is found, and both restrict the account search and the
        /// name lookup.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// bs wraps dt, which holds the single edited row; the text boxes bind through bs.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        DataTable dtTyp = new DataTable();
        /// <summary>
        /// -1 means a new row is added; any other value edits the row the select returns for that
        /// ID.
        /// </summary>
        int _ID = -1;
        /// <summary>
        /// Only stores the arguments; the database is not read until Load and Shown run.
        /// </summary>
        public F_SprawozdaniaXML_Konta_Add(int ID, Guid UIDPoz, byte Spr, string Nazwa1, string Nazwa2)
        {
            InitializeComponent();
            _UID = UIDPoz;
            _Spr = Spr;
            _Nazwa1 = Nazwa1;
            _Nazwa2 = Nazwa2;
            _ID = ID;
        }

        /// <summary>
        /// Commits the bound row to the database and closes the form with OK; a validation failure
        /// or an SqlException leaves the form open.
        /// </summary>
        private void SaveData()
        {
            if (drv == null) return;

            // Runs the Validating handlers of every enabled child: an empty account or an amount
            // that does not parse fails here and gets the warning message.
            if (ValidateChildren(ValidationConstraints.Enabled) == true)
            {
                // A false result from this second check returns silently, without the warning.
                if (Validate() == false)
                    return;
                try
                {
                    // Stamped before EndEdit so the user and time are part of the committed row
                    // values that the commands read.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // EndEdit commits the pending edit; da.Update then runs InsertCommand for an
                    // added row and UpdateCommand for a modified one.
                    bs.EndEdit();
                    da.Update(dt);
                    // Setting DialogResult before Close lets the caller see OK; the SqlException
                    // path keeps the form and its edited row open for another try.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                catch (SqlException E)
                {
                    CommonInfo.SQLErrorHandlerMsg(E);

                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Sets the headings, prepares the adapter, loads the row and binds the controls; the
        /// binding part runs only when the try block finished without an exception.
        /// </summary>
        private void OpenData()
        {
            bool Result = false;
            try
            {
                // Maps the report number to its heading; for example _Spr = 2 shows the
                // calculation-variant profit and loss heading.
                switch (_Spr)
                {
                    case 1: { lSpr.Text = "1. Bilans"; break; }
                    case 2: { lSpr.Text = "2. Rachunek zysków i strat (wariant kalkulacyjny)"; break; }
                    case 3: { lSpr.Text = "3. Rachunek zysków i strat (wariant porównawczy)"; break; }
                    case 4: { lSpr.Text = "4. Rachunek przepływów pieniężnych (metoda pośrednia)"; break; }
                    case 5: { lSpr.Text = "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)"; break; }
                    case 6: { lSpr.Text = "6. Zestawienie zmian w kapitale (funduszu) własnym"; break; }
                }
                lNazwa1.Text = _Nazwa1;
                lNazwa2.Text = _Nazwa2;

                //Zapytanie
                SqlCommand cmdT = new SqlCommand(string.Format(@"select * from  fkrZest_nsK WHERE ID={0}", _ID), CommonInfo.Conn);
                //Mamy zapytanie  - otwieramy adapter sql-a
                da = new SqlDataAdapter(cmdT);
                //definiujemy nazwy kolumn z tabele wynikowej
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //Definicje komend insert/update
                SqlCommand Insertcmd = new SqlCommand(@"INSERT INTO fkrZest_nsk (UID_fkrZest_ns,Konto,Nazwa,Kwota1,Kwota2,Aktualizacja,Uzytkownik)
                                                       Values (@UID_fkrZest_ns,@Konto, @Nazwa,@Kwota1,@kwota2,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // The update targets the row by @ID, while the insert lists no ID column and sends
                // only the position link, account, name, amounts and stamp.
                SqlCommand Updatecmd = new SqlCommand(@"UPDATE fkrZest_nsk 
                                                        SET Konto=@Konto, Nazwa=@Nazwa,Kwota1=@Kwota1,Kwota2=@kwota2,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);



                // Each parameter reads the Current version of the same-named dt column, so
                // da.Update takes the values from the edited row and not from its original state.
                string s = "UID_fkrZest_ns";
                Insertcmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.UniqueIdentifier));
                Insertcmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Insertcmd.Parameters["@" + s].SourceColumn = s;

                s = "Konto";
                Insertcmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                Insertcmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Insertcmd.Parameters["@" + s].SourceColumn = s;

                s = "Nazwa";
                Insertcmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                Insertcmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Insertcmd.Parameters["@" + s].SourceColumn = s;

                s = "Kwota1";
                Insertcmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Money));
                Insertcmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Insertcmd.Parameters["@" + s].SourceColumn = s;

                s = "Kwota2";
                Insertcmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Money));
                Insertcmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Insertcmd.Parameters["@" + s].SourceColumn = s;

                s = "Aktualizacja";
                Insertcmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                Insertcmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Insertcmd.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                Insertcmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                Insertcmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Insertcmd.Parameters["@" + s].SourceColumn = s;

                //define SqlParameter object for where predicate in SqlCommand object.
                //Add parameter to SqlCommand to specify where predicate.
                s = "ID";
                // @ID exists only on the update command and feeds the WHERE clause.
                Updatecmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Int));
                Updatecmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Updatecmd.Parameters["@" + s].SourceColumn = s;

                s = "Konto";
                Updatecmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                Updatecmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Updatecmd.Parameters["@" + s].SourceColumn = s;

                s = "Nazwa";
                Updatecmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                Updatecmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Updatecmd.Parameters["@" + s].SourceColumn = s;

                s = "Kwota1";
                Updatecmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Money));
                Updatecmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Updatecmd.Parameters["@" + s].SourceColumn = s;

                s = "Kwota2";
                Updatecmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.Money));
                Updatecmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Updatecmd.Parameters["@" + s].SourceColumn = s;
                s = "Aktualizacja";
                Updatecmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.DateTime));
                Updatecmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Updatecmd.Parameters["@" + s].SourceColumn = s;

                s = "Uzytkownik";
                Updatecmd.Parameters.Add(new SqlParameter("@" + s, SqlDbType.NVarChar));
                Updatecmd.Parameters["@" + s].SourceVersion = DataRowVersion.Current;
                Updatecmd.Parameters["@" + s].SourceColumn = s;

                /*Podpinamy komendy*/
                da.InsertCommand = Insertcmd;
                // Only insert and update commands are attached, so this adapter writes only added
                // and modified rows.
                da.UpdateCommand = Updatecmd;


                // With MissingSchemaAction.AddWithKey, Fill also brings the key and column limits,
                // so MaxLength below reflects the table definition.
                da.Fill(dt);
                // Stays false when any step above throws; the message is shown, nothing is bound,
                // and drv remains null.
                Result = true;
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message);
            }

            if (Result == true)
            {
                //czy dodajemy - jak tak to newID
                bs.DataSource = dt;
                // New entry: AddNew appends a row and makes it current, and that row gets the
                // position link and an initial stamp.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["UID_fkrZest_ns"] = _UID;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                }
                else
                {
                    //Aktualizacja - pobieramy datarowview
                    drv = (DataRowView)bs.Current;
                    // An existing row is put into edit mode, so the bound changes stay pending
                    // until bs.EndEdit in SaveData.
                    drv.BeginEdit();
                }

                // OnPropertyChanged pushes each keystroke into the row, and the length limit comes
                // from the loaded schema.
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                tbKwota1.DataBindings.Add("Text", bs, "Kwota1", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKwota2.DataBindings.Add("Text", bs, "Kwota2", true, DataSourceUpdateMode.OnPropertyChanged);
                // The user and time fields use default binding and only display the stamp, since
                // their boxes are disabled.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            }
        }
        /// <summary>
        /// Runs before Shown, so the position's JK and RokObr replace the context defaults before
        /// OpenData and before any account lookup. With Lp 3 and name Aktywa, the caption reads "3
        /// Aktywa" with two spaces. If no row comes back, the defaults and the designer caption
        /// stay.
        /// </summary>
        private void F_SprawozdaniaXML_Konta_Add_Load(object sender, EventArgs e)
        {
            DataTable dtPoz = new DataTable();
            CommonInfo.OpenSQLDataTable($@"SELECT ns.Lp,ns.Nazwa,n.JK,n.RokObr FROM fkrZest_ns ns INNER JOIN fkrZest_n n ON ns.UID_fkrZest_n = n.UID
            WHERE ns.UID='{_UID}'", out dtPoz);
            if (dtPoz.Rows.Count > 0)
            {
                _JK = (short)dtPoz.Rows[0]["JK"];
                _RokObr = (string)dtPoz.Rows[0]["RokObr"];
                LNazwa.Text = ((short)dtPoz.Rows[0]["Lp"]).ToString() + "  " + (string)dtPoz.Rows[0]["Nazwa"];
            }

        }

        /// <summary>
        /// Loading in Shown lets the form appear before the query runs.
        /// </summary>
        private void F_SprawozdaniaXML_Konta_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so keys reach this handler before the focused box. Keys
        /// found in the accelerator table are marked handled even when their operation is neither
        /// Exit nor Save.
        /// </summary>
        private void F_SprawozdaniaXML_Konta_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators operation = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                operation = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (operation)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the error icon once the box passes validation.
        /// </summary>
        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto, string.Empty);
        }

        /// <summary>
        /// Only emptiness is checked; whether the account exists is looked up separately by Konto.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKonto.TextLength == 0)
                e.Cancel = true;

            if (e.Cancel == true)
                errorProv.SetError(tbKonto, "Konto musi być podane");

        }

        /// <summary>
        /// An empty box passes and becomes DBNull on Leave; any other text must convert to decimal
        /// under the current culture, or validation fails and the error icon is shown.
        /// </summary>
        private void tbKwota1_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKwota1.TextLength > 0)
            {
                try
                {
                    Convert.ToDecimal(tbKwota1.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }

            if (e.Cancel == true)
                errorProv.SetError(tbKwota1, "Kwota nie jest poprawna");
        }

        /// <summary>
        /// Clears the error set by tbKwota1_Validating once the text parses or is empty.
        /// </summary>
        private void tbKwota1_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota1, string.Empty);
        }

        private void tbKwota2_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKwota2.TextLength > 0)
            {
                try
                {
                    Convert.ToDecimal(tbKwota2.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }

            if (e.Cancel == true)
                errorProv.SetError(tbKwota2, "Kwota nie jest poprawna");
        }

        private void tbKwota2_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota2, string.Empty);
        }

        /// <summary>
        /// Writes the amount into the row rounded to two places, away from zero at the midpoint:
        /// 10.005 becomes 10.01 and -10.005 becomes -10.01. Text that does not parse leaves the row
        /// unchanged and returns before the refresh, leaving the error to the Validating handler.
        /// </summary>
        private void tbKwota1_Leave(object sender, EventArgs e)
        {
            if (tbKwota1.TextLength == 0)
            {
                drv["Kwota1"] = DBNull.Value;
            }
            else
            {
                decimal Kwota = 0;
                try
                { Kwota = Convert.ToDecimal(tbKwota1.Text); }
                catch { return; }

                Kwota = Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
                drv["Kwota1"] = Kwota;
                // The box shows the rounded value in current-culture format, so 7.1 entered reads
                // back as 7.10.
                tbKwota1.Text = Convert.ToString(Kwota);
            }

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Same rounding and null handling as tbKwota1_Leave, applied to Kwota2.
        /// </summary>
        private void tbKwota2_Leave(object sender, EventArgs e)
        {
            if (tbKwota2.TextLength == 0)
            {
                drv["Kwota2"] = DBNull.Value;
            }
            else
            {
                decimal Kwota = 0;
                try
                { Kwota = Convert.ToDecimal(tbKwota2.Text); }
                catch { return; }

                Kwota = Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
                drv["Kwota2"] = Kwota;
                tbKwota2.Text = Convert.ToString(Kwota);
            }

            bs.ResetBindings(false);
        }

        private void gnTextBoxCtrl1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty prefix opens the search unfiltered and without auto-search.
        /// </summary>
        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }
        /// <summary>
        /// Opens the account search restricted to rows of fktPlanKont with Wprow=1 for the current
        /// JK and RokObr, sorted by Konto. A non-empty prefix switches the default field to
        /// starts-with and runs the search at once. Only an OK result with a non-empty key writes
        /// Konto into the row, after which Konto() fills in the name.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            string strKonto;
            F_SearchForm form = new F_SearchForm();
            form.SearchQuery =
                string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr);
            form.KeyField = "Konto";
            form.KeyFieldVisble = true;
            form.Fields4Filter = new string[] { "Konto", "Nazwa" };
            form.Fields4FilterType = new string[] { "S", "S" };
            form.FieldsNames = new string[] { "Konto", "Nazwa" };
            form.DefaultField = "Konto";
            form.DefaultValues = new string[] { PoczKonta, "" };
            if (PoczKonta != string.Empty)
            {
                form.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                form.AutoSearch = true;
            }
            form.ConnectionString = CommonInfo.ConnectionString;
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form.KeyValue != null)
                {
                    strKonto = (string)form.KeyValue;
                    if (strKonto != string.Empty)
                    {
                        drv["Konto"] = strKonto;
                        bs.ResetBindings(false);
                        // The account text is refreshed into the box before Konto() reads it
                        // (under Mono ResetCurrentItem does not refresh it).
                        Konto();
                    }
                }

            }

        }
        /// <summary>
        /// Looks up the account name for the text in tbKonto and writes it to the row's Nazwa,
        /// clearing Nazwa when the text is empty or no account matches.
        /// </summary>
        private void Konto()
        {
            if (drv == null)
                return;
            string strKonto = tbKonto.Text;
            if (strKonto.Length == 0)
            {
                drv["Nazwa"] = DBNull.Value;
                bs.ResetBindings(false);
                return;
            }
            DataTable dtPom;

            // The account is trimmed and its quotes are doubled only for the query; the row keeps
            // the text as entered.
            CommonInfo.OpenSQLDataTable(String.Format(@"select  Nazwa FROM fktPlanKont  WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, strKonto.Trim().Replace("'", "''")), out dtPom);
            if (dtPom.Rows.Count == 0)
            {
                drv["Nazwa"] = DBNull.Value;
            }
            else
            {
                // A matching account whose name is null also clears Nazwa.
                if (dtPom.Rows[0]["Nazwa"] != DBNull.Value)
                    drv["Nazwa"] = (string)dtPom.Rows[0]["Nazwa"];
                else
                    drv["Nazwa"] = DBNull.Value;
            }
            bs.ResetBindings(false);

        }
    }
}
