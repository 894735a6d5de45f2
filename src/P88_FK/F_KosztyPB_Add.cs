/*
 * Dialog that adds or edits one row of fksRozksiegowanie (cost symbol, name, active flag, update
 * stamp and user) through a BindingSource over a DataTable filled by a SqlDataAdapter. The
 * constructor picks add mode when the symbol passed in is empty. On Shown, OpenData loads the row
 * or appends a blank one, and only then are the text boxes and check box bound. SaveData stamps
 * the row and writes it with the adapter. In add mode it then refreshes the owning F_KosztyPB list
 * and opens a fresh blank row; in edit mode it closes with OK. Field validation blocks saving
 * while the symbol or name is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using lanroVio;

using norneVia;

namespace P88_FK
{
	public class F_KosztyPB_Add : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
        private string _Koszt;
        private F_KosztyPB frmKosztyPB;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
		private norneVia.gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.Label lblNazwa;
        private System.Data.SqlClient.SqlDataAdapter da;
        private System.Windows.Forms.Panel panInfoAktualizacja;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Data.DataRowView drv;
        private System.Windows.Forms.CheckBox chbAktualny;
        /// <summary>
        /// Symbol copied into each new row's Koszt; set by SetUID4Clone and after every save, so
        /// the next blank row starts from the last saved symbol.
        /// </summary>
        private string _prevUID = string.Empty;
        /// <summary>
        /// Symbol of the most recently saved row, read back through CurrUID.
        /// </summary>
        private string _kosztZ = string.Empty;
        /// <summary>
        /// True when the form opened with an empty symbol; decides whether a save keeps the form
        /// open and what result Exit returns.
        /// </summary>
        private bool AddKonto;
        private norneVia.gnTextBoxCtrl tbKonto;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Data.DataTable dt = new DataTable();
        private System.Windows.Forms.BindingSource bs = new BindingSource();
		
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


		public F_KosztyPB_Add(F_KosztyPB fKosztyPB, string Koszt)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            _Koszt = Koszt;

            frmKosztyPB = fKosztyPB;

            // The mode is fixed here once: SaveData later clears _Koszt, but AddKonto keeps the
            // value set here.
            if (_Koszt != string.Empty)
                AddKonto = false;
            else
                AddKonto = true; ;
		}
        public string CurrUID
        {
            get { return _kosztZ; }
        }

        public string SetUID4Clone
        {
            set { _prevUID = value; }
        }

        private void OpenData()
		{
			bool bSuccess = false;
			try
			{
                // Loads only the row whose symbol equals the one being edited; in add mode _Koszt
                // is empty and the filter uses the empty string.
                SqlCommand SqlSelectCommand = new SqlCommand(
                   @"select * from fksRozksiegowanie WHERE Koszt=@KosztPoprzedni",
					CommonInfo.Conn);
                SqlSelectCommand.Parameters.Add("@KosztPoprzedni", SqlDbType.NVarChar).Value = (object)_Koszt ?? DBNull.Value;

				da = new SqlDataAdapter(SqlSelectCommand);
				// AddWithKey brings the primary key and column lengths into dt, which lets the
				// Shown handler copy MaxLength into the text boxes.
				da.MissingSchemaAction=MissingSchemaAction.AddWithKey;

                // Used as the adapter's insert command: an upsert that updates name, flag and
                // stamp when the trimmed symbol already exists and inserts a row otherwise.
                SqlCommand cmdUpdate = new SqlCommand(@"If (SELECT count(*) FROM  fksRozksiegowanie  WHERE Koszt = Rtrim(@Koszt)) > 0
                begin
 	                UPDATE  fksRozksiegowanie  SET Nazwa=Rtrim(@Nazwa), Aktualny=@Aktualny, 
                    Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik
	                WHERE  (Koszt = Rtrim(@Koszt))
                end
                else
                begin
	                INSERT INTO  fksRozksiegowanie  (Koszt,  Nazwa, Aktualny, Aktualizacja, Uzytkownik)
	                Values( Rtrim(@Koszt),  Rtrim(@Nazwa),  @Aktualny, @Aktualizacja, @Uzytkownik)
                end",
					da.SelectCommand.Connection);

                // Used as the adapter's update command. Same symbol: plain update. Symbol changed
                // to one that exists: the old row is set inactive if fktRozksiegowanie still
                // refers to it, otherwise it is deleted, and the existing row takes the new
                // values. Symbol changed to a new one: a referenced old row is set inactive and a
                // new row is inserted; otherwise the old row is renamed in place. Example:
                // renaming A1 to B2 while fktRozksiegowanie has A1 rows leaves A1 with Aktualny=0
                // and adds B2.
                SqlCommand cmdInsert = new SqlCommand(
                  @"if @Koszt = @KosztPoprzedni	
                begin
                    UPDATE fksRozksiegowanie SET  Nazwa=@Nazwa, Aktualny=@Aktualny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE Koszt=Rtrim(@Koszt)
                end
                else
                begin
	                If (SELECT count(*) FROM  fksRozksiegowanie  WHERE Koszt = Rtrim(@Koszt)) > 0   
	                begin
                        if (SELECT count(*) FROM fktRozksiegowanie WHERE Koszt=@KosztPoprzedni)>0
                        begin
                            UPDATE fksRozksiegowanie SET Aktualny=0, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Koszt = Rtrim(@KosztPoprzedni)
                        end
                        else
                        begin
		                    DELETE FROM fksRozksiegowanie WHERE Koszt = Rtrim(@KosztPoprzedni)
                        end
		                UPDATE  fksRozksiegowanie  SET  Nazwa=Rtrim(@Nazwa), Aktualny=@Aktualny , Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE  (Koszt = Rtrim(@Koszt))
	                end
	                else
                    begin
                        if (SELECT count(*) FROM fktRozksiegowanie WHERE Koszt=@KosztPoprzedni)>0
                        begin
                            UPDATE fksRozksiegowanie SET Aktualny=0, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Koszt = Rtrim(@KosztPoprzedni)
                            
                            INSERT INTO  fksRozksiegowanie  (Koszt,  Nazwa, Aktualny,Aktualizacja, Uzytkownik)
	                        Values( Rtrim(@Koszt),  Rtrim(@Nazwa), @aktualny, @Aktualizacja, @Uzytkownik)
                        end
                        else
                        begin
		                    UPDATE  fksRozksiegowanie  SET Koszt=Rtrim(@Koszt), Nazwa = Rtrim(@Nazwa), Aktualny =@Aktualny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE  (Koszt = Rtrim(@KosztPoprzedni))
                        end
                    end
                end",
                da.SelectCommand.Connection);



                // Each mapped parameter takes its value from the current version of the matching
                // dt column when the adapter runs the command.
                SqlParameter paramKoszt = cmdUpdate.Parameters.Add("@" + "Koszt", SqlDbType.NVarChar);
                paramKoszt.SourceVersion = DataRowVersion.Current;
                paramKoszt.SourceColumn = "Koszt";
				
                SqlParameter paramNazwa = cmdUpdate.Parameters.Add("@" + "Nazwa", SqlDbType.NVarChar);
                paramNazwa.SourceVersion = DataRowVersion.Current;
                paramNazwa.SourceColumn = "Nazwa";

                SqlParameter paramAktualny = cmdUpdate.Parameters.Add("@" + "Aktualny", SqlDbType.Bit);
                paramAktualny.SourceVersion = DataRowVersion.Current;
                paramAktualny.SourceColumn = "Aktualny";

                SqlParameter paramAktualizacja = cmdUpdate.Parameters.Add("@" + "Aktualizacja", SqlDbType.DateTime);
                paramAktualizacja.SourceVersion = DataRowVersion.Current;
                paramAktualizacja.SourceColumn = "Aktualizacja";
                
                SqlParameter paramUzytkownik = cmdUpdate.Parameters.Add("@" + "Uzytkownik", SqlDbType.NVarChar);
                paramUzytkownik.SourceVersion = DataRowVersion.Current;
                paramUzytkownik.SourceColumn = "Uzytkownik";

                SqlParameter paramI_Koszt = cmdInsert.Parameters.Add("@" + "Koszt", SqlDbType.NVarChar);
                paramI_Koszt.SourceVersion = DataRowVersion.Current;
                paramI_Koszt.SourceColumn = "Koszt";

                SqlParameter paramI_Nazwa = cmdInsert.Parameters.Add("@" + "Nazwa", SqlDbType.NVarChar);
                paramI_Nazwa.SourceVersion = DataRowVersion.Current;
                paramI_Nazwa.SourceColumn = "Nazwa";

                SqlParameter paramI_Aktualny = cmdInsert.Parameters.Add("@" + "Aktualny", SqlDbType.Bit);
                paramI_Aktualny.SourceVersion = DataRowVersion.Current;
                paramI_Aktualny.SourceColumn = "Aktualny";

                SqlParameter paramI_Aktualizacja = cmdInsert.Parameters.Add("@" + "Aktualizacja", SqlDbType.DateTime);
                paramI_Aktualizacja.SourceVersion = DataRowVersion.Current;
                paramI_Aktualizacja.SourceColumn = "Aktualizacja";

                SqlParameter paramI_Uzytkownik = cmdInsert.Parameters.Add("@" + "Uzytkownik", SqlDbType.NVarChar);
                paramI_Uzytkownik.SourceVersion = DataRowVersion.Current;
                paramI_Uzytkownik.SourceColumn = "Uzytkownik";

                // The previous symbol is not mapped to a column; it is fixed to _Koszt as it stood
                // when OpenData ran.
                SqlParameter paramI_KosztPoprzedni = cmdInsert.Parameters.Add("@KosztPoprzedni", SqlDbType.NVarChar);
                paramI_KosztPoprzedni.Value = (object)_Koszt ?? DBNull.Value;


				// Rows added with AddNew go through the upsert, and rows changed in edit mode go
				// through the rename-aware command.
				da.InsertCommand=cmdUpdate;
				da.UpdateCommand=cmdInsert;
				

				da.Fill(dt);

				bSuccess = true;
					
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}

            if (bSuccess)
			{                
				bs.DataSource = dt;

                if (_Koszt == string.Empty)
				{
					// The new row is made current by hand: under Mono AddNew leaves the position on
					// the row saved before, and the next symbol would overwrite that one.
					drv = (DataRowView)bs.AddNew();
					bs.Position = bs.IndexOf(drv);

                    // New rows start active. The symbol is prefilled from _prevUID when it is set,
                    // and the stamp fields are filled for display before the first save.
                    drv["Aktualny"] = 1;

                    if (_prevUID != string.Empty)
                    {
                        drv["Koszt"] = _prevUID;
                    }
                    drv["Aktualizacja"] = System.DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Shown in the controls bound before (under Mono ResetCurrentItem does not
                    // refresh them).
                    bs.ResetBindings(false);
				}
				else
				{
					// Edit mode takes the loaded row and opens an edit on it, so EndEdit in
					// SaveData commits the changes.
					drv = (DataRowView)bs.Current;
					drv.BeginEdit();
					bs.ResetCurrentItem();
				}
			}
		}

		
		private void SaveData()
		{
			// ValidateChildren runs every enabled control's Validating handler. This catches empty
			// fields the user tabbed past, since AutoValidate lets focus leave an invalid field.
			if(this.ValidateChildren(ValidationConstraints.Enabled))
			{
				if(this.Validate())
				{
					try
					{
						// The stamp is refreshed at save time, replacing the values shown when the
						// row was opened.
						drv["Uzytkownik"] = CommonInfo.LoginName;
						drv["Aktualizacja"] = System.DateTime.Now;
                        _prevUID = (string)drv["Koszt"];
                        _kosztZ = (string)drv["Koszt"];
                        // The flag is copied from the check box directly as well as through its
                        // binding.
                        drv["Aktualny"] = chbAktualny.Checked;
                        // EndEdit pushes the bound edits into dt before Update. Update then sends
                        // the added or modified row through the matching command.
                        bs.EndEdit();
                        da.Update(dt);
                               
                        tbKonto.Focus();

                        // The owning form's list is reloaded at the saved symbol and _Koszt is
                        // cleared. OpenData then appends another blank row, which starts with the
                        // just-saved symbol through _prevUID.
                        if (AddKonto)
                        {
                            frmKosztyPB.LoadData((drv["Koszt"] != DBNull.Value) ? (string)drv["Koszt"] : string.Empty);
                            _Koszt = string.Empty;
                            OpenData();
                            tbKonto.Focus();
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }                        
					}
					catch(SqlException exc)
					{	
						// Only SqlException is caught here; the message goes through CommonInfo
						// and the form stays open.
						CommonInfo.SQLErrorHandlerMsg(exc);
					}
				}
			}
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
					"UWaga",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}

		}

		private void Exit()
		{
            // In add mode the Cancel result from the Exit button is replaced with OK, since rows
            // may already have been saved during the session.
            if (AddKonto)
            {
                this.DialogResult = DialogResult.OK;
            }

            this.Close();
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
        System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P88_FK.F_KosztyPB_Add));
			this.label1 = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblNazwa = new System.Windows.Forms.Label();
			this.panInfoAktualizacja = new System.Windows.Forms.Panel();
			this.chbAktualny = new System.Windows.Forms.CheckBox();
			this.tbKonto = new norneVia.gnTextBoxCtrl();
			this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
			this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
			this.tbNazwa = new norneVia.gnTextBoxCtrl();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.panInfoAktualizacja.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(488, 8);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(46, 20);
			lblDataWprowadzenia.TabIndex = 2;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(60, 8);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(102, 20);
			lblWprowadzil.TabIndex = 0;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Symbol";
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(734, 69);
			this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(102, 34);
			this.btnExit.TabIndex = 7;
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
			this.btnSave.Location = new System.Drawing.Point(734, 28);
			this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(102, 34);
			this.btnSave.TabIndex = 6;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// lblNazwa
			// 
			this.lblNazwa.AutoSize = true;
			this.lblNazwa.Location = new System.Drawing.Point(24, 76);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Size = new System.Drawing.Size(57, 20);
			this.lblNazwa.TabIndex = 2;
			this.lblNazwa.Text = "Nazwa";
			// 
			// panInfoAktualizacja
			// 
			this.panInfoAktualizacja.Controls.Add(this.tbAktualizacja);
			this.panInfoAktualizacja.Controls.Add(lblDataWprowadzenia);
			this.panInfoAktualizacja.Controls.Add(this.tbUzytkownik);
			this.panInfoAktualizacja.Controls.Add(lblWprowadzil);
			this.panInfoAktualizacja.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panInfoAktualizacja.Location = new System.Drawing.Point(0, 202);
			this.panInfoAktualizacja.Margin = new System.Windows.Forms.Padding(0);
			this.panInfoAktualizacja.Name = "panInfoAktualizacja";
			this.panInfoAktualizacja.Size = new System.Drawing.Size(852, 38);
			this.panInfoAktualizacja.TabIndex = 5;
			// 
			// chbAktualny
			// 
			this.chbAktualny.AutoSize = true;
			this.chbAktualny.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chbAktualny.Location = new System.Drawing.Point(128, 107);
			this.chbAktualny.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chbAktualny.Name = "chbAktualny";
			this.chbAktualny.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chbAktualny.Size = new System.Drawing.Size(89, 24);
			this.chbAktualny.TabIndex = 4;
			this.chbAktualny.Text = "Aktualny";
			this.chbAktualny.UseVisualStyleBackColor = true;
			// 
			// tbKonto
			// 
			this.tbKonto.AutoSelectText = false;
			this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKonto.Location = new System.Drawing.Point(96, 28);
			this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKonto.Name = "tbKonto";
			this.tbKonto.Size = new System.Drawing.Size(330, 26);
			this.tbKonto.TabIndex = 1;
			this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
			this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Location = new System.Drawing.Point(542, 4);
			this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(256, 26);
			this.tbAktualizacja.TabIndex = 3;
			this.tbAktualizacja.TabStop = false;
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUzytkownik.Location = new System.Drawing.Point(169, 5);
			this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(310, 26);
			this.tbUzytkownik.TabIndex = 1;
			this.tbUzytkownik.TabStop = false;
			// 
			// tbNazwa
			// 
			this.tbNazwa.AutoSelectText = false;
			this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwa.Location = new System.Drawing.Point(96, 73);
			this.tbNazwa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(614, 26);
			this.tbNazwa.TabIndex = 3;
			this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
			this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
			// 
			// F_KosztyPB_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(852, 240);
			this.Controls.Add(this.tbKonto);
			this.Controls.Add(this.chbAktualny);
			this.Controls.Add(this.panInfoAktualizacja);
			this.Controls.Add(this.tbNazwa);
			this.Controls.Add(this.lblNazwa);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_KosztyPB_Add";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ewidencyja pozabilansowa koszów    dodawanie / edycja ";
			this.Load += new System.EventHandler(this.F_KosztyPB_Add_Load);
			this.Shown += new System.EventHandler(this.F_KosztyPB_Add_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyPB_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.panInfoAktualizacja.ResumeLayout(false);
			this.panInfoAktualizacja.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		
		private void F_KosztyPB_Add_Shown(object sender, System.EventArgs e)
		{
			// Data is opened before binding, so the bindings attach to the row that OpenData made
			// current.
			OpenData();

            // Bound with formatting on and OnPropertyChanged, so each keystroke reaches the row; a
            // null column shows as an empty string.
            tbKonto.DataBindings.Add("Text", bs, "Koszt",
				   true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            // The length limit comes from the column schema loaded through AddWithKey.
            tbKonto.MaxLength = dt.Columns["Koszt"].MaxLength;

			tbNazwa.DataBindings.Add("Text", bs, "Nazwa",
				true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            chbAktualny.DataBindings.Add("Checked", bs, "Aktualny",
                 true, DataSourceUpdateMode.OnPropertyChanged);

            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            
            tbKonto.Focus();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			
			Exit();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		

		
		private void F_KosztyPB_Add_Load(object sender, System.EventArgs e)
		{
			
		}

		private void F_KosztyPB_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			e.Handled=false;
			// KeyPreview lets the form see keys first. Any key found in the shared accelerator
			// table is marked handled, even one mapped to neither Exit nor Save.
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			Accelerators retValue = Accelerators.Unspecified;

			if (Parametry.accelHash.ContainsKey(key))
			{
				retValue = (Accelerators)Parametry.accelHash[e.KeyData];
				switch (retValue)
				{
					case Accelerators.Exit:
						Exit();
						break;
					case Accelerators.Save:
						SaveData();
						break;
				}
				e.Handled=true;
			}
		}

		
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            string strText = tbKonto.Text;

            // An empty symbol cancels validation and shows an error mark; the Validated handler
            // clears it once the field passes.
            e.Cancel = strText.Length == 0;
			if(e.Cancel)
			{
				errorProv.SetError(tbKonto,"Symbol kosztu jest wymagany");
			}

		}

        private void tbKonto_Validated(object sender, System.EventArgs e)
		{
            errorProv.SetError(tbKonto,String.Empty);
		}

        
		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The same rule applies to the name, checked through TextLength.
			e.Cancel = tbNazwa.TextLength == 0;
			if(e.Cancel)
			{
                errorProv.SetError(tbNazwa, "Nazwa kosztu jest wymagana");
			}
		}

		private void tbNazwa_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNazwa,String.Empty);
		}
		
	}
}
