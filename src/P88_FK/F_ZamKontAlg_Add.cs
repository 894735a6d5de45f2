/*
 * Adds or edits one row of fktRozlOdchylen: a rule naming the account to close (KontoZ), the
 * accounts to post to (KontoO, KontoP), their entry texts and an order number Lp. On Shown,
 * OpenData fills the DataTable dt through the adapter da and either picks the loaded row or adds a
 * new one, holding it in drv behind the BindingSource bs; the text boxes are bound to bs only
 * after that. Edits flow straight into drv, account boxes can be filled from a search dialog and
 * are checked against fktPlanKont on Leave, and SaveData validates, stamps user and time, commits
 * and writes back through da. After an OK result the caller can read the row's key through
 * CurrUID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using norneVia;

namespace P88_FK
{
    public partial class F_ZamKontAlg_Add : Form
    {
        /// <summary>
        /// These initializers run before the constructor body, which then overwrites _RokObr and
        /// _JK with its arguments, so the CommonInfo values never outlive construction.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Guid.Empty tells OpenData to create a new row; OpenData then replaces it with the
        /// freshly generated key.
        /// </summary>
        Guid _UIDPoz;
        private DataTable dtStrona = null;
        private DataTable dtStronaS = null;
        private DataTable dtSkladnik = null;

        /// <summary>
        /// bs, dt, da and drv are shared by OpenData, SaveData and the Shown handler; drv stays
        /// null until OpenData has a row, and every later step checks it before touching data.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt;
        SqlDataAdapter da;
        DataRowView drv;

        /// <summary>
        /// Only stores the context; nothing is loaded until the form is shown.
        /// </summary>
        public F_ZamKontAlg_Add(short JK, string RokObr, Guid UIDPoz)
        {
            InitializeComponent();
            _JK = JK;
            _RokObr = RokObr;
            _UIDPoz = UIDPoz;
        }
        /// <summary>
        /// Reads the key from drv, so it is only usable after OpenData produced a row; with drv
        /// null the access throws NullReferenceException.
        /// </summary>
        public Guid CurrUID
        {
            get
            {
                return (Guid)drv["UID"];
            }
        }
        /// <summary>
        /// Builds the adapter's select, insert and update commands, fills dt, then positions bs on
        /// a row, adding one when _UIDPoz is Guid.Empty.
        /// </summary>
        private void OpenData()
        {
            bool Success = false;
            try
            {
                dt = new DataTable();

                // The select is filtered by the one UID, so dt holds at most that row; for a new
                // rule the fill mainly supplies the column schema.
                SqlCommand sqlCmdSel = new SqlCommand(string.Format(@"SELECT *
                FROM fktRozlOdchylen WHERE UID='{0}'", _UIDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(sqlCmdSel);
                // AddWithKey loads the primary key and column MaxLength from the server, which the
                // Shown handler copies into the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // JK is embedded in the text and Typ is the literal 4, so the inserted values come
                // from the form's context, not from the row's own JK and Typ columns.
                SqlCommand sqlCmdIns = new SqlCommand(string.Format(@"insert into fktRozlOdchylen
                        (UID,JK,Typ,Lp,KontoZ,KontoO,TrescO,KontoP,TrescP,Aktualizacja,Uzytkownik)
                        Values (@UID,{0},4,@Lp,@KontoZ,@KontoO,@TrescO,@KontoP,@TrescP,@Aktualizacja, @Uzytkownik)", _JK), da.SelectCommand.Connection);
                // The update never sets JK or Typ, so an edit keeps whatever the stored row
                // already has.
                SqlCommand sqlCmdUpd = new SqlCommand(@"Update fktRozlOdchylen SET Lp=@Lp,
                        KontoZ=@KontoZ,KontoO=@KontoO,TrescO=@TrescO,KontoP=@KontoP,TrescP=@TrescP,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter is bound to the column of the same name with
                // DataRowVersion.Current, so da.Update sends the edited values; UID is never
                // edited, so its Current value still matches the stored key in the WHERE clause.
                string paramName = "UID";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                sqlCmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdIns.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Lp";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                sqlCmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdIns.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "KontoZ";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdIns.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "KontoO";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdIns.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "TrescO";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdIns.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "KontoP";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdIns.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "TrescP";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdIns.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                sqlCmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdIns.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdIns.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Lp";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                sqlCmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdUpd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "KontoZ";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdUpd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "KontoO";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdUpd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "TrescO";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdUpd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "KontoP";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdUpd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "TrescP";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdUpd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                sqlCmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdUpd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                sqlCmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdUpd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "UID";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                sqlCmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                sqlCmdUpd.Parameters["@" + paramName].SourceColumn = paramName;

                // Update picks InsertCommand for a row in Added state and UpdateCommand for a
                // Modified one; no other row states are expected here.
                da.InsertCommand = sqlCmdIns;
                da.UpdateCommand = sqlCmdUpd;
                da.Fill(dt);
                
                Success = true;
            }
            catch (Exception anyExc)
            {
                // Any failure here only shows a message. drv then stays null and bs stays unbound,
                // so the Shown handler binds no controls and SaveData saves nothing.
                MessageBox.Show(anyExc.Message);
            }

            if (Success)
            {
                bs.DataSource = dt;
                // A new rule gets its key here, so CurrUID returns the same Guid that the insert
                // writes.
                if (_UIDPoz == Guid.Empty)
                {
                    _UIDPoz = Guid.NewGuid();
                    // AddNew leaves the row pending in bs; it joins dt only when SaveData calls
                    // bs.EndEdit.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["UID"] = _UIDPoz;
                    drv["JK"] = _JK; 
                    drv["Typ"] = 4;
                    // Lp, KontoZ and the other bound fields stay empty here, so the Validating
                    // handlers force Lp, KontoZ and KontoP to be filled before a save.
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    // BeginEdit keeps the loaded values so a Close without saving leaves the table
                    // unchanged; SaveData commits through bs.EndEdit. A rule deleted meanwhile
                    // leaves no row, so drv stays null as after a failed load.
                    if (drv != null)
                        drv.BeginEdit();
                }
            }
        }
        /// <summary>
        /// Saves only when every enabled control passes validation; the user and time are restamped
        /// on each save, so an edited rule records its latest editor.
        /// </summary>
        private void SaveData()
        {
            // ValidateChildren raises Validating on each enabled child; any of the three
            // required-field handlers can cancel it, which leads to the warning below.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate also validates the control that currently has focus; drv is null when
                // loading failed, and then nothing is saved.
                if (drv != null && this.Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit ends the AddNew or the BeginEdit started in OpenData and puts
                        // the values into dt, which da.Update then writes.
                        bs.EndEdit();
                        da.Update(dt);
                        
                        // Setting DialogResult before Close lets the caller tell a successful save
                        // from a plain close.
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException eSQL)
                    {
                        // Only SqlException is caught; the form stays open with the row still
                        // changed in dt, so pressing save again retries the write.
                        CommonInfo.SQLErrorHandlerMsg(eSQL);
                        
                    }
                }
            }
            else
            {
                MessageBox.Show(@"Nie wszystkie pola zostały prawidłowo wypełnione",
                    "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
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

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control; any key found in
        /// Parametry.accelHash is marked handled, including ones with no case below.
        /// </summary>
        private void F_ZamKontAlg_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators acc = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    // Search is accepted as an accelerator but does nothing on this form.
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

    /// <summary>
    /// Binding waits until OpenData has filled dt, since the bindings need its columns; if no row
    /// exists the controls stay unbound and empty.
    /// </summary>
    private void F_ZamKontAlg_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            if (drv == null)
                return;
            // OnPropertyChanged writes each keystroke into drv; "N0" shows Lp with no decimals and
            // with the current culture's group separator, for example 1500 as "1,500" under en-US.
            tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            tbKontoZ.DataBindings.Add("Text", bs, "KontoZ", true, DataSourceUpdateMode.OnPropertyChanged);
            // MaxLength comes from the server schema loaded with AddWithKey, so the box cannot
            // hold more text than the column accepts.
            tbKontoZ.MaxLength = dt.Columns["KontoZ"].MaxLength;
            tbKontoO.DataBindings.Add("Text", bs, "KontoO", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoO.MaxLength = dt.Columns["KontoO"].MaxLength;
            tbTrescO.DataBindings.Add("Text", bs, "TrescO", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescO.MaxLength = dt.Columns["TrescO"].MaxLength;
            tbKontoP.DataBindings.Add("Text", bs, "KontoP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoP.MaxLength = dt.Columns["KontoP"].MaxLength;
            tbTrescP.DataBindings.Add("Text", bs, "TrescP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescP.MaxLength = dt.Columns["TrescP"].MaxLength;
            // The two footer boxes use the default update mode and are read-only; they only
            // display the values set in OpenData and refreshed in SaveData.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        private void tbKontoZ_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKontoZ, string.Empty);
        }

        /// <summary>
        /// The form's AutoValidate is EnableAllowFocusChange, so a cancel here marks the error icon
        /// but still lets focus move; it blocks only SaveData.
        /// </summary>
        private void tbKontoZ_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKontoZ.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKontoZ, @"Pole musi być wypełnione");
                return;
            }
        }

        private void tbKontoP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKontoP, string.Empty);
        }

        private void tbKontoP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKontoP.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKontoP, @"Pole musi być wypełnione");
                return;
            }
        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        private void tbLp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbLp.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbLp, @"Pole musi być wypełnione");
                return;
            }
        }

        private void btnKontoZ_Click(object sender, EventArgs e)
        {
            WyszukajKonto("", 1);
        }
        private void btnKontoO_Click(object sender, EventArgs e)
        {
            WyszukajKonto("",2);
        }

        private void btnKontoP_Click(object sender, EventArgs e)
        {
            WyszukajKonto("", 3);
        }
        /// <summary>
        /// Pole picks the target box: 1 is tbKontoZ, 2 tbKontoO, 3 tbKontoP. Writing Text updates
        /// drv through the binding, and a cancelled dialog or an empty key leaves the box
        /// unchanged.
        /// </summary>
        private void WyszukajKonto(string PoczKonta,byte Pole)
        {
            F_SearchForm f = new F_SearchForm();
            // The list is limited to accounts of the current JK and RokObr and sorted by Konto.
            f.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",_JK,_RokObr);
            f.KeyField = "Konto";
            f.KeyFieldVisble = true;
            f.Fields4Filter = new[] { "Konto", "Nazwa" };
            f.Fields4FilterType = new[] { "S", "S" };
            f.FieldsNames = new[] { "Konto", "Nazwa" };
            f.DefaultField = "Konto";
            f.DefaultValues = new[] { PoczKonta, "" };
            // Every caller in this form passes an empty prefix, so the StartsWith search and
            // AutoSearch are not used from here.
            if (PoczKonta != string.Empty)
            {
                f.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                f.AutoSearch = true; 
            }
            f.ConnectionString = CommonInfo.ConnectionString;
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.KeyValue != null)
                {
                    var result = (string)f.KeyValue;
                    if (result != string.Empty)
                    {
                        if (Pole == 1)
                        {
                            tbKontoZ.Text = result;
                            return;
                        }
                        else if (Pole == 2)
                        {
                            tbKontoO.Text = result;
                            return;
                        }
                        else if (Pole == 3)
                        {
                            tbKontoP.Text = result;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on Leave of each account box and warns when the typed account is missing from
        /// fktPlanKont for the current JK and RokObr; it neither clears the box nor keeps focus, so
        /// a missing account can still be saved if the field is not empty.
        /// </summary>
        private void Konto(byte Pole)
        {
            if (drv == null)
            {
                return;
            }
            string szukKonto = "";
            if(Pole == 1)
            {
                szukKonto = tbKontoZ.Text;
            }
            else if(Pole == 2)
            {
                szukKonto = tbKontoO.Text;
            }
            else if(Pole == 3)
            {
                szukKonto = tbKontoP.Text;
            }
            DataTable dtKonta;
            // The text is trimmed and single quotes are doubled before being placed in the
            // literal, so for example O'X is searched as O''X.
            CommonInfo.OpenSQLDataTable(string.Format(@"select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, szukKonto.Trim().Replace("'", "''")), out dtKonta);
            if (dtKonta.Rows.Count == 0)
            {
                MessageBox.Show(@"Nie ma takiego konta ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Leave fires even when focus moves to a button with CausesValidation false, so the
        /// account check runs when the user clicks away.
        /// </summary>
        private void tbKontoZ_Leave(object sender, EventArgs e)
        {
            Konto(1);
        }

        private void tbKontoO_Leave(object sender, EventArgs e)
        {
            Konto(2);
        }

        private void tbKontoP_Leave(object sender, EventArgs e)
        {
            Konto(3);
        }
    }
}
