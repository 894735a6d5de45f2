/*
 * Opens a dialog to add or edit one row of tslFormyPrawne, keyed by Kod. On Load, OpenData builds
 * an adapter whose SELECT, INSERT and UPDATE commands all act on that table, fills dt, and either
 * appends a new row or starts an edit on the fetched one. On Shown, the text boxes are bound
 * through bs to that row. SaveData then validates the fields, stamps user and time, commits the
 * edit and writes it back, which must follow a successful OpenData because it relies on drv and
 * da.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using lanroVio;

namespace TorsaTec
{
    public class F_FormaPrawna_Add : Form
    {
        /// <summary>
        /// The row being added or edited; it is set only by OpenData and stays null if loading
        /// failed, which Shown uses to cancel the dialog.
        /// </summary>
        DataRowView drv;
        SqlDataAdapter da;
        /// <summary>
        /// Sits between dt and the text boxes, so typed values reach the row and EndEdit commits
        /// them.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        /// <summary>
        /// An empty string selects add mode in OpenData; any other value is the Kod of the row to
        /// edit and is also the value the duplicate check ignores.
        /// </summary>
        string _kod;
        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private norneVia.gnTextBoxCtrl tbKod;
        private Label lblJM;
        private ErrorProvider errorProv;

        /// <summary>
        /// Needs drv to be set. Returns the row's Kod, or an empty string when the column holds
        /// DBNull, since the as-cast yields null for it.
        /// </summary>
        public string CurrKOD
        {
            get
            {
                return drv["Kod"] as string ?? string.Empty;
            }
        }
        public F_FormaPrawna_Add(string kod)
        {
            InitializeComponent();
            _kod = kod;
        }

        /// <summary>
        /// ValidateChildren fires Validating on every enabled child, so an empty or duplicate Kod
        /// or an empty Nazwa stops the save. The row is stamped only after validation passes.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // Commits the pending edit, or the row started by AddNew, into dt so the
                        // adapter sees it as Modified or Added.
                        bs.EndEdit();

                        // Runs insertCmd for an Added row and updateCmd for a Modified one. On a
                        // SqlException the form stays open with the edit still in place, so the
                        // user can correct it and save again.
                        da.Update(dt);

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException exc)
                    {
                        CommonInfo.SQLErrorHandlerMsg(exc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool isOpen = false;
            try
            {
                var selectCmd = new SqlCommand("select * from tslFormyPrawne WHERE Kod=@Kod", CommonInfo.Conn);
                // A null kod is sent as an empty string, so the query never compares against NULL.
                selectCmd.Parameters.Add("@Kod", SqlDbType.VarChar).Value = _kod ?? string.Empty;
                da = new SqlDataAdapter(selectCmd);
                // AddWithKey loads the key and the column lengths, which Shown copies into the
                // text boxes' MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                var insertCmd = new SqlCommand(@"insert into tslFormyPrawne
                                                        (Kod, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Kod, @Nazwa,@Aktualizacja, @Uzytkownik)",
                                                            da.SelectCommand.Connection);

                // WHERE uses @KodOryg, bound below to the Original row version, so a changed key
                // still finds its row. Editing "001" into "002" sends @Kod=002 and @KodOryg=001.
                var updateCmd = new SqlCommand(@"UPDATE tslFormyPrawne
                                                        SET Kod=@Kod, Nazwa=@Nazwa, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Kod = @KodOryg",
                                                        da.SelectCommand.Connection);
                string columnName = "Kod";
                insertCmd.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.VarChar));
                insertCmd.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Nazwa";
                insertCmd.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.VarChar));
                insertCmd.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Aktualizacja";
                insertCmd.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.DateTime));
                insertCmd.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Uzytkownik";
                insertCmd.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Kod";
                updateCmd.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.VarChar));
                updateCmd.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + columnName].SourceColumn = columnName;

                updateCmd.Parameters.Add(new SqlParameter("@" + columnName + "Oryg", SqlDbType.VarChar));
                updateCmd.Parameters["@" + columnName + "Oryg"].SourceVersion = DataRowVersion.Original;
                updateCmd.Parameters["@" + columnName + "Oryg"].SourceColumn = columnName;

                columnName = "Nazwa";
                updateCmd.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.VarChar));
                updateCmd.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Aktualizacja";
                updateCmd.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.DateTime));
                updateCmd.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Uzytkownik";
                updateCmd.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + columnName].SourceColumn = columnName;

                da.InsertCommand = insertCmd;
                da.UpdateCommand = updateCmd;
                da.Fill(dt);

                isOpen = true;

            }
            catch (Exception e)
            {
                // On failure isOpen stays false, so no row is bound and drv stays unset; the
                // Shown handler then closes the dialog.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            if (isOpen)
            {
                bs.DataSource = dt;
                // Only an exact empty string takes the add path; a null kod goes to the edit
                // branch.
                if (_kod == string.Empty)
                {
                    // AddNew appends a new row and makes it current; the stamps give the read-only
                    // fields something to show before the first save.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    // The matching EndEdit is in SaveData; closing without saving leaves the
                    // change uncommitted in dt.
                    drv.BeginEdit();
                }
            }
        }

        private void F_FormaPrawna_Add_Load(object sender, EventArgs e)
        {
            OpenData();            
        }

        private void F_FormaPrawna_Add_Shown(object sender, EventArgs e)
        {
             // A failed load closes the dialog. Under Mono a Close() while the dialog is being
             // shown is cancelled; setting DialogResult closes it.
             if (drv == null)
             {
                 this.DialogResult = DialogResult.Cancel;
                 return;
             }
             // OnPropertyChanged writes every keystroke into the row, so the Validating handlers
             // and SaveData see the current text. The schema length replaces the designer's
             // MaxLength of 4.
             tbKod.DataBindings.Add("Text", bs, "Kod", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "000");
             tbKod.MaxLength = dt.Columns["Kod"].MaxLength;

             tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
             tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

             // These two boxes are disabled and only display the stamps written by OpenData and
             // SaveData.
             tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
             tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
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
        /// KeyPreview is on, so the form sees keys before the focused control. A key found in
        /// Parametry.accelHash is marked handled even when its action is neither Exit nor Save.
        /// </summary>
        private void F_FormaPrawna_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var ak = new AcceleratorKey(e.KeyData);


            Accelerators action = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(ak))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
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

        /// <summary>
        /// Left-pads short codes with zeros, e.g. "7" becomes "007" and "" becomes "000". Text
        /// longer than 3 stays unchanged. WriteValue pushes text that was set in code into the row.
        /// </summary>
        private void tbKod_Leave(object sender, EventArgs e)
        {
            if (tbKod.TextLength != 3)
            {
                tbKod.Text = tbKod.Text.PadLeft(3, '0');
                (tbKod.DataBindings[0]).WriteValue();
            }
        }

        /// <summary>
        /// With AutoValidate set to EnableAllowFocusChange, a failed check leaves focus free to
        /// move. The error icon marks the field until Validated clears it.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi być wpisana");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Leave runs before Validating, so after focus leaves the box it is already padded. The
        /// empty check matters mostly for the ValidateChildren call in SaveData, for example on a
        /// new row whose Kod was never touched.
        /// </summary>
        private void tbKod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKod.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKod, "Kod musi być wpisany");
                return;
            }

            // Counts other rows with the typed code. The second condition is false when the typed
            // code equals the one being edited, so keeping "001" while editing "001" gives 0.
            // Typing an existing "002" gives 1 and cancels. Single quotes are doubled before the
            // values go into the SQL text.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tslFormyPrawne where Kod='{0}' AND '{0}'<>'{1}'", tbKod.Text.Replace("'", "''"), (_kod ?? string.Empty).Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKod, "Taki kod już istnieje");
            }
        }

        private void tbKod_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKod, string.Empty);
        }

        /// <summary>
        /// Releases the designer container, which holds errorProv.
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
        /// btnExit has CausesValidation off and is the CancelButton, so Escape or Zakończ closes
        /// the form even while a field is invalid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_FormaPrawna_Add));
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbKod = new norneVia.gnTextBoxCtrl();
            this.lblJM = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(264, 121);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 26;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(9, 121);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 24;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(310, 118);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 27;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(90, 118);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 25;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(90, 55);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(371, 21);
            this.tbNazwa.TabIndex = 23;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(9, 58);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 22;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbKod
            // 
            this.tbKod.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKod.AllowNegativeSign = false;
            this.tbKod.AutoSelectText = false;
            this.tbKod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKod.Location = new System.Drawing.Point(90, 28);
            this.tbKod.MaxLength = 4;
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(37, 21);
            this.tbKod.TabIndex = 21;
            this.tbKod.Leave += new System.EventHandler(this.tbKod_Leave);
            this.tbKod.Validating += new System.ComponentModel.CancelEventHandler(this.tbKod_Validating);
            this.tbKod.Validated += new System.EventHandler(this.tbKod_Validated);
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.Location = new System.Drawing.Point(9, 31);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(32, 15);
            this.lblJM.TabIndex = 20;
            this.lblJM.Text = "Kod ";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(480, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 29;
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
            this.btnSave.Location = new System.Drawing.Point(480, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_FormaPrawna_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(574, 151);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbKod);
            this.Controls.Add(this.lblJM);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_FormaPrawna_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kod transakcji wewnętrznej dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_FormaPrawna_Add_Load);
            this.Shown += new System.EventHandler(this.F_FormaPrawna_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_FormaPrawna_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
