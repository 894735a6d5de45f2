/*
 * Opens, edits or creates one unit of measure in tslJednostkaMiary through a DataTable, an adapter
 * and a binding source. When the form loads, OpenData selects the row by the code given to the
 * constructor and binds the text boxes. For an empty code it adds a new row with defaults;
 * otherwise it puts the loaded row into edit mode. SaveData validates the controls, stamps the
 * user and time, and writes the row through the adapter's insert or update command, then closes
 * with OK. On validation, the code box checks that no other unit already uses the entered code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Add/edit dialog for one unit of measure in tslJednostkaMiary. An empty code adds a new unit.
    /// </summary>
    public class F_JM_Add : Form
    {
        /// <summary>
        /// Set only when OpenData succeeds; CurrJK and SaveData read it and need that load to have
        /// happened.
        /// </summary>
        DataRowView drv;
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// The code the dialog was opened with, never null. It is empty for a new unit and is the
        /// code left out of the duplicate check.
        /// </summary>
        readonly string _JM;
        SqlDataAdapter da;
        private IContainer components;
        private Label lblJM;
        private norneVia.gnTextBoxCtrl tbJM;
        private Label lblNazwa;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private Label lblPrecyzja;
        private norneVia.gnTextBoxCtrl tbPrecyzja;
        private Label lblJednMN;
        private norneVia.gnTextBoxCtrl tbJednMN;
        private Label lblWprowadzil;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private Button btnSave;
        private Button btnExit;
        private ErrorProvider errorProv;

        public F_JM_Add(string JM)
        {
            InitializeComponent();
            _JM = JM ?? string.Empty;
        }

        /// <summary>
        /// The code as saved; valid once the dialog has loaded its row.
        /// </summary>
        public string CurrJM
        {
            // This reads the row's current value, so after the code is edited from "kg" to "g" it
            // returns "g".
            get { return Convert.ToString(drv["JM"]); }
        }

        private void SaveData()
        {
            // Runs the Validating handlers of enabled children, which fail on an empty code or
            // name or on a duplicate code.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Validate()) return;
            try
            {
                // These stamps always change the row, so an existing unit is always sent as an
                // UPDATE, even with no field edited.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                // An added row goes through InsertCommand and a modified one through
                // UpdateCommand.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException exc)
            {
                // The dialog stays open with the edits kept, so the user can correct them and save
                // again.
                CommonInfo.SQLErrorHandlerMsg(exc);
            }
        }

        private void OpenData()
        {
            try
            {
                SqlCommand selectCmd = new SqlCommand("select JM, Nazwa, Precyzja, JednMN, Aktualizacja, Uzytkownik from tslJednostkaMiary WHERE JM=@JM", CommonInfo.Conn);
                selectCmd.Parameters.AddWithValue("@JM", _JM);
                da = new SqlDataAdapter(selectCmd);
                // The key and the string column lengths used for MaxLength below come from this
                // schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand(@"INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja, JednMN, Aktualizacja, Uzytkownik)
                                                    VALUES (@JM, @Nazwa, @Precyzja, @JednMN, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                da.UpdateCommand = new SqlCommand(@"UPDATE tslJednostkaMiary SET JM=@JM, Nazwa=@Nazwa, Precyzja=@Precyzja, JednMN=@JednMN,
                                                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE JM=@JMOryg", CommonInfo.Conn);
                foreach (SqlCommand cmd in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    // Size 0 lets each value set its own length; each parameter takes the current
                    // value of its same-named column.
                    cmd.Parameters.Add("@JM", SqlDbType.NVarChar, 0, "JM");
                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa");
                    cmd.Parameters.Add("@Precyzja", SqlDbType.SmallInt, 0, "Precyzja");
                    cmd.Parameters.Add("@JednMN", SqlDbType.NVarChar, 0, "JednMN");
                    cmd.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    cmd.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                // The row is found by the code it was loaded with, so the code itself can change.
                da.UpdateCommand.Parameters.Add("@JMOryg", SqlDbType.NVarChar, 0, "JM").SourceVersion = DataRowVersion.Original;
                da.Fill(dt);
            }
            catch (Exception exc)
            {
                // After a load error no control is bound and drv stays null.
                MessageBox.Show(exc.Message);
                return;
            }

            bs.DataSource = dt;
            // OnPropertyChanged pushes each keystroke into the row at once, so the save sees the
            // typed values.
            tbJM.DataBindings.Add("Text", bs, "JM", true, DataSourceUpdateMode.OnPropertyChanged);
            // Precyzja gets no schema length; its box allows one digit, so 0 to 9.
            tbJM.MaxLength = dt.Columns["JM"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            tbPrecyzja.DataBindings.Add("Text", bs, "Precyzja", true, DataSourceUpdateMode.OnPropertyChanged);
            tbJednMN.DataBindings.Add("Text", bs, "JednMN", true, DataSourceUpdateMode.OnPropertyChanged);
            tbJednMN.MaxLength = dt.Columns["JednMN"].MaxLength;
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            if (_JM.Length == 0)
            {
                // The defaults are set on the row view directly, so ResetBindings is needed for
                // the boxes to show them.
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["Precyzja"] = 0;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.ResetBindings(false);
            }
            else
            {
                drv = (DataRowView)bs.Current;
                // The edit stays pending until EndEdit in SaveData; closing without saving writes
                // nothing.
                drv.BeginEdit();
            }
        }

        private void F_JM_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_JM_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    // Like the list form, any key in the accelerator table is consumed, including
                    // ones mapped to other actions.
                    case Accelerators.Save: SaveData(); break;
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

        private void tbJM_Validating(object sender, CancelEventArgs e)
        {
            // A code of only spaces counts as empty.
            e.Cancel = tbJM.Text.Trim().Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbJM, "Symbol jednostki miary jest polem wymaganym");
                return;
            }
            // Another unit may not carry the same code; the unit being edited is not counted.
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM tslJednostkaMiary WHERE JM=@JM AND JM<>@JMOryg", CommonInfo.Conn))
            {
                // The code is compared untrimmed. For a new unit _JM is empty, so every unit with
                // that code counts; editing "kg" and keeping "kg" gives JM='kg' AND JM<>'kg', a
                // count of 0.
                cmd.Parameters.AddWithValue("@JM", tbJM.Text);
                cmd.Parameters.AddWithValue("@JMOryg", _JM);
                e.Cancel = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
            if (e.Cancel)
                errorProv.SetError(tbJM, "Taka jednostka miary już istnieje");
        }

        private void tbJM_Validated(object sender, EventArgs e)
        {
            // Clears the message once the field passes, so a fixed error is not left showing.
            errorProv.SetError(tbJM, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Trim().Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbNazwa, "Nazwa musi być wpisana");
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Disposing components also disposes errorProv, which was created on that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// tbJM lowercases input, and btnExit skips validation so the dialog can close with invalid
        /// fields. AutoValidate lets focus leave an invalid box, and ValidateChildren in SaveData
        /// catches it. KeyPreview routes keys to the form's handler first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblJM = new System.Windows.Forms.Label();
            this.tbJM = new norneVia.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.lblPrecyzja = new System.Windows.Forms.Label();
            this.tbPrecyzja = new norneVia.gnTextBoxCtrl();
            this.lblJednMN = new System.Windows.Forms.Label();
            this.tbJednMN = new norneVia.gnTextBoxCtrl();
            this.lblWprowadzil = new System.Windows.Forms.Label();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.Location = new System.Drawing.Point(12, 15);
            this.lblJM.Text = "Symbol";
            // 
            // tbJM
            // 
            this.tbJM.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.tbJM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJM.Location = new System.Drawing.Point(130, 12);
            this.tbJM.Name = "tbJM";
            this.tbJM.Size = new System.Drawing.Size(80, 21);
            this.tbJM.TabIndex = 1;
            this.tbJM.Validating += new System.ComponentModel.CancelEventHandler(this.tbJM_Validating);
            this.tbJM.Validated += new System.EventHandler(this.tbJM_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 42);
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbNazwa
            // 
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.Location = new System.Drawing.Point(130, 39);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(250, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblPrecyzja
            // 
            this.lblPrecyzja.AutoSize = true;
            this.lblPrecyzja.Location = new System.Drawing.Point(12, 69);
            this.lblPrecyzja.Text = "Precyzja (miejsca)";
            // 
            // tbPrecyzja
            // 
            this.tbPrecyzja.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbPrecyzja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrecyzja.Location = new System.Drawing.Point(130, 66);
            this.tbPrecyzja.MaxLength = 1;
            this.tbPrecyzja.Name = "tbPrecyzja";
            this.tbPrecyzja.Size = new System.Drawing.Size(40, 21);
            this.tbPrecyzja.TabIndex = 5;
            // 
            // lblJednMN
            // 
            this.lblJednMN.AutoSize = true;
            this.lblJednMN.Location = new System.Drawing.Point(12, 96);
            this.lblJednMN.Text = "Symbol międzyn.";
            // 
            // tbJednMN
            // 
            this.tbJednMN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJednMN.Location = new System.Drawing.Point(130, 93);
            this.tbJednMN.Name = "tbJednMN";
            this.tbJednMN.Size = new System.Drawing.Size(80, 21);
            this.tbJednMN.TabIndex = 7;
            // 
            // lblWprowadzil
            // 
            this.lblWprowadzil.AutoSize = true;
            this.lblWprowadzil.Location = new System.Drawing.Point(12, 130);
            this.lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.Location = new System.Drawing.Point(130, 127);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(120, 21);
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.Location = new System.Drawing.Point(256, 127);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(124, 21);
            this.tbAktualizacja.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(400, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(400, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Zakończ";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_JM_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(506, 162);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblJM, this.tbJM, this.lblNazwa, this.tbNazwa, this.lblPrecyzja, this.tbPrecyzja,
            this.lblJednMN, this.tbJednMN, this.lblWprowadzil, this.tbUzytkownik, this.tbAktualizacja,
            this.btnSave, this.btnExit});
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_JM_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jednostka miary dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_JM_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JM_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
