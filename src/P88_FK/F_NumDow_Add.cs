/*
 * A dialog that creates or edits one row of fksNumeracjaDow, which holds a number (Numer) for a
 * document type (Typ) within a unit (JK) and a period (OkrSpr). Load fills the type combo from
 * fksTypyDow. Shown then calls OpenData, which fills the header labels, builds the adapter's
 * select, insert and update commands, loads the row and binds the controls. An empty UID appends a
 * prefilled new row; any other UID puts the loaded row into edit. SaveData, reached by the button
 * or the Save accelerator, validates the type and number, commits the edit and writes it through
 * the same adapter, so it depends on OpenData having built da and bs.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using norneVia;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The caller gets DialogResult.OK only after a successful write; CurrUID then returns the key
    /// of the row that was saved.
    /// </summary>
    public class F_NumDow_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// The single row the dialog edits; OpenData sets it in both add and edit mode.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Sits between dt and the controls; SaveData's EndEdit moves pending control values into
        /// dt.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Null until OpenData builds it; SaveData calls Update on it.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Holds zero or one row of fksNumeracjaDow, plus one more when a new record is added.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Document types for cbTyp, loaded in the Load handler.
        /// </summary>
        private DataTable dtTyp = new DataTable();

        /// <summary>
        /// Guid.Empty selects add mode; OpenData then replaces it with a freshly generated value.
        /// </summary>
        private Guid _UID;
        private String _OkrSpr;
        /// <summary>
        /// Unit number used in the header lookup, the duplicate check and a new row's JK column.
        /// </summary>
        private Int16 _JK;

        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbNumer;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lblTyPrzenJPK;
        private gnComboBoxCtrl cbTyp;
        private Label label5;
        private Label label4;
        private Label LOkr;
        private Label LJedn;

        /// <summary>
        /// Only stores the arguments; no database access happens until the Load and Shown events.
        /// </summary>
        public F_NumDow_Add(Guid UIDPoz, Int16 JK, String OkrSpr)
        {
            InitializeComponent();
            this._UID = UIDPoz;
            this._JK = JK;
            this._OkrSpr = OkrSpr;
        }

        /// <summary>
        /// Valid only after OpenData has bound a row; before that drv is null.
        /// </summary>
        public System.Guid CurrUID
        {
            get
            {
                return (System.Guid)this.drv["UID"];
            }
        }

        /// <summary>
        /// Both the Save button and the Save accelerator in the KeyDown handler end up here.
        /// </summary>
        private void SaveData()
        {
            // ValidateChildren runs the Validating handlers of enabled controls (type and number);
            // only when all pass is the edit committed and written.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // Form.Validate runs validation once more for the control that currently has focus
                // and returns false if its Validating handler cancels.
                if (this.Validate())
                {
                    try
                    {
                        // EndEdit must come before Update, otherwise the pending new or edited row
                        // is not yet in the table and nothing is sent.
                        this.bs.EndEdit();
                        this.da.Update(this.dt);
                        // The OK result is set only after Update returned without an exception.
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        // On an SQL error the dialog stays open and the row keeps its entered
                        // values, so the user can correct them and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                // Because AutoValidate allows focus to leave an invalid control, this warning is
                // the point where a bad entry finally blocks saving.
                System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
        }


        /// <summary>
        /// Runs once from the Shown event; any exception while loading is reported and leaves the
        /// form unbound.
        /// </summary>
        private void OpenData()
        {
            // Starts false and becomes true only after Fill returns, so it is true exactly when
            // loading succeeded.
            Boolean noData = false;
            try
            {
                DataTable dtTemp = new DataTable();

                LOkr.Text = _OkrSpr;

                // JK is an Int16, so only digits and a sign can reach this SQL text. If no unit
                // row is found, LJedn keeps its designer text.
                CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", this._JK), out dtTemp);
                if (dtTemp.Rows.Count > 0)
                {
                    // For example, JK 5 with Nazwa "Oddział" shows as "5 - Oddział".
                    LJedn.Text = Convert.ToString(_JK) + " - " + (String)dtTemp.Rows[0]["Nazwa"];
                }



                // The select returns at most the row with this UID; for a new record it returns
                // none and the table only gets its schema.
                SqlCommand cmdSelect = new SqlCommand(string.Format("select * from fksNumeracjaDow  WHERE UID='{0}'", _UID), CommonInfo.Conn);

                da = new SqlDataAdapter(cmdSelect);
                // AddWithKey loads the primary key so the adapter can tell the single row apart
                // and apply the update command to it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The insert writes all seven columns, so a new row's JK, OkrSpr and UID come from
                // the values prefilled in OpenData.
                SqlCommand cmdInsert = new SqlCommand("insert into fksNumeracjaDow \r\n" +
                                                        "                                                        (UID, JK, OkrSpr, Typ, Numer, Aktualizacja, Uzytkownik)\r\n" +
                                                        "                                                        VALUES\r\n" +
                                                        "                                                        (@UID, @JK ,@OkrSpr, @Typ, @Numer, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand cmdUpdate = new SqlCommand("UPDATE fksNumeracjaDow \r\n" +
                                                        "                                                        SET Numer=@Numer,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                                        "                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                // Every parameter reads the Current row version, so the values written are the
                // ones entered in this dialog.
                string paramName = "UID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "OkrSpr";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Typ";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Numer";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;




                // The update takes only the four parameters its SQL text uses; UID picks the row,
                // and the other three are the written values.
                paramName = "UID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Numer";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;


                // Fill runs after the commands are attached, so the adapter is complete before the
                // table has any schema or row.
                da.Fill(dt);

                noData = true;
            }
            catch (Exception ex)
            {
                // Only the message text is shown; noData stays false and the bindings below are
                // skipped.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            // Bindings and the new or edited row are set up only if loading succeeded; after an
            // exception the form stays unbound and drv remains null, so CurrUID would throw.
            if (noData)
            {
                this.bs.DataSource = dt;

                // OnPropertyChanged writes a new type or number into the row as soon as the
                // control changes, not only when it loses focus.
                this.cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged, null);
                this.tbNumer.DataBindings.Add("Text", bs, "Numer", true, DataSourceUpdateMode.OnPropertyChanged);

                // These two boxes are disabled in the designer and only display the stored user
                // and timestamp.
                this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // An empty _UID means a new record: a fresh UID is generated and the row is
                // prefilled with unit, period, user and timestamp. The type combo stays enabled
                // only in this case, so the duplicate check runs only when adding.
                if (_UID == Guid.Empty)
                {
                    _UID = Guid.NewGuid();
                    // AddNew appends a blank row and makes it Current, which is why the next line
                    // can take it from bs.Current.
                    this.bs.AddNew();

                    this.drv = (DataRowView)this.bs.Current;
                    this.drv["UID"] = _UID;
                    this.drv["JK"] = _JK;
                    this.drv["OkrSpr"] = _OkrSpr;
                    this.drv["Uzytkownik"] = CommonInfo.LoginName;
                    // The timestamp is the moment the dialog opened, not the moment of saving.
                    this.drv["Aktualizacja"] = DateTime.Now;
                    // Pushes the values set directly on the row back to the bound controls, which
                    // otherwise would not show the prefilled user and timestamp.
                    this.bs.ResetBindings(false);
                }
                else
                {
                    // When editing, the type is locked because the update command writes only
                    // Numer, Aktualizacja and Uzytkownik; a changed type would not reach the
                    // database anyway.
                    this.cbTyp.Enabled = false;

                    this.drv = (DataRowView)this.bs.Current;
                    // BeginEdit holds the changes as pending until SaveData's EndEdit. Closing
                    // without saving never calls Update, so nothing is written.
                    this.drv.BeginEdit();
                }
            }
        }

        private void F_NumDow_Add_Load(object sender, System.EventArgs e)
        {
            // Napis joins type and name for display, e.g. type "FV" with name "Faktura" shows as
            // "FV - Faktura"; IsNull keeps a missing part from blanking the whole label.
            CommonInfo.OpenSQLDataTable("select Napis=IsNull(Typ,'')+' - '+IsNull(Nazwa,''), * from fksTypyDow ORDER BY Typ", out this.dtTyp);

            // DisplayMember and ValueMember are set before DataSource, so the combo shows Napis
            // and returns Typ from its first binding.
            cbTyp.DisplayMember = "Napis";
            cbTyp.ValueMember = "Typ";
            cbTyp.DataSource = dtTyp;

        }

        /// <summary>
        /// Data is opened on Shown rather than Load so the type list from Load is already bound
        /// before the SelectedValue binding is added.
        /// </summary>
        private void F_NumDow_Add_Shown(object sender, System.EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys first; a key found in the shared accelerator table is
        /// consumed and may close or save.
        /// </summary>
        private void F_NumDow_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys that are not in the accelerator table stay unhandled and reach the focused
            // control as usual.
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators accelID = Accelerators.Unspecified;
            if ((lanroVio.Parametry.accelHash.ContainsKey(ak)))
            {
                // Kod skrotu
                accelID = (Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                // Accelerators other than Exit and Save do nothing here, yet the key is still
                // marked as handled below.
                switch (accelID)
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

        private void tbNumer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty number is accepted here; only non-empty text must parse as a 32-bit
            // integer, e.g. "12" passes, "12a" or "3000000000" fail.
            if (tbNumer.TextLength > 0)
            {
                try
                {
                    Convert.ToInt32(tbNumer.Text);
                }
                catch
                {
                    // Any conversion failure, whether bad format or overflow, cancels the
                    // validation.
                    e.Cancel = true;
                }
            }

            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNumer, "Numer nie jest poprawny");
            }
        }

        /// <summary>
        /// Clears the error icon once the number passes, so an old message does not stay after a
        /// correction.
        /// </summary>
        private void tbNumer_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbNumer, string.Empty);
        }

        private void cbTyp_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.cbTyp, string.Empty);
        }

        private void cbTyp_Validating(object sender, CancelEventArgs e)
        {
            // In edit mode the combo is disabled, so neither the empty check nor the duplicate
            // query runs.
            if (cbTyp.Enabled)
            {
                if (cbTyp.Text.Length == 0)
                {
                    e.Cancel = true;
                    this.errorProv.SetError(this.cbTyp, "Typ dowodu księgowego musi byc podany !!!");
                }
                else
                {
                    // Counts existing rows for the same unit, period and type; any hit cancels
                    // validation so the same type cannot be reserved twice in one period. Single
                    // quotes are doubled before being placed into the SQL text, and a null period
                    // is treated as an empty string.
                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select jest=count(*) from fksNumeracjaDow WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, (_OkrSpr ?? String.Empty).Replace("'", "''"), Convert.ToString(cbTyp.SelectedValue).Replace("'", "''")))) > 0)
                    {
                        e.Cancel = true;
                        this.errorProv.SetError(this.cbTyp, "Taki typ dowodu jest już danym okresie - nie można dodać ponownie !!!");
                    }
                }
            }
        }

        /// <summary>
        /// components owns the ErrorProvider, so disposing it also removes the provider's error
        /// icons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektant formularzy systemu Windows

        /// <summary>
        /// btnExit has CausesValidation off and is the CancelButton, so Esc or Zakończ closes with
        /// Cancel without running the type and number checks. KeyPreview lets the form's KeyDown
        /// see keys before the controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_NumDow_Add));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblTyPrzenJPK = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LOkr = new System.Windows.Forms.Label();
            this.LJedn = new System.Windows.Forms.Label();
            this.cbTyp = new norneVia.gnComboBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbNumer = new norneVia.gnTextBoxCtrl();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(260, 198);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 10;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(5, 198);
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
            this.btnExit.Location = new System.Drawing.Point(509, 61);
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
            this.btnSave.Location = new System.Drawing.Point(509, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(11, 127);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(135, 15);
            this.lblNazwa.TabIndex = 6;
            this.lblNazwa.Text = "Rezerwacja do numeru";
            // 
            // lblTyPrzenJPK
            // 
            this.lblTyPrzenJPK.AutoSize = true;
            this.lblTyPrzenJPK.Location = new System.Drawing.Point(11, 95);
            this.lblTyPrzenJPK.Name = "lblTyPrzenJPK";
            this.lblTyPrzenJPK.Size = new System.Drawing.Size(142, 15);
            this.lblTyPrzenJPK.TabIndex = 4;
            this.lblTyPrzenJPK.Text = "Typ dowodu księgowego";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(4, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "okr.spr.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(4, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "jedn.";
            // 
            // LOkr
            // 
            this.LOkr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LOkr.Location = new System.Drawing.Point(53, 35);
            this.LOkr.Name = "LOkr";
            this.LOkr.Size = new System.Drawing.Size(409, 17);
            this.LOkr.TabIndex = 3;
            this.LOkr.Text = "okr";
            // 
            // LJedn
            // 
            this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(53, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(542, 17);
            this.LJedn.TabIndex = 1;
            this.LJedn.Text = "jedn";
            // 
            // cbTyp
            // 
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            ""});
            this.cbTyp.Location = new System.Drawing.Point(166, 92);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(429, 23);
            this.cbTyp.TabIndex = 5;
            this.cbTyp.Validating += new System.ComponentModel.CancelEventHandler(this.cbTyp_Validating);
            this.cbTyp.Validated += new System.EventHandler(this.cbTyp_Validated);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(306, 195);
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
            this.tbAktualizacja.Location = new System.Drawing.Point(86, 195);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 9;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbNumer
            // 
            this.tbNumer.AutoSelectText = false;
            this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNumer.Location = new System.Drawing.Point(166, 124);
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.Size = new System.Drawing.Size(132, 21);
            this.tbNumer.TabIndex = 7;
            this.tbNumer.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumer_Validating);
            this.tbNumer.Validated += new System.EventHandler(this.tbNumer_Validated);
            // 
            // F_NumDow_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(618, 235);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LOkr);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.lblTyPrzenJPK);
            this.Controls.Add(this.cbTyp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbNumer);
            this.Controls.Add(this.lblNazwa);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_NumDow_Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rezerwacja numerów ";
            this.Load += new System.EventHandler(this.F_NumDow_Add_Load);
            this.Shown += new System.EventHandler(this.F_NumDow_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_NumDow_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
