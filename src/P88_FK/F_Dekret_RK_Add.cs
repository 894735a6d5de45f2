/*
 * Adds or edits one row in one of two tables and saves it through a SqlDataAdapter. When _Typ is 0
 * the row is a header in fktRozksKwot with Lp and Nazwa. Any other value gives a detail row in
 * fktRozksKwotD that belongs to header _IDt, with account, side, percent, group, remainder flag
 * and text. The constructor only stores the keys, and Load fills the side combo. Shown then calls
 * OpenData, which loads or creates the row in dt, and only after that binds the controls through
 * bs. SaveData validates the fields, stamps user and time, commits the edit and sends it to the
 * database. The account box is checked against fktPlanKont by Konto, and WyszukajKonto fills it
 * from a search dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    public partial class F_Dekret_RK_Add : Form
    {
        /// <summary>
        /// Mode switch read by OpenData, Shown and the validators: 0 edits a header row, and any
        /// other value edits a detail row.
        /// </summary>
        byte _Typ;
        /// <summary>
        /// Fiscal-year text used only in the account queries of WyszukajKonto and Konto, where it
        /// is placed inside quotes in the SQL.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Starts from the shared context but is always overwritten by the constructor. It is
        /// written literally into the header insert and also filters the next-Lp and account
        /// queries.
        /// </summary>
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Header key used in detail mode: it becomes ID_fktRozksKwot of a new row, is written
        /// literally into the insert text and picks the title and the next Lp.
        /// </summary>
        int _IDt = -1;
        /// <summary>
        /// ID of the row to edit; -1 means a new row, so the select returns nothing and OpenData
        /// adds one.
        /// </summary>
        int _IDPoz = -1;


        /// <summary>
        /// Built by Slowniki as the list behind tbStrona; the combo's SelectedValue is bound to the
        /// Strona column.
        /// </summary>
        DataTable dtStrona;
        /// <summary>
        /// Holds at most the one row being edited. Its schema, loaded with keys, also gives the
        /// MaxLength values that Shown copies to the text boxes.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Carries the hand-built insert and update commands; SaveData only calls its Update.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// The row being edited. It stays null until OpenData finds or adds a row, and Konto
        /// returns early while it is null.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Binds every control to dt. It has no data source until OpenData succeeds, so the
        /// bindings in Shown must be added after that call.
        /// </summary>
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Only stores the keys; no database access happens until the form is shown.
        /// </summary>
        public F_Dekret_RK_Add(short JK, int IDt, int IDPoz, byte Typ)
        {
            InitializeComponent();
            _JK = JK;
            _IDt = IDt;
            _IDPoz = IDPoz;
            _Typ = Typ;
        }

        /// <summary>
        /// After a new row is saved, the SELECT on SCOPE_IDENTITY() at the end of the insert text
        /// returns the stored row. The adapter copies it back into the row, so ID then holds the
        /// new key. Throws while drv is null, before the form has been shown.
        /// </summary>
        public int CurrID
        {
            get { return (int)drv["ID"]; }
        } // CurrID


        /// <summary>
        /// Builds the side list in code: ID 1 is "Wn" and ID 0 is "Ma", so the default Strona = 1
        /// that OpenData gives a new detail row shows as "Wn". It runs from Load, so the combo has
        /// its list before Shown binds SelectedValue.
        /// </summary>
        private void Slowniki()
        {
            dtStrona = new DataTable();
            DataColumn dcId = new DataColumn("ID", typeof(byte));
            dtStrona.Columns.Add(dcId);
            DataColumn dcNazwa= new DataColumn("Nazwa", typeof(string));
            dtStrona.Columns.Add(dcNazwa);
                    
                        DataRow drMemo = dtStrona.NewRow();
                        drMemo[dcId] = 1;
                        drMemo[dcNazwa] = "Wn";
                        dtStrona.Rows.Add(drMemo);
                        drMemo = dtStrona.NewRow();
                        drMemo[dcId] = 0;
                        drMemo[dcNazwa] = "Ma";
                        dtStrona.Rows.Add(drMemo);

                    tbStrona.DisplayMember = "Nazwa";
                    tbStrona.ValueMember = "ID";
                    tbStrona.DataSource = dtStrona;

            

 
        }


        /// <summary>
        /// Chooses the table by _Typ, sets the window title, builds the adapter commands and fills
        /// dt. It then either adds a new row with defaults or opens the loaded row for editing.
        /// </summary>
        private void OpenData()
        {
            // Becomes true only when the whole try block finishes. On any exception the message is
            // shown and the row setup below is skipped, which leaves bs without data and drv null.
            Boolean otwarte = false;
            try
            {
                dt = new DataTable();
                SqlCommand cmdSelect;
                // Header mode shows the Nazwa field and hides the whole detail group.
                if (_Typ == 0) // typy RK
                {
                    lblNazwa.Visible = true;
                    tbNazwa.Visible = true;
                    grAlg.Visible = false;
                    this.Text = this.Text + " - wykaz typów - dodawanie /  edyzja pozycji";
                    // With _IDPoz = -1 this matches no row, but Fill still loads the table schema.
                    cmdSelect = new SqlCommand(string.Format("SELECT  *  FROM fktRozksKwot WHERE  ID={0}", _IDPoz),CommonInfo.Conn);
                }
                else
                {
                    DataTable dtRapTyp = new DataTable();
                    // Reads the header's name only to build the title; a missing row or a null
                    // name gives the plain title below.
                    CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Nazwa FROM fktRozksKwot WHERE ID={0}", _IDt), out dtRapTyp);
                    if (dtRapTyp.Rows.Count > 0 && dtRapTyp.Rows[0]["Nazwa"] != DBNull.Value )
                    {
                        this.Text = this.Text + " - algorytmy: " + (string)dtRapTyp.Rows[0]["Nazwa"] + " - dodawanie /  edyzja pozycji";
                    }
                    else
                    {
                        this.Text = this.Text + " - algorytmy" + " - dodawanie /  edyzja pozycji";
                    }

                    cmdSelect = new SqlCommand(string.Format("SELECT  * FROM fktRozksKwotD WHERE ID={0}", _IDPoz), CommonInfo.Conn);
                }
                da = new SqlDataAdapter(cmdSelect);
                // Brings the primary key, identity and column lengths into dt. Shown reads
                // MaxLength from it, and the new row can be added without a value for ID.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand InsertCommand;
                SqlCommand updateCommand;
                String ParamName;
                if (_Typ == 0) // typy RK
                {
                    // JK goes in as a literal and the other columns as parameters. The trailing
                    // SELECT returns the stored row, including its identity ID and any server
                    // values, and the adapter writes that row back into dt.
                    InsertCommand = new SqlCommand(string.Format(
                        @"insert into fktRozksKwot (JK,Lp,Nazwa,Aktualizacja, Uzytkownik)
                        Values ({0},@Lp,@Nazwa,@Aktualizacja, @Uzytkownik)
                        SELECT * FROM fktRozksKwot  where ID=SCOPE_IDENTITY()", _JK)   ,da.SelectCommand.Connection);                
                    // Matches the row by its @ID parameter, which is filled from the ID column of
                    // the edited row.
                    updateCommand = new SqlCommand("Update fktRozksKwot SET Lp=@Lp,Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", da.SelectCommand.Connection);
                    // Each parameter takes its value from the dt column of the same name, in its
                    // Current version, so the edited values are what get written.
                    ParamName = "Lp";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Nazwa";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Aktualizacja";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Uzytkownik";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                    ParamName = "Lp";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Nazwa";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Aktualizacja";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Uzytkownik";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "ID";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;


                }
                else
                {
                    // The parent key comes from _IDt as a literal in the text; every other value
                    // comes from row parameters.
                    InsertCommand = new SqlCommand(string.Format(
                         @"insert into fktRozksKwotD (ID_fktRozksKwot,Lp,Konto,Strona,Procent,Grupa,Reszta,Tresc,Aktualizacja,Uzytkownik)
                        Values ({0},@Lp,@Konto,@Strona,@Procent,@Grupa,@Reszta,@Tresc,@Aktualizacja, @Uzytkownik)
                        SELECT * FROM fktRozksKwotD where ID=SCOPE_IDENTITY()", _IDt)   ,da.SelectCommand.Connection);                

                    // Rewrites all editable detail columns and both stamps for the row whose ID
                    // matches @ID.
                    updateCommand = new SqlCommand(
                        @"Update fktRozksKwotD SET Lp=@Lp,Konto=@Konto,Strona=@Strona,Procent=@Procent,Grupa=@Grupa,Reszta=@Reszta,Tresc=@Tresc,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", da.SelectCommand.Connection);

                    ParamName = "ID_fktRozksKwot";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Lp";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                    ParamName = "Konto";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Strona";
                    // Strona is sent as TinyInt, carrying the 1 or 0 ID from the dtStrona list.
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.TinyInt));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Procent";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Money));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Grupa";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.TinyInt));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Reszta";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Tresc";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Aktualizacja";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Uzytkownik";
                    InsertCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                    InsertCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    InsertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                    ParamName = "Lp";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Konto";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Strona";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.TinyInt));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Procent";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Money));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Grupa";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.TinyInt));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Reszta";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Tresc";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                    ParamName = "Aktualizacja";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "Uzytkownik";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                    ParamName = "ID";
                    updateCommand.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int));
                    updateCommand.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + ParamName].SourceColumn = ParamName;
                }
                // The commands are attached before Fill but are used only later, by da.Update in
                // SaveData.
                da.InsertCommand = InsertCommand;
                da.UpdateCommand = updateCommand;
                da.Fill(dt);
                otwarte = true;
            } //try


            catch (Exception e)
            { MessageBox.Show(e.Message); }
            if (otwarte)
            {
                bs.DataSource = dt;
                // A new row is needed when no ID was given.
                if (_IDPoz == -1) // wpisowanie nowego
                {
                    // AddNew appends a pending row to dt through bs, and drv is taken as that row.
                    bs.AddNew(); drv = (DataRowView)bs.Current;
                    DataTable dtRapTyp = new DataTable();
                    if (_Typ == 0)
                    {
                        drv["JK"] = _JK;
                        // Next Lp is the highest one for this JK plus one, for example 7 gives 8.
                        // It is 1 when there are no rows or the highest Lp is null.
                        CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Lp FROM fktRozksKwot WHERE JK={0} ORDER BY Lp DESC", _JK), out dtRapTyp);
                        if (dtRapTyp.Rows.Count > 0)
                        {
                            if (dtRapTyp.Rows[0]["Lp"] != DBNull.Value)
                                drv["Lp"] = (int)dtRapTyp.Rows[0]["Lp"] + 1;
                            else
                                drv["Lp"] = 1;
                        }
                        else
                            drv["Lp"] = 1;
                    }
                    else
                    {
                        // New detail row defaults: linked to header _IDt, side 1 ("Wn"), remainder
                        // flag 0 and group 1. Lp is then found the same way, within this header.
                        drv["ID_fktRozksKwot"] = _IDt;
                        drv["Strona"] = (byte)1;
                        drv["Reszta"] = (byte)0;
                        drv["Grupa"] = (byte)1;
                        CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Lp FROM fktRozksKwotD WHERE ID_fktRozksKwot={0} ORDER BY Lp DESC", _IDt),out dtRapTyp);
                        if (dtRapTyp.Rows.Count > 0)
                        {
                            if (dtRapTyp.Rows[0]["Lp"] != DBNull.Value)
                                drv["Lp"] = (int)dtRapTyp.Rows[0]["Lp"] + 1;
                            else
                                drv["Lp"] = 1;
                        }
                        else
                            drv["Lp"] = 1;
                    }

                    // Initial stamps for display; SaveData sets them again just before writing.
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetCurrentItem(); // odświezenie kontrolek
                }
                else
                {
                    // bs.Current is the single row that was loaded. BeginEdit keeps the changes
                    // pending until bs.EndEdit in SaveData.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit(); // otwieramy rekord z bazy
                }
            } //otwarte
        } // OpenData

        /// <summary>
        /// Runs all field checks and, only if they pass, writes the row. A SqlException is reported
        /// by the shared handler, and the form stays open with the entered data.
        /// </summary>
        private void SaveData()
        {
            // With only the Enabled constraint, hidden controls are validated too. That is why
            // each field handler lets through the fields that do not belong to the current mode.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate also runs validation for the control that has just lost focus.
                if (this.Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending new row or the started edit into dt.
                        // da.Update then sees it as Added or Modified and picks InsertCommand or
                        // UpdateCommand.
                        bs.EndEdit();
                        da.Update(dt);
                        // OK tells the caller that the row was stored; after an insert, CurrID
                        // then returns its new key.
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    { lanroVio.CommonInfo.SQLErrorHandlerMsg(ex); }
                }// validate
            } // Validate children
            else MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        } // SaveData


        #region // Obsługa przycisków i klawiatury

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        } // btnSave_Click

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        } // btnExit_Click

        #endregion // obsluga btn


        #region // Obsługa formatki

        private void F_Dekret_RK_Add_Load(object sender, EventArgs e)
        {
            Slowniki();
        }



        /// <summary>
        /// With KeyPreview set, keys reach this handler before the focused control. A key is marked
        /// handled only when it is found in the shared accelerator table.
        /// </summary>
        private void F_Dekret_RK_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey acceleratorKey = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accelerator = lanroVio.Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                accelerator = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accelerator)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                    case lanroVio.Accelerators.Search:
                        // Search only applies to the account, so it acts only while the account
                        // box or its button has focus.
                        if (tbKonto.Focused || btnKonto.Focused)
                            WyszukajKonto(string.Empty);
                        break;

                    default:
                        break;
                } // switch
                e.Handled = true;
            } // ContainsKey
        } // F_Dekret_RK_Add_KeyDown
        #endregion // formtka

        /// <summary>
        /// OpenData must run first: the bindings need bs to have a data source, and the MaxLength
        /// values come from dt's loaded schema.
        /// </summary>
        private void F_Dekret_RK_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            // Lp is shown without decimals and pushed to the row on every change.
            tbLp.DataBindings.Add("Text", bs, "Lp",true, DataSourceUpdateMode.OnPropertyChanged,null,"N0");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            // Header mode binds only the name; the detail controls stay hidden and unbound.
            if (_Typ == 0) // typy RK
            {
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa",true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            }
            else
            {
                tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
                tbStrona.DataBindings.Add("SelectedValue", bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
                // Procent is shown with two decimals and Grupa with none.
                tbProcent.DataBindings.Add("Text", bs, "Procent", true, DataSourceUpdateMode.OnPropertyChanged,null,"N2");
                tbGrupa.DataBindings.Add("Text", bs, "Grupa", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                // Binding with default settings writes the check state back when the checkbox is
                // validated, not on each click.
                chReszta.DataBindings.Add("Checked", bs, "Reszta");
                tbTresc.DataBindings.Add("Text", bs, "Tresc", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTresc.MaxLength = dt.Columns["Tresc"].MaxLength;
                // Fills the account-name label for the account of a loaded row; for a new row the
                // empty box clears it.
                Konto();
            }
        } //F_Dekret_RK_Add_Shown



        #region // Walidacja uzupełnienia

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto, String.Empty);
        }

        /// <summary>
        /// The account is required only in detail mode; in header mode the hidden box always
        /// passes.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            if (_Typ == 0) // typy RK
                e.Cancel = false;
            else
                e.Cancel = tbKonto.TextLength == 0;
            // The error icon set here stays until tbKonto_Validated clears it after a passing
            // check.
            if (e.Cancel) errorProv.SetError(tbKonto, "Pole musi być wypełnione");

        }


        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, String.Empty);
        }

        /// <summary>
        /// Lp is required in both modes; its box accepts digits only.
        /// </summary>
        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbLp.TextLength == 0;
            if (e.Cancel) errorProv.SetError(tbLp, "Pole musi być wypełnione");
        }



        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, String.Empty);

        }

        /// <summary>
        /// No check when _Typ is 1; for any other value the name must not be empty.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            if (_Typ == 1) // alogoritmy
                e.Cancel = false;
            else

                e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel) errorProv.SetError(tbNazwa, "Pole musi być wypełnione");
        }


        private void tbGrupa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbGrupa, String.Empty);
        }

        /// <summary>
        /// Group is required only in detail mode, mirroring tbKonto_Validating.
        /// </summary>
        private void tbGrupa_Validating(object sender, CancelEventArgs e)
        {
            if (_Typ == 0) // typy RK
                e.Cancel = false;
            else
                e.Cancel = tbGrupa.TextLength == 0;
            if (e.Cancel) errorProv.SetError(tbGrupa, "Pole musi być wypełnione");
        }

        #endregion  // walidacja



        #region Wyszukiwanie


        /// <summary>
        /// The button does not cause validation, so clicking it does not run the checks on the box
        /// that has focus.
        /// </summary>
        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }

        /// <summary>
        /// Opens the shared search dialog over the chart of accounts for this JK and fiscal year,
        /// listing only rows with Wprow = 1 and no Rozrachunki or Fifo flag. The chosen account
        /// number goes into tbKonto. PoczKonta is an optional starting prefix; both callers pass an
        /// empty string.
        /// </summary>
        void WyszukajKonto(string PoczKonta)
        {
            string kmSymbol;

            F_SearchForm SearchForm = new F_SearchForm();

            //wykaz wszystkich kont analitycznych dla zaznaczonej jednostki księgowej
            SearchForm.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (Rozrachunki=0) AND (Fifo=0) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
                _JK, _RokObr);
            SearchForm.KeyField = "Konto";
            SearchForm.KeyFieldVisble = true;
            SearchForm.Fields4Filter = new string[] { "Konto", "Nazwa"};
            SearchForm.Fields4FilterType = new string[] { "S", "S"};
            SearchForm.FieldsNames = new string[] { "Konto", "Nazwa"};
            SearchForm.DefaultField = "Konto";
            SearchForm.DefaultValues = new string[] { PoczKonta, ""};
            // With a prefix, the dialog filters Konto with StartsWith and searches at once; with
            // an empty prefix it opens without searching.
            if (PoczKonta != string.Empty)
            {
                SearchForm.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
                SearchForm.AutoSearch = true;
            }
            SearchForm.ConnectionString = CommonInfo.ConnectionString;
            // The box is replaced only when the dialog ends with OK and a non-empty key. Konto
            // runs in every case, so the label always matches the box.
            if (SearchForm.ShowDialog() == DialogResult.OK && SearchForm.KeyValue != null)
            {
                kmSymbol = (string)SearchForm.KeyValue;
                if (kmSymbol != string.Empty)
                {
                    tbKonto.Text = kmSymbol;
                }
            }
            Konto();

        }//WyszukajKonto

        /// <summary>
        /// Looks up the typed account and puts its name, or an invalid-account message, into
        /// lblKonto. It changes only the label; saving depends on tbKonto_Validating, which checks
        /// only that the box is not empty.
        /// </summary>
        void Konto()
        {
            if (drv == null) return;
            string KontoWprow = tbKonto.Text;
            // An empty box clears the label without querying.
            if (KontoWprow.Length == 0)
                {
                    lblKonto.Text = "";
                    return;
                }
            DataTable dtRapTyp;
            // Quotes in the typed account are doubled before it goes into the SQL text. The
            // account must also have Wprow = 1 and no Rozrachunki, Fifo or Waluta flag, with nulls
            // counted as 0.
            CommonInfo.OpenSQLDataTable(string.Format(@"select  Nazwa FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}') AND (IsNull(Rozrachunki,0)=0) AND (IsNull(Fifo,0)=0) AND (IsNull(Waluta,0)=0)AND (Wprow=1)", _JK, _RokObr,KontoWprow.Trim().Replace("'", "''")),out dtRapTyp);
            if (dtRapTyp.Rows.Count == 0)
                {lblKonto.Text = "Nieprawidłowe konto  !!!"; return;}
            else
                {
                // Takes the name of the first matching row.
                lblKonto.Text = (string)dtRapTyp.Rows[0]["Nazwa"];
            }
        } //Konto

        private void tbKonto_Leave(object sender, EventArgs e)
        {
            // Re-checks the account each time focus leaves the box, so typed and picked accounts
            // get the same check.
            Konto();
        }
        #endregion //wyszukiwanie

    }//public
} //namespace
