/*
 * A dialog that edits one instalment row of fktKosztyCzasR, specifically its amount (Rata) and its
 * OE. When the form is shown, OpenData fills the header labels from two lookups, loads the row
 * into dt through da with a hand-built UPDATE command, binds the text boxes through bs and starts
 * an edit on the current row view. SaveData runs from the Save button or the Save accelerator; it
 * stamps the user and date, commits the binding and writes the row back, then closes the form with
 * OK. OpenData must succeed first, because until then drv stays null and saving does nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using norneVia;
using lanroVio;
using SqlClient = System.Data.SqlClient;

namespace P88_FK
{
    /// <summary>
    /// Edycja rozliczenia międzyokresowego 
    /// </summary>
    public class F_KosztyOkr_Edit : Form
    {
        /// <summary>
        /// Row view under edit; it is set only after OpenData loads the row, and SaveData treats
        /// null as "nothing to save".
        /// </summary>
        private DataRowView drv = null;
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Created in OpenData; its select fills dt and its update command writes the edited row
        /// back in SaveData.
        /// </summary>
        private SqlClient.SqlDataAdapter da;

        private Int16 _JK = 0;
        /// <summary>
        /// Key of the row to load; when it is Guid.Empty, a freshly generated Guid is queried
        /// instead.
        /// </summary>
        private System.Guid _UID;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LJedn;
        private norneVia.gnTextBoxCtrl tbOE;
        private System.Windows.Forms.Button btnOE;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label LOkr;
        private System.Windows.Forms.Label LPoz;

        /// <summary>
        /// Only stores the arguments; loading waits for the Shown event.
        /// </summary>
        public F_KosztyOkr_Edit(Int16 JK,System.Guid UIDp)
        {
            InitializeComponent();
            _UID = UIDp;
            _JK = JK;
        }

        private void SaveData()
        {
            if (drv == null)
            {
                return;
            }

            try
            {

                // The audit columns are set on the row view before EndEdit so they go out in the
                // same UPDATE as the edited fields.
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now.Date;
                // Ends the edit begun in OpenData, so the Current row version holds the new values
                // that every update parameter reads.
                bs.EndEdit();
                // Writes modified rows with UpdateCommand, setting only Rata, OE, Aktualizacja and
                // Uzytkownik, matched by UID.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }

             catch (SqlClient.SqlException ex)
            {
                // On an SQL error the form stays open with the edits intact, so the user can
                // correct them and save again.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void OpenData()
        {
            DataTable dtJK = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", _JK), out dtJK);
            if (dtJK.Rows.Count > 0)
            {
                // If JK has no match, LJedn keeps its designer text.
                LJedn.Text = Convert.ToString(_JK) + " - " + (String)dtJK.Rows[0]["Nazwa"];
            }

            // dane do odczytu

            dtJK = new DataTable();
            // Read-only header data joining the instalment to its parent cost record; it is kept
            // separate from dt and is never saved.
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT k.Lp,k.Tresc,n.nRaty,n.OkrSpr 
            from fktKosztyCzasR n INNER JOIN fktKosztyCzas k ON n.UID_fktKosztyCzas=k.UID WHERE n.UID='{0}'", _UID), out dtJK);
            if (dtJK.Rows.Count > 0)
            {
                LPoz.Text = Convert.ToString(dtJK.Rows[0]["Lp"]) + " - " + (String)dtJK.Rows[0]["Tresc"];
                // For example, nRaty 3 gives the OkrSpr text followed by "      rata nr: 3".
                LOkr.Text = (String)dtJK.Rows[0]["OkrSpr"] +"      rata nr: "+Convert.ToString(dtJK.Rows[0]["nRaty"]);
            }
            
            // przygotowywanie finalne
            System.Guid UIDp = System.Guid.NewGuid();
            if (_UID != System.Guid.Empty)
            {
                UIDp = _UID;
            }

            bool success = false;
            try
            {
                SqlClient.SqlCommand cmd;
                cmd = new SqlClient.SqlCommand(String.Format("select * from fktKosztyCzasR WHERE UID='{0}'", UIDp),CommonInfo.Conn);
                da = new SqlClient.SqlDataAdapter(cmd);
                // AddWithKey also loads the key and column sizes, which supplies the MaxLength
                // used for tbOE below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlClient.SqlCommand cmdUpdate = new SqlClient.SqlCommand(@"UPDATE fktKosztyCzasR
                                                        SET Rata=@Rata,OE=@OE, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                String paramName = "UID";
                // Each parameter takes its column's Current version, meaning the value after the
                // user's edit.
                cmdUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Rata";
                cmdUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + paramName, SqlDbType.Decimal));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "OE";
                cmdUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + paramName, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;

                // No insert or delete command is set, so only changes to an existing row can be
                // saved.
                da.UpdateCommand = cmdUpdate;
                da.Fill(dt);
                // If anything above throws, the message is shown, success stays false, no bindings
                // are made and drv stays null.
                success = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (success)
            {
                bs.DataSource = dt;

                // The N2 format shows Rata with two decimals in the current culture.
                // OnPropertyChanged pushes every keystroke into the row.
                tbKwota.DataBindings.Add("Text", bs, "Rata", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits typing to the OE column's width taken from the schema.
                tbOE.MaxLength = dt.Columns["OE"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Current is the first loaded row; the edit started here is ended by bs.EndEdit in
                // SaveData.
                drv = (DataRowView)bs.Current;
                drv.BeginEdit();
            }
        }


        private void F_KosztyOkr_Edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Unmatched keys pass on; KeyPreview lets the form see keys before the focused control
            // does.
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            Accelerators acc = Accelerators.Unspecified;

            // Any key found in the accelerator table is marked handled, even one with no case
            // below.
            if (Parametry.accelHash.ContainsKey(key))
            {
                acc = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (acc)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        this.SaveData();
                        break;
                    default:
                        break;
                }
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

        private void btnOE_Click(object sender, EventArgs e)
        {
            WyszukajOE();
        }
        private void WyszukajOE()
        {
            F_SearchForm searchForm = new F_SearchForm();
            searchForm.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne ORDER BY OE";
            searchForm.KeyField = "OE";
            searchForm.KeyFieldVisble = true;
            searchForm.Fields4Filter = new string[] { "OE", "Nazwa" };
            searchForm.Fields4FilterType = new string[] { "S", "S" };
            searchForm.FieldsNames = new string[] { "OE", "Nazwa" };
            searchForm.DefaultField = "OE";
            searchForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            if (searchForm.ShowDialog() == DialogResult.OK)
            {
                // Only a non-null, non-empty key replaces tbOE; cancelling leaves the current OE
                // unchanged.
                if (searchForm.KeyValue != null)
                {
                    String key = (string)searchForm.KeyValue;
                    
                    if (key != String.Empty)
                    {
                        // The OnPropertyChanged binding carries this text into the row's OE
                        // column.
                        this.tbOE.Text = key;
                    }
                }
            }
        }

         private void F_KosztyOkr_Edit_Shown(object sender, EventArgs e)
         {
             // Loading here rather than in the constructor fills the form once the window is on
             // screen.
             OpenData();
         }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clicking tbOE also opens the OE search. btnExit is the CancelButton, so Esc closes with
        /// Cancel. KeyPreview routes keys to the KeyDown handler, and Shown starts OpenData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyOkr_Edit));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbOE = new norneVia.gnTextBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.btnOE = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbKwota = new norneVia.gnTextBoxCtrl();
            this.LPoz = new System.Windows.Forms.Label();
            this.LOkr = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(384, 239);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 30;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(52, 239);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 28;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbOE
            // 
            this.tbOE.AutoSelectText = false;
            this.tbOE.BackColor = System.Drawing.SystemColors.Control;
            this.tbOE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOE.Location = new System.Drawing.Point(126, 164);
            this.tbOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbOE.Name = "tbOE";
            this.tbOE.Size = new System.Drawing.Size(242, 26);
            this.tbOE.TabIndex = 26;
            this.tbOE.Click += new System.EventHandler(this.btnOE_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(729, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 33;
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
            this.btnSave.Location = new System.Drawing.Point(729, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 32;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 23);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // btnOE
            // 
            this.btnOE.CausesValidation = false;
            this.btnOE.FlatAppearance.BorderSize = 0;
            this.btnOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOE.Image = ((System.Drawing.Image)(resources.GetObject("btnOE.Image")));
            this.btnOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOE.Location = new System.Drawing.Point(14, 164);
            this.btnOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOE.Name = "btnOE";
            this.btnOE.Size = new System.Drawing.Size(53, 23);
            this.btnOE.TabIndex = 25;
            this.btnOE.TabStop = false;
            this.btnOE.Text = "&OE";
            this.btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOE.UseVisualStyleBackColor = true;
            this.btnOE.Click += new System.EventHandler(this.btnOE_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "Kwota raty";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(426, 236);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 31;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(132, 236);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 29;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKwota
            // 
            this.tbKwota.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwota.AllowNegativeSign = false;
            this.tbKwota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Location = new System.Drawing.Point(126, 131);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(130, 26);
            this.tbKwota.TabIndex = 10;
            // 
            // LPoz
            // 
            this.LPoz.AutoSize = true;
            this.LPoz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LPoz.Location = new System.Drawing.Point(12, 48);
            this.LPoz.Name = "LPoz";
            this.LPoz.Size = new System.Drawing.Size(55, 15);
            this.LPoz.TabIndex = 34;
            this.LPoz.Text = "pozycja";
            // 
            // LOkr
            // 
            this.LOkr.AutoSize = true;
            this.LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LOkr.Location = new System.Drawing.Point(12, 81);
            this.LOkr.Name = "LOkr";
            this.LOkr.Size = new System.Drawing.Size(42, 15);
            this.LOkr.TabIndex = 35;
            this.LOkr.Text = "okres";
            // 
            // F_KosztyOkr_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(850, 287);
            this.Controls.Add(this.LOkr);
            this.Controls.Add(this.LPoz);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbOE);
            this.Controls.Add(this.btnOE);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KosztyOkr_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozliczenia międzyokresowe kosztów    edycja pozycji pozycji naliczenia";
            this.Shown += new System.EventHandler(this.F_KosztyOkr_Edit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyOkr_Edit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
