/*
 * Provides a dialog for adding or editing one group row in fktKoszty that belongs to the list
 * keyed by the UID passed as UIDg. On Load, OpenData shows the unit name, builds an adapter that
 * selects the row by UID and writes it back through parameterized INSERT and UPDATE commands,
 * fills dt and binds the text boxes through bs. In add mode a new row is created in dt with the
 * next free Grupa number. Saving, by button or accelerator key, runs SaveData, which stamps the
 * user and date, commits the bound edit and pushes dt through the adapter. SaveData relies on
 * OpenData having already set da and drv.
 */
namespace P88_FK
{
    #region using directives
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using lanroVio;
    using norneVia;
    using FastReport;
    using Microsoft.Win32;
    using ScintillaNET;

    #endregion

    public class F_KosztyR_Add3 : System.Windows.Forms.Form
    {
        #region Zmienne dla klasy

        /// <summary>
        /// Row currently bound to the form, set in OpenData for both the add and edit paths and
        /// written again by SaveData before the update.
        /// </summary>
        private System.Data.DataRowView drv;
        private string _OkrSpr;
        private string _RokObr;
        /// <summary>
        /// Unit number; it is used only to look up and display the unit name in LJedn.
        /// </summary>
        private short _JK;
        /// <summary>
        /// Key of the edited row: empty when the form is opened to add a row, and replaced with the
        /// generated key once the new row is created.
        /// </summary>
        private System.Guid _UID;
        /// <summary>
        /// Key of the parent list, written into a new row's UID_fktKosztyWykaz column and used to
        /// find the highest existing group number.
        /// </summary>
        private System.Guid _UIDg;
        /// <summary>
        /// Adapter created in OpenData whose Insert and Update commands SaveData uses to write dt
        /// back.
        /// </summary>
        private SqlDataAdapter da;

        #endregion

        #region Public properties

        /// <summary>
        /// Current UID of record in table
        /// </summary>
        public System.Guid CurrUID
        {
            // After an add, this returns the newly generated key, so a caller can locate the
            // inserted row once the dialog closes.
            get { return this._UID; }
        }

        #endregion

        #region Konstruktor dla klasy
        
        /// <summary>
        /// Konstruktor podstawowy
        /// </summary>
        public F_KosztyR_Add3(short JK, System.Guid UIDp,System.Guid UIDg)
        {
            // Only stores the keys; no data is read until the Load event runs OpenData.
            InitializeComponent();
            this._UID = UIDp;
            this._UIDg = UIDg;
            this._JK = JK;
        }
        
        #endregion

        #region Metody

        /// <summary>
        /// Metoda zapisująca rekord do tabeli
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Overwrites the audit values each time a save is attempted, so the stored date is
                // the current day at midnight rather than the full timestamp set when the row was
                // added.
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now.Date;

                // Commits the pending edit on the bound row so that Update sees it. Update then
                // runs InsertCommand for an added row and UpdateCommand for a modified one,
                // reading each parameter from the row's Current version.
                bs.EndEdit();
                da.Update(this.dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On a SQL error the message is reported and the form stays open with the row
                // still pending, so the user can correct it and save again; other exception types
                // are not caught here.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// Metoda odczytuje z tabeli fktKoszty.
        /// </summary>
        private void OpenData()
        {
            System.Data.DataTable tmp = new System.Data.DataTable();
            // If no unit matches, the label keeps its designer text.
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", this._JK), out tmp);
            if (tmp.Rows.Count != 0)
            {
                this.LJedn.Text = Convert.ToString(this._JK) + " - " + (string)tmp.Rows[0]["Nazwa"];
            }

            bool fillCorrect = false;
            // In add mode a fresh GUID is both the select key and the new row's key. Because no
            // stored row matches it, Fill only loads the schema into dt.
            System.Guid senderUID = System.Guid.NewGuid();
            if (this._UID != Guid.Empty)
            {
                senderUID = this._UID;
            }

            try
            {
                SqlCommand cmd = new SqlCommand("select * from fktKoszty WHERE UID=@UID",
                                                CommonInfo.Conn);
                cmd.Parameters.Add(new SqlParameter("@UID", System.Data.SqlDbType.UniqueIdentifier)).Value = senderUID;
                
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the primary key and column limits into dt; the Nazwa text box
                // takes its MaxLength from these below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The insert always stores Lp as -1, which marks the row as a group in the Lp=-1
                // lookup below. The update never changes Lp, UID_fktKosztyWykaz or UID.
                SqlCommand myInsertCommand =
                    new SqlCommand("INSERT INTO fktKoszty\r\n                                                        (UID,UID_fktKosztyWykaz,Lp,Grupa,Nazwa,Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@UID,@UID_fktKosztyWykaz,-1,@Grupa, @Nazwa,@Aktualizacja, @Uzytkownik)",
                                   da.SelectCommand.Connection);
                SqlCommand myUpdateCommand =
                    new SqlCommand("UPDATE fktKoszty\r\n                                                        SET Grupa=@Grupa,Nazwa=@Nazwa,Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik\r\n                                                        WHERE UID=@UID",
                                   da.SelectCommand.Connection);


                // Each parameter is bound by SourceColumn to the dt column of the same name, so
                // the column names in the select must match these names.
                String param = "UID";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.UniqueIdentifier));
                myInsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + param].SourceColumn = param;

                param = "UID_fktKosztyWykaz";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.UniqueIdentifier));
                myInsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Grupa";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.Int));
                myInsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                myInsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
                myInsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                myInsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + param].SourceColumn = param;

                param = "UID";
                myUpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.UniqueIdentifier));
                myUpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myUpdateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Grupa";
                myUpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.Int));
                myUpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myUpdateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                myUpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                myUpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myUpdateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                myUpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
                myUpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myUpdateCommand.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                myUpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                myUpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                myUpdateCommand.Parameters["@" + param].SourceColumn = param;

                da.InsertCommand = myInsertCommand;
                da.UpdateCommand = myUpdateCommand;
                // Fill runs only after both commands are attached, and fillCorrect is set only if
                // no exception occurred before this point.
                da.Fill(this.dt);
                fillCorrect = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Bindings and row setup are skipped when the read failed, leaving the form empty
            // after the error message.
            if (fillCorrect)
            {
                bs.DataSource = dt;

                // Formatting is enabled and updates are pushed on every keystroke, so the row
                // holds the typed value before focus leaves the box.
                tbSymbol.DataBindings.Add("Text", bs, "Grupa", true,DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
   
                this.tbNazwa.MaxLength = this.dt.Columns["Nazwa"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
              
               

                #region Dodawania rekordu
               
                // Add mode: the new row is appended through the binding source so that it becomes
                // Current and the controls show it.
                if (this._UID == System.Guid.Empty)
                {
                    //dodawanie    
                    this._UID = senderUID;
                    bs.AddNew();
                    drv = (System.Data.DataRowView)bs.Current;

                    drv["UID"] = senderUID;
                    drv["UID_fktKosztyWykaz"] = this._UIDg;
                    // Default group number when the list has no group rows yet. Otherwise the
                    // highest Grupa among Lp=-1 rows of the same list plus one is used; for
                    // example, if the highest is 4, the new row gets 5.
                    drv["Grupa"] = 1;
                    System.Data.DataTable tmpd = new System.Data.DataTable();
                    lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Top 1 Grupa FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') AND (Lp=-1) ORDER BY Grupa DESC ", this._UIDg), out tmpd);

                    if (tmpd.Rows.Count > 0)
                    {
                        drv["Grupa"] = ((int)tmpd.Rows[0]["Grupa"])+1;
                    }
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                 
                    // Values were set directly on the row view, so the bindings are refreshed to
                    // show them in the text boxes.
                    bs.ResetBindings(false);
                   
                }
                else
                {
                    //modyfikowanie      
                    drv = (System.Data.DataRowView)bs.Current;
                    // Edit mode opens an edit on the existing row; bs.EndEdit in SaveData commits
                    // it.
                    drv.BeginEdit();
                }
                #endregion

            }
        }

        #endregion

        #region Metody zdarzeń

        /// <summary>
        /// Metoda zdarzenia Load
        /// </summary>
        private void F_KosztyR_Add3_Load(object sender, System.EventArgs e)
        {
            // All data loading is deferred to Load, after the controls exist.
            OpenData();
        }

        /// <summary>
        /// Metoda zdarzenia KeyDown.  
        /// </summary>
        private void F_KosztyR_Add3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
           
            // KeyPreview is enabled on the form, so keys reach this handler before the focused
            // control.
            lanroVio.AcceleratorKey aKey = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accelerator = Accelerators.Unspecified;

            if (lanroVio.Parametry.accelHash.ContainsKey(aKey))
            {
                accelerator =
                    (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];

                switch (accelerator)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Save:
                        this.SaveData();
                        break;
                }
                // Any key found in the accelerator table is marked handled, including ones that
                // match neither Exit nor Save.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Metoda zdarzenia Click kliknięcia guzika Zapisz (btnSave).
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Metoda zdarzenia guzika Zakończ (btnExit)
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // btnExit does not cause validation and is the form's CancelButton, so it can close
            // the form even when a field is empty, without saving.
            Close();
        }


        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the group field has passed validation.
            errorProv.SetError((gnTextBoxCtrl)sender, String.Empty);
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // tbSymbol accepts digits only, so the only check needed is that it is not empty; with
            // AutoValidate set to EnableAllowFocusChange the error is shown but focus can still
            // move.
            e.Cancel = (tbSymbol.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError((gnTextBoxCtrl)sender, "Musi być wypełnione");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((gnTextBoxCtrl)sender, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Same rule as the group field: an empty name cancels validation and shows the error
            // icon.
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError((gnTextBoxCtrl)sender, "Musi być wypełnione");
                return;
            }
        }

        #endregion

        #region Kod wygenerowany i zarządzany przez Projektanta składników (Dispose, InitializeComponent)

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; dt, bs and da are not placed in it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P88_FK.F_KosztyR_Add3));
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.LJedn = new System.Windows.Forms.Label();
            this.lblDataWprowadzenia = new System.Windows.Forms.Label();
            this.lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            this.lblDataWprowadzenia.AutoSize = true;
            this.lblDataWprowadzenia.Location = new System.Drawing.Point(372, 217);
            this.lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            this.lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            this.lblDataWprowadzenia.TabIndex = 7;
            this.lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            this.lblWprowadzil.AutoSize = true;
            this.lblWprowadzil.Location = new System.Drawing.Point(40, 217);
            this.lblWprowadzil.Name = "lblWprowadzil";
            this.lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            this.lblWprowadzil.TabIndex = 5;
            this.lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(90, 99);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(591, 26);
            this.tbNazwa.TabIndex = 4;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(9, 105);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(50, 17);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(591, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(591, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(414, 214);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 8;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(120, 214);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 6;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbSymbol
            // 
            this.tbSymbol.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = true;
            this.tbSymbol.BackColor = System.Drawing.SystemColors.Window;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSymbol.Location = new System.Drawing.Point(90, 63);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(66, 26);
            this.tbSymbol.TabIndex = 2;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(9, 69);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(48, 17);
            this.LNrPaczki.TabIndex = 1;
            this.LNrPaczki.Text = "Grupa";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // F_KosztyR_Add3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(712, 247);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(this.lblWprowadzil);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KosztyR_Add3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Koszty rodzajowe - grupy sumowania    dodawanie / edycja";
            this.Load += new System.EventHandler(this.F_KosztyR_Add3_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyR_Add3_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #region Obiekty dla danych
        
        /// <summary>
        /// Holds the single row being added or edited; it is filled by da and is the table
        /// da.Update writes back.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Links dt to the text boxes; its Current item is the row view stored in drv.
        /// </summary>
        private BindingSource bs = new BindingSource();

        #endregion

        #region Deklaracje

        private IContainer components;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbSymbol;
        private Label LNrPaczki;
        private ErrorProvider errorProv;
        private Label lblDataWprowadzenia;
        private Label lblWprowadzil;
        private Label LJedn;

        #endregion
    }
}
