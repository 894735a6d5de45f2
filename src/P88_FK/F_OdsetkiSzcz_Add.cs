/*
 * A dialog that adds or edits one row of the interest-rate table fksTabOdsStopy, identified by a
 * UID. The constructor only stores the group symbol, table caption and UID. When the form is first
 * shown, OpenData loads the row and builds the adapter's INSERT and UPDATE commands, and only then
 * are the controls bound to the BindingSource. An empty UID puts the form in add mode, where a new
 * row is created with a fresh Guid. SaveData validates the input, stamps the user and time, writes
 * the row back through the same adapter and closes the form with OK.
 */
namespace P88_FK {
    using lanroVio;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class F_OdsetkiSzcz_Add : Form {
        private IContainer components = null;
        private ContextMenuStrip cmsKonto;
        private ContextMenuStrip cmsTresc;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private ToolTip toolTip;
        private ToolStripMenuItem cmsKonto_G;
        private ToolStripMenuItem cmsKonto_P;
        private ToolStripMenuItem cmsKonto_R;
        private ToolStripMenuItem cmsTresc_OKRES;
        private ToolStripMenuItem cmsTresc_NrKolejny;
        private Label lblNazwa;
        private Label lblIDKraju;
        private ToolStripMenuItem cmsTresc_Rodzaj;
        private ToolStripMenuItem cmsTresc_NrInwentarzowy;
        private ToolStripMenuItem cmsTresc_Nazwa;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private Panel panKeys;
        private Panel panBottom;
        private norneVia.gnTextBoxCtrl tbStopa;
        /// <summary>
        /// Group symbol: written into the Symbol column of a new row and used as the prefix of the
        /// heading text.
        /// </summary>
        private string _GR;
        private string _NazTab;
        /// <summary>
        /// Guid.Empty means add mode; OpenData replaces it with a new Guid, so after loading it
        /// always names the row being edited.
        /// </summary>
        private Guid _UID;
        private DataTable dt;
        private BindingSource bs = new BindingSource();
        private SqlDataAdapter da;
        /// <summary>
        /// Current row being edited. It is set only by OpenData, so CurrUID and SaveData depend on
        /// OpenData having succeeded.
        /// </summary>
        private DataRowView drv;
        private FormSettingStore frmSettings;
        private Label lTab;
        private norneVia.gnDateTimePicker dtpDataOd;

        /// <summary>
        /// InitializeComponent runs first because it assigns Name, which keys the settings store.
        /// For example, GR "ABC" and NazwaTabeli "X" give the heading "ABC  X", with two spaces
        /// between them.
        /// </summary>
        public F_OdsetkiSzcz_Add(string GR, string NazwaTabeli, Guid UID) {
            InitializeComponent();
            _UID = UID;
            _GR = GR;
            _NazTab = GR + "  " + NazwaTabeli;
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// Reads the UID from the bound row, so after a new row is saved it returns the Guid that
        /// OpenData generated.
        /// </summary>
        public Guid CurrUID {
            get {
                return ((Guid)drv["UID"]);
            }
        }


        /// <summary>
        /// If an exception occurs, only the message is shown and bOK stays false. The BindingSource
        /// then gets no data source and drv stays null.
        /// </summary>
        private void OpenData() {
            bool bOK = false;
            try {
                dt = new DataTable();
                SqlCommand scmd = new SqlCommand(
                    "select * from fksTabOdsStopy WHERE UID=@UID",
                          CommonInfo.Conn);
                scmd.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier)).Value = _UID;
                da = new SqlDataAdapter(scmd);
                // AddWithKey makes Fill copy the table's key information into dt, so rows are
                // matched by key on update.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand inscmd = new SqlCommand(
                    @"insert into fksTabOdsStopy (UID,Symbol,DataOd,Stopa,Aktualizacja,Uzytkownik)
                                                        Values (@UID,@Symbol,@DataOd,@Stopa,@Aktualizacja, @Uzytkownik)",
                    da.SelectCommand.Connection
                );
                SqlCommand updcmd = new SqlCommand(
                         @"Update fksTabOdsStopy  SET DataOd=@DataOd,Stopa=@Stopa,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID",
                          da.SelectCommand.Connection
                          );

                // Every parameter is mapped to a DataTable column through SourceColumn, and
                // DataRowVersion.Current sends the edited values. The param variable is reused for
                // each column.
                string param = "UID";
                inscmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                inscmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + param].SourceColumn = param;

                param = "Symbol";
                inscmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                inscmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + param].SourceColumn = param;

                param = "DataOd";
                inscmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                inscmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + param].SourceColumn = param;

                param = "Stopa";
                inscmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                inscmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                inscmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                inscmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                inscmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                inscmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + param].SourceColumn = param;


                // The UPDATE sets neither Symbol nor UID; UID serves only in its WHERE clause to
                // locate the row.
                param = "UID";
                updcmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                updcmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + param].SourceColumn = param;

                param = "DataOd";
                updcmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                updcmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + param].SourceColumn = param;

                param = "Stopa";
                updcmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Money));
                updcmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                updcmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                updcmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                updcmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                updcmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + param].SourceColumn = param;


                da.InsertCommand = inscmd;
                da.UpdateCommand = updcmd;

                // Fill opens the connection itself if it is closed and returns it to that state
                // afterwards.
                da.Fill(dt);
                bOK = true;
            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
            }
            if (bOK) {
                bs.DataSource = dt;
                // Add mode. The new row defaults DataOd and Aktualizacja to now and Uzytkownik to
                // the login, while Stopa is left empty for the user to enter.
                if (_UID == Guid.Empty)
                {
                    _UID = Guid.NewGuid();
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["UID"] = _UID;
                    drv["Symbol"] = _GR;
                    drv["DataOd"] = DateTime.Now;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Raises a change notification for the current item so bound controls show the
                    // defaults just assigned.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode. BeginEdit keeps changes pending until SaveData calls EndEdit.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                }
            }
        }

        private void SaveData() {
            // ValidateChildren raises Validating on the enabled child controls; tbStopa_Validating
            // cancels when the rate is blank, which leads to the warning below.
            if (ValidateChildren(ValidationConstraints.Enabled)) {
                if (Validate()) {
                    try {
                        // The user and timestamp are stamped before EndEdit so they are part of
                        // the row that gets sent to the database.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // Update runs the INSERT for an Added row and the UPDATE for a Modified
                        // row.
                        da.Update(dt);
                        // OK tells the caller that the data was saved. The Exit button returns
                        // Cancel and has CausesValidation off, so it closes without validating.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException e) {
                        // On an SQL error the form stays open with the user's edits intact.
                        CommonInfo.SQLErrorHandlerMsg(e);
                    }
                }
            }
            else {
                MessageBox.Show(@"Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        private void F_SchematySzcz_Add_Load(object sender, EventArgs e) {
            lTab.Text = _NazTab;
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls do. A key found in the accelerator
        /// table is consumed, even Search, which does nothing. Any other key passes through to the
        /// controls.
        /// </summary>
        private void F_SchematySzcz_Add_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(acckey)) {
                accel = ((Accelerators)(Parametry.accelHash[e.KeyData]));
                switch (accel) {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveData();
                        break;

                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// OpenData must run before the bindings are added so the BindingSource already has its
        /// data source. OnPropertyChanged pushes date and rate edits into the row immediately,
        /// while the two audit fields are read-only displays.
        /// </summary>
        private void F_DokSprzedazySzcz_Add_Shown(object sender, EventArgs e) {
            OpenData();
            dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
            tbStopa.DataBindings.Add("Text", bs, "Stopa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }
        /// <summary>
        /// Applies the same accelerator mapping as the KeyDown handler above.
        /// </summary>
        private void F_DokMagSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(acckey))
            {
                accel = ((Accelerators)(Parametry.accelHash[e.KeyData]));
                switch (accel)
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveData();
                        break;

                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
                return;
            }
        }

        private void tbStopa_Validating(object sender, CancelEventArgs e)
        {
            // An empty rate cancels validation and shows the error icon. With AutoValidate set to
            // EnableAllowFocusChange, focus may still leave the field.
            e.Cancel = (tbStopa.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbStopa, "Pole musi być podane");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            // Clears the rate error once the field passes validation.
            errorProv.SetError(this.tbStopa, string.Empty);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: Save and Exit sit in a panel docked to the right, and the read-only
        /// audit fields sit in a panel docked to the bottom. Esc maps to Exit through CancelButton,
        /// and KeyPreview routes keys to the accelerator handler.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            Label lblDataWprowadzenia, lblWprowadzil;
            ComponentResourceManager manager = new ComponentResourceManager(typeof(F_OdsetkiSzcz_Add));
            cmsKonto = new ContextMenuStrip(components);
            cmsKonto_G = new ToolStripMenuItem();
            cmsKonto_P = new ToolStripMenuItem();
            cmsKonto_R = new ToolStripMenuItem();
            cmsTresc = new ContextMenuStrip(components);
            cmsTresc_OKRES = new ToolStripMenuItem();
            cmsTresc_NrKolejny = new ToolStripMenuItem();
            cmsTresc_Rodzaj = new ToolStripMenuItem();
            cmsTresc_NrInwentarzowy = new ToolStripMenuItem();
            cmsTresc_Nazwa = new ToolStripMenuItem();
            this.panKeys = new Panel();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.errorProv = new ErrorProvider(this.components);
            this.toolTip = new ToolTip(this.components);
            this.panBottom = new Panel();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            this.tbStopa = new norneVia.gnTextBoxCtrl();
            this.lblNazwa = new Label();
            this.lblIDKraju = new Label();
            dtpDataOd = new norneVia.gnDateTimePicker();
            lTab = new Label();
            cmsKonto.SuspendLayout();
            cmsTresc.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((ISupportInitialize)this.errorProv).BeginInit();
            this.panBottom.SuspendLayout();
            ((ISupportInitialize)(this.dtpDataOd)).BeginInit();
            base.SuspendLayout();
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(0x159, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(36, 15);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(12, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new Size(0x4e, 15);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            cmsKonto.Items.AddRange(new ToolStripItem[] { this.cmsKonto_G, this.cmsKonto_P, this.cmsKonto_R });
            cmsKonto.Name = "cmsKonto";
            cmsKonto.Size = new Size(0x9b, 70);
            this.cmsKonto_G.Name = "cmsKonto_G";
            this.cmsKonto_G.Size = new Size(0x9a, 22);
            this.cmsKonto_G.Tag = "%G";
            this.cmsKonto_G.Text = "%G - grupa";
            this.cmsKonto_P.Name = "cmsKonto_P";
            this.cmsKonto_P.Size = new Size(0x9a, 22);
            this.cmsKonto_P.Tag = "%P";
            this.cmsKonto_P.Text = "%P - podgrupa";
            this.cmsKonto_R.Name = "cmsKonto_R";
            this.cmsKonto_R.Size = new Size(0x9a, 22);
            this.cmsKonto_R.Tag = "%R";
            this.cmsKonto_R.Text = "%R - rodzaj";
            cmsTresc.Items.AddRange(new ToolStripItem[] { this.cmsTresc_OKRES, this.cmsTresc_NrKolejny, this.cmsTresc_Rodzaj, this.cmsTresc_NrInwentarzowy, this.cmsTresc_Nazwa });
            cmsTresc.Name = "cmsCeny";
            cmsTresc.Size = new Size(0xab, 0x72);
            this.cmsTresc_OKRES.Name = "cmsTresc_OKRES";
            this.cmsTresc_OKRES.Size = new Size(170, 22);
            this.cmsTresc_OKRES.Tag = "%OKRES";
            this.cmsTresc_OKRES.Text = "%OKRES";
            this.cmsTresc_NrKolejny.Name = "cmsTresc_NrKolejny";
            this.cmsTresc_NrKolejny.Size = new Size(170, 22);
            this.cmsTresc_NrKolejny.Text = "%NrKolelny";
            this.cmsTresc_Rodzaj.Name = "cmsTresc_Rodzaj";
            this.cmsTresc_Rodzaj.Size = new Size(170, 22);
            this.cmsTresc_Rodzaj.Text = "%Rodzaj";
            this.cmsTresc_NrInwentarzowy.Name = "cmsTresc_NrInwentarzowy";
            this.cmsTresc_NrInwentarzowy.Size = new Size(170, 22);
            this.cmsTresc_NrInwentarzowy.Text = "%NrInwentarzowy";
            this.cmsTresc_Nazwa.Name = "cmsTresc_Nazwa";
            this.cmsTresc_Nazwa.Size = new Size(170, 22);
            this.cmsTresc_Nazwa.Text = "%Nazwa";
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = DockStyle.Right;
            this.panKeys.Location = new Point(0x269, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new Size(0x65, 0xc3);
            this.panKeys.TabIndex = 12;
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = (Image)manager.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(9, 0x25);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(80, 0x19);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Image = (Image)manager.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(9, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 0x19);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.errorProv.ContainerControl = this;
            this.panBottom.BackColor = SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = DockStyle.Bottom;
            this.panBottom.Location = new Point(0, 0xa7);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new Size(0x269, 0x1c);
            this.panBottom.TabIndex = 11;
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = Color.Black;
            this.tbAktualizacja.Location = new Point(0x183, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new Size(200, 0x15);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = Color.Black;
            this.tbUzytkownik.Location = new Point(0x5d, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new Size(0xf2, 0x15);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            this.tbStopa.AllowNegativeSign = false;
            this.tbStopa.AutoSelectText = false;
            this.tbStopa.FocusedBackColor = Color.LemonChiffon;
            this.tbStopa.FocusedForeColor = Color.Black;
            this.tbStopa.Location = new Point(0x112, 0x4a);
            this.tbStopa.Name = "tbStopa";
            this.tbStopa.Size = new Size(108, 0x15);
            this.tbStopa.TabIndex = 4;
            this.tbStopa.Validating += new CancelEventHandler(this.tbStopa_Validating);
            this.tbStopa.Validated += new EventHandler(this.tbNazwa_Validated);
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new Point(0x98, 0x4d);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new Size(0x6a, 15);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Stopa procentowa";
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new Point(0x98, 0x2a);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new Size(0x74, 15);
            this.lblIDKraju.TabIndex = 0;
            this.lblIDKraju.Text = "Obowiązuje od dnia";
            dtpDataOd.AllowNull = false;
            dtpDataOd.CustomFormat = "dd-MM-yyyy";
            dtpDataOd.Format = DateTimePickerFormat.Custom;
            dtpDataOd.Location = new Point(0x112, 0x29);
            dtpDataOd.Name = "dtpDataOd";
            dtpDataOd.ShowWeekNumbers = false;
            dtpDataOd.Size = new Size(0x6b, 0x15);
            dtpDataOd.TabIndex = 13;
            dtpDataOd.Value = new DateTime(2018, 2, 9, 0, 0, 0, 0);
            lTab.AutoSize = true;
            lTab.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            lTab.Location = new Point(12, 9);
            lTab.Name = "lTab";
            lTab.Size = new Size(0x84, 20);
            lTab.TabIndex = 14;
            lTab.Text = "Tabela odsetek";
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            base.ClientSize = new Size(0x2ce, 0xc3);
            base.Controls.Add(lTab);
            base.Controls.Add(dtpDataOd);
            base.Controls.Add(this.tbStopa);
            base.Controls.Add(this.lblNazwa);
            base.Controls.Add(this.lblIDKraju);
            base.Controls.Add(this.panBottom);
            base.Controls.Add(this.panKeys);
            base.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "F_OdsetkiSzcz_Add";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Tabela odsetek    dodawanie/edycja pozycji";
            base.Load += new EventHandler(this.F_SchematySzcz_Add_Load);
            base.Shown += new EventHandler(this.F_DokSprzedazySzcz_Add_Shown);
            base.KeyDown += new KeyEventHandler(this.F_SchematySzcz_Add_KeyDown);
            cmsKonto.ResumeLayout(false);
            cmsTresc.ResumeLayout(false);
            this.panKeys.ResumeLayout(false);
            ((ISupportInitialize)this.errorProv).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            ((ISupportInitialize)(this.dtpDataOd)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
