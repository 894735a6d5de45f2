/*
 * Shows a dialog that adds or edits one row of the fksJNTyp table, keyed by TypJN. The constructor
 * stores the code, where an empty string means a new row. On Load, OpenData builds a
 * SqlDataAdapter with hand-written INSERT and UPDATE commands, fills a one-row DataTable and binds
 * the text boxes to it through a BindingSource. The Validating handlers check that both fields are
 * filled and that a new or changed code is not already taken. SaveData stamps the user and time,
 * commits the edit and writes the row back with the same adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK
{
    public class F_JN_Add1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label lblWprowadzil;
        private norneVia.gnTextBoxCtrl tbTypJN;
        private System.Windows.Forms.Label lblIDKraju;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Label lblDataWprowadzenia;

        private string _Typ = string.Empty;
        /// <summary>
        /// Holds at most the row that matches _Typ, or the single row added in add mode.
        /// </summary>
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        private System.Windows.Forms.ErrorProvider errorProv;
        /// <summary>
        /// The bound row being edited; it is set only by OpenData and stays null if the lookup
        /// found no row.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Created in OpenData and used again in SaveData, so Update runs the same INSERT and
        /// UPDATE commands that were set up on load.
        /// </summary>
        private SqlDataAdapter da;

        public F_JN_Add1(string  Typ)
        {

            InitializeComponent();
            _Typ = Typ;
        }

        /// <summary>
        /// Reads the code from drv, so it needs a row loaded or added by OpenData; with drv null
        /// the indexer call throws.
        /// </summary>
        public string CurrTypJN { get { return Convert.ToString(drv["TypJN"]); } }

        private void SaveData()
        {
            // Runs every enabled control's Validating handler, which includes the required-field
            // and duplicate-code checks. Any cancel shows the warning below.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate also pushes the focused control's value through its binding before the
                // stamps are set.
                if (drv != null && this.Validate())
                    try
                    {
                        //Update MainTable
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // The bound read-only boxes are refreshed with the new stamps (under Mono
                        // ResetCurrentItem does not refresh them). EndEdit then commits the
                        // pending edit to the DataRow, so da.Update sees an Added or Modified row.
                        // Without EndEdit, nothing would be written.
                        bs.ResetBindings(false);
                        bs.EndEdit();
                        // The adapter runs InsertCommand for an Added row and UpdateCommand for a
                        // Modified row; no DeleteCommand is set.
                        da.Update(dt);


                        // Closing with OK lets the caller read CurrTypJN for the saved code.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a database error the form stays open, so the user can correct the
                        // data and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
       private void OpenData()
        {
            bool OK = false;
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fksJNTyp WHERE TypJN=@TypJN", CommonInfo.Conn);
                cmd.Parameters.Add(new SqlParameter("@TypJN", System.Data.SqlDbType.NVarChar)).Value = _Typ ?? string.Empty;
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads key and length metadata, which the MaxLength assignments after
                // the fill read.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Every parameter reads the row's Current version, so the values typed by the user
                // and the fresh stamps are sent.
                SqlCommand iCMD = new SqlCommand("  INSERT INTO  fksJNTyp  (TypJN,  Nazwa, Aktualizacja, Uzytkownik)\r\n\t                Values( @TypJN,  @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand uCMD = new SqlCommand(" UPDATE  fksJNTyp  SET TypJN=@TYpJN, Nazwa = @Nazwa, \r\n                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE (TypJN = @OldTypJN) ", da.SelectCommand.Connection);


                string pname = "TypJN";
                iCMD.Parameters.Add(new SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                iCMD.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                iCMD.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nazwa";
                iCMD.Parameters.Add(new SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                iCMD.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                iCMD.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                iCMD.Parameters.Add(new SqlParameter("@" + pname, System.Data.SqlDbType.DateTime));
                iCMD.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                iCMD.Parameters["@" + pname].SourceColumn = pname;


                pname = "Uzytkownik";
                iCMD.Parameters.Add(new SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                iCMD.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                iCMD.Parameters["@" + pname].SourceColumn = pname;
                
                
                
                pname = "TypJN";
                uCMD.Parameters.Add(new SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                uCMD.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                uCMD.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nazwa";
                uCMD.Parameters.Add(new SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                uCMD.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                uCMD.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                uCMD.Parameters.Add(new SqlParameter("@" + pname, System.Data.SqlDbType.DateTime));
                uCMD.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                uCMD.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                uCMD.Parameters.Add(new SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                uCMD.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                uCMD.Parameters["@" + pname].SourceColumn = pname;

                // A fixed value, not a column mapping: it matches the key the row had when loaded.
                // For example, editing "A1" to "B2" sends @TypJN = "B2" and @OldTypJN = "A1".
                uCMD.Parameters.Add(new SqlParameter("@OldTypJN", System.Data.SqlDbType.NVarChar)).Value = _Typ ?? string.Empty;



                da.InsertCommand = iCMD;
                da.UpdateCommand = uCMD;
                // Fill runs last, so any error in the command setup above also skips the bindings
                // below.
                da.Fill(dt);
                OK = true;
            }
            catch (Exception e)
            { System.Windows.Forms.MessageBox.Show(e.Message); }
            // When loading failed, nothing is bound and drv stays null, so a save does nothing.
            if (OK)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each keystroke to the row, so the row always matches
                // the box.
                tbTypJN.DataBindings.Add("Text", bs, "TypJN", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTypJN.MaxLength = dt.Columns["TypJN"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // The stamp boxes use the default update mode; they are read-only and only show
                // values that the code sets.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                
                    // This is add mode. The new row gets a user and time right away so the
                    // read-only boxes show them before saving. If _Typ names a code that no longer
                    // exists, the table is empty and bs.Current is null, so drv stays null and
                    // SaveData saves nothing.
                    if (_Typ.Length == 0)
                    {
                        bs.AddNew();
                        drv = (DataRowView)bs.Current;
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                bs.ResetBindings(false);
                    }
                    else
                    {
                        drv = (DataRowView)bs.Current;
                        if (drv != null)
                            drv.BeginEdit();
                    }                
               
            }
        }

        
        /// <summary>
        /// Loading waits for the Load event, so the controls exist before they are bound.
        /// </summary>
        private void F_JN_Add1_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees key presses before the focused control does.
        /// </summary>
        private void F_JN_Add1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            // Any key found in the table is marked handled, including accelerators with no case in
            // the switch below.
            if (Parametry.accelHash.ContainsKey(key))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        this.SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The code is required. A lookup runs only when adding or when the trimmed text differs
        /// from the original code, so an edited row is not flagged as its own duplicate. For
        /// example, original "AB" with text "AB " is not checked.
        /// </summary>
        private void tbGrupa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbTypJN.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbTypJN, "Typ jest polem wymaganym");
            }
            else
            {
                DataTable localdt = new DataTable();
                if (_Typ == string.Empty || _Typ.Trim() != tbTypJN.Text.Trim())
                {
                    // Single quotes are doubled before the text is placed in the query.
                    CommonInfo.OpenSQLDataTable(string.Format("SELECT Il=Count(*) FROM fksJNTyp WHERE TypJN='{0}'", tbTypJN.Text.Trim().Replace("'", "''")), out localdt);
                    // Cancelling keeps the error shown and makes ValidateChildren in SaveData
                    // fail.
                    if (localdt.Rows.Count > 0 && Convert.ToInt16(localdt.Rows[0]["Il"]) > 0) { e.Cancel = true; errorProv.SetError(tbTypJN, "Taki typ już jest"); }
                }
            }
        }

        /// <summary>
        /// Clears the error icon after the code passes validation.
        /// </summary>
        private void tbGrupa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbTypJN, string.Empty);
        }

        /// <summary>
        /// Nazwa is only checked for being non-empty; there is no uniqueness check.
        /// </summary>
        private void tNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Disposes the designer components, such as the ErrorProvider, together with the form.
        /// </summary>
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

        /// <summary>
        /// Designer layout. btnExit has CausesValidation off and is the CancelButton, so Escape or
        /// Exit closes without running the field checks. AutoValidate EnableAllowFocusChange lets
        /// focus leave a field that failed validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JN_Add1));
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.lblWprowadzil = new System.Windows.Forms.Label();
            this.tbTypJN = new norneVia.gnTextBoxCtrl();
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblDataWprowadzenia = new System.Windows.Forms.Label();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(445, 169);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 13;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(109, 169);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblWprowadzil
            // 
            this.lblWprowadzil.AutoSize = true;
            this.lblWprowadzil.Location = new System.Drawing.Point(17, 172);
            this.lblWprowadzil.Name = "lblWprowadzil";
            this.lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            this.lblWprowadzil.TabIndex = 10;
            this.lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbTypJN
            // 
            this.tbTypJN.AutoSelectText = false;
            this.tbTypJN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTypJN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTypJN.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTypJN.Location = new System.Drawing.Point(93, 59);
            this.tbTypJN.Name = "tbTypJN";
            this.tbTypJN.Size = new System.Drawing.Size(132, 23);
            this.tbTypJN.TabIndex = 1;
            this.tbTypJN.Validating += new System.ComponentModel.CancelEventHandler(this.tbGrupa_Validating);
            this.tbTypJN.Validated += new System.EventHandler(this.tbGrupa_Validated);
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new System.Drawing.Point(15, 62);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(32, 17);
            this.lblIDKraju.TabIndex = 0;
            this.lblIDKraju.Text = "Typ";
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
            this.btnExit.TabIndex = 15;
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
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblDataWprowadzenia
            // 
            this.lblDataWprowadzenia.AutoSize = true;
            this.lblDataWprowadzenia.Location = new System.Drawing.Point(397, 172);
            this.lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            this.lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            this.lblDataWprowadzenia.TabIndex = 12;
            this.lblDataWprowadzenia.Text = "Dnia:";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(93, 101);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(582, 23);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(16, 101);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(50, 17);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_JN_Add1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(728, 216);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(this.lblWprowadzil);
            this.Controls.Add(this.tbTypJN);
            this.Controls.Add(this.lblIDKraju);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_JN_Add1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JEDNOSTKI NATURALNE - TYPY   dodawanie /  edycja ";
            this.Load += new System.EventHandler(this.F_JN_Add1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JN_Add1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
