/*
 * A dialog that adds or edits one row of fksLimityObrKontr, keyed by a Guid. When the form is
 * first shown, it loads the reporting periods into the combo box. It then calls OpenData, which
 * fills a DataTable through a SqlDataAdapter with hand-built insert and update commands and binds
 * the controls to it through a BindingSource. An empty Guid means add mode, where a new row gets a
 * fresh Guid; otherwise the fetched row is put into edit mode. SaveData validates, stamps the
 * period date, user and time, and writes the row back with the adapter.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using lanroVio;
using norneVia;
using System.ComponentModel;

namespace P88_FK
{
	/// <summary>
	/// Summary description for F_LimityKontr_Add.
	/// </summary>
	public class F_LimityKontr_Add : Form
	{
		/// <summary>
		/// Current row view, shared by OpenData, SaveData and CurrUID. It stays null until OpenData
		/// succeeds, so SaveData and CurrUID depend on that call.
		/// </summary>
		DataRowView drv;
		/// <summary>
		/// Period rows ordered by DataOd descending, which makes the combo's first item the newest
		/// period. SaveData reads DataOd by the combo's SelectedIndex, so this table's row order
		/// must match the combo's items.
		/// </summary>
		System.Data.DataTable dtOkrSpr = new System.Data.DataTable();
		/// <summary>
		/// Guid.Empty marks add mode. OpenData replaces it with a new Guid, and validation uses it
		/// to exclude this row from the duplicate check.
		/// </summary>
		System.Guid _UID = System.Guid.Empty;
		SqlDataAdapter da;
		System.Data.DataTable dt = new System.Data.DataTable();
		BindingSource bs = new BindingSource();
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnTextBoxCtrl tbAktualizacja;
		private gnTextBoxCtrl tbUzytkownik;
		private gnTextBoxCtrl tbL1;
		private System.Windows.Forms.Label lblIDKraju;
		private gnTextBoxCtrl tbL2;
		private Label lblNazwa;
		private ErrorProvider errorProv;
		private gnTextBoxCtrl tbL3;
		private Label label1;
		private gnComboBoxCtrlEx cbOkrSpr;
		private Label label2;

		/// <summary>
		/// Only stores the key; no data is loaded until the Shown event.
		/// </summary>
		public F_LimityKontr_Add(System.Guid UIDp)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_UID = UIDp;
		}

		/// <summary>
		/// Reads the key from drv, so it is only usable after OpenData has bound a row.
		/// </summary>
		public System.Guid CurrUID
		{
			get { return (Guid)drv["UID"]; }
		}

		private void SaveData()
		{
			// ValidateChildren raises Validating on enabled child controls, which here includes
			// the period duplicate check.
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (this.Validate())
				{
					try
					{
						// DataOd is copied from the chosen period. For example, SelectedIndex 0
						// takes the first row of dtOkrSpr, the one with the latest DataOd.
						drv["DataOd"] = (DateTime)dtOkrSpr.Rows[cbOkrSpr.SelectedIndex]["DataOd"];
						drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;
						// Refreshes the controls so the new user and time show. EndEdit then
						// commits the pending edit, so Update sends an insert for an added row or
						// an update for an existing one.
						bs.ResetBindings(false);
						bs.EndEdit();
						da.Update(dt);

						this.DialogResult = DialogResult.OK;
						this.Close();
					}
					catch (SqlException sqle)
					{
						// The form stays open after a SQL error, so the user can correct the data
						// and save again.
						lanroVio.CommonInfo.SQLErrorHandlerMsg(sqle);
					}
				}
			}
			else
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void OpenData()
		{
			// Guards the binding step below: any failure while loading leaves the form unbound and
			// drv null.
			bool goodtoedit = false;
			try
			{
				SqlCommand sqlSelCmd = new SqlCommand(String.Format("SELECT * FROM fksLimityObrKontr  WHERE UID='{0}'", _UID), lanroVio.CommonInfo.Conn);
				da = new SqlDataAdapter(sqlSelCmd);

				// AddWithKey also brings in the primary key schema while filling dt.
				da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
				SqlCommand sqlInsCmd = new SqlCommand(" INSERT INTO  fksLimityObrKontr  (UID, OkrSpr, L1, L2, L3, DataOd, Aktualizacja, Uzytkownik)\r\n	                Values( @UID, @OkrSpr, @L1, @L2, @L3, @DataOd, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
				SqlCommand sqlUpdCmd = new SqlCommand("UPDATE  fksLimityObrKontr  SET OkrSpr=@OkrSpr, L1= @L1, \r\n                L2=@L2,L3=@L3, DataOd=@DataOd, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE  UID = @UID", da.SelectCommand.Connection);
				string paramName;
				// Every parameter maps to the column of the same name and reads its Current
				// version, so the commands send the edited values. The update's WHERE clause uses
				// the current UID, which is never edited.
				paramName = "UID"; sqlInsCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.UniqueIdentifier)); sqlInsCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlInsCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OkrSpr"; sqlInsCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar)); sqlInsCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlInsCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "L1"; sqlInsCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Money)); sqlInsCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlInsCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "L2"; sqlInsCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Money)); sqlInsCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlInsCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "L3"; sqlInsCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Money)); sqlInsCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlInsCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "DataOd"; sqlInsCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime)); sqlInsCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlInsCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Aktualizacja"; sqlInsCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime)); sqlInsCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlInsCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Uzytkownik"; sqlInsCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar)); sqlInsCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlInsCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "UID"; sqlUpdCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.UniqueIdentifier)); sqlUpdCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlUpdCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OkrSpr"; sqlUpdCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar)); sqlUpdCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlUpdCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "L1"; sqlUpdCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Money)); sqlUpdCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlUpdCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "L2"; sqlUpdCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Money)); sqlUpdCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlUpdCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "L3"; sqlUpdCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Money)); sqlUpdCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlUpdCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "DataOd"; sqlUpdCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime)); sqlUpdCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlUpdCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Aktualizacja"; sqlUpdCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime)); sqlUpdCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlUpdCmd.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Uzytkownik"; sqlUpdCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar)); sqlUpdCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current; sqlUpdCmd.Parameters["@" + paramName].SourceColumn = paramName;
				da.InsertCommand = sqlInsCmd;
				da.UpdateCommand = sqlUpdCmd;
				// In add mode the query filters on Guid.Empty, and the new row is added to the
				// table afterwards.
				da.Fill(dt);

				goodtoedit = true;
			}
			catch (Exception es)
			{
				MessageBox.Show(es.Message);
			}

			if (goodtoedit)
			{
				bs.DataSource = dt;
				// With OnPropertyChanged, each change in a control is written to the row
				// immediately rather than when focus leaves it.
				cbOkrSpr.DataBindings.Add("SelectedValue", bs, "OkrSpr", true, DataSourceUpdateMode.OnPropertyChanged);
				// The N2 format shows the amounts with two decimals, for example 1500 as 1,500.00
				// under an English culture.
				tbL1.DataBindings.Add("Text", bs, "L1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
				tbL2.DataBindings.Add("Text", bs, "L2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
				tbL3.DataBindings.Add("Text", bs, "L3", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				if (_UID == System.Guid.Empty)
				{
					_UID = System.Guid.NewGuid();
					// AddNew appends a row to dt through the BindingSource, and Current then
					// points to that row.
					bs.AddNew();
					drv = (DataRowView)bs.Current;

					drv["UID"] = _UID;
					drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					bs.ResetBindings(false);
					// Selecting index 0 preselects the newest period; through the binding, its
					// Symbol is written to OkrSpr.
					cbOkrSpr.SelectedIndex = 0;
				}
				else
				{
					drv = (DataRowView)bs.Current;
					// Opens an edit on the existing row, which EndEdit in SaveData closes.
					drv.BeginEdit();
				}
			}
		}
		
		private void F_LimityKontr_Add_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys before the focused control.
		/// </summary>
		private void F_LimityKontr_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;

			//Tworzenie Klucza dla obsługi skrótów klawiszowych
			AcceleratorKey dictKey = new AcceleratorKey(e.KeyData);

			Accelerators accEvent = Accelerators.Unspecified;

			if (Parametry.accelHash.ContainsKey(dictKey))
			{
				accEvent = (Accelerators)Parametry.accelHash[e.KeyData];

				switch (accEvent)
				{
					case Accelerators.Exit:
						Close();
						break;

					case Accelerators.Save:
						SaveData();
						break;
				}
				// A key found in the table counts as handled even when it maps to neither Exit nor
				// Save.
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cbOkrSpr_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbOkrSpr, string.Empty);
		}

		/// <summary>
		/// Rejects an empty period, or one already used by another row. Single quotes are doubled
		/// before the value goes into the SQL text, so O'X becomes O''X.
		/// </summary>
		private void cbOkrSpr_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = cbOkrSpr.Text.Length == 0;
			if (e.Cancel)
			{
				errorProv.SetError(cbOkrSpr, "Okres sprawozdawczy jest polem wymaganym");
			}
			else
			{
				// This local table hides the form's dt field, so the bound data is untouched.
				System.Data.DataTable dt = new System.Data.DataTable();
				CommonInfo.OpenSQLDataTable(string.Format("SELECT * from fksLimityObrKontr WHERE (OkrSpr='{0}') AND (UID <>'{1}')", 
					Convert.ToString(cbOkrSpr.SelectedValue).Replace("'", "''"), _UID), out dt);
				if (dt.Rows.Count > 0)
				{
					e.Cancel = true;
					errorProv.SetError(cbOkrSpr, "Taki okres sprawozdaczy już jest");
				}
			}
		}

		/// <summary>
		/// Order matters here: the combo must already list the periods before OpenData binds
		/// SelectedValue and sets SelectedIndex. Clearing SelectedItem drops the automatic first
		/// selection, so that in edit mode the row's own period shows.
		/// </summary>
		private void F_LimityKontr_Add_Shown(object sender, EventArgs e)
		{
			tbL1.Focus();
			CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", out dtOkrSpr);
			cbOkrSpr.DisplayMember = "Symbol";
			cbOkrSpr.ValueMember = "Symbol";
			cbOkrSpr.DataSource = dtOkrSpr;
			cbOkrSpr.SelectedItem = null;

			OpenData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label labelLOK;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_LimityKontr_Add));
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbOkrSpr = new norneVia.gnComboBoxCtrlEx();
            this.tbL3 = new norneVia.gnTextBoxCtrl();
            this.tbL2 = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbL1 = new norneVia.gnTextBoxCtrl();
            labelLOK = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLOK
            // 
            labelLOK.AutoSize = true;
            labelLOK.Location = new System.Drawing.Point(398, 267);
            labelLOK.Name = "lblDataWprowadzenia";
            labelLOK.Size = new System.Drawing.Size(41, 17);
            labelLOK.TabIndex = 10;
            labelLOK.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(18, 267);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 8;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new System.Drawing.Point(27, 121);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(226, 17);
            this.lblIDKraju.TabIndex = 2;
            this.lblIDKraju.Text = "Limit jednorazowej kwoty rachunku";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(607, 46);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 27);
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
            this.btnSave.Location = new System.Drawing.Point(607, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(28, 150);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(243, 17);
            this.lblNazwa.TabIndex = 4;
            this.lblNazwa.Text = "Limit obrotu z poprzedniego miesiąca";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(222, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Kwota rachunku po przekroczeniu";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(28, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Okres sprawozdawczy";
            // 
            // cbOkrSpr
            // 
            this.cbOkrSpr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkrSpr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkrSpr.DisplayMemberColList = new string[0];
            this.cbOkrSpr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkrSpr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkrSpr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkrSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkrSpr.FormattingEnabled = true;
            this.cbOkrSpr.Items.AddRange(new object[] {
            "0 - budynek",
            "1 - rejon",
            "2 - typ własności",
            "3 -grupa budybnków"});
            this.cbOkrSpr.Location = new System.Drawing.Point(192, 87);
            this.cbOkrSpr.Margin = new System.Windows.Forms.Padding(4);
            this.cbOkrSpr.MaxDropDownItems = 20;
            this.cbOkrSpr.MaxLength = 3;
            this.cbOkrSpr.Name = "cbOkrSpr";
            this.cbOkrSpr.Size = new System.Drawing.Size(379, 24);
            this.cbOkrSpr.TabIndex = 1;
            this.cbOkrSpr.Validating += new System.ComponentModel.CancelEventHandler(this.cbOkrSpr_Validating);
            this.cbOkrSpr.Validated += new System.EventHandler(this.cbOkrSpr_Validated);
            // 
            // tbL3
            // 
            this.tbL3.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbL3.AllowNegativeSign = false;
            this.tbL3.AutoSelectText = false;
            this.tbL3.CausesValidation = false;
            this.tbL3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbL3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbL3.Location = new System.Drawing.Point(376, 176);
            this.tbL3.Name = "tbL3";
            this.tbL3.Size = new System.Drawing.Size(195, 23);
            this.tbL3.TabIndex = 7;
            // 
            // tbL2
            // 
            this.tbL2.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbL2.AllowNegativeSign = false;
            this.tbL2.AutoSelectText = false;
            this.tbL2.CausesValidation = false;
            this.tbL2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbL2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbL2.Location = new System.Drawing.Point(376, 147);
            this.tbL2.Name = "tbL2";
            this.tbL2.Size = new System.Drawing.Size(195, 23);
            this.tbL2.TabIndex = 5;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(446, 264);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(110, 264);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 9;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbL1
            // 
            this.tbL1.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbL1.AllowNegativeSign = false;
            this.tbL1.AutoSelectText = false;
            this.tbL1.CausesValidation = false;
            this.tbL1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbL1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbL1.Location = new System.Drawing.Point(376, 118);
            this.tbL1.Name = "tbL1";
            this.tbL1.Size = new System.Drawing.Size(195, 23);
            this.tbL1.TabIndex = 3;
            // 
            // F_LimityKontr_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(728, 306);
            this.Controls.Add(this.cbOkrSpr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbL3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbL2);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(labelLOK);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbL1);
            this.Controls.Add(this.lblIDKraju);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_LimityKontr_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Limity obrotów z kontrahentem   dodawanie /  edycja ";
            this.Shown += new System.EventHandler(this.F_LimityKontr_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_LimityKontr_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
