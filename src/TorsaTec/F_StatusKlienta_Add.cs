/*
 * Adds a new client status row or edits an existing one in table tslStatusKlienta, keyed by
 * Symbol. On Load, OpenData fills a DataTable with the rows for the symbol given to the
 * constructor and builds the adapter's insert and update commands. It then binds the two text
 * boxes through the BindingSource and either appends a new row stamped with the login name and
 * current time or starts editing the loaded row. Saving, by button or accelerator key, validates
 * the enabled fields, commits the edit and calls the adapter's Update, then closes with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using lanroVio;


namespace TorsaTec
{
	public class F_StatusKlienta_Add : System.Windows.Forms.Form
	{
		#region Zmienne globalne

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnExit;
		/// <summary>
		/// Filled by da and written back by da.Update; it is also the BindingSource's data, so the
		/// text boxes edit its rows directly.
		/// </summary>
		private System.Data.DataTable tslStatusKlienta = new System.Data.DataTable();
		private norneVia.gnTextBoxCtrl tbSymbol;
		private norneVia.gnTextBoxCtrl tbOpis;
		private System.Windows.Forms.Panel panButtons;
		private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// The row being edited; null until OpenData sets it to the newly added row or to the
        /// current loaded row.
        /// </summary>
        private System.Data.DataRowView drv;
        private System.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Opened in OpenData and kept open while the form lives; Dispose releases it.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn;
        /// <summary>
        /// Links both text boxes to tslStatusKlienta; EndEdit in SaveData moves the typed text into
        /// the row before Update.
        /// </summary>
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        // symbol
        private string _symbol;

        #endregion

        /// <summary>
        /// A null or empty symbol opens the form in add mode; any other value is the key of the row
        /// to edit, and the Symbol box is then disabled. Characters typed into the Symbol box are
        /// upper-cased.
        /// </summary>
        public F_StatusKlienta_Add(string symbol)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _symbol = symbol;
            this.tbSymbol.CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// Obecnie wybrany symbol
        /// </summary>
        public string CurrSymbol
        {
            get
            {
                // Reads the Symbol of the edited row, including edits already committed through
                // the binding; drv is null until OpenData succeeds, so reading this earlier
                // throws.
                return Convert.ToString(this.drv["Symbol"]);
            }
        }

        #region Procedury i funkcje robocze

        /// <summary>
        /// Zapisuje dane w tabeli
        /// </summary>
        private void SaveData()
        {
            // With ValidationConstraints.Enabled only enabled controls are validated, so in edit
            // mode the disabled Symbol box and its duplicate check are skipped and only Opis is
            // checked.
            if (this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                // If this second check fails nothing is saved and no message box appears; only the
                // error icon set by the Validating handler shows.
                if (this.Validate())
                {
                    try
                    {
                        // Ends the edit started by BeginEdit or AddNew so the row is Added or
                        // Modified; without it Update would find no pending change to write.
                        this.bs.EndEdit();
                        //zapis w bazie
                        da.Update(tslStatusKlienta);
                        // Setting DialogResult before Close lets a ShowDialog caller see OK; on an
                        // exception the form stays open with the typed data, so the user can
                        // correct it and save again.
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (System.Exception eSql)
                    {
                        MessageBox.Show("Błąd: " + eSql.Message, "Błąd");
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Otwarcie danych w tabeli
        /// </summary>
        private void OpenData()
        {
            // Binding and row setup run only if the fill and command setup all succeeded;
            // otherwise just the error message is shown and the form stays unbound.
            bool blContinue = false;
            try
            {
                conn = new System.Data.SqlClient.SqlConnection(CommonInfo.ConnectionString);
                System.Data.SqlClient.SqlCommand sqlSelect = new System.Data.SqlClient.SqlCommand("select * from tslStatusKlienta WHERE Symbol=@SymbolFiltr", conn);
                // A null symbol is sent as an empty string, so in add mode the fill brings the
                // column schema and only rows whose Symbol is empty.
                sqlSelect.Parameters.AddWithValue("@SymbolFiltr", (object)_symbol ?? string.Empty);
                conn.Open();
                da = new System.Data.SqlClient.SqlDataAdapter(sqlSelect);
                // AddWithKey also loads the primary key and column lengths; those lengths later
                // cap the text boxes.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                System.Data.SqlClient.SqlCommand sqlInsert = new System.Data.SqlClient.SqlCommand(@"insert into tslStatusKlienta
                                                        (Symbol, Opis, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Opis, @Aktualizacja, @Uzytkownik)",
                                                                            da.SelectCommand.Connection);

                // The row is found by its original Symbol (@Symbol) and the current one is written
                // as @SymbolNowy, so the key itself could change; in edit mode the Symbol box is
                // disabled, so both are normally equal.
                System.Data.SqlClient.SqlCommand sqlUpdate = new System.Data.SqlClient.SqlCommand(@"update tslStatusKlienta set Symbol=@SymbolNowy, Opis=@Opis, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Symbol = @Symbol",
                                                        da.SelectCommand.Connection);

                // SqlCommand[0]
                string columnName = "Symbol";
                // Each insert parameter takes the row's Current value of the same-named column;
                // the NVarChar parameters have no size, so the length comes from the value.
                sqlInsert.Parameters.Add(new SqlParameter("@" + columnName, System.Data.SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + columnName].SourceVersion = System.Data.DataRowVersion.Current;
                sqlInsert.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Opis";
                sqlInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + columnName, System.Data.SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + columnName].SourceVersion = System.Data.DataRowVersion.Current;
                sqlInsert.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Aktualizacja";
                sqlInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + columnName, System.Data.SqlDbType.DateTime));
                sqlInsert.Parameters["@" + columnName].SourceVersion = System.Data.DataRowVersion.Current;
                sqlInsert.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Uzytkownik";
                sqlInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + columnName, System.Data.SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + columnName].SourceVersion = System.Data.DataRowVersion.Current;
                sqlInsert.Parameters["@" + columnName].SourceColumn = columnName;

                // SqlCommand[1]
                columnName = "Symbol";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + columnName, System.Data.SqlDbType.NVarChar));
                // Original version is the key as loaded, which the WHERE clause needs to find the
                // stored row.
                sqlUpdate.Parameters["@" + columnName].SourceVersion = System.Data.DataRowVersion.Original;
                sqlUpdate.Parameters["@" + columnName].SourceColumn = columnName;

                sqlUpdate.Parameters.Add(new SqlParameter("@" + columnName + "Nowy", System.Data.SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + columnName + "Nowy"].SourceVersion = System.Data.DataRowVersion.Current;
                sqlUpdate.Parameters["@" + columnName + "Nowy"].SourceColumn = columnName;

                columnName = "Opis";
                sqlUpdate.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + columnName, System.Data.SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + columnName].SourceVersion = System.Data.DataRowVersion.Current;
                sqlUpdate.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Aktualizacja";
                sqlUpdate.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + columnName, System.Data.SqlDbType.DateTime));
                sqlUpdate.Parameters["@" + columnName].SourceVersion = System.Data.DataRowVersion.Current;
                sqlUpdate.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Uzytkownik";
                sqlUpdate.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + columnName, System.Data.SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + columnName].SourceVersion = System.Data.DataRowVersion.Current;
                sqlUpdate.Parameters["@" + columnName].SourceColumn = columnName;

                // Fill uses only SelectCommand; because conn was opened beforehand, Fill leaves it
                // open.
                da.InsertCommand = sqlInsert;
                da.UpdateCommand = sqlUpdate;
                da.Fill(this.tslStatusKlienta);
                blContinue = true;
            }
            catch (System.Exception eSql)
            {
                MessageBox.Show(eSql.Message);
            }

            if (blContinue)
            {
                // Przypisanie Do dataBindings
                this.bs.DataSource = this.tslStatusKlienta;
                this.tbSymbol.DataBindings.Add("Text", this.bs, "Symbol");
                // The checks come after the bindings: under Mono a binding's own check would clear them.
                this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
                this.tbOpis.DataBindings.Add("Text", this.bs, "Opis");
                this.tbOpis.Validating += new System.ComponentModel.CancelEventHandler(this.tbOpis_Validating);
                // Column lengths from the loaded schema limit typing, so too-long text is stopped
                // in the box, not by the database.
                this.tbSymbol.MaxLength = tslStatusKlienta.Columns["Symbol"].MaxLength;
                this.tbOpis.MaxLength = tslStatusKlienta.Columns["Opis"].MaxLength;

                if (string.IsNullOrEmpty(_symbol))
                {
                    // AddNew appends a row and makes it Current; user and timestamp defaults are
                    // set on it directly, and ResetCurrentItem pushes them to the bound controls.
                    // The Symbol box stays enabled so the key can be typed.
                    this.bs.AddNew();
                    this.drv = ((System.Data.DataRowView)(this.bs.Current));
                    this.drv["Uzytkownik"] = CommonInfo.LoginName;
                    this.drv["Aktualizacja"] = DateTime.Now;
                    this.tbSymbol.Enabled = true;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Current is the first loaded row; if nothing matched the symbol it is null,
                    // drv stays null and BeginEdit throws. The loaded Aktualizacja and Uzytkownik
                    // values are sent back unchanged by Update.
                    this.drv = ((System.Data.DataRowView)(this.bs.Current));
                    this.tbSymbol.Enabled = false;
                    this.drv.BeginEdit();
                }
            }
        }
        #endregion

        #region My Event's

        private void F_StatusKlienta_Add_Load(object sender, System.EventArgs e)
        {
            // Load runs before Shown, so the bindings exist before Shown sets focus.
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // btnExit has CausesValidation false and DialogResult Cancel, so closing skips field
            // validation, ShowDialog returns Cancel, and edits stay only in the in-memory table.
            this.Close();
        }
        #endregion

        #region Dispose
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing conn closes the connection left open by OpenData.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(conn != null)
				{
					conn.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblSymbol;
			System.Windows.Forms.Label lblOpis;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_StatusKlienta_Add));
			this.tbSymbol = new norneVia.gnTextBoxCtrl();
			this.tbOpis = new norneVia.gnTextBoxCtrl();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.panButtons = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			lblSymbol = new System.Windows.Forms.Label();
			lblOpis = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.panButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblSymbol
			// 
			lblSymbol.AutoSize = true;
			lblSymbol.Location = new System.Drawing.Point(7, 20);
			lblSymbol.Name = "lblSymbol";
			lblSymbol.Size = new System.Drawing.Size(51, 15);
			lblSymbol.TabIndex = 2;
			lblSymbol.Text = "Symbol:";
			// 
			// lblOpis
			// 
			lblOpis.AutoSize = true;
			lblOpis.Location = new System.Drawing.Point(23, 50);
			lblOpis.Name = "lblOpis";
			lblOpis.Size = new System.Drawing.Size(35, 15);
			lblOpis.TabIndex = 3;
			lblOpis.Text = "Opis:";
			// 
			// tbSymbol
			// 
			this.tbSymbol.Location = new System.Drawing.Point(64, 17);
			this.tbSymbol.Name = "tbSymbol";
			this.tbSymbol.Size = new System.Drawing.Size(42, 21);
			this.tbSymbol.TabIndex = 3;
			this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
			// 
			// tbOpis
			// 
			this.tbOpis.Location = new System.Drawing.Point(64, 47);
			this.tbOpis.Name = "tbOpis";
			this.tbOpis.Size = new System.Drawing.Size(304, 21);
			this.tbOpis.TabIndex = 4;
			this.tbOpis.Validated += new System.EventHandler(this.tbOpis_Validated);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// panButtons
			// 
			this.panButtons.Controls.Add(this.btnExit);
			this.panButtons.Controls.Add(this.btnSave);
			this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.panButtons.Location = new System.Drawing.Point(386, 0);
			this.panButtons.Name = "panButtons";
			this.panButtons.Size = new System.Drawing.Size(109, 87);
			this.panButtons.TabIndex = 5;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(12, 45);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 1;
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
			this.btnSave.Location = new System.Drawing.Point(12, 14);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// F_StatusKlienta_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(495, 87);
			this.Controls.Add(this.panButtons);
			this.Controls.Add(lblOpis);
			this.Controls.Add(this.tbOpis);
			this.Controls.Add(lblSymbol);
			this.Controls.Add(this.tbSymbol);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_StatusKlienta_Add";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dodawanie / edycja statusu klienta";
			this.Load += new System.EventHandler(this.F_StatusKlienta_Add_Load);
			this.Shown += new System.EventHandler(this.F_StatusKlienta_Add_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StatusKlienta_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.panButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        #region Validating / Validated
        /// <summary>
        /// Requires at least 3 characters after trimming: "ab " trims to "ab", length 2, so the
        /// error is set and validation cancelled. With AutoValidate EnableAllowFocusChange, focus
        /// may still leave the box.
        /// </summary>
        private void tbOpis_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbOpis.Text.Trim().Length < 3)
            {
                this.errorProv.SetError(this.tbOpis, "Nazwa nie może być krótsza niż 3 znaki!!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only when Validating was not cancelled, and clears the error icon set there.
        /// </summary>
        private void tbOpis_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbOpis, "");
        }

        /// <summary>
        /// Rejects an empty or blank symbol, then counts stored rows with the typed symbol (quotes
        /// doubled) using CommonInfo.ReturnSingleValueFromSQL. A nonzero count blocks only in add
        /// mode: typing "VIP" when VIP exists gives count 1 and an error.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbSymbol.Text.Trim().Length < 1)
            {
                this.errorProv.SetError(this.tbSymbol, "Symbol statusu musi mieć co najmniej 1 znak!!");
                e.Cancel = true;
            }
            else
            {
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                    "SELECT COUNT(Symbol) FROM tslStatusKlienta WHERE Symbol='" + this.tbSymbol.Text.Replace("'", "''") + "'")) > 0 && string.IsNullOrEmpty(this._symbol))
                {
                    e.Cancel = true;
                    this.errorProv.SetError(this.tbSymbol, "Taki symbol statusu już istnieje");
                }
            }
        }

        /// <summary>
        /// Clears the error icon once the symbol passes validation.
        /// </summary>
        private void tbSymbol_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbSymbol, "");
        }
        #endregion

        #region Dodatkowe (funkcje i procedury) obslugujace kontrolki
        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. A combination found in
        /// Parametry.accelHash is mapped to an action and marked handled so it goes no further.
        /// </summary>
        private void F_StatusKlienta_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyComb = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            if(Parametry.accelHash.ContainsKey(keyComb))
            {
                accel = (Accelerators) Parametry.accelHash[e.KeyData];
                switch(accel)
                {
                    // Closing by accelerator leaves DialogResult unset; Save takes the same
                    // validation path as the button.
                    case Accelerators.Exit:  this.Close();
                        break;
                    case Accelerators.Save:  this.SaveData();
                        break;
                }
                e.Handled = true;
            }
         
        }

        /// <summary>
        /// In edit mode the Symbol box is disabled and cannot take focus, so the description box
        /// gets it.
        /// </summary>
        private void F_StatusKlienta_Add_Shown(object sender, System.EventArgs e)
        {
            if (this.tbSymbol.CanFocus)
                this.tbSymbol.Focus();
            else
                this.tbOpis.Focus();
        }
        #endregion
    }
}
