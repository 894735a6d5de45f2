/*
 * A modal dialog for adding or editing one row of the tslKraje table: country symbol, name, EU
 * flag, and a last-update time and user stamp. On Load, OpenData builds a SqlDataAdapter that
 * selects the row by the ID given to the constructor, attaches hand-built INSERT and UPDATE
 * commands, fills a DataTable and binds the controls through a BindingSource. An empty ID adds a
 * new row; otherwise the fetched row is put into edit. SaveData runs from the Save button or a
 * Save accelerator: it validates, stamps user and time, commits the edit and lets the adapter
 * write the row, then closes with DialogResult.OK. The fields drv, bs, dt and da are set by
 * OpenData and read by SaveData and CurrIDKraju.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    public class F_Kraje_Add : Form
    {
        /// <summary>
        /// Row being added or edited; stays null until OpenData succeeds.
        /// </summary>
        DataRowView drv;
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Key of the row to edit; an empty string switches OpenData into add mode.
        /// </summary>
        readonly string _IDKraju = string.Empty;
        /// <summary>
        /// Built in OpenData; SaveData calls its Update with the INSERT and UPDATE commands
        /// attached there.
        /// </summary>
        SqlDataAdapter da;
        private IContainer components;
        private Button btnExit;
        private Button btnSave;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbIDKraju;
        private Label lblIDKraju;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private ErrorProvider errorProv;
        private CheckBox chbUE;

        public string CurrIDKraju
        {
            // Reads the key from the bound row, so after OK it gives the saved symbol, including
            // one the user changed; needs OpenData to have set drv.
            get { return Convert.ToString(drv["IDKraju"]); }
        }

        public F_Kraje_Add(string IDKraju)
        {
            // Only the ID is stored here; data is loaded later by the Load event.
            InitializeComponent();
            _IDKraju = IDKraju;
        }

        void SaveData()
        {
            // Runs Validating on every enabled child; tbIDKraju_Validating fails on an empty
            // symbol, so saving stops before any database call.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (! Validate()) return;

            try
            {
                // The stamp is refreshed on every save, replacing the values shown when the dialog
                // opened.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Commits the pending binding edit so the row becomes Added or Modified; Update
                // only writes rows in those states.
                bs.EndEdit();
                // Sends INSERT for an added row and UPDATE for a modified one, using the parameter
                // mappings from OpenData.
                da.Update(dt);

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException exc)
            {
                // On an SQL error the dialog stays open with the entered values, so the user can
                // correct them and save again.
                CommonInfo.SQLErrorHandlerMsg(exc);
            }
        }

        private void OpenData()
        {
            bool ok = false;
            try
            {
                // In add mode the parameter is an empty string, so Fill normally returns no rows
                // and mainly loads the schema.
                string sqlstr = "select IDKraju, Nazwa, UE, Aktualizacja, Uzytkownik from tslKraje WHERE IDKraju=@IDKraju";
                var sqlcmd = new SqlCommand(sqlstr, CommonInfo.Conn);
                sqlcmd.Parameters.AddWithValue("@IDKraju", (object)_IDKraju ?? string.Empty);
                da = new SqlDataAdapter(sqlcmd);
                // AddWithKey also loads key and column length information; the MaxLength values
                // used for the text boxes below come from it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                var sqlcmdInsert = new SqlCommand(@"INSERT INTO tslKraje
                                                        (IDKraju, Nazwa, UE, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@IDKraju, @Nazwa, @UE, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The WHERE clause uses the original key, so the user can change the symbol itself
                // and the statement still finds the stored row.
                var sqlcmdUpdate = new SqlCommand(@"UPDATE tslKraje SET
                                                        IDKraju=@IDKraju, Nazwa=@Nazwa, UE=@UE, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE IDKraju=@IDKrajuOryg", da.SelectCommand.Connection);

                string colname = "IDKraju";
                sqlcmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                sqlcmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Nazwa";
                sqlcmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                sqlcmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "UE";
                sqlcmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                sqlcmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Aktualizacja";
                sqlcmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime));
                sqlcmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Uzytkownik";
                sqlcmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                sqlcmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "IDKrajuOryg";
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                // Original is the value as loaded by Fill. Example: loaded "PL" edited to "PO"
                // gives @IDKrajuOryg = "PL" and @IDKraju = "PO".
                sqlcmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Original;
                sqlcmdUpdate.Parameters["@" + colname].SourceColumn = "IDKraju";

                colname = "IDKraju";
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                sqlcmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Nazwa";
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                sqlcmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "UE";
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                sqlcmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Aktualizacja";
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime));
                sqlcmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Uzytkownik";
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                sqlcmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                sqlcmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                da.InsertCommand = sqlcmdInsert;
                da.UpdateCommand = sqlcmdUpdate;

                da.Fill(dt);
                // Set only when every setup step and Fill succeeded; bindings and drv depend on
                // it.
                ok = true;
            }
            catch (Exception exc)
            {
                // On any failure the message is shown and the form stays unbound with drv null.
                MessageBox.Show(exc.Message);
            }

            if (ok)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes each keystroke into the row at once rather than on
                // leaving the field.
                tbIDKraju.DataBindings.Add("Text", bs, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIDKraju.MaxLength = dt.Columns["IDKraju"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                chbUE.DataBindings.Add("Checked", bs, "UE", true, DataSourceUpdateMode.OnPropertyChanged);

                // Default update mode here; these boxes are read-only in the designer and only
                // display the stamp.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_IDKraju.Length == 0)
                {
                    // AddNew appends a row in edit mode and makes it current; the defaults below
                    // give the checkbox a false value instead of DBNull.
                    bs.AddNew();
                    drv = (bs.Current as DataRowView);
                    drv["UE"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The values were written straight to drv, so the controls are refreshed to
                    // show them.
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opens an edit on the loaded row; SaveData's EndEdit commits it, and closing
                    // without saving never calls Update.
                    drv.BeginEdit();
                }
            }
        }


        private void F_Kraje_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }


        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls; keys listed in
        /// Parametry.accelHash are marked handled so controls do not also act on them.
        /// </summary>
        private void F_Kraje_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators accelerator = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ak))
            {
                accelerator = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelerator)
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit has CausesValidation off, so leaving with an empty symbol does not raise the
            // required-field error.
            Close();
        }

        private void tbIDKraju_Validating(object sender, CancelEventArgs e)
        {
            // An empty symbol cancels validation and shows the error icon; with
            // EnableAllowFocusChange, focus may still move to another control.
            e.Cancel = (tbIDKraju.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbIDKraju, "Symbol kraju jest polem wymaganym");
            }
        }

        private void tbIDKraju_Validated(object sender, EventArgs e)
        {
            // Clears the icon once the field has passed validation.
            errorProv.SetError(tbIDKraju, string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout; it also wires Load, KeyDown, the button clicks and tbIDKraju validation
        /// to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Kraje_Add));
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            tbIDKraju = new norneVia.gnTextBoxCtrl();
            Label lblDataWprowadzenia;
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.chbUE = new System.Windows.Forms.CheckBox();
            tbNazwa = new norneVia.gnTextBoxCtrl();
            Label lblWprowadzil;
            tbAktualizacja = new norneVia.gnTextBoxCtrl();
            tbUzytkownik = new norneVia.gnTextBoxCtrl();
            lblDataWprowadzenia = new Label();
            lblWprowadzil = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(348, 127);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 7;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(16, 127);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 5;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new System.Drawing.Point(13, 15);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(78, 15);
            this.lblIDKraju.TabIndex = 0;
            this.lblIDKraju.Text = "Symbol kraju";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(495, 43);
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
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(495, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbIDKraju
            // 
            tbIDKraju.AllowNegativeSign = false;
            tbIDKraju.AutoSelectText = false;
            tbIDKraju.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbIDKraju.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIDKraju.FocusedForeColor = System.Drawing.Color.Black;
            tbIDKraju.Hint = null;
            tbIDKraju.HintForeColor = System.Drawing.Color.Gray;
            tbIDKraju.Location = new System.Drawing.Point(96, 12);
            tbIDKraju.Name = "tbIDKraju";
            tbIDKraju.Size = new System.Drawing.Size(52, 21);
            tbIDKraju.TabIndex = 1;
            tbIDKraju.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDKraju_Validating);
            tbIDKraju.Validated += new System.EventHandler(this.tbIDKraju_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(13, 46);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(75, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa kraju";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // chbUE
            // 
            this.chbUE.AutoSize = true;
            this.chbUE.Location = new System.Drawing.Point(96, 70);
            this.chbUE.Name = "chbUE";
            this.chbUE.Size = new System.Drawing.Size(120, 19);
            this.chbUE.TabIndex = 4;
            this.chbUE.Text = "przynależy do UE";
            this.chbUE.UseVisualStyleBackColor = true;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            tbNazwa.Location = new System.Drawing.Point(96, 43);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(288, 21);
            tbNazwa.TabIndex = 3;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            tbAktualizacja.Location = new System.Drawing.Point(390, 124);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 8;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            tbUzytkownik.Location = new System.Drawing.Point(96, 124);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 6;
            tbUzytkownik.TabStop = false;
            // 
            // F_Kraje_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(601, 159);
            this.Controls.Add(this.chbUE);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(tbIDKraju);
            this.Controls.Add(this.lblIDKraju);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Kraje_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kraje dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Kraje_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Kraje_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
