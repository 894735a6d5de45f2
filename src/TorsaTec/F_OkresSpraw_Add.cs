/*
 * Adds or edits one row of tblOkresySpraw, identified by its Symbol. The constructor only stores
 * the symbol. On Load, OpenData reads the matching row into a DataTable, gives a SqlDataAdapter
 * parameterized insert and update commands, and binds every control to the table through one
 * BindingSource. It then either appends a new row with default dates or starts editing the loaded
 * one. Validating handlers check the symbol and both boundary dates against the table and mark
 * failures with an ErrorProvider; SaveData repeats validation, stamps user and time, writes the
 * row back and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;


namespace TorsaTec
{
    /// <summary>
    /// Modal dialog whose controls all edit the single row held by drv; the row is saved only
    /// through SaveData, reached from the Save button or the Save accelerator key.
    /// </summary>
    public class F_OkresSpraw_Add : System.Windows.Forms.Form
    {
        #region DECLARATIONS

        /// <summary>
        /// The row being added or edited; assigned in OpenData after binding, so it is null until
        /// the Load event has run successfully.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Adapter created in OpenData; its insert or update command is chosen by da.Update from
        /// the row state, Added for a new period and Modified for an edited one.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Single binding source shared by every bound control, so they all follow the same current
        /// row.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds the rows selected for _symbol; in new mode the select normally finds nothing and
        /// bs.AddNew appends the only row.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Symbol passed to the constructor; an empty string switches OpenData into new-record
        /// mode, any other value loads and locks that period.
        /// </summary>
        string _symbol;
        private IContainer components;
        #endregion
        private Label lblSymbol;
        private norneVia.gnTextBoxCtrl tbSymbol;
        private Label lblOdDnia;
        private norneVia.gnDateTimePicker dtpDataOd;
        private Label lblOkresDo;
        private norneVia.gnDateTimePicker dtpDataDo;
        private TabControl tabCtrl;
        private TabPage tabObrot;
        private norneVia.gnDateTimePicker dtpDataBlokady;
        private Label lblDataBlokady;
        private TabPage tabFK;
        private TabPage tabCzynsze;
        private norneVia.gnDateTimePicker dtpDataBlokadyFK;
        private Label lblBlokadaZmianFK;
        private norneVia.gnDateTimePicker dtpDataBlokadyCz;
        private Label lblBlokadaCz;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private Button btnExit;
        private Button btnSave;
        private CheckBox chbNumeracjaCiagla;
        private GroupBox groupBox1;
        private RadioButton rbParZSumyKolumn;
        private RadioButton rbParOdKoncowejWartosci;
        private GroupBox gbSposobLiczeniaFak;
        private RadioButton rbFaZSumyKolumn;
        private RadioButton rbFaOdKoncowejWartosci;
        private ErrorProvider errorProv;
        private norneVia.gnTextBoxCtrl tbZaokragPodatku;
        private Label lblZaokrPod;
        private CheckBox chbDomyslny;
        private GroupBox gbOplataSkarbowa;
        private norneVia.gnTextBoxCtrl tbPoziomOplatySk;
        private Label lblPoziomOplatySk;
        private norneVia.gnTextBoxCtrl tbProcentOplatySk;
        private Label lblProcentOplSk;
        #region CONSTRUCTORS

        /// <summary>
        /// Only stores the symbol; the data is loaded later, in the Load handler, once
        /// InitializeComponent has created the controls the bindings need.
        /// </summary>
        public F_OkresSpraw_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Symbol of the row in drv, read after the form has loaded. A null or DBNull cell yields
        /// an empty string, because the as cast turns DBNull into null.
        /// </summary>
        public string CurrSymbol
        {
            get { return (drv["Symbol"] as string) ?? string.Empty; }
        }


        #endregion

        #region METHODS

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal built with
        /// string.Format; for example A'B becomes A''B. Null is passed through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Validates first, then persists. ValidateChildren runs the Validating handlers of all
        /// enabled children, including controls never focused, because AutoValidate lets focus
        /// leave a failed control. Validate then checks the active control.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamps the current login and time just before saving, so the stored
                        // audit values reflect the save, not the moment the form opened.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit must come before Update. It commits the pending edit started by
                        // BeginEdit or AddNew into dt; without it the row may still look unchanged
                        // and nothing would be written.
                        bs.EndEdit();
                        da.Update(dt);

                        // OK tells the caller that a row was written; any other way of closing
                        // leaves the dialog result as Cancel or None.
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException Ex)
                    {
                        // A database error is reported and the form stays open with the edits
                        // intact, so the user can correct them and save again.
                        CommonInfo.SQLErrorHandlerMsg(Ex);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Builds the adapter, loads the row and wires up all bindings, then prepares either a new
        /// row or an edit. The success flag keeps binding from running on a failed load, where dt
        /// could lack the bound columns.
        /// </summary>
        private void OpenData()
        {
            bool success = false;
            try

            {
                // The symbol goes in as a parameter, so a quote in it needs no escaping; in new
                // mode it is the empty string.
                SqlCommand selectCommand = new SqlCommand(
                @"select Domyslny, Symbol, DataOd, DataDo, DataBlokady, DataBlokadyFK, DataBlokadyCz, SposobLiczeniaFa, SposobLiczeniaPar, 
                         KolejnoscNaFa, NumeracjaCiagla, PoziomOplatySk, ProcentOplatySk, ZaokragPodatku, Aktualizacja, Uzytkownik from tblOkresySpraw WHERE Symbol=@Symbol", CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@Symbol", _symbol ?? string.Empty);

                da = new SqlDataAdapter(selectCommand);
                // AddWithKey also loads key and column metadata such as MaxLength, which later
                // limits the length of tbSymbol.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Both commands share the select command's connection. Each parameter below takes
                // its value from the column named in SourceColumn, using the row's Current
                // version.
                SqlCommand insertCommand = new System.Data.SqlClient.SqlCommand(
                    @"insert into tblOkresySpraw
                        (Domyslny, Symbol, DataOd, DataDo, DataBlokady, DataBlokadyFK, DataBlokadyCz, SposobLiczeniaFa, SposobLiczeniaPar, 
                         KolejnoscNaFa, NumeracjaCiagla, PoziomOplatySk, ProcentOplatySk, ZaokragPodatku, Aktualizacja, Uzytkownik)
                        VALUES
                        (@Domyslny, @Symbol, @DataOd, @DataDo, @DataBlokady, @DataBlokadyFK, @DataBlokadyCz, @SposobLiczeniaFa, @SposobLiczeniaPar, 
                         @KolejnoscNaFa, @NumeracjaCiagla, @PoziomOplatySk, @ProcentOplatySk, @ZaokragPodatku, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The WHERE clause matches on the Current Symbol. This finds the stored row
                // because tbSymbol is read-only when editing, so the Current symbol still equals
                // the stored one.
                SqlCommand updateCommand = new System.Data.SqlClient.SqlCommand(
                    @"UPDATE tblOkresySpraw
                        SET Domyslny=@Domyslny, DataOd=@DataOd, DataDo=@DataDo, DataBlokady=@DataBlokady, DataBlokadyFK=@DataBlokadyFK, DataBlokadyCz=@DataBlokadyCz, 
                            SposobLiczeniaFa=@SposobLiczeniaFa, SposobLiczeniaPar=@SposobLiczeniaPar, KolejnoscNaFa=@KolejnoscNaFa, NumeracjaCiagla=@NumeracjaCiagla, 
                            PoziomOplatySk=@PoziomOplatySk, ProcentOplatySk=@ProcentOplatySk, ZaokragPodatku=@ZaokragPodatku, 
                            Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Symbol=@Symbol", da.SelectCommand.Connection);

                // The same sixteen parameters are declared for the insert command and again for
                // the update; name is reused only to build each parameter name and its source
                // column.
                string name = "Domyslny";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Bit));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "Symbol";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataOd";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataDo";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataBlokady";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataBlokadyFK";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataBlokadyCZ";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "SposobLiczeniaFa";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Int));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "SposobLiczeniaPar";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Int));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "KolejnoscNaFa";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "NumeracjaCiagla";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Bit));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "PoziomOplatySk";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Money));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "ProcentOplatySk";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Decimal));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "ZaokragPodatku";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "Aktualizacja";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;
                name = "Uzytkownik";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + name].SourceColumn = name;


                name = "Domyslny";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Bit));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "Symbol";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataOd";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataDo";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataBlokady";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataBlokadyFK";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "DataBlokadyCZ";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "SposobLiczeniaFa";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Int));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "SposobLiczeniaPar";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Int));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "KolejnoscNaFa";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "NumeracjaCiagla";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Bit));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "PoziomOplatySk";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Money));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "ProcentOplatySk";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.Decimal));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "ZaokragPodatku";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "Aktualizacja";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.DateTime));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                name = "Uzytkownik";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + name, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + name].SourceColumn = name;
                // Only insert and update commands are assigned; this form never deletes a row.
                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;


                // Fill runs last, after all commands are configured; any exception here is only
                // shown in a message box.
                da.Fill(dt);
                success = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

            if (success)
            {
                // Binding starts only after Fill, so dt already has its columns when each control
                // binds by column name.
                bs.DataSource = dt;

                // Every editable binding uses OnPropertyChanged, so each change is written into
                // the row at once instead of waiting for the control to validate.
                chbDomyslny.DataBindings.Add("Checked", bs, "Domyslny", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                // Taken from the schema loaded by AddWithKey, so the text box cannot hold more
                // characters than the column allows.
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDo.DataBindings.Add("Value", bs, "DataDo", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataBlokady.DataBindings.Add("Value", bs, "DataBlokady", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataBlokadyFK.DataBindings.Add("Value", bs, "DataBlokadyFK", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataBlokadyCz.DataBindings.Add("Value", bs, "DataBlokadyCZ", true, DataSourceUpdateMode.OnPropertyChanged);
                chbNumeracjaCiagla.DataBindings.Add("Checked", bs, "NumeracjaCiagla", true, DataSourceUpdateMode.OnPropertyChanged);
                tbZaokragPodatku.DataBindings.Add("Text", bs, "ZaokragPodatku", true, DataSourceUpdateMode.OnPropertyChanged);
                // A single digit is enough, since validation accepts only 0, 1 or 2.
                tbZaokragPodatku.MaxLength = 1;
                // Shown with two decimals (N2); an empty text maps to a null cell.
                tbProcentOplatySk.DataBindings.Add("Text", bs, "ProcentOplatySk", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbProcentOplatySk.MaxLength = 6;
                tbPoziomOplatySk.DataBindings.Add("Text", bs, "PoziomOplatySk", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbPoziomOplatySk.MaxLength = 8;
                // The database stores the method as a number, but the control is a radio button.
                // Format turns 2, or a DBNull cell, into checked and anything else into unchecked.
                // Parse writes 2 for checked and 1 for unchecked; for example a stored 1 shows the
                // button unchecked.
                Binding rbFaZSumyKolumnBinding = new Binding("Checked", bs, "SposobLiczeniaFa", true, DataSourceUpdateMode.OnPropertyChanged);
                rbFaZSumyKolumnBinding.Format += (s, args) => args.Value = (args.Value == DBNull.Value || Convert.ToInt16(args.Value) == 2);
                rbFaZSumyKolumnBinding.Parse += (s, args) => args.Value = ((bool)args.Value ? (short)2 : (short)1);
                rbFaZSumyKolumn.DataBindings.Add(rbFaZSumyKolumnBinding);
                // The partner button has no binding. When the binding unchecks this button, only
                // this handler checks the other one, so one of the pair always shows as selected.
                rbFaZSumyKolumn.CheckedChanged +=
                    (s, args) =>
                    {
                        rbFaOdKoncowejWartosci.Checked = !rbFaZSumyKolumn.Checked;
                    };

                // Same two-way mapping as for invoices, applied to SposobLiczeniaPar: 2 or DBNull
                // means "z sumy kolumn", and saving writes 2 or 1.
                Binding rbParZSumyKolumnBinding = new Binding("Checked", bs, "SposobLiczeniaPar", true, DataSourceUpdateMode.OnPropertyChanged);
                rbParZSumyKolumnBinding.Format += (s, args) => args.Value = (args.Value == DBNull.Value || Convert.ToInt16(args.Value) == 2);
                rbParZSumyKolumnBinding.Parse += (s, args) => args.Value = ((bool)args.Value ? (short)2 : (short)1);
                rbParZSumyKolumn.DataBindings.Add(rbParZSumyKolumnBinding);
                rbParZSumyKolumn.CheckedChanged +=
                    (s, args) =>
                    {
                        rbParOdKoncowejWartosci.Checked = !rbParZSumyKolumn.Checked;
                    };
                // Display only: both boxes are disabled and use the default update mode; SaveData
                // overwrites these columns anyway.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                // Only an exactly empty symbol selects new-record mode.
                if (_symbol == string.Empty)
                {
                    // AddNew appends the new row and makes it current, so bs.Current below returns
                    // it.
                    bs.AddNew();
                    // The new period follows on from the latest end date already stored in the
                    // table.
                    object maxdata = CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(DataDo) FROM tblOkresySpraw");

                    drv = (DataRowView)bs.Current;
                    // With no earlier period, the new one is the current calendar year.
                    if (maxdata == null)
                    {
                        drv["DataOd"] = new DateTime(DateTime.Now.Year, 1, 1);
                        drv["DataDo"] = new DateTime(DateTime.Now.Year, 12, 31);
                    }
                    else
                    {
                        // The new period starts the day after the latest end and ends one year
                        // after it. If the latest end is 31 December of year Y, the result runs
                        // from 1 January to 31 December of year Y+1.
                        drv["DataOd"] = ((DateTime)maxdata).AddDays(1);
                        drv["DataDo"] = ((DateTime)maxdata).AddYears(1);
                    }
                    drv["NumeracjaCiagla"] = true;
                    drv["Domyslny"] = false;
                    // 1 means "od końcowej wartości" for both invoices and receipts, matching the
                    // Parse mapping above.
                    drv["SposobLiczeniaFa"] = 1;
                    drv["SposobLiczeniaPar"] = 1;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The defaults were written straight into drv, so the bound controls must be
                    // told to reread them (under Mono only ResetBindings does that).
                    bs.ResetBindings(false);
                }
                else
                {
                    // The symbol is the key used by the UPDATE's WHERE clause, so it is locked
                    // while an existing period is edited.
                    tbSymbol.ReadOnly = true;
                    drv = (DataRowView)bs.Current;
                    // Starts an edit on the loaded row, so the later EndEdit in SaveData has a
                    // pending edit to commit.
                    drv.BeginEdit();
                }
                // The dialog opens on the second tab, tabFK.
                tabCtrl.SelectedIndex = 1;
            }
        }

        #endregion

        #region EVENTS


        /// <summary>
        /// Loading is deferred to Load so the controls exist before any binding is added.
        /// </summary>
        private void F_OkresSpraw_Add_Load(object sender, System.EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off and is the form's CancelButton, so Esc or this button
        /// closes the form even while a field is invalid.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. A key found in
        /// Parametry.accelHash is marked handled whatever its action; unmapped keys pass through to
        /// the control.
        /// </summary>
        private void F_OkresSpraw_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(key))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rejects an empty symbol, then counts rows that already use the typed symbol. The clause
        /// '{0}'&lt;&gt;'{1}' compares the typed text with the form's own symbol, so an unchanged
        /// symbol in edit mode counts nothing. For example, editing A with text A gives
        /// 'A'&lt;&gt;'A', which is false, so the count is 0 and validation passes.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol musi być wpisany");
            }
            else
            {
                // Both values pass through SqlText because they are placed inside quoted literals
                // rather than passed as parameters.
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblOkresySpraw where Symbol='{0}' AND '{0}'<>'{1}'",
                   SqlText(tbSymbol.Text), SqlText(_symbol)))) > 0;
                if (e.Cancel)
                {
                    errorProv.SetError(tbSymbol, "Taki Symbol już występuje");
                }
            }
        }

        /// <summary>
        /// Runs only after Validating succeeded; it clears any error left by an earlier failed
        /// attempt.
        /// </summary>
        private void tbSymbol_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Counts other periods whose DataOd..DataDo range contains the chosen start date. The row
        /// with the current symbol is excluded, so a period never collides with itself. Only the
        /// date part is sent, as a yyyyMMdd literal.
        /// </summary>
        private void dtpDataOd_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblOkresySpraw where ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) AND Symbol<>'{1}'",
                dtpDataOd.Value, SqlText(tbSymbol.Text)))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataOd, "Data zawiera się w już istniejącym okresie");
            }
        }

        private void dtpDataOd_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(dtpDataOd, string.Empty);
        }

        /// <summary>
        /// Same overlap check as for the start date, applied to the end date; the error text names
        /// the end date.
        /// </summary>
        private void dtpDataDo_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblOkresySpraw where ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) AND Symbol<>'{1}'",
                dtpDataDo.Value, SqlText(tbSymbol.Text)))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataDo, "Data końca zawiera się w już istniejącym okresie");
            }
        }

        private void dtpDataDo_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(dtpDataDo, string.Empty);
        }

        /// <summary>
        /// An empty box passes; any other value must be 0, 1 or 2. Together with DigitsOnly input
        /// and MaxLength 1, this limits the field to those three digits.
        /// </summary>
        private void tbZaokragPodatku_Validating(object sender, CancelEventArgs e)
        {

            if (tbZaokragPodatku.TextLength > 0)
            {
                e.Cancel = tbZaokragPodatku.TextAsInt() < 0 || tbZaokragPodatku.TextAsInt() > 2;
                if (e.Cancel)
                {
                    errorProv.SetError(tbZaokragPodatku, "Podatek może być zaokrąglony do 0, 1 lub 2 miejsc po przecinku");
                }
            }
        }

        /// <summary>
        /// Clears the rounding error once the value passes validation.
        /// </summary>
        private void tbZaokragPodatku_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbZaokragPodatku, string.Empty);

        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the ErrorProvider created with it.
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
        /// Builds and lays out the controls. AutoValidate EnableAllowFocusChange lets focus leave a
        /// field that failed validation, so errors are finally caught by ValidateChildren in
        /// SaveData. KeyPreview routes keys to the accelerator handler. The Load and KeyDown
        /// handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OkresSpraw_Add));
            this.lblSymbol = new System.Windows.Forms.Label();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.lblOkresDo = new System.Windows.Forms.Label();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabObrot = new System.Windows.Forms.TabPage();
            this.chbDomyslny = new System.Windows.Forms.CheckBox();
            this.tbZaokragPodatku = new norneVia.gnTextBoxCtrl();
            this.lblZaokrPod = new System.Windows.Forms.Label();
            this.chbNumeracjaCiagla = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbParZSumyKolumn = new System.Windows.Forms.RadioButton();
            this.rbParOdKoncowejWartosci = new System.Windows.Forms.RadioButton();
            this.gbSposobLiczeniaFak = new System.Windows.Forms.GroupBox();
            this.rbFaZSumyKolumn = new System.Windows.Forms.RadioButton();
            this.rbFaOdKoncowejWartosci = new System.Windows.Forms.RadioButton();
            this.dtpDataBlokady = new norneVia.gnDateTimePicker();
            this.lblDataBlokady = new System.Windows.Forms.Label();
            this.tabFK = new System.Windows.Forms.TabPage();
            this.dtpDataBlokadyFK = new norneVia.gnDateTimePicker();
            this.lblBlokadaZmianFK = new System.Windows.Forms.Label();
            this.tabCzynsze = new System.Windows.Forms.TabPage();
            this.dtpDataBlokadyCz = new norneVia.gnDateTimePicker();
            this.lblBlokadaCz = new System.Windows.Forms.Label();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dtpDataDo = new norneVia.gnDateTimePicker();
            this.dtpDataOd = new norneVia.gnDateTimePicker();
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbOplataSkarbowa = new System.Windows.Forms.GroupBox();
            this.tbProcentOplatySk = new norneVia.gnTextBoxCtrl();
            this.lblProcentOplSk = new System.Windows.Forms.Label();
            this.tbPoziomOplatySk = new norneVia.gnTextBoxCtrl();
            this.lblPoziomOplatySk = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            this.tabCtrl.SuspendLayout();
            this.tabObrot.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbSposobLiczeniaFak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokady)).BeginInit();
            this.tabFK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokadyFK)).BeginInit();
            this.tabCzynsze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokadyCz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbOplataSkarbowa.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(264, 466);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 9;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(9, 466);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 7;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.Location = new System.Drawing.Point(12, 29);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(48, 15);
            this.lblSymbol.TabIndex = 0;
            this.lblSymbol.Text = "Symbol";
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(12, 58);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(56, 15);
            this.lblOdDnia.TabIndex = 2;
            this.lblOdDnia.Text = "Okres od";
            // 
            // lblOkresDo
            // 
            this.lblOkresDo.AutoSize = true;
            this.lblOkresDo.Location = new System.Drawing.Point(250, 59);
            this.lblOkresDo.Name = "lblOkresDo";
            this.lblOkresDo.Size = new System.Drawing.Size(21, 15);
            this.lblOkresDo.TabIndex = 4;
            this.lblOkresDo.Text = "do";
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabObrot);
            this.tabCtrl.Controls.Add(this.tabFK);
            this.tabCtrl.Controls.Add(this.tabCzynsze);
            this.tabCtrl.Location = new System.Drawing.Point(3, 94);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(563, 363);
            this.tabCtrl.TabIndex = 6;
            // 
            // tabObrot
            // 
            this.tabObrot.Controls.Add(this.gbOplataSkarbowa);
            this.tabObrot.Controls.Add(this.chbDomyslny);
            this.tabObrot.Controls.Add(this.tbZaokragPodatku);
            this.tabObrot.Controls.Add(this.lblZaokrPod);
            this.tabObrot.Controls.Add(this.chbNumeracjaCiagla);
            this.tabObrot.Controls.Add(this.groupBox1);
            this.tabObrot.Controls.Add(this.gbSposobLiczeniaFak);
            this.tabObrot.Controls.Add(this.dtpDataBlokady);
            this.tabObrot.Controls.Add(this.lblDataBlokady);
            this.tabObrot.Location = new System.Drawing.Point(4, 24);
            this.tabObrot.Name = "tabObrot";
            this.tabObrot.Padding = new System.Windows.Forms.Padding(3);
            this.tabObrot.Size = new System.Drawing.Size(555, 335);
            this.tabObrot.TabIndex = 0;
            this.tabObrot.Text = "RENRONEX-Obrót";
            this.tabObrot.UseVisualStyleBackColor = true;
            // 
            // chbDomyslny
            // 
            this.chbDomyslny.AutoSize = true;
            this.chbDomyslny.Location = new System.Drawing.Point(24, 15);
            this.chbDomyslny.Name = "chbDomyslny";
            this.chbDomyslny.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbDomyslny.Size = new System.Drawing.Size(140, 19);
            this.chbDomyslny.TabIndex = 0;
            this.chbDomyslny.Text = "&Ustaw jako domyśłny";
            this.chbDomyslny.UseVisualStyleBackColor = true;
            // 
            // tbZaokragPodatku
            // 
            this.tbZaokragPodatku.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbZaokragPodatku.AllowNegativeSign = false;
            this.tbZaokragPodatku.AutoSelectText = true;
            this.tbZaokragPodatku.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZaokragPodatku.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZaokragPodatku.Location = new System.Drawing.Point(260, 202);
            this.tbZaokragPodatku.Name = "tbZaokragPodatku";
            this.tbZaokragPodatku.Size = new System.Drawing.Size(32, 21);
            this.tbZaokragPodatku.TabIndex = 7;
            this.tbZaokragPodatku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZaokragPodatku.Validating += new System.ComponentModel.CancelEventHandler(this.tbZaokragPodatku_Validating);
            this.tbZaokragPodatku.Validated += new System.EventHandler(this.tbZaokragPodatku_Validated);
            // 
            // lblZaokrPod
            // 
            this.lblZaokrPod.AutoSize = true;
            this.lblZaokrPod.Location = new System.Drawing.Point(8, 205);
            this.lblZaokrPod.Name = "lblZaokrPod";
            this.lblZaokrPod.Size = new System.Drawing.Size(246, 15);
            this.lblZaokrPod.TabIndex = 6;
            this.lblZaokrPod.Text = "Zaokrąglenie podatku (liczba miejsc dzies.):";
            // 
            // chbNumeracjaCiagla
            // 
            this.chbNumeracjaCiagla.AutoSize = true;
            this.chbNumeracjaCiagla.Location = new System.Drawing.Point(6, 177);
            this.chbNumeracjaCiagla.Name = "chbNumeracjaCiagla";
            this.chbNumeracjaCiagla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbNumeracjaCiagla.Size = new System.Drawing.Size(282, 19);
            this.chbNumeracjaCiagla.TabIndex = 5;
            this.chbNumeracjaCiagla.Text = "Numeracja faktur ciągła w ramach magazynów";
            this.chbNumeracjaCiagla.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbParZSumyKolumn);
            this.groupBox1.Controls.Add(this.rbParOdKoncowejWartosci);
            this.groupBox1.Location = new System.Drawing.Point(8, 125);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 46);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sposób liczenia paragonów";
            // 
            // rbParZSumyKolumn
            // 
            this.rbParZSumyKolumn.AutoSize = true;
            this.rbParZSumyKolumn.Location = new System.Drawing.Point(200, 20);
            this.rbParZSumyKolumn.Name = "rbParZSumyKolumn";
            this.rbParZSumyKolumn.Size = new System.Drawing.Size(107, 19);
            this.rbParZSumyKolumn.TabIndex = 1;
            this.rbParZSumyKolumn.Text = "z sumy kolumn";
            this.rbParZSumyKolumn.UseVisualStyleBackColor = true;
            // 
            // rbParOdKoncowejWartosci
            // 
            this.rbParOdKoncowejWartosci.AutoSize = true;
            this.rbParOdKoncowejWartosci.Checked = true;
            this.rbParOdKoncowejWartosci.Location = new System.Drawing.Point(16, 20);
            this.rbParOdKoncowejWartosci.Name = "rbParOdKoncowejWartosci";
            this.rbParOdKoncowejWartosci.Size = new System.Drawing.Size(142, 19);
            this.rbParOdKoncowejWartosci.TabIndex = 0;
            this.rbParOdKoncowejWartosci.TabStop = true;
            this.rbParOdKoncowejWartosci.Text = "od końcowej wartości";
            this.rbParOdKoncowejWartosci.UseVisualStyleBackColor = true;
            // 
            // gbSposobLiczeniaFak
            // 
            this.gbSposobLiczeniaFak.Controls.Add(this.rbFaZSumyKolumn);
            this.gbSposobLiczeniaFak.Controls.Add(this.rbFaOdKoncowejWartosci);
            this.gbSposobLiczeniaFak.Location = new System.Drawing.Point(8, 73);
            this.gbSposobLiczeniaFak.Name = "gbSposobLiczeniaFak";
            this.gbSposobLiczeniaFak.Size = new System.Drawing.Size(370, 46);
            this.gbSposobLiczeniaFak.TabIndex = 3;
            this.gbSposobLiczeniaFak.TabStop = false;
            this.gbSposobLiczeniaFak.Text = "Sposób liczenia faktur VAT";
            // 
            // rbFaZSumyKolumn
            // 
            this.rbFaZSumyKolumn.AutoSize = true;
            this.rbFaZSumyKolumn.Location = new System.Drawing.Point(200, 20);
            this.rbFaZSumyKolumn.Name = "rbFaZSumyKolumn";
            this.rbFaZSumyKolumn.Size = new System.Drawing.Size(107, 19);
            this.rbFaZSumyKolumn.TabIndex = 1;
            this.rbFaZSumyKolumn.Text = "z sumy kolumn";
            this.rbFaZSumyKolumn.UseVisualStyleBackColor = true;
            // 
            // rbFaOdKoncowejWartosci
            // 
            this.rbFaOdKoncowejWartosci.AutoSize = true;
            this.rbFaOdKoncowejWartosci.Checked = true;
            this.rbFaOdKoncowejWartosci.Location = new System.Drawing.Point(16, 20);
            this.rbFaOdKoncowejWartosci.Name = "rbFaOdKoncowejWartosci";
            this.rbFaOdKoncowejWartosci.Size = new System.Drawing.Size(142, 19);
            this.rbFaOdKoncowejWartosci.TabIndex = 0;
            this.rbFaOdKoncowejWartosci.TabStop = true;
            this.rbFaOdKoncowejWartosci.Text = "od końcowej wartości";
            this.rbFaOdKoncowejWartosci.UseVisualStyleBackColor = true;
            // 
            // dtpDataBlokady
            // 
            this.dtpDataBlokady.AllowNull = true;
            this.dtpDataBlokady.CustomFormat = "dd-MM-yyyy";
            this.dtpDataBlokady.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataBlokady.Location = new System.Drawing.Point(131, 46);
            this.dtpDataBlokady.Name = "dtpDataBlokady";
            this.dtpDataBlokady.NullText = "-";
            this.dtpDataBlokady.ShowWeekNumbers = false;
            this.dtpDataBlokady.Size = new System.Drawing.Size(107, 21);
            this.dtpDataBlokady.TabIndex = 2;
            this.dtpDataBlokady.Value = new System.DateTime(2020, 12, 31, 0, 0, 0, 0);
            // 
            // lblDataBlokady
            // 
            this.lblDataBlokady.AutoSize = true;
            this.lblDataBlokady.Location = new System.Drawing.Point(5, 51);
            this.lblDataBlokady.Name = "lblDataBlokady";
            this.lblDataBlokady.Size = new System.Drawing.Size(122, 15);
            this.lblDataBlokady.TabIndex = 1;
            this.lblDataBlokady.Text = "Blokować zmiany do:";
            // 
            // tabFK
            // 
            this.tabFK.Controls.Add(this.dtpDataBlokadyFK);
            this.tabFK.Controls.Add(this.lblBlokadaZmianFK);
            this.tabFK.Location = new System.Drawing.Point(4, 24);
            this.tabFK.Name = "tabFK";
            this.tabFK.Padding = new System.Windows.Forms.Padding(3);
            this.tabFK.Size = new System.Drawing.Size(555, 264);
            this.tabFK.TabIndex = 1;
            this.tabFK.Text = "RENRONEX-FK";
            this.tabFK.UseVisualStyleBackColor = true;
            // 
            // dtpDataBlokadyFK
            // 
            this.dtpDataBlokadyFK.AllowNull = true;
            this.dtpDataBlokadyFK.CustomFormat = "dd-MM-yyyy";
            this.dtpDataBlokadyFK.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataBlokadyFK.Location = new System.Drawing.Point(131, 17);
            this.dtpDataBlokadyFK.Name = "dtpDataBlokadyFK";
            this.dtpDataBlokadyFK.NullText = "-";
            this.dtpDataBlokadyFK.ShowWeekNumbers = false;
            this.dtpDataBlokadyFK.Size = new System.Drawing.Size(107, 21);
            this.dtpDataBlokadyFK.TabIndex = 8;
            this.dtpDataBlokadyFK.Value = new System.DateTime(2020, 12, 31, 0, 0, 0, 0);
            // 
            // lblBlokadaZmianFK
            // 
            this.lblBlokadaZmianFK.AutoSize = true;
            this.lblBlokadaZmianFK.Location = new System.Drawing.Point(5, 22);
            this.lblBlokadaZmianFK.Name = "lblBlokadaZmianFK";
            this.lblBlokadaZmianFK.Size = new System.Drawing.Size(78, 15);
            this.lblBlokadaZmianFK.TabIndex = 7;
            this.lblBlokadaZmianFK.Text = "Data blokady";
            // 
            // tabCzynsze
            // 
            this.tabCzynsze.Controls.Add(this.dtpDataBlokadyCz);
            this.tabCzynsze.Controls.Add(this.lblBlokadaCz);
            this.tabCzynsze.Location = new System.Drawing.Point(4, 24);
            this.tabCzynsze.Name = "tabCzynsze";
            this.tabCzynsze.Padding = new System.Windows.Forms.Padding(3);
            this.tabCzynsze.Size = new System.Drawing.Size(555, 264);
            this.tabCzynsze.TabIndex = 2;
            this.tabCzynsze.Text = "RENRONEX-Czynsze";
            this.tabCzynsze.UseVisualStyleBackColor = true;
            // 
            // dtpDataBlokadyCz
            // 
            this.dtpDataBlokadyCz.AllowNull = true;
            this.dtpDataBlokadyCz.CustomFormat = "dd-MM-yyyy";
            this.dtpDataBlokadyCz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataBlokadyCz.Location = new System.Drawing.Point(131, 16);
            this.dtpDataBlokadyCz.Name = "dtpDataBlokadyCz";
            this.dtpDataBlokadyCz.NullText = "-";
            this.dtpDataBlokadyCz.ShowWeekNumbers = false;
            this.dtpDataBlokadyCz.Size = new System.Drawing.Size(107, 21);
            this.dtpDataBlokadyCz.TabIndex = 10;
            this.dtpDataBlokadyCz.Value = new System.DateTime(2020, 12, 31, 0, 0, 0, 0);
            // 
            // lblBlokadaCz
            // 
            this.lblBlokadaCz.AutoSize = true;
            this.lblBlokadaCz.Location = new System.Drawing.Point(5, 21);
            this.lblBlokadaCz.Name = "lblBlokadaCz";
            this.lblBlokadaCz.Size = new System.Drawing.Size(78, 15);
            this.lblBlokadaCz.TabIndex = 9;
            this.lblBlokadaCz.Text = "Data blokady";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(310, 463);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 10;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(90, 463);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 8;
            this.tbAktualizacja.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(480, 49);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(480, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(278, 53);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(107, 21);
            this.dtpDataDo.TabIndex = 5;
            this.dtpDataDo.Value = new System.DateTime(2020, 12, 31, 0, 0, 0, 0);
            this.dtpDataDo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDo_Validating);
            this.dtpDataDo.Validated += new System.EventHandler(this.dtpDataDo_Validated);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(138, 53);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(107, 21);
            this.dtpDataOd.TabIndex = 3;
            this.dtpDataOd.Value = new System.DateTime(2020, 12, 31, 0, 0, 0, 0);
            this.dtpDataOd.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOd_Validating);
            this.dtpDataOd.Validated += new System.EventHandler(this.dtpDataOd_Validated);
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(138, 26);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(133, 21);
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gbOplataSkarbowa
            // 
            this.gbOplataSkarbowa.Controls.Add(this.tbPoziomOplatySk);
            this.gbOplataSkarbowa.Controls.Add(this.lblPoziomOplatySk);
            this.gbOplataSkarbowa.Controls.Add(this.tbProcentOplatySk);
            this.gbOplataSkarbowa.Controls.Add(this.lblProcentOplSk);
            this.gbOplataSkarbowa.Location = new System.Drawing.Point(6, 229);
            this.gbOplataSkarbowa.Name = "gbOplataSkarbowa";
            this.gbOplataSkarbowa.Size = new System.Drawing.Size(543, 94);
            this.gbOplataSkarbowa.TabIndex = 8;
            this.gbOplataSkarbowa.TabStop = false;
            this.gbOplataSkarbowa.Text = "Dane do wyliczania poziomu opłaty skarbowej od niektórych zakupów";
            // 
            // tbProcentOplatySk
            // 
            this.tbProcentOplatySk.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbProcentOplatySk.AllowNegativeSign = false;
            this.tbProcentOplatySk.AutoSelectText = true;
            this.tbProcentOplatySk.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbProcentOplatySk.FocusedForeColor = System.Drawing.Color.Black;
            this.tbProcentOplatySk.Location = new System.Drawing.Point(214, 20);
            this.tbProcentOplatySk.Name = "tbProcentOplatySk";
            this.tbProcentOplatySk.Size = new System.Drawing.Size(72, 21);
            this.tbProcentOplatySk.TabIndex = 1;
            this.tbProcentOplatySk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProcentOplSk
            // 
            this.lblProcentOplSk.AutoSize = true;
            this.lblProcentOplSk.Location = new System.Drawing.Point(2, 23);
            this.lblProcentOplSk.Name = "lblProcentOplSk";
            this.lblProcentOplSk.Size = new System.Drawing.Size(143, 15);
            this.lblProcentOplSk.TabIndex = 0;
            this.lblProcentOplSk.Text = "Procent opłaty skarbowej";
            // 
            // tbPoziomOplatySk
            // 
            this.tbPoziomOplatySk.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPoziomOplatySk.AllowNegativeSign = false;
            this.tbPoziomOplatySk.AutoSelectText = true;
            this.tbPoziomOplatySk.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPoziomOplatySk.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPoziomOplatySk.Location = new System.Drawing.Point(189, 47);
            this.tbPoziomOplatySk.Name = "tbPoziomOplatySk";
            this.tbPoziomOplatySk.Size = new System.Drawing.Size(97, 21);
            this.tbPoziomOplatySk.TabIndex = 3;
            this.tbPoziomOplatySk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPoziomOplatySk
            // 
            this.lblPoziomOplatySk.AutoSize = true;
            this.lblPoziomOplatySk.Location = new System.Drawing.Point(2, 50);
            this.lblPoziomOplatySk.Name = "lblPoziomOplatySk";
            this.lblPoziomOplatySk.Size = new System.Drawing.Size(143, 15);
            this.lblPoziomOplatySk.TabIndex = 2;
            this.lblPoziomOplatySk.Text = "Poziom opłaty skarbowej";
            // 
            // F_OkresSpraw_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(575, 496);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.lblOkresDo);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.lblOdDnia);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_OkresSpraw_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lata obrotowe dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_OkresSpraw_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_OkresSpraw_Add_KeyDown);
            this.tabCtrl.ResumeLayout(false);
            this.tabObrot.ResumeLayout(false);
            this.tabObrot.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbSposobLiczeniaFak.ResumeLayout(false);
            this.gbSposobLiczeniaFak.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokady)).EndInit();
            this.tabFK.ResumeLayout(false);
            this.tabFK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokadyFK)).EndInit();
            this.tabCzynsze.ResumeLayout(false);
            this.tabCzynsze.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokadyCz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbOplataSkarbowa.ResumeLayout(false);
            this.gbOplataSkarbowa.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
