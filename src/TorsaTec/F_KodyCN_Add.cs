/*
 * A dialog that adds or edits one row of the fksKodPCN table, keyed by its code. When the form
 * loads, OpenData builds a SqlDataAdapter that selects the row for the given code, attaches
 * hand-built insert and update commands, fills a DataTable and binds the controls to it through a
 * BindingSource. An empty code adds a new row with defaults, and any other code puts the fetched
 * row into edit. SaveData runs the field validators, stamps user and time, commits the edit and
 * lets the adapter write the row, closing with DialogResult.OK on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    public class F_KodyCN_Add : Form
    {
        /// <summary>
        /// Row view under edit, set by OpenData only when the fill succeeds; SaveData and CurrKOD
        /// read through it.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        /// <summary>
        /// Code the dialog was opened with: null or empty means add mode, and it is also the code
        /// the duplicate check in tbKod_Validating ignores.
        /// </summary>
        private string _kod;

		private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private norneVia.gnTextBoxCtrl tbKod;
        private Label lblKod;
        private ErrorProvider errorProv;
        private CheckBox chbIloscWJM;

        /// <summary>
        /// Only stores the code; the data is not loaded until the Load event runs OpenData.
        /// </summary>
        public F_KodyCN_Add(string kod)
        {
            InitializeComponent();
            _kod = kod;
        }

        public string CurrKOD
        {
            // Reads the row's current code, so after an edit it gives the new code; a DBNull value
            // fails the "as string" cast and yields an empty string.
            get { return drv["Kod"] as string ?? string.Empty; }
        }

		private void SaveData()
		{
            // Runs the Validating handlers of enabled child controls; an empty name, an empty code
            // or a duplicate code cancels one, which makes this false and shows the warning.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // A second validation pass; if it fails nothing is saved and no message appears.
                if (Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Ends the pending edit so the row is marked Added or Modified; without it
                        // Update would find no change to send.
                        bs.EndEdit();
                        // Sends InsertCommand for an added row and UpdateCommand for a modified
                        // one; on a SqlException the message is shown and the dialog stays open
                        // with the edit kept.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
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
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}

		private void OpenData()
		{
			bool fillResult = false;
			try
			{
                // In add mode the parameter is an empty string, and the fill still loads the
                // table's column schema.
                var selectCommand = new SqlCommand("select * from fksKodPCN WHERE Kod=@Kod", CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@Kod", _kod ?? string.Empty);

                da = new SqlDataAdapter(selectCommand);
                // Loads key and column information with the data; the column MaxLength values
                // later size the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                var insertCommand = new SqlCommand(@"insert into fksKodPCN
                                                        (Kod, Nazwa, IloscWJM, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Kod, @Nazwa,@IloscWJM, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand updateCommand = new SqlCommand(@"UPDATE fksKodPCN
                                                        SET Kod=@Kod, Nazwa=@Nazwa, IloscWJM=@IloscWJM, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Kod = @KodOryg", da.SelectCommand.Connection);

                // Each parameter names its SourceColumn with the Current version, so Update reads
                // its value from the row being saved.
                string paramName = "Kod";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "IloscWJM";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Kod";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
                // Takes the Original version of Kod, so a row whose code was changed is found
                // under its old code: editing "AB" to "AC" runs SET Kod='AC' WHERE Kod='AB'.
                updateCommand.Parameters.Add(new SqlParameter("@KodOryg", SqlDbType.NVarChar));
                updateCommand.Parameters["@KodOryg"].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@KodOryg"].SourceColumn = paramName;
                paramName = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "IloscWJM";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
				
				// Any failure in building or filling is only shown as a message; fillResult stays
				// false, so no binding happens and drv stays null.
				da.Fill(dt);
				fillResult = true;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}

            if (fillResult)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes every keystroke into the row at once instead of waiting
                // for the control to lose focus.
                tbKod.DataBindings.Add("Text", bs, "Kod", true, DataSourceUpdateMode.OnPropertyChanged);
                // Replaces the designer's limit of 4 with the column length read from the
                // database.
                tbKod.MaxLength = dt.Columns["Kod"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                chbIloscWJM.DataBindings.Add("Checked", bs, "IloscWJM", true, DataSourceUpdateMode.OnPropertyChanged);
                // These two boxes are disabled and only display the stamps written in OpenData and
                // SaveData.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                // An empty or null code opens the dialog in add mode. Any other value goes down
                // the edit branch and takes the row found by the select.
                if (string.IsNullOrEmpty(_kod))
                {
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    // New rows start with the check box ticked and with the current login and
                    // time.
                    drv["IloscWJM"] = true;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The defaults are written straight to the row view, so the bound controls are
                    // refreshed to show them (under Mono ResetCurrentItem does not refresh them).
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    // Holds the row's changes as a pending edit until bs.EndEdit in SaveData
                    // commits them.
                    drv.BeginEdit();
                }
            }
		}

		/// <summary>
		/// Loading in Load rather than the constructor means the controls exist before they are
		/// bound.
		/// </summary>
		private void F_KodyCN_Add_Load(object sender, System.EventArgs e)
		{
			OpenData();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();		
		}

		/// <summary>
		/// btnExit has CausesValidation off, so closing does not run the validators; unsaved edits
		/// are dropped and the result is Cancel.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();		
		}

        private void F_KodyCN_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);

            Accelerators action = Accelerators.Unspecified;
            // Any key found in the shared accelerator table is marked handled, even when its
            // action is neither Exit nor Save.
            if (Parametry.accelHash.ContainsKey(accKey))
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

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty name cancels validation and shows the error; tbNazwa_Validated clears it
            // once a name passes.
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

        private void tbKod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKod.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKod, "Kod musi być wpisany");
                return;
            }

            // Counts other rows holding the typed code, with quotes doubled so the text stays a
            // literal; the test against _kod lets an edited row keep its own code: opened with
            // "AB" and typed "AB", 'AB'<>'AB' is false, so the count is 0. In add mode _kod is
            // empty, so any existing match cancels.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksKodPCN where Kod='{0}' AND '{0}'<>'{1}'", tbKod.Text.Replace("'", "''"), (_kod ?? string.Empty).Replace("'", "''")))) > 0;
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
		/// Disposes the designer's component container, which holds the ErrorProvider.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KodyCN_Add));
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbKod = new norneVia.gnTextBoxCtrl();
            this.lblKod = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chbIloscWJM = new System.Windows.Forms.CheckBox();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(259, 112);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 7;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(4, 112);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 5;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.Location = new System.Drawing.Point(305, 109);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 8;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.Location = new System.Drawing.Point(85, 109);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 6;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(105, 39);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(335, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(16, 42);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbKod
            // 
            this.tbKod.AllowNegativeSign = false;
            this.tbKod.AutoSelectText = false;
            this.tbKod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKod.Location = new System.Drawing.Point(105, 12);
            this.tbKod.MaxLength = 4;
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(148, 21);
            this.tbKod.TabIndex = 1;
            this.tbKod.Validated += new System.EventHandler(this.tbKod_Validated);
            this.tbKod.Validating += new System.ComponentModel.CancelEventHandler(this.tbKod_Validating);
            // 
            // lblKod
            // 
            this.lblKod.AutoSize = true;
            this.lblKod.Location = new System.Drawing.Point(16, 15);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(49, 15);
            this.lblKod.TabIndex = 0;
            this.lblKod.Text = "Kod CN";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(475, 42);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 10;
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
            this.btnSave.Location = new System.Drawing.Point(475, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chbIloscWJM
            // 
            this.chbIloscWJM.Location = new System.Drawing.Point(12, 66);
            this.chbIloscWJM.Name = "chbIloscWJM";
            this.chbIloscWJM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbIloscWJM.Size = new System.Drawing.Size(106, 17);
            this.chbIloscWJM.TabIndex = 16;
            this.chbIloscWJM.Text = "Ilość w JM";
            this.chbIloscWJM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbIloscWJM.UseVisualStyleBackColor = true;
            // 
            // F_KodyCN_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(570, 141);
            this.Controls.Add(this.chbIloscWJM);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbKod);
            this.Controls.Add(this.lblKod);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KodyCN_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kody CN dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_KodyCN_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KodyCN_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
