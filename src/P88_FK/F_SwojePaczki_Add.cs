/*
 * Adds one row to toolSysUsersVars holding a user login plus fixed module, group and name values.
 * On Load, OpenData builds a SqlDataAdapter whose select reads the table schema by ID and whose
 * insert maps parameters to columns, fills dt, binds both text boxes through bs and starts a new
 * row kept in drv. Saving, by button or accelerator key, validates tbNazwa, restamps the row,
 * commits the edit and lets the adapter insert it, then closes with DialogResult.OK. Exit, by
 * button, Escape or accelerator, closes without validating.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using norneVia;
using lanroVio;

namespace P88_FK
{
    public class F_SwojePaczki_Add : Form
    {
        /// <summary>
        /// The view of the row added by OpenData; it stays null until OpenData succeeds during
        /// Load.
        /// </summary>
        private DataRowView drv;
        private BindingSource bs = new BindingSource();
        private SqlDataAdapter da;
        private DataTable dt = new DataTable();
        /// <summary>
        /// Used as the ID in the select; nothing shown here changes it from -1.
        /// </summary>
        private int _ID = -1;

        private IContainer components;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private ErrorProvider errorProv;
        private gnTextBoxCtrl tbAktualizacja;

        public F_SwojePaczki_Add()
        {
            this.InitializeComponent();
        }

        public string CurrName
        {
            // Reads the login from the new row, so it is only usable after Load has run OpenData
            // successfully.
            get { return Convert.ToString(this.drv["LoginUzytk"]); }
        }

        private void SaveData()
        {
            // ValidateChildren runs tbNazwa_Validating, so an empty login fails here and the
            // warning below is shown instead of saving.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // The fixed values and time are set again so the stored Aktualizacja is
                        // the moment of saving, not of opening the form.
                        this.drv["NazwaMod"] = "P88-FK";
                        this.drv["VAR_Group"] = "Paczki";
                        this.drv["VAR_Name"] = "Swoje";
                        this.drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit commits the pending AddNew row into dt as Added, which is what
                        // lets the following Update run the insert command for it.
                        this.bs.EndEdit();
                        this.da.Update(this.dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        // On an SQL error the form stays open so the user can try again; other
                        // exception types are not caught here.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void OpenData()
        {
            bool openSuccess = false;

            try
            {
                SqlCommand cmdSelect;
                SqlCommand cmdInsert;
                String parName;

                cmdSelect = new SqlCommand(String.Format("SELECT ID, NazwaMod,VAR_Group,VAR_Name,LoginUzytk,Aktualizacja FROM toolSysUsersVars WHERE ID={0}", this._ID), CommonInfo.Conn);
                this.da = new SqlDataAdapter(cmdSelect);
                // AddWithKey makes Fill load column schema and keys, which supplies the MaxLength
                // used for tbNazwa even when no row is returned.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only an insert command is given to the adapter; ID is left out of the inserted
                // columns.
                cmdInsert = new SqlCommand(@"INSERT INTO toolSysUsersVars
                                                        (NazwaMod,VAR_Group,VAR_Name,LoginUzytk,Aktualizacja)
                                                        VALUES
                                                        (@NazwaMod,@VAR_Group,@VAR_Name,@LoginUzytk,@Aktualizacja)", this.da.SelectCommand.Connection);

                parName = "NazwaMod";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                // Each parameter takes the Current value of its same-named column in the row being
                // inserted, so values written through drv reach the database.
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "VAR_Group";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "VAR_Name";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "LoginUzytk";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parName].SourceColumn = parName;

                this.da.InsertCommand = cmdInsert;

                this.da.Fill(this.dt);

                openSuccess = true;
            }
            catch (System.Exception e)
            {
                // On failure the message is shown and openSuccess stays false, so nothing is bound
                // and no new row is started.
                MessageBox.Show(e.Message);
            }

            if (openSuccess)
            {
                this.bs.DataSource = this.dt;

                // OnPropertyChanged writes each keystroke into the row at once rather than waiting
                // for focus to leave the box.
                this.tbNazwa.DataBindings.Add("Text", this.bs, "LoginUzytk", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbNazwa.MaxLength = dt.Columns["LoginUzytk"].MaxLength;

                this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");

                // AddNew appends a new row view and makes it current, so drv below is that new
                // row.
                this.bs.AddNew();

                this.drv = this.bs.Current as DataRowView;

                this.drv["NazwaMod"] = "P88-FK";
                this.drv["VAR_Group"] = "Paczki";
                this.drv["VAR_Name"] = "Swoje";
                this.drv["Aktualizacja"] = DateTime.Now;

                // The fields were set through drv and not through the controls, so the bound
                // boxes are refreshed to show the new time (under Mono ResetCurrentItem does not).
                this.bs.ResetBindings(false);
            }
        }

        // Event-handlers

        private void F_Wydzial_Add_Load(object sender, EventArgs e)
        {
            this.OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_Wydzial_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so keys reach this handler before the focused control; any key
            // found in accelHash is marked handled, even one that is neither Exit nor Save.
            e.Handled = false;

            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            Accelerators eCommandStatus = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                eCommandStatus = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (eCommandStatus)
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

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // An empty login cancels validation and shows the error; AutoValidate still lets focus
            // move, and btnExit has CausesValidation off, so closing is never blocked by it.
            e.Cancel = (this.tbNazwa.Text.Length == 0);

            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbNazwa, "Pole musi być wypełnione ");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            // Clears the error mark once the login passes validation.
            this.errorProv.SetError(this.tbNazwa, String.Empty);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container, which owns errorProv, before the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; btnExit is the CancelButton so Escape closes the form, and
        /// tbAktualizacja is disabled and only displays the bound time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SwojePaczki_Add));
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.tbNazwa = new gnTextBoxCtrl();
            this.lblNazwa = new Label();
            this.errorProv = new ErrorProvider(this.components);
            Label lblAktualizacja = new Label();
            this.tbAktualizacja = new gnTextBoxCtrl();
            ((ISupportInitialize)this.errorProv).BeginInit();
            this.SuspendLayout();
            // btnExit
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(480, 42);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // btnSave
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(480, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // tbNazwa
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(24, 70);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(306, 21);
            this.tbNazwa.TabIndex = 1;
            this.tbNazwa.Validating += new CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new EventHandler(this.tbNazwa_Validated);
            // lblNazwa
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(21, 42);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(341, 15);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Login użytkownika,  który ma dostęp tylko do własnych paczek";
            // errorProv
            this.errorProv.ContainerControl = this;
            // lblAktualizacja
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(169, 117);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(51, 15);
            lblAktualizacja.TabIndex = 8;
            lblAktualizacja.Text = "Dodane";
            // tbAktualizacja
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(226, 114);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 9;
            this.tbAktualizacja.TabStop = false;
            // F_SwojePaczki_Add
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(575, 141);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif",
                9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SwojePaczki_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ograniczenie dostępu do paczek  -  dodawanie pozycji";
            this.Load += new EventHandler(this.F_Wydzial_Add_Load);
            this.KeyDown += new KeyEventHandler(this.F_Wydzial_Add_KeyDown);
            ((ISupportInitialize)this.errorProv).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
