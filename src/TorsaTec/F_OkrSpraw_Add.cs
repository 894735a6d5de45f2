/*
 * Shows a dialog that adds or edits one row of fksOkresySpraw, a period with a symbol, a start
 * date, an end date and a lock date. The constructor stores the symbol. On Load, OpenData builds a
 * SqlDataAdapter with select, insert and update commands, fills a DataTable and binds the controls
 * through a BindingSource. It then either adds a new row with a proposed date range or starts
 * editing the loaded row, held in drv, which loading, saving and CurrSymbol share. Validating
 * handlers query the table to reject an empty or duplicate symbol and dates inside another period,
 * and SaveData writes the row back through the adapter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using System.Data.SqlClient;

namespace TorsaTec
{
    public class F_OkrSpraw_Add : Form
    {
        private System.Windows.Forms.Label lblSymbol;
        private norneVia.gnTextBoxCtrl tbSymbol;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// The row being added or edited; it is assigned only in OpenData after a successful fill,
        /// so members that read it must run after Load.
        /// </summary>
        private System.Data.DataRowView drv;
        private System.Windows.Forms.Label lblOdDnia;
        private norneVia.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label lblOkresDo;
        private norneVia.gnDateTimePicker dtpDataDo;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Built in OpenData with its own insert and update commands; SaveData uses it to write the
        /// row.
        /// </summary>
        private SqlDataAdapter da;
        private System.Windows.Forms.ErrorProvider errorProv;
        private norneVia.gnDateTimePicker dtpDataBlokady;
        private System.Windows.Forms.Label lblBlokadaZmianFK;
        private System.Windows.Forms.Label lblInfo;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// An empty string selects add mode, and any other value selects edit mode for the row with
        /// that symbol.
        /// </summary>
        string _symbol;

        public F_OkrSpraw_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Reads the symbol of the current row and gives an empty string when the column holds
        /// DBNull, because the as-cast then yields null.
        /// </summary>
        public string CurrSymbol {
            get {
                return drv["Symbol"] as string ?? String.Empty;

            }

        }

        private void SaveData()
        {

            // Only enabled controls are validated, so the disabled user and timestamp boxes are
            // skipped while the symbol and both period dates are checked.
            if( this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // The user and time are stamped on every save, overwriting whatever the
                        // row held.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = System.DateTime.Now;


                        // EndEdit commits the pending edit, or the row started by AddNew, so the
                        // row is Added or Modified and Update picks the insert or update command
                        // accordingly.
                        bs.EndEdit();
                        da.Update(dt);
                        // After a SqlException the form stays open with the edits still in the
                        // row, so the user can retry.
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException e)
                    {
                        CommonInfo.SQLErrorHandlerMsg(e);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }


        }

        private void OpenData()
        {
            bool sucess = false;

            try
            {

                string sqlSelect = @"select Symbol, DataOd, DataDo, DataBlokady, Aktualizacja, Uzytkownik 
                from fksOkresySpraw WHERE Symbol=@SelSymbol";
                SqlCommand selectCommand = new SqlCommand(sqlSelect, CommonInfo.Conn);
                // A null symbol is sent as DBNull rather than failing when the parameter is added.
                selectCommand.Parameters.Add(new SqlParameter("@SelSymbol", SqlDbType.NVarChar)).Value = (object)_symbol ?? DBNull.Value;
                da = new SqlDataAdapter(selectCommand);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Create Insert SqlCommand  
                string sqlInsert = @"insert into fksOkresySpraw
                                                        (Symbol, DataOd, DataDo, DataBlokady, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        ( @Symbol, @DataOd, @DataDo, @DataBlokady, @Aktualizacja, @Uzytkownik)";


                // The insert and update commands share the select command's connection.
                SqlCommand insertCommand = new SqlCommand(sqlInsert, da.SelectCommand.Connection);

                //  Dodajemy parametry polecenia Insert z mozliwościa aktualizacji wartości parametrów po wykonaniu zapytania
                insertCommand.Parameters.Add(new SqlParameter("@Symbol", SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@Symbol"].SourceColumn = "Symbol";
                insertCommand.Parameters.Add(new SqlParameter("@DataOd", SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@DataOd"].SourceColumn = "DataOd";
                insertCommand.Parameters.Add(new SqlParameter("@DataDo", SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@DataDo"].SourceColumn = "DataDo";
                insertCommand.Parameters.Add(new SqlParameter("@DataBlokady", SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@DataBlokady"].SourceColumn = "DataBlokady";
                insertCommand.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@Aktualizacja"].SourceColumn = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@Uzytkownik"].SourceColumn = "Uzytkownik";




                // Create Update SqlCommand
                string sqlUpdate = @"UPDATE fksOkresySpraw
                                                        SET  DataOd=@DataOd, DataDo=@DataDo, DataBlokady=@DataBlokady, 
                                                            Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Symbol=@Symbol";

                // The WHERE clause matches on the current Symbol, and that column is read-only in
                // edit mode, so it still equals the stored key.
                SqlCommand updateCommand = new SqlCommand(sqlUpdate, da.SelectCommand.Connection);

                //  Dodajemy parametry do poleceniaUpdate polecenie Update z mozliwościa aktualizacji wartości parametrów po wykonaniu zapytania
                updateCommand.Parameters.Add(new SqlParameter("@Symbol", SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@Symbol"].SourceColumn = "Symbol";
                updateCommand.Parameters.Add(new SqlParameter("@DataOd", SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@DataOd"].SourceColumn = "DataOd";
                updateCommand.Parameters.Add(new SqlParameter("@DataDo", SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@DataDo"].SourceColumn = "DataDo";
                updateCommand.Parameters.Add(new SqlParameter("@DataBlokady", SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@DataBlokady"].SourceColumn = "DataBlokady";
                updateCommand.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@Aktualizacja"].SourceColumn = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@Uzytkownik"].SourceColumn = "Uzytkownik";


                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // In add mode the select returns no rows and fill only sets up the columns; in
                // edit mode it loads the single matching row.
                da.Fill(dt);
                sucess = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }



            if (sucess)
            {
                // op o ile dane są poprawnie wczytane

                bs.DataSource = dt;

                // OnPropertyChanged pushes every change into the row at once, so drv already holds
                // the control values when SaveData runs.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDo.DataBindings.Add("Value", bs, "DataDo", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataBlokady.DataBindings.Add("Value", bs, "DataBlokady", true, DataSourceUpdateMode.OnPropertyChanged);
                // These two bindings are display-only: the controls are disabled and their values
                // are set in code.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_symbol == String.Empty)
                {
                    bs.AddNew();
                    // The proposed range is the month after the latest stored end: after 28
                    // February it is 1 to 31 March.
                    object val = CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(DataDo) FROM fksOkresySpraw");
                    drv = (DataRowView)bs.Current;
                    // When the helper returns null, the range defaults to January of the current
                    // year, for example 1 to 31 January.
                    if (val == null)
                    {
                        drv["DataOd"] = new System.DateTime(System.DateTime.Now.Year, 1, 1);
                        drv["DataDo"] = new System.DateTime(System.DateTime.Now.Year, 1, 31);
                    }
                    else
                    {
                        drv["DataOd"] = ((System.DateTime)(val)).AddDays(1);
                        // Adding a day, then a month, then taking a day away gives the last day of
                        // the next month: from 31 January it goes to 1 February, then 1 March,
                        // then 28 February in a non-leap year.
                        drv["DataDo"] = ((System.DateTime)(val)).AddDays(1).AddMonths(1).AddDays(-1);
                    }
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    // Values set through drv do not reach the bound controls until the bindings
                    // are reset (under Mono ResetCurrentItem does not refresh them).
                    bs.ResetBindings(false);
                }
                else
                {
                    tbSymbol.ReadOnly = true;
                    drv = (DataRowView)bs.Current;
                    // BeginEdit opens an edit that SaveData's EndEdit commits; closing without
                    // saving never reaches da.Update, so nothing is written.
                    drv.BeginEdit();
                }
            }
        }


        private void F_OkresSpraw_Add_Load(object sender, EventArgs e)
        {
            OpenData();
            // The hint label is shown only when adding.
            lblInfo.Visible = _symbol ==  String.Empty;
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
        /// KeyPreview is on, so the form sees keys before the focused control. Only keys mapped to
        /// an accelerator are marked handled, and all other keys pass through.
        /// </summary>
        private void F_OkresSpraw_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            Accelerators acct = Accelerators.Unspecified;


            // Unmapped accelerator values fall through the switch but are still marked handled.
            if (Parametry.accelHash.ContainsKey(acc))
            {
                acct = (Accelerators)Parametry.accelHash[e.KeyData];
                // porownujemy
                switch (acct)
                {
                    // definiujemy akcje jakie maja byc podjete w przypadku uruchomienia skrotu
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


        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol musi być wpisany");
                return;
            }

            // A match counts only when the typed text differs from the symbol being edited, so
            // keeping your own symbol passes. Editing 2019-01 and leaving it gives zero, while
            // typing an existing 2019-02 gives one. Quotes are doubled before the text is placed
            // in the SQL.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL
                (String.Format(@"SELECT COUNT(*) FROM fksOkresySpraw where Symbol='{0}' AND '{0}'<>'{1}'",
                tbSymbol.Text.Replace("'", "''"), (_symbol ?? String.Empty).Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Taki Symbol już występuje");
                return;
            }
        }

        /// <summary>
        /// Clears the error mark once the field passes validation.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, String.Empty);

        }


        private void dtpDataOd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This counts other periods whose range contains the start date, excluding the row
            // with the symbol now in the box, so an edited period does not clash with itself. The
            // date is written as yyyyMMdd for the comparison.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL
                (String.Format(@"SELECT COUNT(*) FROM fksOkresySpraw where ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) AND Symbol<>'{1}'",
                (DateTime)dtpDataOd.Value, tbSymbol.Text.Replace("'", "''")))) > 0;

            if (e.Cancel)
            {
                errorProv.SetError(dtpDataOd, "Data zawiera się w już istniejącym okresie");
                return;
            }
        }

        private void dtpDataOd_Validated(object sender, EventArgs e)
        {

            errorProv.SetError(dtpDataOd, String.Empty);
        }

        private void dtpDataDo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This is the same containment check applied to the end date.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL
                (String.Format(@"SELECT COUNT(*) FROM fksOkresySpraw where ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) AND Symbol<>'{1}'", 
                (DateTime)dtpDataDo.Value, tbSymbol.Text.Replace("'", "''")))) > 0;

            if (e.Cancel)
            {
                errorProv.SetError(dtpDataDo, "Data końca zawiera się w już istniejącym okresie");
                return;
            }
        }

        private void dtpDataDo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataDo, String.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit does not cause validation, so closing never triggers validation. AutoValidate
        /// allows focus to leave an invalid field, which makes the ValidateChildren call in
        /// SaveData the step that blocks a bad save.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OkrSpraw_Add));
            this.lblSymbol = new System.Windows.Forms.Label();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.lblOkresDo = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblBlokadaZmianFK = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dtpDataBlokady = new norneVia.gnDateTimePicker();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.dtpDataDo = new norneVia.gnDateTimePicker();
            this.dtpDataOd = new norneVia.gnDateTimePicker();
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            this.lblInfo = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(261, 202);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 13;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(6, 202);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 11;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.Location = new System.Drawing.Point(12, 49);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(48, 15);
            this.lblSymbol.TabIndex = 1;
            this.lblSymbol.Text = "Symbol";
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(12, 85);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(56, 15);
            this.lblOdDnia.TabIndex = 3;
            this.lblOdDnia.Text = "Okres od";
            // 
            // lblOkresDo
            // 
            this.lblOkresDo.AutoSize = true;
            this.lblOkresDo.Location = new System.Drawing.Point(250, 85);
            this.lblOkresDo.Name = "lblOkresDo";
            this.lblOkresDo.Size = new System.Drawing.Size(21, 15);
            this.lblOkresDo.TabIndex = 5;
            this.lblOkresDo.Text = "do";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblBlokadaZmianFK
            // 
            this.lblBlokadaZmianFK.AutoSize = true;
            this.lblBlokadaZmianFK.Location = new System.Drawing.Point(12, 117);
            this.lblBlokadaZmianFK.Name = "lblBlokadaZmianFK";
            this.lblBlokadaZmianFK.Size = new System.Drawing.Size(78, 15);
            this.lblBlokadaZmianFK.TabIndex = 17;
            this.lblBlokadaZmianFK.Text = "Data blokady";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(480, 49);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(480, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dtpDataBlokady
            // 
            this.dtpDataBlokady.AllowNull = true;
            this.dtpDataBlokady.CustomFormat = "dd-MM-yyyy";
            this.dtpDataBlokady.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataBlokady.Location = new System.Drawing.Point(120, 112);
            this.dtpDataBlokady.Name = "dtpDataBlokady";
            this.dtpDataBlokady.NullText = "-";
            this.dtpDataBlokady.ShowWeekNumbers = false;
            this.dtpDataBlokady.Size = new System.Drawing.Size(107, 21);
            this.dtpDataBlokady.TabIndex = 18;
            this.dtpDataBlokady.Value = new System.DateTime(2019, 2, 14, 0, 0, 0, 0);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(307, 199);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 14;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(87, 199);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 12;
            this.tbAktualizacja.TabStop = false;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(278, 80);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(107, 21);
            this.dtpDataDo.TabIndex = 6;
            this.dtpDataDo.Value = new System.DateTime(2019, 2, 14, 0, 0, 0, 0);
            this.dtpDataDo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDo_Validating);
            this.dtpDataDo.Validated += new System.EventHandler(this.dtpDataDo_Validated);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(120, 80);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(107, 21);
            this.dtpDataOd.TabIndex = 4;
            this.dtpDataOd.Value = new System.DateTime(2019, 2, 14, 0, 0, 0, 0);
            this.dtpDataOd.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOd_Validating);
            this.dtpDataOd.Validated += new System.EventHandler(this.dtpDataOd_Validated);
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(120, 46);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(133, 21);
            this.tbSymbol.TabIndex = 2;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(12, 18);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(258, 15);
            this.lblInfo.TabIndex = 19;
            this.lblInfo.Text = "Załóż okres sprawozdawczy, np. Styczeń 2019";
            // 
            // F_OkrSpraw_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(575, 251);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.dtpDataBlokady);
            this.Controls.Add(this.lblBlokadaZmianFK);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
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
            this.Name = "F_OkrSpraw_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Okresy sprawozdawcze   dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_OkresSpraw_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_OkresSpraw_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
