/*
 * A modal dialog that adds a new row to, or edits one row of, a dictionary table whose name
 * arrives in the constructor; the table has columns Kod, Nazwa, Aktualizacja and Uzytkownik, plus
 * IloscWJm when the takJM flag is set. On Load, OpenData selects the rows for one Kod, gives a
 * SqlDataAdapter hand-built insert and update commands, fills a DataTable and binds it through a
 * BindingSource to the controls. With an empty symbol it adds a fresh row stamped with the login
 * name and the current time. SaveData runs the Validating handlers, commits the edit and pushes
 * the row through the adapter, closing with OK when that succeeds. In add mode the Kod validator
 * also counts existing rows with the same code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
	public class F_SlownikiWW_Add : System.Windows.Forms.Form
	{
        /// <summary>
        /// Row being added or edited; it stays null until OpenData loads and finds or creates a
        /// current row, and both SaveData and CurrSymbol depend on it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Kod of the row to edit; an empty string means add mode, which also switches on the
        /// duplicate check in tbSymbol_Validating.
        /// </summary>
        private string _symbol = "";
        private SqlDataAdapter da;
        private SqlConnection conn;
        /// <summary>
        /// Filled by OpenData with the rows matching the requested Kod; in add mode it also
        /// receives the new row from bs.AddNew.
        /// </summary>
        private DataTable tslZbior = new DataTable();
        private BindingSource bs = new BindingSource();
 
        private string _Nazwa = "";
        /// <summary>
        /// Table name formatted straight into the SQL text of every command in this form, while Kod
        /// values always go through parameters.
        /// </summary>
        private string _Zbior = "";
        /// <summary>
        /// When true, the IloscWJm column is included in the SQL, its parameters, the new-row
        /// defaults and the check box binding.
        /// </summary>
        private bool _TakJm;

        private norneVia.gnTextBoxCtrl tbSymbol;
        private norneVia.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panButtons;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private CheckBox chJm;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only stores the arguments; nothing is read from the database until the Load event calls
        /// OpenData.
        /// </summary>
        public F_SlownikiWW_Add(string symbol, string Nazwa, string Zbior, bool takJM)
		{
			InitializeComponent();
            _symbol = symbol;
			// Upper casing makes every typed Kod upper case before it reaches the bound column.
			tbSymbol.CharacterCasing = CharacterCasing.Upper;
			_Nazwa = Nazwa;
            _Zbior = Zbior;
            _TakJm = takJM;
        }
        /// <summary>
        /// Valid only after a row became current in OpenData; while drv is null this getter throws
        /// a NullReferenceException.
        /// </summary>
        public string CurrSymbol
        {
            get { return Convert.ToString(drv["Kod"]); }
        }
        private void SaveData()
        {
            // ValidateChildren fires the Validating handlers of the enabled controls, so an empty
            // name, an empty code or a code that already exists (in add mode) ends up in the
            // warning branch.
            if (this.ValidateChildren(ValidationConstraints.Enabled ))
            {

                if (drv != null && this.Validate())
                {
                    try
                    {
                        // EndEdit writes the bound control values into the DataRow, leaving it
                        // Added or Modified, which tells da.Update whether to run InsertCommand or
                        // UpdateCommand.
                        bs.EndEdit();
                        // The adapter opens the closed connection for the update and closes it
                        // again afterwards.
                        da.Update(tslZbior);
                            DialogResult = DialogResult.OK;
                            this.Close();
                      
                    }
                    catch (SqlException e)
                    {

                        // On an SQL error the dialog stays open with the edited values, so the
                        // user can correct them and save again.
                        CommonInfo.SQLErrorHandlerMsg(e);

                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga",MessageBoxButtons.OK , MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool wczytano = false;
            try
            {
                // The connection is opened explicitly for the Fill and closed after it; Dispose
                // releases it.
                conn = new SqlConnection(CommonInfo.ConnectionString); 
SqlCommand com = new SqlCommand(String.Format(@"select * from {0} WHERE Kod=@Kod",_Zbior) ,conn);
com.Parameters.Add("@Kod", SqlDbType.NVarChar).Value = _symbol;
conn.Open();
                da = new SqlDataAdapter(com);
                // AddWithKey also loads the primary key and column lengths, which set the text box
                // MaxLength values at the end of this method.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The two placeholders are empty unless _TakJm is set. For example, with the flag
                // set the column list reads "Kod, Nazwa, IloscWJm, Aktualizacja, Uzytkownik";
                // without it, IloscWJm and its parameter are left out.
                string insertQry = String.Format(@"insert into {0}  (Kod, Nazwa, {1}Aktualizacja, Uzytkownik)
                    VALUES (@Kod, @Nazwa, {2}@Aktualizacja, @Uzytkownik)",_Zbior, _TakJm ? "IloscWJm, "   : "", _TakJm ? "@IloscWJm, " : "");
                SqlCommand cmd = new SqlCommand(insertQry, da.SelectCommand.Connection);
                string colName = "Kod";
                // SourceColumn ties each parameter to a DataRow column, and the Current version
                // supplies the value as it stands after editing.
                cmd.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                cmd.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "Nazwa";
                cmd.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                cmd.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                if (_TakJm)
                {
                    colName = "IloscWJm";
                    cmd.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Bit));
                    cmd.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + colName].SourceColumn = colName;

                }
                colName = "Aktualizacja";
                cmd.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                cmd.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik";
                cmd.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                cmd.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + colName].SourceColumn = colName;

            // Kod appears twice so the code itself can change. For example, a row loaded as "AB"
            // and retyped as "AC" runs with @Kod = "AB" from the Original version in WHERE and
            // @KodNowy = "AC" in SET.
            string updateQry = String.Format(@"update {0} set Kod=@KodNowy, Nazwa=@Nazwa, {1} Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik 
                    WHERE Kod = @Kod",_Zbior, _TakJm ? "IloscWJm=@IloscWJm, " : "");
            SqlCommand cmdup = new SqlCommand(updateQry, da.SelectCommand.Connection); 
                colName = "Kod";
                cmdup.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                cmdup.Parameters["@" + colName].SourceVersion = DataRowVersion.Original;
                cmdup.Parameters["@" + colName].SourceColumn = colName;
                cmdup.Parameters.Add(new SqlParameter("@" + colName + "Nowy", SqlDbType.NVarChar));
                cmdup.Parameters["@" + colName + "Nowy"].SourceVersion = DataRowVersion.Current;
                cmdup.Parameters["@" + colName + "Nowy"].SourceColumn = colName;
 
                colName = "Nazwa";
                cmdup.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                cmdup.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdup.Parameters["@" + colName].SourceColumn = colName;
                if (_TakJm)
                {
                    colName = "IloscWJm";
                    cmdup.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Bit));
                    cmdup.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                    cmdup.Parameters["@" + colName].SourceColumn = colName;

                }
                colName = "Aktualizacja";
                cmdup.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                cmdup.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdup.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik";
                cmdup.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                cmdup.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                cmdup.Parameters["@" + colName].SourceColumn = colName;

                // Both commands must be in place before SaveData calls da.Update.
                da.InsertCommand = cmd;
                da.UpdateCommand = cmdup;

                da.Fill(tslZbior);
                conn.Close();
                wczytano = true;
            }
            catch (Exception ex)
            {
                // Any failure while loading is only shown; wczytano stays false, so nothing is
                // bound.
                MessageBox.Show(ex.Message);
            }
            // Binding happens only when loading succeeded; after a failure drv stays null and
            // SaveData saves nothing.
            if (wczytano)
            {
                bs.DataSource = tslZbior;
                if (_symbol.Length == 0)
                {
                    // AddNew makes the new row current; defaults are written into it before any
                    // control is bound.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["Kod"] = "";
                    if (_TakJm)
                    {
                        // 0 in the bit column leaves the bound check box unchecked.
                        drv["IloscWJm"] = 0;

                    }
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Editing an existing code: the one filled row becomes current. If no row
                    // matched, bs.Current is null and SaveData saves nothing.
                    drv = (DataRowView)bs.Current;
                    if (drv != null)
                        drv.BeginEdit();
                  }
  
                tbSymbol.DataBindings.Add("Text", bs, "Kod");
                // The checks come after the bindings: under Mono a binding's own check would clear them.
                this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
                tbOpis.DataBindings.Add("Text", bs, "Nazwa");
                this.tbOpis.Validating += new System.ComponentModel.CancelEventHandler(this.tbOpis_Validating);
                if (_TakJm)
                {
                    // Bound only when the column is part of the select and the SQL, since binding
                    // to a missing column would fail.
                    chJm.DataBindings.Add("Checked", bs, "IloscWJm"); 
                }
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                // Copies the column lengths from the loaded schema, so text typed into the boxes
                // cannot exceed the database field.
                tbSymbol.MaxLength = tslZbior.Columns["Kod"].MaxLength;
                tbOpis.MaxLength = tslZbior.Columns["Nazwa"].MaxLength;
            }
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// conn is created only in OpenData, so it can be null if the form is disposed before
			// loading.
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
            System.Windows.Forms.Label lblAktualizacja;
            System.Windows.Forms.Label lblUzytkownik;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SlownikiWW_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panButtons = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chJm = new System.Windows.Forms.CheckBox();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbOpis = new norneVia.gnTextBoxCtrl();
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            lblSymbol = new System.Windows.Forms.Label();
            lblOpis = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(8, 21);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(37, 17);
            lblSymbol.TabIndex = 2;
            lblSymbol.Text = "Kod:";
            // 
            // lblOpis
            // 
            lblOpis.AutoSize = true;
            lblOpis.Location = new System.Drawing.Point(8, 53);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new System.Drawing.Size(54, 17);
            lblOpis.TabIndex = 3;
            lblOpis.Text = "Nazwa:";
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
            this.panButtons.Location = new System.Drawing.Point(637, 0);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(125, 206);
            this.panButtons.TabIndex = 5;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 48);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 27);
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
            this.btnSave.Location = new System.Drawing.Point(14, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(23, 172);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(87, 17);
            lblAktualizacja.TabIndex = 11;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(290, 172);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(47, 17);
            lblUzytkownik.TabIndex = 13;
            lblUzytkownik.Text = "przez:";
            // 
            // chJm
            // 
            this.chJm.AutoSize = true;
            this.chJm.Location = new System.Drawing.Point(73, 94);
            this.chJm.Name = "chJm";
            this.chJm.Size = new System.Drawing.Size(265, 21);
            this.chJm.TabIndex = 15;
            this.chJm.Text = "Ilość w uzupełniającej jednostce miary";
            this.chJm.UseVisualStyleBackColor = true;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(336, 169);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 23);
            this.tbUzytkownik.TabIndex = 14;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(116, 169);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 23);
            this.tbAktualizacja.TabIndex = 12;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Location = new System.Drawing.Point(73, 50);
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(519, 23);
            this.tbOpis.TabIndex = 4;
            this.tbOpis.Validated += new System.EventHandler(this.tbOpis_Validated);
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(73, 18);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(94, 23);
            this.tbSymbol.TabIndex = 3;
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // F_SlownikiWW_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(762, 206);
            this.Controls.Add(this.chJm);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(lblOpis);
            this.Controls.Add(this.tbOpis);
            this.Controls.Add(lblSymbol);
            this.Controls.Add(this.tbSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SlownikiWW_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dodawanie / edycja segmentu rynku";
            this.Load += new System.EventHandler(this.F_SlownikiWW_Add_Load);
            this.Shown += new System.EventHandler(this.F_SlownikiWW_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SlownikiWW_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Loading happens here rather than in the constructor, so every constructor argument is
        /// already stored when OpenData builds its SQL.
        /// </summary>
        private void F_SlownikiWW_Add_Load(object sender, System.EventArgs e)
		{
            OpenData();
            
		}

        private void btnSave_Click(object sender, System.EventArgs e)
		{

            SaveData();
            
		}

        /// <summary>
        /// The button has CausesValidation off, so it closes the form even while a field holds
        /// invalid text, and its DialogResult is Cancel.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls; the key is looked up in the
        /// shared accelerator table, where Exit closes the form and Save runs SaveData.
        /// </summary>
        private void F_SlownikiWW_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey ak = new AcceleratorKey(e.KeyData);
			Accelerators cmd = Accelerators.Unspecified;
			if(Parametry.accelHash.ContainsKey(ak))
			{
				cmd = (Accelerators)Parametry.accelHash[e.KeyData];
				switch(cmd)
				{
						// Special operations
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Save :
						SaveData();
						break;
				}
				// Any key found in the table is marked handled, including ones whose command has
				// no case here.
				e.Handled = true;
			}
		}

		private void F_SlownikiWW_Add_Shown(object sender, System.EventArgs e)
		{
            // The dictionary name from the caller becomes the window title.
            this.Text = _Nazwa +  "    dodawnie / edycja pozycji";
			// Focus goes to the code box when it can take focus, otherwise to the name box.
			if(tbSymbol.CanFocus)
			{
				tbSymbol.Focus();
			}
			else
			{
				tbOpis.Focus();
			}
            if (_TakJm)
            {
                chJm.Visible = true;
            }
            else
            {
                chJm.Visible = false;
            }
        }

		private void tbOpis_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
			// Trimming means a name of only spaces is rejected like an empty one.
			if(tbOpis.Text.Trim().Length <1)
			{
				errorProv.SetError(tbOpis,"Nazwa musi miećco najmniej 1 znak!!");
				// AutoValidate allows focus to move on, but the cancel still makes
				// ValidateChildren in SaveData return false.
				e.Cancel = true;
			}
		}

		private void tbOpis_Validated(object sender, System.EventArgs e)
		{
			// Clears the error icon once the name passes validation.
			errorProv.SetError(tbOpis,string.Empty);
		}

		private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
			if(tbSymbol.Text.Trim().Length < 1)
			{
				errorProv.SetError(tbSymbol,"Kod musi mieć co najmniej 1 znak!!");
				e.Cancel = true;
			}
            else
            {
                // The duplicate check runs only in add mode. For example, typing "AB" when one row
                // already has that code gives a count of 1 and the error. If CountKod returns null
                // after an SQL error, Convert.ToInt32 gives 0 and the code passes.
                if (Convert.ToInt32(CountKod(tbSymbol.Text)) > 0 && _symbol == string.Empty)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbSymbol, "Taki kod już istnieje");
                }
            }
        }

		private void tbSymbol_Validated(object sender, System.EventArgs e)
		{
			// Clears the error icon once the code passes validation.
			errorProv.SetError(tbSymbol,string.Empty);
		}

        /// <summary>
        /// Uses its own connection, disposed by the using blocks, separate from the adapter's
        /// connection. It returns the scalar COUNT result, or null after showing an SQL error.
        /// </summary>
        private object CountKod(string kod)
        {
            try
            {
                using (SqlConnection c = new SqlConnection(CommonInfo.ConnectionString))
                using (SqlCommand com = new SqlCommand(String.Format("SELECT COUNT(Kod) FROM {0} WHERE Kod=@Kod", _Zbior), c))
                {
                    com.Parameters.Add("@Kod", SqlDbType.NVarChar).Value = kod;
                    c.Open();
                    return com.ExecuteScalar();
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return null;
            }
        }
	}
}
