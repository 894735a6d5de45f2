/*
 * Adds or edits one row of fktRozlPrzeks1 that belongs to a parent fktRozlPrzeks record. Load
 * fills the side combo first. Shown then reads the parent's KontoA and Wsk to choose which input
 * fields to show, calls OpenData to load or create the row, and binds every control to it through
 * bs. SaveData validates the fields, stamps the user and time, and writes the row back through the
 * adapter's insert or update command. Leaving an account field checks the typed account against
 * fktPlanKont for the current JK and RokObr, and the account buttons open a search dialog over the
 * same chart of accounts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace P88_FK
{
    public partial class F_RozlMiesPrzeks_Add1 : Form
    {

        /// <summary>
        /// These initializers run before the constructor body, which overwrites both fields with
        /// its arguments, so later methods always see the passed values.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        /// <summary>
        /// Key of the row being edited; Guid.Empty means a new row, and OpenData replaces it with a
        /// fresh GUID.
        /// </summary>
        private System.Guid _UIDPoz;
        /// <summary>
        /// Parent key: written into UID_fktRozlPrzeks, used by Shown to read KontoA/Wsk, and used
        /// to find the next Lp.
        /// </summary>
        private System.Guid _UIDg;
        /// <summary>
        /// Created by OpenData. Shown binds controls to dt, and SaveData pushes dt back through da.
        /// </summary>
        private System.Data.DataTable dt;
        private System.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// The single row being edited; it stays null until OpenData loads or creates a row.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Sits between dt and every bound control; its EndEdit in SaveData commits control edits
        /// into the row before da.Update.
        /// </summary>
        BindingSource bs = new BindingSource();

        public F_RozlMiesPrzeks_Add1(short JK, string RokObr, System.Guid UIDg, System.Guid UIDPoz)
        {
            InitializeComponent();
            _JK = JK;
            _RokObr = RokObr;

            _UIDPoz = UIDPoz;
            _UIDg = UIDg;
        }

        /// <summary>
        /// Reads the UID of the bound row, so it throws NullReferenceException if used before Shown
        /// has loaded a row.
        /// </summary>
        public System.Guid CurrUID
        {
            get { return (System.Guid)drv["UID"]; }
        }


        /// <summary>
        /// Builds a two-row lookup where "Wn" maps to true and "Ma" maps to false, so
        /// cbStrona1.SelectedValue is a bool that matches the bit column Strona2.
        /// </summary>
        private void Slowniki()
        {
            DataTable Swn = new DataTable();

            DataColumn DCID = new DataColumn("ID", typeof(bool));
            Swn.Columns.Add(DCID);

            DataColumn DCNazwa = new DataColumn("Nazwa", typeof(string));
            Swn.Columns.Add(DCNazwa);

            DataRow row;

            row = Swn.NewRow();
            row[DCID] = true;
            row[DCNazwa] = "Wn";
            Swn.Rows.Add(row);

            row = Swn.NewRow();
            row[DCID] = false;
            row[DCNazwa] = "Ma";
            Swn.Rows.Add(row);

            cbStrona1.DisplayMember = "Nazwa";
            cbStrona1.ValueMember = "ID";
            cbStrona1.DataSource = Swn;
            // Nothing is selected until Shown binds SelectedValue to Strona2 and the row's value
            // selects the matching entry.
            cbStrona1.SelectedItem = null;
        }

        /// <summary>
        /// Fills dt with the row whose UID is _UIDPoz, which yields zero or one row, and prepares
        /// the adapter's write commands. It then either appends a new row with defaults or starts
        /// editing the fetched one.
        /// </summary>
        private void OpenData()
        {
            bool DataReaded = false;
            try
            {
                dt = new DataTable();

                SqlCommand cmdSel = new SqlCommand(string.Format(@"SELECT *
                FROM fktRozlPrzeks1 WHERE UID='{0}'", _UIDPoz), lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(cmdSel);
                // AddWithKey loads the key and column lengths as well. Shown copies those
                // MaxLength values into the text boxes, and a TextBox rejects a negative
                // MaxLength, which is what an unschema'd column reports.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdIns = new SqlCommand(@"insert into fktRozlPrzeks1
                        (UID,UID_fktRozlPrzeks,Lp,Wsk,KontoB,Konto2,Strona2,Tresc2,Aktualizacja,Uzytkownik)
                        Values (@UID,@UID_fktRozlPrzeks,@Lp,@Wsk,@KontoB,@Konto2,@Strona2,@Tresc2,@Aktualizacja, @Uzytkownik)",
                        da.SelectCommand.Connection);

                SqlCommand cmdUpd = new SqlCommand(@"Update fktRozlPrzeks1 SET Lp=@Lp,
                        Wsk=@Wsk,KontoB=@kontoB,Konto2=@Konto2,Strona2=@Strona2,Tresc2=@Tresc2,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID",
                            da.SelectCommand.Connection);

                // Each parameter takes its value from the dt column of the same name, using the
                // row's Current version, when da.Update runs. The insert sends the key and parent
                // key too.
                string ParName;
                ParName = "UID";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, 
                    System.Data.SqlDbType.UniqueIdentifier));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;


                ParName = "UID_fktRozlPrzeks";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName,
                    System.Data.SqlDbType.UniqueIdentifier));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Lp";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.Int));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Wsk";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.Decimal));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "KontoB";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Konto2";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Strona2";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.Bit));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Tresc2";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Aktualizacja";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Uzytkownik";
                cmdIns.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;


                // The update writes every column except the two keys and matches the row on UID.
                // SqlClient binds parameters by name, so UID can be added last.
                ParName = "Lp";
                cmdUpd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.Int));
                cmdUpd.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Wsk";
                cmdUpd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.Decimal));
                cmdUpd.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "KontoB";
                cmdUpd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Konto2";
                cmdUpd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Strona2";
                cmdUpd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.Bit));
                cmdUpd.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Tresc2";
                cmdUpd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Aktualizacja";
                cmdUpd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.DateTime));
                cmdUpd.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Uzytkownik";
                cmdUpd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "UID";
                cmdUpd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + ParName, System.Data.SqlDbType.UniqueIdentifier));
                cmdUpd.Parameters["@" + ParName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;


                // Update picks the insert command for Added rows and the update command for
                // Modified rows, based on each row's RowState.
                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;
                // Any failure here, such as a connection or SQL error, is reported by the catch
                // below and leaves DataReaded false.
                da.Fill(dt);
                DataReaded = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // If the load fails, bs gets no data source and drv stays null. Shown then closes
            // the form without adding the bindings.
            if (DataReaded)
            {
                bs.DataSource = dt;

                // New row: the GUID is assigned before saving so the insert carries its own key.
                // Strona2 = 1 is stored as true, which selects "Wn".
                if (_UIDPoz == System.Guid.Empty)
                {
                    _UIDPoz = System.Guid.NewGuid();
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;

                    drv["UID"] = _UIDPoz;
                    drv["UID_fktRozlPrzeks"] = _UIDg;
                    drv["Strona2"] = 1;
                    drv["Lp"] = 1;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;

                    // Numbers the new row after the parent's highest Lp. For example, existing Lp
                    // values 1, 2 and 5 give 6. With no rows or a null Lp, the default of 1 stays.
                    DataTable dtl = new DataTable();
                    lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP 1 Lp FROM fktRozlPrzeks1 WHERE UID_fktRozlPrzeks='{0}' ORDER BY Lp DESC",
                       _UIDg), out dtl);
                    if (dtl.Rows.Count > 0)
                    {
                        if (dtl.Rows[0]["Lp"] != DBNull.Value)
                        {
                            // The cast requires Lp to come back as an int, which matches the
                            // SqlDbType.Int parameter.
                            drv["Lp"] = ((int)dtl.Rows[0]["Lp"]) + 1;
                        }
                    }

                    // Raises a change notification for the current item so anything bound sees the
                    // values written straight into drv.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit path: bs.Current is null when no row has this UID, and Shown then
                    // cancels. BeginEdit opens the edit that bs.EndEdit in SaveData commits.
                    drv = (DataRowView)bs.Current;
                    if (drv != null) drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// ValidateChildren raises Validating on every enabled child and returns false if any
        /// handler cancels, which here means tbLp or a visible tbKonto1 is empty.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled) == true)
            {
                if (this.Validate() == true)
                {
                    try
                    {
                        // User and time are refreshed on every save, so an edited row records the
                        // last editor rather than the creator.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        // Only a SqlException is caught. The form then stays open with the edits
                        // intact so the user can correct them and save again.
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);

                    }
                }

            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The designer sets CausesValidation to false on this button, so closing is not blocked by
        /// empty required fields.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }             

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. A key listed in the shared
        /// accelerator table is handled here: Exit closes and Save runs SaveData. Setting Handled
        /// stops the control from also processing the key.
        /// </summary>
        private void F_RozlMiesPrzeks_Add1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators curraccel;
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                curraccel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (curraccel)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                    case lanroVio.Accelerators.Search:
                        break;
                }
                e.Handled = true;

            }
        }

        /// <summary>
        /// Order matters: field visibility is set from the parent first, then OpenData loads the
        /// row, and bindings are added only when drv exists, because they need bs to carry dt's
        /// columns.
        /// </summary>
        private void F_RozlMiesPrzeks_Add1_Shown(object sender, EventArgs e)
        {
            lblKonto.Text = "";

            DataTable tmp = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KontoA,Wsk FROM fktRozlPrzeks WHERE UID='{0}'",
                _UIDg), out tmp);
            if (tmp.Rows.Count > 0)
            {
                // lblKonto stays blank when the parent row is missing or its KontoA is null.
                if (tmp.Rows[0]["KontoA"] != DBNull.Value)
                {
                    lblKonto.Text = (string)tmp.Rows[0]["KontoA"];
                }

                byte wsk = 0;
                if (tmp.Rows[0]["Wsk"] != DBNull.Value)
                {
                    // The (byte) cast requires Wsk to come back as a tinyint. A value of 1 swaps
                    // the percentage input for the KontoB account field, and 0, null or a missing
                    // parent keeps the percentage visible.
                    wsk = (byte)tmp.Rows[0]["Wsk"];
                }
                if (wsk == 1)
                {
                    tbWsk.Visible = false;
                    lblWsk.Visible = false;
                    tbKontoB.Visible = true;
                    btnKontoB.Visible = true;
                }
            }




            OpenData();
            if (drv == null)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }


            // Formatting is enabled, so text is parsed back into the column type on each change.
            // For example, Lp 6 shows as "6" and Wsk 12.5 shows as "12.50".
            tbLp.DataBindings.Add(new Binding("Text", bs, "Lp", true,
                DataSourceUpdateMode.OnPropertyChanged, null, "N0"));

            tbWsk.DataBindings.Add(new Binding("Text", bs, "Wsk", true,
                DataSourceUpdateMode.OnPropertyChanged, null, "N2"));


            tbKontoB.DataBindings.Add(new Binding("Text", bs, "KontoB", true,
                DataSourceUpdateMode.OnPropertyChanged));
            // MaxLength comes from the schema loaded with AddWithKey, so typing cannot exceed the
            // column size.
            tbKontoB.MaxLength = dt.Columns["KontoB"].MaxLength; 

            tbKonto1.DataBindings.Add(new Binding("Text", bs, "Konto2", true, DataSourceUpdateMode.OnPropertyChanged));
            tbKonto1.MaxLength = dt.Columns["Konto2"].MaxLength;


            // Binds the combo's bool SelectedValue from Slowniki to Strona2, so picking "Ma"
            // stores false.
            cbStrona1.DataBindings.Add(new Binding("SelectedValue", bs, "Strona2", true, DataSourceUpdateMode.OnPropertyChanged));

            tbTresc1.DataBindings.Add(new Binding("Text", bs, "Tresc2", true, DataSourceUpdateMode.OnPropertyChanged));
            tbTresc1.MaxLength = dt.Columns["Tresc2"].MaxLength;

            // Both boxes are read-only, so they only display the stamps set in OpenData and
            // SaveData.
            tbAktualizacja.DataBindings.Add(new Binding("Text", bs, "Aktualizacja"));
            tbUzytkownik.DataBindings.Add(new Binding("Text", bs, "Uzytkownik"));

        }

        private void tbKonto1_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto1, string.Empty);
        }

        /// <summary>
        /// The check only applies while the field is visible. Empty text cancels validation and
        /// shows the error icon, and tbKonto1_Validated clears the icon once the field passes.
        /// </summary>
        private void tbKonto1_Validating(object sender, CancelEventArgs e)
        {
            if (tbKonto1.Visible)
            {
                e.Cancel = (tbKonto1.TextLength == 0);
                if (e.Cancel == true)
                {
                    errorProv.SetError(tbKonto1, "Pole musi być wypełnione");
                }
            }
        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        /// <summary>
        /// Only checks that the field is not empty. The conversion of the text to a number is left
        /// to the formatted binding.
        /// </summary>
        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbLp.TextLength == 0);
            if (e.Cancel == true)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
            }
        }

        private void btnKonto1_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 1);
        }

        private void btnKontoB_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 2);
        }



        /// <summary>
        /// Opens the account search over fktPlanKont for the current JK and RokObr. The picked
        /// Konto goes to tbKonto1 when Pole is 1 and to tbKontoB otherwise. The
        /// &lt;DisplayFields&gt; and &lt;SearchFields&gt; markers are passed as text to
        /// F_SearchForm.
        /// </summary>
        private void WyszukajKonto(string PoczKonta, byte Pole)
        {
            lanroVio.F_SearchForm Fsearch = new lanroVio.F_SearchForm();

            Fsearch.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
                _JK, _RokObr);
            Fsearch.KeyField = "Konto";
            Fsearch.KeyFieldVisble = true;

            Fsearch.Fields4Filter = new string[] { "Konto", "Nazwa" };
            Fsearch.Fields4FilterType = new string[] { "S", "S" };
            Fsearch.FieldsNames = new string[] { "Konto", "Nazwa" };
            Fsearch.DefaultField = "Konto";
            Fsearch.DefaultValues = new string[] { PoczKonta, "" }; //domyślne wyszukiwanie
            // A non-empty prefix makes the dialog filter accounts starting with it and search at
            // once. Both button handlers pass an empty prefix, so they open an unfiltered dialog.
            if (PoczKonta != string.Empty)
            {
                Fsearch.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith; //domyślny operent
                Fsearch.AutoSearch = true; //auto wykonanie zapytania
            }

            Fsearch.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            DialogResult wyn = Fsearch.ShowDialog();
            // Cancelling, or confirming with no or empty key, leaves the field unchanged. Setting
            // Text updates the row through the OnPropertyChanged binding.
            if (wyn == DialogResult.OK && Fsearch.KeyValue != null)
            {
                string Konto = (string)Fsearch.KeyValue;
                if (Konto != string.Empty)
                {
                    if (Pole == 1)
                    {
                        tbKonto1.Text = Konto;
                    }
                    else
                    {
                        tbKontoB.Text = Konto;
                    }
                }
            }


        }

        /// <summary>
        /// When an account field loses focus, checks that the trimmed text exists as a Konto in the
        /// chart for JK and RokObr, doubling quotes for the SQL literal. An unknown account, such
        /// as one absent from that year, only shows a warning and the text is kept. Nothing is
        /// checked before a row is loaded or when the field is empty.
        /// </summary>
        private void Konto(byte Pole)
        {
            if (drv == null) return;
            string Konto="";
            if (Pole == 1)
            {
                Konto = tbKonto1.Text;
            }
            else
            {
                Konto = tbKontoB.Text;
            }
            if (Konto.Length > 0)
            {
                DataTable tmp;
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')",
                    _JK, _RokObr.Replace("'", "''"), Konto.Trim().Replace("'", "''")), out tmp);
                if (tmp.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiego konta ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void tbKonto1_Leave(object sender, EventArgs e)
        {
            Konto(1);
        }

        private void tbKontoB_Leave(object sender, EventArgs e)
        {
            Konto(2);
        }

        /// <summary>
        /// Load runs before Shown, so cbStrona1 already has its bool-valued data source when Shown
        /// binds SelectedValue.
        /// </summary>
        private void F_RozlMiesPrzeks_Add1_Load(object sender, EventArgs e)
        {
            Slowniki();
        }



    }
}
