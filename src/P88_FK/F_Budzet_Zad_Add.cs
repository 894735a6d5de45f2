/*
 * Shows a fixed-size dialog that adds one row to fksBudzet_Zad or edits one row there, holding the
 * Symbol and Nazwa columns. The constructor takes the Symbol, and Load runs OpenData, which builds
 * the adapter's select, insert and update commands, fills a DataTable and binds two text boxes to
 * it through a BindingSource. An empty Symbol puts the form in add mode with a new row; any other
 * value edits the fetched row. SaveData, reached from the Save button or an accelerator key, runs
 * the Validating checks, writes changes back through the same adapter and closes with
 * DialogResult.OK.
 */
#region using directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using norneVia;
using FastReport;
using FastReport.Utils;
using FastReport.Data;
using FastReport.Preview;
using lanroVio;
#endregion

namespace P88_FK
{
	public class F_Budzet_Zad_Add : Form
	{
		private System.Windows.Forms.ErrorProvider errorProv;
        /// <summary>
        /// Holds the rows filled by OpenData; bs binds the text boxes to it and da.Update writes
        /// its Added or Modified rows back.
        /// </summary>
        DataTable fksBudzet_Zad=new DataTable();
        /// <summary>
        /// Current row view, assigned only when OpenData succeeds; it stays null if loading failed.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// An empty value means add mode; any other value is the Symbol of the row to edit.
        /// </summary>
        private string _symbol;
        private System.Windows.Forms.BindingSource bs = new BindingSource();
        private System.Windows.Forms.Panel panButtons;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbSymbol;
        private norneVia.gnTextBoxCtrl tbNazwa;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		public F_Budzet_Zad_Add(string symbol)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            _symbol = symbol;
            // Symbols typed into the box are upper-cased as they are entered.
            tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		}
        /// <summary>
        /// Reads Symbol from the bound row, so it needs OpenData to have set drv; after a
        /// successful save it gives the caller the saved Symbol.
        /// </summary>
        public string CurrSymbol
        { get { return Convert.ToString(drv["Symbol"]); } }
        /// <summary>
        /// Both are created in OpenData; conn is closed after Fill, and da.Update later opens and
        /// closes it again itself.
        /// </summary>
        SqlDataAdapter da;
        SqlConnection conn;

        /// <summary>
        /// ValidateChildren fires Validating on every enabled child, so the disabled Symbol box in
        /// edit mode is skipped. On a database error the message is shown and the dialog stays open
        /// for another try.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Commits the pending AddNew row or the BeginEdit changes into the
                        // DataTable; without it da.Update would find no Added or Modified row to
                        // write.
                        bs.EndEdit();
                        // Rows in the Added state go through InsertCommand and rows in the
                        // Modified state go through UpdateCommand.
                        da.Update(fksBudzet_Zad);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message, "Błąd"); }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        private void OpenData()
        {
            bool isDataOpen = false;
            try
            {
                conn = new SqlConnection(lanroVio.CommonInfo.ConnectionString);
                SqlCommand conCmd = new SqlCommand("select * from fksBudzet_Zad where Symbol=@SymbolFilter", conn);
                // A null symbol is sent as an empty string, which matches no stored Symbol.
                conCmd.Parameters.AddWithValue("@SymbolFilter", (object)_symbol ?? string.Empty);
                conn.Open();

                # region SELECT

                da = new System.Data.SqlClient.SqlDataAdapter(conCmd);
                // AddWithKey loads the key and column lengths, and the MaxLength values read
                // further down come from this schema.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                #endregion

                #region INSERT

                // Each parameter takes its value from the Current version of the named column at
                // Update time.
                System.Data.SqlClient.SqlCommand insertCommand = new System.Data.SqlClient.SqlCommand(
                "insert into fksBudzet_Zad \r\n" +
                @"                                   (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                 values (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                string field = "Symbol";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + field, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + field].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + field].SourceColumn = field;

                field = "Nazwa";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + field, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + field].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + field].SourceColumn = field;

                field = "Aktualizacja";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + field, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@"+field].SourceVersion=System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@"+field].SourceColumn=field;

                field = "Uzytkownik";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + field, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + field].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + field].SourceColumn = field;

                #endregion

                #region UPDATE

                // The row is found by its Current Symbol; edit mode disables the Symbol box, so
                // that value still equals the stored key.
                SqlCommand updateCommand = new SqlCommand(
                "update fksBudzet_Zad SET\r\n  " +
                "   Nazwa=@Nazwa, " +
                "   Aktualizacja=@Aktualizacja, " +
                "   Uzytkownik=@Uzytkownik "+
                " WHERE Symbol=@Symbol", da.SelectCommand.Connection);

                field = "Symbol";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + field, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + field].SourceVersion = System.Data.DataRowVersion.Current;
                updateCommand.Parameters["@" + field].SourceColumn = field;

                field = "Nazwa";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + field, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + field].SourceVersion = System.Data.DataRowVersion.Current;
                updateCommand.Parameters["@" + field].SourceColumn = field;

                field = "Aktualizacja";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + field, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@"+field].SourceVersion=System.Data.DataRowVersion.Current;
                updateCommand.Parameters["@"+field].SourceColumn=field;

                field = "Uzytkownik";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + field, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + field].SourceVersion = System.Data.DataRowVersion.Current;
                updateCommand.Parameters["@" + field].SourceColumn = field;
                #endregion

                #region COMMANDO
                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                #endregion

                // The connection is already open, so Fill leaves it open and the finally block
                // closes it.
                da.Fill(fksBudzet_Zad);
                isDataOpen = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            // If loading failed, nothing is bound and the form stays empty.
            if (isDataOpen)
            {
                bs.DataSource = fksBudzet_Zad;

                // The DataSource is set on bs before the text boxes are bound to it.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol");
                // The checks come after the bindings: under Mono a binding's own check would clear them.
                this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbTypKlienta_Validating);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
                // Column MaxLength from the loaded schema caps how much text each box accepts.
                tbSymbol.MaxLength = fksBudzet_Zad.Columns["Symbol"].MaxLength;
                tbNazwa.MaxLength = fksBudzet_Zad.Columns["Nazwa"].MaxLength;
                if (_symbol.Length == 0) 
                {
                    // AddNew adds a blank row and makes it Current; it stays pending until EndEdit
                    // in SaveData.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    // The user name and timestamp are set only for new rows; in edit mode the
                    // update writes back the values that were loaded.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    tbSymbol.Enabled = true;
                    // Refreshes the bound boxes so they show the new row just created by AddNew (under
                    // Mono ResetCurrentItem does not).
                    bs.ResetBindings(false);
                }
                else
                {
                    // In edit mode the Current row is the first row returned by the Symbol filter;
                    // BeginEdit holds the changes as proposed values until EndEdit.
                    drv = (DataRowView)bs.Current;
                    tbSymbol.Enabled = false;
                    drv.BeginEdit();
                }

            }

        }

        private void F_Budzet_Zad_Add_Load(object sender, System.EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls do. Any key registered in
        /// Parametry.accelHash is marked handled, even when its action is neither Exit nor Save.
        /// </summary>
        private void F_Budzet_Zad_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators ac = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ak))
            {
                ac = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (ac)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        this.SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        #region Dispose
		/// <summary>
		/// Clean up any resources being used.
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
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Budzet_Zad_Add));
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panButtons = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            System.Windows.Forms.Label lblTypKlienta;
            System.Windows.Forms.Label nazwaLabel;
            lblTypKlienta = new System.Windows.Forms.Label();
            nazwaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTypKlienta
            // 
            lblTypKlienta.AutoSize = true;
            lblTypKlienta.Location = new System.Drawing.Point(10, 29);
            lblTypKlienta.Name = "lblTypKlienta";
            lblTypKlienta.Size = new System.Drawing.Size(51, 15);
            lblTypKlienta.TabIndex = 2;
            lblTypKlienta.Text = "Symbol:";
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(12, 56);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(48, 15);
            nazwaLabel.TabIndex = 3;
            nazwaLabel.Text = "Nazwa:";
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(67, 26);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(59, 21);
            this.tbSymbol.TabIndex = 3;
            this.tbSymbol.Validated += new System.EventHandler(this.tbTypKlienta_Validated);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(67, 53);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(372, 21);
            this.tbNazwa.TabIndex = 4;
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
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
            this.panButtons.Location = new System.Drawing.Point(471, 0);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(109, 97);
            this.panButtons.TabIndex = 6;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(12, 51);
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
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(12, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_Budzet_Zad_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(580, 97);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(lblTypKlienta);
            this.Controls.Add(this.tbSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Budzet_Zad_Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dodawanie / edycja zadań budżetowych";
            this.Load += new System.EventHandler(this.F_Budzet_Zad_Add_Load);
            this.Shown += new System.EventHandler(this.F_Budzet_Zad_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Budzet_Zad_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// In add mode the Symbol box is enabled and gets focus; in edit mode it is disabled and
        /// cannot take focus, so Nazwa gets it.
        /// </summary>
        private void F_Budzet_Zad_Add_Shown(object sender, EventArgs e)
        {
            if (this.tbSymbol.CanFocus) tbSymbol.Focus();
            else this.tbNazwa.Focus();
        }

        /// <summary>
        /// Nazwa needs at least 3 characters after trimming: "  ab " trims to "ab", which is too
        /// short, so it is rejected.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbNazwa.Text.Trim().Length < 3)
            {
                this.errorProv.SetError(this.tbNazwa, "Nazwa nie może być krótsza niż 3 znaki!!");
                // With AutoValidate set to EnableAllowFocusChange the user can still leave the
                // box, but SaveData's ValidateChildren rejects the value again.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only after Validating passes, and removes the error icon shown earlier.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNazwa, "");
        }

        /// <summary>
        /// An empty Symbol is rejected before any database query runs. Otherwise the count query
        /// doubles single quotes, so O'K is matched as 'O''K'.
        /// </summary>
        private void tbTypKlienta_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbSymbol.Text.Trim().Length < 1)
            {
                this.errorProv.SetError(this.tbSymbol, "Symbol musi mieć co najmniej 1 znak!!");
                e.Cancel = true;
                return;
            }
            Int32 licznik = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(Symbol) FROM fksBudzet_Zad WHERE Symbol='{0}'", tbSymbol.Text.Replace("'", "''"))));
            // In edit mode the row's own Symbol always counts 1, so only add mode (empty _symbol)
            // treats a count above 0 as a duplicate.
            if (licznik >0 && this._symbol == string.Empty)
            {
                e.Cancel = true;
                this.errorProv.SetError(this.tbSymbol, "Taki symbol już istnieje");
            }
        }

        /// <summary>
        /// Clears the Symbol error once the value has passed validation.
        /// </summary>
        private void tbTypKlienta_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbSymbol, "");
        }
	}
}
