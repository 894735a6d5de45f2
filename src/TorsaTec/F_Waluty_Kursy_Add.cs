/*
 * Edits one row of tslKursyWalut, a currency exchange rate, in a modal dialog: the row is new when
 * the ID is -1, otherwise it is loaded by ID. On Load, OpenDictionaries fills the currency combo
 * and then OpenData builds an adapter with hand-written insert and update commands, fills dt and
 * binds the controls to it through bs. The bound row's view is kept in drv, which SaveData,
 * UstawWalute and the Curr* properties all use. SaveData validates, stamps year, user and time,
 * writes through the same adapter and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using lanroVio;
using norneVia;

namespace TorsaTec
{
	public class F_Waluty_Kursy_Add : System.Windows.Forms.Form
	{
		private norneVia.gnComboBoxCtrlEx cbSymbol;
		private System.Windows.Forms.Label label1;
		private norneVia.gnTextBoxCtrl tbKurs;
		private norneVia.gnTextBoxCtrl tbPrzelicznik;
		private System.Windows.Forms.Label lblPrzelicznik;
		private System.Windows.Forms.Label lblDataTabeli;
		private norneVia.gnDateTimePicker dtpDataTabeli;
		private System.Windows.Forms.Label lblNrTabeli;
		private norneVia.gnTextBoxCtrl tbNrTabeli;
		private norneVia.gnTextBoxCtrl tbAktualizacja;
		private norneVia.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Button btnSymbolWaluty;
        private CheckBox chWsk;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Put into Dzien when a new row is created.
		/// </summary>
		private System.DateTime _defDate;
		/// <summary>
		/// Set only by UstawWalute; OpenData copies it into a new row unless it equals
		/// string.Empty.
		/// </summary>
		private string defCurrency;
		/// <summary>
		/// Holds what the ID query returns; bs is bound to it and da.Update writes it back.
		/// </summary>
		private DataTable dt = new DataTable();
		private DataTable dtWaluta = new DataTable();
		private BindingSource bs = new BindingSource();
		/// <summary>
		/// View of the row being edited; it stays null until OpenData has bound the data.
		/// </summary>
		private DataRowView drv;
		private int _ID;
		/// <summary>
		/// Built in OpenData and reused by SaveData, so both commands share the select command's
		/// connection.
		/// </summary>
		private SqlDataAdapter da;

		public F_Waluty_Kursy_Add(int ID, DateTime defDate)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_ID = ID;
			_defDate = defDate;
		}

		
		/// <summary>
		/// Reads the ID from drv; after an insert it holds the server-generated ID, because the
		/// insert command's trailing SELECT is mapped back into the row.
		/// </summary>
		public int CurrID
		{
			get 
			{
				return Convert.ToInt32(drv["ID"]);
			}
		}

		public System.DateTime CurrDataTabeli
		{
			get
			{
				return Convert.ToDateTime(drv["Dzien"]);
			}
		}

		public string CurrSymbWal
		{
			get
			{
				return Convert.ToString(drv["IDWaluty"]);
			}
		}

		/// <summary>
		/// Before Load this only stores the symbol for OpenData; once drv exists it also writes the
		/// symbol into the row and refreshes the bound controls.
		/// </summary>
		public void UstawWalute(string waluta) 
		{
			defCurrency = waluta;
			if( drv != null) 
			{
				drv["IDwaluty"]=waluta;
				bs.ResetBindings(false);
			}
				
		}

		#region Sp_zewn.
		/// <summary>
		/// Rebuilds the dictionary table on each call; the combo stores and shows IDWaluty, the
		/// same column cbSymbol is bound to, and its drop-down lists the symbol with its name.
		/// </summary>
		private void OpenDictionaries()
		{
			dtWaluta = new DataTable();
			CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Nazwa FROM tslWaluta ORDER BY IDWaluty", out dtWaluta);
			
			cbSymbol.ValueMember = "IDWaluty";
			cbSymbol.DisplayMember = "IDWaluty";
			cbSymbol.DisplayMemberColList = new string[] {"IDWaluty","Nazwa"};
			cbSymbol.DataSource= dtWaluta;
		}


		#endregion

		#region Function Declarations

		/// <summary>
		/// Runs the Validating handlers of all enabled children first; on failure it shows a
		/// warning and nothing is written. If Validate() fails, nothing is shown or saved.
		/// </summary>
		private void SaveData()
		{
			if (ValidateChildren(ValidationConstraints.Enabled)) 
			{
				if (Validate()) 
				{
					try 
					{
						// Rok is derived from the picked date, e.g. 01-03-2021 gives 2021.
						drv["Rok"]=((System.DateTime)dtpDataTabeli.Value).Year;
						drv["Uzytkownik"]=CommonInfo.LoginName;
						drv["Aktualizacja"]=DateTime.Now;

						// Commits the pending edit first, so that da.Update sees the row as Added
						// (running InsertCommand) or Modified (running UpdateCommand).
						bs.EndEdit();
						da.Update(dt);
						DialogResult = System.Windows.Forms.DialogResult.OK;
						Close();
					}
					catch(SqlException e)
					{
						// On a SQL error the dialog stays open with the user's edits still in the
						// row.
						CommonInfo.SQLErrorHandlerMsg(e);
					}

				}
			} else 
			{
				System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Loads the row, wires the adapter's commands and binds every control; if any step up to
		/// Fill throws, a message is shown and no bindings are made.
		/// </summary>
		private void OpenData()
		{
			bool okRet = false;

			try 
			{
				SqlCommand cmd = new SqlCommand("select * from tslKursyWalut WHERE ID=@ID", CommonInfo.Conn);
				cmd.Parameters.AddWithValue("@ID", _ID);
				da = new SqlDataAdapter(cmd);
				// AddWithKey also brings key and column-length schema; the NrTabeli length used
				// below comes from it.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				// The SELECT after the INSERT returns the freshly inserted row, so its identity ID
				// and stored values flow back into dt.
				SqlCommand insertCmd= new SqlCommand(@"insert into tslKursyWalut 
                                                        (IDWaluty, Kurs, Przelicznik, NrTabeli, Dzien, Rok, Wsk, Aktualizacja, Uzytkownik)
                                                        VALUES (@IDWaluty, @Kurs, @Przelicznik, @NrTabeli, @Dzien, @Rok, @Wsk, @Aktualizacja, @Uzytkownik)
                                                        SELECT * FROM tslKursyWalut WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection);
                SqlCommand updateCmd = new SqlCommand(@"UPDATE tslKursyWalut 
                                                        SET IDWaluty=@IDWaluty, Kurs=@Kurs, Przelicznik=@Przelicznik, NrTabeli=@NrTabeli, Dzien=@Dzien, 
                                                        Rok=@Rok, Wsk=@Wsk, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);
                // The prefix is set to "@" once for the insert parameters and reused unchanged for
                // the update parameters.
                string prefix = "";
                string colName = "";
                #region Parametry InsertCommand
                colName = "IDWaluty";
                prefix = "@";
				// Each parameter takes the row's Current value from the column of the same name.
				insertCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Kurs";
                insertCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.Money) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Przelicznik";
                insertCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.Money) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "NrTabeli";
                insertCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.VarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Dzien";
                insertCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Wsk";
                insertCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.Bit) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Rok";
                insertCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Aktualizacja";
                insertCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Uzytkownik";
                insertCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                #endregion

                #region Parametry UpdateCommand
                colName = "ID";
                // ID uses the Original version so the WHERE clause matches the row as it was
                // loaded.
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.Int) { SourceVersion = DataRowVersion.Original, SourceColumn = "ID" });
                colName = "IDWaluty";
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Kurs";
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.Money) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Przelicznik";
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.Money) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "NrTabeli";
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.VarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Dzien";
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Wsk";
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.Bit) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Rok";
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.Int) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Aktualizacja";
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.DateTime) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                colName = "Uzytkownik";
                updateCmd.Parameters.Add(new SqlParameter(prefix + colName, SqlDbType.NVarChar) { SourceVersion = DataRowVersion.Current, SourceColumn = colName });
                #endregion

                da.InsertCommand = insertCmd;
                da.UpdateCommand = updateCmd;
                da.Fill(dt);
				okRet = true;
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}

			if (okRet) 
			{
				bs.DataSource = dt;
				// OnPropertyChanged pushes each change into the row at once instead of waiting for
				// validation.
				cbSymbol.DataBindings.Add("SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged);
				// Kurs is shown with four decimals and Przelicznik with two.
				tbKurs.DataBindings.Add("Text", bs, "Kurs", true, DataSourceUpdateMode.OnPropertyChanged,null,"N4");
				tbPrzelicznik.DataBindings.Add("Text", bs, "Przelicznik", true, DataSourceUpdateMode.OnPropertyChanged,null,"N2");
				dtpDataTabeli.DataBindings.Add("Value", bs, "Dzien", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNrTabeli.DataBindings.Add("Text", bs, "NrTabeli", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNrTabeli.MaxLength=dt.Columns["NrTabeli"].MaxLength;
                chWsk.DataBindings.Add("Checked", bs, "Wsk");

                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				// -1 marks a new record: a row is added and given defaults instead of being
				// edited.
				if (_ID == -1)
				{
					bs.AddNew();
					drv = (DataRowView)bs.Current;
					
					if (defCurrency != string.Empty) 
					{
						drv["IDWaluty"] = defCurrency;
					}
					
					drv["Dzien"] = _defDate;
					// The multiplier defaults to 1.
					drv["Przelicznik"] = (decimal)1.0 ;
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
                    // Wsk starts unchecked.
                    drv["Wsk"] = 0;
					// Shown in the controls by ResetBindings (under Mono ResetCurrentItem does
					// not refresh them).
					bs.ResetBindings(false);
				}
				else
				{
					drv = (DataRowView)bs.Current;					
					// Keeps the changes pending until bs.EndEdit in SaveData commits them.
					drv.BeginEdit();
				}

			}			
		}
		#endregion 

		/// <summary>
		/// Fills the dictionary before OpenData, so the combo has items when its SelectedValue is
		/// bound.
		/// </summary>
		private void F_Waluty_Kursy_Add_Load(object sender, System.EventArgs e)
		{
			OpenDictionaries();
			OpenData();

		}

		/// <summary>
		/// KeyPreview lets the form see keys first; only keys found in the accelerator table are
		/// marked handled, Exit closing the form and Save running SaveData.
		/// </summary>
		private void F_Waluty_Kursy_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			lanroVio.Accelerators accelerator = Accelerators.Unspecified;

			if(Parametry.accelHash.ContainsKey(key))
			{
				accelerator = (Accelerators)Parametry.accelHash[e.KeyData];

				switch(accelerator)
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

		private void btnSave_Click(object sender, System.EventArgs e)
		{
            SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
            Close();
		}

		private void tbNrTabeli_Validating(object sender, CancelEventArgs e)
		{
			// An empty table number cancels validation and shows the error; the Validated handler
			// clears it once the field passes. AutoValidate EnableAllowFocusChange still lets
			// focus move away.
			e.Cancel= tbNrTabeli.Text.Length==0;
			if (e.Cancel) 
			{
				errorProv.SetError(tbNrTabeli, "Numer tabeli nie może być pusty, wpisz np. 234/A/NPB/2016");
			}
		}

		private void tbNrTabeli_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNrTabeli, String.Empty);
		}

		private void tbKurs_Validating(object sender, CancelEventArgs e)
		{
			// Rejects zero or below, e.g. "0.0000" fails and "4.1234" passes.
			e.Cancel = tbKurs.TextAsDecimal() <= 0 ;
			if(e.Cancel) 
			{
				errorProv.SetError(tbKurs,"Kurs musi przyjąć wartość większą od zera");
			}
		}

		private void tbKurs_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbKurs, String.Empty);
		}

		private void tbPrzelicznik_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = tbPrzelicznik.TextAsDecimal() <= 0 ;
			if(e.Cancel) 
			{
				errorProv.SetError(tbPrzelicznik,"Przelicznik musi przyjąć wartość większą od zera, najcześciej 1");
			}
		}

		private void tbPrzelicznik_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbPrzelicznik, String.Empty);
		}

		private void cbSymbol_Validating(object sender, CancelEventArgs e)
		{
			// SelectedItem is null when the typed text matches no listed symbol.
			e.Cancel = cbSymbol.SelectedItem== null;
			if(e.Cancel) 
			{
				errorProv.SetError(cbSymbol,"Nie wybrano żadnej waluty");
			}
		}

		private void cbSymbol_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(cbSymbol, String.Empty);
		}

		private void cbSymbol_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Upper-cases typed letters so they match the symbols as listed.
			if (Char.IsLetter(e.KeyChar)) e.KeyChar=Char.ToUpper(e.KeyChar);
		}

		/// <summary>
		/// Adds a new currency in a separate dialog; the dictionary is reloaded before the new
		/// symbol is written into the row, so the combo can select it.
		/// </summary>
		private void btnSymbolWaluty_Click(object sender, EventArgs e)
		{
			using (F_Waluty_Add dlg = new F_Waluty_Add(String.Empty)) 
			{
				if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{	
					OpenDictionaries();
					drv["IDWaluty"] = dlg.CurrID;
					bs.ResetBindings(false);
					cbSymbol.Focus();
				}
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container, and with it the error provider, only when called
			// from Dispose().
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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Waluty_Kursy_Add));
            this.label1 = new System.Windows.Forms.Label();
            this.lblPrzelicznik = new System.Windows.Forms.Label();
            this.lblDataTabeli = new System.Windows.Forms.Label();
            this.lblNrTabeli = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnSymbolWaluty = new System.Windows.Forms.Button();
            this.chWsk = new System.Windows.Forms.CheckBox();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbNrTabeli = new norneVia.gnTextBoxCtrl();
            this.dtpDataTabeli = new norneVia.gnDateTimePicker();
            this.tbPrzelicznik = new norneVia.gnTextBoxCtrl();
            this.tbKurs = new norneVia.gnTextBoxCtrl();
            this.cbSymbol = new norneVia.gnComboBoxCtrlEx();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(355, 213);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(23, 213);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 11;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Kurs";
            // 
            // lblPrzelicznik
            // 
            this.lblPrzelicznik.AutoSize = true;
            this.lblPrzelicznik.Location = new System.Drawing.Point(12, 74);
            this.lblPrzelicznik.Name = "lblPrzelicznik";
            this.lblPrzelicznik.Size = new System.Drawing.Size(66, 15);
            this.lblPrzelicznik.TabIndex = 4;
            this.lblPrzelicznik.Text = "Przelicznik";
            // 
            // lblDataTabeli
            // 
            this.lblDataTabeli.AutoSize = true;
            this.lblDataTabeli.Location = new System.Drawing.Point(12, 103);
            this.lblDataTabeli.Name = "lblDataTabeli";
            this.lblDataTabeli.Size = new System.Drawing.Size(66, 15);
            this.lblDataTabeli.TabIndex = 6;
            this.lblDataTabeli.Text = "Data tabeli";
            // 
            // lblNrTabeli
            // 
            this.lblNrTabeli.AutoSize = true;
            this.lblNrTabeli.Location = new System.Drawing.Point(12, 131);
            this.lblNrTabeli.Name = "lblNrTabeli";
            this.lblNrTabeli.Size = new System.Drawing.Size(78, 15);
            this.lblNrTabeli.TabIndex = 8;
            this.lblNrTabeli.Text = "Numer tabeli";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(503, 69);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 16;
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
            this.btnSave.Location = new System.Drawing.Point(503, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnSymbolWaluty
            // 
            this.btnSymbolWaluty.FlatAppearance.BorderSize = 0;
            this.btnSymbolWaluty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSymbolWaluty.Image = ((System.Drawing.Image)(resources.GetObject("btnSymbolWaluty.Image")));
            this.btnSymbolWaluty.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSymbolWaluty.Location = new System.Drawing.Point(7, 15);
            this.btnSymbolWaluty.Name = "btnSymbolWaluty";
            this.btnSymbolWaluty.Size = new System.Drawing.Size(122, 23);
            this.btnSymbolWaluty.TabIndex = 0;
            this.btnSymbolWaluty.Text = "&Symbol waluty";
            this.btnSymbolWaluty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSymbolWaluty.UseVisualStyleBackColor = true;
            this.btnSymbolWaluty.Click += new System.EventHandler(this.btnSymbolWaluty_Click);
            // 
            // chWsk
            // 
            this.chWsk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chWsk.AutoSize = true;
            this.chWsk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chWsk.Location = new System.Drawing.Point(135, 152);
            this.chWsk.Name = "chWsk";
            this.chWsk.Size = new System.Drawing.Size(200, 19);
            this.chWsk.TabIndex = 10;
            this.chWsk.Text = "Do rozliczania różnic kursowych";
            this.chWsk.UseVisualStyleBackColor = true;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(397, 210);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 14;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(103, 210);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 12;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbNrTabeli
            // 
            this.tbNrTabeli.AutoSelectText = false;
            this.tbNrTabeli.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNrTabeli.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrTabeli.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrTabeli.Location = new System.Drawing.Point(135, 125);
            this.tbNrTabeli.Name = "tbNrTabeli";
            this.tbNrTabeli.Size = new System.Drawing.Size(199, 21);
            this.tbNrTabeli.TabIndex = 9;
            this.tbNrTabeli.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrTabeli_Validating);
            this.tbNrTabeli.Validated += new System.EventHandler(this.tbNrTabeli_Validated);
            // 
            // dtpDataTabeli
            // 
            this.dtpDataTabeli.AllowNull = false;
            this.dtpDataTabeli.CustomFormat = "dd-MM-yyyy";
            this.dtpDataTabeli.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataTabeli.Location = new System.Drawing.Point(135, 98);
            this.dtpDataTabeli.Name = "dtpDataTabeli";
            this.dtpDataTabeli.ShowWeekNumbers = false;
            this.dtpDataTabeli.Size = new System.Drawing.Size(106, 21);
            this.dtpDataTabeli.TabIndex = 7;
            this.dtpDataTabeli.Value = new System.DateTime(2021, 3, 1, 0, 0, 0, 0);
            // 
            // tbPrzelicznik
            // 
            this.tbPrzelicznik.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPrzelicznik.AllowNegativeSign = false;
            this.tbPrzelicznik.AutoSelectText = false;
            this.tbPrzelicznik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrzelicznik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrzelicznik.Location = new System.Drawing.Point(135, 71);
            this.tbPrzelicznik.Name = "tbPrzelicznik";
            this.tbPrzelicznik.Size = new System.Drawing.Size(95, 21);
            this.tbPrzelicznik.TabIndex = 5;
            this.tbPrzelicznik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPrzelicznik.Validating += new System.ComponentModel.CancelEventHandler(this.tbPrzelicznik_Validating);
            this.tbPrzelicznik.Validated += new System.EventHandler(this.tbPrzelicznik_Validated);
            // 
            // tbKurs
            // 
            this.tbKurs.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKurs.AllowNegativeSign = false;
            this.tbKurs.AutoSelectText = false;
            this.tbKurs.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKurs.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKurs.Location = new System.Drawing.Point(135, 44);
            this.tbKurs.Name = "tbKurs";
            this.tbKurs.Size = new System.Drawing.Size(95, 21);
            this.tbKurs.TabIndex = 3;
            this.tbKurs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKurs.Validating += new System.ComponentModel.CancelEventHandler(this.tbKurs_Validating);
            this.tbKurs.Validated += new System.EventHandler(this.tbKurs_Validated);
            // 
            // cbSymbol
            // 
            this.cbSymbol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSymbol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSymbol.DisplayMemberColList = new string[0];
            this.cbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSymbol.FormattingEnabled = true;
            this.cbSymbol.Location = new System.Drawing.Point(135, 16);
            this.cbSymbol.Name = "cbSymbol";
            this.cbSymbol.Size = new System.Drawing.Size(73, 22);
            this.cbSymbol.TabIndex = 1;
            this.cbSymbol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSymbol_KeyPress);
            this.cbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.cbSymbol_Validating);
            this.cbSymbol.Validated += new System.EventHandler(this.cbSymbol_Validated);
            // 
            // F_Waluty_Kursy_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(610, 248);
            this.Controls.Add(this.chWsk);
            this.Controls.Add(this.btnSymbolWaluty);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbNrTabeli);
            this.Controls.Add(this.lblNrTabeli);
            this.Controls.Add(this.dtpDataTabeli);
            this.Controls.Add(this.lblDataTabeli);
            this.Controls.Add(this.tbPrzelicznik);
            this.Controls.Add(this.lblPrzelicznik);
            this.Controls.Add(this.tbKurs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Waluty_Kursy_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja kursu waluty";
            this.Load += new System.EventHandler(this.F_Waluty_Kursy_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Waluty_Kursy_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
