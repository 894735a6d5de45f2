/*
 * Adds or edits one row of fktKosztyWykaz that belongs to a given JK value. On load, OpenData
 * shows the JK's name from fksJednKalk. It then fills a DataTable with the row whose UID matches
 * the passed GUID, or a fresh GUID that matches nothing, and gives the adapter parameterized
 * insert and update commands. It binds the text boxes through a BindingSource. A new row gets the
 * next Nr after the highest one for that JK; an existing row is put into edit mode. SaveData
 * stamps the login name and date, sends the change through the adapter and closes with
 * DialogResult.OK; buttons and accelerator keys trigger it.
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
	/// <summary>
	/// Callers pass Guid.Empty to add a row or an existing UID to edit one, and can read CurrUID
	/// afterwards to learn which row was used.
	/// </summary>
	public class F_KosztyR_Add1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Holds the rows returned by the UID select plus the row added in add mode; da.Update
		/// writes its changes back.
		/// </summary>
		private System.Data.DataTable dt = new System.Data.DataTable();
		private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
		/// <summary>
		/// Row being edited; stays null unless OpenData got through its try block, which turns
		/// SaveData into a no-op.
		/// </summary>
		private 	System.Data.DataRowView drv;
		private  string _OkrSpr;
		private  string _RokObr;
		private short _JK;
		/// <summary>
		/// Guid.Empty means add mode; once OpenData adds a row it holds that row's new GUID.
		/// </summary>
		private System.Guid _UID;

		/// <summary>
		/// Created in OpenData; SaveData reaches it only after drv is set, which happens only once
		/// the adapter has been built.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter da;

		private System.ComponentModel.IContainer components;
		private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
		private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label LNrPaczki;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LJedn;

		/// <summary>
		/// No data is read here; OpenData runs from the Load event, so the constructor only records
		/// the JK and the target UID.
		/// </summary>
		public F_KosztyR_Add1(short JK, System.Guid UIDp)
		{ 
			InitializeComponent();
			_UID = UIDp;
            _JK = JK;
		}

		/// <summary>
		/// After an add, returns the GUID given to the new row so the caller can locate it.
		/// </summary>
		public Guid CurrUID
		{
			get { return _UID; }
		}

		/// <summary>
		/// Overwrites user and date on the row, commits the binding edit, and lets the adapter run
		/// INSERT for an added row or UPDATE for a modified one. On SqlException the form stays
		/// open with the edits kept, so the user can try again.
		/// </summary>
		private void SaveData()
		{
			try
			{
				if (drv == null)
					return;
				drv["Uzytkownik"] =  lanroVio.CommonInfo.LoginName;
        		drv["Aktualizacja"] = System.DateTime.Now.Date;

				// Must come before Update so that pending edits from the controls are committed to
				// the row and the adapter sees it as Added or Modified.
				this.bs.EndEdit();
				da.Update(dt);
                
				DialogResult = System.Windows.Forms.DialogResult.OK;                                                
				Close();
			}
			catch (SqlException sqlExc)
			{
				lanroVio.CommonInfo.SQLErrorHandlerMsg(sqlExc);
			}
		}

		private void OpenData()
		{
            //JEDN
            System.Data.DataTable dtT = new System.Data.DataTable();
            // If no row matches this JK, the label keeps its designer text.
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT Nazwa FROM fksJednKalk " +
                                              " WHERE JK=" + _JK,
                                        out dtT);
            if (dtT.Rows.Count > 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dtT.Rows[0]["Nazwa"];
            }

			// A fresh GUID matches no row, so in add mode the select returns an empty table that
			// still carries the schema.
			Guid baseGuid = System.Guid.NewGuid();
			if ( _UID != System.Guid.Empty)
			{
				baseGuid = _UID;
			}

			bool OpenDataOK = false;
			try
			{
				// A simple select that returns a single record
				System.Data.SqlClient.SqlCommand selCMD = new SqlCommand(
					string.Format("select * from fktKosztyWykaz WHERE UID='{0}'", baseGuid),
					lanroVio.CommonInfo.Conn);

				// Create the Data adapter
				da = new SqlDataAdapter(selCMD);
				// AddWithKey also loads key and column length information; the MaxLength read for
				// Nazwa below depends on it.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				System.Data.SqlClient.SqlCommand insCMD = new SqlCommand("INSERT INTO fktKosztyWykaz " +
																		"                                    (UID,Nr,JK,Nazwa,Aktualizacja, Uzytkownik)" +
										                                "                                    VALUES" +
										                                "                                    (@UID,@Nr,@JK, @Nazwa,@Aktualizacja, @Uzytkownik)",
										                                da.SelectCommand.Connection);

				System.Data.SqlClient.SqlCommand updCMD = new SqlCommand("UPDATE fktKosztyWykaz" +
																		 "                                    SET Nr=@Nr,Nazwa=@Nazwa,Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik"+
                                                                         "                                    WHERE UID=@UID",
                                                                         da.SelectCommand.Connection);

				// Each parameter takes its value from the same-named column of the row's current
				// version when the adapter runs the command.
				string SqlPar = "UID";
				insCMD.Parameters.Add(new SqlParameter("@"  + SqlPar, SqlDbType.UniqueIdentifier));
				insCMD.Parameters["@"  + SqlPar ].SourceVersion = DataRowVersion.Current;
				insCMD.Parameters["@"  + SqlPar ].SourceColumn = SqlPar ;

				SqlPar = "Nr";
				insCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.Int));
				insCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				insCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;

				SqlPar = "JK";
				insCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.SmallInt));
				insCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				insCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;
			
				SqlPar = "Nazwa";
				insCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.NVarChar));
				insCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				insCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;

				SqlPar = "Aktualizacja";
				insCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.DateTime));
				insCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				insCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;

				SqlPar = "Uzytkownik";
				insCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.NVarChar));
				insCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				insCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;

				// The update command has no JK parameter, so an edit leaves the row's JK as
				// stored.
				SqlPar = "UID";
				updCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.UniqueIdentifier));
				updCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				updCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;

				SqlPar = "Nr";
				updCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.Int));
				updCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				updCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;

				SqlPar = "Nazwa";
				updCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.NVarChar));
				updCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				updCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;

				SqlPar = "Aktualizacja";
				updCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.DateTime));
				updCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				updCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;

				SqlPar = "Uzytkownik";
				updCMD.Parameters.Add(new SqlParameter("@" + SqlPar, SqlDbType.NVarChar));
				updCMD.Parameters["@" + SqlPar].SourceVersion = DataRowVersion.Current;
				updCMD.Parameters["@" + SqlPar].SourceColumn = SqlPar;

				da.InsertCommand = insCMD;
				da.UpdateCommand = updCMD;

				// Fill the DataTable.
				da.Fill(dt);
				OpenDataOK=true;
			}
			catch (System.Exception Exc)
			{
				// Any failure here leaves OpenDataOK false, so nothing is bound, drv stays null
				// and Save does nothing.
				MessageBox.Show(Exc.Message);
			}

			if (OpenDataOK)
			{
				// bind it to the control
				this.bs.DataSource = dt;
				// OnPropertyChanged writes each keystroke into the row at once rather than when
				// the control loses focus.
				tbSymbol.DataBindings.Add("Text", bs, "Nr", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits typing to the column width taken from the loaded schema.
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				if (_UID == System.Guid.Empty)
				{							
					//New row
					_UID = baseGuid;
					// AddNew appends a row to dt and makes it Current, which is why drv is read
					// right after.
					bs.AddNew();
                    this.drv = (System.Data.DataRowView)this.bs.Current;
					drv["UID"] = baseGuid;
                    drv["JK"] = _JK;
                    // Default used when this JK has no row with Nr above -1.
                    drv["Nr"] = 1;

                    dtT = new System.Data.DataTable();
                    lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Top 1 Nr FROM fktKosztyWykaz " +
                                                                           "WHERE (JK={0}) AND (Nr>-1) " +
                                                                           "ORDER BY Nr DESC ", _JK), out dtT);
                    // Takes the highest non-negative Nr for this JK and adds one; for example,
                    // existing numbers 1, 4 and 7 give 8.
                    if (dtT.Rows.Count > 0)
                    {
                        drv["Nr"] = (int)dtT.Rows[0]["Nr"] + 1;
                    }

                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
					drv["Aktualizacja"] = System.DateTime.Now;
                    // Values were written straight into the row, so the bound controls must be
                    // refreshed to show them (under Mono ResetCurrentItem does not).
                    this.bs.ResetBindings(false);
				}
				else
				{
                    //Edycja
                    this.drv = (System.Data.DataRowView)this.bs.Current;
                    // Opens an edit on the loaded row; SaveData commits it through bs.EndEdit.
                    drv.BeginEdit();		
				}
			}
		}

		private void F_KosztyR_Add1_Load(object sender, System.EventArgs e)
		{
			OpenData();
		}
	
		private void F_KosztyR_Add1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview lets the form see keys before the focused control; any key found in
			// Parametry.accelHash is marked handled, even one that maps to neither Exit nor Save.
			e.Handled=false;
			AcceleratorKey ak = new AcceleratorKey(e.KeyData);
			Accelerators a = Accelerators.Unspecified;
			if(Parametry.accelHash.ContainsKey(ak))
			{
				a=(Accelerators)Parametry.accelHash[e.KeyData];
				switch(a)
				{
					case Accelerators.Exit :
						Close();						
						break;
					case Accelerators.Save:							
						SaveData();
						break;
					default:
						break;
				}
				e.Handled=true; 
			}
		}

		/// <summary>
		/// With AutoValidate set to EnableAllowFocusChange, a failed field check shows its error
		/// but does not keep focus from moving here.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		/// <summary>
		/// btnExit has CausesValidation set to false, so the form closes even with empty fields,
		/// and nothing is written to the database.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the field has passed validation.
            this.errorProv.SetError(this.tbSymbol, string.Empty);
        }

		private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Only emptiness is checked here; the control's digits-only setting limits which
            // characters can be typed.
            e.Cancel = (tbSymbol.TextLength == 0);
			if (e.Cancel)
			{
                this.errorProv.SetError(this.tbSymbol, "Musi być wypełnione");
                return;
			}
		}
		
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNazwa, string.Empty);
        }

		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
             // Same rule as for the number field: empty text cancels validation and shows the
             // error icon.
             e.Cancel = (tbNazwa.TextLength == 0);
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNazwa, "Musi być wypełnione");
                return;
            }
        }
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer-created components, including errorProv.
			if( disposing )
			{
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyR_Add1));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(372, 217);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 7;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(40, 217);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 5;
            lblWprowadzil.Text = "Aktualizował:";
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
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(9, 69);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(54, 17);
            this.LNrPaczki.TabIndex = 1;
            this.LNrPaczki.Text = "Numer ";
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
            // F_KosztyR_Add1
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
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KosztyR_Add1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Koszty rodzajowe - wykaz zestawień   dodawanie / edycja";
            this.Load += new System.EventHandler(this.F_KosztyR_Add1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyR_Add1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
