/*
 * Shows a dialog that adds or edits one row of the fksWojewodztwa table through a SqlDataAdapter,
 * a DataTable and a BindingSource. The constructor only stores the requested key; the Load event
 * calls OpenData, which builds the select, insert and update commands, fills the table and binds
 * the text boxes. An empty key starts a new row, and any other key edits the row loaded by the
 * select. SaveData validates the fields, stamps the user and time, and writes the row back through
 * the adapter, closing with DialogResult.OK only if that succeeds. The Save and Exit buttons and
 * accelerator keys from Parametry.accelHash lead into the same save and close paths.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using norneVia;
using lanroVio;

namespace TorsaTec
{
    public class F_Wojewodztwa_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds at most the single row matched by the select, plus the new row when adding.
        /// </summary>
        private System.Data.DataTable dt = new DataTable();
        /// <summary>
        /// Row view being edited; set in OpenData and read by SaveData and CurrID, so both need
        /// OpenData to have run first.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Key passed by the caller; an empty string selects add mode in OpenData.
        /// </summary>
        private string _IDWojewodztwa;
        private System.Data.SqlClient.SqlDataAdapter da;
        private System.Windows.Forms.BindingSource bs = new BindingSource();		// powiązanie ze żródłem danych
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbIDWojewodztwa;
        private System.Windows.Forms.Label lblID;
        private gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.ErrorProvider errorProv;

        /// <summary>
        /// Only stores the key; data loading waits for the Load event so the controls already exist
        /// when bindings are added.
        /// </summary>
        public F_Wojewodztwa_Add(string IDWojewodztwa)
        {
            InitializeComponent();
            _IDWojewodztwa = IDWojewodztwa;
        }

        /// <summary>
        /// Właściwość zwracający identyfikator dodanego wojewodztwa
        /// </summary>
        public string CurrID { get { return Convert.ToString(drv["IDWojewodztwa"]); } }

        /// <summary>
        /// Runs only when every enabled child control passes validation, which includes the
        /// required-symbol check on tbIDWojewodztwa.
        /// </summary>
        private void SaveData()
        {
            // czy są wszystkie informacje w Panelu danych
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamps the user and time again at save, so they describe the last write
                        // rather than the moment the dialog opened.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit on the current row, started by AddNew or
                        // BeginEdit, so the adapter sees it as Added or Modified.
                        bs.EndEdit();
                        // An Added row runs InsertCommand and a Modified row runs UpdateCommand;
                        // on SqlException the dialog stays open with the row still pending.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        CommonInfo.SQLErrorHandlerMsg(e);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Catches any failure while building or filling and shows its message, and then skips all
        /// binding, leaving drv unset.
        /// </summary>
        private void OpenData()
        {
            bool success = false;
            try
            {

                SqlCommand cmd = new SqlCommand("select IDWojewodztwa, Nazwa, Aktualizacja, Uzytkownik from fksWojewodztwa WHERE IDWojewodztwa=@IDWojewodztwa", CommonInfo.Conn);
                // A null key is sent as an empty string, which the select uses to match a row.
                cmd.Parameters.AddWithValue("@IDWojewodztwa", _IDWojewodztwa ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the key and column lengths from the database, which later set
                // the text boxes' MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand InsertCommand = new SqlCommand("INSERT INTO fksWojewodztwa\r\n                                                        (IDWojewodztwa, Nazwa, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@IDWojewodztwa, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand UpdateCommand = new SqlCommand("UPDATE fksWojewodztwa SET\r\n                                                        IDWojewodztwa=@IDWojewodztwa, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                                                        WHERE IDWojewodztwa=@IDWojewodztwaOryg", da.SelectCommand.Connection);
                string param = "IDWojewodztwa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Nazwa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja";
                InsertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik";
                InsertCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + param].SourceColumn = param;

                // Takes the key from the row's Original version, so the WHERE clause still finds
                // the row after the user changes the symbol; for example, renaming "AB" to "AC"
                // updates WHERE IDWojewodztwa = 'AB'.
                param = "IDWojewodztwaOryg";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Original;
                UpdateCommand.Parameters["@" + param].SourceColumn = "IDWojewodztwa";
                // The new key value comes from the Current version and is written in the SET list.
                param = "IDWojewodztwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + param].SourceColumn = param;
                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                da.Fill(dt);
                success = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            if (success)
            {
                bs.DataSource = dt;

                // OnPropertyChanged pushes each keystroke into the row at once instead of waiting
                // for the control to lose focus.
                tbIDWojewodztwa.DataBindings.Add("Text", bs, "IDWojewodztwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbIDWojewodztwa.MaxLength = dt.Columns["IDWojewodztwa"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Add mode: a new bound row gets the login and time so the read-only fields show
                // them before saving.
                if (_IDWojewodztwa.Length == 0) //to dodawanie
                {
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes the bound controls, because drv was changed directly rather than
                    // through the controls.
                    bs.ResetBindings(false);
                }
                else //edytujemy
                {
                    drv = (DataRowView)bs.Current;
                    // Opens an edit on the loaded row so that bs.EndEdit in SaveData commits it.
                    drv.BeginEdit();
                }
            }
        }


        private void F_Wojewodztwa_Add_Load(object sender, EventArgs e)
        {
            this.OpenData();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control; a key found
        /// in the table is marked handled even when it is neither Exit nor Save.
        /// </summary>
        private void F_Wojewodztwa_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyData = new AcceleratorKey(e.KeyData);
            Accelerators curr_acc = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(keyData))
            {
                curr_acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (curr_acc)
                {
                    case (Accelerators.Exit):
                        this.Close();
                        break;
                    case (Accelerators.Save):
                        this.SaveData();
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

        /// <summary>
        /// Cancelling keeps the empty symbol flagged; ValidateChildren in SaveData then reports
        /// failure and save is refused.
        /// </summary>
        private void tbIDWojewodztwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbIDWojewodztwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbIDWojewodztwa, "Symbol Wojewodztwa jest polem wymaganym");
            }
        }

        /// <summary>
        /// Runs only after validation passed, clearing any earlier error mark.
        /// </summary>
        private void tbIDWojewodztwa_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbIDWojewodztwa, string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Exit skips validation and the form allows focus to leave an invalid
        /// field, so the dialog can be closed while the symbol is empty; the user and date boxes
        /// are read-only and show only the stamped values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Wojewodztwa_Add));
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbIDWojewodztwa = new norneVia.gnTextBoxCtrl();
            this.lblID = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            System.Windows.Forms.Label lblDataWprowadzenia = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(348, 127);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 6;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(16, 127);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 4;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(390, 124);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 7;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(96, 124);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 5;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbIDWojewodztwa
            // 
            this.tbIDWojewodztwa.AllowNegativeSign = false;
            this.tbIDWojewodztwa.AutoSelectText = false;
            this.tbIDWojewodztwa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIDWojewodztwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDWojewodztwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDWojewodztwa.Location = new System.Drawing.Point(96, 12);
            this.tbIDWojewodztwa.Name = "tbIDWojewodztwa";
            this.tbIDWojewodztwa.Size = new System.Drawing.Size(52, 21);
            this.tbIDWojewodztwa.TabIndex = 1;
            this.tbIDWojewodztwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDWojewodztwa_Validating);
            this.tbIDWojewodztwa.Validated += new System.EventHandler(this.tbIDWojewodztwa_Validated);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(13, 15);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(51, 15);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Symbol ";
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
            this.btnExit.TabIndex = 9;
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
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(96, 43);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(242, 21);
            this.tbNazwa.TabIndex = 3;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(13, 46);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_Wojewodztwa_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(601, 159);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbIDWojewodztwa);
            this.Controls.Add(this.lblID);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Wojewodztwa_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wojewodztwa dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Wojewodztwa_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Wojewodztwa_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
