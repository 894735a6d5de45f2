/*
 * Collects one attachment for a financial statement: a file path, a description and, for
 * consolidated statements only, an entity picked from rows of fksSprFinS for the given year and
 * JK. The caller builds the dialog with the current values, shows it, and reads the Get properties
 * afterwards. Save, by button or accelerator, runs every field's Validating handler through
 * SaveData. Exit, by button, Escape or accelerator, closes without validating. The statement type
 * sets the file filter, the accepted extensions, and whether the entity combo is shown and
 * required.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using lanroVio;
using norneVia;

namespace P88_FK
{
	public class F_SprawozdaniaXML_AddInfDod : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set once in the constructor and read in the Shown handler to decide whether the combo
		/// gets bound.
		/// </summary>
		private bool _skonsolidowane;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblLokalizacja;
		private gnTextBoxCtrl tbLokalizacjaPliku;
		private gnTextBoxCtrl tbOpisPliku;
		private System.Windows.Forms.Label lblOpisPliku;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnFileOpen;
		private System.Windows.Forms.ErrorProvider errorProv;
		private gnComboBoxCtrl cbJK;
		private System.Windows.Forms.Label lblJK;
		
		/// <summary>
		/// Holds the ID and NazwaSiedziba rows for the entity combo. The query runs only for
		/// consolidated statements, so for other types this stays the empty table created here.
		/// </summary>
		private DataTable dtJKID = new DataTable();
		
		/// <summary>
		/// Entity ID to preselect when the combo is bound. It stays -1 until the constructor copies
		/// the caller's value.
		/// </summary>
		private int _JKID = -1;

		private F_SprawozdaniaXML.TypSpraw _typSpraw = F_SprawozdaniaXML.TypSpraw.Inna;

		/// <summary>
		/// JK and rokObr only filter the entity query. JKID is the initial selection. fileName is a
		/// full path that GetFilePath and GetFileName later split.
		/// </summary>
		public F_SprawozdaniaXML_AddInfDod(Int16 JK, string rokObr, int JKID, string fileName, string fileDescr, F_SprawozdaniaXML.TypSpraw typSpraw)
		{
            InitializeComponent();

			tbLokalizacjaPliku.Text = fileName;
			tbOpisPliku.Text = fileDescr;
			_typSpraw = typSpraw;
			_JKID = JKID;
			
			// Quotes in rokObr are doubled and null becomes an empty year. JK is a number, so it
			// goes in unquoted.
			if (typSpraw == F_SprawozdaniaXML.TypSpraw.Skonsolidowane)
			    lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select ID, NazwaSiedziba from fksSprFinS WHERE RokObr='{0}' AND JK={1}", (rokObr ?? string.Empty).Replace("'", "''"), JK), out dtJKID);

			lblJK.Visible = typSpraw == F_SprawozdaniaXML.TypSpraw.Skonsolidowane;
			cbJK.Visible = typSpraw == F_SprawozdaniaXML.TypSpraw.Skonsolidowane;
			_skonsolidowane = typSpraw == F_SprawozdaniaXML.TypSpraw.Skonsolidowane;
		}

		public string GetFilePath
		{
			// Every getter returns an empty value unless the dialog closed with OK, so a cancelled
			// dialog gives no data.
			get { return this.DialogResult == DialogResult.OK ? Path.GetDirectoryName(tbLokalizacjaPliku.Text) : string.Empty; }
		}
		/// <summary>
		/// For "C:\dane\raport.pdf", GetFilePath gives "C:\dane" and this gives "raport.pdf".
		/// </summary>
		public string GetFileName
		{
			get { return this.DialogResult == DialogResult.OK ? Path.GetFileName(tbLokalizacjaPliku.Text) : string.Empty; }
		}
		public string GetDescription
		{
			get { return this.DialogResult == DialogResult.OK ? tbOpisPliku.Text : string.Empty; }
		}
		public int GetJK
		{
			// Yields -1 unless the dialog closed with OK and an entity is selected. The cast
			// expects the ID column to hold int values.
			get { return this.DialogResult == DialogResult.OK ? cbJK.SelectedItem != null ? (int)cbJK.SelectedValue : -1 : -1; }
		}
		/// <summary>
		/// Returns the combo's displayed text, which is the selected row's NazwaSiedziba.
		/// </summary>
		public string GetJKName
		{
			get { return this.DialogResult == DialogResult.OK ? cbJK.SelectedItem != null ? cbJK.Text : string.Empty : string.Empty; }
		}

		private void SaveData()
		{
			// ValidateChildren runs every child's Validating handler. Setting DialogResult to OK
			// closes the dialog only when all of them pass. Focus may still leave an invalid field
			// earlier because the form uses EnableAllowFocusChange.
			if (ValidateChildren())
				DialogResult = DialogResult.OK;
			else
				MessageBox.Show("Wypełnij wymagane pola", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void F_SprawozdaniaXML_AddInfDod_Load(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Runs after the constructor has filled dtJKID. DisplayMember and ValueMember are set
		/// before DataSource so that SelectedValue can match _JKID against the ID column.
		/// </summary>
		private void F_SprawozdaniaXML_AddInfDod_Shown(object sender, EventArgs e)
		{
			if (_skonsolidowane)
			{
				cbJK.DisplayMember = "NazwaSiedziba";
				cbJK.ValueMember = "ID";
				// Binding happens only for consolidated statements. For other types the combo
				// stays unbound and hidden, and dtJKID stays empty. If no row has _JKID, nothing
				// is selected and cbJK_Validating then blocks saving.
				cbJK.DataSource = dtJKID;
				cbJK.SelectedValue = _JKID;
			}
		}

		/// <summary>
		/// Looks the key up in the shared accelerator table. Exit calls Close without setting OK,
		/// so for a modal dialog the getters then return empty values.
		/// </summary>
		private void F_SprawozdaniaXML_AddInfDod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey ak = new AcceleratorKey(e.KeyData);
			Accelerators accel = Accelerators.Unspecified;
			// Every mapped accelerator marks the key as handled, even ones that are neither Exit
			// nor Save. KeyPreview lets the form see keys before the focused control does.
			if (Parametry.accelHash.ContainsKey(ak))
			{
				accel = (Accelerators)Parametry.accelHash[e.KeyData];
				switch (accel)
				{
					case lanroVio.Accelerators.Exit :
						this.Close();
						break;
					case lanroVio.Accelerators.Save :
						this.SaveData();
						break;
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// btnFileOpen has CausesValidation off, so clicking it does not validate the path box
		/// first. The picker opens on the current path, and focus goes back to the path box so
		/// leaving it validates the chosen file.
		/// </summary>
		private void btnFileOpen_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				if (_typSpraw == F_SprawozdaniaXML.TypSpraw.Emitent)
					ofd.Filter = "Pliki raportów ESPI w PDF (*.pdf)|*.pdf";
				else
					ofd.Filter = "Pliki Word (*.doc;*.docx)|*.doc;*.docx|Pliki PDF|*.PDF|Z podpisem XADES-BES|*.XADES|Pliki Open Document (*.odt)|*.odt|Pliki Excel (*.xls;*.xlsx)|*.xls;*.xlsx";

				ofd.Title = "Wskaż plik do załączenia";
				if (tbLokalizacjaPliku.Text != string.Empty)
					ofd.FileName = tbLokalizacjaPliku.Text;
				ofd.Multiselect = false;

				if (ofd.ShowDialog() == DialogResult.OK)
					tbLokalizacjaPliku.Text = ofd.FileName;

				tbLokalizacjaPliku.Focus();
			}
		}
		private void tbLokalizacjaPliku_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty path fails here, so the extension check runs only for files that exist.
			e.Cancel = !File.Exists(tbLokalizacjaPliku.Text);
			if (e.Cancel)
			{
				errorProv.SetError(tbLokalizacjaPliku, "Nie znaleziono pliku");
				return;
			}
			// Comparing in upper case lets ".pdf" and ".PDF" both pass.
			string FileExt = Path.GetExtension(tbLokalizacjaPliku.Text).ToUpper();

			// Emitent accepts only PDF. Every other type accepts seven extensions, which match the
			// patterns in the btnFileOpen filter.
			if (_typSpraw == F_SprawozdaniaXML.TypSpraw.Emitent)
				e.Cancel = FileExt != ".PDF";
			else
				e.Cancel = FileExt != ".DOC" && FileExt != ".DOCX" && FileExt != ".PDF" && FileExt != ".XADES" && FileExt != ".ODT" && FileExt != ".XLS" && FileExt != ".XLSX";

			if (e.Cancel)
			{
				if (_typSpraw == F_SprawozdaniaXML.TypSpraw.Emitent)
					errorProv.SetError(tbLokalizacjaPliku, "Dozwolone są pliki ESPI w *.PDF");
				else
					errorProv.SetError(tbLokalizacjaPliku, "Dozwolone są pliki WORD (doc, docx), PDF (pdf) i podpisane XADES");
			}
		}
		private void tbLokalizacjaPliku_Validated(object sender, System.EventArgs e)
		{
			// Validated fires only when Validating was not cancelled, so this clears the error
			// from an earlier failed attempt.
			errorProv.SetError(tbLokalizacjaPliku, string.Empty);
		}

		private void tbOpisPliku_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only an empty description is rejected; whitespace passes.
			e.Cancel = tbOpisPliku.TextLength == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbOpisPliku, "Uzupełnij opis pliku");
			}
		}
		private void tbOpisPliku_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbOpisPliku, string.Empty);
		}

		private void cbJK_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Non-consolidated statements have no entity to choose, so the hidden combo never
			// blocks saving.
			if (!cbJK.Visible)
				return;

			e.Cancel = cbJK.SelectedItem == null;
			if (e.Cancel)
				errorProv.SetError(cbJK, "Jednostka jest wymagana");
		}
		/// <summary>
		/// Clears the entity error left by an earlier failed attempt once a selection passes.
		/// </summary>
		private void cbJK_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(cbJK, string.Empty);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// errorProv was created with this.components, so disposing components also releases
			// it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Wires each input's Validating and Validated handlers. btnExit has CausesValidation off
        /// and returns Cancel; as CancelButton it also answers Escape. KeyPreview routes keys to
        /// the accelerator handler. The description box allows at most 3500 characters. Tab order
        /// runs entity, path, browse button, description, Save, Exit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_AddInfDod));
            this.lblLokalizacja = new System.Windows.Forms.Label();
            this.tbLokalizacjaPliku = new norneVia.gnTextBoxCtrl();
            this.tbOpisPliku = new norneVia.gnTextBoxCtrl();
            this.lblOpisPliku = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnFileOpen = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblJK = new System.Windows.Forms.Label();
            this.cbJK = new norneVia.gnComboBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLokalizacja
            // 
            this.lblLokalizacja.AutoSize = true;
            this.lblLokalizacja.Location = new System.Drawing.Point(12, 57);
            this.lblLokalizacja.Name = "lblLokalizacja";
            this.lblLokalizacja.Size = new System.Drawing.Size(98, 15);
            this.lblLokalizacja.TabIndex = 2;
            this.lblLokalizacja.Text = "Lokalizacja pliku";
            // 
            // tbLokalizacjaPliku
            // 
            this.tbLokalizacjaPliku.AutoSelectText = false;
            this.tbLokalizacjaPliku.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLokalizacjaPliku.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLokalizacjaPliku.Location = new System.Drawing.Point(116, 54);
            this.tbLokalizacjaPliku.Name = "tbLokalizacjaPliku";
            this.tbLokalizacjaPliku.Size = new System.Drawing.Size(439, 21);
            this.tbLokalizacjaPliku.TabIndex = 3;
            this.tbLokalizacjaPliku.Validating += new System.ComponentModel.CancelEventHandler(this.tbLokalizacjaPliku_Validating);
            this.tbLokalizacjaPliku.Validated += new System.EventHandler(this.tbLokalizacjaPliku_Validated);
            // 
            // tbOpisPliku
            // 
            this.tbOpisPliku.AutoSelectText = false;
            this.tbOpisPliku.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpisPliku.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpisPliku.Location = new System.Drawing.Point(116, 81);
            this.tbOpisPliku.MaxLength = 3500;
            this.tbOpisPliku.Multiline = true;
            this.tbOpisPliku.Name = "tbOpisPliku";
            this.tbOpisPliku.Size = new System.Drawing.Size(439, 121);
            this.tbOpisPliku.TabIndex = 6;
            this.tbOpisPliku.Validating += new System.ComponentModel.CancelEventHandler(this.tbOpisPliku_Validating);
            this.tbOpisPliku.Validated += new System.EventHandler(this.tbOpisPliku_Validated);
            // 
            // lblOpisPliku
            // 
            this.lblOpisPliku.AutoSize = true;
            this.lblOpisPliku.Location = new System.Drawing.Point(12, 84);
            this.lblOpisPliku.Name = "lblOpisPliku";
            this.lblOpisPliku.Size = new System.Drawing.Size(61, 15);
            this.lblOpisPliku.TabIndex = 5;
            this.lblOpisPliku.Text = "Opis pliku";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(614, 83);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(614, 52);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnFileOpen
            // 
            this.btnFileOpen.CausesValidation = false;
            this.btnFileOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnFileOpen.Location = new System.Drawing.Point(561, 52);
            this.btnFileOpen.Name = "btnFileOpen";
            this.btnFileOpen.Size = new System.Drawing.Size(33, 23);
            this.btnFileOpen.TabIndex = 4;
            this.btnFileOpen.Text = "...";
            this.btnFileOpen.UseVisualStyleBackColor = true;
            this.btnFileOpen.Click += new System.EventHandler(this.btnFileOpen_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblJK
            // 
            this.lblJK.AutoSize = true;
            this.lblJK.Location = new System.Drawing.Point(12, 23);
            this.lblJK.Name = "lblJK";
            this.lblJK.Size = new System.Drawing.Size(63, 15);
            this.lblJK.TabIndex = 0;
            this.lblJK.Text = "Jednostka";
            // 
            // cbJK
            // 
            this.cbJK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJK.FormattingEnabled = true;
            this.cbJK.Location = new System.Drawing.Point(116, 20);
            this.cbJK.Name = "cbJK";
            this.cbJK.Size = new System.Drawing.Size(439, 23);
            this.cbJK.TabIndex = 1;
            this.cbJK.Validating += new System.ComponentModel.CancelEventHandler(this.cbJK_Validating);
            this.cbJK.Validated += new System.EventHandler(this.cbJK_Validated);
            // 
            // F_SprawozdaniaXML_AddInfDod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(720, 257);
            this.Controls.Add(this.cbJK);
            this.Controls.Add(this.lblJK);
            this.Controls.Add(this.btnFileOpen);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbOpisPliku);
            this.Controls.Add(this.lblOpisPliku);
            this.Controls.Add(this.tbLokalizacjaPliku);
            this.Controls.Add(this.lblLokalizacja);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_AddInfDod";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Załączone pliki dodaj/edytuj";
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_AddInfDod_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_AddInfDod_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_AddInfDod_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
