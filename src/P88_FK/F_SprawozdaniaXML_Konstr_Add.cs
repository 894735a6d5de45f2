/*
 * A modal dialog that creates or edits one row of the fkrZest table, keyed by a Guid. When the
 * form is shown, OpenData loads the row with that UID through a SqlDataAdapter that carries
 * parameterised insert and update commands, then binds the text boxes to it through a
 * BindingSource. For a new row it fills in the context columns and proposes an Lp one above the
 * highest existing Lp for the same JK, RokObr and Zestawienie. The radio buttons are set from
 * Warunek on open and written back to it in SaveData. SaveData then stamps the user and time,
 * pushes the table through the adapter and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using norneVia;
using lanroVio;
using System.ComponentModel;



namespace P88_FK
{
    public class F_SprawozdaniaXML_Konstr_Add : System.Windows.Forms.Form
    {

        /// <summary>
        /// Row being edited; it stays null until OpenData succeeds, and SaveData does nothing while
        /// it is null.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Created in OpenData; its Update in SaveData sends the insert command for an added row
        /// and the update command for a modified one.
        /// </summary>
        SqlDataAdapter da;
        private Guid _UID;
        /// <summary>
        /// Initial value from CommonInfo; the constructor always overwrites it with its RokObr
        /// argument.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Also replaced by the constructor's JK argument.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Values 1 to 6 choose the heading text in OpenData, and the value is stored in
        /// Zestawienie for new rows; any other value leaves the designer text "Spr" on the label.
        /// </summary>
        private int _Spr;
        /// <summary>
        /// True makes OpenData append a new row; false edits the row loaded by UID.
        /// </summary>
        private bool _AddPoz = false;

        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lSpr;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label label2;
        private norneVia.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.GroupBox xPozycje;
        private System.Windows.Forms.RadioButton x2;
        private System.Windows.Forms.RadioButton x1;
        private System.Windows.Forms.RadioButton x0;
        private norneVia.gnTextBoxCtrl tbLp1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// UIDPoz is the key used both to load an existing row and as the UID of a new one; no data
        /// is read here, because loading waits for the Shown event.
        /// </summary>
        public F_SprawozdaniaXML_Konstr_Add(Guid UIDPoz, short JK, string RokObr, int Spr, bool AddPoz)
        {
            InitializeComponent();
            _UID = UIDPoz;
            _Spr = Spr;
            _JK = JK;
            _RokObr = RokObr;
            _AddPoz = AddPoz;
          
        }
        /*-------------------------------------------------------------------------*/

        //---------------------------------------------------------------------------
        private void SaveData()
        {
            if (drv == null) return;
            // With ValidationConstraints.Enabled, Validating fires on every enabled child, so an
            // empty tbNazwa makes this false and the warning below is shown.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate also runs validation for the control that currently has focus, so a
                // value typed without leaving the box is checked before saving.
                if (this.Validate())
                    try
                    {
                        // The radio choice maps to Warunek as x1 to 1, x2 to 2, and anything else
                        // (x0) to 3.
                        if (x1.Checked)
                            drv["Warunek"] = 1;
                        else if (x2.Checked)
                            drv["Warunek"] = 2;
                        else
                            drv["Warunek"] = 3;

                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending edit into the DataRow; without it the row
                        // state may not yet be Added or Modified, and Update could send nothing.
                        bs.EndEdit();
                        // Update sends the single row through the insert or update command
                        // prepared in OpenData.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }//SaveData

        //---------------------------------------------------------------------------
        void Slowniki()
        {
          

        }

        //---------------------------------------------------------------------------
        private void OpenData()
        {
            // OK decides whether binding happens. If any step below throws, the message is shown,
            // nothing is bound and drv stays null.
            bool OK = false;
            try
            {
               
                switch (_Spr)
                {
                    case 1:
                        lSpr.Text = "1. Bilans";
                        break;
                    case 2:
                        lSpr.Text = "2. Rachunek zysków i strat (wariant kalkulacyjny)";
                        break;
                    case 3:
                        lSpr.Text = "3. Rachunek zysków i strat (wariant porównawczy)";
                        break;
                    case 4:
                        lSpr.Text = "4. Rachunek przepływów pieniężnych (metoda pośrednia)";
                        break;
                    case 5:
                        lSpr.Text = "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)";
                        break;
                    case 6:
                        lSpr.Text = "6. Zestawienie zmian w kapitale (funduszu) własnym";
                        break;
                }
                // Returns the one row with this UID, or no rows for a new UID, which leaves dt
                // empty apart from its schema.
                SqlCommand cm = new SqlCommand(String.Format("SELECT * "  +
                  " FROM fkrZest " +
                  "WHERE UID='{0}' ", this._UID), CommonInfo.Conn);
                da = new SqlDataAdapter(cm);
                // AddWithKey loads the key and column lengths into dt's schema; the Nazwa
                // MaxLength read further down depends on it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Inserts ten columns. Poziom is set on new rows but is not among them.
                SqlCommand insertCommand = new SqlCommand("INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Lp1,Nazwa,Warunek,Aktualizacja,Uzytkownik)" +
                  "                                       Values (@UID,@JK,@Zestawienie,@RokObr,@Lp,@Lp1,@Nazwa,@Warunek,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // The update writes only the editable columns and the audit stamp, matching the
                // row by UID; JK, Zestawienie and RokObr are never changed by an edit.
                SqlCommand updateCommand = new SqlCommand("UPDATE fkrZest" +
                 "                                        SET Lp=@Lp,Lp1=@Lp1,Nazwa=@Nazwa, Warunek=@warunek," +
                 "                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik" +
               "                                        WHERE UID=@UID", da.SelectCommand.Connection);


                // Each parameter gets a SourceColumn of the same name and the Current row version,
                // so the adapter sends the edited values of that column at Update time.
                String ColumnName = "UID";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "JK";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Zestawienie";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.Int));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "RokObr";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Lp";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Lp1";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Warunek";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.Int));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                //--update
                ColumnName = "UID";
                updateCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Lp";
                updateCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Lp1";
                updateCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.SmallInt));
                updateCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Warunek";
                updateCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.Int));
                updateCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;

                ColumnName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + ColumnName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + ColumnName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + ColumnName].SourceColumn = ColumnName;


                // Only insert and update are assigned; the adapter has no delete command.
                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // Fill must follow the command setup only in the sense that both use da; the
                // schema it creates is what the new-row code and the bindings rely on.
                da.Fill(dt);
                OK = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (OK)
            {
                bs.DataSource = dt;
                // New row branch. The row is added through the BindingSource so that it becomes
                // bs.Current and the controls bound later show it.
                if (_AddPoz)
                {
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["UID"] = _UID;
                    drv["JK"] = _JK;
                    drv["Zestawienie"] = _Spr;
                    drv["RokObr"] = _RokObr;
                    // Lp starts at 1 and is replaced below when a higher value is found.
                    drv["Lp"] = 1;
                    drv["Lp1"] = 0;
                    drv["Poziom"] = 0;
                    drv["Warunek"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    DataTable dt2 = new DataTable();
                    // Rows come back in descending Lp order, so row 0 holds the maximum. For
                    // existing Lp values 3, 7 and 5 the first row is 7 and the new row gets 8.
                    // Single quotes in RokObr are doubled before being put into the text.
                    CommonInfo.OpenSQLDataTable(String.Format("SELECT Lp FROM fkrZest " +
                                                             " WHERE JK={0} AND (RokObr='{1}') AND (Zestawienie={2}) Order by Lp DESC",
                                        _JK, (_RokObr ?? String.Empty).Replace("'", "''"), _Spr), out dt2);
                    // No matching rows, or a null Lp in the first row, keeps the default of 1; the
                    // cast expects the column to arrive as a 16-bit value.
                    if (dt2.Rows.Count > 0)
                        if (dt2.Rows[0]["Lp"] != DBNull.Value)
                            drv["Lp"] = (Int16)(dt2.Rows[0]["Lp"])+1;
                    // Raises a change notification for the current item so listeners see the
                    // values set directly through drv.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit branch: takes the loaded row as current, and BeginEdit starts an edit
                    // that bs.EndEdit in SaveData commits.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();

                }

                // The Lp boxes use formatting with the "N0" format and push to the row on every
                // property change rather than on validation.
                this.tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged,null,"N0");
                this.tbLp1.DataBindings.Add("Text", bs, "Lp1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                // The box limit comes from the column length that AddWithKey loaded.
                this.tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // The user and timestamp boxes are disabled in the designer, so they only display
                // the audit values.
                this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                // Warunek 1 or 2 selects x1 or x2. Other values, such as the 0 given to a new row
                // or 3 saved for x0, leave x0, which the designer checks by default.
                if ((int)drv["Warunek"] == 1)
                {
                    x1.Checked=true;
                    x0.Checked=false;
                }
                else if ((int)drv["Warunek"] == 2)
                {
                    x2.Checked = true;
                    x0.Checked = false;
                }
                
            }


        }//OpenData

        //---------------------------------------------------------------------------
        private void F_SprawozdaniaXML_Konstr_Add_Load(object sender, System.EventArgs e)
        {

        }//F_SprawozdaniaXML_Konstr_Add_Load

        //---------------------------------------------------------------------------
        private void F_SprawozdaniaXML_Konstr_Add_Shown(object sender, System.EventArgs e)
        {
            // Loading on Shown puts the window on screen first, so a query error appears in a
            // message box over a visible, empty form.
            OpenData();

        }//F_SprawozdaniaXML_Konstr_Add_Shown

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        //---------------------------------------------------------------------------
        private void F_SprawozdaniaXML_Konstr_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees each key before the focused control does.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;

            // Looks up the key combination in the shared accelerator table; keys that are not in
            // it go on to the control unchanged.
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
                }
                // Any key found in the table is marked handled, even when its action is neither
                // Exit nor Save.
                e.Handled = true;
            }

        }//F_SprawozdaniaXML_Konstr_Add_KeyDown

        //------------  walidacja i poprawność -------------------------
        /*-------------------------------------------------------------------------*/

        //-------------------------------------------------------------------------
        private void tbKonto_Validated(object sender, System.EventArgs e)
        {
            // Attached to tbNazwa's Validated event despite its name; it clears the error icon
            // once the name passes.
            errorProv.SetError(tbNazwa, String.Empty);

        }//tbKonto_Validated

        //----------------------------------------------------------------------
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty name cancels validation. Because AutoValidate is EnableAllowFocusChange,
            // focus may still move away, and SaveData's ValidateChildren catches it later.
            e.Cancel = false;
            if (tbNazwa.TextLength == 0) e.Cancel = true;

            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi być podana");
            }
        }//tbKonto_Validating

        //---------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider, so disposing it here frees that provider along
            // with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //---------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Konstr_Add));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.tbLp = new norneVia.gnTextBoxCtrl();
            this.lSpr = new System.Windows.Forms.Label();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.x2 = new System.Windows.Forms.RadioButton();
            this.x1 = new System.Windows.Forms.RadioButton();
            this.x0 = new System.Windows.Forms.RadioButton();
            this.tbLp1 = new norneVia.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.xPozycje.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(260, 352);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 10;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(5, 352);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 8;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(635, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 13;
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
            this.btnSave.Location = new System.Drawing.Point(635, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbNazwa.Location = new System.Drawing.Point(86, 195);
            this.tbNazwa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(627, 23);
            this.tbNazwa.TabIndex = 6;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(86, 125);
            this.tbLp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(76, 23);
            this.tbLp.TabIndex = 2;
            // 
            // lSpr
            // 
            this.lSpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSpr.Location = new System.Drawing.Point(12, 77);
            this.lSpr.Name = "lSpr";
            this.lSpr.Size = new System.Drawing.Size(709, 26);
            this.lSpr.TabIndex = 0;
            this.lSpr.Text = "Spr";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(306, 349);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(86, 349);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 9;
            this.tbAktualizacja.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Lp";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Nazwa";
            // 
            // xPozycje
            // 
            this.xPozycje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xPozycje.Controls.Add(this.x2);
            this.xPozycje.Controls.Add(this.x1);
            this.xPozycje.Controls.Add(this.x0);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(86, 236);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(364, 53);
            this.xPozycje.TabIndex = 7;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = "Wartość";
            // 
            // x2
            // 
            this.x2.AutoSize = true;
            this.x2.Location = new System.Drawing.Point(251, 20);
            this.x2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.x2.Name = "x2";
            this.x2.Size = new System.Drawing.Size(74, 21);
            this.x2.TabIndex = 2;
            this.x2.Text = "Ujemna";
            this.x2.UseVisualStyleBackColor = true;
            // 
            // x1
            // 
            this.x1.AutoSize = true;
            this.x1.Location = new System.Drawing.Point(130, 20);
            this.x1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.x1.Name = "x1";
            this.x1.Size = new System.Drawing.Size(83, 21);
            this.x1.TabIndex = 1;
            this.x1.Text = "Dodatnia";
            this.x1.UseVisualStyleBackColor = true;
            // 
            // x0
            // 
            this.x0.AutoSize = true;
            this.x0.Checked = true;
            this.x0.Location = new System.Drawing.Point(28, 20);
            this.x0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.x0.Name = "x0";
            this.x0.Size = new System.Drawing.Size(66, 21);
            this.x0.TabIndex = 0;
            this.x0.TabStop = true;
            this.x0.Text = "Każda";
            this.x0.UseVisualStyleBackColor = true;
            // 
            // tbLp1
            // 
            this.tbLp1.AutoSelectText = false;
            this.tbLp1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbLp1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp1.Location = new System.Drawing.Point(86, 160);
            this.tbLp1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbLp1.Name = "tbLp1";
            this.tbLp1.Size = new System.Drawing.Size(76, 23);
            this.tbLp1.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "Lp PU";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(188, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(211, 15);
            this.label4.TabIndex = 14;
            this.label4.Text = "Lp pozycji która jest uszczegółowiana";
            // 
            // F_SprawozdaniaXML_Konstr_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(746, 381);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbLp1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.xPozycje);
            this.Controls.Add(this.tbLp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lSpr);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_Konstr_Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konstrukcja sprawozdania finansowego   dodawanie/ edycja";
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_Add_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Konstr_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
