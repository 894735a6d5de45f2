/*
 * Shows a dialog that adds or edits one row of fksDniSw (Dzien, Opis, Aktualizacja, Uzytkownik).
 * The constructor's day chooses the mode: DateTime.MinValue means a new row, and any other value
 * loads the row with that date for editing. On Load, OpenData builds a SqlDataAdapter with select,
 * insert and update commands, fills dt and binds the controls through bs to the row held in drv.
 * The Validating handlers check the day and the name, and SaveData then stamps the user and time,
 * commits the row through the adapter and closes the form with OK.
 */
namespace P88_FK
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using norneVia;
    using lanroVio;
    public class F_DniSw_Add : Form
    {
        /// <summary>
        /// The row being added or edited; it is set only when OpenData succeeds, and every read or
        /// write of the form's data goes through it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// The key of the row to edit, or DateTime.MinValue for a new holiday; OpenData, the day
        /// check and the update command's key all depend on it.
        /// </summary>
        private System.DateTime _Dzien;
        private SqlDataAdapter da;
        private IContainer components;
        private Label lblSymbolWaluty;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private ErrorProvider errorProv;
        private gnDateTimePicker dtpDzien;
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// The day only has to be stored here, because nothing is loaded until the Load event runs
        /// OpenData.
        /// </summary>
        public F_DniSw_Add(System.DateTime Dzien)
        {
            InitializeComponent();
            _Dzien = Dzien;
        }

        public System.DateTime CurrDzien
        {
            get
            {
                // This is valid only after a successful OpenData, since drv is null before that.
                return (System.DateTime)drv["Dzien"];
            }
        }

        private void SaveData()
        {
            // ValidateChildren runs the Validating handlers of dtpDzien and tbNazwa, and it
            // returns false if either one cancels.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The stamps are written before EndEdit so that they go into the same
                        // committed row version that Update sends.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = System.DateTime.Now;
                        // EndEdit commits the pending AddNew or BeginEdit, so the row is Added or
                        // Modified. Update then runs InsertCommand or UpdateCommand for that row.
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // If the save fails, the form stays open and the row keeps its edits in
                        // dt, so the user can fix the values and save again.
                        MessageBox.Show(ex.Message, "Błąd");
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
            }
        }

        private void OpenData()
        {
            bool fOpened = false;
            try
            {
                SqlCommand selectCommand;

                // In add mode the whole table is loaded; only the new Added row is written back on
                // save.
                if (_Dzien == System.DateTime.MinValue)
                    selectCommand = new SqlCommand("select * from fksDniSw ", CommonInfo.Conn);
                else
                {
                    selectCommand = new SqlCommand("select * from fksDniSw WHERE Dzien=@Dzien", lanroVio.CommonInfo.Conn);
                    // Date drops the time of day, so a stored midnight value matches even if the
                    // caller passed a time.
                    selectCommand.Parameters.Add("@Dzien", System.Data.SqlDbType.DateTime).Value = _Dzien.Date;
                }
                da = new SqlDataAdapter(selectCommand);

                // AddWithKey brings the key and the column lengths into dt; the Opis length is
                // later used as the text box limit.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insertCommand = new SqlCommand("insert into fksDniSw" + @"
                                                        (Dzien,Opis, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Dzien, @Opis, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand updateCommand = new SqlCommand("UPDATE fksDniSw" + @"
                                                        SET Opis=@Opis, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Dzien=@DzienKlucz", da.SelectCommand.Connection);
                // The update key is fixed to the opened day and not tied to a column, which is why
                // the day picker is made read-only in edit mode.
                updateCommand.Parameters.Add("@DzienKlucz", System.Data.SqlDbType.DateTime).Value = _Dzien.Date;
                string col;

                col = "Dzien";
                // Each parameter takes its value from the row column of the same name, in its
                // Current version, that is, the edited values.
                insertCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Opis";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + col].SourceColumn = col;

                col = "Opis";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + col].SourceColumn = col;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                da.Fill(dt);
                fOpened = true;
            }
            catch (Exception ex)
            {
                // On failure fOpened stays false, so nothing is bound and drv stays null.
                MessageBox.Show(ex.Message);
            }
            if (fOpened)
            {
                bs.DataSource = dt;
                if (_Dzien == System.DateTime.MinValue)
                {
                    // AddNew creates a pending row; moving the position to it makes it the row the
                    // controls show.
                    drv = (DataRowView)bs.AddNew();
                    bs.Position = bs.IndexOf(drv);
                    // Defaults for a new holiday: today as the day, the current user and time.
                    drv["Dzien"] = System.DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                }
                else
                {
                    // The day is the row's key and the update's WHERE value, so it must not change
                    // while editing.
                    dtpDzien.ReadOnly = true;
                    drv = (DataRowView)bs.Current;
                    // BeginEdit keeps the changes pending until EndEdit in SaveData.
                    drv.BeginEdit();
                }
                // The controls are bound once the row is current: under Mono a move of the
                // position after binding writes them into the row left, which Update would save.
                // OnPropertyChanged pushes each change into the row at once, so the values are
                // already there when SaveData stamps and commits them.
                dtpDzien.DataBindings.Add("Value", bs, "Dzien", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Opis"].MaxLength;
                // These boxes use the default update mode and are read-only, so they only display
                // the stamps.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            }
        }

        private void F_Waluty_Add_Load(object sender, System.EventArgs e)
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
        /// KeyPreview is on, so the form receives keys before its controls. A key found in the
        /// accelerator table is marked handled even when it maps to something other than Exit or
        /// Save.
        /// </summary>
        private void F_Waluty_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyDat = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(keyDat))
            {
                accel = (Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accel)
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

        /// <summary>
        /// This handler is attached to dtpDzien, not to a symbol box. When it cancels, the error
        /// icon marks the picker and ValidateChildren in SaveData returns false.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // A day is rejected if it is empty or, for a new holiday, already in fksDniSw (an edited
            // one keeps its day, which is its key). The comparison uses the picker's full value, time
            // included, formatted into the SQL text.
            e.Cancel = (dtpDzien.Text.Length == 0);
            if (!e.Cancel && _Dzien == System.DateTime.MinValue)
                e.Cancel = ((int)lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksDniSw WHERE Dzien = '{0}'", dtpDzien.Value))) > 0;
            if (e.Cancel)
                errorProv.SetError(dtpDzien, "Błędny lub potwórzony dzień świąteczny");
        }

        /// <summary>
        /// This clears the picker's error icon once its value passes the check.
        /// </summary>
        private void tbSymbol_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(dtpDzien, string.Empty);
        }

        /// <summary>
        /// The name is required; text containing only spaces still passes this length check.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbNazwa.Text.Length == 0);
            if (e.Cancel)
                errorProv.SetError(tbNazwa, "Nazwa musi być wypełniona");
        }

        private void tbNazwa_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// components owns errorProv, so disposing it also releases the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has CausesValidation off, so Cancel can close the form over invalid fields.
        /// AutoValidate EnableAllowFocusChange lets focus leave a field that failed, so errors are
        /// enforced only when SaveData checks them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Label lblDataWprowadzenia;
            Label lblWprowadzil;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_DniSw_Add));
            lblSymbolWaluty = new Label();
            lblNazwa = new Label();
            btnExit = new Button();
            btnSave = new Button();
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            errorProv = new ErrorProvider(components);
            tbNazwa = new gnTextBoxCtrl();
            dtpDzien = new gnDateTimePicker();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            ((ISupportInitialize)errorProv).BeginInit();
            ((ISupportInitialize)dtpDzien).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(338, 103);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(36, 15);
            lblDataWprowadzenia.TabIndex = 6;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(6, 103);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new Size(78, 15);
            lblWprowadzil.TabIndex = 4;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblSymbolWaluty
            // 
            lblSymbolWaluty.AutoSize = true;
            lblSymbolWaluty.Location = new Point(12, 15);
            lblSymbolWaluty.Name = "lblSymbolWaluty";
            lblSymbolWaluty.Size = new Size(39, 15);
            lblSymbolWaluty.TabIndex = 0;
            lblSymbolWaluty.Text = "Dzień";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new Point(12, 42);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new Size(45, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa";
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(486, 42);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 9;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(486, 11);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 8;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Location = new Point(380, 100);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new Size(200, 21);
            tbAktualizacja.TabIndex = 7;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Location = new Point(86, 100);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new Size(242, 21);
            tbUzytkownik.TabIndex = 5;
            tbUzytkownik.TabStop = false;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = Color.LemonChiffon;
            tbNazwa.FocusedForeColor = Color.Black;
            tbNazwa.Location = new Point(66, 39);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new Size(399, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += new CancelEventHandler(tbNazwa_Validating);
            tbNazwa.Validated += new System.EventHandler(tbNazwa_Validated);
            // 
            // dtpDzien
            // 
            dtpDzien.AllowNull = false;
            dtpDzien.CustomFormat = "dd-MM-yyyy";
            dtpDzien.Format = DateTimePickerFormat.Custom;
            dtpDzien.Location = new Point(66, 12);
            dtpDzien.Name = "dtpDzien";
            dtpDzien.ShowWeekNumbers = false;
            dtpDzien.Size = new Size(107, 21);
            dtpDzien.TabIndex = 1;
            dtpDzien.Value = new System.DateTime(2018, 2, 13, 0, 0, 0, 0);
            dtpDzien.Validating += new CancelEventHandler(tbSymbol_Validating);
            dtpDzien.Validated += new System.EventHandler(tbSymbol_Validated);
            // 
            // F_DniSw_Add
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = btnExit;
            this.ClientSize = new Size(593, 130);
            this.Controls.Add(dtpDzien);
            this.Controls.Add(tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(btnExit);
            this.Controls.Add(btnSave);
            this.Controls.Add(tbNazwa);
            this.Controls.Add(lblNazwa);
            this.Controls.Add(lblSymbolWaluty);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DniSw_Add";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dni świąteczne   dodawanie / edycja";
            this.Load += new System.EventHandler(F_Waluty_Add_Load);
            this.KeyDown += new KeyEventHandler(F_Waluty_Add_KeyDown);
            ((ISupportInitialize)errorProv).EndInit();
            ((ISupportInitialize)dtpDzien).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
