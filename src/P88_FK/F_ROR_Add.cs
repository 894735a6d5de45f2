/*
 * Dialog for adding or editing one row of the fksWykazROR table, keyed by the ROR value passed to
 * the constructor. On Load, Rozrachunki fills the settlement-type combo with a fixed list.
 * OpenData then selects the matching row, builds the adapter's insert and update commands, and
 * binds the controls to a BindingSource over the result. An empty ROR appends a new row with
 * defaults; otherwise the loaded row is put into edit mode. SaveData stamps user and time, commits
 * the edit, writes it through the adapter and closes with OK, and CurrROR lets the caller read the
 * saved key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using norneVia;
using System.Resources;
using lanroVio;

namespace P88_FK
{
	public class F_ROR_Add : Form
	{
		#region Pola klasowe
        /// <summary>
        /// Row being added or edited, assigned only in OpenData after a successful fill; CurrROR
        /// and SaveData rely on it being set.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Null or empty means add mode; any other value is the ROR key of the row to load and
        /// edit.
        /// </summary>
        private string _ROR;
        /// <summary>
        /// Settlement type given to a new row; only values above zero are used, otherwise OpenData
        /// falls back to 2.
        /// </summary>
        private Int16 _TypRoz;
        /// <summary>
        /// Caption shown in lRozrachunki in edit mode; add mode blanks that label instead.
        /// </summary>
        private string _NazRoz;
        /// <summary>
        /// Filled by da and used as the BindingSource's data; da.Update writes its Added or
        /// Modified rows back.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dtRozrachunki = new DataTable();
        private SqlDataAdapter da;
        private BindingSource bs = new BindingSource();
		private System.ComponentModel.Container components = null;
		private norneVia.gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.Label lblNazwa;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private norneVia.gnTextBoxCtrl tbAktualizacja;
		private norneVia.gnTextBoxCtrl tbUzytkownik;
		private norneVia.gnTextBoxCtrl tbSymbol;
		private System.Windows.Forms.Label lblIDKraju;
		private System.Windows.Forms.CheckBox chbSumowac;
        private ErrorProvider errorProv;
        private Label lRozrachunki;
        private Label lRoz;
        private gnComboBoxCtrl cbRozrachunki;

		#endregion

        /// <summary>
        /// Only stores the arguments; nothing is loaded until the Load event runs Rozrachunki and
        /// OpenData.
        /// </summary>
        public F_ROR_Add(string ROR, Int16 TypRoz, string NazwaRoz)
		{
			InitializeComponent();
            _TypRoz = TypRoz;
            _NazRoz = NazwaRoz;
            _ROR = ROR;
		}
        
		#region Propercje
        /// <summary>
        /// Reads the ROR column of drv, so it is meant to be read after OpenData has run, typically
        /// once the dialog returns OK.
        /// </summary>
        public string CurrROR
        {
            get
            {
                return (string)drv["ROR"];
            }
        }
		#endregion

		#region Metody

        /// <summary>
        /// Rejected input shows a warning and keeps the dialog open, and a SqlException is reported
        /// through CommonInfo while the dialog also stays open. Only a successful Update sets
        /// DialogResult.OK and closes.
        /// </summary>
        private void SaveData()
        {
            // Fires Validating on every enabled child, which runs tbSymbol_Validating's non-empty
            // check.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The stamps are written before EndEdit so they become part of the
                        // committed row values sent by the INSERT or UPDATE.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = System.DateTime.Now;
                        // Commits the pending edit into dt, so the row has Added or Modified state
                        // when Update looks for changes. The adapter then picks InsertCommand or
                        // UpdateCommand per row.
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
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

        /// <summary>
        /// The bindings and add/edit setup run only when the select has filled dt without an
        /// exception. Otherwise the message is shown and the controls stay unbound.
        /// </summary>
        private void OpenData()
        {
            bool otwarciePolaczenia = false;
            try
            {
                string CmdTrans = "select Rozrachunki, ROR, Nazwa,Domyslne, Aktualizacja, Uzytkownik from fksWykazROR WHERE ROR=@SelROR";
                SqlCommand cmdTransCmd = new SqlCommand(CmdTrans, CommonInfo.Conn);
                // A null key is sent as an empty string so the parameter always has a value.
                cmdTransCmd.Parameters.AddWithValue("@SelROR", (object)_ROR ?? string.Empty);
                da = new SqlDataAdapter(cmdTransCmd);

                // AddWithKey loads schema with the data, which fills the column MaxLength values
                // used below to limit tbSymbol and tbNazwa.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Every INSERT parameter reads the row's Current version from the column of the
                // same name, including the Rozrachunki type chosen in add mode.
                SqlCommand cmd = new SqlCommand(@"INSERT INTO fksWykazROR
                                                        (Rozrachunki, ROR, Nazwa,Domyslne, Aktualizacja, Uzytkownik)
                                                        VALUES (@Rozrachunki, @ROR, @Nazwa,@Domyslne, @AKtualizacja, @Uzytkownik)", da.SelectCommand.Connection); ;


                // The UPDATE finds the row by the Current ROR value and leaves Rozrachunki
                // unchanged. This matches edit mode, where tbSymbol is read-only and the type
                // combo is hidden, so ROR cannot move away from the stored key.
                SqlCommand cmdD = new SqlCommand(@"UPDATE fksWykazROR
                                                        SET  Nazwa=@Nazwa, Domyslne=@Domyslne, Aktualizacja=@AKtualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ROR=@ROR", da.SelectCommand.Connection); ;

                // Each block below repeats one pattern: add a typed parameter named after the
                // column, then map it to that column's Current value.
                string column = "Rozrachunki";
                cmd.Parameters.Add(new SqlParameter("@" + column, SqlDbType.SmallInt));
                cmd.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + column].SourceColumn = column;

                column = "ROR";
                cmd.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmd.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + column].SourceColumn = column;

                column = "Nazwa";
                cmd.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmd.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + column].SourceColumn = column;

                column = "Domyslne";
                cmd.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                cmd.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + column].SourceColumn = column;

                column = "Aktualizacja";
                cmd.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                cmd.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + column].SourceColumn = column;



                column = "Uzytkownik";
                cmd.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmd.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmd.Parameters["@" + column].SourceColumn = column;

                column = "ROR";
                cmdD.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdD.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdD.Parameters["@" + column].SourceColumn = column;

                column = "Nazwa";
                cmdD.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdD.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdD.Parameters["@" + column].SourceColumn = column;

                column = "Domyslne";
                cmdD.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                cmdD.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdD.Parameters["@" + column].SourceColumn = column;

                column = "Aktualizacja";
                cmdD.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                cmdD.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdD.Parameters["@" + column].SourceColumn = column;

                column = "Uzytkownik";
                cmdD.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                cmdD.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                cmdD.Parameters["@" + column].SourceColumn = column;


                da.InsertCommand = cmd;
                da.UpdateCommand = cmdD;

                // Fill opens and closes the connection itself if it is closed. The flag is set
                // only when Fill returns without throwing.
                da.Fill(dt);
                otwarciePolaczenia = true;

            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (otwarciePolaczenia)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes each change into the row at once rather than waiting
                // for the control to validate.
                cbRozrachunki.DataBindings.Add("SelectedValue", bs, "Rozrachunki", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.DataBindings.Add("Text", bs, "ROR", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["ROR"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                chbSumowac.DataBindings.Add("Checked", bs, "Domyslne", true, DataSourceUpdateMode.OnPropertyChanged, null);
                // These two bindings use default update mode; the boxes are read-only and only
                // display the stamps that the code writes.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                lRozrachunki.Text = _NazRoz;

                // Add mode: the type combo is shown so the user can pick the settlement type for
                // the new row.
                if (string.IsNullOrEmpty(_ROR))
                {
                    lRozrachunki.Text = "";
                    lRoz.Visible = true;
                    cbRozrachunki.Visible = true;
                    // AddNew appends a row to dt and makes it current, so drv refers to the new
                    // row.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    // Example: _TypRoz 5 stores 5; 0 or a negative value stores 2, the
                    // "Rozrachunki z odbiorcami" entry in the combo list.
                    if (_TypRoz > 0)
                    {
                        drv["Rozrachunki"] = _TypRoz;
                    }
                    else
                    {
                        drv["Rozrachunki"] = 2;
                    }
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    // The bound controls are refreshed to show the defaults that were written
                    // directly into drv (under Mono ResetCurrentItem does not refresh them).
                    bs.ResetBindings(false);
                }
                else
                {
                    // Edit mode: the symbol is locked and the type combo hidden, because the
                    // UPDATE is keyed on ROR and does not write Rozrachunki.
                    lRozrachunki.Text = _NazRoz;
                    tbSymbol.ReadOnly = true;
                    lRoz.Visible = false;
                    cbRozrachunki.Visible = false;
                    drv = (DataRowView)bs.Current;
                    // Opens an edit on the loaded row, which SaveData's EndEdit later commits.
                    drv.BeginEdit();
                }
            }
        }
        /// <summary>
        /// Builds an in-memory list of eight settlement types with IDs 1 to 8. The Int16 ID column
        /// is the combo's ValueMember, so its values are matched against the row's Rozrachunki
        /// column through SelectedValue.
        /// </summary>
        private void Rozrachunki()
        {
            dtRozrachunki = new DataTable();
            DataColumn dc = new DataColumn("ID", typeof(Int16));
            dtRozrachunki.Columns.Add(dc);
            dc = new DataColumn("Nazwa", typeof(string));
            dtRozrachunki.Columns.Add(dc);
            DataRow drCBox = dtRozrachunki.NewRow();
            drCBox[0] = 1;
            drCBox[1] = "Środki pieniężne w drodze";
            dtRozrachunki.Rows.Add(drCBox);
            drCBox = dtRozrachunki.NewRow();
            drCBox[0] = 2;
            drCBox[1] = "Rozrachunki z odbiorcami";
            dtRozrachunki.Rows.Add(drCBox);
            drCBox = dtRozrachunki.NewRow();
            drCBox[0] = 3;
            drCBox[1] = "Rozrachunki z dostawcami";
            dtRozrachunki.Rows.Add(drCBox);
            drCBox = dtRozrachunki.NewRow();
            drCBox[0] = 4;
            drCBox[1] = "Zaliczki otrzymane na poczet dostaw, robót i usług";
            dtRozrachunki.Rows.Add(drCBox);
            drCBox = dtRozrachunki.NewRow();
            drCBox[0] = 5;
            drCBox[1] = "Rozrachunki z pracownikami";
            dtRozrachunki.Rows.Add(drCBox);
            drCBox = dtRozrachunki.NewRow();
            drCBox[0] = 6;
            drCBox[1] = "Rozliczenie zakupu";
            dtRozrachunki.Rows.Add(drCBox);
            drCBox = dtRozrachunki.NewRow();
            drCBox[0] = 7;
            drCBox[1] = "Rozrachunki z urzędami i instytucjami";
            dtRozrachunki.Rows.Add(drCBox);
            drCBox = dtRozrachunki.NewRow();
            drCBox[0] = 8;
            drCBox[1] = "Pozostałe";
            dtRozrachunki.Rows.Add(drCBox);
            cbRozrachunki.DisplayMember = "Nazwa";
            cbRozrachunki.ValueMember = "ID";
            cbRozrachunki.DataSource = dtRozrachunki;
            

        }


		#endregion

		#region Zdarzenia
		/// <summary>
		/// The combo list must be filled first, so that the SelectedValue binding made in OpenData
		/// can match the row's value against existing items.
		/// </summary>
		private void F_GrupyVAT_Add_Load(object sender, System.EventArgs e)
		{
            Rozrachunki();
            OpenData();
		}		

		/// <summary>
		/// The form sees keys first because KeyPreview is on. Any key found in Parametry.accelHash
		/// is marked handled, even if it maps to neither Exit nor Save.
		/// </summary>
		private void F_GrupyVAT_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;

			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			Accelerators accel = Accelerators.Unspecified;

			if(Parametry.accelHash.ContainsKey(key) == true)
			{
				accel = (Accelerators)Parametry.accelHash[e.KeyData];

				switch(accel)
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
		#endregion

		#region Obsluga przyciskow

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();		
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#endregion
        
		#region Obsluga walidacji
        
		/// <summary>
		/// An empty symbol cancels validation and shows an error icon beside the field. With
		/// AutoValidate set to EnableAllowFocusChange the user can still leave the field, but
		/// ValidateChildren in SaveData then fails.
		/// </summary>
		private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = (tbSymbol.Text.Length == 0);
			
			if(e.Cancel)
			{
				errorProv.SetError(tbSymbol, "Symbol ROR jest polem wymaganym");
			}
		}
	
		/// <summary>
		/// Runs only after validation succeeds, so it clears any error left from an earlier empty
		/// entry.
		/// </summary>
		private void tbSymbol_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbSymbol, string.Empty);		
		}
		#endregion

        /// <summary>
        /// In edit mode focus goes straight to the name, since the symbol box is read-only there.
        /// Any exception from Focus is ignored.
        /// </summary>
        private void F_ROR_Add_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_ROR))
            {
                try
                {
                    tbNazwa.Focus();
                }
                catch { }
                
            }
        }
        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components such as errorProv are released only when disposing explicitly,
			// not from a finalizer.
			if( disposing )
			{
				if(components != null)	components.Dispose();			
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ROR_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.chbSumowac = new System.Windows.Forms.CheckBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lRozrachunki = new System.Windows.Forms.Label();
            this.lRoz = new System.Windows.Forms.Label();
            this.cbRozrachunki = new norneVia.gnComboBoxCtrl();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(344, 241);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 10;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(12, 241);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 8;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(9, 162);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 5;
            this.lblNazwa.Text = "Nazwa";
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new System.Drawing.Point(9, 131);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(34, 15);
            this.lblIDKraju.TabIndex = 3;
            this.lblIDKraju.Text = "ROR";
            // 
            // chbSumowac
            // 
            this.chbSumowac.AutoSize = true;
            this.chbSumowac.Location = new System.Drawing.Point(122, 186);
            this.chbSumowac.Name = "chbSumowac";
            this.chbSumowac.Size = new System.Drawing.Size(81, 19);
            this.chbSumowac.TabIndex = 7;
            this.chbSumowac.Text = "Domyślne";
            this.chbSumowac.UseVisualStyleBackColor = true;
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
            this.btnExit.Location = new System.Drawing.Point(573, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 13;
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
            this.btnSave.Location = new System.Drawing.Point(573, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lRozrachunki
            // 
            this.lRozrachunki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRozrachunki.Location = new System.Drawing.Point(14, 57);
            this.lRozrachunki.Name = "lRozrachunki";
            this.lRozrachunki.Size = new System.Drawing.Size(553, 32);
            this.lRozrachunki.TabIndex = 0;
            this.lRozrachunki.Text = "label1";
            // 
            // lRoz
            // 
            this.lRoz.AutoSize = true;
            this.lRoz.Location = new System.Drawing.Point(10, 95);
            this.lRoz.Name = "lRoz";
            this.lRoz.Size = new System.Drawing.Size(106, 15);
            this.lRoz.TabIndex = 1;
            this.lRoz.Text = "Typ rozrachunków";
            // 
            // cbRozrachunki
            // 
            this.cbRozrachunki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRozrachunki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRozrachunki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRozrachunki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRozrachunki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRozrachunki.FormattingEnabled = true;
            this.cbRozrachunki.Location = new System.Drawing.Point(122, 92);
            this.cbRozrachunki.Name = "cbRozrachunki";
            this.cbRozrachunki.Size = new System.Drawing.Size(420, 23);
            this.cbRozrachunki.TabIndex = 2;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(122, 159);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(527, 21);
            this.tbNazwa.TabIndex = 6;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(386, 238);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 11;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(92, 238);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 9;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbSymbol
            // 
            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = true;
            this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(122, 128);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(58, 21);
            this.tbSymbol.TabIndex = 4;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // F_ROR_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(694, 272);
            this.Controls.Add(this.lRoz);
            this.Controls.Add(this.cbRozrachunki);
            this.Controls.Add(this.lRozrachunki);
            this.Controls.Add(this.chbSumowac);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblIDKraju);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ROR_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozrachunki  dodawanie / edycja";
            this.Load += new System.EventHandler(this.F_GrupyVAT_Add_Load);
            this.Shown += new System.EventHandler(this.F_ROR_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_GrupyVAT_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		
    }
}
