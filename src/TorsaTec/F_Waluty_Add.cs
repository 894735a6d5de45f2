/*
 * Shows a modal dialog that adds or edits one row of table tslWaluta. On Load, OpenData selects
 * the row whose key was passed to the constructor, gives the adapter insert and update commands
 * mapped to DataTable columns, fills dt and binds the controls through bs; an empty key adds a
 * fresh row with defaults instead. Saving from the button or an accelerator key first runs the
 * controls' validation, then stamps the login name and current time, commits the row edit and lets
 * the adapter write it, closing with DialogResult.OK. Validating handlers reject an empty or
 * already used symbol and an empty name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using lanroVio;
using norneVia;

namespace TorsaTec
{
	public class F_Waluty_Add : System.Windows.Forms.Form
	{
		public F_Waluty_Add(string IDWaluty)
		{
			InitializeComponent();
			// Kept for OpenData and tbSymbol_Validating; an empty string puts the form into add
			// mode.
			_IDWaluty = IDWaluty;
		}

		#region Internal fields
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblSymbolWaluty;
		private gnTextBoxCtrl tbSymbol;
		private gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.Label lblNazwa;
		private System.Windows.Forms.CheckBox chbPoberac;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnTextBoxCtrl tbAktualizacja;
		private gnTextBoxCtrl tbUzytkownik;
		private System.Data.DataRowView drv;
		private string _IDWaluty;
		private System.Windows.Forms.ErrorProvider errorProv;
		private SqlDataAdapter da;
		#endregion

		#region public properties
		public string CurrID
		{
			// Reads from drv, which OpenData sets only after a successful load.
			get {return Convert.ToString(drv["IDWaluty"]);}
		}
		#endregion

		#region Methods
		
		//Zapis
		private void SaveData()
		{
			// ValidateChildren raises Validating on each enabled child, so tbSymbol_Validating and
			// tbNazwa_Validating both run and any cancel makes it return false.
			if(this.ValidateChildren(ValidationConstraints.Enabled)) 
			{
				if(this.Validate()) 
				{
					try 
					{
						// Stamped before EndEdit so these values are part of the committed row and
						// reach the command parameters.
						drv["Uzytkownik"]=lanroVio.CommonInfo.LoginName;
						drv["Aktualizacja"]=DateTime.Now;
						// Commits the pending edit into dt so the row's state becomes Added or
						// Modified, the states da.Update acts on.
						bs.EndEdit();
						// Runs InsertCommand for an added row and UpdateCommand for a modified
						// one.
						da.Update(dt);
						this.DialogResult=DialogResult.OK;
						Close();
					}
					catch (Exception excp) 
					{
						// The form stays open with the user's edits kept, so saving can be
						// retried.
						MessageBox.Show(excp.Message, "Błąd");
						return;
					}
				}
			} 
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		//Uruchomienie procedury wyszukiwania danych
		private void OpenData()
		{
			bool bRead = false;

			try
			{
				SqlCommand SqlSelect = new SqlCommand("select * from tslWaluta WHERE IDWaluty=@IDWaluty", CommonInfo.Conn);
				// With an empty key the query returns no rows but still supplies the table schema.
				SqlSelect.Parameters.AddWithValue("@IDWaluty", (object)_IDWaluty ?? string.Empty);
				da = new SqlDataAdapter(SqlSelect);
				// AddWithKey loads the primary key and column lengths, which the text box
				// MaxLength settings below read.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				// Create the Insert and Update commands for the DataAdapter.

				//Zapis rekordu
				SqlCommand SqlInsert = new SqlCommand(
                    @"insert into tslWaluta
                                                        (IDWaluty, Nazwa, Pobierac, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@IDWaluty, @Nazwa, @Pobierac, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
				// .Parameters,.Add(); dodanie praametru do parametrycznego zapytania SQL
				SqlInsert.Parameters.Add(new SqlParameter("@"+"IDWaluty", SqlDbType.NVarChar));

				// .Parameters, ["@"+"IDWaluty"].SourceVersion = DataRowVersion.Current;   dodanie danych do zapytania
				SqlInsert.Parameters["@"+"IDWaluty"].SourceVersion = DataRowVersion.Current;
				// .Parameters, ["@"+"IDWaluty"].SourceColumn = "IDWaluty"	ustawienie nazwy wynikowej 
				SqlInsert.Parameters["@"+"IDWaluty"].SourceColumn = "IDWaluty";
				// analogicznie ustawienie nazw dla poszczególnych kolumn
				SqlInsert.Parameters.Add(new SqlParameter("@"+"Nazwa", SqlDbType.NVarChar));
				SqlInsert.Parameters["@"+"Nazwa"].SourceVersion = DataRowVersion.Current;
				SqlInsert.Parameters["@"+"Nazwa"].SourceColumn = "Nazwa";
				SqlInsert.Parameters.Add(new SqlParameter("@"+"Pobierac", SqlDbType.Bit));
				SqlInsert.Parameters["@"+"Pobierac"].SourceVersion = DataRowVersion.Current;
				SqlInsert.Parameters["@"+"Pobierac"].SourceColumn = "Pobierac";
				SqlInsert.Parameters.Add(new SqlParameter("@"+"Aktualizacja", SqlDbType.DateTime));
				SqlInsert.Parameters["@"+"Aktualizacja"].SourceVersion = DataRowVersion.Current;
				SqlInsert.Parameters["@"+"Aktualizacja"].SourceColumn = "Aktualizacja";
				
				SqlInsert.Parameters.Add(new SqlParameter("@"+"Uzytkownik", SqlDbType.NVarChar));
				SqlInsert.Parameters["@"+"Uzytkownik"].SourceVersion = DataRowVersion.Current;
				SqlInsert.Parameters["@"+"Uzytkownik"].SourceColumn = "Uzytkownik";

				//Aktualizacja
				SqlCommand SqlUpdate = new SqlCommand(
                    @"UPDATE tslWaluta
                                                        SET IDWaluty=@IDWaluty, Nazwa=@Nazwa, Pobierac=@Pobierac, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE IDWaluty=@IDWalutyOryg", da.SelectCommand.Connection);

										
				// The Original version keeps the WHERE clause on the stored key when the symbol is
				// edited: a row loaded as "ABC" and changed to "ABD" sends @IDWalutyOryg = "ABC"
				// and @IDWaluty = "ABD".
				SqlUpdate.Parameters.Add(new SqlParameter("@"+"IDWalutyOryg", SqlDbType.NVarChar));
				SqlUpdate.Parameters["@"+"IDWalutyOryg"].SourceVersion = DataRowVersion.Original;
				SqlUpdate.Parameters["@"+"IDWalutyOryg"].SourceColumn = "IDWaluty";

				SqlUpdate.Parameters.Add(new SqlParameter("@"+"IDWaluty", SqlDbType.NVarChar));
				SqlUpdate.Parameters["@"+"IDWaluty"].SourceVersion = DataRowVersion.Current;
				SqlUpdate.Parameters["@"+"IDWaluty"].SourceColumn = "IDWaluty";
				SqlUpdate.Parameters.Add(new SqlParameter("@"+"Nazwa", SqlDbType.NVarChar));
				SqlUpdate.Parameters["@"+"Nazwa"].SourceVersion = DataRowVersion.Current;
				SqlUpdate.Parameters["@"+"Nazwa"].SourceColumn = "Nazwa";
				SqlUpdate.Parameters.Add(new SqlParameter("@"+"Pobierac", SqlDbType.Bit));
				SqlUpdate.Parameters["@"+"Pobierac"].SourceVersion = DataRowVersion.Current;
				SqlUpdate.Parameters["@"+"Pobierac"].SourceColumn = "Pobierac";
				SqlUpdate.Parameters.Add(new SqlParameter("@"+"Aktualizacja", SqlDbType.DateTime));
				SqlUpdate.Parameters["@"+"Aktualizacja"].SourceVersion = DataRowVersion.Current;
				SqlUpdate.Parameters["@"+"Aktualizacja"].SourceColumn = "Aktualizacja";
				SqlUpdate.Parameters.Add(new SqlParameter("@"+"Uzytkownik", SqlDbType.NVarChar));
				SqlUpdate.Parameters["@"+"Uzytkownik"].SourceVersion = DataRowVersion.Current;
				SqlUpdate.Parameters["@"+"Uzytkownik"].SourceColumn = "Uzytkownik";

				da.InsertCommand = SqlInsert;
				da.UpdateCommand = SqlUpdate;
				// Fill loads the schema plus the matching row, if there is one.
				da.Fill(dt);

				bRead = true;
			}catch (Exception excp)
			{
				MessageBox.Show(excp.Message);
			}

			// If loading failed nothing is bound and drv stays null.
			if (bRead)
			{
				//Powiązanie danych DataSet z kontrolkami
				bs.DataSource = dt;
				// OnPropertyChanged pushes each keystroke into the row rather than waiting for
				// focus to leave.
				tbSymbol.DataBindings.Add("Text", bs, "IDWaluty", true,DataSourceUpdateMode.OnPropertyChanged);
				tbSymbol.MaxLength = dt.Columns["IDWaluty"].MaxLength;
				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true,DataSourceUpdateMode.OnPropertyChanged);
				tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
				chbPoberac.DataBindings.Add("Checked", bs, "Pobierac",true,DataSourceUpdateMode.OnPropertyChanged);
				// The audit fields are shown in read-only boxes and are only written by code.
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				// Add mode: an empty key never matches a row, so a new one is created.
				if (_IDWaluty.Length==0)
				{
					// AddNew appends a row to dt and makes it the current item.
					bs.AddNew();
					drv =(System.Data.DataRowView)bs.Current;
					drv["Pobierac"]=false;
					drv["Uzytkownik"]=lanroVio.CommonInfo.LoginName;
					drv["Aktualizacja"]=DateTime.Now;
					// Values set directly on drv do not notify the controls, so the bindings are
					// refreshed to show the defaults.
					bs.ResetBindings(false);
				}
				else
				{
					// drv is null when the select returned no row, in which case BeginEdit is
					// skipped.
					drv =(System.Data.DataRowView)bs.Current;
					if (drv != null)
						drv.BeginEdit();
				}
			}
		}
		#endregion

		#region Events
		
		
		//Formularz został wyświetlony
		private void F_Waluty_Add_Load(object sender, System.EventArgs e)
		{
			OpenData();
		}

		//Zapisz dane
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		//Wyjście z formularza
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// btnExit has CausesValidation false, so it can close the form even while a field is
			// invalid.
			Close();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns errorProv, so disposing it also releases the error provider.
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

		#region Designer
		private DataTable dt = new DataTable();
		private BindingSource bs = new BindingSource();


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Waluty_Add));
			this.lblSymbolWaluty = new System.Windows.Forms.Label();
			this.lblNazwa = new System.Windows.Forms.Label();
			this.chbPoberac = new System.Windows.Forms.CheckBox();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.tbAktualizacja = new gnTextBoxCtrl();
			this.tbUzytkownik = new gnTextBoxCtrl();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.tbNazwa = new gnTextBoxCtrl();
			this.tbSymbol = new gnTextBoxCtrl();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(338, 103);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
			lblDataWprowadzenia.TabIndex = 16;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(6, 103);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			lblWprowadzil.TabIndex = 14;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// lblSymbolWaluty
			// 
			this.lblSymbolWaluty.AutoSize = true;
			this.lblSymbolWaluty.Location = new System.Drawing.Point(12, 15);
			this.lblSymbolWaluty.Name = "lblSymbolWaluty";
			this.lblSymbolWaluty.Size = new System.Drawing.Size(48, 15);
			this.lblSymbolWaluty.TabIndex = 0;
			this.lblSymbolWaluty.Text = "Symbol";
			// 
			// lblNazwa
			// 
			this.lblNazwa.AutoSize = true;
			this.lblNazwa.Location = new System.Drawing.Point(12, 42);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Size = new System.Drawing.Size(45, 15);
			this.lblNazwa.TabIndex = 2;
			this.lblNazwa.Text = "Nazwa";
			// 
			// chbPoberac
			// 
			this.chbPoberac.AutoSize = true;
			this.chbPoberac.Location = new System.Drawing.Point(66, 66);
			this.chbPoberac.Name = "chbPoberac";
			this.chbPoberac.Size = new System.Drawing.Size(112, 19);
			this.chbPoberac.TabIndex = 4;
			this.chbPoberac.Text = "Pobierać z NBP";
			this.chbPoberac.UseVisualStyleBackColor = true;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(486, 42);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 6;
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
			this.btnSave.Location = new System.Drawing.Point(486, 11);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.Location = new System.Drawing.Point(380, 100);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
			this.tbAktualizacja.TabIndex = 17;
			this.tbAktualizacja.TabStop = false;
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.Location = new System.Drawing.Point(86, 100);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			this.tbUzytkownik.TabIndex = 15;
			this.tbUzytkownik.TabStop = false;
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// tbNazwa
			// 
			this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwa.Location = new System.Drawing.Point(66, 39);
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(262, 21);
			this.tbNazwa.TabIndex = 3;
			this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
			this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
			// 
			// tbSymbol
			// 
			this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
			this.tbSymbol.Location = new System.Drawing.Point(66, 12);
			this.tbSymbol.Name = "tbSymbol";
			this.tbSymbol.Size = new System.Drawing.Size(61, 21);
			this.tbSymbol.TabIndex = 1;
			this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
			this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
			// 
			// F_Waluty_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(593, 130);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(lblDataWprowadzenia);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(lblWprowadzil);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.chbPoberac);
			this.Controls.Add(this.tbNazwa);
			this.Controls.Add(this.lblNazwa);
			this.Controls.Add(this.tbSymbol);
			this.Controls.Add(this.lblSymbolWaluty);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_Waluty_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dodawanie / edycja walut";
			this.Load += new System.EventHandler(this.F_Waluty_Add_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Waluty_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void F_Waluty_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees keys before the focused control; unmapped keys
			// are left unhandled for the control.
			e.Handled = false;
			lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
			lanroVio.Accelerators accel = lanroVio.Accelerators.Unspecified;
			if (lanroVio.Parametry.accelHash.ContainsKey(ak))
			{
				accel = (lanroVio.Accelerators)Parametry.accelHash[e.KeyData];
				switch (accel)
				{
					case Accelerators.Save:
						SaveData();
						break;
					case Accelerators.Exit:
						Close();
						break;
				}
				// Every mapped accelerator is marked handled, even one this form has no action
				// for.
				e.Handled = true;
			}
		}

		private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty symbol fails at once without a database query.
			e.Cancel = tbSymbol.Text.Length == 0;
			if (!e.Cancel)
			{
				int RecNumber;
				// RecNumber is how many rows may already carry the typed symbol: 1 when editing
				// and the symbol is unchanged (the row itself), otherwise 0. Editing "ABC"
				// unchanged gives a count of 1, not above 1, so it passes; changing it to an
				// existing "XYZ" gives 1 > 0 and fails.
				if (_IDWaluty.Equals(string.Empty) || !_IDWaluty.Equals(tbSymbol.Text))
				{
					RecNumber = 0;
				}
				else
				{
					RecNumber = 1;
				}
				// Single quotes are doubled before the text is placed inside the SQL string
				// literal.
				e.Cancel =
					(int)lanroVio.CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tslWaluta WHERE IDWaluty = '{0}'"
						.FormatString(tbSymbol.Text.Replace("'", "''"))) > RecNumber;
			}
			if (e.Cancel)
			{
				// The error icon stays until this field validates successfully.
				this.errorProv.SetError(tbSymbol, "Błędny lub potwórzony symbol waluty");
			}
		}

		private void tbSymbol_Validated(object sender, System.EventArgs e)
		{
			// Clears the message left by a failed validation.
			this.errorProv.SetError(tbSymbol, string.Empty);
		}

		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The name only has to be non-empty; no other check is made.
			e.Cancel = tbNazwa.Text.Length == 0;
			if (e.Cancel)
			{
				this.errorProv.SetError(tbNazwa, "Nazwa musi być wypełniona");
			}
		}

		private void tbNazwa_Validated(object sender, System.EventArgs e)
		{
			// Clears the message left by a failed validation.
			this.errorProv.SetError(tbNazwa, string.Empty);
		}
	}
}
