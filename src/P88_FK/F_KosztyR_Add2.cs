/*
 * Adds or edits one fktKoszty row that belongs to the list given by the UIDz argument, holding its
 * group, Lp, name and two account lists. On load the group combo is filled from the rows of the
 * UIDg list whose Lp is -1. OpenData then loads the target row into dt through a SqlDataAdapter,
 * or only its schema for a new row, and binds the controls to it through bs. SaveData stamps the
 * user and the date, and the adapter runs INSERT or UPDATE according to the row state. The two
 * account buttons open a search over fktPlanKont and append the chosen account to tbAlgorytm or
 * tbAlgorytm1.
 */
using System;
using lanroVio;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace P88_FK
{
	/// <summary>
	/// Summary description for F_KosztyR_Add2.
	/// </summary>
	public class F_KosztyR_Add2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Current row of bs, set by OpenData (the added row or the loaded one) and written by
		/// SaveData, so SaveData relies on OpenData having bound a row.
		/// </summary>
		private System.Data.DataRowView drv;
		/// <summary>
		/// Key of the edited row. Guid.Empty on entry means add mode, and OpenData then replaces it
		/// with the generated key.
		/// </summary>
		private Guid _UID;
		/// <summary>
		/// Parent list key: the new row's UID_fktKosztyWykaz, the lZest header and the scope of the
		/// next-Lp lookup.
		/// </summary>
		private Guid _UIDz;
		/// <summary>
		/// List whose Lp = -1 rows supply the choices in cbGrupa.
		/// </summary>
		private Guid _UIDg;
		/// <summary>
		/// Year used to filter the account search.
		/// </summary>
		private string _RokObr= CommonInfo.CurrentStringContext2;
        /// <summary>
        /// The constructor overwrites this context default with its JK argument.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		/// <summary>
		/// Built in OpenData and reused by SaveData to write dt back.
		/// </summary>
		private SqlDataAdapter da;
		/// <summary>
		/// Rows selected by UID, plus the added row in add mode.
		/// </summary>
		DataTable dt = new DataTable();
		BindingSource bs = new BindingSource();
        DataTable dtGrupa = new DataTable();


        private System.ComponentModel.IContainer components;
		private norneVia.gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.Label lblNazwa;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private norneVia.gnTextBoxCtrl tbAktualizacja;
		private norneVia.gnTextBoxCtrl tbUzytkownik;
		private norneVia.gnTextBoxCtrl tbLp;
		private System.Windows.Forms.Label LNrPaczki;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Label LJedn;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lZest;
		private System.Windows.Forms.Button btnKonto;
		private norneVia.gnComboBoxCtrlEx cbGrupa;
		private norneVia.gnTextBoxCtrl tbAlgorytm1;
		private System.Windows.Forms.Button button1;
		private norneVia.gnTextBoxCtrl tbAlgorytm;

		public F_KosztyR_Add2(Int16 JK, Guid UIDp, Guid UIDz, Guid UIDg)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_UID = UIDp;
            _UIDg = UIDg;
			_UIDz = UIDz;
			_JK = JK;

        }
		/// <summary>
		/// After OpenData in add mode this holds the generated key, so a caller can find the new
		/// row once the dialog returns OK.
		/// </summary>
		public Guid CurrUID
		{
			get
			{
				return _UID;
			}
		}

        private void SaveData()
		{

			try
			{
				// Overwrites the values set for a new row, so the stored Aktualizacja carries the
				// date without the time.
				drv["Uzytkownik"] = CommonInfo.LoginName;
				drv["Aktualizacja"] = System.DateTime.Now.Date;
				
  				// Commits the pending AddNew or BeginEdit, leaving the row Added or Modified;
  				// da.Update picks insCmd or updCmd from that state.
  				bs.EndEdit();
				da.Update(dt);

				// The form closes with OK only after a successful write; on SqlException it stays
				// open with the edits kept.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch(SqlException ex) 
			{
				CommonInfo.SQLErrorHandlerMsg(ex);
			}

		}

		/// <summary>
		/// Fills the header labels, builds the adapter with hand-written INSERT and UPDATE
		/// commands, loads dt and binds the controls, then prepares either a new row or an edit of
		/// the loaded one.
		/// </summary>
		private void OpenData()
		{

			DataTable dtmp = new DataTable();
			
            CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}",_JK),out dtmp);
			if (dtmp.Rows.Count != 0)
			{
				// Shows "JK - Nazwa", e.g. "3 - " followed by the unit name.
				LJedn.Text = Convert.ToString(_JK) + " - " + (string)dtmp.Rows[0]["Nazwa"];
			}

			dtmp = new DataTable();
			CommonInfo.OpenSQLDataTable(String.Format("SELECT Nr,Nazwa FROM fktKosztyWykaz  WHERE UID='{0}'", _UIDz), out dtmp);
			if (dtmp.Rows.Count != 0)
			{
				lZest.Text = Convert.ToString(dtmp.Rows[0]["Nr"]) + " - " + (string)dtmp.Rows[0]["Nazwa"];
			}

			// For a new row the random key matches nothing, so Fill loads only the schema; the
			// same key then becomes the new row's UID.
			Guid _newUID = Guid.NewGuid();
			if(_UID != Guid.Empty) {
				_newUID = _UID;
			}
			bool btmp = false;
			try
			{
				SqlCommand sqlCmd = new SqlCommand(String.Format("select * from fktKoszty WHERE UID='{0}'",_newUID),CommonInfo.Conn);

				da = new SqlDataAdapter(sqlCmd);
				// AddWithKey also loads key and column MaxLength information, which the text boxes
				// use below.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				SqlCommand insCmd = new SqlCommand(@"INSERT INTO fktKoszty
                                                        (UID,UID_fktKosztyWykaz,Grupa,Lp,Nazwa,Algorytm,Algorytm1,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,@UID_fktKosztyWykaz,@Grupa,@Lp,@Nazwa,@Algorytm,@Algorytm1,@Aktualizacja, @Uzytkownik)",da.SelectCommand.Connection);

				SqlCommand updCmd = new SqlCommand(@"UPDATE fktKoszty
                                                        SET Grupa=@Grupa,Lp=@Lp,Nazwa=@Nazwa,Algorytm=@Algorytm,Algorytm1=@Algorytm1,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);


				// @pole z SourceColumn
				string pole = "UID"; 
				// Each parameter takes its value from the same-named column of the row's Current
				// version, so parameter names must match dt's columns.
				insCmd.Parameters.Add("@"+pole,SqlDbType.UniqueIdentifier);
				insCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@"+pole].SourceColumn = pole;		
				pole = "UID_fktKosztyWykaz"; 
				insCmd.Parameters.Add("@"+pole,SqlDbType.UniqueIdentifier);
				insCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@"+pole].SourceColumn = pole;			

				pole = "Grupa"; 
				insCmd.Parameters.Add("@"+pole,SqlDbType.Int);
				insCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@"+pole].SourceColumn = pole;		
				pole = "Lp"; 
				insCmd.Parameters.Add("@"+pole,SqlDbType.Int);
				insCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@"+pole].SourceColumn = pole;
				pole = "Nazwa"; 
				insCmd.Parameters.Add("@"+pole ,SqlDbType.NVarChar);
				insCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@"+pole].SourceColumn = pole;
				pole = "Algorytm"; 
				insCmd.Parameters.Add("@"+pole ,SqlDbType.NVarChar);
				insCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@"+pole].SourceColumn = pole;
				pole = "Algorytm1"; 
				insCmd.Parameters.Add("@"+pole ,SqlDbType.NVarChar);
				insCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@"+pole].SourceColumn = pole;

				pole = "Aktualizacja"; 
				insCmd.Parameters.Add("@"+pole ,SqlDbType.DateTime);
				insCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@"+pole].SourceColumn = pole;
				pole = "Uzytkownik"; 
				insCmd.Parameters.Add("@"+pole ,SqlDbType.NVarChar);
				insCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				insCmd.Parameters["@"+pole].SourceColumn = pole;

				pole = "UID"; 
				// The UPDATE finds the row by its current UID and never changes
				// UID_fktKosztyWykaz.
				updCmd.Parameters.Add("@"+pole,SqlDbType.UniqueIdentifier);
				updCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@"+pole].SourceColumn = pole;		
				pole = "Grupa"; 
				updCmd.Parameters.Add("@"+pole,SqlDbType.Int);
				updCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@"+pole].SourceColumn = pole;		
				pole = "Lp"; 
				updCmd.Parameters.Add("@"+pole,SqlDbType.Int);
				updCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@"+pole].SourceColumn = pole;
				pole = "Nazwa"; 
				updCmd.Parameters.Add("@"+pole ,SqlDbType.NVarChar);
				updCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@"+pole].SourceColumn = pole;
				pole = "Algorytm"; 
				updCmd.Parameters.Add("@"+pole ,SqlDbType.NVarChar);
				updCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@"+pole].SourceColumn = pole;
				pole = "Algorytm1"; 
				updCmd.Parameters.Add("@"+pole ,SqlDbType.NVarChar);
				updCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@"+pole].SourceColumn = pole;

				pole = "Aktualizacja"; 
				updCmd.Parameters.Add("@"+pole ,SqlDbType.DateTime);
				updCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@"+pole].SourceColumn = pole;
				pole = "Uzytkownik"; 
				updCmd.Parameters.Add("@"+pole ,SqlDbType.NVarChar);
				updCmd.Parameters["@"+pole].SourceVersion = DataRowVersion.Current;
				updCmd.Parameters["@"+pole].SourceColumn = pole;
			
				da.InsertCommand = insCmd;
				da.UpdateCommand = updCmd;
				// Fill runs after both commands are attached. Any exception up to here leaves btmp
				// false, so no bindings or row are set up.
				da.Fill(dt);

				btmp = true;
			}
	
			catch(Exception ex) 
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			if (btmp)
			{
				// OnPropertyChanged pushes each keystroke or selection into the current row at
				// once, so the Text changes made by WyszukajKonto reach dt too.
				bs.DataSource = dt;
				
				// tb <- bs <- dt 
				cbGrupa.DataBindings.Add("SelectedValue", bs, "Grupa", true, DataSourceUpdateMode.OnPropertyChanged);
				tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
				// Caps typing at the column width known from the AddWithKey schema.
				tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
				tbAlgorytm.DataBindings.Add("Text", bs, "Algorytm", true, DataSourceUpdateMode.OnPropertyChanged);
				tbAlgorytm.MaxLength = dt.Columns["Algorytm"].MaxLength;
				tbAlgorytm1.DataBindings.Add("Text", bs, "Algorytm1", true, DataSourceUpdateMode.OnPropertyChanged);
				tbAlgorytm1.MaxLength = dt.Columns["Algorytm1"].MaxLength;
				// Read-only display fields, bound with the default update mode.
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				if(_UID == Guid.Empty)
				{
					_UID = _newUID;
					// Add mode: AddNew appends a row to dt, and the fields below are filled
					// directly on it.
					bs.AddNew();

					drv = (DataRowView) bs.Current;
					
					drv["UID"] = _newUID;
					drv["UID_fktKosztyWykaz"] = _UIDz;

					// Lp defaults to 1. If the list has rows, it becomes the Lp of the row with
					// the highest Grupa plus one; for example, Lp 4 there gives 5.
					drv["Lp"] = 1;

					DataTable tmpdt = new DataTable();
					CommonInfo.OpenSQLDataTable(
						String.Format(@"SELECT Top 1 Lp FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') ORDER BY Grupa DESC ", _UIDz), out tmpdt);
					if(tmpdt.Rows.Count > 0) {
						drv["Lp"] = (Int32)(tmpdt.Rows[0]["Lp"])+1;
					}

					drv["Uzytkownik"] = CommonInfo.LoginName;
					// Full timestamp for display; SaveData later cuts it to the date.
					drv["Aktualizacja"] = System.DateTime.Now;

					// Values written straight to drv do not reach the bound controls until the
					// bindings are reset (under Mono ResetCurrentItem does not refresh them).
					bs.ResetBindings(false);
				}
				else
				{
					drv = (DataRowView) bs.Current;
					// Edit mode: BeginEdit lets SaveData's EndEdit commit all bound changes as one
					// edit.
					drv.BeginEdit();
				}
			}		
		}

		/// <summary>
		/// The group list must be bound before OpenData binds SelectedValue to the row's Grupa, so
		/// the combo can show the stored group.
		/// </summary>
		private void F_KosztyR_Add2_Load(object sender, System.EventArgs e)
		{
            // załadowanie sumaryczności pozycji
            CommonInfo.OpenSQLDataTable(String.Format(
                @"SELECT Grupa,Napis=convert(varchar(5),Grupa)+' - '+Nazwa
                    FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') AND (Lp=-1) ORDER BY Grupa", _UIDg), out dtGrupa);
            cbGrupa.DisplayMember = "Napis";
            cbGrupa.ValueMember = "Grupa";
            cbGrupa.DataSource = dtGrupa;
            // Nothing is preselected until the binding sets the row's value.
            cbGrupa.SelectedItem = null;
            
            // wczytanie danych
            OpenData();
		}

		
		/// <summary>
		/// KeyPreview lets the form see keys first. A key found in Parametry.accelHash is marked
		/// handled; Exit closes the form and Save runs SaveData, like the buttons.
		/// </summary>
		private void F_KosztyR_Add2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
			Accelerators AcceleratorCode = Accelerators.Unspecified;
			if(Parametry.accelHash.ContainsKey(aKey))
			{
				AcceleratorCode = (Accelerators)Parametry.accelHash[e.KeyData];
				switch (AcceleratorCode)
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

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			this.SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
          	this.Close();
		}

		private void tbSymbol_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbLp, String.Empty);
		}

		/// <summary>
		/// An empty Lp cancels validation and shows the error icon, which the Validated handler
		/// clears. Zakończ has CausesValidation off, so it closes without this check.
		/// </summary>
		private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = tbLp.TextLength == 0;
			if(e.Cancel)
			{
				errorProv.SetError(tbLp, "Musi być wypełnione");
				return;
			}
		}

		private void tbNazwa_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNazwa, String.Empty);
		}

		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same rule for Nazwa: empty text cancels validation and sets the error.
			e.Cancel = tbNazwa.TextLength == 0;
			if(e.Cancel)
			{
                errorProv.SetError(tbNazwa, "Musi być wypełnione");
				return;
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
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyR_Add2));
			this.lblNazwa = new System.Windows.Forms.Label();
			this.LNrPaczki = new System.Windows.Forms.Label();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.LJedn = new System.Windows.Forms.Label();
			this.tbNazwa = new norneVia.gnTextBoxCtrl();
			this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
			this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
			this.tbLp = new norneVia.gnTextBoxCtrl();
			this.lZest = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnKonto = new System.Windows.Forms.Button();
			this.cbGrupa = new norneVia.gnComboBoxCtrlEx();
			this.tbAlgorytm = new norneVia.gnTextBoxCtrl();
			this.tbAlgorytm1 = new norneVia.gnTextBoxCtrl();
			this.button1 = new System.Windows.Forms.Button();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(457, 279);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
			lblDataWprowadzenia.TabIndex = 14;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(125, 279);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			lblWprowadzil.TabIndex = 12;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// lblNazwa
			// 
			this.lblNazwa.AutoSize = true;
			this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblNazwa.Location = new System.Drawing.Point(13, 139);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Size = new System.Drawing.Size(50, 17);
			this.lblNazwa.TabIndex = 6;
			this.lblNazwa.Text = "Nazwa";
			// 
			// LNrPaczki
			// 
			this.LNrPaczki.AutoSize = true;
			this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LNrPaczki.Location = new System.Drawing.Point(13, 103);
			this.LNrPaczki.Name = "LNrPaczki";
			this.LNrPaczki.Size = new System.Drawing.Size(24, 17);
			this.LNrPaczki.TabIndex = 4;
			this.LNrPaczki.Text = "Lp";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(759, 44);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 17;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(759, 13);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 16;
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
			this.tbNazwa.Location = new System.Drawing.Point(94, 133);
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(759, 26);
			this.tbNazwa.TabIndex = 7;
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
			this.tbAktualizacja.Location = new System.Drawing.Point(499, 276);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
			this.tbAktualizacja.TabIndex = 15;
			this.tbAktualizacja.TabStop = false;
			//
			// tbUzytkownik
			// 
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUzytkownik.Location = new System.Drawing.Point(205, 276);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			this.tbUzytkownik.TabIndex = 13;
			this.tbUzytkownik.TabStop = false;
			// 
			// tbLp
			// 
			this.tbLp.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbLp.AllowNegativeSign = false;
			this.tbLp.AutoSelectText = true;
			this.tbLp.BackColor = System.Drawing.SystemColors.Window;
			this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
			this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbLp.Location = new System.Drawing.Point(94, 97);
			this.tbLp.Name = "tbLp";
			this.tbLp.Size = new System.Drawing.Size(66, 26);
			this.tbLp.TabIndex = 5;
			this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
			this.tbLp.Validated += new System.EventHandler(this.tbSymbol_Validated);
			// 
			// lZest
			// 
			this.lZest.AutoSize = true;
			this.lZest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lZest.Location = new System.Drawing.Point(12, 34);
			this.lZest.Name = "lZest";
			this.lZest.Size = new System.Drawing.Size(33, 15);
			this.lZest.TabIndex = 1;
			this.lZest.Text = "zest";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(13, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 17);
			this.label1.TabIndex = 2;
			this.label1.Text = "Grupa";
			// 
			// btnKonto
			// 
			this.btnKonto.CausesValidation = false;
			this.btnKonto.FlatAppearance.BorderSize = 0;
			this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
			this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKonto.Location = new System.Drawing.Point(12, 170);
			this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKonto.Name = "btnKonto";
			this.btnKonto.Size = new System.Drawing.Size(100, 28);
			this.btnKonto.TabIndex = 8;
			this.btnKonto.TabStop = false;
			this.btnKonto.Text = "&Konta plus";
			this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKonto.UseVisualStyleBackColor = true;
			this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
			//
			// cbGrupa
			// 
			this.cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbGrupa.DisplayMemberColList = new string[0];
			this.cbGrupa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
			this.cbGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbGrupa.FormattingEnabled = true;
			this.cbGrupa.Location = new System.Drawing.Point(94, 62);
			this.cbGrupa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbGrupa.Name = "cbGrupa";
			this.cbGrupa.Size = new System.Drawing.Size(372, 27);
			this.cbGrupa.TabIndex = 3;
			// 
			// tbAlgorytm
			// 
			this.tbAlgorytm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbAlgorytm.AutoSelectText = false;
			this.tbAlgorytm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAlgorytm.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAlgorytm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbAlgorytm.Location = new System.Drawing.Point(118, 171);
			this.tbAlgorytm.Name = "tbAlgorytm";
			this.tbAlgorytm.Size = new System.Drawing.Size(735, 26);
			this.tbAlgorytm.TabIndex = 9;
			// 
			// tbAlgorytm1
			// 
			this.tbAlgorytm1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbAlgorytm1.AutoSelectText = false;
			this.tbAlgorytm1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAlgorytm1.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAlgorytm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbAlgorytm1.Location = new System.Drawing.Point(118, 203);
			this.tbAlgorytm1.Name = "tbAlgorytm1";
			this.tbAlgorytm1.Size = new System.Drawing.Size(735, 26);
			this.tbAlgorytm1.TabIndex = 11;
			// 
			// button1
			// 
			this.button1.CausesValidation = false;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.Location = new System.Drawing.Point(12, 202);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 28);
			this.button1.TabIndex = 10;
			this.button1.TabStop = false;
			this.button1.Text = "&Konta minus";
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// F_KosztyR_Add2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(880, 318);
			this.Controls.Add(this.tbAlgorytm1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.tbAlgorytm);
			this.Controls.Add(this.cbGrupa);
			this.Controls.Add(this.btnKonto);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lZest);
			this.Controls.Add(this.LJedn);
			this.Controls.Add(this.tbNazwa);
			this.Controls.Add(this.lblNazwa);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(lblDataWprowadzenia);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(lblWprowadzil);
			this.Controls.Add(this.tbLp);
			this.Controls.Add(this.LNrPaczki);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_KosztyR_Add2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Koszty rodzajowe - grupy sumowania    dodawanie / edycja";
			this.Load += new System.EventHandler(this.F_KosztyR_Add2_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyR_Add2_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Konta plus fills Algorytm (code 1); button1, Konta minus, fills Algorytm1 (code 2).
		/// </summary>
		private void btnKonto_Click(object sender, EventArgs e)
		{
			WyszukajKonto(1);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			WyszukajKonto(2);
		}

		/// <summary>
		/// Opens F_SearchForm over the chart of accounts for this JK and year, keyed and filtered
		/// on Konto and Nazwa, and appends the chosen Konto to one of the two account fields.
		/// </summary>
		private void WyszukajKonto(byte Co) {
			F_SearchForm fSearch = new F_SearchForm();
			fSearch.SearchQuery = String.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, _RokObr);

			fSearch.KeyField = "Konto";
			fSearch.KeyFieldVisble = true;

			fSearch.Fields4Filter = new string[] { "Konto", "Nazwa" };
			fSearch.Fields4FilterType = new string[] { "S", "S" };
			fSearch.FieldsNames = new string[] { "Konto", "Nazwa" };
			fSearch.AddOnFields = new string[] { "Wprow" };
			fSearch.AddOnFieldsNames = new string[] { "Wprow" };

			fSearch.DefaultField = "Konto";
			fSearch.ConnectionString = CommonInfo.ConnectionString;

			// Only an OK result with a non-empty key changes a field. The account is appended
			// after a comma; for example, "401" and then "402" gives "401,402".
			if(fSearch.ShowDialog()==DialogResult.OK) {
				if(fSearch.KeyValue!=null) {
					string id = (string)fSearch.KeyValue;
					if(id!=String.Empty) {
						if(Co==1) {
							if(tbAlgorytm.Text.Length==0) { tbAlgorytm.Text = id; } else {tbAlgorytm.Text+=","+id;}
						} else {
							if(tbAlgorytm1.Text.Length==0) { tbAlgorytm1.Text = id; } else {tbAlgorytm1.Text+=","+id;}
						}
					}
				}
			}
		}
	}
}
